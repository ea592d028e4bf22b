namespace WELRODOR.Utils.DateFormatting
{
    /// <summary>
    /// The formats a date range is written with.
    /// </summary>
    public class DateRangeFormatOptions
    {
        /// <summary>
        /// The format of the date part.
        /// </summary>
        public string DateFormat { get; set; }

        /// <summary>
        /// The format of the time part; empty for dates only.
        /// </summary>
        public string TimeFormat { get; set; }
    }
}
