/*
 * Computes the double factorial of the floored argument, the product of n, n - 2, n - 4 and so on
 * down to 2 or 1.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class FactDoubleImpl: TUserDefinedFunction
	{
		public FactDoubleImpl(): base("FACTDOUBLE"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 1, out error)) return error;

			double v;
			if (!TryGetDouble(arguments.Xls, parameters[0], out v, out error)) return error;

			v = Math.Floor(v);
			if (v < -1) return TFlxFormulaErrorValue.ErrNum;
			if (v == -1) return 1.0;

			// Arguments above 300 give #NUM, while -1 and 0 both give 1.
			if (v > 300) return TFlxFormulaErrorValue.ErrNum;
			return DoubleFactorial((int)v);
		}

		private object DoubleFactorial(int v)
		{
			double result = 1;
			// Example: 7 gives 7 * 5 * 3 = 105, because the loop stops before multiplying by 1.
			for (int i = v; i > 1; i -= 2)
			{
				result *= i;
			}
			return result;
		}
	}
}
