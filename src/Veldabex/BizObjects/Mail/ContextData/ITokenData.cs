/*
 * Token values for login mails: mandator name, token and token lifetime, all strings.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITokenData
    {
        string MandatorName { get; }

        string Token { get; }

        string TokenLifetime { get; }
    }
}
