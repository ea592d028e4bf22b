/*
 * Declares target group access: loading one for a user at an optional version, plus creating and
 * removing temporary versions of the group and, separately, of its OU permissions.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.DataAccess
{
    public interface ITargetGroupData
    {
        TargetGroup GetTargetGroup(Guid id, IAppUser appUser, int? version);
        Result<TargetGroup> CreateTempVersion(TargetGroup targetGroup);
        bool RemoveTempVersion(Guid id, int version);
        Result<TargetGroupOUPermission> CreateOUPermissionsTempVersion(TargetGroupOUPermission targetGroupOUPermissions);
        bool RemoveOUPermissionsTempVersion(Guid id, int version);
    }
}
