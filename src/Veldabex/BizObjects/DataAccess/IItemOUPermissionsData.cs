/*
 * Declares creation of a temporary version of an item's OU permissions, and its removal by id and
 * version number.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IItemOUPermissionsData
    {
        Result<ItemOUPermissions> CreateOUPermissionsTempVersion(ItemOUPermissions itemOUPermissions);
        bool RemoveOUPermissionsTempVersion(Guid id, int version);
    }
}
