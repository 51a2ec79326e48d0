/*
 * Shapes appointments for printing. PrintApp is one flat appointment row carrying location address
 * lines, practitioner, start time, duration and client name. PrintAppointment wraps a list of
 * these rows, which ClinicUtility.GetPrintableAppointments fills when the object is built from
 * client IDs and an appointment ID.
 */
using System;
using System.Collections.Generic;
using System.Web;
using BookingGateway.Utilities;

namespace BookingGateway.Models
{
    public class PrintApp  // Just for printing
    {
        public int AppID { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress1 { get; set; }
        public string LocationAddress2 { get; set; }
        public string LocationAddress3 { get; set; }
        public string Practitioner { get; set; }
        public DateTime AppTime { get; set; }
        public int Duration { get; set; }
        public string ClientName { get; set; }
    }

    public class PrintAppointment
    {
        public List<PrintApp> Apps { get; set; }

        /// <summary>
        /// Leaves Apps null, so a caller using this constructor must assign the list before reading
        /// it.
        /// </summary>
        public PrintAppointment()
        {
        }

        /// <summary>
        /// PrintClassAndAppointment always passes null for AppID here.
        /// </summary>
        public PrintAppointment(List<int> ClientIDs, string AppID)
        {
            Apps = new ClinicUtility().GetPrintableAppointments(ClientIDs, AppID);
        }
    }

}
