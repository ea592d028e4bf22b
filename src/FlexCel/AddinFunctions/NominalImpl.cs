/*
 * Computes the nominal annual rate from an effective rate with np compounding periods, as np * ((1
 * + rate)^(1 / np) - 1), the inverse of EFFECT.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class NominalImpl: TUserDefinedFunction
	{
		public NominalImpl(): base("NOMINAL"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double effectRate;
			if (!TryGetDouble(arguments.Xls, parameters[0], out effectRate, out error)) return error;
			double np = 0;
			if (!TryGetDouble(arguments.Xls, parameters[1], out np, out error)) return error;

			np = Math.Floor(np);

			if (effectRate <= 0) return TFlxFormulaErrorValue.ErrNum;
			if (np < 1) return TFlxFormulaErrorValue.ErrNum;

			// Example: 0.1268 with 12 periods gives 12 * (1.1268^(1/12) - 1) ≈ 12 * 0.01 = 0.12.
			return (Math.Pow(1 + effectRate, 1/np) - 1)*np;
		}
	}
}
