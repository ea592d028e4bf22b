using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// Protects the workbook from changes.
    /// </summary>
    /// <remarks>You can use this class to protect the workbook using the <see cref="ExcelFile.ProtectWorkbook"/> method.
    /// </remarks>
    [ComVisible(false)]
    public sealed class TWorkbookProtectionOptions
    {
        /// <summary>
        /// Both default to false, so the parameterless constructor means no protection.
        /// </summary>
        private bool window;
        private bool structure;

        /// <summary>
        /// Creates an instance of the <see cref="TWorkbookProtectionOptions"/> class where structure and window protection is disabled.
        /// </summary>
        public TWorkbookProtectionOptions()
        {
        }

        /// <summary>
        /// Creates an instance of the <see cref="TWorkbookProtectionOptions"/> class where all parameters are initialized.
        /// </summary>
        /// <param name="aWindow">If true, prevent changes to the Window.</param>
        /// <param name="aStructure">If true, prevent changes to the structure (adding, deleting, renaming or reorganize sheets).</param>
        public TWorkbookProtectionOptions(bool aWindow, bool aStructure)
        {
            // Assigned through the properties, which store the values without further checks.
            Window = aWindow;
            Structure = aStructure;
        }

        /// <summary>
        /// If true, prevent changes to the Window.
        /// </summary>
        public bool Window
        {
            get { return window; }
            set { window = value; }
        }

        /// <summary>
        /// If true, prevent changes to the structure (adding, deleting, renaming or reorganize sheets).
        /// </summary>
        public bool Structure
        {
            get { return structure; }
            set { structure = value; }
        }
    }

}
