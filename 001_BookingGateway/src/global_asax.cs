namespace ASP
{
    // The application class the compiled views cast Context.ApplicationInstance to; ASP.NET would
    // generate it from Global.asax, whose Inherits is BookingGateway.MvcApplication.
    public class global_asax : BookingGateway.MvcApplication
    {
    }
}
