/*
 * Returns 1 when the first number is at least the step and 0 otherwise; the step defaults to 0
 * when the second argument is left out.
 */
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class GeStepImpl: TUserDefinedFunction
	{
		public GeStepImpl(): base("GESTEP"){}

		#region TUserDefinedFunction Members

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;
			// Only one or two arguments are accepted, and any other count gives #VALUE.
			if (parameters.Length < 1 || parameters.Length > 2) return TFlxFormulaErrorValue.ErrValue;

			double number;
			if (!TryGetDouble(arguments.Xls, parameters[0], out number, out error)) return error;
			double step = 0;
			if (parameters.Length > 1 && !TryGetDouble(arguments.Xls, parameters[1], out step, out error)) return error;

			return number >= step? 1: 0;
		}

		#endregion
	}
}
