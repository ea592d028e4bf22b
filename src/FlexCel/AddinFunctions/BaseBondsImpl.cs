using System;

namespace FlexCel.AddinFunctions
{
	/// <summary>
	/// Date helpers shared by the functions that work with bonds and month ends.
	/// </summary>
	internal static class BaseBondsImpl
	{
		/// <summary>
		/// Returns the last day of the month of a date, keeping its time of day.
		/// </summary>
		internal static DateTime LastDayOfMonth(DateTime d)
		{
			return d.AddDays(DateTime.DaysInMonth(d.Year, d.Month) - d.Day);
		}
	}
}
