/*
 * Declares temporary versions of a recertification's excluded target groups: create, read back by
 * id and version inside a Result, and remove.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IRecertificationExcludedTargetGroupsData
    {
        Result<RecertificationExcludedTargetGroups> CreateTempVersion(RecertificationExcludedTargetGroups excludedTGs);
        Result<RecertificationExcludedTargetGroups> GetTempVersion(Guid id, int version);
        bool RemoveTempVersion(Guid id, int version);
    }
}
