/*
 * Mail data for module notices: the affected user, a module id, and availability dates, module
 * name and item lists as preformatted strings.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IModuleNotificationContext : ICoordinatedMailContext
    {
        IAffectedUser AffectedUser { get; }
        string ItemAvailableFrom { get; }
        string ItemAvailableTo { get; }
        string Module { get; }
        string ModuleItemsStatusList { get; }
        string ModuleItems { get; }
        string ResourceLookup(int languageId, string resourceKey);

        Guid ModuleId { get; }
    }
}
