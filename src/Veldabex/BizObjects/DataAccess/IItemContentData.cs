/*
 * Declares item content access per item and mandator: a validity check for a content path, loading
 * an optional version, and creating or removing temporary versions.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IItemContentData
    {
        bool ValidContentVersionExists(Guid itemId, Guid mandatorId, string contentPath);
        ItemContent GetItemContent(Guid itemId, Guid mandatorId, int? version = null);
        Result<ItemContent> CreateTempVersion(ItemContent itemContent, string currentContentFolder);
        bool RemoveTempVersion(Guid id, int version);
    }
}
