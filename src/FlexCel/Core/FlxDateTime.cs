using System;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Converts between dates and the serial numbers a workbook stores them as.
    /// </summary>
    /// <remarks>
    /// In the 1900 date system serial 1 is 1 January 1900 and serial 60 is 29 February 1900, a day
    /// that never was, so from 1 March 1900 on a serial equals <see cref="DateTime.ToOADate"/>. In
    /// the 1904 date system serial 0 is 1 January 1904. The fraction of a serial is the time of day.
    /// </remarks>
    [ComVisible(false)]
    public static class FlxDateTime
    {
        /// <summary>
        /// Difference between the 1900 and the 1904 serial of the same day.
        /// </summary>
        private const double Dates1904Offset = 1462;

        private static readonly DateTime FirstDate1900 = new DateTime(1899, 12, 31);
        private static readonly DateTime FirstRealSerialDate = new DateTime(1900, 3, 1);

        /// <summary>
        /// OADate of 1 January 10000, the first day a DateTime can't hold.
        /// </summary>
        private const double MaxOADate = 2958466;

        /// <summary>
        /// Converts a date into its serial number.
        /// </summary>
        /// <param name="value">Date to convert.</param>
        /// <param name="dates1904">True for the 1904 date system, false for the 1900 one.</param>
        /// <param name="result">The serial number.</param>
        /// <returns>False if the date is before the first day of the date system.</returns>
        public static bool TryToOADate(DateTime value, bool dates1904, out double result)
        {
            result = 0;
            if (value < FirstDate1900) return false;
            double serial = value.ToOADate();
            if (dates1904)
            {
                serial -= Dates1904Offset;
                if (serial < 0) return false;
            }
            else if (value < FirstRealSerialDate)
            {
                serial--;
            }

            result = serial;
            return true;
        }

        /// <summary>
        /// Converts a serial number into its date.
        /// </summary>
        /// <param name="value">Serial number to convert.</param>
        /// <param name="dates1904">True for the 1904 date system, false for the 1900 one.</param>
        /// <param name="result">The date.</param>
        /// <returns>False if the serial stands for no date: it is negative, past 31 December 9999 or
        /// (in the 1900 system) 29 February 1900.</returns>
        public static bool TryFromOADate(double value, bool dates1904, out DateTime result)
        {
            result = DateTime.MinValue;
            if (value < 0 || double.IsNaN(value)) return false;

            double oaDate;
            if (dates1904) oaDate = value + Dates1904Offset;
            else if (value >= 61) oaDate = value;
            else if (value >= 60) return false;
            else oaDate = value + 1;

            if (oaDate >= MaxOADate) return false;
            result = DateTime.FromOADate(oaDate);
            return true;
        }
    }
}
