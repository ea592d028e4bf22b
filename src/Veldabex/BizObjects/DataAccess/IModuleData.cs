/*
 * Declares module access: loading a module for a user at an optional version, and creating or
 * removing temporary versions of both the module and its assigned items.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;
using Veldabex.Web.Model.AdminTool.ContentManagement;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IModuleData
    {
        Module GetModule(Guid id, IAppUser appUser, int? version);
        Result<Module> CreateTempVersion(Module module);
        Result<ModuleItem> CreateAssignedItemsTempVersion(ModuleItem moduleItems);
        bool RemoveAssignedItemsTempVersion(Guid id, int version);
        bool RemoveTempVersion(Guid id, int version);
    }
}
