using System;
using System.Globalization;
using FlexCel.Core;
using System.Runtime.InteropServices;

namespace FlexCel.AddinFunctions
{
	#region Auxils

	[ComVisible(false)]

	#endregion
	public class WeekNumImpl: TUserDefinedFunction
	{
		public WeekNumImpl(): base("WEEKNUM"){}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;
			if (parameters.Length < 1 
				|| parameters.Length > 2) return TFlxFormulaErrorValue.ErrValue;


			DateTime dt;
			if (!TryGetDate(arguments.Xls, parameters[0], true, out dt, out error)) return error;
			double returnType = 1;
			if (parameters.Length > 1 && !TryGetDouble(arguments.Xls, parameters[1], out returnType, out error)) return error;
			
			
			// Codes inside 1 to 21 that are not handled in the switch still fall through to a
			// number error.
			if (returnType <= 0 || returnType > 21) return TFlxFormulaErrorValue.ErrNum;
			return DoWeeknum(dt, (int)returnType);
		}

		private object DoWeeknum(DateTime dt, int returnType)
		{
			// FirstDay means week 1 is the week that contains 1 January.
			CalendarWeekRule weekRule = CalendarWeekRule.FirstDay;
			DayOfWeek firstDay = DayOfWeek.Sunday;

			switch(returnType)
			{
				case 2:
				case 11:
					firstDay = DayOfWeek.Monday;
					goto case 1;
				case 12:
					firstDay = DayOfWeek.Tuesday;
					goto case 1;
				case 13:
					firstDay = DayOfWeek.Wednesday;
					goto case 1;
				case 14:
					firstDay = DayOfWeek.Thursday;
					goto case 1;
				case 15:
					firstDay = DayOfWeek.Friday;
					goto case 1;
				case 16:
					firstDay = DayOfWeek.Saturday;
					goto case 1;
				case 17:
					firstDay = DayOfWeek.Sunday;
					goto case 1;
				case 21:
					// Code 21 is the ISO week: weeks start on Monday, and week 1 is the first week
					// with four days in the new year, so late December can be week 1 of the next year.
					return ISOWeek.GetWeekOfYear(dt);
				case 1:
					// Weeks are counted in the Gregorian year, whatever the thread's culture.
					Calendar cal = new GregorianCalendar();
					return cal.GetWeekOfYear(dt, weekRule, firstDay);
				default:
					return TFlxFormulaErrorValue.ErrNum;
			}
		}
	}
}
