/*
 * Declares object data access: creating a temporary version for a user, looking up a given version
 * as an ObjectModel, and removing a version by id.
 */
using System;
using Veldabex.BizObjects.Model.AdminTool.ContentManagement;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IObjectData
    {
        Result<Core.DTO.Object> CreateTempVersion(Core.DTO.Object obj, int currentUserId);
        ObjectModel GetObject(Guid id, int version, AppUser appUser);
        bool RemoveTempVersion(Guid id, int version);
    }
}
