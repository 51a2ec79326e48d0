/*
 * Builds the class-search model. The constructor sets date limits, chooses the locations to offer,
 * builds a readable list of the chosen class types, and then runs the search through
 * ClinicUtility.GetAvailableClasses. The DateTimeOptions passed in is stored by reference and
 * changed in place, so the caller's object gets the seven open days and the months-in-advance
 * value too. The search also yields a request id through a ref argument, and that id is kept in
 * BGAppRequestID. SelectedClasses is not touched by the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BookingGateway.Utilities;

namespace BookingGateway.Models
{
    public class AvailableClasses
    {
        public AvailableClasses()
        {
        }

        public AvailableClasses(Config SessionObj, DateTimeOptions DTO, int? ClientID)
        {
            ClinicUtility CU = new ClinicUtility();
            DateTimeOptions = DTO;
            // Seven flags, one per weekday, all open, so no day is excluded for classes.
            DateTimeOptions.ClinicAvailableDays = new bool[] { true, true, true, true, true, true, true };
            DateTimeOptions.MonthsInAdvance = CU.GetAppointmentMonthsInAdvance();
            // Passes true when there is no client id and false when there is one, along with the
            // id itself.
            Locations = CU.GetLocationsForClasses(ClientID.HasValue ? false : true, ClientID);
            if (SessionObj.LocationParam != null)
            {
                // Keeps only the locations whose Name is contained in the session's LocationParam.
                Locations = Locations.Where(x => SessionObj.LocationParam.Contains(x.Name)).ToList();
                // If the filter removes every location, the full list is loaded again, so an
                // unmatched parameter never leaves the page with no locations.
                if (Locations.Count() == 0)
                {
                    Locations = CU.GetLocationsForClasses(ClientID.HasValue ? false : true, ClientID);
                }
            }
            ClassTypeIDs = DTO.SelectedClassTypes;
            // SelectedClassTypes must be non-null here, since Split is called on it.
            string[] ClassTypeIDsArray = ClassTypeIDs.Split(',');
            int ClassTypeID;
            for (int i = 0; i < ClassTypeIDsArray.Length; i++)
            {
                // An entry that does not parse becomes 0. For example, "2, 5" yields the names for
                // 2 and 5 joined as "name2, name5", while "2,x" looks up 2 and 0. Trim allows
                // spaces after the commas.
                ClassTypeID = int.TryParse(ClassTypeIDsArray[i].Trim(), out ClassTypeID) ? ClassTypeID : 0;
                if (i > 0)
                {
                    ClassTypeName += ", ";
                }
                ClassTypeName += CU.GetClassTypeName(ClassTypeID);
            }
            // Unset start or end dates become default(DateTime) through GetValueOrDefault rather
            // than staying null.
            UpdateAvailableClasses UpdateAvailableClasses = new UpdateAvailableClasses() { ClassTypeIDs = DTO.SelectedClassTypes, DaysOfTheWeek = DTO.Days, EndDate = DTO.EndDate.GetValueOrDefault(), StartDate = DTO.StartDate.GetValueOrDefault(), StartTime = DTO.StartTime, EndTime = DTO.EndTime, LocationIDs = DTO.SelectedLocations };
            int BGAppRequestID = 0;
            // The search fills BGAppRequestID through ref; the local starts at 0 and keeps that
            // value if the call leaves it unchanged.
            AvailableClassesList = new ClinicUtility().GetAvailableClasses(UpdateAvailableClasses, ClientID, ref BGAppRequestID);            
            this.BGAppRequestID = BGAppRequestID;
        }

        private DateTimeOptions _DateTimeOptions;
        public DateTimeOptions DateTimeOptions
        {
            get { return _DateTimeOptions; }
            set { _DateTimeOptions = value; }
        }

        private List<LocationDisplay> _Locations;
        public List<LocationDisplay> Locations
        {
            get { return _Locations; }
            set { _Locations = value; }
        }

        private string _ClassTypeName;
        public string ClassTypeName
        {
            get { return _ClassTypeName; }
            set { _ClassTypeName = value; }
        }
        
        private string _ClassTypeIDs;
        public string ClassTypeIDs
        {
            get { return _ClassTypeIDs; }
            set { _ClassTypeIDs = value; }
        }

        private List<AvailableClass> _AvailableClassesList;
        public List<AvailableClass> AvailableClassesList
        {
            get { return _AvailableClassesList; }
            set { _AvailableClassesList = value; }
        }

        private int _BGAppRequestID;
        public int BGAppRequestID
        {
            get { return _BGAppRequestID; }
            set { _BGAppRequestID = value; }
        }
        
        /// <summary>
        /// Not set in the constructor; it stays null until assigned elsewhere.
        /// </summary>
        private string _SelectedClasses;
        public string SelectedClasses
        {
            get { return _SelectedClasses; }
            set { _SelectedClasses = value; }
        }
    }
}
