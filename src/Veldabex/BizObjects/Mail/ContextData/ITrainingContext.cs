/*
 * Optional training and organizer ids, mixed into training mail contexts alongside
 * ICoordinatedMailContext.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingContext
    {
        Guid? TrainingId { get; }
        Guid? OrganizerId { get; }
    }
}
