/*
 * Declares access to a theme's structure, keyed by theme id: loading an optional version and
 * creating or removing temporary versions.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IThemeStructureData
    {
        ThemeStructure GetThemeStructure(Guid themeId, int? version);
        Result<ThemeStructure> CreateTempVersion(ThemeStructure themeStructure);
        bool RemoveTempVersion(Guid themeId, int version);
    }
}
