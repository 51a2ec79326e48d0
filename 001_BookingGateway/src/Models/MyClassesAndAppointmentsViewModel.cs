using System.Collections.Generic;
using BookingGateway.Utilities;

namespace BookingGateway.Models
{
    /// <summary>
    /// The signed-in client's future appointments and class bookings, for one client or for every
    /// linked account.
    /// </summary>
    public class MyClassesAndAppointmentsViewModel
    {
        /// <summary>
        /// Both lists are read in the constructor, so the view shows the database as it stood when
        /// the model was built.
        /// </summary>
        public MyClassesAndAppointmentsViewModel(List<LinkedAccount> LinkedAccounts)
        {
            ClientUtility cu = new ClientUtility();
            // The same linked accounts feed both queries, so appointments and classes cover the
            // same clients.
            MyAppointmentsViewModel = new MyAppointmentsViewModel { Appointments = cu.GetAppointments(LinkedAccounts) };
            MyClassesViewModel = new MyClassesViewModel { Classes = cu.GetClasses(LinkedAccounts) };
        }

        /// <summary>
        /// Only this client's own bookings are read, with no linked accounts.
        /// </summary>
        public MyClassesAndAppointmentsViewModel(int ClientID)
        {
            ClientUtility cu = new ClientUtility();
            MyAppointmentsViewModel = new MyAppointmentsViewModel { Appointments = cu.GetAppointments(ClientID) };
            MyClassesViewModel = new MyClassesViewModel { Classes = cu.GetClasses(ClientID) };
        }

        public MyAppointmentsViewModel MyAppointmentsViewModel { get; set; }
        public MyClassesViewModel MyClassesViewModel { get; set; }
    }

    public class MyAppointmentsViewModel
    {
        public List<ReschedulableAppointment> Appointments { get; set; }
    }

    public class MyClassesViewModel
    {
        public List<ClassWithClient> Classes { get; set; }
    }
}
