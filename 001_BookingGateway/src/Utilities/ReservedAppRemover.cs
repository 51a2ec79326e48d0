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
        /// Holds waiting for release, shared by every instance: the timers get a new remover and
        /// work on the holds registered through any other one.
        /// </summary>
        private static readonly List<BGCurrentReservedApp> collection = new List<BGCurrentReservedApp>();

        /// <summary>
        /// Registers holds to be released once they have expired.
        /// </summary>
        public void UpdateCollection(List<BGCurrentReservedApp> reservedApps)
        {
            lock (collection)
            {
                foreach (BGCurrentReservedApp reservedApp in reservedApps)
                {
                    if (!collection.Any(r => r.BGCurrentReservedAppID == reservedApp.BGCurrentReservedAppID))
                        collection.Add(reservedApp);
                }
            }
        }

        /// <summary>
        /// Timer callback (state is not used): releases the registered holds that have expired and
        /// keeps the others for a later run.
        /// </summary>
        public void RemoveReservedApps(object state)
        {
            List<BGCurrentReservedApp> expired;
            lock (collection)
            {
                expired = collection.Where(r => r.Expiry <= DateTime.Now).ToList();
                collection.RemoveAll(r => expired.Contains(r));
            }

            // An exception on a timer thread would end the application; holds left by a failed
            // run are swept at the next start (RemoveAllReservedApps).
            try
            {
                if (expired.Count > 0)
                    RemoveReservedApps(expired);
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
