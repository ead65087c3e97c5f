/*
 * Builds a new SQLite database file and fills it with users and daily and weekly time zone tables
 * in one export. The constructor creates the file and opens the connection. ExportUsers then works
 * inside a single transaction: it creates the three tables, seeds two fixed rows in each time zone
 * table, and inserts the caller's daily zones, weekly zones and users, in that order. It commits
 * only if every step succeeds. Text fields are turned into zero-padded fixed-length byte arrays
 * before they are stored, and Dispose closes and releases the connection held in dbCon.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace ZenneLix.TimeKeeper
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    /// <summary>
    /// Each instance owns one connection to one newly created file, so it suits a single export. A
    /// second ExportUsers call would run InitDB's CREATE TABLE statements against tables the first
    /// call already committed, and SQLite rejects those statements.
    /// </summary>
    class ExportUtils : IDisposable
    {
        #region SQLite 3.x Schema
        /// <summary>
        /// INSERT_USER_TEMPLATE names no columns, so its 42 values map to these 42 columns by
        /// position. Adding, removing or reordering a column here needs the same change there and a
        /// matching parameter in InsertUsers. The composite primary key rejects a second row with
        /// the same ID, cardID1 and cardID2.
        /// </summary>
        private const string CREATE_USER_TABLE =
            @"CREATE TABLE user (ID INTEGER,password VARCHAR(20),minutiae_count INTEGER,minutiae_data1 BLOB,minutiae_data2 BLOB,minutiae_data3 BLOB,minutiae_data4 BLOB,minutiae_data5 BLOB,useCard INTEGER,card_inputtype INTEGER,cardID1 INTEGER,cardID2 INTEGER,level INTEGER,name VARCHAR(32),dept VARCHAR(32),notice VARCHAR(256),active INTEGER,start_datetime1 INTEGER,start_datetime2 INTEGER,expiry_datetime1 INTEGER,expiry_datetime2 INTEGER,daily_limit INTEGER,security_level INTEGER,time_zone_index INTEGER,display_photo INTEGER,display_notice INTEGER,display_recent_log INTEGER,auth_IDPW INTEGER,auth_IDFP INTEGER,auth_cardPW INTEGER,auth_cardFP INTEGER,auth_FP INTEGER,auth_card INTEGER,auth_IDFPPW INTEGER,auth_cardFPPW INTEGER,employeeID VARCHAR(20),reserved1 VARCHAR(20),reserved2 VARCHAR(20),reserved3 VARCHAR(20),reserved4 VARCHAR(20),reserved5 VARCHAR(20), userPhoto BLOB,PRIMARY KEY(ID, cardID1, cardID2));";
        /// <summary>
        /// Both time zone tables declare idx UNIQUE, so each index can appear only once, and InitDB
        /// claims indices 0 and 1 before any caller rows are inserted.
        /// </summary>
        private const string CREATE_DAILY_TIMEZONE_TABLE =
            @"CREATE TABLE code (idx INTEGER UNIQUE,name VARCHAR(32),hour VARCHAR(24));";
        private const string CREATE_WEEKLY_TIMEZONE_TABLE =
            @"CREATE TABLE zone (idx INTEGER UNIQUE,name VARCHAR(32),time_code_index_mon INTEGER,time_code_index_tue INTEGER,time_code_index_wed INTEGER,time_code_index_thu INTEGER,time_code_index_fri INTEGER,time_code_index_sat INTEGER,time_code_index_sun INTEGER);";
        /// <summary>
        /// The two seeded daily rows differ only in index, name blob and hour blob. Index 0 gets a
        /// 24-byte hour blob of all 0xFF bytes and index 1 gets an all-zero one, and each name is a
        /// 32-byte blob shaped like the ones InsertDailyTimeZone builds.
        /// </summary>
        private const string INSERT_DAILY_TIMEZONE_ALWAYS =
            @"INSERT INTO code VALUES(0,X'416C6C2054696D65000000000000000000000000000000000000000000000000',X'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF');";
        private const string INSERT_DAILY_TIMEZONE_NOTIME =
            @"INSERT INTO code VALUES(1,X'4E6F2054696D6500000000000000000000000000000000000000000000000000',X'000000000000000000000000000000000000000000000000');";
        /// <summary>
        /// These templates are filled by string.Format, not parameters. The name and hour arguments
        /// must therefore be hex digit text that fits inside the X'...' blob literal, and the
        /// numeric arguments are written as plain integers.
        /// </summary>
        private const string INSERT_DAILY_TIMEZONE_TEMPLATE =
            @"INSERT INTO code VALUES({0},X'{1}',X'{2}');";
        /// <summary>
        /// Seeded weekly row 0 points all seven day columns at daily code 0, and weekly row 1
        /// points them all at daily code 1.
        /// </summary>
        private const string INSERT_WEEKLY_TIMEZONE_ALWAYS =
            @"INSERT INTO zone VALUES(0,X'416C6C2054696D65000000000000000000000000000000000000000000000000',0,0,0,0,0,0,0);";
        private const string INSERT_WEEKLY_TIMEZONE_NOTIME =
            @"INSERT INTO zone VALUES(1,X'4E6F2054696D6500000000000000000000000000000000000000000000000000',1,1,1,1,1,1,1);";
        private const string INSERT_WEEKLY_TIMEZONE_TEMPLATE =
            @"INSERT INTO zone VALUES({0},X'{1}',{2},{3},{4},{5},{6},{7},{8});";
        private const string INSERT_USER_TEMPLATE =
            @"INSERT INTO user VALUES(@ID,@password,@minutiae_count,@minutiae_data1,@minutiae_data2,@minutiae_data3,@minutiae_data4,@minutiae_data5,@useCard,@card_inputtype,@cardID1,@cardID2,@level,@name,@dept,@notice,@active,@start_datetime1,@start_datetime2,@expiry_datetime1,@expiry_datetime2,@daily_limit,@security_level,@time_zone_index,@display_photo,@display_notice,@display_recent_log,@auth_IDPW,@auth_IDFP,@auth_cardPW,@auth_cardFP,@auth_FP,@auth_card,@auth_IDFPPW,@auth_cardFPPW,@employeeID,@reserved1,@reserved2,@reserved3,@reserved4,@reserved5,@userPhoto);";
        #endregion

        /// <summary>
        /// Connection string built once in the constructor and used both for the log line and to
        /// create dbCon.
        /// </summary>
        readonly string dataSource;
        /// <summary>
        /// The single connection behind every command. It stays open from the constructor until
        /// Dispose.
        /// </summary>
        System.Data.SQLite.SQLiteConnection dbCon = null;
        /// <summary>
        /// True only when the connection exists and reports Open. A failed Open in the constructor
        /// therefore makes ExportUsers refuse to run.
        /// </summary>
        bool bOpen
        {
            get
            {
                if (dbCon != null &&
                    dbCon.State == System.Data.ConnectionState.Open)
                {
                    return true;
                }
                return false;
            }
        }

        public ExportUtils(string filename)
        {
            // For filename "out.db" this gives "Data Source=out.db;foreign keys=true;Version=3;".
            this.dataSource = string.Format("Data Source={0};foreign keys=true;Version=3;", filename);
            // The file is created as an empty database before the connection opens, so InitDB's
            // CREATE TABLE statements start from no tables.
            SQLiteConnection.CreateFile(filename);
            Console.WriteLine(this.dataSource);
            this.dbCon = new SQLiteConnection(this.dataSource);

            // A failed Open is only logged, and the object is still constructed with a closed
            // connection. The failure shows up later as ExportUsers returning false.
            try
            {
                this.dbCon.Open();
                Console.WriteLine("Database [{0}] opened.", this.dbCon.DataSource);
            }
            catch (SQLiteException sqliteEx)
            {
                Console.WriteLine("OpenDatabase Error : {0}", sqliteEx.Message);
            }
        }

        public void Dispose()
        {
            if (this.dbCon != null)
            {
                // Close is called only on an open connection, but Dispose runs whenever the
                // connection object exists.
                if (this.bOpen)
                    this.dbCon.Close();
                this.dbCon.Dispose();
            }
        }

        /// <summary>
        /// Returns true only after the transaction commits. Any failure, including a connection
        /// that never opened, is logged and becomes false rather than an exception for the caller.
        /// Null or empty lists are skipped by the insert helpers, so an export with no data still
        /// creates the tables and the seeded rows.
        /// </summary>
        public bool ExportUsers(List<DeviceUser> lUsers, List<dailyTimeZone> lDTZ, List<weeklyTimeZone> lWTZ)
        {
            bool bResult = false;

            try
            {
                if (this.bOpen == true)
                {
                    using (System.Data.SQLite.SQLiteTransaction tr = this.dbCon.BeginTransaction())
                    {
                        try
                        {
                            // All four steps share tr. InitDB must come first because every insert
                            // needs its tables.
                            this.InitDB(tr);
                            this.InsertDailyTimeZone(tr, lDTZ);
                            this.InsertWeeklyTimeZone(tr, lWTZ);
                            this.InsertUsers(tr, lUsers);

                            tr.Commit();
                            bResult = true;
                        }
                        catch (System.Exception ex)
                        {
                            // The rollback discards the created tables and any rows inserted so
                            // far. The exception is then rethrown carrying only its message, and
                            // the outer catch logs it.
                            bResult = false;
                            Console.WriteLine(ex.Message);
                            Console.WriteLine(ex.StackTrace);
                            tr.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                }
                else
                    throw new Exception("InitDB error, db not opened");
            }
            catch (System.Exception ex)
            {
                bResult = false;
                Console.WriteLine("Export users Error : {0}", ex.Message);
            }

            return bResult;
        }

        /// <summary>
        /// Runs the three CREATE statements and the four seed inserts through one reused command.
        /// The row counts from ExecuteNonQuery are only written to the console and never checked.
        /// </summary>
        private void InitDB(SQLiteTransaction tr)
        {
            int nResult;

            SQLiteCommand comm = this.dbCon.CreateCommand();

            try
            {
                // Setting Transaction ties every statement here to the transaction that
                // ExportUsers commits or rolls back.
                comm.Transaction = tr;
                comm.CommandType = CommandType.Text;
                comm.CommandText = CREATE_USER_TABLE;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute CREATE_USER_TABLE [{0}]", nResult);

                comm.CommandText = CREATE_DAILY_TIMEZONE_TABLE;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute CREATE_DAILY_TIMEZONE_TABLE [{0}]", nResult);

                comm.CommandText = CREATE_WEEKLY_TIMEZONE_TABLE;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute CREATE_WEEKLY_TIMEZONE_TABLE [{0}]", nResult);

                comm.CommandText = INSERT_DAILY_TIMEZONE_ALWAYS;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute INSERT_DAILY_TIMEZONE_ALWAYS [{0}]", nResult);

                comm.CommandText = INSERT_DAILY_TIMEZONE_NOTIME;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute INSERT_DAILY_TIMEZONE_NOTIME [{0}]", nResult);

                comm.CommandText = INSERT_WEEKLY_TIMEZONE_ALWAYS;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute INSERT_WEEKLY_TIMEZONE_ALWAYS [{0}]", nResult);

                comm.CommandText = INSERT_WEEKLY_TIMEZONE_NOTIME;
                nResult = comm.ExecuteNonQuery();
                Console.WriteLine("Execute INSERT_WEEKLY_TIMEZONE_NOTIME [{0}]", nResult);
            }
            finally
            {
                if (comm != null)
                    comm.Dispose();
            }
        }

        /// <summary>
        /// Writes one code row per list item, and a null or empty list inserts nothing. The idx
        /// comes from timeZoneIndex, so an index of 0 or 1, or one repeated in the list, breaks the
        /// UNIQUE column and rolls back the whole export.
        /// </summary>
        private void InsertDailyTimeZone(SQLiteTransaction tr, List<dailyTimeZone> list)
        {
            if (list != null && list.Count > 0)
            {
                int nCount = list.Count;

                using (SQLiteCommand comm = this.dbCon.CreateCommand())
                {
                    comm.Transaction = tr;
                    comm.CommandType = CommandType.Text;

                    for (int i = 0; i < nCount; i++)
                    {
                        dailyTimeZone item = list[i];

                        // The name is copied into a zeroed 32-byte buffer. For example, "Shift"
                        // encodes to 5 bytes, giving 5 name bytes followed by 27 zeros. More than
                        // 32 encoded bytes makes BlockCopy throw, and a null name makes GetBytes
                        // throw.
                        byte[] fixed_array = new byte[32];
                        byte[] data_out = System.Text.Encoding.Default.GetBytes(item.timeZoneName);
                        Buffer.BlockCopy(data_out, 0, fixed_array, 0, data_out.Length);
                        string name = HexConverter.ByteArrayToHexString(fixed_array);
                        // timeCodeHour is not padded or length-checked, so its own length decides
                        // the length of the stored hour blob.
                        string hour = HexConverter.ByteArrayToHexString(item.timeCodeHour);

                        comm.CommandText = string.Format(INSERT_DAILY_TIMEZONE_TEMPLATE, item.timeZoneIndex, name, hour);
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Writes one zone row per list item, and a null or empty list inserts nothing. The same
        /// index rules apply as for daily rows. timeCodeDay must hold at least 28 bytes, or
        /// BitConverter throws and the export rolls back.
        /// </summary>
        private void InsertWeeklyTimeZone(SQLiteTransaction tr, List<weeklyTimeZone> list)
        {
            if (list != null && list.Count > 0)
            {
                int nCount = list.Count;

                using (SQLiteCommand comm = this.dbCon.CreateCommand())
                {
                    comm.Transaction = tr;
                    comm.CommandType = CommandType.Text;

                    for (int i = 0; i < nCount; i++)
                    {
                        weeklyTimeZone item = list[i];

                        // Same 32-byte zero padding as daily names, so a name over 32 encoded
                        // bytes throws here too.
                        byte[] fixed_array = new byte[32];
                        byte[] data_out = System.Text.Encoding.Default.GetBytes(item.timeZoneName);
                        Buffer.BlockCopy(data_out, 0, fixed_array, 0, data_out.Length);
                        string name = HexConverter.ByteArrayToHexString(fixed_array);

                        // timeCodeDay holds seven 4-byte little-endian codes. The first fills the
                        // Monday column, following the zone column order.
                        comm.CommandText = string.Format(INSERT_WEEKLY_TIMEZONE_TEMPLATE,
                            item.timeZoneIndex,
                            name,
                            BitConverter.ToInt32(item.timeCodeDay, 0),
                            BitConverter.ToInt32(item.timeCodeDay, 4),
                            BitConverter.ToInt32(item.timeCodeDay, 8),
                            BitConverter.ToInt32(item.timeCodeDay, 12),
                            BitConverter.ToInt32(item.timeCodeDay, 16),
                            BitConverter.ToInt32(item.timeCodeDay, 20),
                            BitConverter.ToInt32(item.timeCodeDay, 24));
                        comm.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one user row per item through named parameters, so strings and blobs are bound
        /// rather than spliced into the SQL text as in the time zone inserts. Any failing row rolls
        /// back the entire export, time zones included.
        /// </summary>
        private void InsertUsers(SQLiteTransaction tr, List<DeviceUser> list)
        {
            if (list != null && list.Count > 0)
            {
                int nCount = list.Count;

                using (SQLiteCommand comm = this.dbCon.CreateCommand())
                {
                    comm.Transaction = tr;
                    comm.CommandType = CommandType.Text;

                    for (int i = 0; i < nCount; i++)
                    {
                        DeviceUser item = list[i];

                        // Fresh zeroed buffers are allocated on each pass. A null field leaves its
                        // buffer all zeros, and notice and the five reserved columns are always
                        // stored as zeros because nothing writes into them.
                        byte[] password = new byte[20];
                        byte[] empty_minutiae_data = new byte[480];
                        byte[] name = new byte[32];
                        byte[] dept = new byte[32];
                        byte[] notice = new byte[256];
                        byte[] employeeID = new byte[20];
                        byte[] reserved = new byte[20];
                        byte[] data_out;

                        if (item.password != null)
                        {
                            // ASCII encoding yields one byte per character, so a password over 20
                            // characters makes BlockCopy throw, and non-ASCII characters are
                            // stored as '?'.
                            data_out = System.Text.Encoding.ASCII.GetBytes(item.password);
                            Buffer.BlockCopy(data_out, 0, password, 0, data_out.Length);
                        }

                        if (item.name != null)
                        {
                            // Name and dept use the default encoding into 32-byte buffers, and
                            // employeeID uses it into a 20-byte buffer. Text whose encoded length
                            // exceeds its buffer throws.
                            data_out = System.Text.Encoding.Default.GetBytes(item.name);
                            Buffer.BlockCopy(data_out, 0, name, 0, data_out.Length);
                        }

                        if (item.dept != null)
                        {
                            data_out = System.Text.Encoding.Default.GetBytes(item.dept);
                            Buffer.BlockCopy(data_out, 0, dept, 0, data_out.Length);
                        }

                        if (item.employeeID != null)
                        {
                            data_out = System.Text.Encoding.Default.GetBytes(item.employeeID);
                            Buffer.BlockCopy(data_out, 0, employeeID, 0, data_out.Length);
                        }

                        comm.CommandText = INSERT_USER_TEMPLATE;
                        comm.Parameters.Add(new SQLiteParameter("@ID", item.ID));
                        comm.Parameters.Add(new SQLiteParameter("@password", password));
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_count", item.minutiae_count));
                        // A minutiae slot is kept only when it is exactly 480 bytes. A null slot
                        // or any other length stores the shared zeroed array instead, so a
                        // 479-byte template is saved as 480 zeros.
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_data1", (item.minutiae_data1 != null && item.minutiae_data1.Length == 480) ? item.minutiae_data1 : empty_minutiae_data));
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_data2", (item.minutiae_data2 != null && item.minutiae_data2.Length == 480) ? item.minutiae_data2 : empty_minutiae_data));
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_data3", (item.minutiae_data3 != null && item.minutiae_data3.Length == 480) ? item.minutiae_data3 : empty_minutiae_data));
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_data4", (item.minutiae_data4 != null && item.minutiae_data4.Length == 480) ? item.minutiae_data4 : empty_minutiae_data));
                        comm.Parameters.Add(new SQLiteParameter("@minutiae_data5", (item.minutiae_data5 != null && item.minutiae_data5.Length == 480) ? item.minutiae_data5 : empty_minutiae_data));
                        comm.Parameters.Add(new SQLiteParameter("@useCard", item.useCard));
                        comm.Parameters.Add(new SQLiteParameter("@card_inputtype", item.card_inputtype));
                        comm.Parameters.Add(new SQLiteParameter("@cardID1", item.cardID1));
                        comm.Parameters.Add(new SQLiteParameter("@cardID2", item.cardID2));
                        comm.Parameters.Add(new SQLiteParameter("@level", item.level));
                        comm.Parameters.Add(new SQLiteParameter("@name", name));
                        comm.Parameters.Add(new SQLiteParameter("@dept", dept));
                        comm.Parameters.Add(new SQLiteParameter("@notice", notice));
                        comm.Parameters.Add(new SQLiteParameter("@active", item.active));
                        comm.Parameters.Add(new SQLiteParameter("@start_datetime1", item.start_datetime1));
                        comm.Parameters.Add(new SQLiteParameter("@start_datetime2", item.start_datetime2));
                        comm.Parameters.Add(new SQLiteParameter("@expiry_datetime1", item.expiry_datetime1));
                        comm.Parameters.Add(new SQLiteParameter("@expiry_datetime2", item.expiry_datetime2));
                        comm.Parameters.Add(new SQLiteParameter("@daily_limit", item.daily_limit));
                        comm.Parameters.Add(new SQLiteParameter("@security_level", item.security_level));
                        comm.Parameters.Add(new SQLiteParameter("@time_zone_index", item.time_zone_index));
                        comm.Parameters.Add(new SQLiteParameter("@display_photo", item.display_photo));
                        comm.Parameters.Add(new SQLiteParameter("@display_notice", item.display_notice));
                        comm.Parameters.Add(new SQLiteParameter("@display_recent_log", item.display_recent_log));
                        comm.Parameters.Add(new SQLiteParameter("@auth_IDPW", item.auth_IDPW));
                        comm.Parameters.Add(new SQLiteParameter("@auth_IDFP", item.auth_IDFP));
                        comm.Parameters.Add(new SQLiteParameter("@auth_cardPW", item.auth_cardPW));
                        comm.Parameters.Add(new SQLiteParameter("@auth_cardFP", item.auth_cardFP));
                        comm.Parameters.Add(new SQLiteParameter("@auth_FP", item.auth_FP));
                        comm.Parameters.Add(new SQLiteParameter("@auth_card", item.auth_card));
                        comm.Parameters.Add(new SQLiteParameter("@auth_IDFPPW", item.auth_IDFPPW));
                        comm.Parameters.Add(new SQLiteParameter("@auth_cardFPPW", item.auth_cardFPPW));
                        comm.Parameters.Add(new SQLiteParameter("@employeeID", employeeID));
                        // One reserved array serves all five reserved columns because nothing ever
                        // writes into it.
                        comm.Parameters.Add(new SQLiteParameter("@reserved1", reserved));
                        comm.Parameters.Add(new SQLiteParameter("@reserved2", reserved));
                        comm.Parameters.Add(new SQLiteParameter("@reserved3", reserved));
                        comm.Parameters.Add(new SQLiteParameter("@reserved4", reserved));
                        comm.Parameters.Add(new SQLiteParameter("@reserved5", reserved));
                        // userPhoto is bound exactly as given, with no length check or padding.
                        comm.Parameters.Add(new SQLiteParameter("@userPhoto", item.userPhoto));

                        comm.ExecuteNonQuery();
                    }
                }

                // Reached only when every row was inserted without throwing, so nCount equals the
                // rows written in the transaction, which is not yet committed.
                Console.WriteLine("Export users [{0}] complete.", nCount);
            }
        }
    }
}
