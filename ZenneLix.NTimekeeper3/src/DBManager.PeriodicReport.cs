/*
 * Produces daily attendance figures for users from a table of IN and OUT punch events. It also
 * provides lookups and inserts for user lists, photos, work condition codes, weekly time zones,
 * companies, departments and adjustment reasons. getUserListWithDetailInfo returns filtered users
 * as 13-slot string rows, and getUserPeriodicReport takes one such row, walks every day of a range
 * and calls getUserReportBasedOnDaily for each day. That method reads the cached tables
 * htAllUserList, htShiftListData and htShiftSchedule, finds the rotation turn through
 * getUserShiftTurnInfo, picks the first IN and last OUT from the event table and turns them into
 * lateness, early leave, break, extra and ordinary hours, all as strings. Most methods log any
 * exception and return what they had built so far.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;
using System.Data;
using System.Collections.Concurrent;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        //계산 로직은 DB 질의, 근무조사항, 계산 조건, 탐색 Object 목록(Searh Object List) 결합
        //계산 로직 항목 : 지각, 조퇴, 휴식 시간, 유효 연장 근무시간, 조기 근무 시간, 일반 근무 시간, 전체 근무 시간, 기타 정보
        //계산 로직상 필요한 값은 문자열로 표시한다.

        internal ArrayList getUserListWithDetailInfo(string userCompanyName, string userDepartmentName, string userPosition, string userContractType, string userName, bool userResignationStatus)
        {
            string sSQL = string.Empty;
            List<DBParam> dbParams = new List<DBParam>();
            ArrayList alResult = new ArrayList();
            ArrayList alUserList = new ArrayList();
            // htUserList maps each userID to its row so the rows can be reordered after the IDs
            // are sorted. Hashtable.Add throws on a repeated userID, and the catch then leaves an
            // empty result because alUserList is filled only after the loop.
            Hashtable htUserList = new Hashtable();

            try
            {
                // The inner joins drop any user lacking a row in userFPInfo or userWorkInfo. The
                // column order here fixes the row layout: 0 userID, 1 userFPAuthID, 2 userName, 3
                // company, 4 department, 5 position, 6 contract type, 7 address, 8 phone 1, 9
                // phone 2, 10 FP password, 11 RFID, 12 privateID.
                sSQL = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, a.userContractType, a.userAddress, a.userPhone1, a.userPhone2, b.userFPPassword, b.userRFID, a.privateID FROM userInfo a INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID ";

                // The resignation filter is always applied, so one call returns either only users
                // flagged resigned or only those not flagged, never both.
                sSQL += " WHERE c.userResignationStatus = @status";
                dbParams.Add(new DBParam("@status", userResignationStatus));

                // Each optional filter is added only for a non-empty value, and every value goes
                // in as a parameter rather than into the SQL text. Passing all of them empty lists
                // every user with the given resignation status.
                if (!string.IsNullOrEmpty(userCompanyName))
                {
                    sSQL += " AND a.userCompanyName = @userCompanyName ";
                    dbParams.Add(new DBParam("@userCompanyName", userCompanyName));
                }

                if (!string.IsNullOrEmpty(userDepartmentName))
                {
                    sSQL += " AND a.userDepartmentName = @userDepartmentName ";
                    dbParams.Add(new DBParam("@userDepartmentName", userDepartmentName));
                }

                if (!string.IsNullOrEmpty(userPosition))
                {
                    sSQL += " AND a.userPosition = @userPosition ";
                    dbParams.Add(new DBParam("@userPosition", userPosition));
                }

                if (!string.IsNullOrEmpty(userContractType))
                {
                    sSQL += " AND a.userContractType = @userContractType ";
                    dbParams.Add(new DBParam("@userContractType", userContractType));
                }

                if (!string.IsNullOrEmpty(userName))
                {
                    // The name filter is a substring match: "an" becomes "%an%" and matches any
                    // userName containing it.
                    string searchWord = "%" + userName + "%";
                    sSQL += " AND a.userName LIKE @searchKeyword ";
                    dbParams.Add(new DBParam("@searchKeyword", searchWord));
                }

                // This database order is not kept, because the rows are sorted again by userID in
                // code below.
                sSQL += " ORDER BY a.userCompanyName, LENGTH(a.userID), a.userID ASC";

                // Only the first table of the returned DataSet is read.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL, dbParams).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        string[] arrUserList = new string[dt.Rows.Count];

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            string[] userInfo = new string[13];

                            for (int j = 0; j < userInfo.Length; j++)
                            {
                                userInfo[j] = "";
                            }

                            // DBNull.ToString() gives an empty string, so a null column becomes ""
                            // rather than throwing, and every value is trimmed.
                            userInfo[0] = dt.Rows[i].ItemArray[0].ToString().Trim();
                            userInfo[1] = dt.Rows[i].ItemArray[1].ToString().Trim();
                            userInfo[2] = dt.Rows[i].ItemArray[2].ToString().Trim();
                            userInfo[3] = dt.Rows[i].ItemArray[3].ToString().Trim();
                            userInfo[4] = dt.Rows[i].ItemArray[4].ToString().Trim();
                            userInfo[5] = dt.Rows[i].ItemArray[5].ToString().Trim();
                            userInfo[6] = dt.Rows[i].ItemArray[6].ToString().Trim();
                            userInfo[7] = dt.Rows[i].ItemArray[7].ToString().Trim();
                            userInfo[8] = dt.Rows[i].ItemArray[8].ToString().Trim();
                            userInfo[9] = dt.Rows[i].ItemArray[9].ToString().Trim();
                            userInfo[10] = dt.Rows[i].ItemArray[10].ToString().Trim();
                            userInfo[11] = dt.Rows[i].ItemArray[11].ToString().Trim();
                            userInfo[12] = dt.Rows[i].ItemArray[12].ToString().Trim();


                            arrUserList[i] = userInfo[0];

                            htUserList.Add(userInfo[0], userInfo);
                        }

                        // The IDs are sorted with AlphanumComparatorFast, and the rows are then
                        // rebuilt in that order by looking each ID up in htUserList.
                        Array.Sort(arrUserList, new AlphanumComparatorFast());

                        foreach (string item in arrUserList)
                        {
                            alUserList.Add(htUserList[item]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the list holds whatever was added before the exception, which is
                // empty for any error raised before the reassembly loop.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alUserList;
        }


        /// <summary>
        /// Returns one 13-slot string row per calendar day from dtStartDay to dtEndDay inclusive,
        /// for the user described by userInfo. userInfo must follow the layout built by
        /// getUserListWithDetailInfo. ds.Tables[0] is the punch event table shared by every day of
        /// the range.
        /// </summary>
        internal ArrayList getUserPeriodicReport(string[] userInfo, DateTime dtStartDay, DateTime dtEndDay, DataSet ds)
        {
            ArrayList alUserWorkReport = new ArrayList();
            ArrayList alUserWorkReportData = new ArrayList();

            DateTime dtStartWorkTimeList;
            DateTime dtEndWorkTimeList;

            dtStartWorkTimeList = DateTime.Now;
            dtEndWorkTimeList = DateTime.Now;

            try
            {
                // Both ends are cut to midnight so the day count below is a whole number whatever
                // times the caller passed.
                dtStartDay = dtStartDay.Date;
                dtEndDay = dtEndDay.Date;

                DateTime dtSearchStartDay = dtStartDay;

                // For a start on the 3rd and an end on the 5th the gap is 2 and the loop runs
                // three times. An end before the start gives a negative gap and an empty list.
                int listRangeGap = (int)(dtEndDay - dtStartDay).TotalDays;

                for (int i = 0; i < (listRangeGap + 1); i++) //lapsed time
                {
                    // Each iteration moves the search day forward by one from the midnight start.
                    dtSearchStartDay = dtStartDay.AddDays(i);

                    dtStartWorkTimeList = DateTime.Now;
                    dtEndWorkTimeList = DateTime.Now;

                    // Slot 0 holds the date in Utils.DATE_SHORT format, and slots 1 to 12 are
                    // copied from the daily report below in the fixed order shown.
                    string[] userReport = new string[13];

                    for (int j = 0; j < userReport.Length; j++)
                    {
                        userReport[j] = "";
                    }

                    userReport[0] = dtSearchStartDay.ToString(Utils.DATE_SHORT);

                    // Only the first six slots of userInfo are used: ID, FP auth ID, name,
                    // company, department and position.
                    userInfoSummary oneUserInfo = new userInfoSummary();
                    oneUserInfo.userID = userInfo[0];
                    oneUserInfo.userAuthID = userInfo[1];
                    oneUserInfo.userName = userInfo[2];
                    oneUserInfo.userCompanyName = userInfo[3];
                    oneUserInfo.userDepartmentName = userInfo[4];
                    oneUserInfo.userPosition = userInfo[5];

                    // Each day is computed on its own from the same event table. Because the
                    // search windows reach before midnight and past it, one punch near midnight
                    // can be matched by two neighbouring days.
                    userDailyWorkReport oneDailyWorkReport = getUserReportBasedOnDaily(oneUserInfo, dtSearchStartDay, ds.Tables[0]);

                    userReport[1] = oneDailyWorkReport.workStartHour;
                    userReport[2] = oneDailyWorkReport.workEndHour;
                    userReport[3] = oneDailyWorkReport.userBreakTime;
                    userReport[4] = oneDailyWorkReport.userExtraWorkHour;
                    userReport[5] = oneDailyWorkReport.userValidExtraWorkHour;
                    userReport[6] = oneDailyWorkReport.userEarlyWorkHour;
                    userReport[7] = oneDailyWorkReport.userOrdinaryDailyWorkHour;
                    userReport[8] = oneDailyWorkReport.userWholeWorkTime;
                    userReport[9] = oneDailyWorkReport.reportExtraInfo;
                    userReport[10] = oneDailyWorkReport.userLateWork;
                    userReport[11] = oneDailyWorkReport.earlyLeave;
                    userReport[12] = oneDailyWorkReport.shiftCode;

                    alUserWorkReport.Add(userReport);
                }
            }
            catch (Exception ex)
            {
                // An exception on one day stops the loop, so the list holds only the days finished
                // before it.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alUserWorkReport;
        }

        /// <summary>
        /// Reads the PhotoData column of a single event row by id, from FPEvent in TA_MODE or from
        /// FPMealEvent in FS_MODE. It returns null when no row or an empty value is found, or when
        /// the query fails.
        /// </summary>
        internal byte[] getUserPhotoData(FPTypeEnums FPUseType, string id)
        {
            string sSQL = string.Empty;
            byte[] imgData = null;

            try
            {
                // With any other mode, sSQL holds only the WHERE clause, the query throws, and
                // null is returned after logging.
                if (FPUseType == FPTypeEnums.TA_MODE)
                    sSQL = "SELECT PhotoData FROM FPEvent ";
                else if (FPUseType == FPTypeEnums.FS_MODE)
                    sSQL = "SELECT PhotoData FROM FPMealEvent ";

                sSQL += " WHERE id = @id ";

                DBParam dbParam1 = new DBParam("@id", id);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL, dbParam1).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // DBNull turns into an empty string, so this test skips the cast for a
                        // null column. A byte array converts to its type name, which is not empty,
                        // so the cast runs.
                        if (dt.Rows[0].ItemArray[0].ToString().Length > 0)
                            imgData = (byte[])dt.Rows[0].ItemArray[0];
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return imgData;
        }
        /// <summary>
        /// Builds one day's report for a user. Resigned users past their resignation date get only
        /// a marker. Otherwise, when getUserShiftTurnInfo finds a turn for the day and the
        /// adjustment code is "000", the IN and OUT are searched around the shift's own start and
        /// end and all hour figures are derived from them. In every other case the IN is searched
        /// within the calendar day and only a whole work time is computed.
        /// </summary>
        private userDailyWorkReport getUserReportBasedOnDaily(userInfoSummary userInfo, DateTime dtSearchStartDay, DataTable dtEventList)
        {
            DateTime workStartTimeList = DateTime.Now;
            DateTime workEndTimeList = DateTime.Now;

            bool hasStartTime = false; //출근 기록
            bool hasEndTime = false; //퇴근 기록
            string searchCriteria = string.Empty;
            string sortCriteria = string.Empty;

            DataRow[] foundRows;

            // Holds the capped early-work span, which is added into the whole work time; it stays
            // zero when no early work is counted.
            TimeSpan wholeWorkTime = new TimeSpan(0, 0, 0);
            TimeSpan tsDailyWorkTime = new TimeSpan(0, 0, 0);
            userDailyWorkReport dailyWorkReport = new userDailyWorkReport();

            userInfoSummary foundUserInfo = null;

            try
            {
                //초기 값 대입
                dailyWorkReport.userID = userInfo.userID;
                dailyWorkReport.userAuthID = userInfo.userAuthID;
                dailyWorkReport.userName = userInfo.userName;
                dailyWorkReport.userCompanyName = userInfo.userCompanyName;
                dailyWorkReport.userDepartmentName = userInfo.userDepartmentName;
                dailyWorkReport.userPosition = userInfo.userPosition;

                //해당 근무자에 대한 근무 스케줄 코드를 찾는다.
                dailyWorkReport.shiftCode = getScheduleCode(userInfo.userID, dtSearchStartDay);

                // htAllUserList supplies the resignation flag and date; a user missing from it is
                // handled as not resigned.
                if (htAllUserList.Contains(userInfo.userID))
                {
                    foundUserInfo = (userInfoSummary)htAllUserList[userInfo.userID];
                }

                // The comparison is strict, so the resignation day itself is still reported
                // normally. Only later days get "994", and for them no punch search is done.
                if (foundUserInfo != null && foundUserInfo.userResignationStatus && foundUserInfo.userResignationDate < dtSearchStartDay)
                {
                    dailyWorkReport.reportExtraInfo = "994";
                    dailyWorkReport.workStartHour = "";
                    dailyWorkReport.workEndHour = "";
                }
                else
                {
                    //근무조 정보가 없을 경우
                    if (dailyWorkReport.shiftCode.Length > 0)
                    {
                    }
                    else //아무런 코드가 발견되지 않았다.
                    {
                        // With no schedule code, the shift entry keyed "000" is used for the
                        // lookups below. reportExtraInfo is assigned again later in both branches,
                        // so "999" remains only if an exception stops the method before that.
                        dailyWorkReport.shiftCode = "000";
                        dailyWorkReport.reportExtraInfo = "999";
                        dailyWorkReport.workStartHour = "";
                        dailyWorkReport.workEndHour = "";
                    }

                    // The day is formatted with Utils.DATE_SHORT and parsed back, so the turn
                    // lookup gets a date with no time part.
                    string[] shiftTurnInfo = getUserShiftTurnInfo(dailyWorkReport.userID, dailyWorkReport.shiftCode, Convert.ToDateTime( dtSearchStartDay.ToString(Utils.DATE_SHORT)));

                    // Only "000" allows the full shift-based calculation below. Any other value
                    // leads to the calendar-day branch, where it is passed through as the report's
                    // extra info.
                    string userAdjustmentInfo = getUserAdjustmentInfoWithDate(dailyWorkReport.userID, dtSearchStartDay);

                    // Going by its use in this file, shiftInfo holds: [1] rotation length in days,
                    // [3] early-work flag, [4] early-work cap in minutes, [5] extra-work flag, [6]
                    // break interval, [7] extra-work cap, [8] extra-work threshold, [9] late-grace
                    // flag, [10] grace minutes, [11] early-leave tolerance flag, [12] tolerance
                    // minutes, [13] total flag, [14] minutes cap, [15] rotation start date. An
                    // unknown code gives null here, and the next line throws.
                    string[] shiftInfo = (string[])htShiftListData[dailyWorkReport.shiftCode];

                    // Convert.ToInt16 accepts only numeric text from -32768 to 32767. Anything
                    // else throws, and the report is returned with only the fields set so far.
                    int orgBreakTimeInterval = Convert.ToInt16(shiftInfo[6]);
                    int minCheckTime = Convert.ToInt16(shiftInfo[12]);

                    // Single quotes are doubled because the ID is placed inside a quoted literal
                    // of a DataTable.Select filter; a null auth ID is turned into an empty string
                    // first.
                    string escapedAuthID = (dailyWorkReport.userAuthID ?? string.Empty).Replace("'", "''");

                    // A turn exists only when the shift's rotation length is non-zero and
                    // htShiftSchedule has a row for the computed turn number.
                    if (shiftTurnInfo != null && userAdjustmentInfo == "000")
                    {
                        // shiftTurnInfo[2] and [3] are the turn's start and end times of day,
                        // joined to the report date.
                        DateTime shiftWorkStartTime = Convert.ToDateTime( dtSearchStartDay.ToString(Utils.DATE_SHORT)+ " " + shiftTurnInfo[2]);
                        DateTime shiftWorkEndTime = Convert.ToDateTime(dtSearchStartDay.ToString(Utils.DATE_SHORT) + " " + shiftTurnInfo[3]);

                        // Start minus end is negative for a same-day shift, and zero or positive
                        // when the shift crosses midnight or the two times are equal.
                        TimeSpan sumShift = shiftWorkStartTime - shiftWorkEndTime;

                        // For 22:00 to 06:00, sumShift is 16 hours and the end moves to 06:00 on
                        // the next day. Equal start and end times also give a 24-hour shift ending
                        // the next day.
                        if (sumShift.CompareTo(new TimeSpan(0)) >= 0)
                            shiftWorkEndTime = Convert.ToDateTime(dtSearchStartDay.AddDays(1).ToString(Utils.DATE_SHORT) + " " + shiftTurnInfo[3]);

                        #region IN
                        // The IN window runs from 10 hours before the shift start up to the shift
                        // end, and the earliest IN is taken. For a 09:00 to 18:00 shift that is
                        // 23:00 of the previous day to 18:00.
                        searchCriteria = "userAuthID = '" + escapedAuthID + "' ";
                        searchCriteria = searchCriteria + " AND TA = '" + ((byte)eventState.INSERVICE).ToString() + "' ";
                        searchCriteria = searchCriteria + "AND eventTime >= '" + shiftWorkStartTime.AddHours(-10).ToString(Utils.DATE_LONG) + "' ";
                        searchCriteria = searchCriteria + "AND eventTime <= '" + shiftWorkEndTime.ToString(Utils.DATE_LONG) + "' ";

                        sortCriteria = " eventTime ASC ";

                        foundRows = dtEventList.Select(searchCriteria, sortCriteria);

                        if (foundRows.Length > 0)
                        {
                            // Column 1 of the event table must hold the event time as a DateTime;
                            // the cast throws otherwise.
                            workStartTimeList = (DateTime)foundRows[0][1];
                            dailyWorkReport.workStartHour = workStartTimeList.ToString(Utils.DATE_LONG);

                            hasStartTime = true;
                        }
                        else
                        {
                            dailyWorkReport.workStartHour = "";
                        }
                        #endregion IN End...

                        #region OUT
                        searchCriteria = "userAuthID = '" + escapedAuthID + "' ";
                        searchCriteria = searchCriteria + " AND TA = '" + ((byte)eventState.OUTSERVICE).ToString() + "' ";

                        // The OUT window's lower bound is the shift end moved by the whole-hour
                        // part of sumShift, ignoring its minutes. For 09:00 to 18:00, sumShift is
                        // -9 hours and the bound is 09:00. For 22:00 to 06:00, it is 16 hours and
                        // the bound is 14:00 of the report day.
                        if (sumShift.CompareTo(new TimeSpan(0)) > 0)
                            searchCriteria = searchCriteria + "and eventTime >= '" + shiftWorkEndTime.AddHours(-sumShift.Hours).ToString(Utils.DATE_LONG) + "' ";
                        else
                            searchCriteria = searchCriteria + "and eventTime >= '" + shiftWorkEndTime.AddHours(sumShift.Hours).ToString(Utils.DATE_LONG) + "' ";

                        // Only the exact string "1" selects this window, which ends 15 hours after
                        // the shift end, for example at 09:00 the next day for an 18:00 end.
                        if (shiftInfo[5] == "1")
                            searchCriteria = searchCriteria + "AND eventTime <= '" + shiftWorkEndTime.AddMinutes(15 * 60).ToString(Utils.DATE_LONG) + "' ";
                        else
                        {
                            // Otherwise the window ends at 04:00 of the next calendar day, 28
                            // hours after the report date's midnight.
                            searchCriteria = searchCriteria + "AND eventTime <= '" + dtSearchStartDay.AddHours(24 + 4).ToString(Utils.DATE_LONG) + "' ";
                        }

                        // Descending order makes the first row the latest OUT in the window.
                        sortCriteria = " eventTime DESC ";

                        foundRows = dtEventList.Select(searchCriteria, sortCriteria);

                        if (foundRows.Length > 0)
                        {
                            workEndTimeList = (DateTime)foundRows[0][1];
                            dailyWorkReport.workEndHour = workEndTimeList.ToString(Utils.DATE_LONG);
                            hasEndTime = true;
                        }
                        else
                            dailyWorkReport.workEndHour = "";
                        #endregion OUT End...

                        //결과물 중, 비고란 문자열
                        dailyWorkReport.reportExtraInfo = userAdjustmentInfo;

                        if (dailyWorkReport.reportExtraInfo == "000")
                        {
                            // Lateness and early work need only the IN punch, and early leave
                            // below needs only the OUT.
                            if (hasStartTime)
                            {
                                //지각 관련 계산 : 예외가 출동할 경우, 지각 관련 계산을 아예 하지 않는다.
                                if (workStartTimeList.CompareTo(shiftWorkStartTime) > 0)
                                {
                                    // With the grace flag "1", lateness is recorded only after the
                                    // start plus shiftInfo[10] minutes, but it is measured from
                                    // the shift start. For start 09:00 and grace 10, IN 09:08
                                    // gives nothing and IN 09:12 gives 00:12:00.
                                    if (shiftInfo[9] == "1")
                                    {
                                        int grantedTime = Convert.ToInt16(shiftInfo[10]);
                                        if (workStartTimeList.CompareTo(shiftWorkStartTime.AddMinutes(grantedTime)) > 0)
                                        {
                                            TimeSpan lateWork = workStartTimeList - shiftWorkStartTime;
                                            dailyWorkReport.userLateWork = lateWork.ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Without the grace flag, any IN after the start, even by
                                        // a second, is recorded as late.
                                        TimeSpan lateWork = workStartTimeList - shiftWorkStartTime;
                                        dailyWorkReport.userLateWork = lateWork.ToString();
                                    }
                                }

                                //조기 출근인 경우, 기본 근무 시간 계산
                                if (shiftInfo[3] == "1" || shiftInfo[3] == "True")
                                {
                                    // Early work is only counted when the shift's early-work flag
                                    // is set ("1" or "True"). It is capped at shiftInfo[4] minutes,
                                    // for example IN 07:30 for a 09:00 start with a cap of 60
                                    // gives 01:00:00. wholeWorkTime stays zero otherwise and is
                                    // added into the total below.
                                    if (workStartTimeList.CompareTo(shiftWorkStartTime) < 0)
                                    {
                                        wholeWorkTime = getWholeWorkTime(workStartTimeList, shiftWorkStartTime, 0);
                                        TimeSpan maxTime = new TimeSpan(0, Convert.ToInt16(shiftInfo[4]), 0);

                                        if (wholeWorkTime > maxTime)
                                            wholeWorkTime = maxTime;

                                        dailyWorkReport.userEarlyWorkHour = wholeWorkTime.ToString();
                                    }
                                }
                            }

                            if (hasEndTime)
                            {
                                //조퇴
                                if (workEndTimeList.CompareTo(shiftWorkEndTime) < 0)
                                {
                                    // With the tolerance flag "1", early leave is recorded only
                                    // when OUT is more than minCheckTime minutes before the end,
                                    // and it is measured from the actual OUT. For end 18:00 and
                                    // tolerance 10, OUT 17:55 gives nothing and OUT 17:40 gives
                                    // 00:20:00.
                                    if (shiftInfo[11] == "1")
                                    {
                                        if (workEndTimeList.CompareTo(shiftWorkEndTime.AddMinutes(-minCheckTime)) < 0)
                                        {
                                            TimeSpan earlyLeave = (shiftWorkEndTime - workEndTimeList);
                                            dailyWorkReport.earlyLeave = earlyLeave.ToString();
                                        }
                                    }
                                    else
                                    {
                                        TimeSpan earlyLeave = (shiftWorkEndTime - workEndTimeList);
                                        dailyWorkReport.earlyLeave = earlyLeave.ToString();
                                    }
                                }
                            }

                            // Break, extra, valid extra, ordinary and whole work times are filled
                            // only when both punches exist; with one punch missing they stay
                            // unset.
                            if (hasStartTime && hasEndTime)
                            {
                                // The break comes from the turn as shiftTurnInfo[4] minutes and is
                                // reported in full whatever the actual presence was.
                                int breakTimeMinute = Convert.ToInt16(shiftTurnInfo[4]);
                                TimeSpan resultBreakTimeSpan = new TimeSpan(0, breakTimeMinute, 0);

                                dailyWorkReport.userBreakTime = resultBreakTimeSpan.ToString(); //휴식 시간이 먼저 계산 되어지고

                                //근무 종료 시간 이후의 근무시간
                                if (workEndTimeList.CompareTo(shiftWorkEndTime) > 0)
                                {
                                    // This raw overtime runs from the shift end to the OUT with no
                                    // threshold or cap. It is reported but not added into the
                                    // whole work time.
                                    TimeSpan userExtraWorkTime = workEndTimeList - shiftWorkEndTime;

                                    dailyWorkReport.userExtraWorkHour = userExtraWorkTime.ToString();
                                }

                                TimeSpan tsValidExtraWorkTime = new TimeSpan(0, 0, 0);
                                TimeSpan tsMaxValidExtraWorkTime = new TimeSpan(0, 0, 0);

                                DateTime dtExtraWorkCalcStartTime;
                                DateTime dtExtraWorkCalcEndTime;

                                dtExtraWorkCalcStartTime = shiftWorkEndTime;
                                dtExtraWorkCalcEndTime = shiftWorkEndTime;
                                                                
                                // Valid extra work starts counting shiftInfo[6] minutes after the
                                // shift end, counts only once OUT passes a further shiftInfo[8]
                                // minutes, and is capped at shiftInfo[7] minutes. With end 18:00,
                                // [6]=30, [8]=60 and [7]=240: OUT 19:20 gives nothing, OUT 20:00
                                // gives 01:30:00, and OUT 23:30 gives 5 hours capped to 04:00:00.
                                if (shiftInfo[5] == "1" || shiftInfo[5] == "True")
                                {
                                    dtExtraWorkCalcStartTime = dtExtraWorkCalcStartTime.AddMinutes(orgBreakTimeInterval);
                                    dtExtraWorkCalcEndTime = dtExtraWorkCalcEndTime.AddMinutes(orgBreakTimeInterval + Convert.ToInt16(shiftInfo[8]));

                                    if (workEndTimeList.CompareTo(dtExtraWorkCalcEndTime) > 0)
                                    {
                                        int grantedTimeValue = Convert.ToInt16(shiftInfo[7]);
                                        tsValidExtraWorkTime = workEndTimeList - dtExtraWorkCalcStartTime;

                                        tsMaxValidExtraWorkTime = new TimeSpan(0, grantedTimeValue, 0);

                                        if ((tsValidExtraWorkTime - tsMaxValidExtraWorkTime).TotalMinutes > 0)
                                            tsValidExtraWorkTime = tsMaxValidExtraWorkTime;
                                        
                                        dailyWorkReport.userValidExtraWorkHour = tsValidExtraWorkTime.ToString();
                                    }
                                }

                                // Ordinary time runs from a chosen start to a chosen end, minus
                                // the break. The start is the shift start when IN is early or,
                                // with the grace flag set, within grace; otherwise it is the
                                // actual IN. The end is the shift end when OUT is at or after it
                                // or, with the tolerance flag set, within the early-leave
                                // tolerance; otherwise it is the actual OUT.
                                TimeSpan tsResultWorkTime = new TimeSpan(0, 0, 0);

                                // Take a 09:00 to 18:00 shift with a 60-minute break. IN 08:50 and
                                // OUT 18:30 give 09:00 to 18:00 less 60 minutes, which is
                                // 08:00:00. IN 09:20, past a 10-minute grace, with the same OUT
                                // gives 07:40:00.
                                if (workStartTimeList.CompareTo(shiftWorkStartTime) < 0) //조기 근무 여부 체크
                                {
                                    if (workEndTimeList.CompareTo(shiftWorkEndTime) < 0) // 조퇴인 경우
                                    {
                                        if (shiftInfo[11] == "1")
                                        {
                                            if (workEndTimeList.CompareTo(shiftWorkEndTime.AddMinutes(-minCheckTime)) < 0)
                                                tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, workEndTimeList, breakTimeMinute);
                                            else
                                                tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, shiftWorkEndTime, breakTimeMinute);
                                        }
                                        else
                                        {
                                            tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, workEndTimeList, breakTimeMinute);
                                        }
                                    }
                                    else
                                        tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, shiftWorkEndTime, breakTimeMinute);
                                }
                                else if (workStartTimeList.CompareTo(shiftWorkStartTime) >= 0) //시간 안에 들어 있거나 초과
                                {
                                    if (shiftInfo[9] == "1" || shiftInfo[9] == "True")
                                    {
                                        int grantedTime = Convert.ToInt16(shiftInfo[10]);

                                        // An IN beyond the grace period counts from the actual IN.
                                        // An IN within it counts from the shift start, so a 09:08
                                        // IN with 10 minutes of grace is handled as 09:00.
                                        if (workStartTimeList.CompareTo(shiftWorkStartTime.AddMinutes(grantedTime)) > 0)
                                        {
                                            if (workEndTimeList.CompareTo(shiftWorkEndTime) < 0) // 조퇴인 경우
                                            {
                                                if (shiftInfo[11] == "1" || shiftInfo[11] == "True")
                                                {
                                                    if( workEndTimeList.CompareTo(shiftWorkEndTime.AddMinutes(-minCheckTime)) < 0)
                                                        tsResultWorkTime = getWholeWorkTime(workStartTimeList, workEndTimeList, breakTimeMinute);
                                                    else
                                                        tsResultWorkTime = getWholeWorkTime(workStartTimeList, shiftWorkEndTime, breakTimeMinute);
                                                }
                                                else
                                                    tsResultWorkTime = getWholeWorkTime(workStartTimeList, workEndTimeList, breakTimeMinute);
                                            }
                                            else
                                                tsResultWorkTime = getWholeWorkTime(workStartTimeList, shiftWorkEndTime, breakTimeMinute);
                                        }
                                        else
                                        {
                                            if (workEndTimeList.CompareTo(shiftWorkEndTime) < 0) // 조퇴인 경우
                                            {
                                                if (shiftInfo[11] == "1" || shiftInfo[11] == "True")
                                                {
                                                    if (workEndTimeList.CompareTo(shiftWorkEndTime.AddMinutes(-minCheckTime)) < 0)
                                                        tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, workEndTimeList, breakTimeMinute);
                                                    else
                                                        tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, shiftWorkEndTime, breakTimeMinute);
                                                }
                                                else
                                                    tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, workEndTimeList, breakTimeMinute);
                                            }
                                            else
                                                tsResultWorkTime = getWholeWorkTime(shiftWorkStartTime, shiftWorkEndTime, breakTimeMinute);
                                        }
                                    }
                                    else
                                    {
                                        if (workEndTimeList.CompareTo(shiftWorkEndTime) < 0) // 조퇴인 경우
                                        {
                                            if (shiftInfo[11] == "1" || shiftInfo[11] == "True")
                                            {
                                                if (workEndTimeList.CompareTo(shiftWorkEndTime.AddMinutes(-minCheckTime)) < 0)
                                                    tsResultWorkTime = getWholeWorkTime(workStartTimeList, workEndTimeList, breakTimeMinute);
                                                else
                                                    tsResultWorkTime = getWholeWorkTime(workStartTimeList, shiftWorkEndTime, breakTimeMinute);
                                            }
                                            else
                                                tsResultWorkTime = getWholeWorkTime(workStartTimeList, workEndTimeList, breakTimeMinute);
                                        }
                                        else
                                            tsResultWorkTime = getWholeWorkTime(workStartTimeList, shiftWorkEndTime, breakTimeMinute);
                                    }
                                }

                                // A negative span, such as IN 09:00 and OUT 09:30 with a 60-minute
                                // break, is reported as zero.
                                if (tsResultWorkTime.TotalSeconds < 0)
                                    tsResultWorkTime = new TimeSpan(0, 0, 0);
                                //근무 시간 설정
                                dailyWorkReport.userOrdinaryDailyWorkHour = Utils.timeSpan2String(tsResultWorkTime, "hourOnly");

                                //전체 근무 시간을 정의해 본다.
                                TimeSpan userWholeWorkTime = wholeWorkTime + tsValidExtraWorkTime + tsResultWorkTime;

                                // The whole work time adds the capped early work, the valid extra
                                // work and the ordinary time, for example 01:00:00 + 01:30:00 +
                                // 08:00:00 = 10:30. The raw extra hour is not included.
                                dailyWorkReport.userWholeWorkTime = Utils.timeSpan2String(userWholeWorkTime, "hourOnly");
                            }
                        }
                    }
                    else //근무자가 아무런 근무조 순환표를 확보하지 못했다.
                    {
                        //IN detection
                        searchCriteria = "userAuthID = '" + escapedAuthID + "' ";
                        // Without a usable turn, the IN is the earliest one from midnight of the
                        // report day to midnight of the next day, with both ends included.
                        searchCriteria = searchCriteria + " AND TA = '" + ((byte)eventState.INSERVICE).ToString() + "' ";
                        searchCriteria = searchCriteria + "AND eventTime >= '" + dtSearchStartDay.ToString(Utils.DATE_LONG) + "' ";
                        searchCriteria = searchCriteria + "AND eventTime <= '" + dtSearchStartDay.AddDays(1).ToString(Utils.DATE_LONG) + "' ";

                        sortCriteria = " eventTime ASC ";

                        foundRows = dtEventList.Select(searchCriteria, sortCriteria);

                        if (foundRows.Length > 0)
                        {
                            workStartTimeList = (DateTime)foundRows[0][1];
                            dailyWorkReport.workStartHour = workStartTimeList.ToString(Utils.DATE_LONG);
                            hasStartTime = true;
                        }
                        else
                            dailyWorkReport.workStartHour = "";

                        // OUT is searched only after an IN was found, and only from the IN time
                        // onward, so an OUT earlier than the first IN is ignored.
                        if (hasStartTime)
                        {
                            // shiftInfo[14] widens the OUT window here and caps the total below.
                            int graceTime = Convert.ToInt16(shiftInfo[14]);
                            //OUT detection
                            searchCriteria = "userAuthID = '" + escapedAuthID + "' ";
                            searchCriteria = searchCriteria + " AND TA = '" + ((byte)eventState.OUTSERVICE).ToString() + "' ";
                            searchCriteria = searchCriteria + "AND eventTime >= '" + workStartTimeList.ToString(Utils.DATE_LONG) + "' ";

                            // For a rotation length of "0", the window ends at IN plus
                            // shiftInfo[14] plus 960 minutes, so IN 08:00 with 60 gives 01:00 the
                            // next day. Otherwise it ends at IN plus 20 hours.
                            if (shiftInfo[1] == "0")
                                searchCriteria = searchCriteria + "AND eventTime <= '" + workStartTimeList.AddMinutes(graceTime + 960).ToString(Utils.DATE_LONG) + "' ";
                            else
                                searchCriteria = searchCriteria + "AND eventTime <= '" + workStartTimeList.AddMinutes(20 * 60).ToString(Utils.DATE_LONG) + "' ";

                            sortCriteria = "eventTime DESC ";

                            foundRows = dtEventList.Select(searchCriteria, sortCriteria);

                            if (foundRows.Length > 0)
                            {
                                workEndTimeList = (DateTime)foundRows[0][1];
                                dailyWorkReport.workEndHour = workEndTimeList.ToString(Utils.DATE_LONG);
                                hasEndTime = true;
                            }
                            else
                                dailyWorkReport.workEndHour = "";
                        }
                        else
                            dailyWorkReport.workEndHour = "";

                        if (hasStartTime && hasEndTime)
                        {
                            // The total is computed only for a rotation length of "0" or with the
                            // flag in shiftInfo[13]. It is the plain IN-to-OUT span with no break
                            // subtracted.
                            if ((shiftInfo[1] == "0") || (shiftInfo[13] == "1") || (shiftInfo[13] == "True"))
                            {
                                TimeSpan tsResultWorkTime = getWholeWorkTime(workStartTimeList, workEndTimeList);

                                // The cap applies only when the rotation length is not "0". With
                                // shiftInfo[14] of 480, IN 08:00 and OUT 18:00 give 10 hours,
                                // reported as 8.
                                if (tsResultWorkTime.TotalMinutes > Convert.ToDouble(shiftInfo[14]) && shiftInfo[1] != "0")
                                    tsResultWorkTime = new TimeSpan(0, Convert.ToInt16(shiftInfo[14]), 0);

                                dailyWorkReport.userWholeWorkTime = Utils.timeSpan2String(tsResultWorkTime, "withDay");
                            }
                        }

                        // No adjustment yields the marker "995"; any other adjustment code is
                        // reported as it is.
                        if (userAdjustmentInfo == "000")
                            dailyWorkReport.reportExtraInfo = "995";
                        else
                            dailyWorkReport.reportExtraInfo = userAdjustmentInfo;

                        // A rotation length of "0" always leaves the extra info blank, overriding
                        // both cases above. Such shifts always arrive in this branch, because
                        // getUserShiftTurnInfo returns null for them.
                        if (shiftInfo[1] == "0")
                            dailyWorkReport.reportExtraInfo = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the partly filled report is still returned, so callers get
                // empty or default fields rather than an error.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return dailyWorkReport;
        }
        /// <summary>
        /// Finds the turn row for a day in a repeating rotation. The turn number is the day's
        /// distance from the rotation start date shiftInfo[15], taken modulo the rotation length
        /// shiftInfo[1] and counted from 1. The row in htShiftSchedule whose slot 1 equals that
        /// number is returned. The result is null for a zero length, when no row matches, or on any
        /// exception.
        /// </summary>
        private string[] getUserShiftTurnInfo(string userID, string shiftCode, DateTime searchStartDay)
        {
            string[] arrCalendarValue = null;
            int result = 0;

            try
            {
                string[] shiftInfo = (string[])htShiftListData[shiftCode];

                DateTime shiftAppliedDay = Convert.ToDateTime(shiftInfo[15]);

                int shiftDayLength = Convert.ToInt16(shiftInfo[1]);
                if (shiftDayLength == 0)
                    return null;

                TimeSpan sumPassDay = searchStartDay - shiftAppliedDay;

                // Convert.ToInt16 rounds a fractional day count to the nearest whole number and
                // throws beyond 32767 days, which the catch turns into a null result.
                int calcDays = Convert.ToInt16(sumPassDay.TotalDays);

                // With a 3-day rotation starting on the 1st, the 1st gives 0, which is turn 1, and
                // the 5th gives 4 % 3 = 1, which is turn 2.
                if (calcDays >= 0)
                    result = (calcDays % shiftDayLength) + 1;
                else
                {
                    // C# keeps the sign of the dividend in %, so negative distances are folded
                    // forward. -1 gives 3 + (-1) + 1 = 3 and -3 gives turn 1, so days before the
                    // start date continue the same cycle backwards.
                    if (calcDays % shiftDayLength == 0)
                        result = 1;
                    else
                        result = shiftDayLength + (calcDays % shiftDayLength) + 1;
                }

                // A code missing from htShiftSchedule makes this null, and the foreach throws,
                // giving a null result.
                ArrayList shiftSchedule = (ArrayList)htShiftSchedule[shiftCode];

                foreach (string[] item in shiftSchedule)
                {
                    string strTurnInfo = item[1];

                    // The first row whose slot 1 parses to the turn number wins. Non-numeric text
                    // throws and ends the search with null.
                    if (Convert.ToUInt16(strTurnInfo) == result)
                    {
                        arrCalendarValue = item;

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return arrCalendarValue;
        }
        /// <summary>
        /// Returns every row of userWorkConditionCode as a two-slot string array, code then status,
        /// trimmed, in the order the database returns them. An empty list means either no rows or a
        /// failed query.
        /// </summary>
        internal ArrayList getUserWorkConditionCode()
        {
            string sSQL = string.Empty;
            string userWorkCode;
            string userWorkStatus;

            string[] dataRow = null;

            ArrayList alWorkCode = new ArrayList();
  
            try
            {
                sSQL = "SELECT userWorkCode, userWorkStatus FROM userWorkConditionCode";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            userWorkCode = dr.ItemArray[0].ToString().Trim();
                            userWorkStatus = dr.ItemArray[1].ToString().Trim();
                            dataRow = new string[2];

                            dataRow[0] = userWorkCode;
                            dataRow[1] = userWorkStatus;

                            alWorkCode.Add(dataRow);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return alWorkCode;
        }

        /// <summary>
        /// Returns the first userWorkInfo row for the ID, or null when no row exists or the read
        /// fails.
        /// </summary>
        internal userWorkInfo getUserWorkInfo(string userID)
        {
            string sSQL = string.Empty;
            string userWorkStatus;
            DateTime userHiredDate;
            bool userResignationStatus = false;
            DateTime userResignationDate;

            userWorkInfo retWorkInfo = null;

            try
            {
                sSQL = "SELECT userID, userWorkStatus, userHiredDate, userResignationStatus, userResignationDate FROM userWorkInfo WHERE userID = @userID";

                DBParam dbParam1 = new DBParam("@userID", userID);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL, dbParam1).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The ID given to the constructor is the one read back from the row, not
                        // the argument.
                        userID = dt.Rows[0].ItemArray[0].ToString();
                        userWorkStatus = dt.Rows[0].ItemArray[1].ToString();
                        userHiredDate = (DateTime)dt.Rows[0].ItemArray[2];
                        // These casts need non-null values in the date and flag columns. A DBNull
                        // throws, and the method returns null after logging.
                        userResignationStatus = (bool)dt.Rows[0].ItemArray[3];
                        userResignationDate = (DateTime)dt.Rows[0].ItemArray[4];

                        retWorkInfo = new userWorkInfo(userID, userWorkStatus, userHiredDate, userResignationStatus, userResignationDate);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return retWorkInfo;
        }
        /// <summary>
        /// Keeps only the given userInfoSummary objects that have a rotation turn and no adjustment
        /// on dtCheckDay. There is no catch here, so any exception raised in the loop, including a
        /// list element of another type, reaches the caller.
        /// </summary>
        public ArrayList getValidUserList(ArrayList alAllList, DateTime dtCheckDay)
        {
            ArrayList alResult = new ArrayList();

            foreach (userInfoSummary info in alAllList)
            {
                // Each passed-in object is kept only for a rotation turn with no adjustment.
                // workStartTime and workEndTime are set on the same object, so the input list sees the change too.
                string[] shiftTurnInfo = getUserShiftTurnInfo(info.userID, info.shiftCode, Convert.ToDateTime(dtCheckDay.ToString(Utils.DATE_SHORT)));

                string userAdjustmentInfo = getUserAdjustmentInfoWithDate(info.userID, dtCheckDay);

                if (shiftTurnInfo != null && userAdjustmentInfo == "000")
                {
                    info.workStartTime = shiftTurnInfo[2];
                    info.workEndTime = shiftTurnInfo[3];
                    alResult.Add(info);
                }
            }

            return alResult;
        }

        /// <summary>
        /// Loads the weeklyTimeZone rows with the given index as weeklyTimeZone objects.
        /// timeCodeDay must be a byte array: a DBNull there throws and stops the loop with the rows
        /// read so far.
        /// </summary>
        internal ArrayList getWeeklyTimeZone(int timeZoneIndex)
        {
            string sSQL = string.Empty;

            ArrayList alWeeklyTimeZone = new ArrayList();

            try
            {
                sSQL = "SELECT timeZoneName, timeZoneIndex, timeCodeDay FROM weeklyTimeZone WHERE timeZoneIndex = @tzIndex";

                DBParam dbParam1 = new DBParam("@tzIndex", timeZoneIndex);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL, dbParam1).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            weeklyTimeZone products = new weeklyTimeZone(dt.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dt.Rows[i].ItemArray[1]), (byte[])dt.Rows[i].ItemArray[2]);
                            alWeeklyTimeZone.Add(products);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alWeeklyTimeZone;
        }
        /// <summary>
        /// Applies the same mapping as getWeeklyTimeZone to every row, with no ORDER BY, so the
        /// order is whatever the database returns.
        /// </summary>
        internal ArrayList getWeeklyTimeZoneList()
        {
            string sSQL = string.Empty;

            ArrayList alWeeklyTimeZone = new ArrayList();

            try
            {
                sSQL = "SELECT timeZoneName, timeZoneIndex, timeCodeDay FROM weeklyTimeZone ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            weeklyTimeZone products = new weeklyTimeZone(dt.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dt.Rows[i].ItemArray[1]), (byte[])dt.Rows[i].ItemArray[2]);
                            alWeeklyTimeZone.Add(products);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alWeeklyTimeZone;
        }
        internal ArrayList getWeeklyTimeZoneListInNotEssential()
        {
            string sSQL = string.Empty;

            ArrayList alWeeklyTimeZone = new ArrayList();

            try
            {
                // Indexes 0 and 1 are left out, and the rest come in ascending index order.
                sSQL = "SELECT timeZoneName, timeZoneIndex, timeCodeDay FROM weeklyTimeZone WHERE timeZoneIndex <> 0 and timeZoneIndex <> 1 ORDER BY timeZoneIndex ASC ";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            weeklyTimeZone products = new weeklyTimeZone(dt.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dt.Rows[i].ItemArray[1]), (byte[])dt.Rows[i].ItemArray[2]);
                            alWeeklyTimeZone.Add(products);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alWeeklyTimeZone;
        }

        /// <summary>
        /// Plain end minus start, negative when the end is earlier. The calendar-day branch uses it
        /// for the total without a break.
        /// </summary>
        private TimeSpan getWholeWorkTime(DateTime dtStartTime, DateTime dtEndTime)
        {
            TimeSpan tsResult = new TimeSpan();

            try
            {
                TimeSpan tsWholeWorkTime;

                //통합 근로 시간 계산
                tsWholeWorkTime = dtEndTime - dtStartTime;

                tsResult = tsWholeWorkTime;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return tsResult;
        }
        /// <summary>
        /// Subtracts the break from the end before taking the difference, so 09:00 to 18:00 with 60
        /// gives 08:00:00. A zero break gives the plain span, which the early-work calculation
        /// uses.
        /// </summary>
        private TimeSpan getWholeWorkTime(DateTime dtStartTime, DateTime dtEndTime, int breakTime)
        {
            TimeSpan tsResult = new TimeSpan();

            try
            {
                TimeSpan tsWholeWorkTime;

                //휴식 시간을 계산하여 진행한다.
                DateTime updateEndWorkTime = dtEndTime.AddMinutes(-breakTime);
                //통합 근로 시간 계산
                tsWholeWorkTime = updateEndWorkTime - dtStartTime;

                tsResult = tsWholeWorkTime;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return tsResult;
        }

        /// <summary>
        /// Inserts one adjustment reason. It returns 1 once ExecuteNonQuery returns without
        /// throwing, or 0 after logging any exception.
        /// </summary>
        internal int insertAdjustReason(string shiftAdjustmentCode, string shiftAdjustmentReason, string shiftAdjustmentType)
        {
            string sSQL = string.Empty;

            int iResult = 0;

            try
            {
                //INSERT
                sSQL = "INSERT INTO shiftAdjustmentCode (adjustmentCode, adjustmentReason, adjustmentType) VALUES (@code,@reason,@type) ";

                DBParam dbParam1 = new DBParam("@code", shiftAdjustmentCode);
                DBParam dbParam2 = new DBParam("@reason", shiftAdjustmentReason);
                DBParam dbParam3 = new DBParam("@type", shiftAdjustmentType);
                
                ExecuteNonQuery(CommandType.Text, sSQL, dbParam1, dbParam2, dbParam3);

                iResult = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return iResult;
        }
        /// <summary>
        /// Follows the same insert pattern for the company table: 1 on success, or 0 after a logged
        /// exception.
        /// </summary>
        internal int insertCompanyList(string companyCode, string companyName)
        {
            string sSQL = string.Empty;
            int iResult = 0;

            try
            {
                sSQL = "INSERT INTO company (companyCode, companyName ) VALUES (@code, @name)";

                DBParam dbParam1 = new DBParam("@code", companyCode);
                DBParam dbParam2 = new DBParam("@name", companyName);

                ExecuteNonQuery(CommandType.Text, sSQL, dbParam1, dbParam2);

                iResult = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }
        /// <summary>
        /// Inserts a daily time zone from the fields of dtz; a null dtz throws inside the try and
        /// yields 0.
        /// </summary>
        internal int insertDailyTimeZone(dailyTimeZone dtz)
        {
            string sSQL = string.Empty;

            int iResult = 0;
            try
            {
                sSQL = "INSERT INTO dailyTimeZone (timeZoneName, timeZoneIndex, timeCodeHour) VALUES (@timeZoneName, @timeZoneIndex, @timeCodeHour) ";

                DBParam dbParam1 = new DBParam("@timeZoneName", dtz.timeZoneName);
                DBParam dbParam2 = new DBParam("@timeZoneIndex", dtz.timeZoneIndex);
                DBParam dbParam3 = new DBParam("@timeCodeHour", dtz.timeCodeHour);

                ExecuteNonQuery(CommandType.Text, sSQL, dbParam1, dbParam2, dbParam3);

                iResult = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }
        /// <summary>
        /// Follows the same insert pattern for the department table: 1 on success, or 0 after a
        /// logged exception.
        /// </summary>
        internal int insertDepartmentList(string departmentCode, string departmentName)
        {
            string sSQL = string.Empty;
            int iResult = 0;

            try
            {
                sSQL = "INSERT INTO department (departmentCode, departmentName) VALUES (@code, @name)";

                DBParam dbParam1 = new DBParam("@code", departmentCode);
                DBParam dbParam2 = new DBParam("@name", departmentName);

                ExecuteNonQuery(CommandType.Text, sSQL, dbParam1, dbParam2);

                iResult = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }
    }
}
