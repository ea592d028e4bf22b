/*
 * Computes the multinomial coefficient: the factorial of the sum of the arguments divided by the
 * product of their factorials. TryGetDoubleList hands each number to Process, which adds it to the
 * sum in d1 and multiplies its factorial into d2. Value then does the division, after checking
 * again that the factorial of the sum fits.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Internal;

namespace FlexCel.AddinFunctions
{
	#region Auxils
	internal class FactorialAglutatorImpl: IUserDefinedFunctionAggregator
	{
		private double d1 = 0;
		private double d2 = 1;
		private bool error = false;

		#region IUserDefinedFunctionAggregator Members

		public bool Process(double v, out TFlxFormulaErrorValue error)
		{
			error = TFlxFormulaErrorValue.ErrNA;
            // MaxN is the largest n whose factorial fits in a double, for each argument and, below,
            // for the sum.
            if (v < 0 || v > Factorials.MaxN) this.error = true;
			// Once the error flag is set, every later argument is skipped and Value reports #NUM.
			if (this.error) return true;

			double f = Factorials.Factorial((int)v); //fast internal factorial.

			d1 += Math.Floor(v);
			d2 *= f;

			return true;
		}

		public object Value
		{
			get 
			{
                if (error) return TFlxFormulaErrorValue.ErrNum;
                if (d2 == 0) return TFlxFormulaErrorValue.ErrDiv0;
                if (d1 > Factorials.MaxN) return TFlxFormulaErrorValue.ErrNum;

				// Example: arguments 2 and 3 give d1 = 5 and d2 = 2! * 3! = 12, so the result is
				// 120 / 12 = 10.
				return Factorials.Factorial((int)d1)/d2; //fast internal factorial.
			}
		}

		#endregion
	}

	#endregion

	[ComVisible(false)]
	public class MultinomialImpl: TUserDefinedFunction
	{
		public MultinomialImpl(): base("MULTINOMIAL"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;

			if (parameters.Length == 0) return TFlxFormulaErrorValue.ErrNA;
			FactorialAglutatorImpl aglutator = new FactorialAglutatorImpl();

			if (!TryGetDoubleList(arguments.Xls, parameters, 0, -1, aglutator, out error)) return error;

			return aglutator.Value;
		}
	}
}
