/*
 * Returns the integer part of a division, truncated toward zero, and #DIV/0! when the divisor is
 * zero.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class QuotientImpl: TUserDefinedFunction
	{
		public QuotientImpl(): base("QUOTIENT"){}

		#region TUserDefinedFunction Members

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double num;
			if (!TryGetDouble(arguments.Xls, parameters[0], out num, out error)) return error;
			double den;
			if (!TryGetDouble(arguments.Xls, parameters[1], out den, out error)) return error;
			if (den == 0) return TFlxFormulaErrorValue.ErrDiv0;

			// Example: 7 / 2 gives 3, and -7 / 2 gives -3, not the -4 that flooring would give.
			return Math.Truncate(num/den); 

		}

		#endregion
	}
}
