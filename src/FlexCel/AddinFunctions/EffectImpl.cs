/*
 * Computes the effective annual rate of a nominal rate compounded np times a year, as (1 + nominal
 * / np)^np - 1. A rate of zero or below, or np below 1, gives #NUM.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class EffectImpl: TUserDefinedFunction
	{
		public EffectImpl(): base("EFFECT"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double nominal;
			if (!TryGetDouble(arguments.Xls, parameters[0], out nominal, out error)) return error;
			double np = 0;
			if (!TryGetDouble(arguments.Xls, parameters[1], out np, out error)) return error;

			np = Math.Floor(np);

			if (nominal <= 0) return TFlxFormulaErrorValue.ErrNum;
			if (np < 1) return TFlxFormulaErrorValue.ErrNum;

			// Example: nominal 0.12 with np 12 gives 1.01^12 - 1 ≈ 0.1268.
			return Math.Pow(1+nominal/np, np)-1;
		}
	}
}
