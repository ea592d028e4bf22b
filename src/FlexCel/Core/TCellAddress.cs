using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// The address of one cell.
    /// </summary>
    [ComVisible(false)]
    public class TCellAddress
    {
        private readonly int row;
        private readonly int col;

        /// <summary>
        /// Creates a new instance of the <see cref="TCellAddress"/> class.
        /// </summary>
        /// <param name="aRow">Row of the cell.</param>
        /// <param name="aCol">Column of the cell.</param>
        public TCellAddress(int aRow, int aCol)
        {
            row = aRow;
            col = aCol;
        }

        /// <summary>
        /// Row of the cell.
        /// </summary>
        public int Row
        {
            get { return row; }
        }

        /// <summary>
        /// Column of the cell.
        /// </summary>
        public int Col
        {
            get { return col; }
        }
    }
}
