/*
 * Converts a decimal price into DOLLARFR form by keeping the whole part and scaling the decimal
 * part by frac over the smallest power of ten not below frac.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class DollarFrImpl: TUserDefinedFunction
	{
		public DollarFrImpl(): base("DOLLARFR"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double mon;
			if (!TryGetDouble(arguments.Xls, parameters[0], out mon, out error)) return error;
			double frac = 0;
			if (!TryGetDouble(arguments.Xls, parameters[1], out frac, out error)) return error;

			frac = Math.Floor(frac);

			if (frac < 0.0) return TFlxFormulaErrorValue.ErrNum;
			if (frac == 0.0) return TFlxFormulaErrorValue.ErrDiv0;

			double i = Math.Truncate(mon);
			// Example: mon 1.125 and frac 16 give i = 1 and n = 100, so the result is 1 + 16 *
			// 0.125 / 100 = 1.02.
			double n = Math.Pow(10, Math.Ceiling(Math.Log10(frac)));
			return i + frac*(mon - i)/n;
		}
	}
}
