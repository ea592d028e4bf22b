/*
 * Declares two small state structs. RunState's WithLast and Next return altered copies instead of
 * changing the value they are called on, so the caller's original state stays as it was.
 */
namespace Internal
{
    internal struct RunState
    {
        internal bool isEnabled;
        internal int index;
        internal bool isLast;

        internal RunState(bool aIsEnabled, int aIndex, bool aIsLast)
        {
            isEnabled = aIsEnabled; index = aIndex; isLast = aIsLast;
        }

        internal RunState WithLast(bool aIsLast)
        {
            return new RunState(isEnabled, index, aIsLast); 
        }

        internal RunState Next()
        {
            return new RunState(isEnabled, index + 1, isLast);
        }
    }

    internal struct ViewState
    {
        internal bool hasHeader;
        internal bool hasFooter;
        internal bool isHidden;
        internal bool isVisible;
        internal int startRow;
        internal int startColumn;

        internal static ViewState CreateDefault()
        {
            // The default shows a header but no footer, is visible and not hidden, and starts at
            // row and column 0.
            return new ViewState() { hasHeader = true, hasFooter = false, isHidden = false, isVisible = true, startRow = 0, startColumn = 0};
        }
    }
}
