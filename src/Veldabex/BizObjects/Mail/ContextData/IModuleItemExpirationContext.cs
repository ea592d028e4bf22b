/*
 * Mail data for module item expiry: item and mandator names, and expiry times in days and weeks
 * plus override dates, all preformatted as strings. It also holds an optional certification start
 * and end.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IModuleItemExpirationContext : ICoordinatedMailContext
    {
        string ItemName { get; }
        string ExpirationTimeDays { get; }
        string ExpirationTimeWeeks { get; }
        string OverrideDate { get; }
        string DayBeforeOverrideDate { get; }
        string ResourceLookup(int languageId, string resourceKey);

        DateTime? StartOfCertification { get; }
        DateTime? EndOfCertification { get; }

        string MandatorName { get; }
    }
}
