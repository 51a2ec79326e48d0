using System.Collections.Generic;
using BookingGateway.Utilities;

namespace BookingGateway.Models
{
    /// <summary>
    /// The accounts linked to a client, with their link status, for the My Linked Clients page.
    /// </summary>
    public class MyLinkedClients
    {
        public MyLinkedClients(int ClientID)
        {
            LinkedAccounts = new ClientUtility().GetLinkedAccountsForDisplay(ClientID);
        }

        public List<LinkedAccountDisplay> LinkedAccounts { get; set; }
    }
}
