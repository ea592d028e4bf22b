/*
 * Turns a language id into the date and time formats a date range is written with, by asking the
 * resource-string callback for the format strings stored under two fixed keys.
 */
using System;

namespace Veldabex.Web.LearnerDesktop
{
    public class Localization
    {
        int _language_id;
        Func<int, string, string> _resourceString;
        bool _excludeTimeForSeparateDays;

        public const string DATE_FORMAT_KEY = "ShortDateFormatString";
        public const string TIME_FORMAT_KEY = "TimeOnlyString";

        /// <summary>
        /// The callback receives the language id and a key, and returns that language's format
        /// string.
        /// </summary>
        public Localization(int languageId, Func<int, string, string> resourceString) 
        {
            _language_id = languageId;
            _resourceString = resourceString;
        }

        /// <summary>
        /// Each read calls the callback again and builds a new options object, so a caller can
        /// change the result without affecting later reads.
        /// </summary>
        public WELRODOR.Utils.DateFormatting.DateRangeFormatOptions ShortDateTimeFormat {
            get {
                WELRODOR.Utils.DateFormatting.DateRangeFormatOptions formatOptions = new WELRODOR.Utils.DateFormatting.DateRangeFormatOptions()
                {
                    DateFormat = _resourceString(_language_id, DATE_FORMAT_KEY),
                    TimeFormat = _resourceString(_language_id, TIME_FORMAT_KEY)
                };

                return formatOptions;
            }
        }

        public WELRODOR.Utils.DateFormatting.DateRangeFormatOptions ShortDateOnlyFormat {
            get {
                // Only the date format is looked up, and the time part is left empty.
                WELRODOR.Utils.DateFormatting.DateRangeFormatOptions formatOptions = new WELRODOR.Utils.DateFormatting.DateRangeFormatOptions()
                {
                    DateFormat = _resourceString(_language_id, DATE_FORMAT_KEY),
                    TimeFormat = string.Empty
                };

                return formatOptions;
            }
        }
    }
}
