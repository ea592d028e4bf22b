using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// What a <see cref="TSheetProtectionOptions"/> protects when it is built from this value.
    /// </summary>
    [ComVisible(false)]
    public enum TProtectionType
    {
        /// <summary>Contents, objects and scenarios are protected, and nothing else.</summary>
        All,
        /// <summary>Contents, objects and scenarios are not protected, and everything else is.</summary>
        None
    }
}
