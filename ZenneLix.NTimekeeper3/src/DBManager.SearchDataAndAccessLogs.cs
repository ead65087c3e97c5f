/*
 * Read-only database queries for a time-and-attendance program, grouped as one part of DBManager.
 * Each method builds SQL text with DBParam parameters, runs it through ExecuteQuery, and maps the
 * rows into arrays, hashtables or small objects. Errors never reach the caller: the catch logs
 * them through logger and the method returns what it has, which is an empty list, "" or null.
 * getSystemIDs produces the device filter that getPeriodicMealReport splices into its WHERE
 * clause. getUserAdjustmentInfoWithDate combines getHolidaySchedule and getUserAdjustmentList to
 * pick a single code for one day.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;

using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        #region 중식현황 데이터 처리

        /// <summary>
        /// Returns one mealReport per meal event of stUserAuthID from dtStartDate through
        /// dtEndDate, limited to the devices of stUserCompany and sorted by event time. Events for
        /// which checkMealSchedule returns null are left out, so the list can be shorter than the
        /// number of events found.
        /// </summary>
        internal ArrayList getPeriodicMealReport(string stUserAuthID, string stUserCompany, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sqlText = string.Empty;
            ArrayList mealReportList = new ArrayList();
            ArrayList mealReportList_Temp = new ArrayList();
            DateTime eventTime = DateTime.Now;
            DateTime mealTime = DateTime.Now;

            try
            {
                // Each bound is formatted with Utils.DATE_SHORT and parsed back, so only the parts
                // of the date that format keeps remain in the search.
                dtStartDate = Convert.ToDateTime(dtStartDate.ToString(Utils.DATE_SHORT));
                dtEndDate = Convert.ToDateTime(dtEndDate.ToString(Utils.DATE_SHORT));

                // getSystemIDs returns either "" or a parenthesised OR list ending in " AND ".
                // Both "WHERE userAuthID = ..." and "WHERE (FPSystemID = ...) AND userAuthID =
                // ..." are therefore well formed.
                sqlText = "SELECT eventTime " +
                    "FROM FPMealEvent " +
                    "WHERE " + getSystemIDs("", stUserCompany) + " userAuthID = @userAuthID AND eventTime >= @dtStartDate AND eventTime < @dtEndDate " +
                    "ORDER BY eventTime ASC ";

                DBParam param1 = new DBParam("@userAuthID", stUserAuthID);
                DBParam param2 = new DBParam("@dtStartDate", dtStartDate);
                // Adding one day to the end date and comparing with a strict < keeps every event
                // of the end date itself and excludes the following day.
                DBParam param3 = new DBParam("@dtEndDate", dtEndDate.AddDays(1).ToString(Utils.DATE_LONG));

                // Only the first table of the returned DataSet is read, and the using block
                // disposes it once the loop ends.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param1, param2, param3 }).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        /// 식사 스케줄 테이블을 검사하여 각 식사 시각에 해당하는 식사 유형을 등록한다.
                        foreach (DataRow row in dt.Rows)
                        {
                            mealReport temp = new mealReport();
                            temp.mealDate = Convert.ToDateTime(row["eventTime"]);

                            // The schedule lookup gets the same eventTime value that was just
                            // stored as mealDate.
                            mealSchedule mealSche = checkMealSchedule(Convert.ToDateTime(row["eventTime"]));

                            // mealType and both payment amounts are copied from the matching
                            // schedule entry. A report is added only when a schedule matched.
                            if (mealSche != null)
                            {
                                temp.mealType = mealSche.mealType;
                                temp.selfPaidMoney = mealSche.mealSelfPaidMoney;
                                temp.companyPaidMoney = mealSche.mealCompanyPaidMoney;
                                mealReportList.Add(temp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The stack trace, message and source are logged, and the caller receives the
                // reports collected before the failure.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return mealReportList;
        }
        #endregion

        #region ProgramConfig 테이블 제어함수
        /// <summary>
        /// Reads only the first row of ProgramConfig and ignores any further rows. Returns null
        /// when the table is empty or the query fails, so callers must check for null.
        /// </summary>
        internal ProgramConfig getProgramConfig()
        {
            string sqlText = string.Empty;
            ProgramConfig val = null;

            try
            {
                sqlText = "SELECT ModuleInitConnection, DUZONSupported, maxDate FROM ProgramConfig";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Columns are read by position in SELECT order. ModuleInitConnection goes
                        // to the constructor, and DUZONSupported and maxDate are set afterwards.
                        // The bool casts throw if a column does not hold a boolean, and the
                        // exception is logged.
                        bool res = (bool)dt.Rows[0].ItemArray[0];
                        val = new ProgramConfig(res);
                        val.DUZONSupported = (bool)dt.Rows[0].ItemArray[1];
                        // maxDate is kept as the column's text. A database null gives "".
                        val.maxDate = dt.Rows[0].ItemArray[2].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return val;
        }
        #endregion

        #region userShiftAssignedSchedule 보여주기 스케쥴 단어에 기반한 쿼리
        /// <summary>
        /// Finds the ShiftCode whose StartDate..EndDate range contains searchDate, with both ends
        /// inclusive. Returns "000" when no range matches and "" only when the query throws, so
        /// callers can tell the two cases apart.
        /// </summary>
        internal string getScheduleCode(string userID, DateTime searchDate)
        {
            string sqlText = string.Empty;
            string result = "";

            try
            {
                sqlText = "SELECT ShiftCode FROM shiftAssignedSchedule WHERE userID = @userID " +
                    "AND StartDate <= @searchDate " +
                    "AND EndDate >= @searchDate";

                DBParam param1 = new DBParam("@userID", userID);
                // searchDate is sent as text formatted with Utils.DATE_LONG, so whatever time of
                // day it carries takes part in the range comparison.
                DBParam param2 = new DBParam("@searchDate", searchDate.ToString(Utils.DATE_LONG));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param1, param2 }).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The query has no ORDER BY. If several ranges overlap, the code comes
                        // from whichever matching row the database returns first.
                        result = dt.Rows[0].ItemArray[0].ToString();
                    }
                    else
                        result = "000";
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }
        #endregion

        #region 초과근무 정보 불러오기.
        /// <summary>
        /// Returns the same rows and columns as getSearchBaseData: TA '1' or '2', eventStatus '0'
        /// and an empty CompanyName. The window reaches four hours past the end of the last day, so
        /// events just after the following midnight are included. Returns null when the query
        /// throws.
        /// </summary>
        internal DataSet getSearchBaseDataOvertime(DateTime dtStartDay, DateTime dtEndDay)
        {
            DataSet ds = null;
            string sqlText = string.Empty;

            try
            {
                // CompanyName is an empty literal for every row. This gives the result the same
                // five columns as getSearchBaseData and getSearchBaseDataByAuthId.
                sqlText = "SELECT a.userAuthID, a.eventTime, a.TA, a.FPSystemID, '' AS CompanyName FROM FPEvent a ";
                sqlText += "WHERE (TA = '1' OR TA = '2')  AND eventStatus = '0' ";
                sqlText = sqlText + " AND eventTime >= @startDt ";
                sqlText = sqlText + " AND eventTime < @endDt ";

                DBParam param1 = new DBParam("@startDt", dtStartDay.ToString(Utils.DATE_LONG));
                // Example: a dtEndDay at 00:00 gives an exclusive bound at 04:00 on the next day.
                // Any time of day already in dtEndDay moves the bound by the same amount.
                DBParam param2 = new DBParam("@endDt", dtEndDay.AddDays(1).AddHours(4).ToString(Utils.DATE_LONG));

                ds = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param1, param2 });
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ds;
        }
        #endregion

        #region 전체 직원 출결 정보 불러오기.
        /// <summary>
        /// Returns every user's events with TA '1' or '2' and eventStatus '0', from dtStartDay up
        /// to one day after dtEndDay (exclusive). Returns the raw DataSet, or null on failure.
        /// </summary>
        internal DataSet getSearchBaseData(DateTime dtStartDay, DateTime dtEndDay)
        {
            DataSet ds = null;
            string sqlText = string.Empty;

            try
            {
                sqlText = "SELECT userAuthID, eventTime, TA, FPSystemID, '' AS CompanyName FROM FPEvent ";
                sqlText += "WHERE (TA = '1' OR TA = '2') AND eventStatus = '0' AND eventTime >= @startDt AND eventTime < @endDt ";

                // Here the bounds are passed as DateTime values rather than formatted strings. Any
                // time of day in either argument goes into the comparison unchanged.
                DBParam param1 = new DBParam("@startDt", dtStartDay);
                DBParam param2 = new DBParam("@endDt", dtEndDay.AddDays(1));

                ds = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param1, param2 });
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ds;
        }
        #endregion

        #region 개인 직원 출결 정보 불러오기.
        /// <summary>
        /// Applies the same filter and columns as getSearchBaseData, restricted to one userAuthID,
        /// with the bounds formatted by Utils.DATE_LONG. Returns null on failure.
        /// </summary>
        internal DataSet getSearchBaseDataByAuthId(string userAuthId, DateTime dtStartDay, DateTime dtEndDay)
        {
            DataSet ds = null;
            string sqlText = string.Empty;

            try
            {
                sqlText = "SELECT userAuthID, eventTime, TA, FPSystemID, '' AS CompanyName FROM FPEvent  ";
                sqlText = sqlText + " WHERE (TA = '1' OR TA = '2') AND eventStatus = '0' AND eventTime >= @startDt ";
                sqlText = sqlText + " AND eventTime < @endDt ";
                sqlText = sqlText + " AND userAuthID = @auth_id ";

                DBParam param1 = new DBParam("@auth_id", userAuthId);
                DBParam param2 = new DBParam("@startDt", dtStartDay.ToString(Utils.DATE_LONG));
                DBParam param3 = new DBParam("@endDt", dtEndDay.AddDays(1).ToString(Utils.DATE_LONG));

                ds = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param1, param2, param3 });
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ds;
        }
        #endregion

        #region shiftAssignedSchedule 테이블 제어 함수.
        /// <summary>
        /// Lists a user's shift assignments in shiftOrder order, each as string[5] { order, start,
        /// end, code, name }. The INNER JOIN drops assignments whose ShiftCode has no shiftInfo
        /// row. An empty list means either no rows or a failed query.
        /// </summary>
        internal ArrayList getShiftAssignedSchedule(string userID)
        {
            string sqlText = string.Empty;
            ArrayList arResultSet = new ArrayList();

            try
            {
                sqlText = "SELECT a.shiftOrder, a.StartDate, a.EndDate, a.ShiftCode, b.ShiftName FROM shiftAssignedSchedule a INNER JOIN shiftInfo b ON b.ShiftCode = a.ShiftCode ";
                sqlText += " WHERE userID = @userID ORDER BY shiftOrder ASC ";

                DBParam param = new DBParam("@userID", userID);

                using (DataTable scheDt = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param }).Tables[0])
                {
                    if (scheDt.Rows.Count > 0)
                    {
                        foreach (DataRow row in scheDt.Rows)
                        {
                            string order = row.ItemArray[0].ToString().Trim();
                            // Start and end are parsed from text and re-formatted with
                            // Utils.DATE_SHORT. A value that cannot be parsed throws and stops the
                            // loop, leaving only the earlier rows in the result.
                            string start = Convert.ToDateTime(row.ItemArray[1].ToString().Trim()).ToString(Utils.DATE_SHORT);
                            string end = Convert.ToDateTime(row.ItemArray[2].ToString().Trim()).ToString(Utils.DATE_SHORT);
                            string code = row.ItemArray[3].ToString().Trim();
                            string name = row.ItemArray[4].ToString().Trim();

                            arResultSet.Add(new string[] { order, start, end, code, name });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return arResultSet;
        }
        #endregion

        #region shiftInfo 테이블 제어 함수

        #region <OVERRIDE> shiftInfo 테이블에서 선택한 근무조건의 세부정보 불러오기.
        /// <summary>
        /// 선택한 근무조건의 세부정보 불러오기.
        /// 조회실패시 null 반환.
        /// </summary>
        /// <param name="shiftCode"></param>
        /// <returns></returns>
        internal string[] getShiftDetailInfo(string shiftCode)
        {
            string sqlText = string.Empty;
            string[] resultSet = null;

            try
            {
                sqlText = "SELECT ShiftCode, schedulePeriod, BreakTime," +
                    " AllowExtraTimeBeforeWorkStartTime, ExtraWorkTimeBeforeStartTime," +
                    " AllowExtraTimeAfterWorkEndTime, ValidExtraWorkTimeAfterWorkEndTime, " +
                    "MaxExtraWorkTimeAfterEndTime, MinExtraWorkTimeAfterEndTime," +
                    " AllowLateWorkAfterStartTime, LateWorkTimeMarginAfterStartTime," +
                    " AllowEarlyLeaveBeforeWorkEndTime, EarlyLeaveMarginBeforeWorkEndTime," +
                    " AllowDayOffWorkTime, DayOffWorkMaxTime, shiftStartDate," +
                    " UseAutoClockIn, AutoClockInStartDate, AutoClockInTime," +
                    " UseAutoClockOut, AutoClockOutStartDate, AutoClockOutTime, OvertimeRule" +
                    " FROM shiftInfo ";
                sqlText += " WHERE ShiftCode = @code ";

                DBParam param = new DBParam("@code", shiftCode);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param }).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];

                        // There is one slot per selected column, in SELECT order, so index 0 is
                        // ShiftCode and index 22 is OvertimeRule. Readers of the array must use
                        // these positions.
                        resultSet = new string[23];

                        // Indexes 0 to 14 are copied as trimmed text with no conversion. A
                        // database null becomes "" because DBNull's ToString() is empty.
                        resultSet[0] = row.ItemArray[0].ToString().Trim();
                        resultSet[1] = row.ItemArray[1].ToString().Trim();
                        resultSet[2] = row.ItemArray[2].ToString().Trim();
                        resultSet[3] = row.ItemArray[3].ToString().Trim();
                        resultSet[4] = row.ItemArray[4].ToString().Trim();
                        resultSet[5] = row.ItemArray[5].ToString().Trim();
                        resultSet[6] = row.ItemArray[6].ToString().Trim();
                        resultSet[7] = row.ItemArray[7].ToString().Trim();
                        resultSet[8] = row.ItemArray[8].ToString().Trim();
                        resultSet[9] = row.ItemArray[9].ToString().Trim();
                        resultSet[10] = row.ItemArray[10].ToString().Trim();
                        resultSet[11] = row.ItemArray[11].ToString().Trim();
                        resultSet[12] = row.ItemArray[12].ToString().Trim();
                        resultSet[13] = row.ItemArray[13].ToString().Trim();
                        resultSet[14] = row.ItemArray[14].ToString().Trim();

                        // Length > 0 is how database nulls are detected, since DBNull converts to
                        // "". shiftStartDate has no else branch, so a null leaves index 15 as null
                        // rather than "".
                        if (row.ItemArray[15].ToString().Length > 0)
                            resultSet[15] = Convert.ToDateTime(row.ItemArray[15]).ToString(Utils.DATE_LONG);

                        // Indexes 16, 19 and 22 default to the text "False" when the column is
                        // null.
                        if (row.ItemArray[16].ToString().Length > 0)
                            resultSet[16] = row.ItemArray[16].ToString();
                        else
                            resultSet[16] = "False";

                        // The two date columns (17 and 20) are re-formatted with Utils.DATE_LONG
                        // and the two time columns (18 and 21) with Utils.TIME_SHORT. A null in
                        // any of them gives "".
                        if (row.ItemArray[17].ToString().Length > 0)
                            resultSet[17] = Convert.ToDateTime(row.ItemArray[17].ToString().Trim()).ToString(Utils.DATE_LONG);
                        else
                            resultSet[17] = "";

                        if (row.ItemArray[18].ToString().Length > 0)
                            resultSet[18] = Convert.ToDateTime(row.ItemArray[18].ToString().Trim()).ToString(Utils.TIME_SHORT);
                        else
                            resultSet[18] = "";

                        if (row.ItemArray[19].ToString().Length > 0)
                            resultSet[19] = row.ItemArray[19].ToString().Trim();
                        else
                            resultSet[19] = "False";

                        if (row.ItemArray[20].ToString().Length > 0)
                            resultSet[20] = Convert.ToDateTime(row.ItemArray[20].ToString().Trim()).ToString(Utils.DATE_LONG);
                        else
                            resultSet[20] = "";

                        if (row.ItemArray[21].ToString().Length > 0)
                            resultSet[21] = Convert.ToDateTime(row.ItemArray[21].ToString().Trim()).ToString(Utils.TIME_SHORT);
                        else
                            resultSet[21] = "";

                        if (row.ItemArray[22].ToString().Length > 0)
                            resultSet[22] = row.ItemArray[22].ToString().Trim();
                        else
                            resultSet[22] = "False";
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }
        #endregion

        #region shiftInfo 테이블에서 근무조건 불러오기 . with ArrayList, with Hashtable
        /// <summary>
        /// shiftInfo 테이블에서 근무조건을 불러온다.
        /// Key : ShiftCode, Value : ShiftName
        /// </summary>
        /// <returns></returns>
        internal ArrayList getShiftInfoList()
        {
            // Each entry is a string[2] { ShiftCode, ShiftName } in query order. Unlike
            // getShiftInfoListWithHashTable, duplicate codes are kept and the order is preserved.
            string sqlText = string.Empty;
            ArrayList resultSet = new ArrayList();

            try
            {
                sqlText = "SELECT ShiftCode, ShiftName FROM shiftInfo ORDER BY ShiftCode asc";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string code = row.ItemArray[0].ToString().Trim();
                            string name = row.ItemArray[1].ToString().Trim();

                            string[] swapInf = { code, name };

                            resultSet.Add(swapInf);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }

        /// <summary>
        /// shiftInfo 테이블에서 근무조건을 불러온다.
        /// Key : ShiftCode, Value : ShiftName
        /// </summary>
        /// <returns></returns>
        internal Hashtable getShiftInfoListWithHashTable()
        {
            // Builds a ShiftCode-to-ShiftName lookup from the same query as getShiftInfoList. A
            // Hashtable does not keep the ORDER BY sequence when enumerated.
            string sqlText = string.Empty;
            Hashtable resultSet = new Hashtable();

            try
            {
                sqlText = "SELECT ShiftCode, ShiftName FROM shiftInfo ORDER BY ShiftCode asc";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string code = row.ItemArray[0].ToString().Trim();
                            string name = row.ItemArray[1].ToString().Trim();

                            // Hashtable.Add throws on a duplicate trimmed ShiftCode. The catch
                            // then returns the entries added before that row.
                            resultSet.Add(code, name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }
        #endregion
        #endregion

        #region shiftSchedule 테이블 제어 함수
        /// <summary>
        /// Returns a shift's schedule rows in ShiftDate order as string[6] { code, date, start,
        /// end, break, type }.
        /// </summary>
        internal ArrayList getShiftSchedule(string shiftCode, string shiftScheduleType)
        {
            string sqlText = string.Empty;
            // The type filter is a substring match. An empty or null shiftScheduleType becomes
            // "%%", which matches every non-null type.
            string scheType = "%" + shiftScheduleType + "%";
            ArrayList arResultSet = new ArrayList();

            try
            {
                sqlText = "SELECT ShiftCode, ShiftDate, WorkStartTime, WorkEndTime, BreakTime, ShiftScheduleType FROM shiftSchedule ";
                sqlText = sqlText + "WHERE shiftCode = @code AND shiftScheduleType like @scheType ORDER BY ShiftDate ASC";

                DBParam param = new DBParam("@code", shiftCode);
                DBParam paramType = new DBParam("@scheType", scheType);

                using (DataTable scheDt = ExecuteQuery(CommandType.Text, sqlText, new DBParam[] { param, paramType }).Tables[0])
                {
                    if (scheDt.Rows.Count > 0)
                    {

                        foreach (DataRow row in scheDt.Rows)
                        {
                            // Assigning to shiftCode and shiftScheduleType only changes this
                            // method's copies. The SQL parameters were built before the loop, and
                            // the caller's values are untouched.
                            shiftCode = row.ItemArray[0].ToString().Trim();
                            string shiftDate = row.ItemArray[1].ToString().Trim();
                            string startTime = row.ItemArray[2].ToString().Trim();
                            string endTime = row.ItemArray[3].ToString().Trim();
                            string breakTime = row.ItemArray[4].ToString().Trim();
                            shiftScheduleType = row.ItemArray[5].ToString().Trim();

                            arResultSet.Add(new string[] { shiftCode, shiftDate, startTime, endTime, breakTime, shiftScheduleType });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return arResultSet;
        }
        #endregion

        #region userInfo(인사정보) 조건 검색 함수
        /// <summary>
        /// Searches userInfo joined with userFPInfo and userWorkInfo. Because both joins are INNER,
        /// users lacking either related row never appear. Results are sorted by company and then by
        /// ID.
        /// </summary>
        internal SortableBindingList<SimpleUserInfo> getSimpleUserList(string userCompanyName, string userDepartmentName, string userPosition, 
            string userContractType, string userName, string userId, bool userStatus)
        {
            string sqlText = string.Empty;
            // The resignation condition is always appended first, so each optional filter can
            // begin with " AND ".
            string sqlWhere = " WHERE ";
            List<DBParam> queryParam = new List<DBParam>();
            SortableBindingList<SimpleUserInfo> resultSet = new SortableBindingList<SimpleUserInfo>();

            try
            {
                sqlText = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition FROM userInfo a ";
                sqlText += " INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID ";
                sqlWhere += " c.userResignationStatus = @userStatus ";

                DBParam paramStatus = new DBParam("@userStatus", userStatus);
                queryParam.Add(paramStatus);
                
                // Each remaining argument adds an equality filter and its parameter only when it
                // is non-empty. Null and "" both mean no filter.
                if (!string.IsNullOrEmpty(userCompanyName))
                {
                    sqlWhere += " AND a.userCompanyName = @userCompanyName ";

                    DBParam paramCompanyName = new DBParam("@userCompanyName", userCompanyName);
                    queryParam.Add(paramCompanyName);
                }

                if (!string.IsNullOrEmpty(userDepartmentName))
                {
                    sqlWhere += " AND a.userDepartmentName = @userDepartmentName ";

                    DBParam paramDepartmentName = new DBParam("@userDepartmentName", userDepartmentName);
                    queryParam.Add(paramDepartmentName);
                }

                if (!string.IsNullOrEmpty(userPosition))
                {
                    sqlWhere += " AND a.userPosition = @userPosition ";

                    DBParam paramPosition = new DBParam("@userPosition", userPosition);
                    queryParam.Add(paramPosition);
                }

                if (!string.IsNullOrEmpty(userContractType))
                {
                    sqlWhere += " AND a.userContractType = @userContractType ";

                    DBParam paramContractType = new DBParam("@userContractType", userContractType);
                    queryParam.Add(paramContractType);
                }

                if (!string.IsNullOrEmpty(userName))
                {
                    // The % wildcards match the text anywhere in the name, so "ab" finds every
                    // name containing "ab".
                    string searchKeyword = "%" + userName + "%";
                    sqlWhere += " AND a.userName LIKE @searchKeyword ";

                    DBParam paramSearchKeyword = new DBParam("@searchKeyword", searchKeyword);
                    queryParam.Add(paramSearchKeyword);
                }

                if (!string.IsNullOrEmpty(userId))
                {
                    sqlWhere += " AND a.userID = @userId ";

                    DBParam paramUserId = new DBParam("@userID", userId);
                    queryParam.Add(paramUserId);
                }

                // Sorting by LENGTH(a.userID) before a.userID orders digit-only IDs numerically:
                // "9" comes before "10", which plain text order would reverse.
                sqlText = sqlText + sqlWhere + " ORDER BY userCompanyName, LENGTH(a.userID), a.userID ASC ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, queryParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            SimpleUserInfo eachUser = new SimpleUserInfo();

                            // userID and userFPAuthID must parse as Int32. A non-numeric or null
                            // value throws, and the catch returns the users added before that row.
                            eachUser.userID = Convert.ToInt32(row.ItemArray[0].ToString());
                            eachUser.userFPAuthID = Convert.ToInt32(row.ItemArray[1].ToString());
                            eachUser.userName = row.ItemArray[2].ToString().Trim();
                            eachUser.userCompanyName = row.ItemArray[3].ToString().Trim();
                            eachUser.userDepartmentName = row.ItemArray[4].ToString().Trim();
                            eachUser.userPosition = row.ItemArray[5].ToString().Trim();

                            resultSet.Add(eachUser);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }
        #endregion

        #region FPInfo 테이블 제어 함수
        /// <summary>
        /// Builds a SQL fragment limiting FPSystemID to the devices getFPList returns for
        /// FormMain.LoginedCompanyName. With devices X and Y and prefix "a.", the result is "
        /// (a.FPSystemID = 'X' OR a.FPSystemID = 'Y') AND ". With no devices it is "", so no device
        /// filter applies. The trailing AND requires the caller to append another condition.
        /// </summary>
        internal string getSystemIDs(string prefix)
        {
            string result = "";
            ArrayList sqlResult = getFPList(FormMain.LoginedCompanyName);

            // first stays true after the loop only when no device was returned. That is why the
            // closing ") AND " is appended only when first is false.
            bool first = true;

            foreach (FPInfo info in sqlResult)
            {
                if (first)
                {
                    result += " (";
                    first = false;
                }
                else
                    result += " OR ";

                result = result + prefix + "FPSystemID = '" + info.DeviceID + "'";
            }

            if (!first) result += ") AND ";

            return result;
        }

        /// <summary>
        /// Builds the same fragment as the overload above, but for the devices of the given company
        /// instead of the logged-in one. getPeriodicMealReport calls it with an empty prefix.
        /// </summary>
        internal string getSystemIDs(string prefix, string userCompanyName)
        {
            string result = "";
            ArrayList sqlResult = getFPList(userCompanyName);

            bool first = true;

            foreach (FPInfo info in sqlResult)
            {
                if (first)
                {
                    result += " (";
                    first = false;
                }
                else
                    result += " OR ";

                result = result + prefix + "FPSystemID = '" + info.DeviceID + "'";
            }

            if (!first) result += ") AND ";

            return result;
        }
        #endregion

        #region 출입 기록 관련 함수
        /// <summary>
        /// Lists events from FPEvent when FPUseType is "001" or from FPMealEvent when it is "002",
        /// each as a string[12]. The list can be narrowed to one auth ID, one TA value and one
        /// FPIP. Name, company and department come from the table returned by
        /// loadUserListWithHashtable, not from SQL.
        /// </summary>
        internal ArrayList getUserAccessLogList(string[] userInfo, DateTime dtSearchStartDay, DateTime dtSearchEndDay, string searchTA, string FPUseType, string FPIP)
        {
            string sqlText = string.Empty;
            List<DBParam> queryParam = new List<DBParam>();
            ArrayList resultSet = new ArrayList();
            Hashtable uInfoTable = loadUserListWithHashtable();

            try
            {
                // Any other FPUseType leaves the SELECT out, so the query fails, the error is
                // logged and an empty list is returned.
                if (FPUseType == "001")
                    sqlText = "SELECT a.ID, a.eventTime, a.TA, a.eventUpdateInfo, a.PhotoData, b.userID, a.eventType, a.userAuthID, a.FPIP, a.FPLocation FROM FPEvent a LEFT OUTER JOIN userFPInfo b on a.userAuthID = b.userFPAuthID  ";
                else if (FPUseType == "002")
                    sqlText = "SELECT a.ID, a.eventTime, a.TA, a.eventUpdateInfo, a.PhotoData, b.userID, a.eventType, a.userAuthID, a.FPIP, a.FPLocation FROM FPMealEvent a LEFT OUTER JOIN userFPInfo b on a.userAuthID = b.userFPAuthID  ";

                sqlText += " WHERE ";

                // userInfo[1] is the auth ID. A null array or an empty auth ID lists events of all
                // users. The condition ends with " AND " so the mandatory date range can follow.
                if (userInfo != null && !string.IsNullOrEmpty(userInfo[1]))
                {
                    sqlText += "a.userAuthID = @userAuthID AND ";

                    DBParam paramUserAuthID = new DBParam("@userAuthID", userInfo[1]);
                    queryParam.Add(paramUserAuthID);
                }

                sqlText += " a.eventTime >= @StartDate AND a.eventTime < @EndDate ";

                // Both bounds use Utils.DATE_SHORT. The end bound is the day after dtSearchEndDay
                // with a strict <, so the whole end day is covered.
                DBParam paramStartDate = new DBParam("@StartDate", dtSearchStartDay.ToString(Utils.DATE_SHORT));
                queryParam.Add(paramStartDate);

                DBParam paramEndDate = new DBParam("@EndDate", dtSearchEndDay.AddDays(1).ToString(Utils.DATE_SHORT));
                queryParam.Add(paramEndDate);

                if (!string.IsNullOrEmpty(searchTA))
                {
                    sqlText = sqlText + " AND a.TA = @TA ";

                    DBParam paramTA = new DBParam("@TA", searchTA);
                    queryParam.Add(paramTA);
                }

                if (!string.IsNullOrEmpty(FPIP))
                {
                    sqlText += " AND a.FPIP = @FPIP ";

                    DBParam paramFpip = new DBParam("@FPIP", FPIP);
                    queryParam.Add(paramFpip);
                }

                sqlText += " ORDER BY a.eventTime ASC ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, queryParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            // Column 5 is b.userID from the LEFT OUTER JOIN. Events whose
                            // userAuthID has no userFPInfo row still appear, with an empty key and
                            // blank name, company and department.
                            string userInfTableKey = row.ItemArray[5].ToString();
                            string userAuthID = row.ItemArray[7].ToString();

                            /// 속성 충돌 주의.
                            userInfoSummary usSummaryInfo = null;

                            if (userInfTableKey != null && userInfTableKey.Length > 0)
                            {
                                usSummaryInfo = (userInfoSummary)uInfoTable[userInfTableKey];
                            }

                            // Array layout: 0 eventTime in Utils.DATE_LONG, 1 userID, 2 name, 3
                            // TA, 4 company, 5 department, 6 ID, 7 eventUpdateInfo, 8 eventType, 9
                            // userAuthID, 10 FPIP, 11 FPLocation.
                            string[] strArray = new string[12];
                            // The direct cast requires eventTime to be a DateTime. A null value
                            // throws and ends the loop, leaving only the earlier rows.
                            DateTime dt1 = (DateTime)row.ItemArray[1];
                            strArray[0] = dt1.ToString(Utils.DATE_LONG);

                            if (usSummaryInfo != null)
                            {
                                strArray[2] = usSummaryInfo.userName;
                                strArray[4] = usSummaryInfo.userCompanyName;
                                strArray[5] = usSummaryInfo.userDepartmentName;
                            }
                            else
                            {
                                strArray[2] = "";
                                strArray[4] = "";
                                strArray[5] = "";
                            }
                            strArray[1] = userInfTableKey;

                            strArray[3] = row.ItemArray[2].ToString();
                            strArray[6] = row.ItemArray[0].ToString();
                            strArray[7] = row.ItemArray[3].ToString();
                            strArray[8] = row.ItemArray[6].ToString();
                            strArray[9] = userAuthID;
                            strArray[10] = row.ItemArray[8].ToString();
                            strArray[11] = row.ItemArray[9].ToString();

                            resultSet.Add(strArray);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }

        /// <summary>
        /// Returns UserAccessLog objects for one user, including photo bytes and eventStatus, from
        /// FPEvent ("001") or FPMealEvent ("002"). Unlike getUserAccessLogList, it accepts several
        /// TA values. Name, company and department are copied from userInfo instead of a lookup
        /// table.
        /// </summary>
        internal ArrayList getUserAccessLogListWithPhotoData(string[] userInfo, DateTime dtSearchStartDay, DateTime dtSearchEndDay, string[] searchTA, string FPUseType, string FPIP)
        {
            string sqlText = string.Empty;
            List<DBParam> queryParam = new List<DBParam>();
            ArrayList resultSet = new ArrayList();
            // idx numbers the TA parameters so each value gets a distinct name, starting at @TA0.
            int idx = 0;

            try
            {
                if (FPUseType == "001")
                    sqlText = "SELECT ID, eventTime, TA, eventUpdateInfo, PhotoData, eventStatus, eventType FROM FPEvent ";
                else if (FPUseType == "002")
                    sqlText = "SELECT ID, eventTime, TA, eventUpdateInfo, PhotoData, eventStatus, eventType FROM FPMealEvent ";

                sqlText += " WHERE ";

                // userInfo positions used in this method: 1 auth ID, 2 name, 3 company, 4
                // department.
                if (userInfo != null && !string.IsNullOrEmpty(userInfo[1]))
                {
                    sqlText += " userAuthID = @userAuthID AND ";

                    DBParam paramUserAuthID = new DBParam("@userAuthID", userInfo[1]);
                    queryParam.Add(paramUserAuthID);
                }

                sqlText += " eventTime >= @StartDate AND eventTime < @EndDate ";

                // The bounds use Utils.DATE_LONG. The end bound is one day after dtSearchEndDay
                // and is exclusive.
                DBParam paramStartDate = new DBParam("@StartDate", dtSearchStartDay.ToString(Utils.DATE_LONG));
                queryParam.Add(paramStartDate);

                DBParam paramEndDate = new DBParam("@EndDate", dtSearchEndDay.AddDays(1).ToString(Utils.DATE_LONG));
                queryParam.Add(paramEndDate);

                // The parenthesis is opened here and closed below only when at least one value
                // exists, so an empty array adds nothing rather than " AND ( )".
                if (searchTA != null && searchTA.Length != 0)
                    sqlText += " AND (";
                // Each TA value gets its own numbered parameter, so {"1", "2"} adds " AND ( TA =
                // @TA0 OR TA = @TA1 )". A null filter adds none, so every TA is listed.
                foreach (string val in searchTA ?? new string[0])
                {
                    if (idx != 0)
                    {
                        sqlText += " OR ";
                    }
                    sqlText = sqlText + " TA = @TA" + idx.ToString() + " ";

                    DBParam paramTA = new DBParam("@TA" + idx.ToString(), val);
                    queryParam.Add(paramTA);

                    idx++;
                }
                if (searchTA != null && searchTA.Length != 0)
                    sqlText += " )";

                if (!string.IsNullOrEmpty(FPIP))
                {
                    sqlText += " AND FPIP = @FPIP";

                    DBParam paramFpip = new DBParam("@FPIP", FPIP);
                    queryParam.Add(paramFpip);
                }
                sqlText += " ORDER BY eventTime ASC ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, queryParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            UserAccessLog temp = new UserAccessLog();

                            temp.dtEventTime = (DateTime)row.ItemArray[1];
                            // Every row gets the same auth ID, name, company and department from
                            // userInfo, because the query selects no user columns.
                            temp.stAuthID = userInfo[1];
                            temp.userName = userInfo[2];
                            temp.TA = row.ItemArray[2].ToString();
                            temp.eventType = row.ItemArray[6].ToString();
                            temp.companyName = userInfo[3];
                            temp.department = userInfo[4];
                            temp.logID = row.ItemArray[0].ToString();
                            temp.eventUpdateInfo = row.ItemArray[3].ToString();

                            // Photos are detected by text length. A database null gives "", while
                            // a byte array gives its type name, so a length above 1 separates the
                            // two before the cast.
                            var tempVal =  row.ItemArray[4].ToString();

                            if (tempVal.Length > 1)
                                temp.PhotoData = (byte[])row.ItemArray[4];

                            temp.eventStatus = row.ItemArray[5].ToString();

                            // eventTypeName receives the raw eventType value, the same as
                            // eventType.
                            temp.eventTypeName = row.ItemArray[6].ToString();
                            resultSet.Add(temp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }

        /// <summary>
        /// Merges FPEvent and FPMealEvent rows between two timestamps, both inclusive, into one
        /// time-ordered list of string[10]. Non-admin sessions see only devices whose FPInfo
        /// CompanyName is the logged-in company. Admins see all devices.
        /// </summary>
        internal ArrayList getUserAccessLogListWithSystemSignal(DateTime dtSearchStartTime, DateTime dtSearchEndTime)
        {
            string sqlText = string.Empty;
            ArrayList resultSet = new ArrayList();
            List<DBParam> queryParam = new List<DBParam>();

            // The same WHERE text is appended to both halves of the UNION ALL. Each named
            // parameter therefore appears twice in the SQL but is added to queryParam only once.
            string userWhere = " WHERE eventTime >= @StartTime AND eventTime <= @EndTime " +
                (FormMain.IS_ADMIN ? "" : " AND FPSystemID IN (SELECT FPSystemID FROM FPInfo WHERE CompanyName = @CompanyName) ");

            queryParam.Add(new DBParam("@StartTime", dtSearchStartTime.ToString(Utils.DATE_LONG)));
            queryParam.Add(new DBParam("@EndTime", dtSearchEndTime.ToString(Utils.DATE_LONG)));
            // A null company name is sent as "", which matches only FPInfo rows whose CompanyName
            // is empty.
            if (!FormMain.IS_ADMIN)
                queryParam.Add(new DBParam("@CompanyName", FormMain.LoginedCompanyName ?? ""));

            try
            {
                sqlText += "SELECT * FROM (";

                sqlText += "SELECT '001' as useType, eventTime, eventType, userAuthID, TA, ID, eventUpdateInfo, FPIP, FPLocation, FPSystemID FROM FPEvent ";
                sqlText += userWhere;

                // UNION ALL keeps duplicate rows. Both SELECTs list the same columns in the same
                // order, as a union requires.
                sqlText += "UNION ALL ";

                sqlText += "SELECT '002' as useType, eventTime, eventType, userAuthID, TA, ID, eventUpdateInfo, FPIP, FPLocation, FPSystemID FROM FPMealEvent ";
                sqlText += userWhere;

                // Wrapping the union as derived table a lets a single ORDER BY sort the rows from
                // both tables together.
                sqlText += ") a ORDER BY eventTime ASC";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlText, queryParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string[] strArray = new string[10];
                            // eventTime uses the value's default ToString() rather than
                            // Utils.DATE_LONG, so its format follows the current culture.
                            strArray[0] = row["eventTime"].ToString();
                            strArray[1] = row["eventType"].ToString();
                            strArray[2] = row["userAuthID"].ToString();
                            strArray[3] = row["TA"].ToString();
                            strArray[4] = row["ID"].ToString();
                            strArray[5] = row["eventUpdateInfo"].ToString();
                            strArray[6] = row["FPIP"].ToString();
                            strArray[7] = row["FPLocation"].ToString();
                            strArray[8] = row["FPSystemID"].ToString();
                            // Index 9 holds the literal '001' or '002', which records the table
                            // the row came from.
                            strArray[9] = row["useType"].ToString();

                            resultSet.Add(strArray);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return resultSet;
        }
        #endregion
        #region 휴조일 확인 및 근무조건 설정

        /// <summary>
        /// 사용자 개인의 근무조건, 휴일 정보 검색함수.
        /// </summary>
        /// <param name="userID">사용할 사용자 ID</param>
        /// <param name="searchStartDay">검색시작일</param>
        /// <returns>근무조건 정보</returns>
        internal string getUserAdjustmentInfoWithDate(string userID, DateTime searchStartDay)
        {
            string[] resultSet = { "", "" };
            try
            {
                // resultSet[1] starts as "000". It is returned unchanged when neither a holiday
                // nor a matching adjustment is found, or when an exception is caught before either
                // is found.
                resultSet[1] = "000";

                //공휴일 체크
                Holiday holi = getHolidaySchedule(searchStartDay); 

                // The match below is exact string equality against this short-format text, so an
                // entry's date must be formatted the same way to be found.
                string searchDate = searchStartDay.ToString(Utils.DATE_SHORT);
                // A holiday takes precedence: the adjustment list is not read at all, and the
                // result is "998".
                if (holi != null)
                {
                    resultSet[1] = "998";
                }
                else
                {
                    //근무조건 변경이력 체크
                    ArrayList adjList = getUserAdjustmentList(userID, searchStartDay, searchStartDay);
                    // The list is requested for the single day searchStartDay. The first entry
                    // whose element 0 equals searchDate replaces resultSet, and later entries are
                    // ignored.
                    if (adjList != null)
                    {
                        for (int i = 0; i < adjList.Count; i++)
                        {
                            string[] temp = (string[])adjList[i];
                            if (temp[0] == searchDate)
                            {
                                resultSet = temp;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            // Only element 1 of the chosen array is returned. The date and any other fields of a
            // matched entry are discarded.
            return resultSet[1];
        }
        #endregion
    }
}
