/*
 * Kinds of item link; None comes first, so it is the default value.
 */
namespace Veldabex.BizObjects.Linker
{
    public enum ItemLinkType
    {
        None,      
        Info,
        Direct,
        Execute,
        ExecuteNew
    }
}
