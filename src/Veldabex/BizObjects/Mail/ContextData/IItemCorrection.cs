/*
 * Correction details as strings, with the correction date as a non-nullable DateTime.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IItemCorrection
    {
        string ItemName { get; }
        string ItemType { get; }
        string ActionType { get; }
        string Reason { get; }
        string CorrectorName { get; }
        DateTime CorrectionDate { get; }
    }
}
