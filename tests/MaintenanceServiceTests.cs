using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Xunit;

namespace BookingGateway.Tests
{
    // The maintenance service started as its service start does (it waits two minutes or so before it reads its ini),
    // against the clinic database behind the SQL Server stand-in.
    public class MaintenanceServiceTests
    {
        private static SqlCommand Command(SqlConnection connection, SqlTransaction transaction, string sql, object value)
        {
            // No timeout, so the blocked update waits for as long as the service takes to kill the
            // blocker.
            var command = new SqlCommand(sql, connection, transaction) { CommandTimeout = 0 };
            command.Parameters.AddWithValue("@p0", value);
            return command;
        }

        [Fact]
        public void Start_SkipsSetUpOnASetUpServer_ThenKillsTheSessionThatBlocksAnother()
        {
            // The backup procedure is created if it is absent, so the server counts as set up. The
            // procedure count taken next shows later that Start added nothing.
            if ((int)Db.Scalar("select count(*) from sys.procedures where name = @p0", "usp_PBGSQLBackup") == 0)
                Db.Execute("create procedure usp_PBGSQLBackup as select 1");
            int procedures = (int)Db.Scalar("select count(*) from sys.procedures");
            // Server time rather than local time, so it compares with the StartTime the server
            // writes into BlockingMon.
            var start = (DateTime)Db.Scalar("select getdate()");
            int professionId = Clinic.Profession("Blocked " + Guid.NewGuid().ToString("N"));
            var db = new SqlConnectionStringBuilder(Db.ConnectionString);

            using (MaintenanceIni.Write("[default]", "server=" + db.DataSource, "database=" + db.InitialCatalog, "UserID=" + db.UserID, "password=" + db.Password))
            using (var blocking = new SqlConnection(Db.ConnectionString))
            using (var blocked = new SqlConnection(Db.ConnectionString))
            {
                blocking.Open();
                blocked.Open();
                // The session IDs are kept to find this block's row in BlockingMon.
                int blockingSpid = Convert.ToInt32(new SqlCommand("select @@SPID", blocking).ExecuteScalar());
                int blockedSpid = Convert.ToInt32(new SqlCommand("select @@SPID", blocked).ExecuteScalar());
                var transaction = blocking.BeginTransaction();
                // The open transaction keeps the row locked, so the second connection's update of
                // the same row has to wait.
                Command(blocking, transaction, "update tblProfession set Rank = 1 where ProfessionID = @p0", professionId).ExecuteNonQuery();
                // The update runs on another thread because ExecuteNonQuery returns only once the
                // lock is released.
                var waiting = Task.Run(() => Command(blocked, null, "update tblProfession set Rank = 2 where ProfessionID = @p0", professionId).ExecuteNonQuery());

                var service = new SqlMaintenanceService();
                service.StartManually();
                // Five minutes covers the service's wait before it reads its ini, plus the time it
                // takes to see the block and kill it.
                bool ended = waiting.Wait(TimeSpan.FromMinutes(5));
                service.Stop();

                Assert.True(ended);
                // Rank 2 shows that the blocked update went through once the blocker was killed.
                Assert.Equal(2, (int)Db.Scalar("select Rank from tblProfession where ProfessionID = @p0", professionId));
                Assert.Equal(1, (int)Db.Scalar("select count(*) from BlockingMon where BlockingSPID = @p0 and BlockedSPID = @p1 and KillSPID = @p0 and row_number = 1 and StartTime >= @p2",
                    blockingSpid, blockedSpid, start));
                // The killed session's connection fails on any further command.
                Assert.Throws<SqlException>(() => new SqlCommand("select 1", blocking, transaction).ExecuteScalar());
                Assert.Equal(procedures, (int)Db.Scalar("select count(*) from sys.procedures"));
            }
        }
    }
}
