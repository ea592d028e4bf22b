/*
 * Mail data built around a training model. It holds optional single participant and affected user
 * ids, a participant id list, and reason, media type, preconditions, participant and trainer
 * texts. It adds the training action type to the coordinated-mail fields and training ids.
 */
using System.Collections.Generic;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingModelContext : ICoordinatedMailContext, ITrainingContext
    {
        BOTrainingAction.Training TrainingModel { get; }
        int? ParticipantId { get; }
        List<int> ParticipantIDList { get; }
        string Reason { get; }

        string MediaType { get; }
        string Preconditions { get; }
        string Participants { get; }
        string Trainer { get; }

        string ResourceLookup(int languageId, string resourceKey);

        int? AffectedUserId { get; }
        BOTrainingAction.ActionType TrainingActionType { get; }
    }
}
