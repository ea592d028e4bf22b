namespace Veldabex.BizObjects.Mail
{
    /// <summary>
    /// The recipient of a mail.
    /// </summary>
    public class MailRecipient
    {
    }
}
