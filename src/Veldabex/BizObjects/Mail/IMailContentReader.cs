/*
 * Produces a mail body string for one recipient.
 */
namespace Veldabex.BizObjects.Mail
{
    public interface IMailContentReader
    {
        string GetMailMessageBody(MailRecipient recipient);
    }
}
