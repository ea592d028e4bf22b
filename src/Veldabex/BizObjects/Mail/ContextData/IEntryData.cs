/*
 * An entry's subject, external link, text and creation date, all as strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IEntryData
    {
        string Subject { get; }
        string ExternalLink { get; }
        string Text { get; }
        string CreatedDate { get; }
    }
}
