using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// A workbook, as seen by the functions that are evaluated on it.
    /// </summary>
    [ComVisible(false)]
    public class ExcelFile
    {
        private bool optionsDates1904;

        /// <summary>
        /// True if the workbook uses the 1904 date system, false (the default) for the 1900 date system.
        /// </summary>
        public bool OptionsDates1904
        {
            get { return optionsDates1904; }
            set { optionsDates1904 = value; }
        }
    }
}
