/*
 * A link's title together with its internal and external addresses.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IBaseLink
    {
        string Title { get; }
        string Link { get; }
        string LinkExternal { get; }
    }
}
