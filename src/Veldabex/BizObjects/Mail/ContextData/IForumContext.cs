/*
 * Mail data for forum notices: affected and executing users, forum and entry data, details text
 * and a per-language resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IForumContext : ICoordinatedMailContext
    {
        IAffectedUser AffectedUser { get; }
        IExecutingUser ExecutingUser { get; }
        IForumData ForumData { get; }
        IEntryData EntryData { get; }

        string ResourceLookup(int languageId, string resourceKey);

        string Details { get; }
    }
}
