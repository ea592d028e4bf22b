/*
 * Returns the square root of the argument times pi; negative arguments give #NUM.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class SqrtPiImpl: TUserDefinedFunction
	{
		public SqrtPiImpl(): base("SQRTPI"){}

		#region TUserDefinedFunction Members

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 1, out error)) return error;


			double v;
			if (!TryGetDouble(arguments.Xls, parameters[0], out v, out error)) return error;

			if (v < 0 ) return TFlxFormulaErrorValue.ErrNum;
			// Example: 1 gives √π ≈ 1.7725, and 4 gives 2√π ≈ 3.545.
			return Math.Sqrt(v*Math.PI);
		}

		#endregion
	}
}
