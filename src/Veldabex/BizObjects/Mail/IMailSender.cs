/*
 * Sends one mail to a recipient and reports the outcome as a Result. Every other argument is
 * optional: sender address, affected user, an alternate view's MIME type and contents, and an
 * attachment generator.
 */
using System.Net.Mail;
using Veldabex.BizObjects.Mail.AttachmentGenerators;
using Veldabex.Core;

namespace Veldabex.BizObjects.Mail
{
    public interface IMailSender
    {
        Result SendEmail(MailRecipient recipient, MailAddress fromAddress = null,
            int? affectedUserId = null, string alternateViewMIME = null, string alternateViewContents = null,
            IBaseAttachmentGenerator attachmentGenerator = null);
    }
}
