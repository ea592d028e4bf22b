/*
 * Mail data for qualification status: actual and target yearly status, minimum and delta education
 * time as strings, and the current and following year as ints. It also carries qualification,
 * internal id and manager.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IQualificationNotificationContext : ICoordinatedMailContext
    {
        string ActualYearlyStatus { get; }
        string TargetYearlyStatus { get; }
        string QualificationCurrentMinTime { get; }
        string DeltaEducationTime { get; }
        int CurrentYear { get; }
        int FollowingYear { get; }
        string Qualification { get; }
        string InternalID { get; }
        string Manager { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
