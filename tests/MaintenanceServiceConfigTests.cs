using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace BookingGateway.Tests
{
    // The maintenance service reads one SQL Server connection per section of its ini file.
    public class MaintenanceServiceConfigTests
    {
        [Fact]
        public void TryLoadConnections_TakesTheDefaultSection_OrWithMssqltier1EveryOtherSection()
        {
            List<SqlConnectionStringBuilder> servers;
            // The line before any section is ignored. When [default] is present, the other
            // sections are not read.
            using (MaintenanceIni.Write("server=ignored", "[default]", "server=db0", "[Clinic0]", "server=other"))
                Assert.True(new SqlMaintenanceService().TryLoadConnections(out servers));
            Assert.Equal(new[] { "db0" }, servers.Select(s => s.DataSource));

            // Under [mssqltier1] every other section is one server. A repeated key keeps its first
            // value (db1, not db2), a value splits only at its first '=', and a section without
            // server gets PBGDCServer.
            using (MaintenanceIni.Write("[mssqltier1]", "[Clinic1]", "server=db1", "server=db2", "password=a=b", "", "[Clinic2]", "database=FD"))
                Assert.True(new SqlMaintenanceService().TryLoadConnections(out servers));
            Assert.Equal(new[] { "db1", "PBGDCServer" }, servers.Select(s => s.DataSource));
            Assert.Equal("a=b", servers[0].Password);
            Assert.Equal("FD", servers[1].InitialCatalog);

            // A repeated [default] header makes loading fail.
            using (MaintenanceIni.Write("[default]", "server=db0", "[default]"))
                Assert.False(new SqlMaintenanceService().TryLoadConnections(out servers));
        }

        [Fact]
        public void BuildConnectionString_TakesGivenValuesAndDefaultsTheRest()
        {
            // integratedSecurity is not carried over: the builder keeps SQL login with user sa.
            var builder = new SqlMaintenanceService().BuildConnectionString(new Dictionary<string, string> { { "server", "127.0.0.1,1433" }, { "integratedSecurity", "yes" } });

            Assert.Equal("127.0.0.1,1433", builder.DataSource);
            Assert.False(builder.IntegratedSecurity);
            Assert.Equal("sa", builder.UserID);
        }
    }
}
