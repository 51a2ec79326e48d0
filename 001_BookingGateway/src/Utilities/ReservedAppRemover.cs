using System;
using System.Collections.Generic;
using System.Linq;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Releases reserved appointments (holds): the hold's Appoint row, its AppDetail rows and its
    /// BGCurrentReservedApps row. A hold whose BGCurrentReservedApps row is gone has been booked or
    /// released already and is left alone.
    /// </summary>
    public class ReservedAppRemover
    {
        /// <summary>
        /// Releases the given holds now (a client's or guest's holds when they are done with them).
        /// </summary>
        public void UpdateCollection(List<BGCurrentReservedApp> reservedApps)
        {
            RemoveReservedApps(reservedApps);
        }

        /// <summary>
        /// Timer callback (state is not used): releases every hold that has expired.
        /// </summary>
        public void RemoveReservedApps(object state)
        {
            // An exception on a timer thread would end the application; holds left by a failed
            // run are swept at the next start (RemoveAllReservedApps).
            try
            {
                new ClinicUtility().RemoveAllReservedApps();
            }
            catch (Exception)
            { }
        }

        public void RemoveReservedApps(List<BGCurrentReservedApp> reservedApps)
        {
            int[] holdIDs = reservedApps.Select(r => r.BGCurrentReservedAppID).ToArray();

            using (FrontDeskEntities context = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                List<BGCurrentReservedApp> holds = context.BGCurrentReservedApps.Where(r => holdIDs.Contains(r.BGCurrentReservedAppID)).ToList();
                int[] appIDs = holds.Select(r => r.ReservedAppID).ToArray();

                foreach (AppDetail detail in context.AppDetails.Where(d => d.AppointmentID.HasValue && appIDs.Contains(d.AppointmentID.Value)).ToList())
                    context.DeleteObject(detail);
                foreach (Appoint app in context.Appoints.Where(a => appIDs.Contains(a.AppointmentID)).ToList())
                    context.DeleteObject(app);
                foreach (BGCurrentReservedApp hold in holds)
                    context.DeleteObject(hold);

                context.SaveChanges();
            }
        }
    }
}
