/*
 * Mail data for a user's rating: item name and type, rating categories, overall stars and a rating
 * link as strings, with an optional context id.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IUserRatingContext : ICoordinatedMailContext
    {
        string UserItemRatingCategories { get; }
        string ItemName { get; }
        string ItemType { get; }
        string OverallRatingStars { get; }
        string ItemRatingLink { get; }

        string ResourceLookup(int languageId, string resourceKey);

        Guid? ContextId { get; }
    }
}
