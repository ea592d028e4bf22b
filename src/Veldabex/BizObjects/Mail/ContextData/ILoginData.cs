/*
 * Login mail data with token details, the affected user, a sole-recipient flag and a per-language
 * resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ILoginData : ICoordinatedMailContext
    {
        ITokenData TokenData { get; }
        IAffectedUser AffectedUser { get; }

        bool IsSoleRecipient { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
