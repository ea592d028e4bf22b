/*
 * Builds a reduced palette from 0xRRGGBB colours with an octree. Each level reads one bit of red,
 * green and blue, most significant first, to pick one of eight children; nodes at depth shrinkTo
 * are leaves that count pixels and sum each channel. Every inner node is linked into a per-depth
 * list held by the quantizer, and Reduce merges the head of the deepest non-empty list into a
 * single leaf. Callers add all colours first and then call GetPalette, which reduces to the
 * requested size and numbers the leaves; GetPaletteIndex relies on that numbering.
 */
using System.Collections.Generic;
using System.Drawing;
using FlexCel.Core;


namespace Quantization
{
    internal class OctreeQuantizer
    {
        #region Fields
        private OctreeNode root;

        /// <summary>
        /// Count of current leaves, raised by each leaf constructor and lowered by Reduce.
        /// </summary>
        private int leafCount;

        /// <summary>
        /// Heads of singly linked lists of inner nodes, one per depth 0 to 8, chained through each
        /// node's nextReducibleTree.
        /// </summary>
        private OctreeNode[] reducibleBranches;

        private readonly int shrinkTo;
        /// <summary>
        /// Masks for bits 7 down to 0, indexed by tree depth.
        /// </summary>
        private static readonly int[] bitCheck = new int[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
        private int lastColor;
        //rgb order is classical, blue is LSB.
        //8 bits per color, one level per bit, rgb

        private OctreeNode lastNode;
        #endregion
        public OctreeQuantizer(int aShrinkTo)
        {
            shrinkTo = aShrinkTo;

            leafCount = 0;
            reducibleBranches = new OctreeNode[9];
            // The root is an inner node unless shrinkTo is 0, in which case it is the only leaf.
            root = new OctreeNode(0, shrinkTo, this);

            lastColor = 0;
            lastNode = null;
        }

        public void AddColor(int aColor)
        {
            // While the same colour repeats and its leaf is still cached, the pixel goes straight
            // to that leaf without walking the tree.
            if (lastColor == aColor)
            {
                if (lastNode != null)
                    lastNode.AddPixel(aColor);
                else
                {
                    lastColor = aColor;
                    root.InsertColor(aColor, shrinkTo, 0, this);
                }
            }
            else
            {
                lastColor = aColor;
                root.InsertColor(aColor, shrinkTo, 0, this);
            }
        }

        public void Reduce()
        {
            // Leaves at depth shrinkTo are never in these lists, so the search starts one level up
            // and moves toward the root.
            int lastLevel = shrinkTo - 1;
            while (lastLevel>0 && reducibleBranches[lastLevel]==null) lastLevel--;
            OctreeNode shrinkc = reducibleBranches[lastLevel];
            reducibleBranches[lastLevel] = shrinkc.GetNextNode();
            // Merging k children into one leaf removes k - 1 leaves; the cached leaf is dropped
            // because it may have been merged away.
            leafCount -= shrinkc.Merge();
            lastNode = null;
        }

        public int GetLeafCount()
        {
            return leafCount;
        }

        public void SetLeafCount(int value)
        {
            leafCount = value;
        }

        protected OctreeNode[] GetLevelHeads()
        {
            return reducibleBranches;
        }

        protected void SetLastNode(OctreeNode aNode)
        {
            lastNode = aNode;
        }

        public List<Color> GetPalette(int maxCount)
        {
            // e.g. 300 leaves with maxCount 256 keeps merging the deepest branches until 256 or
            // fewer remain.
            while (GetLeafCount() > maxCount)
                Reduce();

            List<Color> pal = new List<Color>(GetLeafCount());
            int i = 0;
            // Leaves are numbered in depth-first child order, the same order their colours are
            // appended to pal.
            root.CollectPalette(pal, ref i);
            return pal;
        }

        public int GetPaletteIndex(int c)
        {
            return root.FindPaletteIndex(c, 0);
        }

        protected class OctreeNode
        {
            #region Fields
            
            private bool isLeaf;

            private uint pixelCount;

            private ulong redSum, greenSum, blueSum;
            //
            private OctreeNode[] children;

            private OctreeNode nextReducibleTree;
            #endregion

            public OctreeNode(int aLevel, int maxLevel, OctreeQuantizer owner)
            {
                isLeaf = (aLevel == maxLevel);
                redSum = greenSum = blueSum = 0;
                pixelCount = 0;

                if (isLeaf)
                {
                    owner.SetLeafCount(owner.GetLeafCount() + 1);
                    nextReducibleTree = null;
                    children = null;
                }
                else
                {
                    // New inner nodes are pushed to the front of their depth's list, so the most
                    // recently created one is merged first.
                    nextReducibleTree = owner.GetLevelHeads()[aLevel];
                    owner.GetLevelHeads()[aLevel] = this;
                    children = new OctreeNode[8];
                }
            }

            public void InsertColor(int aColor, int maxLevel, int compareLevel, OctreeQuantizer owner)
            {
                if (isLeaf)
                {
                    AddPixel(aColor);
                    // Caching this leaf lets AddColor skip the descent while the same colour
                    // repeats.
                    owner.SetLastNode(this);
                }
                else
                {
                    int bitPos = 7 - compareLevel;
                    // The red, green and blue bits at this depth form a 3-bit child index; for
                    // 0xFF8000 at depth 0 that is 1<<2 | 1<<1 | 0 = 6, and at depth 1 it is 1<<2 |
                    // 0 | 0 = 4.
                    int i = ((aColor >> 16 & 0xff & bitCheck[compareLevel]) >> bitPos << 2 | (aColor >> 8 & 0xff & bitCheck[compareLevel]) >> bitPos << 1 | (aColor & 0xff & bitCheck[compareLevel]) >> bitPos);
                    OctreeNode node = children[i];
                    if (node == null)
                    {
                        node = new OctreeNode(compareLevel + 1, maxLevel, owner);
                        children[i] = node;
                    }

                    node.InsertColor(aColor, maxLevel, compareLevel + 1, owner);
                }
            }

            public OctreeNode GetNextNode()
            {
                return nextReducibleTree;
            }

            public int Merge()
            {
                // The node's sums are replaced by its children's totals; the children are unlinked
                // and the node turns into a leaf.
                redSum = greenSum = blueSum = 0;
                int removed = 0;
                for (int i = 0; i < 8; i++)
                {
                    if (children[i] != null)
                    {
                        redSum += children[i].redSum;
                        greenSum += children[i].greenSum;
                        blueSum += children[i].blueSum;
                        pixelCount += children[i].pixelCount;

                        removed++;
                        children[i] = null;
                    }
                } 
                isLeaf = true;
                return removed - 1;
            }

            /// <summary>
            /// Palette position, set only when CollectPalette reaches this node as a leaf.
            /// </summary>
            int index;
            public void CollectPalette(List<Color> pal, ref int i)
            {
                if (isLeaf)
                {
                    index = i++;
                    // The palette colour is the average of every pixel counted in the leaf, e.g. a
                    // red sum of 300 over 2 pixels gives 150.
                    pal.Add(Color.FromArgb((int)(redSum / pixelCount), (int)(greenSum / pixelCount), (int)(blueSum / pixelCount)));
                }
                else
                {
                    for (int x = 0; x < 8; x++)
                    {
                        if (children[x] != null)
                            children[x].CollectPalette(pal, ref i);
                    }
                }
            }

            public int FindPaletteIndex(int aColor, int compareLevel)
            {
                int ret = index;
                if (!isLeaf)
                {
                    int bitPos = 7 - compareLevel;
                    int i = ((aColor >> 16 & 0xff & bitCheck[compareLevel]) >> bitPos << 2 | (aColor >> 8 & 0xff & bitCheck[compareLevel]) >> bitPos << 1 | (aColor & 0xff & bitCheck[compareLevel]) >> bitPos);
                    OctreeNode node = children[i];
                    if (node != null)
                    {
                        ret = node.FindPaletteIndex(aColor, compareLevel +1);
                    }
                    else
                    {
                        // A missing child means no added colour ever reached this branch, so no
                        // leaf covers the colour and ErrInternal is thrown.
                        FlxMessages.ThrowException(FlxErr.ErrInternal);
                    }
                }
                return ret;
            }

            public void AddPixel(int aColor)
            {
                pixelCount++;
                redSum += (uint)((aColor >> 16) & 0xff);
                greenSum += (uint)((aColor >> 8) & 0xff);
                blueSum += (uint)((aColor) & 0xff);
            }
        }
    }
}
