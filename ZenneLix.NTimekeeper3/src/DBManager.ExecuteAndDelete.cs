/*
 * Runs SQL for DBManager against the shared SQLite connection in sqliteCon and turns the rows into
 * results. Most methods build their SQL text, wrap each value in a DBParam and pass them to the
 * private ExecuteQuery or ExecuteNonQuery helpers. Those helpers copy each DBParam into a
 * SQLiteParameter, run the command, and log any exception through logger instead of throwing it.
 * Because failures are swallowed, callers see them only as a -1 row count, an empty DataSet, a
 * null or an unchanged default result. Date-range methods bind dates as Utils.DATE_SHORT text and
 * move the end date forward one day so the whole last day is covered.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Runs a query and returns the result sets that SQLiteDataAdapter fills. On success the
        /// DataSet holds one DataTable per result set. On any exception the error is logged and the
        /// DataSet comes back with no tables. Callers that index Tables[0] then throw, so they must
        /// catch that themselves, as CheckLogin and checkUserFPInfo do in their own try blocks.
        /// </summary>
        private DataSet ExecuteQuery(CommandType cmdType, string sQuery, params DBParam[] lparams)
        {
            // Created before the try so that a failure still returns a non-null, empty DataSet
            // rather than null.
            DataSet db = new DataSet();

            try
            {
                SQLiteCommand cmd = new SQLiteCommand();

                // Every command runs on the shared sqliteCon, which is what lets BeginTransaction
                // and CommitTransaction group the statements issued between them.
                cmd.Connection = sqliteCon;
                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                // Each DBParam becomes a named SQLiteParameter, and each name must match an
                // @placeholder in sQuery. An empty params array adds nothing, which suits queries
                // without placeholders.
                foreach (DBParam p in lparams)
                {
                    cmd.Parameters.Add(new SQLiteParameter(p.Name, p.Value));
                }

                // Fill reads every result set into db. A query that matches no rows still yields a
                // table with the selected columns and zero rows, so Tables[0] exists while
                // Rows.Count is 0.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd);
                adapter.Fill(db);
            }
            catch (System.Exception ex)
            {
                // The error is logged and swallowed, and db is returned as it stands, whether
                // empty or partly filled.
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return db;
        }

        /// <summary>
        /// Runs a statement with no parameters and returns the number of rows SQLite reports as
        /// changed, for example 3 for a DELETE that removed three rows. The initial -1 is returned
        /// unchanged when the command throws. So here -1 means failure, while 0 means the statement
        /// ran but matched nothing. Used for fixed SQL such as deleteAllMealSchedule and the
        /// rollback statement.
        /// </summary>
        private int ExecuteNonQuery(CommandType cmdType, string sQuery)
        {
            // -1 serves as the failure marker. It cannot clash with a real result for DELETE or
            // UPDATE, which always report zero or more rows.
            int nRtnValue = -1;
            try
            {
                SQLiteCommand cmd = new SQLiteCommand();

                cmd.Connection = sqliteCon;
                cmd.CommandType = cmdType;
                cmd.CommandText = sQuery;

                nRtnValue = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            return nRtnValue;
        }

        /// <summary>
        /// Same contract as the parameterless overload, with values bound from lparams. Callers
        /// pass one to four DBParam objects directly. A call with no DBParam arguments binds to the
        /// parameterless overload instead, because C# prefers the normal form over the expanded
        /// params form.
        /// </summary>
        private int ExecuteNonQuery(CommandType cmdType, string sQuery, params DBParam[] lparams)
        {
            int nRtnValue = -1;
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

                // A -1 from here also covers constraint violations and missing tables, since every
                // exception ends in the catch below.
                nRtnValue = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return nRtnValue;
        }

        /// <summary>
        /// Opens an explicit transaction on the shared connection with a plain BEGIN statement, so
        /// every command on sqliteCon until CommitTransaction or RollbackTransaction belongs to it.
        /// Only SQLiteException is caught. Calling it while a transaction is already open makes
        /// SQLite reject the nested BEGIN; that rejection is logged and the earlier transaction
        /// stays open.
        /// </summary>
        public void BeginTransaction()
        {
            // Logged at Info level so the start and end of each transaction appear in the log
            // around the statements they enclose.
            logger.Info("BeginTransaction()");

            try
            {
                SQLiteCommand arCmd = new SQLiteCommand("Begin Transaction", sqliteCon);
                arCmd.ExecuteNonQuery();
                arCmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }
        /// <summary>
        /// Ends the transaction opened by BeginTransaction and makes its changes permanent. SQLite
        /// rejects a COMMIT when no transaction is open; that SQLiteException is logged and nothing
        /// else happens. The commit runs whether or not the enclosed statements succeeded, because
        /// the execute helpers report failures only as -1.
        /// </summary>
        public void CommitTransaction()
        {
            logger.Info("CommitTransaction()");

            try
            {
                SQLiteCommand arCmd = new SQLiteCommand("Commit Transaction", sqliteCon);
                arCmd.ExecuteNonQuery();
                arCmd.Dispose();
            }
            catch (SQLiteException ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Undoes everything done on the shared connection since BeginTransaction. When no
        /// transaction is open, SQLite rejects the ROLLBACK and ExecuteNonQuery only logs it.
        /// </summary>
        public void RollbackTransaction()
        {
            // Goes through the parameterless ExecuteNonQuery, so unlike Begin and Commit it
            // catches every exception type and writes no Info line.
            ExecuteNonQuery(CommandType.Text, "Rollback Transaction");
        }

        /// <summary>
        /// Takes a List&lt;DBParam&gt; and otherwise behaves like the params version. A null list
        /// throws inside the try, is logged, and yields -1; an empty list binds nothing.
        /// </summary>
        private int ExecuteNonQuery(CommandType cmdType, string sQuery, List<DBParam> lparams)
        {
            int nRtnValue = -1;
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

                nRtnValue = cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return nRtnValue;
        }

        /// <summary>
        /// Checks a login by hashing loginPwd with Utils.GetSha256_HashedString and comparing it
        /// with the stored loginUserPassword of the first row for that loginUserID. A match fills
        /// the result with the stored companyName and lastUpdated. A mismatch marks it failed with
        /// an empty company name and the current time. When no row exists, or any step throws, the
        /// CLoginResult is returned as its constructor left it.
        /// </summary>
        internal CLoginResult CheckLogin(string loginId, string loginPwd)
        {
            CLoginResult loginResult = new CLoginResult();
            logger.Debug("CheckLogin Id [{0}]", loginId);

            try
            {
                // The password is hashed before the query and only the hashed form is compared.
                // The comparison below is exact and case-sensitive, so the stored column must hold
                // the same string form that Utils produces.
                String hashedPwd = Utils.GetSha256_HashedString(loginPwd);

                String sQuery
                    = "SELECT loginUserPassword, companyName, lastUpdated "
                    + " FROM loginManagement "
                    + " WHERE loginUserID = @loginId";

                // Tables[0] exists only when the query succeeded. If the query failed, this
                // indexing throws and control jumps to the catch, leaving loginResult untouched.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery, new DBParam("@loginId", loginId)).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow dr = dt.Rows[0];
                        String password = dr[0].ToString();
                        // FromDB turns a NULL companyName into null and a NULL lastUpdated into
                        // DateTime.MinValue instead of throwing.
                        String companyName = FromDB<String>(dr[1]);
                        DateTime lasUpdated = FromDB<DateTime>(dr[2]);

                        if (hashedPwd == password)
                            loginResult.SetLoginResult(true, loginId, companyName, lasUpdated);
                        else
                            loginResult.SetLoginResult(false, loginId, String.Empty, DateTime.Now);
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
            return loginResult;
        }

        /// <summary>
        /// Sets lastUpdated to SQLite's CURRENT_TIMESTAMP, which SQLite evaluates in UTC as text of
        /// the form YYYY-MM-DD HH:MM:SS. An unknown ID updates zero rows without any error.
        /// </summary>
        internal void UpdateLogin(String loginedId)
        {
            String sQuery
                = "UPDATE loginManagement "
                + " SET lastUpdated = CURRENT_TIMESTAMP "
                + " WHERE loginUserID = @loginedId";
            logger.Debug("UpdateLogin Id [{0}]", loginedId);

            try
            {
                // The helper already catches and logs statement errors, so the outer catch only
                // sees exceptions raised before the call. The returned count is discarded, so the
                // caller learns nothing about success.
                ExecuteNonQuery(CommandType.Text, sQuery, new DBParam("@loginedId", loginedId));
            }
            catch (System.Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Reads a nullable column value. DBNull becomes default(T): null for String,
        /// DateTime.MinValue for DateTime. Any other value is unboxed directly to T, so the stored
        /// type must match exactly; a long read as FromDB&lt;int&gt; throws InvalidCastException to
        /// the caller.
        /// </summary>
        private static T FromDB<T>(object value)
        {
            return (value == DBNull.Value) ? ((T)default(T)) : (T)value;
        }

        /// <summary>
        /// Like the one-argument FromDB, but returns defaultValue both for DBNull and when the cast
        /// to T fails, logging that failure. defaultValue must itself be castable to T, otherwise
        /// the final cast throws out of this method.
        /// </summary>
        private static T FromDB<T>(object value, object defaultValue)
        {
            try { return (value == DBNull.Value) ? ((T)defaultValue) : (T)value; }
            catch (Exception ex)
            {
                logger.Error(ex.Message + Environment.NewLine + ex.StackTrace);
            }

            return ((T)defaultValue);
        }

        /// <summary>
        /// The writing counterpart of FromDB: a null becomes DBNull.Value so SQLite stores NULL,
        /// and any other value passes through boxed. For a non-nullable value type the null test is
        /// always false.
        /// </summary>
        private static object ToDB<T>(T value)
        {
            return (value == null) ? DBNull.Value : (object)value;
        }

        /// <summary>
        /// Closes the database through CloseDatabase only when a connection object exists. With a
        /// null sqliteCon, calling Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            if (sqliteCon != null)
            {
                CloseDatabase();
            }
        }

        /// <summary>
        /// Reads the events of one mode for a date range, ordered oldest first. Both table choices
        /// return the same ten columns. The result is null only when building the parameters
        /// throws. A failed query yields an empty DataSet with no tables, so callers should check
        /// Tables.Count before reading Tables[0].
        /// </summary>
        internal DataSet backupFPEventData(FPTypeEnums fpType, DateTime dtStartDate, DateTime dtEndDate)
        {
            String strQuery = string.Empty;

            DataSet dt = null;

            try
            {
                // TA_MODE reads FPEvent, and every other fpType value reads FPMealEvent.
                if (fpType == FPTypeEnums.TA_MODE)
                    strQuery
                        = "SELECT eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPLocation, FPIP, FPSystemID "
                        + " FROM FPEvent ";
                else
                    strQuery
                        = "SELECT eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPLocation, FPIP, FPSystemID "
                        + " FROM FPMealEvent ";

                // The lower bound is inclusive and the upper bound is exclusive at one day past
                // dtEndDate. So dtStartDate = day 3 and dtEndDate = day 5 give eventTime >= day 3
                // and < day 6, which covers all of day 5. Both bounds are bound as
                // Utils.DATE_SHORT text, so the filter depends on eventTime comparing correctly
                // against that text form.
                strQuery
                    += " WHERE eventTime >= @dtStartDate AND eventTime < @dtEndDate ORDER BY eventTime ";

                var param1 = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                var param2 = new DBParam("@dtEndDate", dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));
                dt = ExecuteQuery(CommandType.Text, strQuery, param1, param2);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
            return dt;
        }

        /// <summary>
        /// Finds the meal schedule whose time window contains mealDate. Each schedule's time-of-day
        /// strings from getMealSchedule are placed on mealDate's day. Schedules are tested in list
        /// order and the first match wins, with both window ends inclusive. Returns null when
        /// nothing matches, or when a start or end string fails to parse before a match is found.
        /// </summary>
        internal mealSchedule checkMealSchedule(DateTime mealDate)
        {
            mealSchedule msResult = null;

            try
            {
                // The schedule list is fetched again on every call, so each check uses the
                // mealSchedule rows as they are now.
                ArrayList arMealSchedule = getMealSchedule();

                foreach (mealSchedule ms in arMealSchedule)
                {
                    // Each bound is built by formatting mealDate with Utils.DATE_SHORT, appending
                    // the schedule's time text, and parsing the whole string with
                    // Convert.ToDateTime under the current culture. The stored times must
                    // therefore parse when placed after that date text.
                    DateTime mealStartTime = Convert.ToDateTime(mealDate.ToString(Utils.DATE_SHORT) + " " + ms.mealStartTime);
                    DateTime mealStartPossibleTime = Convert.ToDateTime(mealDate.ToString(Utils.DATE_SHORT) + " " + ms.mealStartTime);
                    DateTime mealEndTime = Convert.ToDateTime(mealDate.ToString(Utils.DATE_SHORT) + " " + ms.mealEndTime);
                    DateTime mealEndPossibleTime = Convert.ToDateTime(mealDate.ToString(Utils.DATE_SHORT) + " " + ms.mealEndTime);

                    // An end earlier than the start means the window crosses midnight. With start
                    // 22:00 and end 02:00, the first attempt spans 22:00 on mealDate's day to
                    // 02:00 the next day, which catches a late-evening mealDate such as 23:30.
                    if (mealEndPossibleTime < mealStartTime)
                    {
                        mealEndPossibleTime = mealEndTime.AddDays(1.0);

                        if ((mealDate >= mealStartTime) && (mealDate <= mealEndPossibleTime))
                        {
                            msResult = ms;
                            break;
                        }
                        else
                        {
                            // The second attempt shifts the window back one day, to 22:00 the
                            // previous day through 02:00 on mealDate's day. This catches an
                            // early-morning mealDate such as 01:15 that the first attempt missed.
                            mealStartTime = mealStartPossibleTime.AddDays(-1);
                            mealEndPossibleTime = mealEndTime;

                            if ((mealDate >= mealStartTime) && (mealDate <= mealEndPossibleTime))
                            {
                                msResult = ms;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A same-day window, such as 11:30 to 13:30 on mealDate's day. If start
                        // and end are equal, only mealDate at exactly that instant matches.
                        if ((mealDate >= mealStartTime) && (mealDate <= mealEndPossibleTime))
                        {
                            msResult = ms;
                            break;
                        }
                    }
                }

            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
            return msResult;
        }

        /// <summary>
        /// Looks up the userFPInfo row for a userID and userFPAuthID pair and flattens its 23
        /// columns into a string array in query column order. Dates are formatted with
        /// Utils.DATE_LONG and the three D flags become "1" or "0". Other columns use ToString, so
        /// NULL becomes an empty string. Returns null when no row matches, or when a failure occurs
        /// before any row has been converted.
        /// </summary>
        internal string[] checkUserFPInfo(string userID, string userFPAuthID)
        {
            String strQuery = String.Empty;

            string user_ID = string.Empty;
            string user_FPAuthID = string.Empty;
            string user_FPPassword = string.Empty;
            string user_RFCardUse = string.Empty;
            string user_RFID = string.Empty;
            DateTime user_authStartDate;
            DateTime user_authEndDate;
            string user_dailyLimit = string.Empty;
            string user_securityLevel = string.Empty;
            string user_timeZone = string.Empty;
            string user_validation = string.Empty;
            string user_manageType = string.Empty;
            string user_authWithFP = string.Empty;
            string user_authWithCard = string.Empty;
            string user_authWithIDFP = string.Empty;
            string user_authWithIDPW = string.Empty;
            string user_authWithIDFPPW = string.Empty;
            string user_authWithCardFPPW = string.Empty;
            string user_authWithCardFP = string.Empty;
            string user_authWithCardPW = string.Empty;
            Boolean user_DPhoto = false;
            Boolean user_DNotice = false;
            Boolean user_DLog = false;

            string[] stUserInfo = null;
            try
            {
                strQuery
                    = "SELECT userID, userFPAuthID, userFPPassword, userRFCardUse, userRFID, userAuthStartDate, userAuthEndDate, userDailyLimit, userSecurityLevel, userTimeZoneIndex, "
                    + " userValidation, userManagementType, userAuthWithFP, userAuthWithCard, userAuthWithIDAndFP, userAuthWithIDAndPW, userAuthwithIDFPAndPW, userAuthWithCardFPAndPW, "
                    + " userAuthWithCardAndFP, userAuthWithCardAndPW, DPhoto, DNotice, DLog "
                    + " FROM userFPInfo ";

                strQuery += " WHERE userID = @userID AND userFPAuthID = @userFPAuthID";

                var param1 = new DBParam("@userID", userID);
                var param2 = new DBParam("@userFPAuthID", userFPAuthID);

                using (DataTable blDataSet = ExecuteQuery(CommandType.Text, strQuery, param1, param2).Tables[0])
                {
                    if (blDataSet.Rows.Count > 0)
                    {
                        // When several rows match, each pass replaces stUserInfo, so the last row
                        // returned wins.
                        for (int i = 0; i < blDataSet.Rows.Count; i++)
                        {
                            user_ID = blDataSet.Rows[i].ItemArray[0].ToString();
                            user_FPAuthID = blDataSet.Rows[i].ItemArray[1].ToString();
                            user_FPPassword = blDataSet.Rows[i].ItemArray[2].ToString();
                            user_RFCardUse = blDataSet.Rows[i].ItemArray[3].ToString();
                            user_RFID = blDataSet.Rows[i].ItemArray[4].ToString();
                            // These direct casts throw when the column holds NULL or a
                            // non-DateTime value. The catch below then returns whatever stUserInfo
                            // held before this row, which is null for the first row.
                            user_authStartDate = (DateTime)blDataSet.Rows[i].ItemArray[5];
                            user_authEndDate = (DateTime)blDataSet.Rows[i].ItemArray[6];
                            user_dailyLimit = blDataSet.Rows[i].ItemArray[7].ToString();
                            user_securityLevel = blDataSet.Rows[i].ItemArray[8].ToString();
                            user_timeZone = blDataSet.Rows[i].ItemArray[9].ToString();
                            user_validation = blDataSet.Rows[i].ItemArray[10].ToString();
                            user_manageType = blDataSet.Rows[i].ItemArray[11].ToString();
                            user_authWithFP = blDataSet.Rows[i].ItemArray[12].ToString();
                            user_authWithCard = blDataSet.Rows[i].ItemArray[13].ToString();
                            user_authWithIDFP = blDataSet.Rows[i].ItemArray[14].ToString();
                            user_authWithIDPW = blDataSet.Rows[i].ItemArray[15].ToString();
                            user_authWithIDFPPW = blDataSet.Rows[i].ItemArray[16].ToString();
                            user_authWithCardFPPW = blDataSet.Rows[i].ItemArray[17].ToString();
                            user_authWithCardFP = blDataSet.Rows[i].ItemArray[18].ToString();
                            user_authWithCardPW = blDataSet.Rows[i].ItemArray[19].ToString();
                            // These Boolean casts likewise require the provider to return the flag
                            // columns as Boolean, and they throw on NULL.
                            user_DPhoto = (Boolean)blDataSet.Rows[i].ItemArray[20];
                            user_DNotice = (Boolean)blDataSet.Rows[i].ItemArray[21];
                            user_DLog = (Boolean)blDataSet.Rows[i].ItemArray[22];

                            // Index i of the array matches column i of the SELECT, and callers
                            // read fields by those positions. Adding a column means extending both
                            // the query and this array size.
                            stUserInfo = new String[23];
                            stUserInfo[0] = user_ID;
                            stUserInfo[1] = user_FPAuthID;
                            stUserInfo[2] = user_FPPassword;
                            stUserInfo[3] = user_RFCardUse;
                            stUserInfo[4] = user_RFID;
                            stUserInfo[5] = user_authStartDate.ToString(Utils.DATE_LONG);
                            stUserInfo[6] = user_authEndDate.ToString(Utils.DATE_LONG);
                            stUserInfo[7] = user_dailyLimit;
                            stUserInfo[8] = user_securityLevel;
                            stUserInfo[9] = user_timeZone;
                            stUserInfo[10] = user_validation;
                            stUserInfo[11] = user_manageType;
                            stUserInfo[12] = user_authWithFP;
                            stUserInfo[13] = user_authWithCard;
                            stUserInfo[14] = user_authWithIDFP;
                            stUserInfo[15] = user_authWithIDPW;
                            stUserInfo[16] = user_authWithIDFPPW;
                            stUserInfo[17] = user_authWithCardFPPW;
                            stUserInfo[18] = user_authWithCardFP;
                            stUserInfo[19] = user_authWithCardPW;

                            if (user_DPhoto) stUserInfo[20] = "1"; else stUserInfo[20] = "0";
                            if (user_DNotice) stUserInfo[21] = "1"; else stUserInfo[21] = "0";
                            if (user_DLog) stUserInfo[22] = "1"; else stUserInfo[22] = "0";
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return stUserInfo;
        }

        /// <summary>
        /// Deletes one adjustment code from shiftAdjustmentCode. Returns the affected row count, 0
        /// when the code does not exist, or -1 from ExecuteNonQuery when the statement fails. The
        /// initial 0 survives only if creating the parameter throws.
        /// </summary>
        internal int deleteAdjustReason(string shiftAdjustmentCode)
        {
            int iReturn = 0;
            String strQuery = string.Empty;
            try
            {
                strQuery = "DELETE FROM shiftAdjustmentCode WHERE adjustmentCode = @code";

                var param1 = new DBParam("@code", shiftAdjustmentCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Clears every row of mealSchedule through the parameterless ExecuteNonQuery. Returns how
        /// many rows were removed, or -1 on failure.
        /// </summary>
        internal int deleteAllMealSchedule()
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM mealSchedule ";

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the shiftSchedule rows of one shiftCode, however many there are, and returns
        /// that count or -1.
        /// </summary>
        internal int deleteAllShiftSchedule(string shiftCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM shiftSchedule WHERE shiftCode = @code ";

                var param1 = new DBParam("@code", shiftCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the company row with the given code. Returns the removed count, 0 if absent, or
        /// -1 on failure.
        /// </summary>
        internal int deleteCompanyList(string companyCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM company WHERE companyCode = @code ";

                var param1 = new DBParam("@code", companyCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the dailyTimeZone entry at timeZoneIndex, bound as an integer. The starting
        /// value 1 is replaced by the row count or by -1 from ExecuteNonQuery, so 1 survives only
        /// if creating the parameter throws.
        /// </summary>
        internal int deleteDailyTimeZone(int timeZoneIndex)
        {
            String strQuery = string.Empty;
            int iReturn = 1;

            try
            {
                strQuery
                    = "DELETE FROM dailyTimeZone WHERE timeZoneIndex = @tzIndex";
                var param1 = new DBParam("@tzIndex", timeZoneIndex);
                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes one department by code. Returns removed rows, 0 if absent, or -1 on failure.
        /// </summary>
        internal int deleteDepartmentList(string departmentCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM department WHERE departmentCode = @code ";

                var param1 = new DBParam("@code", departmentCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;


        }

        /// <summary>
        /// Deletes one event by ID, from FPEvent when fpType is TA_MODE and from FPMealEvent
        /// otherwise. EventId is passed as a string, and the result is the removed count or -1.
        /// </summary>
        internal int deleteEventInfo(string EventId, FPTypeEnums fpType)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                if (fpType == FPTypeEnums.TA_MODE)
                    strQuery = "DELETE FROM FPEvent ";
                else
                    strQuery = "DELETE FROM FPMealEvent ";

                strQuery += " WHERE ID = @id ";

                var param1 = new DBParam("@id", EventId);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Deletes all events of one mode from dtStartDate through the end of dtEndDate, using the
        /// same one-day-past upper bound as backupFPEventData. Returns the removed count or -1. It
        /// opens no transaction of its own, so it joins any transaction the caller has opened.
        /// </summary>
        internal int deleteEventInfo(FPTypeEnums fpType, DateTime dtStartDate, DateTime dtEndDate)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                if (fpType == FPTypeEnums.TA_MODE)
                    strQuery = "DELETE FROM FPEvent ";
                else
                    strQuery = "DELETE FROM FPMealEvent ";

                strQuery += " WHERE eventTime >= @dtStartDate AND eventTime < @dtEndDate";

                var param1 = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                var param2 = new DBParam("@dtEndDate", dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// The same range delete, narrowed to events whose FPIP equals ip and wrapped in its own
        /// BeginTransaction and CommitTransaction pair. Because the helpers swallow errors, a
        /// failed DELETE still reaches CommitTransaction and the result is -1. It must not be
        /// called inside a caller's open transaction: the inner BEGIN is rejected and the COMMIT
        /// here ends the caller's transaction.
        /// </summary>
        internal int deleteEventInfo(FPTypeEnums fpType, DateTime dtStartDate, DateTime dtEndDate, String ip)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                // The transaction opens before the SQL is built, so everything up to
                // CommitTransaction runs inside it.
                BeginTransaction();
                if (fpType == FPTypeEnums.TA_MODE)
                    strQuery = "DELETE FROM FPEvent ";
                else
                    strQuery = "DELETE FROM FPMealEvent ";

                strQuery += " WHERE eventTime >= @dtStartDate AND eventTime < @dtEndDate AND FPIP = @ip";

                var param1 = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                var param2 = new DBParam("@dtEndDate", dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));
                var param3 = new DBParam("@ip", ip);
                Console.WriteLine("DELETE FROM FPEvent WHERE eventTime >= '{0}' AND eventTime < '{1}'", dtStartDate.ToString(Utils.DATE_SHORT), dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2, param3);
                CommitTransaction();
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Same as the FPIP overload with an extra FPSystemID filter. Only events in the day range
        /// from one device address and system ID are removed, inside this method's own transaction
        /// and under the same rule about an already open transaction.
        /// </summary>
        internal int deleteEventInfo(FPTypeEnums fpType, DateTime dtStartDate, DateTime dtEndDate, String ip, String systemId)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                BeginTransaction();
                if (fpType == FPTypeEnums.TA_MODE)
                    strQuery = "DELETE FROM FPEvent ";
                else
                    strQuery = "DELETE FROM FPMealEvent ";

                strQuery += " WHERE eventTime >= @dtStartDate AND eventTime < @dtEndDate AND FPIP = @ip AND FPSystemID = @systemId";

                var param1 = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                var param2 = new DBParam("@dtEndDate", dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));
                var param3 = new DBParam("@ip", ip);
                var param4 = new DBParam("@systemId", systemId);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2, param3, param4);
                CommitTransaction();
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes every event for one userAuthID, first from FPEvent and then from FPMealEvent.
        /// Both deletes are scoped by the fragment getSystemIDs returns for companyName. That
        /// fragment is placed verbatim between WHERE and the userAuthID test, so it must be empty
        /// or a complete condition ending in a connector. Returns 1 once both statements have run,
        /// even if either failed or removed nothing.
        /// </summary>
        internal int deleteEventInfoByAuthID(String companyName, string authID)
        {
            string strQuery = string.Empty;

            int iReturn = 0;

            try
            {
                // One DBParam serves both commands, because each ExecuteNonQuery copies its Name
                // and Value into a new SQLiteParameter.
                var param1 = new DBParam("@authID", authID);
                strQuery
                    = "DELETE FROM FPEvent WHERE "
                    + getSystemIDs("", companyName)
                    + " userAuthID = @authID";
                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM FPMealEvent WHERE "
                    + getSystemIDs("", companyName)
                    + " userAuthID = @authID";
                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);

                // Overwrites the row counts from the two deletes, so the caller cannot tell how
                // many events were removed.
                iReturn = 1;
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes FPInfo rows whose passcord equals serial and whose DeviceType is 1. Rows of
        /// other device types with the same passcord stay in place.
        /// </summary>
        internal int deleteFRList(string serial)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM FPInfo WHERE passcord = @serial AND DeviceType = 1";

                var param1 = new DBParam("@serial", serial);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the FPInfo entry that matches both the address and the port, which is passed as
        /// a string. A row with the same address but a different port survives.
        /// </summary>
        internal int deleteFPList(string deviceIP, String devicePort)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM FPInfo WHERE FPSystemIP = @deviceIP AND FPSystemPort = @devicePort";

                var param1 = new DBParam("@deviceIP", deviceIP);
                var param2 = new DBParam("@devicePort", devicePort);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the holidayScheduleList rows for one holidayCode. Returns the count, or -1 on
        /// failure.
        /// </summary>
        internal int deleteHolidaySchedule(string holidayCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM holidayScheduleList WHERE holidayCode = @code";

                var param1 = new DBParam("@code", holidayCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);

            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes one job position by code. Returns the count, or -1 on failure.
        /// </summary>
        internal int deleteJobPositionList(string jobPositionCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM jobPosition WHERE jobPositionCode = @code";

                var param1 = new DBParam("@code", jobPositionCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Deletes a login account only when both loginUserID and companyName match, so the same ID
        /// under another company is kept.
        /// </summary>
        internal int deleteLoginUser(String companyName, string loginUserId)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM loginManagement WHERE loginUserID = @loginUserId AND companyName = @companyName";

                var param1 = new DBParam("@loginUserId", loginUserId);
                var param2 = new DBParam("@companyName", companyName);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }
        /// <summary>
        /// Removes the OvertimeSchedule row with the given integer schedule_id. Returns the count,
        /// or -1 on failure.
        /// </summary>
        internal int deleteOvertimeSchedule(int schedule_id)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM OvertimeSchedule WHERE schedule_id = @id";

                var param1 = new DBParam("@id", schedule_id);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);

            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }
        // 야자 스케줄 삭제
        internal int deleteAfterSchoolSchedule(int schedule_id)
        {
            // Removes the UserDailyDeduction row whose deduction_id equals the schedule_id
            // argument. Returns the count, or -1 on failure.
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM UserDailyDeduction WHERE deduction_id = @id";

                var param1 = new DBParam("@id", schedule_id);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);

            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes every shiftAssignedSchedule row for a user in one statement, whichever shifts
        /// they reference.
        /// </summary>
        internal int deleteShiftAssignedSchedule(string userID)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM shiftAssignedSchedule WHERE userID = @userID";

                var param1 = new DBParam("@userID", userID);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the shiftInfo row for shiftCode. shiftSchedule rows with that code are left
        /// alone; deleteAllShiftSchedule removes those.
        /// </summary>
        internal int deleteShiftInfo(string shiftCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM shiftInfo WHERE ShiftCode = @shiftCode";

                var param1 = new DBParam("@shiftCode", shiftCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes one user's adjustments with a given code on a single day. A dtAdjustmentDate on
        /// day 10 binds startDate to day 10 and endDate to day 11, so any adjustmentDay from day 10
        /// up to but not including day 11 matches, whatever its time part.
        /// </summary>
        internal int deleteUserAdjustment(string userID, DateTime dtAdjustmentDate, string adjustmentCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM userAdjustmentList WHERE userID = @userID AND adjustmentCode = @adjustmentCode AND adjustmentDay >= @startDate AND adjustmentDay < @endDate";

                var param1 = new DBParam("@userID", userID);
                var param2 = new DBParam("@adjustmentCode", adjustmentCode);
                var param3 = new DBParam("@startDate", dtAdjustmentDate.ToString(Utils.DATE_SHORT));
                var param4 = new DBParam("@endDate", dtAdjustmentDate.AddDays(1).ToString(Utils.DATE_SHORT));

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2, param3, param4);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Uses the same single-day window as deleteUserAdjustment but without the code filter, so
        /// every adjustment of that user on that day is removed.
        /// </summary>
        internal int deleteUserAdjustmentOverDate(string selectedUserID, DateTime dtAdjustmentDate)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM userAdjustmentList WHERE userID = @userID AND adjustmentDay >= @startDate AND adjustmentDay < @endDate";

                var param1 = new DBParam("@userID", selectedUserID);
                var param2 = new DBParam("@startDate", dtAdjustmentDate.ToString(Utils.DATE_SHORT));
                var param3 = new DBParam("@endDate", dtAdjustmentDate.AddDays(1).ToString(Utils.DATE_SHORT));

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1, param2, param3);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the userContract row with the given contractCode. Returns the count, or -1 on
        /// failure.
        /// </summary>
        internal int deleteUserContractTypeList(string contractCode)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                strQuery
                    = "DELETE FROM userContract WHERE contractCode = @code";

                var param1 = new DBParam("@code", contractCode);

                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;


        }

        /// <summary>
        /// Removes a user and the rows with that userID in six related tables. It issues seven
        /// separate DELETEs on the shared connection with no transaction of its own, and userInfo
        /// goes last. A failing statement is only logged by ExecuteNonQuery, and the remaining
        /// deletes still run. Returns 1 once all seven have been issued, and -1 only if an
        /// exception escapes the helpers.
        /// </summary>
        internal int deleteUserInfo(string userID)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                var param1 = new DBParam("@userID", userID);

                strQuery
                    = "DELETE FROM shiftAssignedSchedule WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userAdjustmentList WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userWorkInfo WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userFRData WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userFPInfo WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userFPData WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                strQuery
                    = "DELETE FROM userInfo WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                // Reached after all seven statements, whatever their individual outcomes and row
                // counts.
                iReturn = 1;
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes a user's userFRData rows and returns 1 whether the delete succeeded, failed or
        /// matched nothing, because the ExecuteNonQuery result is discarded.
        /// </summary>
        internal int deleteUserFRData(string userID)
        {
            String strQuery = string.Empty;
            int iReturn = -1;

            try
            {
                var param1 = new DBParam("@userID", userID);

                strQuery
                    = "DELETE FROM userFRData WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, strQuery, param1);

                iReturn = 1;
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;
        }

        /// <summary>
        /// Removes the weeklyTimeZone entry at timeZoneIndex. As in deleteDailyTimeZone, the
        /// starting 1 is replaced by the row count or by -1, so 1 survives only if creating the
        /// parameter throws.
        /// </summary>
        internal int deleteWeeklyTimeZone(int timeZoneIndex)
        {
            String strQuery = string.Empty;
            int iReturn = 1;

            try
            {
                strQuery
                    = "DELETE FROM weeklyTimeZone WHERE timeZoneIndex = @tzIndex";
                var param1 = new DBParam("@tzIndex", timeZoneIndex);
                iReturn = ExecuteNonQuery(CommandType.Text, strQuery, param1);
            }
            catch (System.Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return iReturn;

        }
    }
}
