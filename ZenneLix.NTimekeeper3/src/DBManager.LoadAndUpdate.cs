/*
 * Reads overtime schedules, shift-adjustment entries and user records from the database into lists
 * and hashtables, and writes single-field updates back for adjustment reasons, companies,
 * departments, time zones, program settings, device events and device activation. Every method
 * builds parameterised SQL, runs it through ExecuteQuery or ExecuteNonQuery, and maps rows by
 * column position into the result. Each method catches every exception, logs it and returns
 * whatever it has built so far, or 0 for the update methods. Date ranges are inclusive of the end
 * day: the end is moved one day forward and compared with a strict less-than. loadShiftListData
 * fills the shared shift hashtables and the user table that other parts of this class read.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager
    {
        /// <summary>
        /// Returns one user's overtime schedule rows whose OvertimeDate lies in the inclusive
        /// range, each joined to the overtime rule for the user's contract type. It runs exactly
        /// the same query and mapping as LoadOvertimeSchedule(userID, start, end). Rows come back
        /// ordered by OvertimeDate, then StartDate, then userID. The result is never null: with no
        /// rows or on an error it is an empty or partly filled list.
        /// </summary>
        internal List<OvertimeSchedule> LoadMergedOvertimeSchedule(string userID, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sSQL = string.Empty;

            // The end day is pushed one day forward so the SQL below can use a strict "<" and
            // still include the whole last day; asking for day 1 to day 10 queries ">= day 1 AND <
            // day 11".
            dtEndDate = dtEndDate.AddDays(1);

            List<OvertimeSchedule> loadOvertimeSchedule = new List<OvertimeSchedule>();

            try
            {
                // The inner query x selects schedule rows with user and fingerprint details. The
                // derived table y pairs every contract type with its rule, and x and y are joined
                // on the contract type. The outer SELECT order fixes the column positions 0 to 23
                // read below, so any change to this list must be matched in the mapping code.
                sSQL = " SELECT x.userID, x.userFPAuthID, x.userName, x.privateID, x.OvertimeDate, x.StartDate, x.EndDate, x.PermittedOvertime, x.Weekday, ";
                sSQL += " y.contractCode, y.contractType, y.ClockIn, y.ClockOut, y.Sunday, y.Monday, y.Tuesday, y.Wednesday, y.Thursday, y.Friday, y.Saturday, ";
                sSQL += " y.WeekdaysDeduction, y.WeekendDeduction, y.WeekdaysPermitted, y.WeekendPermitted ";
                sSQL += " FROM ( ";
                sSQL += "  SELECT a.userID, c.userFPAuthID, b.userName, b.userCompanyName, b.userDepartmentName, b.userPosition, b.userContractType, b.privateID, ";
                // SQLite strftime('%w') gives the day of the week as 0 for Sunday through 6 for
                // Saturday, cast here to an integer column.
                sSQL += "   a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, cast (strftime('%w', a.OvertimeDate) as integer) as Weekday  ";
                // Both joins are INNER, so a schedule row whose user has no userInfo or no
                // userFPInfo row is dropped. A user with several userFPInfo rows yields one output
                // row per fingerprint row.
                sSQL += "  FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID ";
                sSQL += "  WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt AND a.userID = @userID";
                // LEFT OUTER JOINs keep schedule rows even when the contract type has no rule; all
                // y columns are then NULL for that row. A contract type matching several rule rows
                // repeats the schedule row once per rule.
                sSQL += " ) x LEFT OUTER JOIN ( ";
                sSQL += "  SELECT j.contractCode, i.contractType, j.ClockIn, j.ClockOut, j.Sunday, j.Monday, j.Tuesday, j.Wednesday, j.Thursday, j.Friday, j.Saturday, ";
                sSQL += "   j.WeekdaysDeduction, j.WeekendDeduction, j.WeekdaysPermitted, j.WeekendPermitted FROM userContract i LEFT OUTER JOIN OvertimeRule j ON j.contractCode = i.contractCode ";
                sSQL += " ) y ON y.contractType = x.userContractType ORDER BY x.OvertimeDate, x.StartDate, x.userID ";

                // Dates are passed as strings in Utils.DATE_SHORT form, so the range test depends
                // on OvertimeDate being stored in a form that compares the same way.
                DBParam db1 = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam db2 = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam db3 = new DBParam("@userID", userID);

                // Only the first table of the returned DataSet is read, and it is disposed when
                // the loop ends.
                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2, db3).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            OvertimeSchedule os = new OvertimeSchedule();

                            // Fields are read by position, matching the order of the outer SELECT:
                            // 0 to 3 user data, 4 to 8 schedule data, 9 to 23 rule data.
                            os.userID = item[0].ToString();
                            os.userAuthID = item[1].ToString();
                            os.userName = item[2].ToString();
                            os.privateID = item[3].ToString();
                            // Convert.ToDateTime and Convert.ToInt32 throw on a NULL cell, so a
                            // schedule row with no date, start, end or permitted overtime stops
                            // the loop at that row.
                            os.OvertimeDate = Convert.ToDateTime(item[4]);
                            os.StartDate = Convert.ToDateTime(item[5]);
                            os.EndDate = Convert.ToDateTime(item[6]);                            
                            os.PermittedOvertime = Convert.ToInt32(item[7]);
                            os.Weekday = Convert.ToInt32(item[8]);
                            // When the rule join found nothing, these cells are DBNull and
                            // ToString() yields an empty string, so the text fields become ""
                            // rather than null.
                            os.contractCode = item[9].ToString();
                            os.contractType = item[10].ToString();
                            os.ClockIn = item[11].ToString();
                            os.ClockOut = item[12].ToString();                                
                            // Day flags fall back to 0 when the rule is missing, so a schedule
                            // with no rule reads as applying on no weekday.
                            os.Sunday = Convert.IsDBNull(item[13]) ? 0 : Convert.ToInt32(item[13]);
                            os.Monday = Convert.IsDBNull(item[14]) ? 0 : Convert.ToInt32(item[14]);
                            os.Tuesday = Convert.IsDBNull(item[15]) ? 0 : Convert.ToInt32(item[15]);
                            os.Wednesday = Convert.IsDBNull(item[16]) ? 0 : Convert.ToInt32(item[16]);
                            os.Thursday = Convert.IsDBNull(item[17]) ? 0 : Convert.ToInt32(item[17]);
                            os.Friday = Convert.IsDBNull(item[18]) ? 0 : Convert.ToInt32(item[18]);
                            os.Saturday = Convert.IsDBNull(item[19]) ? 0 : Convert.ToInt32(item[19]);
                            os.WeekdaysDeduction = item[20].ToString();
                            os.WeekendDeduction = item[21].ToString();                            
                            os.WeekdaysPermitted = item[22].ToString();
                            os.WeekendPermitted = item[23].ToString();

                            loadOvertimeSchedule.Add(os);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the rows mapped before the failing one stay in the list and
                // are returned; callers cannot tell a partial result from a complete one.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return loadOvertimeSchedule;
        }


        /// <summary>
        /// Returns overtime schedule rows for every user in the inclusive date range, with the same
        /// joins, column order, ordering and null handling as LoadMergedOvertimeSchedule. Since
        /// rows are ordered by date before userID, the rows of one user are spread through the
        /// list.
        /// </summary>
        internal List<OvertimeSchedule> LoadOvertimeSchedule(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sSQL = string.Empty;

            dtEndDate = dtEndDate.AddDays(1);

            List<OvertimeSchedule> loadOvertimeSchedule = new List<OvertimeSchedule>();

            try
            {
                sSQL = " SELECT x.userID, x.userFPAuthID, x.userName, x.privateID, x.OvertimeDate, x.StartDate, x.EndDate, x.PermittedOvertime, x.Weekday, ";
                sSQL += " y.contractCode, y.contractType, y.ClockIn, y.ClockOut, y.Sunday, y.Monday, y.Tuesday, y.Wednesday, y.Thursday, y.Friday, y.Saturday, ";
                sSQL += " y.WeekdaysDeduction, y.WeekendDeduction, y.WeekdaysPermitted, y.WeekendPermitted ";
                sSQL += " FROM ( ";
                sSQL += "  SELECT a.userID, c.userFPAuthID, b.userName, b.userCompanyName, b.userDepartmentName, b.userPosition, b.userContractType, b.privateID, ";
                sSQL += "   a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, cast (strftime('%w', a.OvertimeDate) as integer) as Weekday  ";
                sSQL += "  FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID ";
                // Unlike the other two overtime loaders there is no userID filter, so only two
                // parameters are bound below.
                sSQL += "  WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt ";
                sSQL += " ) x LEFT OUTER JOIN ( ";
                sSQL += "  SELECT j.contractCode, i.contractType, j.ClockIn, j.ClockOut, j.Sunday, j.Monday, j.Tuesday, j.Wednesday, j.Thursday, j.Friday, j.Saturday, ";
                sSQL += "   j.WeekdaysDeduction, j.WeekendDeduction, j.WeekdaysPermitted, j.WeekendPermitted FROM userContract i LEFT OUTER JOIN OvertimeRule j ON j.contractCode = i.contractCode ";
                sSQL += " ) y ON y.contractType = x.userContractType ORDER BY x.OvertimeDate, x.StartDate, x.userID ";

                DBParam db1 = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam db2 = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));

                // Two parameters are passed here to match the two placeholders in the query.
                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            OvertimeSchedule os = new OvertimeSchedule();

                            os.userID = item[0].ToString();
                            os.userAuthID = item[1].ToString();
                            os.userName = item[2].ToString();
                            os.privateID = item[3].ToString();
                            os.OvertimeDate = Convert.ToDateTime(item[4]);
                            os.StartDate = Convert.ToDateTime(item[5]);
                            os.EndDate = Convert.ToDateTime(item[6]);
                            os.PermittedOvertime = Convert.ToInt32(item[7]);
                            os.Weekday = Convert.ToInt32(item[8]);
                            os.contractCode = item[9].ToString();
                            os.contractType = item[10].ToString();
                            os.ClockIn = item[11].ToString();
                            os.ClockOut = item[12].ToString();
                            os.Sunday = Convert.IsDBNull(item[13]) ? 0 : Convert.ToInt32(item[13]);
                            os.Monday = Convert.IsDBNull(item[14]) ? 0 : Convert.ToInt32(item[14]);
                            os.Tuesday = Convert.IsDBNull(item[15]) ? 0 : Convert.ToInt32(item[15]);
                            os.Wednesday = Convert.IsDBNull(item[16]) ? 0 : Convert.ToInt32(item[16]);
                            os.Thursday = Convert.IsDBNull(item[17]) ? 0 : Convert.ToInt32(item[17]);
                            os.Friday = Convert.IsDBNull(item[18]) ? 0 : Convert.ToInt32(item[18]);
                            os.Saturday = Convert.IsDBNull(item[19]) ? 0 : Convert.ToInt32(item[19]);
                            os.WeekdaysDeduction = item[20].ToString();
                            os.WeekendDeduction = item[21].ToString();
                            os.WeekdaysPermitted = item[22].ToString();
                            os.WeekendPermitted = item[23].ToString();

                            loadOvertimeSchedule.Add(os);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return loadOvertimeSchedule;
        }


        /// <summary>
        /// Returns one user's overtime schedule rows for the inclusive range. Its query, parameters
        /// and mapping are the same as LoadMergedOvertimeSchedule, so the two give the same result
        /// for the same arguments.
        /// </summary>
        internal List<OvertimeSchedule> LoadOvertimeSchedule(string userID, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sSQL = string.Empty;

            dtEndDate = dtEndDate.AddDays(1);

            List<OvertimeSchedule> loadOvertimeSchedule = new List<OvertimeSchedule>();

            try
            {
                sSQL = " SELECT x.userID, x.userFPAuthID, x.userName, x.privateID, x.OvertimeDate, x.StartDate, x.EndDate, x.PermittedOvertime, x.Weekday, ";
                sSQL += " y.contractCode, y.contractType, y.ClockIn, y.ClockOut, y.Sunday, y.Monday, y.Tuesday, y.Wednesday, y.Thursday, y.Friday, y.Saturday, ";
                sSQL += " y.WeekdaysDeduction, y.WeekendDeduction, y.WeekdaysPermitted, y.WeekendPermitted ";
                sSQL += " FROM ( ";
                sSQL += "  SELECT a.userID, c.userFPAuthID, b.userName, b.userCompanyName, b.userDepartmentName, b.userPosition, b.userContractType, b.privateID, ";
                sSQL += "   a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, cast (strftime('%w', a.OvertimeDate) as integer) as Weekday  ";
                sSQL += "  FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID ";
                sSQL += "  WHERE a.OvertimeDate >= @startDt AND a.OvertimeDate < @endDt AND a.userID = @userID";
                sSQL += " ) x LEFT OUTER JOIN ( ";
                sSQL += "  SELECT j.contractCode, i.contractType, j.ClockIn, j.ClockOut, j.Sunday, j.Monday, j.Tuesday, j.Wednesday, j.Thursday, j.Friday, j.Saturday, ";
                sSQL += "   j.WeekdaysDeduction, j.WeekendDeduction, j.WeekdaysPermitted, j.WeekendPermitted FROM userContract i LEFT OUTER JOIN OvertimeRule j ON j.contractCode = i.contractCode ";
                sSQL += " ) y ON y.contractType = x.userContractType ORDER BY x.OvertimeDate, x.StartDate, x.userID ";

                DBParam db1 = new DBParam("@startDt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam db2 = new DBParam("@endDt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam db3 = new DBParam("@userID", userID);

                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2, db3).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            OvertimeSchedule os = new OvertimeSchedule();

                            os.userID = item[0].ToString();
                            os.userAuthID = item[1].ToString();
                            os.userName = item[2].ToString();
                            os.privateID = item[3].ToString();
                            os.OvertimeDate = Convert.ToDateTime(item[4]);
                            os.StartDate = Convert.ToDateTime(item[5]);
                            os.EndDate = Convert.ToDateTime(item[6]);
                            os.PermittedOvertime = Convert.ToInt32(item[7]);
                            os.Weekday = Convert.ToInt32(item[8]);
                            os.contractCode = item[9].ToString();
                            os.contractType = item[10].ToString();
                            os.ClockIn = item[11].ToString();
                            os.ClockOut = item[12].ToString();
                            os.Sunday = Convert.IsDBNull(item[13]) ? 0 : Convert.ToInt32(item[13]);
                            os.Monday = Convert.IsDBNull(item[14]) ? 0 : Convert.ToInt32(item[14]);
                            os.Tuesday = Convert.IsDBNull(item[15]) ? 0 : Convert.ToInt32(item[15]);
                            os.Wednesday = Convert.IsDBNull(item[16]) ? 0 : Convert.ToInt32(item[16]);
                            os.Thursday = Convert.IsDBNull(item[17]) ? 0 : Convert.ToInt32(item[17]);
                            os.Friday = Convert.IsDBNull(item[18]) ? 0 : Convert.ToInt32(item[18]);
                            os.Saturday = Convert.IsDBNull(item[19]) ? 0 : Convert.ToInt32(item[19]);
                            os.WeekdaysDeduction = item[20].ToString();
                            os.WeekendDeduction = item[21].ToString();
                            os.WeekdaysPermitted = item[22].ToString();
                            os.WeekendPermitted = item[23].ToString();

                            loadOvertimeSchedule.Add(os);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return loadOvertimeSchedule;
        }


        /// <summary>
        /// Rebuilds the shared shift tables: the code list, the detail row per shift code, the
        /// working-day and rest-day schedules per code, the adjustment reasons, the assigned
        /// schedules and the user table. The shift lists are read first, then one detail query and
        /// two schedule queries run for each shift code.
        /// </summary>
        internal void loadShiftListData()
        {
            try
            {
                // All four tables are replaced with empty ones before loading, so if a later step
                // throws, readers see empty or partly filled tables instead of the previous data.
                htShiftCodeList = new Hashtable();
                htShiftListData = new Hashtable();
                htShiftSchedule = new Hashtable();
                htRestSchedule = new Hashtable();

                ArrayList alDataList = getShiftInfoList();
                // This replaces the empty table created just above with the one returned by
                // getShiftInfoListWithHashTable.
                htShiftCodeList = getShiftInfoListWithHashTable();

                foreach (string[] item in alDataList)
                {
                    // The first element of each string[] from getShiftInfoList is the shift code
                    // used as the key in all three per-shift tables.
                    string[] shiftinfo = getShiftDetailInfo(item[0]);
                    // Hashtable.Add throws on a key that is already present, so a repeated shift
                    // code ends the loop. The rest of the method is then skipped, and the catch
                    // below logs it.
                    htShiftListData.Add(item[0], shiftinfo);

                    // The same getShiftSchedule call runs twice with two different fixed labels;
                    // the first result goes into htShiftSchedule and the second into
                    // htRestSchedule.
                    ArrayList alSchedule = getShiftSchedule(item[0], "근무");
                    htShiftSchedule.Add(item[0], alSchedule);

                    alSchedule = getShiftSchedule(item[0], "휴무");
                    htRestSchedule.Add(item[0], alSchedule);
                }

                // These three assignments run only if the whole shift loop succeeded; otherwise
                // the fields keep the values they had before this call.
                htShiftAdjustmentList = getAdjustReasonListWithHashTable();
                
                htAllShiftAssignedScheduleList = getAllShiftAssignedScheduleList();

                htAllUserList = loadUserListWithHashtable();
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }
 
        /// <summary>
        /// Loads every adjustment entry in the inclusive date range and groups them by user into
        /// htAllShiftAdustmentList. Each user ID maps to an ArrayList of string[2] holding the
        /// formatted date and the adjustment code. The userIDList argument is not used in the
        /// query, so entries for all users are loaded.
        /// </summary>
        internal void loadUserAdjustmentList(string[] userIDList, DateTime dtSearchStartDay, DateTime dtSearchEndDay)
        {
            string sSQL = string.Empty;
            ArrayList alUserData = null;
            Hashtable htDataList = new Hashtable();
            try
            {
                // Sorting by user, then day, makes each user's list come out in date order,
                // because rows are appended in the order they are read.
                sSQL = "SELECT userID, adjustmentDay, adjustmentCode FROM userAdjustmentList WHERE adjustmentDay >= @startDate AND adjustmentDay < @endDate ORDER BY userID ASC, adjustmentDay ASC ";

                DBParam db1 = new DBParam("@startDate", dtSearchStartDay.ToString(Utils.DATE_SHORT));
                // The end day is moved one day forward to make the strict "<" include the last
                // day.
                DBParam db2 = new DBParam("@endDate", dtSearchEndDay.AddDays(1).ToString(Utils.DATE_SHORT));

                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            string[] array = new string[2];

                            string mUserID = item.ItemArray[0].ToString();
                            // A direct cast, so adjustmentDay must come back as a DateTime; a NULL
                            // or text value throws and ends the loading.
                            DateTime mDate = (DateTime)item.ItemArray[1];
                            string mCode = item.ItemArray[2].ToString();

                            array[0] = mDate.ToString(Utils.DATE_SHORT);
                            array[1] = mCode;

                            // The first row for a user creates its list and stores it in the
                            // table; later rows are appended to that same list object.
                            if (htDataList.ContainsKey(mUserID))
                            {
                                alUserData = (ArrayList)htDataList[mUserID];
                                alUserData.Add(array);
                            }
                            else
                            {
                                alUserData = new ArrayList();
                                alUserData.Add(array);

                                htDataList.Add(mUserID, alUserData);
                            }
                        }
                    }
                }
                // The shared field is replaced only after every row is grouped; on an exception it
                // keeps the table from the earlier load.
                htAllShiftAdustmentList = htDataList;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }
 
        /// <summary>
        /// Returns adjustment codes for all users in the inclusive date range as a flat Hashtable
        /// keyed by the formatted date and the user ID joined with "|". The result is empty when
        /// there are no rows or the query fails.
        /// </summary>
        internal Hashtable LoadAllUserAdjustmentList(DateTime dtStartDay, DateTime dtEndDay)
        {
            string sSQL = string.Empty;
            Hashtable htHashtable = new Hashtable();
            try
            {
                sSQL = "SELECT userID, adjustmentDay, adjustmentCode FROM userAdjustmentList WHERE adjustmentDay >= @startDate AND adjustmentDay < @endDate ORDER BY adjustmentDay, userID ";

                DBParam db1 = new DBParam("@startDate", dtStartDay.ToString(Utils.DATE_SHORT));
                DBParam db2 = new DBParam("@endDate", dtEndDay.AddDays(1).ToString(Utils.DATE_SHORT));
                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            string mUserID = item.ItemArray[0].ToString();
                            DateTime mDate = (DateTime)item.ItemArray[1];
                            string mCode = item.ItemArray[2].ToString();

                            // The key is the date in Utils.DATE_SHORT form, a "|", then the user
                            // ID; for user 1001 that is the formatted day followed by "|1001".
                            // Lookups must build the key the same way.
                            string sKey = string.Format("{0}|{1}", mDate.ToString(Utils.DATE_SHORT), mUserID);

                            // When one user has more than one entry on the same day, the first row
                            // read is kept and later ones are skipped, so ordering decides which
                            // code wins.
                            if (!htHashtable.ContainsKey(sKey))
                                htHashtable.Add(sKey, mCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return htHashtable;
        }
 
        /// <summary>
        /// Same as LoadAllUserAdjustmentList but limited to one user. The keys use the same
        /// "date|userID" shape, so the two tables can be read with the same key.
        /// </summary>
        internal Hashtable LoadUserAdjustmentList(string userID, DateTime dtStartDay, DateTime dtEndDay)
        {
            string sSQL = string.Empty;
            Hashtable htHashtable = new Hashtable();
            try
            {
                sSQL = "SELECT userID, adjustmentDay, adjustmentCode FROM userAdjustmentList WHERE userID = @userID AND adjustmentDay >= @startDate AND adjustmentDay < @endDate ORDER BY adjustmentDay, userID ";

                DBParam db1 = new DBParam("@userID", userID);
                DBParam db2 = new DBParam("@startDate", dtStartDay.ToString(Utils.DATE_SHORT));
                DBParam db3 = new DBParam("@endDate", dtEndDay.AddDays(1).ToString(Utils.DATE_SHORT));
                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL, db1, db2, db3).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            DateTime mDate = (DateTime)item.ItemArray[1];
                            string mCode = item.ItemArray[2].ToString();

                            // The key uses the userID argument instead of the row's value; since
                            // the query filters on that ID, both are the same.
                            string sKey = string.Format("{0}|{1}", mDate.ToString(Utils.DATE_SHORT), userID);

                            if (!htHashtable.ContainsKey(sKey))
                                htHashtable.Add(sKey, mCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return htHashtable;
        }
 
        /// <summary>
        /// Returns every user who has matching userInfo, userFPInfo and userWorkInfo rows, keyed by
        /// trimmed userID, as userInfoSummary objects. It is also called by loadShiftListData to
        /// fill htAllUserList.
        /// </summary>
        internal Hashtable loadUserListWithHashtable()
        {
            string sSQL = string.Empty;
            Hashtable htHashtable = new Hashtable();
            try
            {
                sSQL = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, c.userWorkStatus, c.userHiredDate, c.userResignationStatus, ";
                sSQL += " c.userResignationDate, a.privateID FROM userInfo a INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID  ";
                // Sorting by LENGTH(userID) before userID puts "2" ahead of "10". A Hashtable
                // keeps no order, so here the ordering only decides which row is kept when an ID
                // repeats.
                sSQL += " ORDER BY a.userCompanyName, LENGTH(a.userID), a.userID ASC";

                using (System.Data.DataTable dt = ExecuteQuery(CommandType.Text, sSQL).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt.Rows)
                        {
                            userInfoSummary ruSummary = new userInfoSummary();
                            // Text fields are trimmed, so the key and the stored values have no
                            // leading or trailing spaces.
                            ruSummary.userID = item.ItemArray[0].ToString().Trim();
                            ruSummary.userAuthID = item.ItemArray[1].ToString().Trim();
                            ruSummary.userName = item.ItemArray[2].ToString().Trim();
                            ruSummary.userCompanyName = item.ItemArray[3].ToString().Trim();
                            ruSummary.userDepartmentName = item.ItemArray[4].ToString().Trim();
                            ruSummary.userPosition = item.ItemArray[5].ToString().Trim();
                            ruSummary.userWorkStatus = item.ItemArray[6].ToString().Trim();
                            // DBNull.ToString() is empty, so a NULL hire date leaves userHiredDate
                            // at its default instead of failing the cast.
                            if (item.ItemArray[7].ToString().Length > 0)
                                ruSummary.userHiredDate = (DateTime)item.ItemArray[7];
                            // This cast has no NULL check; a NULL or non-boolean resignation
                            // status throws and ends the loading, keeping only the users read so
                            // far.
                            ruSummary.userResignationStatus = (bool)item.ItemArray[8];
                            if (item.ItemArray[9].ToString().Length > 0)
                                ruSummary.userResignationDate = (DateTime)item.ItemArray[9];
                            // privateID keeps the default value of userInfoSummary when the column
                            // is NULL or empty.
                            if (item.ItemArray[10].ToString().Length > 0)
                                ruSummary.privateID = item.ItemArray[10].ToString();

                            // The first row for a trimmed userID wins; a later row with the same
                            // ID after trimming is skipped.
                            if (!htHashtable.Contains(ruSummary.userID))
                                htHashtable.Add(ruSummary.userID, ruSummary);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return htHashtable;
        }

        /// <summary>
        /// Sets the reason and type of one adjustment code. It returns 1 whenever the statement
        /// runs without an exception, even if no row has that code, and 0 after a logged exception.
        /// </summary>
        internal int updateAdjustReason(string adjustmentCode, string adjustmentReason, string adjustmentType)
        {
            string sSQL = string.Empty;
            int result = 0;
            try
            {
                sSQL = "UPDATE shiftAdjustmentCode SET adjustmentReason = @reason, adjustmentType = @type WHERE adjustmentCode = @code";

                DBParam db1 = new DBParam("@reason", adjustmentReason);
                DBParam db2 = new DBParam("@type", adjustmentType);
                DBParam db3 = new DBParam("@code", adjustmentCode);

                ExecuteNonQuery(CommandType.Text, sSQL, db1, db2, db3);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
 
        /// <summary>
        /// Renames the company with the given code. It returns 1 if no exception was thrown,
        /// including when no row matched, and 0 otherwise.
        /// </summary>
        internal int updateCompanyList(string companyCode, string companyName)
        {
            string sSQL = string.Empty;
            int result = 0;
            try
            {
                sSQL = "UPDATE company set companyName = @name WHERE companyCode = @code";

                DBParam db1 = new DBParam("@name", companyName);
                DBParam db2 = new DBParam("@code", companyCode);

                ExecuteNonQuery(CommandType.Text, sSQL, db1, db2);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
 
        /// <summary>
        /// Writes the name and hour value of the time zone with the matching timeZoneIndex. The
        /// result is 1 unless an exception is logged, whatever the number of rows affected.
        /// </summary>
        internal int updateDailyTimeZone(dailyTimeZone dtz)
        {
            string sSQL = string.Empty;
            int result = 0;
            try
            {
                sSQL = "UPDATE dailyTimeZone Set timeZoneName = @timeZoneName, timeCodeHour = @timeCodeHour WHERE timeZoneIndex = @index";

                DBParam db1 = new DBParam("@timeZoneName", dtz.timeZoneName);
                DBParam db2 = new DBParam("@timeCodeHour", dtz.timeCodeHour);
                DBParam db3 = new DBParam("@index", dtz.timeZoneIndex);

                ExecuteNonQuery(CommandType.Text, sSQL, db1, db2, db3);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
 
        /// <summary>
        /// Renames the department with the given code. It returns 1 when the statement completes,
        /// even if no row matched, and 0 after an exception.
        /// </summary>
        internal int updateDepartmentList(string departmentCode, string departmentName)
        {
            int result = 0;
            try
            {
                string sSQL = "UPDATE department SET departmentName = @name WHERE departmentCode = @code";

                DBParam db1 = new DBParam("@name", departmentName);
                DBParam db2 = new DBParam("@code", departmentCode);

                ExecuteNonQuery(CommandType.Text, sSQL, db1, db2);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
 
        /// <summary>
        /// Stores the two ProgramConfig values and returns 1 when the statement completes, 0 after
        /// a logged exception.
        /// </summary>
        internal int updateDUZONConfig(ProgramConfig pConfig)
        {
            string sSQL = string.Empty;
            int result = 0;
            try
            {
                // With no WHERE clause the statement sets these two columns on every row of
                // ProgramConfig.
                sSQL = "UPDATE ProgramConfig SET DUZONSupported = @duzon, maxDate = @date";

                DBParam db1 = new DBParam("@duzon", pConfig.DUZONSupported);
                DBParam db2 = new DBParam("@date", pConfig.maxDate);

                ExecuteNonQuery(CommandType.Text, sSQL, db1, db2);
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
 
        /// <summary>
        /// Edits one recorded device event by ID. FPUseType "001" updates FPEvent with the time, a
        /// type label chosen from TA and fixed mode and status values; "002" updates FPMealEvent
        /// with TA, time and update info. Any other FPUseType runs no statement and still returns
        /// 1.
        /// </summary>
        internal int updateEventInfo(string ID, string eventTime, string TA, string FPUseType, string eventUpdateInfo)
        {
            string sSQL = null;
            DBParam db1 = null, db2 = null, db3 = null, db4 = null, db5 = null, db6 = null, db7 = null;
            int iRtn = 0;

            try
            {
                if (FPUseType == "001")
                {
                    sSQL = "UPDATE FPEvent SET eventTime = @eventTime, eventType = @type, eventMode = @mode, eventStatus = @status, TA = @ta, eventUpdateInfo = @info WHERE ID = @id";

                    db1 = new DBParam("@eventTime", eventTime);
                    // Only TA values "0", "1", "2", "4" and "8" are handled. Each sets mode "43"
                    // and status "0"; only the type label differs.
                    if (TA == "0")
                    {
                        db2 = new DBParam("@type", "출입");
                        db3 = new DBParam("@mode", "43");
                        db4 = new DBParam("@status", "0");
                    }
                    else if (TA == "1")
                    {
                        db2 = new DBParam("@type", "출근");
                        db3 = new DBParam("@mode", "43");
                        db4 = new DBParam("@status", "0");
                    }
                    else if (TA == "2")
                    {
                        db2 = new DBParam("@type", "퇴근");
                        db3 = new DBParam("@mode", "43");
                        db4 = new DBParam("@status", "0");
                    }
                    else if (TA == "4")
                    {
                        db2 = new DBParam("@type", "외출");
                        db3 = new DBParam("@mode", "43");
                        db4 = new DBParam("@status", "0");
                    }
                    else if (TA == "8")
                    {
                        db2 = new DBParam("@type", "귀사");
                        db3 = new DBParam("@mode", "43");
                        db4 = new DBParam("@status", "0");
                    }

                    db5 = new DBParam("@ta", TA);
                    db6 = new DBParam("@info", eventUpdateInfo);
                    db7 = new DBParam("@id", ID);

                    // A TA outside those five leaves the labels unset; the update fails and 0 is returned.
                    if (ExecuteNonQuery(CommandType.Text, sSQL, db1, db2, db3, db4, db5, db6, db7) < 0)
                        return iRtn;
                }
                else if (FPUseType == "002")
                {
                    // The WHERE clause is appended below, after the parameters, so the full
                    // statement targets only the row with the matching ID.
                    sSQL = "UPDATE FPMealEvent Set TA = @TA, eventTime = @eventTime, eventUpdateInfo = @eventUpdateInfo";

                    db1 = new DBParam("@TA", TA);
                    db2 = new DBParam("@eventTime", eventTime);
                    db3 = new DBParam("@eventUpdateInfo", eventUpdateInfo);
                    db4 = new DBParam("@id", ID);

                    sSQL += " WHERE ID = @id ";

                    // In this branch the returned count is ignored, so the method reports 1 even
                    // if no row matched the ID.
                    ExecuteNonQuery(CommandType.Text, sSQL, db1, db2, db3, db4);
                }

                // Reached when the chosen branch did not return early, and also when FPUseType
                // matched neither branch and nothing was written.
                iRtn = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iRtn;
        }
 
        /// <summary>
        /// Writes each device's FPActivation value to the FPInfo row with the matching FPSystemIP,
        /// one statement per device. It returns 1 once at least one update has run, and 0 for an
        /// empty list or when the first update throws.
        /// </summary>
        internal int updateFPCommStatus(ArrayList alDeviceList)
        {
            string sSQL = string.Empty;
            int result = 0;
            try
            {
                // The foreach casts each element to FPInfo, so any other object type in the list
                // throws and stops the remaining updates; devices already updated stay updated.
                foreach (FPInfo fpInfo in alDeviceList)
                {
                    sSQL = "UPDATE FPInfo SET FPActivation = @active WHERE FPSystemIP = @ip";

                    DBParam db1 = new DBParam("@active", fpInfo.FPActivation);
                    DBParam db2 = new DBParam("@ip", fpInfo.DeviceIP);

                    ExecuteNonQuery(CommandType.Text, sSQL, db1, db2);
                    // Since result is set after each update, an exception on a later device still
                    // returns 1 when an earlier one succeeded.
                    result = 1;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return result;
        }
    }
}
