using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Provides the context in which a <see cref="TUserDefinedFunction"/> is evaluated.
    /// </summary>
    [ComVisible(false)]
    public class TUdfEventArgs
    {
        private readonly ExcelFile xls;

        /// <summary>
        /// Creates a new instance of the <see cref="TUdfEventArgs"/> class.
        /// </summary>
        /// <param name="aXls">The workbook the function is evaluated on.</param>
        public TUdfEventArgs(ExcelFile aXls)
        {
            xls = aXls;
        }

        /// <summary>
        /// The workbook the function is evaluated on.
        /// </summary>
        public ExcelFile Xls
        {
            get { return xls; }
        }
    }
}
