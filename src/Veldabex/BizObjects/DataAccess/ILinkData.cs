/*
 * Declares link data access. Single-link lookups come with or without a permission check, and one
 * overload is pinned to a version. Search is paged and sorted and returns a DataTable with an out
 * total count. Temporary versions can be created and removed.
 */
using BOLinks;
using System;
using System.Data;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;
using Veldabex.Web.Model.AdminTool.ContentManagement;

namespace Veldabex.BizObjects.DataAccess
{
    public interface ILinkData
    {
        LinkModel GetLink(Guid id, IAppUser appUser);
        LinkModel GetLinkWithoutPermissionCheck(Guid id, IAppUser appUser);
        DataTable GetLinks(IAppUser appUser, string searchText, string lastImportedBy, SortSpec sortOrder, int recordsPerPage, int pageIndex, out int totalRecords);
        LinkModel GetLink(Guid id, int version, IAppUser appUser);
        Result<Link> CreateTempVersion(Link link);
        bool RemoveTempVersion(Guid id, int version);
    }
}
