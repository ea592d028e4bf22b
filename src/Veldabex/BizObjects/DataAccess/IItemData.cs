/*
 * Declares item operations: creating a temporary version for a user, removing one by id and
 * version, and clearing requalification and yearly calendar notification dates.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IItemData
    {
        Result<Item> CreateTempVersion(Item item, int currentUserId);
        bool RemoveTempVersion(Guid id, int version);
        Result ResetItemRequalification(Guid itemId);
        Result ClearCalendarYearlyNotificationDates(Guid itemId);
    }
}
