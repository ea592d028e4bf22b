/*
 * Declares video access: a single video as a VideoModel for a user, and a paged search returned as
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
    public interface IVideoData
    {
        VideoModel GetVideo(Guid id, IAppUser appUser);
        DataTable GetVideos(IAppUser currentUser, string globalSearchText, string lastModifiedBySearchText, string sortField, bool isSortDescending, int recordsPerpage, int pageIndex, out int totalRecords);
        Result<Video> CreateTempVersion(Video video);
        bool RemoveTempVersion(Guid id, int version);
    }
}
