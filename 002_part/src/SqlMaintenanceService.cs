using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Linq;
using System.ServiceProcess;
using System.Timers;

/// <summary>
/// Windows service that installs maintenance scripts once on each configured server, then on a
/// timer records blocking sessions and kills the ones found since the last run.
/// </summary>
public sealed class SqlMaintenanceService : ServiceBase
{
    private System.ComponentModel.IContainer components;

    [DllImport("shell32.dll")]
    static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] char[] psrPath, int nFolder, bool fCreate);
    System.Timers.Timer timer;
    Thread StartThread;
    bool bStopService = false;

    List<SqlConnectionStringBuilder> lstSqlConStrBuilder = null;

    /// <summary>
    /// Starts at 3 so the first tick goes past 2 and resets the cycle; after that, every third tick
    /// does the kill pass.
    /// </summary>
    int TimeCounter = 3;

    /// <summary>
    /// Alternates between passes: true reads BlockingMon rows with row_number 1 and moves the full
    /// timestamp forward, false reads row_number 2 and moves the diff timestamp forward.
    /// </summary>
    bool bCleanup = true;

    /// <summary>
    /// Lower bounds for StartTime in the kill query, one for each kind of pass.
    /// </summary>
    DateTime dtLastCYVERAFullBackup = new DateTime();
    DateTime dtLastCYVERADiffBackup = new DateTime();


    string spRemoveOldBackup = @"
                Declare @name VARCHAR(50) -- database name
                Declare @path VARCHAR(256) -- path for backup files
                Declare @fileName VARCHAR(256) -- filename for backup
                Declare @fileDate VARCHAR(20) -- used for file name

                SET @path = 'C:\Backup\MSSQL\'
                SELECT @fileDate = CONVERT(VARCHAR(20),GETDATE(),112)
                DECLARE db_cursor CURSOR READ_ONLY FOR
                SELECT name FROM master.dbo.sysdatabases 
                WHERE name NOT IN ('master','model','msdb','tempdb') 
                OPEN db_cursor
                FETCH NEXT FROM db_cursor INTO @name
                WHILE @@FETCH_STATUS = 0
                BEGIN
                   SET @fileName = @path + @name + '_' + @fileDate + '.BAK'
                   exec master..xp_delete_file 0,@path,N'BAK',@fileName,1
                   FETCH NEXT FROM db_cursor INTO @name
                END
                CLOSE db_cursor
                DEALLOCATE db_cursor
                ";

    string spTempDBPhy = @"
                use tempdb
                DECLARE @FileName varchar(128)
                SELECT  @FileName = CASE WHEN DB_ID() = 2 THEN 'templog' ELSE name END
                FROM    dbo.sysfiles
                WHERE   (64 & status) = 0

                    DBCC shrinkfile (@FileName, TRUNCATEONLY)
                ";

    string spCYVERABackupFull = @"
                CREATE procedure usp_PBGSQLBackup
                @dbname	varchar(128)= null
                as
                 DECLARE @NAME VARCHAR(50) -- database name
                DECLARE @PATH VARCHAR(256) -- path for backup files
                DECLARE @FILENAME VARCHAR(256) -- filename for backup
                DECLARE @FILEDATE VARCHAR(20)
                SET @PATH = 'C:\Backup\MSSQL\'
                SELECT @FILEDATE = CONVERT(VARCHAR(20),GETDATE(),112)
                SET @FILENAME = @PATH + @dbname + '_' + @FILEDATE + '.BAK'
                exec master.dbo.sp_BackupDatabases 
                @databases = @dbname, 
                @backuptype = 'F',
                @backupLocation = @FILENAME

                ";

    string spCYVERABackupDiff = @"
                CREATE procedure usp_PBGSQLBackupDiff
                @dbname	varchar(128)= null
                as
                 DECLARE @NAME VARCHAR(50) -- database name
                DECLARE @PATH VARCHAR(256) -- path for backup files
                DECLARE @FILENAME VARCHAR(256) -- filename for backup
                DECLARE @FILEDATE VARCHAR(20)
                SET @PATH = 'C:\Backup\MSSQL\'
                SELECT @FILEDATE = CONVERT(VARCHAR(20),GETDATE(),112)
                SET @FILENAME = @PATH + @dbname + '_' + @FILEDATE + '_D' + '.BAK'
                BACKUP DATABASE @dbname TO DISK = @FILENAME 
                WITH INIT , NOUNLOAD , DIFFERENTIAL , NOSKIP , STATS = 10, NOFORMAT

                ";

    string spAdditionalScript1 = @"";

    string spAdditionalScript2 = @"";

    public SqlMaintenanceService()
    {
        InitializeComponent();
    }

    #region Service Structure Methods

    protected override void OnStart(string[] args)
    {
        // Start-up work runs on a background thread so that OnStart returns at once; the
        // connection wait below can take minutes.
        StartThread = new Thread(MS_THREAD_START);
        StartThread.Name = "BelmeRel";
        StartThread.IsBackground = true;
        StartThread.Start();
    }

    protected override void OnStop()
    {
        bStopService = true;
        if (timer != null)
        {
            this.timer.Stop();
        }
    }

    protected override void OnShutdown()
    {
        bStopService = true;
        timer.Stop();
    }

    #endregion


    #region Thread Entry

    void MS_THREAD_START()
    {
        // Each attempt first sleeps 2:00 to 2:59, and a failed one waits another 3 minutes, so
        // attempts are about 5 to 6 minutes apart.
        while (!WaitAndLoadConnections())
        {
            Thread.Sleep(new TimeSpan(0, 3, 0));
        }

        if (!bStopService)
        {
            foreach (SqlConnectionStringBuilder sqlConStr in lstSqlConStrBuilder)
            {
                using (SqlConnection dbcon = new SqlConnection(sqlConStr.ToString()))
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter())
                    {
                        try
                        {
                            dbcon.Open();
                            DataSet dataSet = new DataSet();
                            // The presence of usp_PBGSQLBackup marks a server as already set up;
                            // if it exists, none of the scripts below run again.
                            adapter.SelectCommand = new SqlCommand(@"select count(*) from sys.procedures where name ='usp_PBGSQLBackup'", dbcon);
                            adapter.SelectCommand.CommandType = CommandType.Text;
                            adapter.Fill(dataSet);
                            if (!Convert.ToBoolean(dataSet.Tables[0].Rows[0][0]))
                            {

                                using (SqlCommand command = new SqlCommand(spRemoveOldBackup, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }

                                using (SqlCommand command = new SqlCommand(spTempDBPhy, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }
                                dbcon.ChangeDatabase(sqlConStr.InitialCatalog);

                                using (SqlCommand command = new SqlCommand(spCYVERABackupFull, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }

                                using (SqlCommand command = new SqlCommand(spCYVERABackupDiff, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }

                                if (!string.IsNullOrEmpty(spAdditionalScript1))
                                using (SqlCommand command = new SqlCommand(spAdditionalScript1, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }

                                if (!string.IsNullOrEmpty(spAdditionalScript2))
                                using (SqlCommand command = new SqlCommand(spAdditionalScript2, dbcon))
                                {
                                    command.CommandType = CommandType.Text;
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while setting up any server stops the whole service.
                            Stop();
                        }
                    }
                }
            }

            // Both lower bounds start from the agent job time on the first configured server only.
            dtLastCYVERAFullBackup = dtLastCYVERADiffBackup = ReadLastRunTime(lstSqlConStrBuilder[0].ToString());
            // ControlTimeMinute is given in minutes; for example, 5 gives 300000 ms.
            timer = new System.Timers.Timer(double.Parse(ConfigurationManager.AppSettings["ControlTimeMinute"]) * 60 * 1000);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(this.MS_THREAD_INTERVAL);
            timer.AutoReset = true;
            timer.Start();
        }
    }

    void MS_THREAD_INTERVAL(object sender, ElapsedEventArgs e)
    {
        Stopwatch sw = Stopwatch.StartNew();
        DateTime dt_cur = DateTime.Now;
        DateTime last_backup_date = DateTime.MinValue;
        try
        {
            // The timer is stopped for the length of the pass so that ticks cannot overlap; the
            // finally block starts it again.
            timer.Stop();
            TimeCounter = TimeCounter + 1;
            if (TimeCounter == 3)
            {

                // On a kill tick the upper stamp comes from the agent job status; on other ticks
                // dt_cur is still the local clock, but it is only stored on reset ticks.
                dt_cur = ReadLastRunTime(lstSqlConStrBuilder[0].ToString());
                if (bCleanup)
                {
                    last_backup_date = dtLastCYVERAFullBackup;
                }
                else
                {
                    last_backup_date = dtLastCYVERADiffBackup;
                }
            }


            foreach (SqlConnectionStringBuilder sqlConStr in lstSqlConStrBuilder)
            {
                using (SqlConnection dbcon = new SqlConnection(sqlConStr.ToString()))
                {
                    dbcon.Open();

                    // Blocking capture runs on every tick and on every server; a failure here
                    // skips the rest of the pass.
                    SqlCommand command1 = new SqlCommand("sp_CaptureBlocks", dbcon);
                    command1.CommandType = CommandType.StoredProcedure;
                    command1.ExecuteNonQuery();

                    if (TimeCounter == 3)
                    {


                        try
                        {

                            // Pauses before reading BlockingMon, after the capture has run.
                            Thread.Sleep(5000);

                            DataSet dataSet = new DataSet();
                            using (SqlDataAdapter adapter = new SqlDataAdapter())
                            {
                                adapter.SelectCommand = new SqlCommand(@"SELECT [TextData],[Duration],[Reads],[Writes],[CPU],[StartTime],[EndTime],[EventClass],[BlockingSPID]
                    ,[BlockedSPID],[BlockedLoginName],[BlockedHostName],[BlockedApplicationName],[BlockedSQLCommand],[BlockingLoginName],[BlockingHostName],
                    [BlockingApplicationName],[BlockingSQLCommand],[TransactionsCount],[SessionLoginName],[IsRowRefered],[LockRequestMode],[LockResourceType],[BlockMonitorRecId],[KillSPID]
                    FROM [dbo].[BlockingMon] where StartTime >= @StartTime " + (bCleanup ? "and row_number = 1" : "and row_number = 2"), dbcon);
                                adapter.SelectCommand.CommandType = CommandType.Text;
                                // On a kill tick this is the stored timestamp for the current pass
                                // type; otherwise it stays MinValue, but then it is not used.
                                adapter.SelectCommand.Parameters.Add(new SqlParameter("@StartTime", SqlDbType.DateTime)).Value = last_backup_date;
                                adapter.Fill(dataSet);
                            }
                            if (dataSet.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow row in dataSet.Tables[0].Rows)
                                {
                                    using (SqlCommand command2 = new SqlCommand("sp_KillSpid", dbcon))
                                    {
                                        command2.CommandType = CommandType.StoredProcedure;
                                        command2.Parameters.Add(new SqlParameter("@SPID", SqlDbType.Int)).Value = row["KillSPID"];
                                        command2.ExecuteNonQuery();

                                        // Each kill adds 10 s, so 6 rows take at least a minute of
                                        // this pass.
                                        Thread.Sleep(10000);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }
            }


        }
        catch (SqlException sqle)
        {
            // Only this exact message stops the service; every other error is ignored until the
            // next tick.
            if (sqle.Message == "Unable to validate license")
            {
                Stop();
            }
        }
        catch
        {
        }
        finally
        {
            // Reset tick: the next interval is shortened by how long this pass took. For example,
            // with 5 minutes and a 70 s pass it is 230000 ms, and it is never below 10 s.
            if (TimeCounter > 2)
            {
                double exectime = double.Parse(ConfigurationManager.AppSettings["ControlTimeMinute"]) * 60 * 1000 - sw.ElapsedMilliseconds;
                if (exectime < 10000)
                    exectime = 10000;

                timer.Interval = exectime;
                TimeCounter = 0;

                // Stores the new lower bound for the pass type just finished and switches to the
                // other type.
                if (bCleanup)
                {
                    dtLastCYVERAFullBackup = dt_cur;
                    bCleanup = false;
                }
                else
                {
                    dtLastCYVERADiffBackup = dt_cur;
                    bCleanup = true;
                }
            }
            else
            {
                timer.Interval = double.Parse(ConfigurationManager.AppSettings["ControlTimeMinute"]) * 60 * 1000;
            }
            sw.Stop();
            // The stop request is checked only here, so a running pass always finishes first.
            if (bStopService)
            {
                timer.Stop();
                Stop();
            }
            else
            {
                timer.Start();
            }
        }
    }

    #endregion

    #region Thread Methods

    public void StartManually()
    {
        OnStart(null);
    }

    /// <summary>
    /// The random delay of 0 to 59 s on top of 2 minutes spreads out start-ups that happen at the
    /// same time.
    /// </summary>
    public bool WaitAndLoadConnections()
    {
        Random rnd = new Random();
        int nRand = rnd.Next(0, 60);

        Thread.Sleep(new TimeSpan(0, 2, nRand));

        return TryLoadConnections(out lstSqlConStrBuilder);
    }

    /// <summary>
    /// Throws if the agent job status row is missing, because Rows[0] does not exist then.
    /// </summary>
    public DateTime ReadLastRunTime(string sqlConStr)
    {

        using (SqlConnection dbcon = new SqlConnection(sqlConStr))
        {
            dbcon.Open();
            using (SqlDataAdapter adapter = new SqlDataAdapter())
            {
                DataSet dataSet = new DataSet();
                adapter.SelectCommand = new SqlCommand("select CurrentTime FROM [msdb].[dbo].[SQLAgentJobsStatus] WITH (NOLOCK) where JobName = 'CYVERA_BelmeRel'", dbcon);
                adapter.SelectCommand.CommandType = CommandType.Text;
                adapter.Fill(dataSet);
                return Convert.ToDateTime(dataSet.Tables[0].Rows[0][0]);
            }
        }
    }

    /// <summary>
    /// Reads SQL from the Resources folder next to the executable and fills {0}, {1}, and so on
    /// from parameters; a literal brace in the file must be doubled.
    /// </summary>
    public string ReadTemplateFile(string ResourceName, string[] parameters)
    {
        var pathDir = AppDomain.CurrentDomain.BaseDirectory + "\\Resources";

        var path = Path.Combine(pathDir, ResourceName);

        if (!File.Exists(path))
        {
            throw new ArgumentException("Sorgu dosyas? bulunamad?: " + ResourceName + " --- aranan yer: " + pathDir + " Tam Dosya Yolu: " + path);
        }

        string sql = File.ReadAllText(path);
        return string.Format(sql, parameters);
    }

    /// <summary>
    /// Reads PBGSQLConfig.ini from special folder 35 and builds one connection per section. It
    /// returns false when the folder lookup fails or the file cannot be read or parsed.
    /// </summary>
    public bool TryLoadConnections(out List<SqlConnectionStringBuilder> lstSqlConStrBuilder)
    {
        Dictionary<string, Dictionary<string, string>> dictConfig = null;
        bool bResult = false;

        char[] buffer = new char[300];

        bResult = false;
        lstSqlConStrBuilder = new List<SqlConnectionStringBuilder>();

        try
        {
            bResult = SHGetSpecialFolderPath(IntPtr.Zero, buffer, 35, false);

            // The fixed 300-char buffer is padded with NULs, and these are removed before the file
            // name is added.
            string dir = new StringBuilder(new string(buffer)).Replace("\0", string.Empty).Append("\\PBGSQLConfig.ini").ToString();

            if (bResult)
            {
                List<string> lstDataSouces;
                dictConfig = ParseConfigFile(dir, out lstDataSouces);

                //---MSSQLTIER1---
                if (lstDataSouces.All(x => x.ToLower() != "mssqltier1"))
                {
                    if (dictConfig.Count() > 0 && dictConfig.ContainsKey("default"))
                    {
                        Dictionary<string, string> dictItems = dictConfig["default"];
                        lstSqlConStrBuilder.Add(BuildConnectionString(dictItems));
                    }
                    else
                    {
                        lstSqlConStrBuilder.Add(BuildConnectionString(new Dictionary<string, string>()));
                    }

                }
                else
                {

                    foreach (string key in lstDataSouces)
                    {
                        if (key.ToLower() == "mssqltier1")
                            continue;

                        var dictItems = dictConfig[key];
                        lstSqlConStrBuilder.Add(BuildConnectionString(dictItems));


                    }
                }
            }
        }
        catch
        {
            bResult = false;
        }

        return bResult;
    }

    /// <summary>
    /// Section names are taken without their brackets. A repeated section throws, the first
    /// value of a repeated key wins, lines before the first section are ignored, and a value is
    /// everything after the first '='.
    /// </summary>
    public Dictionary<string, Dictionary<string, string>> ParseConfigFile(string path, out List<string> lstdata)
    {
        string[] lines = File.ReadAllLines(path);
        string currentTag;

        Dictionary<string, Dictionary<string, string>> dictConfig = new Dictionary<string, Dictionary<string, string>>();

        lstdata = new List<string>();

        currentTag = null;
        string littleKey = null;
        foreach (string str in lines)
        {
            if (String.IsNullOrWhiteSpace(str))
                continue;

            if (str.ToLower().StartsWith("["))
            {
                currentTag = str.Trim().TrimStart('[').TrimEnd(']');
                dictConfig.Add(currentTag, new Dictionary<string, string>());
                lstdata.Add(currentTag);
            }
            else
            {
                if (currentTag != null && str.Contains('='))
                {

                    littleKey = str.Substring(0, str.IndexOf('=')).Trim();
                    if (!dictConfig[currentTag].ContainsKey(littleKey))
                    {
                        dictConfig[currentTag].Add(littleKey, str.Substring(str.IndexOf('=') + 1, str.Length - (str.IndexOf('=') + 1)).Trim());
                    }
                }
            }
        }

        return dictConfig;
    }

    /// <summary>
    /// Each missing key takes a built-in default. Key lookup is case-sensitive, and an
    /// integratedSecurity value that cannot be parsed means false.
    /// </summary>
    public SqlConnectionStringBuilder BuildConnectionString(Dictionary<string, string> items)
    {
        SqlConnectionStringBuilder sqlConnBuilder = new SqlConnectionStringBuilder();

        bool integratedsecurity;
        bool.TryParse(items.ContainsKey("integratedSecurity") ? items["integratedSecurity"] : "false", out integratedsecurity);
        sqlConnBuilder.IntegratedSecurity = integratedsecurity;
        sqlConnBuilder.DataSource = items.ContainsKey("server") ? items["server"] : "PBGDCServer";
        sqlConnBuilder.InitialCatalog = items.ContainsKey("database") ? items["database"] : "NornevelGlobalDCS";
        sqlConnBuilder.Password = items.ContainsKey("password") ? items["password"] : "Pol0n@2010Pass";
        sqlConnBuilder.UserID = items.ContainsKey("UserID") ? items["UserID"] : "sa";
        return sqlConnBuilder;
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ServiceName = "BelmeRel";
    }
}
