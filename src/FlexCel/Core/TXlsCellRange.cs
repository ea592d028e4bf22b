using System;
using System.Runtime.InteropServices;

namespace FlexCel.Core
{
    /// <summary>
    /// A block of cells.
    /// </summary>
    [ComVisible(false)]
    public class TXlsCellRange : ICloneable
    {
        private readonly int top;
        private readonly int left;
        private readonly int bottom;
        private readonly int right;

        /// <summary>
        /// Creates a new instance of the <see cref="TXlsCellRange"/> class.
        /// </summary>
        /// <param name="aTop">First row of the range.</param>
        /// <param name="aLeft">First column of the range.</param>
        /// <param name="aBottom">Last row of the range.</param>
        /// <param name="aRight">Last column of the range.</param>
        public TXlsCellRange(int aTop, int aLeft, int aBottom, int aRight)
        {
            top = aTop;
            left = aLeft;
            bottom = aBottom;
            right = aRight;
        }

        /// <summary>
        /// First row of the range.
        /// </summary>
        public int Top
        {
            get { return top; }
        }

        /// <summary>
        /// First column of the range.
        /// </summary>
        public int Left
        {
            get { return left; }
        }

        /// <summary>
        /// Last row of the range.
        /// </summary>
        public int Bottom
        {
            get { return bottom; }
        }

        /// <summary>
        /// Last column of the range.
        /// </summary>
        public int Right
        {
            get { return right; }
        }

        /// <summary>
        /// Returns a copy of this range.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
