/*
 * Mail data for training notices: seminar name, start and end dates in full and date-only form,
 * two date range strings and a week count, plus the training itself and a resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingNotificationContext : ICoordinatedMailContext, ITrainingContext
    {
        string Seminar { get; }

        string StartDate { get; }
        string EndDate { get; }

        string StartDateOnly { get; }
        string EndDateOnly { get; }
        string DateRange { get; }
        string DateRangeOld { get; }
        string WeekCount { get; }

        string ResourceLookup(int languageId, string resourceKey);

        BOTrainingAction.Training Training { get; }
    }
}
