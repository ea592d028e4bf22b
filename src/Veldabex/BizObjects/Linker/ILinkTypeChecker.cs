/*
 * A parameterless check that reports whether a link type is valid.
 */
namespace Veldabex.BizObjects.Linker
{
    public interface ILinkTypeChecker
    {
        bool IsLinkTypeValid();
    }
}
