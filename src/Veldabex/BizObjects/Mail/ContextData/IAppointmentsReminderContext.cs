/*
 * Mail data for appointment reminders: title, description, location, two URL strings and optional
 * start and end times, together with the shared coordinated-mail fields and a per-language
 * resource lookup.
 */
using System;

namespace Veldabex.BizObjects.Mail.ContextData
{
    public interface IAppointmentsReminderContext : ICoordinatedMailContext
    {
        string AppointmentTitle { get; }
        DateTime? AppointmentStart { get; }
        DateTime? AppointmentEnd { get; }
        string AppointmentDescription { get; }
        string AppointmentLocation { get; }
        string AppointmentUrl { get; }
        string AppointmentStarterURL { get; }

        string ResourceLookup(int languageId, string resourceKey);
    }
}
