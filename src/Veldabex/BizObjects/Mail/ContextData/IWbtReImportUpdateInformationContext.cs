/*
 * Mail data for a re-imported item's update: item name, update information and a resource lookup.
 */
namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IWbtReImportUpdateInformationContext : ICoordinatedMailContext
    {
        string ItemName { get; }

        string ResourceLookup(int languageId, string resourceKey);
        string WbtUpdateInfo { get; }
    }
}
