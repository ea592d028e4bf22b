/*
 * Mail data naming a seminar and a tag, with a per-language resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingTitleNotificationContext : ICoordinatedMailContext
    {
        string Seminar { get; }

        string Tag { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
