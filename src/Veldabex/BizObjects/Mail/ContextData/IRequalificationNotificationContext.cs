/*
 * Mail data for requalification notices: item and mandator names, education time as an int, the
 * qualification and an optional requalification date.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IRequalificationNotificationContext : ICoordinatedMailContext
    {
        string ItemName { get; }
        string MandatorName { get; }
        int EducationTime { get; }
        string Qualification { get; }
        DateTime? RequalificationDate { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
