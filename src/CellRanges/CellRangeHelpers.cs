/*
 * Holds inclusive row and column bounds of a range, counting how many of them fall below an
 * exclusive limit, and orders FlexCel TXlsCellRange values for sorting, either by top edge first
 * or by left edge first.
 */
namespace CellRanges
{
  using System;
  using System.Collections.Generic;
  using FlexCel.Core;

  internal class RangeBounds
  {
    internal RangeBounds(int firstRow, int lastRow, int firstCol, int lastCol)
    {
      this.firstRow = firstRow;
      this.lastRow = lastRow;
      this.firstCol = firstCol;
      this.lastCol = lastCol;
    }

    internal int firstRow;

    internal int lastRow;

    internal int firstCol;

    internal int lastCol;

    internal int ClampedLastRow(int limit)
    {
      // The limit is exclusive, so the last usable index is limit - 1; for example, lastRow 50
      // with limit 10 gives 9.
      return Math.Min(this.lastRow, limit - 1);
    }

    internal int ClampedLastCol(int limit)
    {
      return Math.Min(this.lastCol, limit - 1);
    }

    internal int RowCount(int limit)
    {
      int clampedLastRow = this.ClampedLastRow(limit);
      // Clamping can push the end before the start; for example, firstRow 12 with limit 10 clamps
      // to 9, so this returns 0 instead of -2.
      if (clampedLastRow >= this.firstRow)
      {
        return clampedLastRow - this.firstRow + 1;
      }
      return 0;
    }

    internal int ColCount(int limit)
    {
      int clampedLastCol = this.ClampedLastCol(limit);
      if (clampedLastCol >= this.firstCol)
      {
        return clampedLastCol - this.firstCol + 1;
      }
      return 0;
    }
  }

  internal class CellRangeComparer : IComparer<TXlsCellRange>
  {
    public CellRangeComparer(bool leftFirst) // sorts lexicographically (left, then top) if true; (top, then left) if false
    {
      this.leftFirst = leftFirst;
    }

    private bool leftFirst;

    public int Compare(TXlsCellRange x, TXlsCellRange y)
    {
      if (this.leftFirst)
      {
        int byLeft = x.Left.CompareTo(y.Left);
        if (byLeft != 0)
        {
          return byLeft;
        }
      }
      int byTop = x.Top.CompareTo(y.Top);
      if (byTop != 0)
      {
        return byTop;
      }
      // Breaks Top ties by Left; on the leftFirst path the Lefts already match here, so this
      // yields 0.
      return x.Left.CompareTo(y.Left);
    }
  }
}
