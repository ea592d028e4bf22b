/*
 * Declares qualification data access in three parallel parts: the qualification itself, its
 * assigned items and its target groups. Each part has a read method and a pair that creates or
 * removes a temporary version keyed by id and version.
 */
using System;
using Veldabex.Core;
using Veldabex.Core.DTO;
using Veldabex.Core.Interfaces;

namespace Veldabex.BizObjects.DataAccess
{
    public interface IQualificationData
    {
        Qualification GetQualification(Guid id, IAppUser appUser, int? version);
        Result<Qualification> CreateTempVersion(Qualification qualification);
        bool RemoveTempVersion(Guid id, int version);
        /// <summary>
        /// Assigned items and target groups are read by qualification id alone, with no version or
        /// user, unlike GetQualification.
        /// </summary>
        QualificationItems GetQualificationAssignedItems(Guid id);
        Result<QualificationItems> CreateAssignedItemsTempVersion(QualificationItems qualificationItems);
        bool RemoveAssignedItemsTempVersion(Guid id, int version);
        QualificationTargetGroups GetQualificationTargetGroups(Guid id);
        Result<QualificationTargetGroups> CreateTargetGroupsTempVersion(QualificationTargetGroups qualificationTargetGroups);
        bool RemoveTargetGroupsTempVersion(Guid id, int version);
    }
}
