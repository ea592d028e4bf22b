/*
 * An optional id of a participants-list attachment file, settable so it can be assigned later.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingParticipantsListContext
    {
        Guid? AttachmentFileIDParticipantsList { get; set; }
    }
}
