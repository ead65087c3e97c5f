/*
 * Manages the single SQLite connection for the timekeeping database and brings its schema up to
 * date. CheckDB is static and copies a seed database into the Database folder under the
 * application directory when the file is absent. The constructor opens one connection held in
 * sqliteCon, and IsDbOpened decides whether OpenDatabase makes a new one or keeps the current one
 * until CloseDatabase clears it. CheckDBVersion reads table definitions from sqlite_master and
 * runs the matching UpdateDBScheme migration for each table that is missing or out of date, and
 * later checks depend on earlier rebuilds. The ExecuteDataSet and ExecuteQuery overloads run text
 * commands on the shared connection, bind DBParam name/value pairs, and return a DataSet that has
 * no tables when the query fails.
 */
using NLog;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Security.Cryptography;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// DB관련 함수
    /// </summary>
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Static NLog logger shared by every instance. Each catch block in this class logs the
        /// message and stack trace instead of rethrowing, so callers only see failure through
        /// return values or empty results.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        // SQLLite Connection String => https://www.connectionstrings.com/sqlite/
        private static readonly string execPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// This relative path is appended straight onto execPath with no separator in between, so
        /// it only forms a valid path because BaseDirectory ends with a separator. For a base of
        /// C:\App\ it gives C:\App\Database\name.db.
        /// </summary>
        private static readonly string initDbPath = @"Database\name.db";
        /// <summary>
        /// Folder name under execPath. CheckDB creates it when it is absent, because
        /// FileInfo.CopyTo cannot copy into a directory that does not exist.
        /// </summary>
        private static readonly string dbPath = @"Database";
        private static readonly string dbFile = "name.db";

        /// <summary>
        /// For a base of C:\App\ this gives C:\App\Database\name.db; Path.Combine puts the
        /// platform's separator in, which the SQLite engine needs as it opens the file itself.
        /// </summary>
        private static readonly string dbFilePath = Path.Combine(execPath, dbPath, dbFile);
        /// <summary>
        /// Built once when the class loads. For a base of C:\App\ the string is "Data
        /// Source=C:\App\Database\name.db;Version=3;", so every DBManager instance opens the same
        /// file.
        /// </summary>
        private static readonly string conStr = @"Data Source=" + dbFilePath + ";Version=3;";

        private byte[] KEY = null;
        private byte[] IV = null;

        private SQLiteConnection sqliteCon = null;
        /// <summary>
        /// This flag is the only thing OpenDatabase checks. It is set only after Open succeeds and
        /// is cleared by CloseDatabase.
        /// </summary>
        internal bool IsDbOpened = false; // DB Close상태의 default

        /// <summary>
        /// Starts null, as do the other tables below that have no initializer. Code reading them
        /// has to allow for null until something assigns them.
        /// </summary>
        internal Hashtable htShiftCodeList = null; // <String shiftCode, ShiftCode shiftCode> ShiftCode관련 DB
        internal Hashtable htShiftListData = null; // <String userID, UserShiftSchedule userShiftSchedule> 개인/일자별 Shift근무조 배정 DB
        internal Hashtable htShiftSchedule = null; // <String userID_workDate, String username_deptname_position_userShift>
        internal Hashtable htRestSchedule = null; // <String userID_workDate, String username_deptname_position_userRest>
        internal Hashtable htShiftAdjustmentList = null; // <String userID_workDate, ShiftAdjustment shiftAdjustment>

        internal Hashtable htAllUserList = null;
        /// <summary>
        /// Unlike the fields above, this one and htAllHolidaySchedule start as empty tables, so
        /// they can be read or added to at once.
        /// </summary>
        internal Hashtable htAllShiftAdustmentList = new Hashtable(); // <String userid_workDate, ShiftAdjustment shiftAdjustment>

        internal Hashtable htAllHolidaySchedule = new Hashtable();
        /// <summary>
        /// Static, so a single dictionary is shared by every DBManager instance. It stays null
        /// until it is assigned.
        /// </summary>
        internal static ConcurrentDictionary<String, Holiday> dicAllHolidaySchedule = null;

        internal ArrayList alMealScheduleList = null;

        internal ArrayList alHolidayList = null;

        internal Hashtable htAllShiftAssignedScheduleList = null;

        int rest = 0;
        SQLiteTransaction trans = null;

        /// <summary>
        /// Opens the connection, so callers that never call OpenDatabase can query at once. There is no
        /// finalizer: the connection closes in its own, which may run before this object's, and at exit
        /// the console is closed; CloseDatabase closes it while both live.
        /// </summary>
        public DBManager() { OpenDatabase(); }

        /// <summary>
        /// Db파일이 존재하는 지 체크
        /// </summary>
        public static void CheckDB()
        {
            // Any failure here is logged only at Debug level and is not rethrown. A failed copy
            // therefore leaves no database file and shows only when Debug logging is enabled.
            try
            {
                // The seed copy runs only when the target file is missing. An existing database is
                // never replaced.
                if (!Utils.IsExistFile(dbFilePath))
                {
                    logger.Debug("[DB생성]");
                    FileInfo initDB = new FileInfo(execPath + initDbPath);
                    if (!Directory.Exists(execPath + dbPath))
                    {
                        Directory.CreateDirectory(execPath + dbPath);
                    }
                    // Passing false as the overwrite argument makes CopyTo throw if the target
                    // already exists. That exception is caught below.
                    initDB.CopyTo(dbFilePath, false);
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// DBManager에서 하나의 Connection만 사용하고, 열려있지 않을 때만 Open함
        /// </summary>
        /// <returns></returns>
        internal bool OpenDatabase()
        {
            Console.WriteLine("OpenDatabase()");
            try
            {
                // When the flag is already true, no new connection is made and the method just
                // returns true. Repeated calls, including the one from the constructor, therefore
                // share one connection.
                if (!IsDbOpened)
                {
                    sqliteCon = new SQLiteConnection(conStr);
                    // If Open throws, IsDbOpened stays false and the method returns false.
                    // sqliteCon still refers to the unopened connection object.
                    sqliteCon.Open();

                    IsDbOpened = true;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            // The return value is the flag, not the connection's State. A true result means only
            // that this instance opened the connection and has not closed it since.
            return IsDbOpened;
        }

        /// <summary>
        /// Connection을 닫고 해제함
        /// </summary>
        internal void CloseDatabase()
        {
            Console.WriteLine("CloseDatabase()");
            try
            {
                // The null check lets this method run before any connection was created. The flag
                // is reset in either case.
                if (sqliteCon != null)
                {
                    sqliteCon.Close();
                    sqliteCon.Dispose();
                }

                // Clearing the flag makes the next OpenDatabase build a fresh SQLiteConnection. If
                // Close or Dispose throws, this line is skipped and the flag stays true.
                IsDbOpened = false;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Each check reads the stored CREATE text from sqlite_master and triggers a migration only
        /// when a table or column is missing. Running this again on an up-to-date file does
        /// nothing. One outer catch covers every step, so the first exception skips all the checks
        /// after it.
        /// </summary>
        internal void CheckDBVersion()
        {
            string strQuery = String.Empty;
            try
            {
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'OvertimeSchedule'";
                // [OvertimeSchedule] @schedule_id NVARCHAR(8) Primary Key 단독 구성에서 ([userID], OvertimeDate, StartDate, EndDate) 구조로 복합 변경
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    // No row means OvertimeSchedule does not exist yet. The create branch builds
                    // it with schedule_id AUTOINCREMENT, so the AUTOINCREMENT check further down
                    // finds nothing to do for a new table.
                    if (dt.Rows.Count == 0)
                    {
                        UpdateDBScheme("OvertimeSchedule");
                    }
                    else
                    {
                        // This matches an existing table whose CREATE text has a PRIMARY KEY but
                        // no schedule_id column. Such a table is rebuilt with schedule_id as its
                        // key.
                        if (dt.Rows[0].ItemArray[1].ToString().Contains("PRIMARY KEY") && !dt.Rows[0].ItemArray[1].ToString().Contains("schedule_id"))
                        {
                            UpdateDBScheme("OvertimeSchedule Update");
                        }
                    }
                }

                strQuery = "SELECT name FROM sqlite_master WHERE name = 'OvertimeRule'";
                // [OvertimeRule] 테이블 추가.
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    if (dt.Rows.Count == 0)
                    {
                        UpdateDBScheme("OvertimeRule");
                    }
                }

                // holiday 삽입 sql파일이 있으면 한 줄씩 실행하여 db에 추가한 뒤 파일을 삭제함.
                string filePath = execPath + "insert_holiday.sql";
                // The file is read only when it is present. Each non-blank line is run as its own
                // statement, and a line that fails is logged and skipped without stopping the
                // rest.
                if(File.Exists(filePath))
                {
                    string[] ssqlQuery = File.ReadAllLines(filePath);
                    List<String> arr = new List<String>(ssqlQuery);

                    foreach(String str in arr)
                    {
                        try
                        {
                            if(str.Trim().Length > 0)
                            {
                                Console.WriteLine(str);
                                ExecuteNonQuery(CommandType.Text, str);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(str);
                            logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
                        }
                    }

                    // The file is deleted after every line has been tried, whether or not any line
                    // failed. The inserts therefore run only once.
                    File.Delete(filePath);
                }

                // userInfo 테이블의 userBirthDate, userSSN 컬럼 삭제하고, privateID, reserved2로 대체 처리
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'userInfo'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    // Rows[0] assumes userInfo exists. With no such table the indexer throws, the
                    // outer catch logs it, and every later check is skipped.
                    string columnInfo = dt.Rows[0]["sql"].ToString();
                    // A result greater than 0 works because the CREATE text always begins with
                    // CREATE, so a column name can never sit at position 0.
                    if (columnInfo.IndexOf("userSSN") > 0)
                    {
                        UpdateDBScheme("RemoveUserSSN");
                    }
                }

                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'OvertimeSchedule'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    string columnInfo = dt.Rows[0]["sql"].ToString();
                    // This catches an OvertimeSchedule whose definition lacks AUTOINCREMENT, such
                    // as one keyed without schedule_id, and rebuilds it to add the column.
                    if (columnInfo.Length > 0 && (columnInfo.IndexOf("AUTOINCREMENT") < 0))
                    {
                        UpdateDBScheme("Add ID [OvertimeSchedule]");
                    }
                }

                // [OvertimeRule] IsPartTime 추가.
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'OvertimeRule'";
                // This re-reads sqlite_master, so a table just made by the OvertimeRule branch
                // above is seen here. That branch's definition has IsPartTime but not
                // IsEarlyWorkOver1Hour.
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    string columnInfo = dt.Rows[0]["sql"].ToString();
                    // The rebuild runs when either IsPartTime or IsEarlyWorkOver1Hour is missing.
                    // On a fresh database OvertimeRule is first created, then rebuilt here to add
                    // IsEarlyWorkOver1Hour, then rebuilt again below to add IsDeductionByTime.
                    if ((columnInfo.Length > 0 && (columnInfo.IndexOf("IsPartTime") < 0)) || (columnInfo.Length > 0 && (columnInfo.IndexOf("IsEarlyWorkOver1Hour") < 0)))
                    {
                        UpdateDBScheme("Add IsPartTime [OvertimeRule]");
                    }
                }

                // [OvertimeRule] IsDeductionByTime 추가.
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'OvertimeRule'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    string columnInfo = dt.Rows[0]["sql"].ToString();
                    // This must run after the IsPartTime check. The IsDeductionByTime migration
                    // copies IsPartTime and IsEarlyWorkOver1Hour from the current table, so those
                    // columns have to exist already.
                    if (columnInfo.Length > 0 && (columnInfo.IndexOf("IsDeductionByTime") < 0))
                    {
                        UpdateDBScheme("Add IsDeductionByTime [OvertimeRule]");
                    }
                }

                // [UserDailyDeduction] 테이블 추가.
                strQuery = "SELECT name FROM sqlite_master WHERE name = 'UserDailyDeduction'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    // An empty result means the table does not exist yet. Only names are selected
                    // here because no column check follows.
                    if (dt.Rows.Count == 0)
                    {
                        UpdateDBScheme("Add [UserDailyDeduction]");
                    }
                }

                // [FPInfo] DeviceType 추가.
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'FPInfo'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    string columnInfo = dt.Rows[0]["sql"].ToString();
                    // The FPInfo rebuild keeps all existing columns and rows and adds DeviceType
                    // with a default of 0.
                    if (columnInfo.Length > 0 && (columnInfo.IndexOf("DeviceType") < 0))
                    {
                        UpdateDBScheme("Add DeviceType [FPInfo]");
                    }
                }

                // [userFRData] 테이블 추가.
                strQuery = "SELECT name, sql FROM sqlite_master WHERE name = 'userFRData'";
                using (DataTable dt = ExecuteQuery(CommandType.Text, strQuery).Tables[0])
                {
                    if (dt.Rows.Count == 0)
                    {
                        UpdateDBScheme("Add [userFRData]");
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns 1 when the switch finishes without an exception, including for a name that
        /// matches no case. It returns 0 when any statement throws. CheckDBVersion calls this
        /// without reading the result.
        /// </summary>
        private int UpdateDBScheme(String schemeName)
        {
            String strQuery = String.Empty;
            int result = 0;
            try
            {
                switch (schemeName)
                {
                    case "OvertimeSchedule":
                        // OvertimeSchedule 테이블 준비
                        strQuery =  "CREATE TABLE [OvertimeSchedule] ([schedule_id] INTEGER PRIMARY KEY AUTOINCREMENT, [userID] NVARCHAR(20) NOT NULL, [OvertimeDate] DATETIME NOT NULL, [StartDate] DATETIME NOT NULL, ";
                        strQuery += " [EndDate] DATETIME NOT NULL, [PermittedOvertime] INT NOT NULL DEFAULT 0) ";
                        // Used only when no OvertimeSchedule table exists, so no rows need to be
                        // moved.
                        ExecuteNonQuery(CommandType.Text, strQuery);
                        logger.Info("DB Scheme [OvertimeSchedule] Updated.");
                        break;
                    case "OvertimeSchedule Update":
                        // OvertimeSchedule 테이블 개별 인덱스에서 조합 인덱스로 변경
                        strQuery = "CREATE TABLE [OvertimeSchedule2] ([schedule_id] INTEGER PRIMARY KEY AUTOINCREMENT," +
                                                                     "[userID] NVARCHAR(20) NOT NULL, [OvertimeDate] DATETIME NOT NULL, [StartDate] DATETIME NOT NULL, ";
                                        // Every statement in this case is joined into one string
                                        // and sent in a single ExecuteNonQuery call.
                                        strQuery += " [EndDate] DATETIME NOT NULL, [PermittedOvertime] INT NOT NULL DEFAULT 0); ";
                                        // schedule_id is left out of the insert list, so each
                                        // copied row gets a new number from AUTOINCREMENT in the
                                        // order the SELECT returns rows.
                                        strQuery += " INSERT INTO OvertimeSchedule2 (userID, OvertimeDate, StartDate, EndDate, PermittedOvertime) ";
                                        strQuery += " SELECT userID, OvertimeDate, StartDate, EndDate, PermittedOvertime FROM OvertimeSchedule; ";
                                        strQuery += " DROP TABLE OvertimeSchedule; ALTER TABLE OvertimeSchedule2 RENAME TO OvertimeSchedule; ";
                                        // The index covers OvertimeDate first, then userID. It is
                                        // rebuilt because dropping the old table dropped its
                                        // indexes.
                                        strQuery += " CREATE INDEX [OvertimeSchedule_index] ON [OvertimeSchedule] ([OvertimeDate], [userID]); ";
                                        ExecuteNonQuery(CommandType.Text, strQuery);
                        logger.Info("DB Scheme [OvertimeSchedule] Modified.");
                        break;
                    case "OvertimeRule":
                        // OvertimeRule 테이블 준비
                        strQuery = "CREATE TABLE [OvertimeRule] ([contractCode] VARCHAR(20) NOT NULL ON CONFLICT FAIL ";
                        // The contractCode column references userContract with ON DELETE and ON
                        // UPDATE CASCADE. Whether SQLite enforces this depends on the foreign_keys
                        // setting of the connection.
                        strQuery += " CONSTRAINT [FK_OvertimeRule_contractCode] REFERENCES [userContract]([contractCode]) ON DELETE CASCADE ON UPDATE CASCADE, " +
                                    "  [ClockIn] VARCHAR(4) NOT NULL DEFAULT '0830', [ClockOut] VARCHAR(4) NOT NULL DEFAULT '1630', [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1, " +
                                    "  [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] SMALLINT(1) NOT NULL DEFAULT 1, [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, " +
                                    "  [Friday] SMALLINT(1) NOT NULL DEFAULT 1, [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, " +
                                    "  [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT '0100', [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT '0000', " +
                                    "  [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT '0400', [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT '0400', " +
                                    "  [IsPartTime] VARCHAR(1) NOT NULL DEFAULT 0, " +
                                    "  CONSTRAINT [] PRIMARY KEY ([contractCode]) ON CONFLICT FAIL) ";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        logger.Info("DB Scheme [OvertimeRule] Updated.");
                        break;

                    case "RemoveUserSSN":
                        // userInfo 테이블 userSSN데이터 초기화만 하려 했으나, 컬럼이 공백으로 지정된 문자열이 저장되어 있어 빈문자열이 안나옴.
                        // userSSN 데이터를 삭제하려면 스키마 변경 필요함.
                        BeginTransaction();

                        // With writable_schema on, the statements below edit the stored CREATE
                        // text directly instead of rebuilding userInfo.
                        strQuery = "PRAGMA writable_schema=1;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        // The values are blanked before the columns are renamed, so the renamed
                        // columns privateID and reserved2 start out holding empty strings.
                        strQuery = "UPDATE userInfo SET userBirthDate = '', userSSN = '';";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        // REPLACE rewrites every occurrence of the text in userInfo's definition.
                        // Only the column names change; the column order and the stored rows stay
                        // as they are.
                        strQuery = "UPDATE sqlite_master SET SQL=REPLACE(SQL, 'userBirthDate', 'privateID') WHERE name = 'userInfo';";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "UPDATE sqlite_master SET SQL=REPLACE(SQL, 'userSSN', 'reserved2') WHERE name = 'userInfo';";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "PRAGMA writable_schema=0;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        // ANALYZE refreshes the planner statistics for userInfo after the schema
                        // text was edited.
                        strQuery = "ANALYZE userInfo;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        CommitTransaction();

                        break;
                    case "Add ID [OvertimeSchedule]":

                        // All five steps, create, copy, drop, rename and re-index, run between
                        // BeginTransaction and CommitTransaction as separate ExecuteNonQuery
                        // calls.
                        BeginTransaction();

                        strQuery = "CREATE TABLE OvertimeSchedule_new ([schedule_id] INTEGER PRIMARY KEY AUTOINCREMENT, [userID] NVARCHAR(20) NOT NULL, [OvertimeDate] DATETIME NOT NULL, ";
                        strQuery += " [StartDate] DATETIME NOT NULL,  [EndDate] DATETIME NOT NULL, [PermittedOvertime] INT NOT NULL DEFAULT 0);";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "INSERT INTO OvertimeSchedule_new (userID, OvertimeDate, StartDate, EndDate, PermittedOvertime) ";
                        strQuery += " SELECT userID, OvertimeDate, StartDate, EndDate, PermittedOvertime FROM OvertimeSchedule;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "DROP TABLE OvertimeSchedule;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "ALTER TABLE OvertimeSchedule_new RENAME TO OvertimeSchedule;";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        strQuery = "CREATE INDEX [OvertimeSchedule_index] ON [OvertimeSchedule] ([OvertimeDate], [userID]);";
                        ExecuteNonQuery(CommandType.Text, strQuery);

                        CommitTransaction();
                        logger.Info("DB Scheme [OvertimeSchedule] [ID] Column added.");

                        break;
                    case "Add IsPartTime [OvertimeRule]":
                        BeginTransaction();

                        // The temporary table has the new IsPartTime and IsEarlyWorkOver1Hour
                        // columns but no key or foreign key. The rows are copied in, the original
                        // is dropped and recreated with its constraints, then the rows are copied
                        // back.
                        strQuery = " CREATE TABLE [OvertimeRule_temp] ([contractCode] VARCHAR(20) NOT NULL, [ClockIn] VARCHAR(4) NOT NULL DEFAULT 0830, [ClockOut] VARCHAR(4) NOT NULL DEFAULT 1630, ";
                        strQuery += " [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1, [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] smaLLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, [Friday] SMALLINT(1) NOT NULL DEFAULT 1, [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, ";
                        strQuery += " [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT 0100, [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT 0000, ";
                        strQuery += " [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, " +
                                    " [IsPartTime] BIT NOT NULL DEFAULT 0, [IsEarlyWorkOver1Hour] BIT NOT NULL DEFAULT 0);";

                        // The new bit columns are not in the insert list, so every existing
                        // contract row gets 0 for both.
                        strQuery += " INSERT INTO [OvertimeRule_temp] (contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted) ";
                        strQuery += " SELECT contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted FROM [OvertimeRule]; ";
                        strQuery += " DROP TABLE [OvertimeRule]; ";

                        strQuery += " CREATE TABLE [OvertimeRule] ([contractCode] VARCHAR(20) NOT NULL ON CONFLICT FAIL CONSTRAINT[FK_OvertimeRule_contractCode] REFERENCES[userContract]([contractCode]) ON DELETE CASCADE ON UPDATE CASCADE, ";
                        strQuery += " [ClockIn] VARCHAR(4) NOT NULL DEFAULT 0830, [ClockOut] VARCHAR(4) NOT NULL DEFAULT 1630, [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] SMALLINT(1) NOT NULL DEFAULT 1, [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, [Friday] SMALLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT 0100, [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT 0000, ";
                        strQuery += " [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [IsPartTime] BIT NOT NULL DEFAULT 0, [IsEarlyWorkOver1Hour] BIT NOT NULL DEFAULT 0, ";                        
                        // The final OvertimeRule table gets its primary key and the userContract
                        // foreign key back, which the temporary table did not have.
                        strQuery += " CONSTRAINT [sqlite_autoindex_OvertimeRule_1] PRIMARY KEY([contractCode]) ON CONFLICT FAIL); ";

                        strQuery += " INSERT INTO [OvertimeRule] (contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted) ";
                        strQuery += " SELECT contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted FROM [OvertimeRule_temp]; ";
                        strQuery += " DROP TABLE [OvertimeRule_temp]; ";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        CommitTransaction();
                        logger.Info("DB Scheme [OvertimeRule] [IsPartTime] Column added.");
                        break;

                    case "Add IsDeductionByTime [OvertimeRule]":
                        BeginTransaction();

                        // Same copy-out and copy-back pattern as the IsPartTime case. This time
                        // the existing IsPartTime and IsEarlyWorkOver1Hour values are carried
                        // over, and IsDeductionByTime is added with a default of 0.
                        strQuery = " CREATE TABLE [OvertimeRule_temp] ([contractCode] VARCHAR(20) NOT NULL, [ClockIn] VARCHAR(4) NOT NULL DEFAULT 0830, [ClockOut] VARCHAR(4) NOT NULL DEFAULT 1630, ";
                        strQuery += " [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1, [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] smaLLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, [Friday] SMALLINT(1) NOT NULL DEFAULT 1, [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, ";
                        strQuery += " [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT 0100, [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT 0000, ";
                        strQuery += " [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, " +
                                    " [IsPartTime] BIT NOT NULL DEFAULT 0, [IsEarlyWorkOver1Hour] BIT NOT NULL DEFAULT 0, [IsDeductionByTime] BIT NOT NULL DEFAULT 0);";

                        // Reading IsPartTime and IsEarlyWorkOver1Hour here fails if the earlier
                        // migration has not added them, which is why CheckDBVersion runs that
                        // migration first.
                        strQuery += " INSERT INTO [OvertimeRule_temp] (contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour) ";
                        strQuery += " SELECT contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour FROM [OvertimeRule]; ";
                        strQuery += " DROP TABLE [OvertimeRule]; ";

                        strQuery += " CREATE TABLE [OvertimeRule] ([contractCode] VARCHAR(20) NOT NULL ON CONFLICT FAIL CONSTRAINT[FK_OvertimeRule_contractCode] REFERENCES[userContract]([contractCode]) ON DELETE CASCADE ON UPDATE CASCADE, ";
                        strQuery += " [ClockIn] VARCHAR(4) NOT NULL DEFAULT 0830, [ClockOut] VARCHAR(4) NOT NULL DEFAULT 1630, [Sunday] SMALLINT(1) NOT NULL DEFAULT 0, [Monday] SMALLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Tuesday] SMALLINT(1) NOT NULL DEFAULT 1, [Wednesday] SMALLINT(1) NOT NULL DEFAULT 1, [Thursday] SMALLINT(1) NOT NULL DEFAULT 1, [Friday] SMALLINT(1) NOT NULL DEFAULT 1, ";
                        strQuery += " [Saturday] SMALLINT(1) NOT NULL DEFAULT 0, [WeekdaysDeduction] VARCHAR(4) NOT NULL DEFAULT 0100, [WeekendDeduction] VARCHAR(4) NOT NULL DEFAULT 0000, ";
                        strQuery += " [WeekdaysPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [WeekendPermitted] VARCHAR(4) NOT NULL DEFAULT 0400, [IsPartTime] BIT NOT NULL DEFAULT 0, [IsEarlyWorkOver1Hour] BIT NOT NULL DEFAULT 0, ";
                        strQuery += " [IsDeductionByTime] BIT NOT NULL DEFAULT 0, CONSTRAINT[sqlite_autoindex_OvertimeRule_1] PRIMARY KEY([contractCode]) ON CONFLICT FAIL); ";

                        strQuery += " INSERT INTO [OvertimeRule] (contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour, IsDeductionByTime) ";
                        strQuery += " SELECT contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour, IsDeductionByTime FROM [OvertimeRule_temp]; ";
                        strQuery += " DROP TABLE [OvertimeRule_temp]; ";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        CommitTransaction();
                        logger.Info("DB Scheme [OvertimeRule] [IsDeductionByTime] Column added.");
                        break;
                    case "Add [UserDailyDeduction]":
                        BeginTransaction();

                        // A row left without a value in deductions gets 60. The index covers date
                        // first, then privateID.
                        strQuery = "CREATE TABLE [UserDailyDeduction] ([deduction_id] INTEGER PRIMARY KEY AUTOINCREMENT, [privateID] NVARCHAR(20) NOT NULL, [date] DATETIME NOT NULL, [deductions] INT NOT NULL DEFAULT 60, [type] NVARCHAR(20) NOT NULL);";
                        strQuery += " CREATE INDEX[UserDailyDeduction_index] ON[UserDailyDeduction] ([date], [privateID]);";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        CommitTransaction();
                        logger.Info("DB Scheme [UserDailyDeduction] table added.");
                        break;
                    case "Add DeviceType [FPInfo]":
                        BeginTransaction();

                        // Unlike the OvertimeRule cases, the temporary table is renamed into
                        // place, so no second copy is needed.
                        strQuery = " CREATE TABLE [FPInfo_temp] ('ID' INTEGER PRIMARY KEY AUTOINCREMENT, 'CompanyName' NVARCHAR(100), 'FPSystemID' VARCHAR(20), 'FPSystemIP' NVARCHAR(100), 'FPLocation' NVARCHAR(100), 'FPUseType' NVARCHAR(3), 'FPActivation' BOOLEAN, 'FPSystemPort' INTEGER, 'PhotoSupported' BOOLEAN, 'enhancedSecurity' BOOLEAN, 'passcord' NVARCHAR(8), 'DeviceType' INTEGER DEFAULT 0);";
                        // ID is copied explicitly, so existing rows keep their IDs instead of
                        // being renumbered by AUTOINCREMENT.
                        strQuery += " INSERT INTO [FPInfo_temp] (ID, CompanyName, FPSystemID, FPSystemIP, FPLocation, FPUseType, FPActivation, FPSystemPort, PhotoSupported, enhancedSecurity, passcord) ";
                        strQuery += " SELECT ID, CompanyName, FPSystemID, FPSystemIP, FPLocation, FPUseType, FPActivation, FPSystemPort, PhotoSupported, enhancedSecurity, passcord FROM [FPInfo]; ";
                        strQuery += " DROP TABLE [FPInfo]; ";
                        strQuery += " ALTER TABLE [FPInfo_temp] RENAME TO [FPInfo]; ";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        CommitTransaction();
                        logger.Info("DB Scheme [FPInfo] [DeviceType] Column added.");
                        break;

                    case "Add [userFRData]":
                        BeginTransaction();

                        // The unique index on userID allows at most one userFRData row per user.
                        // The foreign key cascades deletes and updates from userInfo.
                        strQuery = "CREATE TABLE [userFRData] ([userID] VARCHAR(20) NOT NULL CONSTRAINT[FK_userFRData_userID] REFERENCES[userInfo]([userID]) ON DELETE CASCADE ON UPDATE CASCADE, " +
                            " [cardNo] VARCHAR(4) NOT NULL, [authType] int NOT NULL, [userLevel] int NOT NULL, [templateFile] BLOB); CREATE UNIQUE INDEX[userFRData_userID] ON[userFRData] ([userID]); ";

                        ExecuteNonQuery(CommandType.Text, strQuery);
                        CommitTransaction();
                        logger.Info("DB Scheme [userFRData] Table added.");
                        break;
                }
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return result;
        }

        // ExecuteDataSet - DataTable컬럼등의 정합성이 중요할때 쓰는 쿼리
        private DataSet ExecuteDataSet(CommandType cmdType, String sQuery)
        {
            // A query that fails returns this DataSet with no tables. A caller that reads
            // Tables[0] then throws, as the CheckDBVersion checks do inside their outer try.
            DataSet ds = new DataSet();
            try
            {
                // A new command is built on the shared sqliteCon for each call, so the connection
                // must already be open. The adapter fills one DataTable for each result set.
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqliteCon;

                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ds;
        }

        private DataSet ExecuteDataSet(CommandType cmdType, String sQuery, List<DBParam> lparams)
        {
            DataSet ds = new DataSet();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqliteCon;

                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                // Each DBParam becomes a SQLiteParameter with its Name and Value, so the names
                // must match the placeholders used in sQuery.
                foreach (DBParam p in lparams)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.Name, p.Value));
                }

                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ds;
        }

        /// <summary>
        /// The params form lets callers list DBParam values inline. Given no values, it runs like
        /// the overload without parameters.
        /// </summary>
        private DataSet ExecuteDataSet(CommandType cmdType, String sQuery, params DBParam[] lparams)
        {
            DataSet ds = new DataSet();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqliteCon;

                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                foreach (DBParam p in lparams)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.Name, p.Value));
                }

                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ds;
        }

        // ExecuteQuery - 기존쿼리를 재사용하기 위한 쿼리. DataTable == {ColumnName: ColumnValue} 관계의 존재가 어려운 경우 사용함. Select Count(*) 등
        private DataSet ExecuteQuery(CommandType cmdType, String sQuery)
        {
            // Same steps as ExecuteDataSet. When a query fails, the result again has no tables.
            DataSet ds = new DataSet();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqliteCon;

                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ds;
        }

        private DataSet ExecuteQuery(CommandType cmdType, String sQuery, List<DBParam> lparams)
        {
            DataSet ds = new DataSet();
            try
            {
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = sqliteCon;

                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                // Parameters are bound in list order under their own names. A name used twice adds
                // two SQLiteParameter entries with that same name.
                foreach (DBParam p in lparams)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.Name, p.Value));
                }

                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ds;
        }
    }
}
