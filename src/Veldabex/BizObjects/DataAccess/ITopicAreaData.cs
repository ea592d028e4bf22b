/*
 * Declares topic area data access in three groups. Administration covers paged, filtered listing
 * as a DataTable with an out total, a deletion check and delete, reorder, moves between pages,
 * create and update. Lookups return the non-localized record, resources, contact info and tag
 * uniqueness. A third group returns tile lists of a user's topic areas for curriculum and
 * education catalog pages. Most changing methods return Result and leave the fallback language
 * optional.
 */
using BOContacts;
using System;
using System.Collections.Generic;
using System.Data;
using Veldabex.BizObjects.Model.AdminTool.ContentManagement;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Web.ViewModel.ListEntries;

namespace Veldabex.BizObjects.DataAccess
{
    public interface ITopicAreaData
    {
        DataTable SelectTopicAreas(Guid? mandatorId, bool isMultiMandator, int languageId, int fallbackLanguageId, int pageIndex, int recordsPerPage, out int totalRecords, string globalFilter = null, string lastModifiedByFilter = null);
        /// <summary>
        /// Takes the same item list as DeleteTopicAreas and returns a list of strings, so it can be
        /// called first to inspect what deletion would meet.
        /// </summary>
        Result<List<string>> CheckTopicAreasForDeletion(List<Guid> items, Guid mandatorId, int languageId, int? fallbackLanguageId = null);
        Result<List<Tuple<Guid, string>>> DeleteTopicAreas(List<Guid> items, int deletingUserId, Guid? mandatorId, bool isMultiMandator, int languageId, int? fallbackLanguageId = null);
        Result<List<Tuple<Guid, string>>> ReorderTopicAreas(List<Guid> items, int sortIndex, Guid? forMandatorId, bool isMultiMandator,int languageId, int? fallbackLanguageId = null);
        Result<List<Tuple<Guid, string>>> MoveTopicAreasToPage(List<Guid> items, int pageIndex, Guid? forMandatorId, bool isMultiMandator, string globalFilter, string lastModifiedByFilter, int languageId, int? fallbackLanguageId = null);
        /// <summary>
        /// Creation returns the new topic area's Guid, while Update returns the whole TopicArea;
        /// isMultiMandator defaults to false.
        /// </summary>
        Result<Guid> New(TopicAreaModel model, int creatingUserId, bool isMultiMandator = false);
        Result<TopicArea> Update(TopicAreaModel model, int updatingUserId);
        Result<TopicArea> GetTopicAreaNonLocalized(Guid topicAreaId);
        Result<List<Resource>> GetResources(Guid? resourceId);
        Result<Contact> GetContactInfo(Guid? topicAreaId);
        Result<bool> IsTagUnique(Guid topicAreaId, string tag);
        /// <summary>
        /// Both tile methods take a urlRoot and the request Uri alongside paging and language ids,
        /// and return plain lists rather than Result.
        /// </summary>
        List<AssignedTopicAreaTileEntry> GetUserTopicAreasForCurriculum(int userId, int languageId, int fallbackLanguageId, int pageIndex, int recordsPerPage, Guid mandatorId, string urlRoot, Uri requestUrl);
        List<AssignedTopicAreaTileEntry> GetUserTopicAreasforEducationCatalog(int userId, int languageId, int fallbackLanguageId, int pageIndex, int recordsPerPage, Guid mandatorId, string urlRoot, Uri requestUrl);
    }
}
