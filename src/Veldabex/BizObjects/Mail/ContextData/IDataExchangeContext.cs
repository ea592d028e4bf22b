/*
 * Mail data for data exchange notices: area and posting links, affected and current users, an
 * entry stamp and a per-language resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IDataExchangeContext : ICoordinatedMailContext
    {
        IAreaLink AreaLinkData { get; }
        IPostingLink PostingLinkData { get; }
        IAffectedUser AffectedUser { get; }

        IExecutingUser CurrentUser { get; }
        IEntryStamp EntryStamp { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
