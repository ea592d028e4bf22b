/*
 * Maps a set of user ids to a list of MailRecipient entries.
 */
using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail
{
    public interface IMailData
    {
        List<MailRecipient> GetMailRecipientsForUserIds(IEnumerable<int> userIds);
    }
}
