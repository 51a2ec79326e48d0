/*
 * Loads classes with their clients through ClientUtility.GetClasses, either for a single client ID
 * or for a list of linked accounts.
 */
using System.Collections.Generic;
using System.Web;
using BookingGateway.Utilities;
using BookingGateway.Models;

namespace BookingGateway.Models
{
    public class PrintClasses
    {
        public List<ClassWithClient> Classes { get; set; }
        public string ClientName { get; set; }

        /// <summary>
        /// Leaves Classes null until a caller assigns it.
        /// </summary>
        public PrintClasses()
        {
        }

        public PrintClasses(int ClientID)
        {
            ClientUtility UT = new ClientUtility();
            Classes = UT.GetClasses(ClientID);
        }

        public PrintClasses(List<LinkedAccount> Clients)
        {
            ClientUtility UT = new ClientUtility();
            Classes = UT.GetClasses(Clients);
        }
    }
}
