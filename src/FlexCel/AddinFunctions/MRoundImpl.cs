/*
 * Rounds a number to the nearest multiple of a given multiple, with halfway cases going away from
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
	public class MRoundImpl: TUserDefinedFunction
	{
		public MRoundImpl(): base("MROUND"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double number;
			if (!TryGetDouble(arguments.Xls, parameters[0], out number, out error)) return error;
			double mult;
			if (!TryGetDouble(arguments.Xls, parameters[1], out mult, out error)) return error;

			if (number == 0 || mult == 0) return 0;
			
			// Example: 7 to a multiple of 3 gives 6, 7.5 gives 3 * 3 = 9, and -7 gives #NUM
			// because the signs differ.
			if (Math.Sign(number) != Math.Sign(mult)) return TFlxFormulaErrorValue.ErrNum;

			return mult*Math.Round(number/mult, MidpointRounding.AwayFromZero);
		}
	}
}
