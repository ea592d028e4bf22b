/*
 * Declares one commit step that takes an id and a list of VersionCommitInfo entries and returns a
 * Result.
 */
using System;
using System.Collections.Generic;
using Veldabex.BizObjects.Versioning;
using Veldabex.Core;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IVersionData
    {
        Result CommitVersion(Guid id, List<VersionCommitInfo> commitInfo);
    }
}
