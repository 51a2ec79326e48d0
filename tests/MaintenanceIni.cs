using System;
using System.IO;

namespace BookingGateway.Tests
{
    /// <summary>
    /// The maintenance service's PBGSQLConfig.ini for a test, in a folder of its own that SHGetSpecialFolderPath answers
    /// (the environment variable ProgramData, read by the stand-in stubs/Shell32), at the path the service builds
    /// (folder + "\PBGSQLConfig.ini", the folder's file under MONO_IOMAP). Disposing deletes it.
    /// </summary>
    public sealed class MaintenanceIni : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "maintenance-" + Guid.NewGuid().ToString("N"));

        public static MaintenanceIni Write(params string[] lines)
        {
            var ini = new MaintenanceIni();
            string folder = Path.Combine(ini.dir, "ProgramData");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(folder + "\\PBGSQLConfig.ini", lines);
            Environment.SetEnvironmentVariable("ProgramData", folder);
            return ini;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }
    }
}
