/*
 * Declares data access for rating categories and submitted item ratings. It covers paged, filtered
 * category listing, reordering and moving categories between pages, a check-then-delete pair, and
 * creation and update from a RatingCategoryModel. Paged overviews and comment lists of ratings
 * complete it. Listing methods return a DataTable and report the unpaged total through an out
 * parameter, while changing methods wrap their outcome in Result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Veldabex.BizObjects.Model.AdminTool.ContentManagement;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Enums;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IRatingData
    {
        /// <summary>
        /// The trailing filters default to null; itemTypeFilter is a sequence, so a caller can
        /// restrict the list to several item types at once.
        /// </summary>
        DataTable SelectRatingCategories(Guid? mandatorId, bool isMultiMandator, int languageId, int fallbackLanguageId, int pageIndex, int recordsPerPage, out int totalRecords, string globalFilter = null, IEnumerable<ItemType> itemTypeFilter = null, string lastModifiedByFilter = null);
        Result<RatingCategory> GetRatingCategoryNonLocalized(Guid ratingCategoryId);
        Result<List<Resource>> GetResources(Guid? resourceId);
        /// <summary>
        /// Reorder, move and delete all return a Result wrapping a list of Guid and string pairs,
        /// so callers can handle the three outcomes with the same code.
        /// </summary>
        Result<List<Tuple<Guid, string>>> ReorderRatingCategories(List<Guid> items, int sortIndex, Guid? forMandatorId, bool isMultiMandator, int languageId, int? fallbackLanguageId);
        Result<List<Tuple<Guid, string>>> MoveRatingCategoriesToPage(List<Guid> items, int pageIndex, Guid? forMandatorId, bool isMultiMandator, string globalFilter, string lastModifiedByFilter, int languageId, int? fallbackLanguageId, IEnumerable<ItemType> itemTypeFilter = null);
        /// <summary>
        /// Takes the same item list as DeleteCategories but a non-nullable mandatorId, and returns
        /// a list of strings, so it can be called first to inspect the outcome.
        /// </summary>
        Result<List<string>> CheckCategoriesForDeletion(List<Guid> items, Guid mandatorId, int languageId, int? fallbackLanguageId);
        Result<List<Tuple<Guid, string>>> DeleteCategories(List<Guid> items, int deletingUserId, Guid? mandatorId, bool isMultiMandator, int languageId, int? fallbackLanguageId);
        /// <summary>
        /// Creation returns only the new category's Guid, whereas Update returns the full
        /// RatingCategory.
        /// </summary>
        Result<Guid> New(RatingCategoryModel ratingCategory, int creatingUserId, bool isMultiMandator, bool excludeCategoryFromRelatedItems);
        Result<RatingCategory> Update(RatingCategoryModel ratingCategory, int updatingUserId);
        Result<List<Core.Enums.ItemType>> GetItemTypes(Guid ratingCategoryId);
        /// <summary>
        /// Sorting is passed as a column name plus a direction flag; ratingFilter is a list of int
        /// values, and the nullable filters may be left null.
        /// </summary>
        DataTable SelectItemRatingOverview(Guid mandatorId, string globalFilter, DateTime? fromDateFilter, DateTime? toDateFilter, ItemType? itemType, bool? trainingUsersFromAllMandators, List<int> ratingFilter, bool isMultiMandator, string sortColumn, bool isSortAscending, int pageIndex, int recordsPerpage, out int totalRecords);
        DataTable SelectItemRatingCategoriesOverview(Guid? userItemRating_id, string globalFilter, int language_id, int pageIndex, int recordsPerpage, out int totalRecords, Guid? mandator_id = null, DateTime? dateFrom = null, DateTime? dateTo = null);
        /// <summary>
        /// Only item, category, the two text filters and paging are required; dateAscending and
        /// areRatingsAnonymous default to true, and the other filters to null or false.
        /// </summary>
        DataTable SelectItemRatingComments(Guid item_id, Guid category_id, string commentFilter, string authorNameFilter, int pageIndex, int recordsPerPage, out int totalRecords, bool dateAscending = true, List<int> ratingFilter = null, Guid? mandator_id = null, DateTime? dateFrom = null, DateTime? dateTo = null, bool onlyNonEmtpyComments = false, bool areRatingsAnonymous = true);
        bool DeleteItemCategoryComments(List<Guid> commentIds, int deletingUserId);
        /// <summary>
        /// Takes a nullable week count and returns a plain list of int values rather than a Result.
        /// </summary>
        List<int> GetRatingAvailableWeeks(int? mandatorRatingAvailabilityWeeks);
    }
}
