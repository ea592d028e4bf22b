/*
 * Counts working days between two dates and finds the date a given number of working days away,
 * with .INTL variants that take a weekend pattern. Evaluate reads the dates and a seven-flag
 * weekend mask, then passes each holiday to NetWorkDaysAglutatorImpl. That aggregator keeps
 * in-range holidays that fall on working days apart from holidays outside the range. DoNetWorkDays
 * subtracts weekend days and the kept holidays from the calendar day count. WorkDayImpl builds on
 * that count, then walks past the end, skipping weekends and out-of-range holidays.
 */
using System;
using System.Collections.Generic;
using FlexCel.Core;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace FlexCel.AddinFunctions
{
	#region Auxils
	internal class NetWorkDaysAglutatorImpl: IUserDefinedFunctionAggregator
	{

		ExcelFile xls;
		Dictionary<DateTime, DateTime> holidays = new Dictionary<DateTime, DateTime>(); //use a dictionary to avoid repeated holidys.
		/// <summary>
		/// Holds holidays outside start..end; they do not change the count, but IsHoliday checks
		/// them when WorkDay walks past the end.
		/// </summary>
		Dictionary<DateTime, DateTime> outOfLimits = new Dictionary<DateTime, DateTime>();
		DateTime start;
		DateTime end;
		/// <summary>
		/// Seven flags indexed by DayOfWeek, with Sunday at 0; true marks a non-working day.
		/// </summary>
		internal bool[] weekEnd;

		public NetWorkDaysAglutatorImpl(ExcelFile xls, DateTime start, DateTime end, bool[] weekEnd)
		{
			this.xls = xls;
			// The dates are stored in order so the range test in Process works whichever way the
			// caller passed them.
			if (start <= end)
			{
				this.start = start;
				this.end = end;
			}
			else
			{
				this.start = end;
				this.end = start;
			}
			this.weekEnd = weekEnd;
		}
		#region IUserDefinedFunctionAggregator Members

		public bool Process(double v, out TFlxFormulaErrorValue error)
		{
			error = TFlxFormulaErrorValue.ErrNA;
			DateTime holiday;
			if (v < 0 || !FlxDateTime.TryFromOADate(Math.Floor(v), xls.OptionsDates1904, out holiday))
			{
				error = TFlxFormulaErrorValue.ErrNum;
				return false;
			}


			if (holiday < start || holiday > end)
			{
				outOfLimits[holiday] = holiday;
				return true;
			}

			// IsWeekEnd also matches holidays already kept, so a weekend or repeated date is never
			// kept, and Holidays can be subtracted straight from the count.
			if (IsWeekEnd(holiday)) return true;
			holidays[holiday] = holiday;
			return true;
		}

		public bool IsWeekEnd(DateTime d)
		{
			return weekEnd[(int)d.DayOfWeek] || holidays.ContainsKey(d);
		}

		public bool IsWeekEndByWeekend(DateTime d)
		{
			return weekEnd[(int)d.DayOfWeek];
		}


		public bool IsHoliday(DateTime d)
		{
			return outOfLimits.ContainsKey(d);
		}

		public int Holidays
		{
			get { return holidays.Count; }
		}

		#endregion

	}
	#endregion

	[ComVisible(false)]
	public abstract class BaseWorkDaysImpl: TUserDefinedFunction
	{
		internal bool Intl;

		/// <summary>
		/// The .INTL variant gets .INTL appended to its name, and its second name also gets the
		/// _xlfn. prefix.
		/// </summary>
		protected BaseWorkDaysImpl(bool aIntl, string aName): base(aIntl? aName + ".INTL": aName, aIntl? "_xlfn." + aName + ".INTL": aName)
		{
			Intl = aIntl;
		}

		internal static bool ReadWeekEnd(ExcelFile xls, object weekEndParam, ref bool[] weEnd, out TFlxFormulaErrorValue error)
		{
			error = TFlxFormulaErrorValue.ErrValue;
			object weekEnd = GetSingleParameter(xls, weekEndParam);
			string weekEndString = weekEnd as string;
			if (weekEndString != null)
			{
				// A string needs exactly seven '0' or '1' characters, Monday first; (i + 1) % 7
				// moves each character to its DayOfWeek index, so the last one is Sunday. Example:
				// "0000011" marks Saturday and Sunday.
				if (weekEndString.Length != 7) return false;
				for (int i = 0; i < 7; i++)
				{
					if (weekEndString[i] == '0') weEnd[(i + 1) % 7] = false;
					else if (weekEndString[i] == '1') weEnd[(i + 1) % 7] = true;
					else return false;
				}
				return true;
			}

			if (weekEnd is double)
			{
				weEnd = PredefinedWeekEnds((double)weekEnd);
				if (weEnd == null)
				{
					error = TFlxFormulaErrorValue.ErrNum;
					return false;
				}
				return true;
			}
			
			// A missing argument keeps the default Saturday and Sunday weekend. A value that is
			// neither a string nor a number gives #VALUE, or #NUM if it resolves to null.
			if (weekEndParam == null) return true; //has default weekend
			if (weekEnd == null) error = TFlxFormulaErrorValue.ErrNum;
			return false;
		}

		private static bool[] PredefinedWeekEnds(double weekEndNum)
		{
			// The code is truncated first. Codes 1 to 7 mark two neighbouring days, with 1 being
			// Saturday and Sunday. Codes 11 to 17 mark one day, Sunday through Saturday. Any other
			// code returns null.
			switch ((int)weekEndNum)
			{
				case 1: return new bool[] {true, false, false, false, false, false, true};
				case 2: return new bool[] {true, true, false, false, false, false, false};
				case 3: return new bool[] {false, true, true, false, false, false, false};
				case 4: return new bool[] {false, false, true, true, false, false, false};
				case 5: return new bool[] {false, false, false, true, true, false, false};
				case 6: return new bool[] {false, false, false, false, true, true, false};
				case 7: return new bool[] {false, false, false, false, false, true, true};
				case 11: return new bool[] {true, false, false, false, false, false, false};
				case 12: return new bool[] {false, true, false, false, false, false, false};
				case 13: return new bool[] {false, false, true, false, false, false, false};
				case 14: return new bool[] {false, false, false, true, false, false, false};
				case 15: return new bool[] {false, false, false, false, true, false, false};
				case 16: return new bool[] {false, false, false, false, false, true, false};
				case 17: return new bool[] {false, false, false, false, false, false, true};

			}
			return null;
		}

		internal static int DoNetWorkDays(DateTime start, DateTime end, NetWorkDaysAglutatorImpl holidays)
		{
			//If every day of the week is a weekend, there are no work days, and skipping weekends below would never end.
			if (AllWorkDay(holidays.weekEnd)) return 0;

			int sign = 1;
			if (start > end) 
			{
				sign = -1;
				DateTime f = end; end = start; start = f;
			}

			while (holidays.IsWeekEndByWeekend(end)) end = end.AddDays(-1);
			while (holidays.IsWeekEndByWeekend(start)) start = start.AddDays(1);

			// The loops above move both ends inward onto non-weekend days, ignoring holidays; if
			// the ends cross, the range holds no working day.
			if (end < start) return 0;

			int allHolidays = 0;

			// Example with the default weekend: Monday to the Friday of the next week is 12 days,
			// with one Saturday and one Sunday, which leaves 10. One kept weekday holiday makes it
			// 9.
			for (int i = 0; i < 7; i++)
			{
				if (holidays.weekEnd[i]) allHolidays += CountDays(start, end, holidays, (DayOfWeek)(i));
			}

			return sign*((end - start).Days + 1 - allHolidays - holidays.Holidays);
		}

		internal static bool AllWorkDay(bool[] weekEnds)
		{
			for (int i = 0; i < weekEnds.Length; i++)
				if (!weekEnds[i]) return false;

			return true;
		}

		private static int CountDays(DateTime start, DateTime end, NetWorkDaysAglutatorImpl holidays, DayOfWeek day)
		{
			// endDay is the last given weekday at or before end, and startDay is the first at or
			// after start; the count is one plus the whole weeks between them. For a weekday
			// absent from the range the gap is -7 days, so the count is 0.
			DateTime endDay = end.AddDays(-(7 + (int)end.DayOfWeek - (int)day) % 7);
			DateTime startDay = start.AddDays((7 + (int)day - (int)start.DayOfWeek) % 7);
			return 1 + (endDay - startDay).Days/7;
		}

		internal static bool[] DefaultWeekEnd()
		{
			return new bool[] {true, false, false, false, false, false, true};
		}
	}


	#region NetWorkDays
	[ComVisible(false)]
	public class NetWorkDaysImpl: BaseWorkDaysImpl
	{
		public NetWorkDaysImpl(bool aIntl): base(aIntl, "NETWORKDAYS")
		{}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;
			if (parameters.Length < 2 
				|| parameters.Length > 4) return TFlxFormulaErrorValue.ErrNA;

			DateTime start;
			if (!TryGetDate(arguments.Xls, parameters[0], true, out start, out error)) return error;
			DateTime end;
			if (!TryGetDate(arguments.Xls, parameters[1], true, out end, out error)) return error;

			bool[] weekEnd = DefaultWeekEnd();
			int param = 2;
			if (Intl && parameters.Length > 2)
			{
				param++;
				if (!ReadWeekEnd(arguments.Xls, parameters[2], ref weekEnd, out error)) return error;
			}

			NetWorkDaysAglutatorImpl aglutator = new NetWorkDaysAglutatorImpl(arguments.Xls, start, end, weekEnd);
			if (!TryGetDoubleList(arguments.Xls, parameters, param, -1, aglutator, out error)) return error;


			return DoNetWorkDays(start, end, aglutator);
		}
	}
	#endregion

	#region WorkDay
	[ComVisible(false)]
	public class WorkDayImpl: BaseWorkDaysImpl
	{
		public WorkDayImpl(bool aIntl): base(aIntl, "WORKDAY")
		{}

		public override object Evaluate(TUdfEventArgs arguments, object[] parameters)
		{

			TFlxFormulaErrorValue error;
			if (!CheckParameters(parameters, -1, out error)) return error;
			if (parameters.Length < 2 
				|| parameters.Length > 4) return TFlxFormulaErrorValue.ErrNA;

			DateTime start;
			if (!TryGetDate(arguments.Xls, parameters[0], true, out start, out error)) return error;
			double d;
			if (!TryGetDouble(arguments.Xls, parameters[1], out d, out error)) return error;
			// Floor sends fractions down, so 2.7 days becomes 2 and -2.3 becomes -3.
			d = Math.Floor(d);

			bool[] weekEnd = DefaultWeekEnd();
			int param = 2;
			if (Intl && parameters.Length > 2)
			{
				param++;
				if (!ReadWeekEnd(arguments.Xls, parameters[2], ref weekEnd, out error)) return error;
			}

			if (AllWorkDay(weekEnd)) return TFlxFormulaErrorValue.ErrValue;
			// Zero days returns the start date as it is, even when it is not a working day.
			if (d == 0) return start;

			// End starts as a calendar-day guess. Holidays are collected against start..end, so
			// weekends and holidays inside that range leave the count short.
			DateTime end = start.AddDays(d);

			NetWorkDaysAglutatorImpl aglutator = new NetWorkDaysAglutatorImpl(arguments.Xls, start, end, weekEnd);
			if (!TryGetDoubleList(arguments.Xls, parameters, param, -1, aglutator, out error)) return error;

			int daysToAdd = Math.Abs(DoNetWorkDays(start, end, aglutator)); //this counts from start to end, and there may be more than d days that are not weekends.
			if (!aglutator.IsWeekEnd(start)) daysToAdd--; //if start is a working day, it should not be counted, because we want the days after the first day.

			//daysToAdd does not count the number of holidays after end that should account for the days to add.

			int daysToComplete = (int)Math.Abs(d) - daysToAdd;

			int sign = Math.Sign(d);

			// Example with the default weekend: from Friday with d = 1, end is Saturday. The count
			// is 1, less the working start, which gives 0, so one day is left. Sunday is skipped
			// and Monday is returned.
			while (daysToComplete > 0)
			{
				end = end.AddDays(sign);
				//holidays after end must be skipped until daysToComplete is 0
				if (!aglutator.IsWeekEndByWeekend(end) && !aglutator.IsHoliday(end)) daysToComplete--; 
			}
			return end;
		}
	}
	#endregion
}
