using System.Collections.Generic;
using System.IO;
using Xunit;

namespace BookingGateway.Tests
{
    // The maintenance service reads one SQL Server connection per section of its ini file.
    public class MaintenanceServiceConfigTests
    {
        [Fact]
        public void ParseConfigFile_KeepsSectionNamesFirstValuesAndEverythingAfterTheFirstEquals()
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "server=ignored", "[Clinic1]", "server=db1", "server=db2", "password=a=b", "", "[Clinic2]", "database=FD" });
            List<string> sections;
            var config = new SqlMaintenanceService().ParseConfigFile(path, out sections);
            File.Delete(path);

            Assert.Equal(new[] { "[Clinic1]", "[Clinic2]" }, sections);
            Assert.Equal("db1", config["[Clinic1]"]["server"]);
            Assert.Equal("a=b", config["[Clinic1]"]["password"]);
            Assert.Equal("FD", config["[Clinic2]"]["database"]);
        }

        [Fact]
        public void BuildConnectionString_TakesGivenValuesAndDefaultsTheRest()
        {
            var builder = new SqlMaintenanceService().BuildConnectionString(new Dictionary<string, string> { { "server", "127.0.0.1,1433" }, { "integratedSecurity", "yes" } });

            Assert.Equal("127.0.0.1,1433", builder.DataSource);
            Assert.False(builder.IntegratedSecurity);
            Assert.Equal("sa", builder.UserID);
        }
    }
}
