using System;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// PhysicalLocation.AddressOption: which address a location shows (as in
    /// ClinicUtility.GetAddressForLocation).
    /// </summary>
    public enum AddressType : byte { Location = 0, Display = 1, Group = 2 }

    /// <summary>
    /// PhysicalLocation.AddressOption under the names of the appointment list e-mail: the
    /// location's own lines, the clinic address, the practice group address.
    /// </summary>
    public enum ClinicDisplayAddressOptions { Custom = 0, PhysicalLocationAddress = 1, GroupLocationAddress = 2 }

    /// <summary>
    /// CLIENT.PreferredPhone values other than the home phone.
    /// </summary>
    public enum PreferredPhones { Work = 2, Mobile = 3, Fax = 4 }

    /// <summary>
    /// BGEmailTemplates.EmailTemplateID of templates read by enum.
    /// </summary>
    public enum EmailTemplates { FutureAppointmentsList = 12 }

    [Flags]
    public enum FacilityAccessFlags { Read = 1 }

    /// <summary>
    /// What a linked account from a clinic request may do with bookings.
    /// </summary>
    public class FacilityAccess
    {
        public FacilityAccessFlags BookClassAccess { get; set; }
        public FacilityAccessFlags BookAppointmentAccess { get; set; }
    }
}
