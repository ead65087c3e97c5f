/*
 * Reads and writes the time-and-attendance tables behind DBManager: user and work records, weekly
 * time zones, per-day auto clock-in/out flags, fingerprint punch events, holidays, meal schedules,
 * overtime rules, and overtime or daily-deduction schedules. Most methods build a parameterized
 * SQL string, run it through ExecuteQuery or ExecuteNonQuery, and map result rows by column
 * position into record objects. Because of that, the column order in each SELECT must match the
 * index reads below it. Methods with a try block never let an exception out: they log it through
 * logger and return 0, an empty or partly filled collection, or a partly loaded shared field.
 * Date-range readers move the end bound past the requested end day, so that whole day falls inside
 * a half-open range.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Inserts a userInfo row with no privateID and no shift code. Returns 1 once
        /// ExecuteNonQuery completes without throwing, and 0 when any step throws. The caller only
        /// ever sees 0 or 1, never an affected-row count.
        /// </summary>
        internal int insertUserInfoToDBWithNoShiftCode(string userID, string userName, string userCompanyName, string userDepartmentName, string userPosition, string userContractType, string userAddress,
            string userPhone1, string userPhone2)
        {
            string sqlCmd = string.Empty;
            List<DBParam> dbParam = new List<DBParam>();
            int result = 0;
            try
            {
                // The column list and the VALUES placeholders must stay in the same order and
                // count. Each placeholder must also have a matching DBParam name added below.
                sqlCmd = "INSERT INTO userInfo (userID, userName, userCompanyName, userDepartmentName, userPosition, userContractType, userAddress, userPhone1, userPhone2) ";
                sqlCmd += " VALUES (@userID, @userName, @userCompanyName, @userDepartmentName, @userPosition, @userContractType, @userAddress, @userPhone1, @userPhone2)";

                dbParam.Add(new DBParam("@userID", userID));
                dbParam.Add(new DBParam("@userName", userName));
                dbParam.Add(new DBParam("@userCompanyName", userCompanyName));
                dbParam.Add(new DBParam("@userDepartmentName", userDepartmentName));
                dbParam.Add(new DBParam("@userPosition", userPosition));
                dbParam.Add(new DBParam("@userContractType", userContractType));
                dbParam.Add(new DBParam("@userAddress", userAddress));
                dbParam.Add(new DBParam("@userPhone1", userPhone1));
                dbParam.Add(new DBParam("@userPhone2", userPhone2));

                // Any exception thrown here, such as a duplicate key rejected by the database,
                // skips the assignment of 1. The method then returns 0 after logging.
                ExecuteNonQuery(CommandType.Text, sqlCmd, dbParam);
                result = 1;
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller learns of the failure only
                // through the 0 return value.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Same insert as the nine-argument overload, plus the privateID column. The result follows
        /// the same rule: 1 if nothing threw, 0 otherwise.
        /// </summary>
        internal int insertUserInfoToDBWithNoShiftCode(string userID, string userName, string userCompanyName, string userDepartmentName, string userPosition, string userContractType, string userAddress,
            string userPhone1, string userPhone2, string privateID)
        {
            string sqlCmd = string.Empty;
            List<DBParam> dbParam = new List<DBParam>();
            int result = 0;
            try
            {
                sqlCmd = "INSERT INTO userInfo (userID, userName, userCompanyName, userDepartmentName, userPosition, userContractType, userAddress, userPhone1, userPhone2, privateID) ";
                // The privateID value is bound under the shorter placeholder name @pid rather than
                // a name matching its column. Renaming either side alone would leave a placeholder
                // unbound.
                sqlCmd += " VALUES (@userID, @userName, @userCompanyName, @userDepartmentName, @userPosition, @userContractType, @userAddress, @userPhone1, @userPhone2, @pid)";

                dbParam.Add(new DBParam("@userID", userID));
                dbParam.Add(new DBParam("@userName", userName));
                dbParam.Add(new DBParam("@userCompanyName", userCompanyName));
                dbParam.Add(new DBParam("@userDepartmentName", userDepartmentName));
                dbParam.Add(new DBParam("@userPosition", userPosition));
                dbParam.Add(new DBParam("@userContractType", userContractType));
                dbParam.Add(new DBParam("@userAddress", userAddress));
                dbParam.Add(new DBParam("@userPhone1", userPhone1));
                dbParam.Add(new DBParam("@userPhone2", userPhone2));
                dbParam.Add(new DBParam("@pid", privateID));

                ExecuteNonQuery(CommandType.Text, sqlCmd, dbParam);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Writes one userWorkInfo row from the fields of workInfo. Returns 1 on success and 0 if
        /// anything throws, including reading a member of a null workInfo.
        /// </summary>
        internal int insertUserWorkInfoToDB(userWorkInfo workInfo)
        {
            string sqlCmd = string.Empty;
            int result = 0;

            try
            {
                sqlCmd = "INSERT INTO userWorkInfo (userID, userWorkStatus, userHiredDate, userResignationStatus, userResignationDate) ";
                sqlCmd += " VALUES (@userID, @userWorkStatus, @userHiredDate, @userResignationStatus, @userResignationDate)";

                DBParam dpUserID = new DBParam("@userID", workInfo.userID);
                DBParam dpUserWorkStatus = new DBParam("@userWorkStatus", workInfo.userWorkStatus);
                // Both dates are sent as strings in the Utils.DATE_SHORT format, not as DateTime
                // values. Stored values therefore keep only what that format contains, and later
                // comparisons against this column must use the same format.
                DBParam dpUserHiredDate = new DBParam("@userHiredDate", workInfo.userHiredDate.ToString(Utils.DATE_SHORT));
                DBParam dpUserResignationStatus = new DBParam("@userResignationStatus", workInfo.userResignationStatus);
                DBParam dpUserResignationDate = new DBParam("@userResignationDate", workInfo.userResignationDate.ToString(Utils.DATE_SHORT));

                // The parameters are passed one by one instead of as a list. Their order here does
                // not have to match the SQL, because each is matched by its name.
                ExecuteNonQuery(CommandType.Text, sqlCmd, dpUserID, dpUserWorkStatus, dpUserHiredDate, dpUserResignationStatus, dpUserResignationDate);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Inserts one weeklyTimeZone row from the name, index and day code carried by wtz. Returns
        /// 1 on success and 0 after logging any exception.
        /// </summary>
        internal int insertWeeklyTimeZone(weeklyTimeZone wtz)
        {
            string sqlCmd = string.Empty;
            int result = 0;

            try
            {
                sqlCmd = "INSERT INTO weeklyTimeZone (timeZoneName, timeZoneIndex, timeCodeDay) VALUES (@timeZoneName, @timeZoneIndex, @timeCodeDay) ";

                DBParam dpTimeZoneName = new DBParam("@timeZoneName", wtz.timeZoneName);
                DBParam dpTimeZoneIndex = new DBParam("@timeZoneIndex", wtz.timeZoneIndex);
                DBParam dpTimeCodeDay = new DBParam("@timeCodeDay", wtz.timeCodeDay);

                ExecuteNonQuery(CommandType.Text, sqlCmd, dpTimeZoneName, dpTimeZoneIndex, dpTimeCodeDay);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Marks the automatic clock-in or clock-out pass as done for the date of searchDate. It
        /// first counts the AutoClockInOut rows for that date, then either updates the matching
        /// flag or inserts a new row. Returns 1 when both steps finish and 0 if either throws.
        /// </summary>
        internal int insertWorkDataGenerated(DateTime searchDate, string type)
        {
            string sqlCmd = string.Empty;
            int result = 0;
            int cnt = 0;

            try
            {
                // Dates are matched as Utils.DATE_SHORT strings. Any time of day on searchDate is
                // therefore dropped, as long as that format holds only the date.
                sqlCmd = "SELECT COUNT(*) AS cnt FROM AutoClockInOut WHERE AutoClockInOutDate = @date";
                DBParam dbDate = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, dbDate).Tables[0])
                {
                    // COUNT(*) yields one row even when nothing matches. The guard only keeps cnt
                    // at 0 if the result unexpectedly has no rows.
                    if (dt.Rows.Count > 0)
                    {
                        cnt = Convert.ToInt32(dt.Rows[0].ItemArray[0]);
                    }
                }


                // With one or more rows for the date, the existing rows are updated. Otherwise a
                // new row is inserted. The update touches every row with that date, so duplicates
                // all get the flag.
                if (cnt > 0)
                {
                    // The comparison is exact and case-sensitive. Only "in" sets the clock-in
                    // flag; "IN", "out", an empty string or null all take the clock-out branch.
                    if (type == "in")
                    {
                        sqlCmd = "UPDATE AutoClockInOut SET CompleteAutoClockIn = @done WHERE AutoClockInOutDate = @date ";

                        DBParam pDate = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));
                        // The flag is always written as true. This method never clears a completed
                        // flag.
                        DBParam pDone = new DBParam("@done", true);

                        ExecuteNonQuery(CommandType.Text, sqlCmd, pDate, pDone);
                    }
                    else
                    {
                        sqlCmd = "UPDATE AutoClockInOut SET CompleteAutoClockOut = @done WHERE AutoClockInOutDate = @date ";

                        DBParam pDate = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));
                        DBParam pDone = new DBParam("@done", true);

                        ExecuteNonQuery(CommandType.Text, sqlCmd, pDate, pDone);
                    }
                }
                else
                {
                    if (type == "in")
                    {
                        // A new row sets only the flag for this pass. The other flag column is
                        // left to whatever default the table gives it, and a later call with the
                        // other type updates this same row.
                        sqlCmd = "INSERT INTO AutoClockInOut (AutoClockInOutDate, CompleteAutoClockIn) VALUES (@date, @done)";

                        DBParam pDate = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));
                        DBParam pDone = new DBParam("@done", true);

                        ExecuteNonQuery(CommandType.Text, sqlCmd, pDate, pDone);
                    }
                    else
                    {
                        sqlCmd = "INSERT INTO AutoClockInOut (AutoClockInOutDate, CompleteAutoClockOut) VALUES (@date, @done)";

                        DBParam pDate = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));
                        DBParam pDone = new DBParam("@done", true);

                        ExecuteNonQuery(CommandType.Text, sqlCmd, pDate, pDone);
                    }
                }
                // Reached only when the count query and the chosen write both completed without
                // throwing.
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Loads fingerprint punch events between dtStartDay and the early hours after dtEndDay.
        /// Each event becomes a clsTALog with auth ID, time, TA code and system ID.
        /// </summary>
        internal List<Overtime.clsTALog> LoadTADataOvertime(DateTime dtStartDay, DateTime dtEndDay)
        {
            string sqlCmd = string.Empty;
            List<Overtime.clsTALog> clsTAList = new List<Overtime.clsTALog>();
            try
            {
                // Only rows whose TA is '1' or '2' and whose eventStatus is 0 are read. All other
                // event codes and statuses are left out.
                sqlCmd = "SELECT userAuthID, eventTime, TA, FPSystemID FROM FPEvent WHERE (TA = '1' OR TA = '2') AND eventStatus = 0";
                sqlCmd += " AND eventTime >= @startDt AND eventTime < @endDt ";
                DBParam pStartDt = new DBParam("@startDt", dtStartDay.ToString(Utils.DATE_LONG));
                // The upper bound is one day and four hours past dtEndDay, and it is exclusive. If
                // dtEndDay is midnight of day D, events up to but not including 04:00 on D+1 are
                // returned. Any time part already on dtEndDay shifts the cutoff by the same
                // amount.
                DBParam pEndDt = new DBParam("@endDt", dtEndDay.AddDays(1).AddHours(4).ToString(Utils.DATE_LONG));

                // Columns are read by position 0 to 3, matching the SELECT order userAuthID,
                // eventTime, TA, FPSystemID.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Overtime.clsTALog ta = new Overtime.clsTALog();
                            ta.userAuthID = dr[0].ToString();
                            // Convert.ToDateTime throws on a NULL or unparsable eventTime. The
                            // catch then returns the events already added, so the list can be
                            // partial.
                            ta.eventTime = Convert.ToDateTime(dr[1]);
                            ta.TA = dr[2].ToString();
                            ta.FPSystemID = dr[3].ToString();

                            clsTAList.Add(ta);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return clsTAList;
        }

        /// <summary>
        /// Rebuilds the shared htAllHolidaySchedule map from HolidayScheduleList, keyed by the
        /// holiday date formatted with Utils.DATE_SHORT. Returns nothing; callers read the map
        /// afterwards.
        /// </summary>
        internal void loadHolidaySchedule()
        {
            string sqlCmd = null;
            Holiday holidaySchedule = null;

            try
            {
                // The map is cleared before the query runs. A failure therefore leaves it empty or
                // partly filled rather than holding the previous load.
                htAllHolidaySchedule.Clear();
                sqlCmd = "SELECT holidayCode, holidayDate, holidayName FROM HolidayScheduleList ";
                sqlCmd += "ORDER BY holidayCode ASC ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            string holidayCode = dr.ItemArray[0].ToString();
                            // This is a direct cast, not a conversion. A column value that comes
                            // back as a string or DBNull throws InvalidCastException, and loading
                            // stops at that row.
                            DateTime holidayDate = (DateTime)dr.ItemArray[1];
                            string holidayName = dr.ItemArray[2].ToString();

                            holidaySchedule = new Holiday(holidayCode, holidayDate, holidayName);
                            // The key is the date string, not holidayCode. Lookups must format
                            // their DateTime with the same Utils.DATE_SHORT pattern to find an
                            // entry.
                            htAllHolidaySchedule.Add(holidayDate.ToString(Utils.DATE_SHORT), holidaySchedule);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Replaces alHolidayList with whatever getHolidayScheduleList returns. Exceptions from
        /// that call are not caught here.
        /// </summary>
        public void loadHolidayScheduleList()
        {
            alHolidayList = getHolidayScheduleList();
        }

        /// <summary>
        /// Sets alMealScheduleList to a fresh empty ArrayList, then, inside a lock on that new
        /// list, replaces the field with getMealSchedule's result. Exceptions from getMealSchedule
        /// are not caught here, and the field then stays the empty list.
        /// </summary>
        internal void loadMealSchedule()
        {
            alMealScheduleList = new ArrayList();
            lock (alMealScheduleList)
            {
                alMealScheduleList = getMealSchedule();
            }
        }

        /// <summary>
        /// Builds a map from contract type to its overtime rule by joining userContract to
        /// OvertimeRule. Contract types without a rule get no entry.
        /// </summary>
        internal Dictionary<string, clsOvertimeRule> LoadOvertimeRuleWithHashtable()
        {
            string sqlCmd = string.Empty;
            Dictionary<string, clsOvertimeRule> ruleList = new Dictionary<string, clsOvertimeRule>();

            string temp = string.Empty;

            try
            {
                sqlCmd = "SELECT a.contractType, b.contractCode, b.ClockIn, b.ClockOut, b.Sunday, b.Monday, b.Tuesday, b.Wednesday, b.Thursday, b.Friday, b.Saturday, ";
                // The LEFT OUTER JOIN returns every contract, including those with no OvertimeRule
                // row. For those, every b.* column comes back as DBNull.
                sqlCmd += " b.WeekdaysDeduction, b.WeekendDeduction, b.WeekdaysPermitted, b.WeekendPermitted, b.IsPartTime, b.IsEarlyWorkOver1Hour, b.IsDeductionByTime FROM userContract a LEFT OUTER JOIN OvertimeRule b ON b.contractCode = a.contractCode";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            temp = dr.ItemArray[0].ToString();
                            // DBNull is not null, so the first test always passes for a data row.
                            // The second test does the filtering, because DBNull.ToString() gives
                            // an empty string, and contracts with no rule are skipped here.
                            if (dr.ItemArray[1] != null && dr.ItemArray[1].ToString() != "")
                            {
                                clsOvertimeRule rule = new clsOvertimeRule();
                                rule.contractCode = dr.ItemArray[1].ToString();
                                rule.ClockIn = dr.ItemArray[2].ToString();
                                rule.ClockOut = dr.ItemArray[3].ToString();
                                // Convert.ToInt32 throws on DBNull. A rule row with a NULL day or
                                // flag column therefore ends the load, unlike
                                // LoadMergedOvertimeSchedule, which maps NULL day flags to 0.
                                rule.Sunday = Convert.ToInt32(dr.ItemArray[4]);
                                rule.Monday = Convert.ToInt32(dr.ItemArray[5]);
                                rule.Tuesday = Convert.ToInt32(dr.ItemArray[6]);
                                rule.Wednesday = Convert.ToInt32(dr.ItemArray[7]);
                                rule.Thursday = Convert.ToInt32(dr.ItemArray[8]);
                                rule.Friday = Convert.ToInt32(dr.ItemArray[9]);
                                rule.Saturday = Convert.ToInt32(dr.ItemArray[10]);
                                rule.WeekdaysDeduction = dr.ItemArray[11].ToString();
                                rule.WeekendDeduction = dr.ItemArray[12].ToString();
                                rule.WeekdaysPermitted = dr.ItemArray[13].ToString();
                                rule.WeekendPermitted = dr.ItemArray[14].ToString();
                                rule.IsPartTime = Convert.ToInt32(dr.ItemArray[15]);
                                rule.IsEarlyWorkOver1Hour = Convert.ToInt32(dr.ItemArray[16]);
                                rule.IsDeductionByTime = Convert.ToInt32(dr.ItemArray[17]);

                                // Dictionary.Add throws on a repeated contractType. The catch then
                                // returns only the rules added before that row.
                                ruleList.Add(temp, rule);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ruleList;
        }

        /// <summary>
        /// Returns overtime schedule entries for all users whose OvertimeDate falls on any day from
        /// dtStartDate through dtEndDate, with each user's name, company, department and contract
        /// type attached.
        /// </summary>
        internal List<clsOvertimeScheduleRecords> getOvertimeScheduleList(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlCmd = string.Empty;
            // The end date moves forward one day because the query uses an exclusive upper bound.
            // A start and end on the same day D become the range [D, D+1), which covers all of D.
            dtEndDate = dtEndDate.AddDays(1);
            var records = new List<clsOvertimeScheduleRecords>();

            try
            {
                sqlCmd = " SELECT a.schedule_id, a.userID, b.privateID, b.userName, b.userCompanyName, b.userDepartmentName, b.userContractType, ";
                // The INNER JOIN drops schedule rows whose userID has no userInfo row.
                sqlCmd += " a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID ";
                sqlCmd += " WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt ORDER BY a.OvertimeDate, a.StartDate, a.userID";

                // Both bounds are sent as Utils.DATE_SHORT strings. The comparison works only if
                // OvertimeDate is stored in a form that orders the same way.
                DBParam pStartDt = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam pEndDt = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            clsOvertimeScheduleRecords record = new clsOvertimeScheduleRecords();
                            // schedule_id, the three dates and PermittedOvertime are converted
                            // without a DBNull check. A NULL in any of them throws and returns the
                            // records read so far.
                            record.schedule_id = Convert.ToInt32(dr[0]);
                            record.userID = dr[1].ToString();
                            record.privateID = dr[2].ToString();
                            record.userName = dr[3].ToString();
                            record.userCompanyName = dr[4].ToString();
                            record.userDepartmentName = dr[5].ToString();
                            record.userContractType = dr[6].ToString();
                            record.OvertimeDate = Convert.ToDateTime(dr[7]);
                            record.StartDate = Convert.ToDateTime(dr[8]);
                            record.EndDate = Convert.ToDateTime(dr[9]);
                            record.PermittedOvertime = Convert.ToInt32(dr[10]);

                            records.Add(record);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return records;
        }

        /// <summary>
        /// Same query and mapping as the all-users overload, further limited to the given userID.
        /// The ORDER BY still lists userID, though every row shares it.
        /// </summary>
        internal List<clsOvertimeScheduleRecords> getOvertimeScheduleList(string userID, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlCmd = string.Empty;
            dtEndDate = dtEndDate.AddDays(1);
            var records = new List<clsOvertimeScheduleRecords>();

            try
            {
                sqlCmd = " SELECT a.schedule_id, a.userID, b.privateID, b.userName, b.userCompanyName, b.userDepartmentName, b.userContractType, ";
                sqlCmd += " a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID ";
                sqlCmd += " WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt AND a.userID = @userID ORDER BY a.OvertimeDate, a.StartDate, a.userID";

                DBParam pStartDt = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam pEndDt = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam pUserID = new DBParam("@userID", userID);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt, pUserID).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            clsOvertimeScheduleRecords record = new clsOvertimeScheduleRecords();
                            record.schedule_id = Convert.ToInt32(dr[0]);
                            record.userID = dr[1].ToString();
                            record.privateID = dr[2].ToString();
                            record.userName = dr[3].ToString();
                            record.userCompanyName = dr[4].ToString();
                            record.userDepartmentName = dr[5].ToString();
                            record.userContractType = dr[6].ToString();
                            record.OvertimeDate = Convert.ToDateTime(dr[7]);
                            record.StartDate = Convert.ToDateTime(dr[8]);
                            record.EndDate = Convert.ToDateTime(dr[9]);
                            record.PermittedOvertime = Convert.ToInt32(dr[10]);

                            records.Add(record);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return records;
        }

        /// <summary>
        /// Reads UserDailyDeduction rows dated from dtStartDate through dtEndDate, joined to
        /// userInfo through privateID rather than userID. Each row becomes a
        /// clsAfterSchoolScheduleRecords.
        /// </summary>
        internal List<clsAfterSchoolScheduleRecords> getAfterSchoolScheduleList(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlCmd = string.Empty;
            // The one-day shift turns the inclusive end date into the exclusive bound used by the
            // WHERE clause.
            dtEndDate = dtEndDate.AddDays(1);
            var records = new List<clsAfterSchoolScheduleRecords>();

            try
            {
                sqlCmd = " SELECT a.deduction_id, b.userID, a.privateID, b.userName, b.userCompanyName, b.userDepartmentName, b.userContractType, ";
                // Deduction rows whose privateID matches no userInfo row are dropped by the INNER
                // JOIN. A privateID shared by several userInfo rows yields one record per matching
                // user.
                sqlCmd += " a.date, a.deductions, a.type FROM UserDailyDeduction a INNER JOIN userInfo b ON b.privateID = a.privateID ";
                sqlCmd += " WHERE a.date >= @startDt AND a.date < @endDt ORDER BY a.date, b.userName";

                // These bounds use Utils.DATE_ABBR, not the DATE_SHORT used by the overtime
                // queries. The format must match how UserDailyDeduction.date is stored for the
                // range test to work.
                DBParam pStartDt = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_ABBR));
                DBParam pEndDt = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_ABBR));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            clsAfterSchoolScheduleRecords record = new clsAfterSchoolScheduleRecords();
                            record.deduction_id = Convert.ToInt32(dr[0]);
                            record.userID = dr[1].ToString();
                            record.privateID = dr[2].ToString();
                            record.userName = dr[3].ToString();
                            record.userCompanyName = dr[4].ToString();
                            record.userDepartmentName = dr[5].ToString();
                            record.userContractType = dr[6].ToString();
                            // The deduction date goes into the record's OvertimeDate member. The
                            // amount and type go into Deductions and DeductionType.
                            record.OvertimeDate = Convert.ToDateTime(dr[7]);
                            record.Deductions = Convert.ToInt32(dr[8]);
                            record.DeductionType = dr[9].ToString();

                            records.Add(record);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return records;
        }

        /// <summary>
        /// Same as the all-users overload, filtered on userInfo.userID. privateID is read from
        /// userInfo here instead of from the deduction row; the join makes both equal.
        /// </summary>
        internal List<clsAfterSchoolScheduleRecords> getAfterSchoolScheduleList(string userID, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlCmd = string.Empty;
            dtEndDate = dtEndDate.AddDays(1);
            var records = new List<clsAfterSchoolScheduleRecords>();

            try
            {
                sqlCmd = " SELECT a.deduction_id, b.userID, b.privateID, b.userName, b.userCompanyName, b.userDepartmentName, b.userContractType, ";
                sqlCmd += " a.date, a.deductions, a.type FROM UserDailyDeduction a INNER JOIN userInfo b ON b.privateID = a.privateID ";
                // The user filter is on b.userID because UserDailyDeduction is joined by privateID
                // and its own userID is not used.
                sqlCmd += " WHERE a.date >= @startDt AND a.date < @endDt AND b.userID = @userID ORDER BY a.date, b.userName";

                DBParam pStartDt = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_ABBR));
                DBParam pEndDt = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_ABBR));
                DBParam pUserID = new DBParam("@userID", userID);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt, pUserID).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            clsAfterSchoolScheduleRecords record = new clsAfterSchoolScheduleRecords();
                            record.deduction_id = Convert.ToInt32(dr[0]);
                            record.userID = dr[1].ToString();
                            record.privateID = dr[2].ToString();
                            record.userName = dr[3].ToString();
                            record.userCompanyName = dr[4].ToString();
                            record.userDepartmentName = dr[5].ToString();
                            record.userContractType = dr[6].ToString();
                            record.OvertimeDate = Convert.ToDateTime(dr[7]);
                            record.Deductions = Convert.ToInt32(dr[8]);
                            record.DeductionType = dr[9].ToString();

                            records.Add(record);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return records;
        }

        /// <summary>
        /// Builds one Overtime.OvertimeSchedule per scheduled overtime entry in the date range.
        /// Each entry combines the user's fingerprint auth ID, the weekday of the overtime date,
        /// and the OvertimeRule for the user's contract type.
        /// </summary>
        internal List<Overtime.OvertimeSchedule> LoadMergedOvertimeSchedule(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlCmd = string.Empty;
            // The end date moves forward one day because the inner query uses an exclusive upper
            // bound. Entries on the requested end day are therefore included.
            dtEndDate = dtEndDate.AddDays(1);
            var mergedSchedule = new List<Overtime.OvertimeSchedule>();

            try
            {
                sqlCmd = " SELECT x.userID, x.userFPAuthID, x.userName, x.privateID, x.OvertimeDate, x.StartDate, x.EndDate, x.PermittedOvertime, x.Weekday, ";
                sqlCmd += " y.contractCode, y.contractType, y.ClockIn, y.ClockOut, y.Sunday, y.Monday, y.Tuesday, y.Wednesday, y.Thursday, y.Friday, y.Saturday, ";
                sqlCmd += " y.WeekdaysDeduction, y.WeekendDeduction, y.WeekdaysPermitted, y.WeekendPermitted ";
                sqlCmd += " FROM ( ";
                sqlCmd += "  SELECT a.userID, c.userFPAuthID, b.userName, b.userCompanyName, b.userDepartmentName, b.userPosition, b.userContractType, b.privateID, ";
                // SQLite's strftime('%w') gives the day of week as text from 0 for Sunday to 6 for
                // Saturday, so the cast yields an integer in that range.
                sqlCmd += "   a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, cast (strftime('%w', a.OvertimeDate) as integer) as Weekday  ";
                // Both INNER JOINs drop schedules for users with no userInfo or no userFPInfo row.
                // A user with several userFPInfo rows produces one output row per fingerprint
                // record.
                sqlCmd += "  FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID ";
                sqlCmd += "  WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt ";
                // The outer LEFT JOIN keeps every schedule row even when no contract matches its
                // contract type. If several userContract rows share one contractType, each
                // schedule row is repeated once per match.
                sqlCmd += " ) x LEFT OUTER JOIN ( ";
                sqlCmd += "  SELECT j.contractCode, i.contractType, j.ClockIn, j.ClockOut, j.Sunday, j.Monday, j.Tuesday, j.Wednesday, j.Thursday, j.Friday, j.Saturday, ";
                sqlCmd += "   j.WeekdaysDeduction, j.WeekendDeduction, j.WeekdaysPermitted, j.WeekendPermitted FROM userContract i LEFT OUTER JOIN OvertimeRule j ON j.contractCode = i.contractCode ";
                sqlCmd += " ) y ON y.contractType = x.userContractType ORDER BY x.OvertimeDate, x.StartDate, x.userID ";

                DBParam pStartDt = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam pEndDt = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlCmd, pStartDt, pEndDt).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Overtime.OvertimeSchedule record = new Overtime.OvertimeSchedule();
                            record.userID = dr[0].ToString();
                            // The fingerprint auth ID selected as userFPAuthID is stored in the
                            // record's userAuthID member.
                            record.userAuthID = dr[1].ToString();
                            record.userName = dr[2].ToString();
                            record.privateID = dr[3].ToString();
                            record.OvertimeDate = Convert.ToDateTime(dr[4]);
                            record.StartDate = Convert.ToDateTime(dr[5]);
                            record.EndDate = Convert.ToDateTime(dr[6]);
                            record.PermittedOvertime = Convert.ToInt32(dr[7]);
                            record.Weekday = Convert.ToInt32(dr[8]);

                            // When no contract or rule matched, these DBNull values become empty
                            // strings through ToString().
                            record.contractCode = dr[9].ToString();
                            record.contractType = dr[10].ToString();
                            record.ClockIn = dr[11].ToString();
                            record.ClockOut = dr[12].ToString();
                            // DBNull day flags become 0, so a schedule whose contract has no rule
                            // reads as disabled on every day instead of throwing.
                            record.Sunday = dr[13] == DBNull.Value ? 0 : Convert.ToInt32(dr[13]);
                            record.Monday = dr[14] == DBNull.Value ? 0 : Convert.ToInt32(dr[14]);
                            record.Tuesday = dr[15] == DBNull.Value ? 0 : Convert.ToInt32(dr[15]);
                            record.Wednesday = dr[16] == DBNull.Value ? 0 : Convert.ToInt32(dr[16]);
                            record.Thursday = dr[17] == DBNull.Value ? 0 : Convert.ToInt32(dr[17]);
                            record.Friday = dr[18] == DBNull.Value ? 0 : Convert.ToInt32(dr[18]);
                            record.Saturday = dr[19] == DBNull.Value ? 0 : Convert.ToInt32(dr[19]);
                            record.WeekdaysDeduction = dr[20].ToString();
                            record.WeekendDeduction = dr[21].ToString();
                            record.WeekdaysPermitted = dr[22].ToString();
                            record.WeekendPermitted = dr[23].ToString();

                            mergedSchedule.Add(record);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return mergedSchedule;
        }
    }
}
