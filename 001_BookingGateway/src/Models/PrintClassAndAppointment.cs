/*
 * Bundles a client's printable appointments and classes by building a PrintAppointment and a
 * PrintClasses from the same set of clients.
 */
using System.Collections.Generic;
using System.Web;
using BookingGateway.Utilities;
using BookingGateway.Models;

namespace BookingGateway.Models
{
    public class PrintClassAndAppointment
    {
        public PrintAppointment PrintAppointment;
        public PrintClasses PrintClasses;

        public PrintClassAndAppointment(List<LinkedAccount> LinkedAccounts)
        {
            // Collects every linked account's ClientID for the appointment query, while classes
            // are fetched from the accounts themselves.
            List<int> ClientIDs = new List<int>();
            foreach (LinkedAccount LinkedAccount in LinkedAccounts)
            {
                ClientIDs.Add(LinkedAccount.ClientID);
            }
            PrintAppointment = new PrintAppointment(ClientIDs, null);
            PrintClasses = new PrintClasses(LinkedAccounts);
        }

        public PrintClassAndAppointment(List<int> ClientIDs)
        {
            PrintAppointment = new PrintAppointment(ClientIDs, null);
            // Only the first ID feeds the class list; an empty list throws here, after
            // appointments were already fetched.
            PrintClasses = new PrintClasses(ClientIDs[0]);
        }
    }
}
