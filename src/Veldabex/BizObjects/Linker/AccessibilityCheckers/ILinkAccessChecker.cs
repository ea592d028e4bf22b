/*
 * A check that reports whether a link is accessible; it takes no arguments, so its inputs come
 * from the implementing instance.
 */
namespace Veldabex.BizObjects.Linker.AccessibilityCheckers
{
    public interface ILinkAccessChecker
    {
        bool IsLinkAccessible();
    }
}
