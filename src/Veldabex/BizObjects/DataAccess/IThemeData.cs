/*
 * Declares theme access: a single theme as a ThemeModel for a user, and a paged search returned as
 * a DataTable, sorted by field name and direction, with an out total count. Temporary versions can
 * be created and removed.
 */
using System;
using System.Data;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;
using Veldabex.Web.Model.AdminTool.ContentManagement;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IThemeData
    {
        ThemeModel GetTheme(Guid id, IAppUser appUser);
        DataTable GetThemes(IAppUser currentUser, string globalSearchText, string lastModifiedBySearchText, string sortField, bool isSortDescending, int recordsPerpage, int pageIndex, out int totalRecords);
        Result<Theme> CreateTempVersion(Theme theme);
        bool RemoveTempVersion(Guid id, int version);
    }
}
