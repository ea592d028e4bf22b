using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// The error values a formula can evaluate to.
    /// </summary>
    [ComVisible(false)]
    public enum TFlxFormulaErrorValue
    {
        /// <summary>
        /// #N/A: a value is not available, for example a wrong number of arguments.
        /// </summary>
        ErrNA,

        /// <summary>
        /// #NUM!: a number is out of the range the function accepts.
        /// </summary>
        ErrNum,

        /// <summary>
        /// #VALUE!: an argument has the wrong type.
        /// </summary>
        ErrValue,

        /// <summary>
        /// #DIV/0!: a division by zero.
        /// </summary>
        ErrDiv0
    }
}
