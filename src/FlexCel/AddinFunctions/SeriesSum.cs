/*
 * Sums the power series a1 * x^n + a2 * x^(n + m) + a3 * x^(n + 2m) and so on, with the
 * coefficients taken from the fourth argument onward. Evaluate reads x, n and m, then
 * TryGetDoubleList passes each coefficient in turn to Process. The number of earlier calls sets
 * each exponent, so the order of the coefficients matters.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	internal class SeriesSumAglutatorImpl: IUserDefinedFunctionAggregator
	{
		double x, n, m;
		double valueSum;
		/// <summary>
		/// valueCount is the number of coefficients processed so far, and it gives the k in the
		/// exponent n + k * m.
		/// </summary>
		double valueCount;

		public SeriesSumAglutatorImpl(double x, double n, double m)
		{
			this.x = x;
			this.n = n;
			this.m = m;
		}

		#region IUserDefinedFunctionAggregator Members

		public bool Process(double a, out TFlxFormulaErrorValue error)
		{
			error = TFlxFormulaErrorValue.ErrNA;

			// Example: x = 2, n = 1 and m = 2 with coefficients 3 and 4 give 3 * 2^1 + 4 * 2^3 = 6
			// + 32 = 38.
			double result = a*Math.Pow(x, n + valueCount*m);
			// A NaN term, for example from a negative x raised to a fractional power, is a number
			// error.
			if (double.IsNaN(result))
			{
				error = TFlxFormulaErrorValue.ErrNum;
				return false;
			}
			valueSum += result;
			valueCount++;
			return true;
		}

		public object Value
		{
			get 
			{
				// No coefficients gives #N/A rather than 0.
				if (valueCount == 0) return TFlxFormulaErrorValue.ErrNA;
				return valueSum; 
			}
		}

		#endregion
	}

	#endregion

	[ComVisible(false)]
	public class SeriesSumImpl: TUserDefinedFunction
	{
		public SeriesSumImpl(): base("SERIESSUM"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 4, out error)) return error;

			double x;
			if (!TryGetDouble(arguments.Xls, parameters[0], out x, out error)) return error;
			double n;
			if (!TryGetDouble(arguments.Xls, parameters[1], out n, out error)) return error;
			double m;
			if (!TryGetDouble(arguments.Xls, parameters[2], out m, out error)) return error;

			SeriesSumAglutatorImpl aglutator = new SeriesSumAglutatorImpl(x, n, m);
			if (!TryGetDoubleList(arguments.Xls, parameters, 3, -1, aglutator, out error)) return error;

			return aglutator.Value;
		}
	}
}
