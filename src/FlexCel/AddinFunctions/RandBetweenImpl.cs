/*
 * Returns a random whole number between two bounds, each first truncated toward zero; a top below
 * the bottom gives #NUM.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class RandBetweenImpl: TUserDefinedFunction
	{
		/// <summary>
		/// One Random is kept per function object and reused for every call.
		/// </summary>
		internal readonly Random random = new Random();
		public RandBetweenImpl(): base("RANDBETWEEN"){}

		#region TUserDefinedFunction Members

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			double bottom;
			if (!TryGetDouble(arguments.Xls, parameters[0], out bottom, out error)) return error;
			bottom = Math.Truncate(bottom);
			double top;
			if (!TryGetDouble(arguments.Xls, parameters[1], out top, out error)) return error;
			top = Math.Truncate(top);

			// Example: with bottom 1 and top 6, NextDouble (below 1) times 6 floors to 0..5, so
			// the results run from 1 to 6.
			if (top < bottom) return TFlxFormulaErrorValue.ErrNum;
			// Returns a whole number from bottom to top, both included. Equal bounds always return
			// bottom.
			return bottom + Math.Floor(random.NextDouble()*(top - bottom + 1));
		}

		#endregion
	}
}
