/*
 * Serves the booking screens with appointment types, class types, locations and clinic-wide
 * settings, mostly through the shared frontDesk context. Class booking takes two calls:
 * GetAvailableClasses saves a request record and returns its ID through the ref parameter, and
 * BookSelectedClasses uses that ID to add selected group appointments and then run BGAddToGroup.
 * Reserved appointments are cleared either by one-shot timers or straight away by ID. The timers
 * stay in a static set, shared by all instances and guarded by a lock, until their callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Threading;
using BookingGateway.Models;
using System.Net.Mail;

namespace BookingGateway.Utilities
{
    public partial class ClinicUtility
    {
        
        //*********
        //Appointments
        //*********
        public List<AppTypeOptionGuest> GetGuestBookingAppTypesByPractitioner(List<GuestBookingPractitioner> Pracs)
        {
            // Merges the types offered by each practitioner into one list per AppTypeID, widening
            // the fee range: MinFee keeps the lowest value and MaxFee the highest, and a null from
            // any later practitioner sets the merged fee to null for good. For example, MinFee
            // values 30, 20, null give 30, then 20, then null.
            List<AppTypeOptionGuest> ReturnList = new List<AppTypeOptionGuest>();
            List<AppTypeOptionGuest> tmpAppTypes;
            foreach (GuestBookingPractitioner prac in Pracs)
            {
                tmpAppTypes = frontDesk.BGGetGuestAppTypesForPractitioner(prac.PractitionerID).ToList();
                foreach (AppTypeOptionGuest AppType in tmpAppTypes)
                {
                    // The first practitioner offering a type supplies the object that is stored,
                    // so later merges change that object in place.
                    if (!ReturnList.Any(appval => appval.AppTypeID == AppType.AppTypeID))
                    {
                        ReturnList.Add(AppType);
                    }
                    else
                    {
                        AppTypeOptionGuest appType = ReturnList.First(appval => appval.AppTypeID == AppType.AppTypeID);
                        // Min Fee
                        if (AppType.MinFee != null && appType.MinFee != null && (AppType.MinFee < appType.MinFee || appType.MinFee == null))
                        {
                            appType.MinFee = AppType.MinFee;
                        }
                        else if (AppType.MinFee == null)
                            appType.MinFee = null;                            
                        // Max Fee
                        if (AppType.MaxFee != null && appType.MaxFee != null && (AppType.MaxFee > appType.MaxFee || appType.MaxFee == null))
                        {
                            appType.MaxFee = AppType.MaxFee;
                        }
                        else if (AppType.MaxFee == null)
                            appType.MaxFee = null;                        
                    }
                }
            }
            return ReturnList;
        }

        /// <summary>
        /// Fetches every type for the practitioner and client, then keeps only those of the given
        /// profession in memory.
        /// </summary>
        public List<AppTypeOption> GetAppTypesByPractitioner(int PracID, int ClientID, int ProfessionID)
        {
            List<AppTypeOption> lAppTypes = frontDesk.BGGetAppTypesForPractitioner(PracID, ClientID).ToList();
            List<AppTypeOption> lFilteredAppTypes = lAppTypes.Where(x => x.ProfessionID == ProfessionID).ToList();
            return lFilteredAppTypes;
        }

        public List<AppTypeOption> GetAppTypesByProfession(int ProfessionID, int ClientID)
        {
            return frontDesk.BGGetAppTypesForProfession(ProfessionID, ClientID).ToList();
        }

        // The timers not yet fired: a timer that nothing references may be collected before it fires.
        private static readonly HashSet<Timer> PendingRemovalTimers = new HashSet<Timer>();

        /// <summary>
        /// Start a timer to get rid of timed-out reserved appointments.
        /// </summary>
        public void ReservedAppRemovalTimer()
        {
            ReservedAppRemover sProcsClass = new ReservedAppRemover();

            Timer timer = null;
            // Timer is set to null first so the lambda can capture the variable it is being
            // assigned to. The due time is 2 minutes 5 seconds and a period of -1 ms means no
            // repeat, so the callback runs once and then drops the timer from the set.
            timer = new Timer(state => { sProcsClass.RemoveReservedApps(state); lock (PendingRemovalTimers) PendingRemovalTimers.Remove(timer); },
                    null, new TimeSpan(0, 0, 2, 5), TimeSpan.FromMilliseconds(-1));
            // Adding under the same lock the callback uses keeps the timer referenced until it
            // fires.
            lock (PendingRemovalTimers) PendingRemovalTimers.Add(timer);
        }

        public void ReservedGuestAppRemovalTimer()
        {
            ReservedAppRemover sProcsClass = new ReservedAppRemover();

            Timer timer = null;
            timer = new Timer(state => { sProcsClass.RemoveReservedApps(state); lock (PendingRemovalTimers) PendingRemovalTimers.Remove(timer); },
                   null, new TimeSpan(0, 0, 10, 5), TimeSpan.FromMilliseconds(-1));
            lock (PendingRemovalTimers) PendingRemovalTimers.Add(timer);
        }
        /// <summary>
        /// Removes reserved appointment using IDs. Used for class appointment failures.
        /// </summary>
        public void RemoveReservedAppsByID(int[] AppIDs)
        {
            // Any failure, whether in the query or the removal, is swallowed and the caller gets
            // no signal.
            try
            {
                List<BGCurrentReservedApp> Reserved = null;
                using (FrontDeskEntities Context = new FrontDeskEntities(Connection.GetConnectionString()))
                {
                    // The rows are loaded with ToList inside the using block, because the context
                    // is disposed before they are passed on.
                    Reserved = Context.BGCurrentReservedApps.Where(x => AppIDs.Contains(x.ReservedAppID)).ToList();
                }
                // No matching IDs means nothing is removed.
                if (Reserved != null && Reserved.Count > 0)
                {
                    ReservedAppRemover sProcsClass = new ReservedAppRemover();
                    sProcsClass.RemoveReservedApps(Reserved);
                }
            }
            catch (Exception)
            { }
        }
        public string CheckOngoingCareForProfession(int ProfessionID)
        {
            string returnText = string.Empty;
            var query = frontDesk.Professions.FirstOrDefault(x => x.ProfessionID == ProfessionID);
            // Text is returned only when the profession asks whether the condition changed; an
            // unknown profession, or a null text, gives an empty string.
            if (query != null && query.AskConditionChanged)
            {
                returnText = query.ConditionChangedText ?? string.Empty;
            }

            return returnText;
        }

        public string GetOngoingCareFailMessageForProfession(int ProfessionID)
        {
            string returnText = string.Empty;
            var query = frontDesk.Professions.FirstOrDefault(x => x.ProfessionID == ProfessionID);
            if (query != null && query.AskConditionChanged)
            {
                // Unlike CheckOngoingCareForProfession, a null fail text is returned as null, not
                // as an empty string.
                returnText = query.ConditionChangedFailText;
            }

            return returnText;
        }
        //*********
        //End Appointments
        //*********
        //*********
        //Classes
        //*********
        public List<ClassTypeForDisplay> GetClassTypesForClient(int ClientID)
        {
            return frontDesk.GetClassTypesForClient(ClientID).Select(x => new ClassTypeForDisplay(x)).ToList();
        }
        public List<ClassTypeForDisplay> GetGuestBookingClassTypes()
        {
            // A null client ID stands for the guest listing.
            return frontDesk.GetClassTypesForClient(null).Select(x => new ClassTypeForDisplay(x)).ToList();
        }
        public string GetClassTypeName(int ClassTypeID)
        {
            // Single throws if no class type, or more than one, has this ID.
            return frontDesk.ClassTypes.Single(o => o.ClassTypeID == ClassTypeID).ClassDescription;
        }
        public List<LocationDisplay> GetLocationsForClasses(bool Guest, int? ClientID = null)
        {
            List<LocationDisplay> locationDisplays;
            if (Guest)
                locationDisplays = frontDesk.BGGetLocationsForClassesGuest().ToList();
            else
                locationDisplays = frontDesk.BGGetLocationsForClasses(ClientID).ToList();

            return locationDisplays;
        }

        public List<GetClassTypesForClient_Result> GetClassesForLocation(bool Guest, int? ClientID, int? LocationID)
        {
            List<GetClassTypesForClient_Result> classTypesForClient;
            if (Guest)
                classTypesForClient = GetClassTypesForClientAndLocation(null, LocationID).ToList();
            else
                classTypesForClient = GetClassTypesForClientAndLocation(ClientID, LocationID).ToList();
            return classTypesForClient;
        }

        public bool GetDisplayNoOfBookings()
        {
            // Reads the first BGSystemDatas row; First throws if that table is empty.
            return frontDesk.BGSystemDatas.Select(x => x.DisplayNoOfBookings).First();
        }

        public List<AvailableClass> GetAvailableClasses(UpdateAvailableClasses UAC, int? ClientID, ref int BGAppRequestID)
        {
            BGAppRequest AppRequest = new BGAppRequest
            {
                StartDate = UAC.StartDate,
                EndDate = UAC.EndDate,
                ClientID = ClientID
            };
            // Index i of DaysOfTheWeek maps to Day i + 1, so index 0 gives Day 1, and the array
            // must hold at least seven entries.
            for (int i = 0; i < 7; i++)
            {
                if (UAC.DaysOfTheWeek[i])
                    AppRequest.BGAppRequestDays.Add(new BGAppRequestDay
                    {
                        Day = (i + 1),
                        StartTime = DateTime.Today.AddMinutes(UAC.StartTime),
                        EndTime = ((UAC.EndTime >= 24 * 60) ? DateTime.Today.AddDays(1).AddSeconds(-1) : DateTime.Today.AddMinutes(UAC.EndTime))
                    });
            }

            // LocationIDs and ClassTypeIDs are comma-separated lists; int.Parse throws on an empty
            // or non-numeric entry, and IDs with no matching row are skipped without error.
            int[] LocationIDs = System.Array.ConvertAll(UAC.LocationIDs.Split(','), int.Parse);
            foreach (PhysicalLocation pl in frontDesk.PhysicalLocations.Where(x => LocationIDs.Contains(x.PhysicalLocationID)))
            {
                AppRequest.PhysicalLocations.Add(pl);
            }
            int[] ClassIDs = System.Array.ConvertAll(UAC.ClassTypeIDs.Split(','), int.Parse);
            foreach (ClassType ClassType in frontDesk.ClassTypes.Where(x => ClassIDs.Contains(x.ClassTypeID)))
            {
                AppRequest.ClassTypes.Add(ClassType);
            }
            frontDesk.BGAppRequests.AddObject(AppRequest);
            // Saving first gives the request its store-generated ID, which BGGetGroupAppointments
            // needs and which the caller keeps for BookSelectedClasses.
            frontDesk.SaveChanges();

            BGAppRequestID = AppRequest.BGAppRequestID;
            return frontDesk.BGGetGroupAppointments(AppRequest.BGAppRequestID).Select(x => new AvailableClass(x)).ToList();
        }

        public List<AvailableClass> BookSelectedClasses(int BGAppRequestID, string SelectedClassIDs)
        {
            int[] ClassIDs = System.Array.ConvertAll(SelectedClassIDs.Split(','), int.Parse);
            // Single throws if no saved request has this ID.
            BGAppRequest AppRequest = frontDesk.BGAppRequests.Single(x => x.BGAppRequestID == BGAppRequestID);
            foreach (int GroupAppID in ClassIDs)
            {
                //Run stored proc and see if any appointments are still available before adding to request GroupApps.
                List<AvailableClass> AvailableClasses = frontDesk.BGGetGroupAppointments(BGAppRequestID).Select(x => new AvailableClass(x)).ToList();
                                
                // A selected ID that no longer shows up as available is skipped silently, so the
                // result may hold fewer classes than were chosen.
                if (AvailableClasses.Any(x => x.GroupAppID == GroupAppID))
                {
                    AppRequest.BGAppRequestGroupApps.Add(new BGAppRequestGroupApp { GroupAppID = GroupAppID });
                }
                // Changes are saved once per selected ID, including passes where nothing was
                // added.
                frontDesk.SaveChanges();
            }

            return frontDesk.BGAddToGroup(BGAppRequestID).Select(x => new AvailableClass(x)).ToList();
        }
        public bool CheckDefaultToMyClasses()
        {
            return frontDesk.BGSystemDatas.Select(x => x.DefaultToMyClasses).First();
        }
        public bool[] ClinicWideEnabledSections()
        {
            // The array always has two entries: index 0 tells whether appointments are enabled and
            // index 1 whether classes are.
            return frontDesk.BGSystemDatas.Select(x => new List<bool> { x.EnableAppointmentsSection, x.EnableClassesSection }).First().ToArray();
        }
        //*********
        //End Classes
        //*********

        /// <summary>
        /// Gets an AppType by ID
        /// </summary>
        public AppType GetAppTypeByID(int ID)
        {
            // Returns null when no type has this ID.
            AppType appType = frontDesk.AppTypes.FirstOrDefault(o => o.AppTypeID == ID);
            return appType;
        }
    }
}
