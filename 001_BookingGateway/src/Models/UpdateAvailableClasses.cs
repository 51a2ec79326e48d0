namespace BookingGateway.Models
{
    /// <summary>
    /// Plain holder for the filter values used to narrow the list of classes on offer; it does no
    /// checking, so the date range, time window, day flags and ID lists are taken as sent.
    /// </summary>
    public class UpdateAvailableClasses
    {
        private System.DateTime startDate;
        private System.DateTime endDate;
        private int startTime;
        private int endTime;
        /// <summary>
        /// Nothing here fixes the array length or which index is which day, so code that reads it
        /// must agree on both and cope with a null or short array.
        /// </summary>
        private bool[] daysOfTheWeek;

        /// <summary>
        /// Held as one string rather than a list, so any splitting or parsing of the IDs happens in
        /// the code that uses this model.
        /// </summary>
        private string locationIDs;

        private string classTypeIDs;

        public UpdateAvailableClasses()
        {
        }

        public System.DateTime StartDate 
        {
            get 
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public System.DateTime EndDate 
        {
            get 
            {
                return this.endDate;
            }
            set
            {
                this.endDate = value;
            }
        }

        public int StartTime 
        {
            get 
            {
                return this.startTime;
            }
            set
            {
                this.startTime = value;
            }
        }

        public int EndTime 
        {
            get 
            {
                return this.endTime;
            }
            set
            {
                this.endTime = value;
            }
        }

        public bool[] DaysOfTheWeek 
        {
            get 
            {
                return this.daysOfTheWeek;
            }
            set
            {
                this.daysOfTheWeek = value;
            }
        }

        public string LocationIDs 
        {
            get 
            {
                return this.locationIDs;
            }
            set
            {
                this.locationIDs = value;
            }
        }

        public string ClassTypeIDs 
        {
            get 
            {
                return this.classTypeIDs;
            }
            set
            {
                this.classTypeIDs = value;
            }
        }
    }
}
