/*
 * Mail data with a seminar's start and end, buffered start and end strings, a virtual session
 * link, the training and a resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingTimeContext : ICoordinatedMailContext, ITrainingContext
    {
        string Seminar { get; }

        string StartDate { get; }
        string EndDate { get; }
        string StartDateBuffer { get; }
        string EndDateBuffer { get; }
        string VirtualSessionLink { get; }

        string ResourceLookup(int languageId, string resourceKey);

        BOTrainingAction.Training Training { get; }
    }
}
