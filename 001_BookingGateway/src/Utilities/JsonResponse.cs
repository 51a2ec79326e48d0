namespace BookingGateway.Utilities
{
    /// <summary>
    /// Reply of the JSON actions of the account pages: Status (1 success, 0 other, negative error)
    /// and the Messages to show.
    /// </summary>
    public class JsonResponse<T1, T2>
    {
        public JsonResponse(T1 status, T2 messages)
        {
            Status = status;
            Messages = messages;
        }

        public T1 Status { get; set; }
        public T2 Messages { get; set; }
    }
}
