/*
 * Entry summary values for mails, all strings: today, new and modified entries, and a timestamp.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IEntryStamp
    {
        string Today { get; }

        string NewEntries { get; }

        string ModifiedEntries { get; }

        string Timestamp { get; }
    }
}
