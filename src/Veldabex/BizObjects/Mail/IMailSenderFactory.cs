/*
 * Picks an IMailSender for a mail template name and a typed context object.
 */
namespace Veldabex.BizObjects.Mail
{
    public interface IMailSenderFactory<TContext>
    {
        IMailSender GetMailSender(string mailTemplateName, TContext context);
    }
}
