using System.ServiceProcess;

static class ServiceHost
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    static void Main()
    {
        // Runs the service under the Service Control Manager; this process is not meant to be
        // started as a plain console program.
        ServiceBase.Run(new ServiceBase[] { new SqlMaintenanceService() });
    }
}
