using Xunit;

namespace BookingGateway.Tests
{
    // The EF4 model loads under Mono and reads the clinic database: the FrontDesk version window rule.
    public class ModelTests
    {
        private static bool IsCorrectVersion()
        {
            return (bool)Site.Host.Call("BookingGateway.Utilities.ClinicUtility", "IsCorrectVersion");
        }

        [Fact]
        public void IsCorrectVersion_AcceptsFrontDeskVersionsInsideTheWindowOnly()
        {
            // The installed version is read first and put back in finally, so the row is left as
            // it was found.
            string installed = (string)Db.Scalar("SELECT EXEVersion FROM SystemData");
            try
            {
                // 20.0.5 lies inside the window, 20.0.6 just above it and 19.0.1 below it.
                Db.Execute("UPDATE SystemData SET EXEVersion = @p0", "20.0.5");
                Assert.True(IsCorrectVersion());
                Db.Execute("UPDATE SystemData SET EXEVersion = @p0", "20.0.6");
                Assert.False(IsCorrectVersion());
                Db.Execute("UPDATE SystemData SET EXEVersion = @p0", "19.0.1");
                Assert.False(IsCorrectVersion());
            }
            finally
            {
                Db.Execute("UPDATE SystemData SET EXEVersion = @p0", installed);
            }
        }

        [Fact]
        public void IsCorrectVersion_WithoutAWindowForThisSiteStoresTheDefaultOne()
        {
            // With this site's window row removed, IsCorrectVersion has to write the default row
            // back. It must still pass and leave exactly one row.
            Db.Execute("DELETE FROM BookingGatewayVersion WHERE BGVersion = @p0", "7.0.0");

            Assert.True(IsCorrectVersion());
            Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM BookingGatewayVersion WHERE BGVersion = @p0", "7.0.0"));
        }
    }
}
