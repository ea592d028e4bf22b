using System;
using System.Runtime.InteropServices;
using Internal;

namespace FlexCel.Core
{
    /// <summary>
    /// Provides data for <see cref="ExcelFile.OnPassword"/> and <see cref="FlexCelPdfExport.OnPassword"/>
    /// events.
    /// </summary>
    /// <seealso cref="ExcelFile.OnPassword"/>
    /// <seealso cref="FlexCelPdfExport.OnPassword"/>
    [ComVisible(false)]
    public class OnPasswordEventArgs:EventArgs
    {
        /// <summary>
        /// Stays null unless a handler sets it.
        /// </summary>
        private string password;
        private ExcelFile xls;

        ///<summary>
        /// Called if the loaded file is encrypted, so it can ask the owner to set a password.
        ///</summary>
        ///<param name="aXls"></param>
        public OnPasswordEventArgs(ExcelFile aXls)
        {
            // Fixed at construction. Xls has no setter.
            xls = aXls;
        }

        /// <summary>
        /// Password is set by the application when it handles the event.
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// The ExcelFile object that is opening the stream.
        /// </summary>
        public ExcelFile Xls
        {
            get { return xls; }
        }
    }
}
