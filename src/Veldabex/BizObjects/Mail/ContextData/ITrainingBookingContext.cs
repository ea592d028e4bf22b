/*
 * Mail data for training bookings: TrainingActionContextData plus Rooom, parking, media type and
 * overnight stay texts, and a per-language resource lookup.
 */
using Veldabex.BizObjects.TrainingActions;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface ITrainingBookingContext : ICoordinatedMailContext
    {
        TrainingActionContextData TrainingData { get; }
        string Rooom { get; }
        string HotelParking { get; }
        string TrainingLocationParking { get; }
        string MediaType { get; }
        string OvernightStay { get; }
        string ResourceLookup(int languageId, string resourceKey);
    }
}
