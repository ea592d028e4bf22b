/*
 * Extracts attachment ids, as a list of Guid values, from a mail message string.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Veldabex.BizObjects.Mail.AttachmentGenerators
{
    public interface IBaseAttachmentGenerator
    {
        List<Guid> GetAttachmentIDs(string message);
    }
}
