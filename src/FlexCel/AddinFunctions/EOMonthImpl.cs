/*
 * Returns the serial number of the last day of the month a given number of months before or after
 * a start date, in the workbook's 1900 or 1904 date system.
 */
using System;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class EOMonthImpl: TUserDefinedFunction
	{
		public EOMonthImpl(): base("EOMONTH"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{
			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, 2, out error)) return error;

			DateTime start;
			if (!TryGetDate(arguments.Xls, parameters[0], true, out start, out error)) return error;

			double months;
			if (!TryGetDouble(arguments.Xls, parameters[1], out months, out error)) return error;
			// Fractions are dropped toward zero, so 1.9 adds one month and -1.9 subtracts one.
			months = Math.Truncate(months);

			DateTime d = start.AddMonths((int)months);
			d = BaseBondsImpl.LastDayOfMonth(d);

			double returnDate;
			if (!FlxDateTime.TryToOADate(d, arguments.Xls.OptionsDates1904, out returnDate)) return TFlxFormulaErrorValue.ErrNum;

			return returnDate;
		}
	}
}
