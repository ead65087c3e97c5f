/*
 * Reads a device backup stored as an SQLite file and turns its user and log tables into lists of
 * DeviceUser and DeviceLog objects. The constructor opens one connection that every load method
 * shares, and Dispose closes and releases it. LoadUsers and the parameterless LoadLogs run a fixed
 * query through ExecuteDataSet, while the date-range LoadLogs runs two parameterised queries of
 * its own: one finds an idx band, the other reads the rows in it. Errors are written to the
 * console rather than thrown, so a failed load returns null or a shorter list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    class LoadBackupUtils : IDisposable
    {
        private readonly string dataSource;
        /// <summary>
        /// Opened once in the constructor and shared by every query until Dispose; it stays
        /// non-null even when opening failed.
        /// </summary>
        private SQLiteConnection dbCon;

        /// <summary>
        /// True only when the connection exists and is open, so Dispose can skip Close on a
        /// connection that never opened.
        /// </summary>
        private bool bOpen
        {
            get
            {
                if (dbCon != null && dbCon.State == ConnectionState.Open)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// The connection string turns on SQLite foreign-key enforcement. An open failure is only
        /// printed, so the object is still built and later queries run against a closed connection.
        /// </summary>
        public LoadBackupUtils(string filename)
        {
            dataSource = $"Data Source={filename};foreign keys=true;Version=3;";
            Console.WriteLine(dataSource);
            dbCon = new SQLiteConnection(dataSource);

            try
            {
                dbCon.Open();
                Console.WriteLine("Database [{0}] opened.", dbCon.DataSource);
            }
            catch (SQLiteException e)
            {
                Console.WriteLine("OpenDatabase Error : {0}", e.Message);
            }
        }

        public void Dispose()
        {
            // Close is called only for an open connection, but Dispose is called whenever the
            // connection object exists.
            if (dbCon != null)
            {
                if (bOpen)
                    dbCon.Close();
                dbCon.Dispose();
            }
        }

        /// <summary>
        /// Returns a new list with one DeviceUser per row that converts without error; a row that
        /// throws is printed and skipped. Returns null if the query or table access fails before
        /// the list is created.
        /// </summary>
        public List<DeviceUser> LoadUsers()
        {
            string query = string.Empty;
            List<DeviceUser> list = null;

            try
            {
                query += " SELECT ID, password, minutiae_count, minutiae_data1, minutiae_data2, minutiae_data3, minutiae_data4, minutiae_data5, ";
                // hex() makes SQLite return name and dept as hexadecimal text, so their raw bytes
                // reach the code unchanged and are decoded below with the machine's default
                // encoding.
                query += " useCard, card_inputtype, cardID1, cardID2, level, hex(name) as name, hex(dept) as dept, notice, active, start_datetime1, start_datetime2, ";
                query += " expiry_datetime1, expiry_datetime2, daily_limit, security_level, time_zone_index, display_photo, display_notice, display_recent_log, ";
                query += " auth_IDPW, auth_IDFP, auth_cardPW, auth_cardFP, auth_FP, auth_card, auth_IDFPPW, auth_cardFPPW, employeeID ";
                query += " FROM user ";

                using (DataTable tbl = ExecuteDataSet(query).Tables[0])
                {
                    list = new List<DeviceUser>();
                    if (tbl.Rows.Count > 0)
                    {
                        foreach (DataRow row in tbl.Rows)
                        {
                            try
                            {
                                DeviceUser u = new DeviceUser();
                                u.ID = Convert.ToInt32(row["ID"]);
                                // Trim('\0') strips NUL padding from both ends of the stored text.
                                u.password = row["password"].ToString().Trim('\0');
                                u.minutiae_count = Convert.ToInt32(row["minutiae_count"]);
                                u.minutiae_data1 = (byte[])row["minutiae_data1"];
                                u.minutiae_data2 = (byte[])row["minutiae_data2"];
                                u.minutiae_data3 = (byte[])row["minutiae_data3"];
                                u.minutiae_data4 = (byte[])row["minutiae_data4"];
                                u.minutiae_data5 = (byte[])row["minutiae_data5"];
                                u.useCard = Convert.ToInt32(row["useCard"]);
                                // Always set to 0, whatever the card_inputtype column holds.
                                u.card_inputtype = 0;
                                u.cardID1 = Convert.ToInt64(row["cardID1"]);
                                // On a little-endian machine index 0 holds the lowest byte, so
                                // reading indexes 3, 2, 1, 0 prints the low 32 bits
                                // most-significant byte first. For example, cardID1 = 0x12AB and
                                // cardID2 = 0 give "000012AB00000000"; the upper four bytes of
                                // each ID are not used.
                                byte[] tempArray = BitConverter.GetBytes(u.cardID1);
                                u.cardID2 = Convert.ToInt64(row["cardID2"]);
                                byte[] tempArray2 = BitConverter.GetBytes(u.cardID2);
                                // When both card IDs are zero the user gets an empty card string
                                // instead of sixteen zeros.
                                if (u.cardID1 != 0 || u.cardID2 != 0)
                                    u.RFCard = string.Format("{0:X02}{1:X02}{2:X02}{3:X02}{4:X02}{5:X02}{6:X02}{7:X02}", tempArray[3], tempArray[2], tempArray[1], tempArray[0], tempArray2[3], tempArray2[2], tempArray2[1], tempArray2[0]);
                                else
                                    u.RFCard = string.Empty;
                                u.level = Convert.ToInt32(row["level"]);
                                tempArray = HexConverter.HexStringToByteArray(row["name"].ToString());
                                u.name = Encoding.Default.GetString(tempArray).Trim('\0');
                                tempArray = HexConverter.HexStringToByteArray(row["dept"].ToString());
                                u.dept = Encoding.Default.GetString(tempArray).Trim('\0');
                                // Always set to an empty string, even though notice is selected.
                                u.notice = "";
                                u.active = Convert.ToInt32(row["active"]);
                                u.start_datetime1 = Convert.ToInt64(row["start_datetime1"]);
                                u.start_datetime2 = Convert.ToInt64(row["start_datetime2"]);
                                u.expiry_datetime1 = Convert.ToInt64(row["expiry_datetime1"]);
                                u.expiry_datetime2 = Convert.ToInt64(row["expiry_datetime2"]);
                                u.daily_limit = Convert.ToInt32(row["daily_limit"]);
                                u.security_level = Convert.ToInt32(row["security_level"]);
                                u.time_zone_index = Convert.ToInt32(row["time_zone_index"]);
                                u.display_photo = Convert.ToInt32(row["display_photo"]);
                                u.display_notice = Convert.ToInt32(row["display_notice"]);
                                u.display_recent_log = Convert.ToInt32(row["display_recent_log"]);
                                u.auth_IDPW = Convert.ToInt32(row["auth_IDPW"]);
                                u.auth_IDFP = Convert.ToInt32(row["auth_IDFP"]);
                                u.auth_cardPW = Convert.ToInt32(row["auth_cardPW"]);
                                u.auth_cardFP = Convert.ToInt32(row["auth_cardFP"]);
                                u.auth_FP = Convert.ToInt32(row["auth_FP"]);
                                u.auth_card = Convert.ToInt32(row["auth_card"]);
                                u.auth_IDFPPW = Convert.ToInt32(row["auth_IDFPPW"]);
                                u.auth_cardFPPW = Convert.ToInt32(row["auth_cardFPPW"]);
                                // employeeID is the one column checked for NULL; the user keeps
                                // the DeviceUser default when it is missing.
                                if (row["employeeID"] != DBNull.Value)
                                    u.employeeID = row["employeeID"].ToString().Trim('\0');

                                list.Add(u);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine($"{ex.StackTrace.ToString()}\n{ex.Message}\n{ex.Source}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.StackTrace);
            }

            return list;
        }

        /// <summary>
        /// Reads the whole log table and keeps only rows whose type is 32, or whose type is 16 with
        /// mode 21. Returns an empty list for an empty table, and null when the query fails.
        /// </summary>
        public List<DeviceLog> LoadLogs()
        {
            string query = string.Empty;
            List<DeviceLog> list = null;

            int idx = 0;
            long datetime1 = 0;
            long datetime2 = 2;
            int type = 0;
            int mode = 0;
            int status = 0;
            int ta = 0;
            uint id = 0;

            try
            {
                query = "SELECT idx, datetime1, datetime2, type, mode, status, TA, ID, cnt FROM log";

                using (DataTable tbl = ExecuteDataSet(query).Tables[0])
                {
                    list = new List<DeviceLog>();
                    if (tbl.Rows.Count > 0)
                    {
                        foreach(DataRow row in tbl.Rows)
                        {
                            idx = Convert.ToInt32(row["idx"]);
                            datetime1 = Convert.ToInt64(row["datetime1"]);
                            datetime2 = Convert.ToInt64(row["datetime2"]);
                            type = Convert.ToInt32(row["type"]);
                            mode = Convert.ToInt32(row["mode"]);
                            status = Convert.ToInt32(row["status"]);
                            ta = Convert.ToInt32(row["TA"]);
                            id = Convert.ToUInt32(row["ID"]);

                            if ((type == 16 && mode == 21) || type == 32)
                            {
                                DeviceLog log = new DeviceLog(idx, datetime1, datetime2, type, mode, status, ta, id);
                                list.Add(log);
                            }
                        }    
                    }
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine($"{ex.StackTrace.ToString()}\n{ex.Message}\n{ex.Source}");
            }

            return list;
        }

        /// <summary>
        /// Works in two passes: it first finds the smallest and largest idx among rows whose
        /// decoded timestamp falls in the range, then loads every row in that idx band. Rows inside
        /// the band are kept even if their own timestamp is outside the range. On any failure the
        /// exception is printed and null is returned.
        /// </summary>
        public List<DeviceLog> LoadLogs(DateTime dtStart, DateTime dtEnd)
        {
            string query = string.Empty;
            List<DeviceLog> list = null;
            int fromIndex = -1;
            int toIndex = -1;
            int temp;

            DataSet ds = null;

            try
            {
                query += " SELECT MIN(idx) as from_index, MAX(idx) as to_index FROM ";
                query += " ( ";
                // Builds a 'YYYY-MM-DD hh:mm:ss' text from packed fields. The year is the low 16
                // bits of datetime1, the month is bits 16-23 and the day is the bits above 24. The
                // hour is bits 8-15 of datetime2, the minute bits 16-23 and the second the bits
                // above 24. Each field is padded to two digits with substr('00' || n, -2, 2).
                query += "   SELECT idx, datetime((datetime1 & 65535) || '-' || substr('00' || ((datetime1 & 16711680) >> 16), -2, 2) || '-' || substr('00' || (datetime1 >> 24), -2, 2) || ' ' || ";
                query += "     substr('00' || ((datetime2 & 65280) >> 8), -2, 2) || ':' || substr('00' || ((datetime2 & 16711680) >> 16), -2, 2) || ':' || substr('00' || (datetime2 >> 24), -2, 2)) as log_dt ";
                query += "   FROM log ) l WHERE log_dt >= @start_dt AND log_dt < @end_dt ";

                using (SQLiteCommand cmd = dbCon.CreateCommand())
                {
                    cmd.CommandText = query;
                    cmd.Parameters.AddWithValue("@start_dt", dtStart);
                    // One day is added and the comparison is strict, so every log on the end date
                    // itself is included.
                    cmd.Parameters.AddWithValue("@end_dt", dtEnd.AddDays(1));
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                    {
                        ds = new DataSet();
                        adapter.Fill(ds);
                        using (DataTable tbl = ds.Tables[0])
                        {
                            // An aggregate query always returns one row, so when nothing matches
                            // MIN and MAX are NULL. Convert.ToInt32 throws on DBNull, and the
                            // method then returns null.
                            if (tbl.Rows.Count > 0)
                            {
                                fromIndex = Convert.ToInt32(tbl.Rows[0]["from_index"]);
                                toIndex = Convert.ToInt32(tbl.Rows[0]["to_index"]);

                                if (fromIndex > toIndex)
                                {
                                    temp = toIndex;
                                    toIndex = fromIndex;
                                    fromIndex = temp;
                                }
                            }
                            else
                            {
                                throw new Exception("해당 기간의 로그를 찾을 수 없습니다.");
                            }
                        }
                    }
                }
                // Both bounds must be positive; otherwise the same not-found exception is thrown
                // and caught below, so the method returns null.
                if (fromIndex > 0 && toIndex > 0)
                {
                    query = string.Empty;
                    query += " SELECT idx, datetime1, datetime2, type, mode, status, TA, ID, cnt FROM log ";
                    query += " WHERE idx >= @from_index AND idx <= @to_index ";

                    using (SQLiteCommand cmd = dbCon.CreateCommand())
                    {
                        int idx = 0;
                        long datetime1 = 0;
                        long datetime2 = 2;
                        int type = 0;
                        int mode = 0;
                        int status = 0;
                        int ta = 0;
                        uint id = 0;
                        cmd.CommandText = query;
                        cmd.Parameters.AddWithValue("@from_index", fromIndex);
                        cmd.Parameters.AddWithValue("@to_index", toIndex);
                        using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        {
                            ds = new DataSet();
                            adapter.Fill(ds);
                            using (DataTable tbl = ds.Tables[0])
                            {
                                list = new List<DeviceLog>();
                                if (tbl.Rows.Count > 0)
                                {
                                    foreach (DataRow row in tbl.Rows)
                                    {
                                        idx = Convert.ToInt32(row["idx"]);
                                        datetime1 = Convert.ToInt64(row["datetime1"]);
                                        datetime2 = Convert.ToInt64(row["datetime2"]);
                                        type = Convert.ToInt32(row["type"]);
                                        mode = Convert.ToInt32(row["mode"]);
                                        status = Convert.ToInt32(row["status"]);
                                        ta = Convert.ToInt32(row["TA"]);
                                        id = Convert.ToUInt32(row["ID"]);

                                        // The same type and mode filter as the parameterless
                                        // LoadLogs, so both overloads keep the same kinds of log.
                                        if ((type == 16 && mode == 21) || type == 32)
                                        {
                                            DeviceLog log = new DeviceLog(idx, datetime1, datetime2, type, mode, status, ta, id);
                                            list.Add(log);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("해당 기간의 로그를 찾을 수 없습니다.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"{ex.StackTrace.ToString()}\n{ex.Message}\n{ex.Source}");
            }

            return list;
        }

        /// <summary>
        /// Fills a DataSet from the shared connection. If the query fails it prints the error and
        /// returns null, and callers then fail on .Tables inside their own try blocks.
        /// </summary>
        private DataSet ExecuteDataSet(string query)
        {
            StringBuilder logBuilder = new StringBuilder();
            DataSet ds = null;

            try
            {
                using (SQLiteCommand cmd = dbCon.CreateCommand())
                {
                    cmd.CommandText = query;
                    using (SQLiteDataAdapter adapter = new System.Data.SQLite.SQLiteDataAdapter(cmd))
                    {
                        ds = new DataSet();
                        adapter.Fill(ds);
                    }
                }
            }
            catch(SQLiteException ex)
            {
                // The failing SQL text is printed only for SQLite errors, so a bad query can be
                // read from the console.
                Console.WriteLine(string.Format("Error Query [{0}]", query));
                Console.WriteLine($"{ex.StackTrace.ToString()}\n{ex.Message}\n{ex.Source}");
            }
            catch (Exception ex)
            {               
                Console.WriteLine($"{ex.StackTrace.ToString()}\n{ex.Message}\n{ex.Source}");
            }

            return ds;
        }
    }
}
