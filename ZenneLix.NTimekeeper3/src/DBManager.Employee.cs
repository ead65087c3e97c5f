/*
 * Reads employee records, fingerprint-device events, fingerprint templates, photos and contract
 * codes from the database, and turns each result into the shape its callers expect: ArrayLists of
 * string arrays, userInfoSummary or UserAccessLog objects, byte arrays or single strings. Each
 * method builds SQL text, adds optional filters only when their inputs are present, runs the query
 * with ExecuteQuery or ExecuteDataSet, and reads only the first table of the result. The query and
 * row reading are wrapped in a catch that logs the exception and returns whatever was built so
 * far, so to a caller a failure looks like an empty list, an empty string or null.
 * getUserDailyReport is built on getUserList: it takes the filtered user list, loads one shared
 * batch of events, and passes each user to getUserReportBasedOnDaily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// 해당기간내 직원 사용자승인 로그 리스트
        /// </summary>
        /// <param name="dtSearchStartDay">조회시작일</param>
        /// <param name="dtSearchEndDay">조회종료일</param>
        /// <param name="searchTA">근무추가</param>
        /// <param name="FPUseType">지문인식기 사용유형</param>
        /// <param name="companies">회사별검색</param>
        /// <param name="userDepartment">부서별검색</param>
        /// <param name="etcSignal">기타신호이력</param>
        /// <returns></returns>
        internal ArrayList getUserCheckListWithPhotoData(
                                                         string[] userInfo
                                                        ,DateTime dtSearchStartDay
                                                        ,DateTime dtSearchEndDay
                                                        ,string[] searchTA
                                                        ,string FPUseType
                                                        ,string[] companies
                                                        ,string userDepartment
                                                        ,bool etcSignal
                                                        )
        {
            string sqlSentence = string.Empty;
            // Parameters are collected as the optional filters are appended, so the list always
            // holds exactly the placeholders that appear in sqlSentence and nothing else.
            List<DBParam> dbParameters = new List<DBParam>();
            ArrayList uacList = new ArrayList();

            // This table is loaded before the try block, so an exception raised while loading it
            // reaches the caller instead of being logged here. Its entries are looked up by userID
            // for each returned event row.
            Hashtable htUserList = loadUserListWithHashtable();
            // Shared counter for the TA loop below. It gives each TA parameter a unique name
            // (@TA0, @TA1, ...) and is zero only on the first pass, which tells the loop when to
            // insert OR.
            int i = 0;

            try
            {
                // The outer query takes subquery x (events joined to the device table) and
                // left-joins it to subquery y (users with their fingerprint auth IDs). Because the
                // join is outer, events whose auth ID matches no user are still returned, with
                // null user columns.
                sqlSentence = "SELECT x.ID, x.eventTime, x.TA, x.eventUpdateInfo, x.PhotoData, y.userID, x.eventType, x.userAuthID, x.FPIP, x.FPLocation, x.FPSystemID, x.eventStatus, y.userName, y.userDepartmentName ";
                sqlSentence += "FROM ( ";
                sqlSentence += "  SELECT a.ID, a.eventTime, a.TA, a.eventUpdateInfo, a.PhotoData, a.eventType, a.userAuthID, a.FPIP, a.FPLocation, a.FPSystemID, a.eventStatus, b.CompanyName ";
                // FPUseType picks the event table. Exactly "001" reads FPEvent; any other value,
                // including null, reads FPMealEvent. Both are inner-joined to FPInfo on the device
                // IP, so events from an IP that is not in FPInfo are dropped.
                if (FPUseType == "001") sqlSentence += " FROM FPEvent a INNER JOIN FPInfo b ON b.FPSystemIP = a.FPIP ";
                else sqlSentence += " FROM FPMealEvent a INNER JOIN FPInfo b ON b.FPSystemIP = a.FPIP ";
                sqlSentence += "WHERE ";
                // Each optional predicate ends in AND and the mandatory date range comes last, so
                // the WHERE clause stays valid whether or not the auth-ID filter is added. When
                // userInfo is not null it must have at least two elements.
                if (userInfo != null && !string.IsNullOrEmpty(userInfo[1]))
                {
                    sqlSentence += " a.userAuthID = @userAuthID AND ";
                    DBParam paramUserAuthID = new DBParam("@userAuthID", userInfo[1]);
                    dbParameters.Add(paramUserAuthID);
                }
                // The range is half-open. The end bound is one day after dtSearchEndDay and the
                // comparison is strict, so a search from the 1st to the 3rd keeps rows from the
                // start bound up to, but not including, the 4th.
                sqlSentence += " a.eventTime >= @StartDate AND a.eventTime < @EndDate ";
                DBParam dateParamStartDate = new DBParam("@StartDate", dtSearchStartDay.ToString(Utils.DATE_SHORT));
                dbParameters.Add(dateParamStartDate);
                // AddDays(1) is applied before formatting with Utils.DATE_SHORT. It is what makes
                // the end day itself fall inside the range.
                DBParam dateParamEndDate = new DBParam("@EndDate", dtSearchEndDay.AddDays(1).ToString(Utils.DATE_SHORT));
                dbParameters.Add(dateParamEndDate);

                //조회TA정보
                if (searchTA != null && searchTA.Length > 0)
                {
                    // Each searchTA entry becomes its own parameter, and the terms are joined by
                    // OR inside parentheses. For {"1","2"} the text becomes AND ( TA = @TA0 OR TA
                    // = @TA1 ). The parentheses stop the OR from escaping the date and auth-ID
                    // conditions. A null or empty array adds no TA filter.
                    sqlSentence += " AND (";
                    foreach (string strTA in searchTA)
                    {
                        // OR is placed before every term except the first.
                        if (i != 0) { sqlSentence += " OR "; }
                        sqlSentence += " TA = @TA" + i.ToString() + " ";
                        DBParam paramTA = new DBParam("@TA" + i.ToString(), strTA);
                        dbParameters.Add(paramTA);
                        i++;
                    }
                    sqlSentence += " )";
                }

                // When etcSignal is false, only rows with eventStatus '0' and eventMode not equal
                // to '20' are kept. When it is true, this filter is skipped and events of every
                // status and mode are returned.
                if (etcSignal == false)
                {
                    sqlSentence = sqlSentence + " AND eventStatus = '0' AND eventMode <> '20' ";
                }
                // Closes subquery x and opens subquery y, which joins userInfo to userFPInfo so
                // that each user carries a fingerprint auth ID to match against events.
                sqlSentence += " ) x LEFT OUTER JOIN (";

                //Left Outer Join (User정보)===================================================================
                sqlSentence += "  SELECT c.userID, c.userName, c.userCompanyName, c.userDepartmentName, d.userFPAuthID FROM userInfo c INNER JOIN userFPInfo d ON d.userID = c.userID ";

                //사용자가 선택한 경우
                if (userInfo != null && userInfo[1].Length > 0)
                {
                    // Added only when userInfo is given with a non-empty second element. Subquery
                    // y is then limited to the user whose ID is userInfo[0], while x was limited
                    // by the auth ID in userInfo[1].
                    sqlSentence += " WHERE c.userID = @userID ";
                    DBParam paramUserID = new DBParam("@userID", userInfo[0]);
                    dbParameters.Add(paramUserID);
                }


                // y is joined on the fingerprint auth ID. This is how each event row picks up
                // userID, userName and userDepartmentName.
                sqlSentence += " ) y ON y.userFPAuthID = x.userAuthID ";

                // Only an exactly empty string skips the department filter. When the filter is
                // applied, it tests a column of the outer-joined y, so events with no matching
                // user (null department) are excluded as well.
                if (userDepartment != "")
                {
                    sqlSentence += " WHERE y.userDepartmentName = @userDepartmentName ";
                    DBParam paramDB = new DBParam("@userDepartmentName", userDepartment);
                    dbParameters.Add(paramDB);
                }

                // Events come back oldest first, and the list keeps that order because rows are
                // appended one by one.
                sqlSentence += " ORDER BY x.eventTime ASC ";

                // ExecuteQuery returns a DataSet, and only its first table is read. The using
                // block disposes that table after every row has been copied into UserAccessLog
                // objects.
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, dbParameters).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        foreach (DataRow row in ts.Rows)
                        {
                            UserAccessLog userAccLog = new UserAccessLog();
                            userInfoSummary uis = null;
                            // userID is null for events with no matching user in y.
                            // DBNull.ToString gives an empty string, so the hashtable lookup is
                            // skipped and uis stays null.
                            string rowUserID = row["userID"].ToString();
                            if (rowUserID != null && rowUserID.Length > 0)
                                uis = (userInfoSummary)htUserList[rowUserID];

                            //사용자정보
                            if (uis != null)
                            {
                                // Name, company and department are first taken from the preloaded
                                // hashtable. Name and department are then set again from the query
                                // row below, so only companyName keeps the hashtable value.
                                userAccLog.userName = uis.userName;
                                userAccLog.companyName = uis.userCompanyName;
                                userAccLog.department = uis.userDepartmentName;
                            }
                            else
                            {
                                // Unmatched events get empty strings rather than nulls, so callers
                                // can read these fields without null checks.
                                userAccLog.userName = "";
                                userAccLog.companyName = "";
                                userAccLog.department = "";
                            }

                            // ID holds the employee's userID (empty for unmatched events), while
                            // logID below holds the event row's own ID.
                            userAccLog.ID = row["userID"].ToString();
                            userAccLog.stAuthID = row["userAuthID"].ToString();
                            userAccLog.userName = row["userName"].ToString();
                            userAccLog.department = row["userDepartmentName"].ToString();

                            // Direct cast: eventTime must be a non-null DateTime, or the cast
                            // throws and the method returns only the events added before this row.
                            userAccLog.dtEventTime = (DateTime)row["eventTime"];
                            userAccLog.eventType = row["eventType"].ToString();
                            userAccLog.eventStatus = row["eventStatus"].ToString();
                            userAccLog.eventUpdateInfo = row["eventUpdateInfo"].ToString();
                            userAccLog.TA = row["TA"].ToString();
                            userAccLog.logID = row["ID"].ToString();
                            userAccLog.FPIP = row["FPIP"].ToString();
                            userAccLog.FPLocation = row["FPLocation"].ToString();
                            userAccLog.FPSystemID = row["FPSystemID"].ToString();

                            // A null PhotoData becomes an empty string through DBNull.ToString, so
                            // the length test leaves PhotoData unset for events without a photo. A
                            // byte[] value converts to its type name, which passes the test and
                            // leads to the cast.
                            string checkData = row["PhotoData"].ToString();
                            if (checkData.Length > 1) userAccLog.PhotoData = (byte[])row["PhotoData"];
                            uacList.Add(userAccLog);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, running or reading the query is logged and swallowed.
                // The list returned holds only the events added before the exception.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return uacList;
        }

        /// <summary>
        /// 기간내 사용자 리스트
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <param name="dtSearchStartDay">조회시작일</param>
        /// <param name="dtSearchEndDay">조회종료일</param>
        /// <returns>로그리스트</returns>
        internal ArrayList getUserAdjustmentList(string userID
                                                ,DateTime dtSearchStartDay
                                                ,DateTime dtSearchEndDay)
        {
            string sqlSentence = string.Empty;
            ArrayList daList = new ArrayList();

            try
            {
                // Returns one string pair per adjustment row for one user: the day formatted with
                // Utils.DATE_SHORT, then adjustmentCode, ordered by day. It uses the same
                // half-open range as the event search, with the end bound at dtSearchEndDay plus
                // one day and a strict less-than.
                sqlSentence = "SELECT adjustmentDay, adjustmentCode FROM userAdjustmentList WHERE userID = @userID AND adjustmentDay >= @StartDate AND adjustmentDay < @EndDate ORDER BY adjustmentDay ASC";
                DBParam paramID = new DBParam("@userID", userID);
                DBParam dateParamStartDate = new DBParam("@StartDate", dtSearchStartDay.ToString(Utils.DATE_SHORT));
                DBParam dateParamEndDate = new DBParam("@EndDate", dtSearchEndDay.AddDays(1).ToString(Utils.DATE_SHORT));

                // The three parameters are passed individually rather than as a list, because this
                // query has no optional filters.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sqlSentence, paramID ,dateParamStartDate , dateParamEndDate).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            string[] strTemp = new string[2];
                            // ItemArray is read by position, so the SELECT must keep adjustmentDay
                            // first and adjustmentCode second. A null adjustmentDay makes the cast
                            // throw, and the rows before it are still returned.
                            DateTime dtValue = (DateTime)row.ItemArray[0];
                            string strTA = row.ItemArray[1].ToString();
                            strTemp[0] = dtValue.ToString(Utils.DATE_SHORT);
                            strTemp[1] = strTA;
                            // A new two-element array is made on each pass, so every list entry
                            // holds its own row's values.
                            daList.Add(strTemp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the list may be partly filled or empty, and a caller cannot tell this
                // apart from a user who simply has fewer adjustments.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return daList;
        }

        /// <summary>
        /// 사용자정보
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <returns>사용자정보</returns>
        internal string[] getUserInfo(string userID)
        {
            string sqlSentence = string.Empty;
            string[] strUserInfo = null;

            string strUserCompanyName = string.Empty;
            string strUserDepartmentName = string.Empty;
            string strUserPosition = string.Empty;
            string strUserAddress = string.Empty;
            string strUserPhone1 = string.Empty;
            string strUserPhone2 = string.Empty;
            string strUserContractType = string.Empty;
            string strUserName = string.Empty;
            string strPrivateID = string.Empty;

            try
            {
                // A null or empty userID skips the query entirely, and the method returns null,
                // the same result as for an ID that is not in userInfo.
                if (!String.IsNullOrEmpty(userID))
                {
                    sqlSentence = "SELECT userID, userName, userCompanyName, userDepartmentName, userPosition, userContractType, userAddress, userPhone1, userPhone2, privateID "
                                                    + "FROM userInfo WHERE userID = @userID ";

                    DBParam paramID = new DBParam("@userID", userID);
                    // Only the first matching row is used, even if the query returns more than
                    // one.
                    using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramID).Tables[0])
                    {
                        if (ts.Rows.Count > 0)
                        {
                            DataRow row = ts.Rows[0];
                            // Columns are read by position, and the returned array uses the same
                            // order as the SELECT: index 0 is userID and index 9 is privateID.
                            // Adding or reordering columns means changing both lists together.
                            userID = row.ItemArray[0].ToString();
                            strUserName = row.ItemArray[1].ToString();
                            strUserCompanyName = row.ItemArray[2].ToString();
                            strUserDepartmentName = row.ItemArray[3].ToString();
                            strUserPosition = row.ItemArray[4].ToString();
                            strUserContractType = row.ItemArray[5].ToString();
                            strUserAddress = row.ItemArray[6].ToString();
                            strUserPhone1 = row.ItemArray[7].ToString();
                            strUserPhone2 = row.ItemArray[8].ToString();
                            strPrivateID = row.ItemArray[9].ToString();

                            // The array is created only when a row exists, so null stands for an
                            // unknown user, an empty userID or a failed query alike.
                            strUserInfo = new string[10];
                            strUserInfo[0] = userID;
                            strUserInfo[1] = strUserName;
                            strUserInfo[2] = strUserCompanyName;
                            strUserInfo[3] = strUserDepartmentName;
                            strUserInfo[4] = strUserPosition;
                            strUserInfo[5] = strUserContractType;
                            strUserInfo[6] = strUserAddress;
                            strUserInfo[7] = strUserPhone1;
                            strUserInfo[8] = strUserPhone2;
                            strUserInfo[9] = strPrivateID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return strUserInfo;
        }

        /// <summary>
        /// 사용자정보(지문서버)//FPLocation과 FPSystemID 지문번호 DataSet 에서 다시 나갈경우 에러 발생
        /// </summary>
        /// <param name="userFPAuthID">사용자지문인증번호</param>
        /// <returns>사용자정보</returns>
        internal userInfoSummary getUserInfoByFPUserAuthID(string userFPAuthID, string FPLocation, string FPSystemID)
        {
            string sqlSentence = string.Empty;
            userInfoSummary userInfo = null;

            try
            {
                // The lookup is limited to users whose company is one of the companies registered
                // in FPInfo for the given device ID and location. Fingerprint and work records are
                // then joined with inner joins, so a user without a userFPInfo or userWorkInfo row
                // is not found.
                sqlSentence = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, a.userAddress, a.userPhone1, a.userPhone2 , c.userWorkStatus, c.userHiredDate, c.userResignationStatus, c.userResignationDate, b.userRFID ";
                sqlSentence += "FROM ( SELECT userID, userName, userCompanyName, userDepartmentName, userPosition, userAddress, userPhone1, userPhone2 FROM userInfo WHERE userCompanyName IN (SELECT CompanyName FROM FPInfo WHERE FPSystemID = @FPSystemID AND FPLocation = @FPLocation)) a ";
                sqlSentence += " INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID WHERE b.userFPAuthID = @userFPAuthID ";

                DBParam paramFPSysID = new DBParam("@FPSystemID", FPSystemID);
                DBParam paramLoc = new DBParam("@FPLocation", FPLocation);
                DBParam paramDB = new DBParam("@userFPAuthID", userFPAuthID);
                // Three named parameters bind the device ID, the location and the fingerprint auth
                // ID used in the WHERE clauses.
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramFPSysID, paramLoc, paramDB).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        userInfo = new userInfoSummary();
                        // Only the first row is read, and every string field is trimmed. The index
                        // of each field follows the SELECT column order.
                        userInfo.userID = ts.Rows[0].ItemArray[0].ToString().Trim();
                        userInfo.userAuthID = ts.Rows[0].ItemArray[1].ToString().Trim();
                        userInfo.userName = ts.Rows[0].ItemArray[2].ToString().Trim();
                        userInfo.userCompanyName = ts.Rows[0].ItemArray[3].ToString().Trim();
                        userInfo.userDepartmentName = ts.Rows[0].ItemArray[4].ToString().Trim();
                        userInfo.userPosition = ts.Rows[0].ItemArray[5].ToString().Trim();
                        userInfo.userAddress = ts.Rows[0].ItemArray[6].ToString().Trim();
                        userInfo.userPhone1 = ts.Rows[0].ItemArray[7].ToString().Trim();
                        userInfo.userPhone2 = ts.Rows[0].ItemArray[8].ToString().Trim();
                        userInfo.userWorkStatus = ts.Rows[0].ItemArray[9].ToString().Trim();

                        // A null hire date becomes an empty string through DBNull.ToString, so
                        // userHiredDate keeps its default instead of failing the cast. The
                        // resignation date below is handled the same way.
                        if (ts.Rows[0].ItemArray[10].ToString().Length > 0)
                            userInfo.userHiredDate = (DateTime)ts.Rows[0].ItemArray[10];

                        // userResignationStatus is cast straight to bool, so a null value throws.
                        // The summary, already created and partly filled, is then still returned
                        // after the error is logged.
                        userInfo.userResignationStatus = (bool)ts.Rows[0].ItemArray[11];
                        if (ts.Rows[0].ItemArray[12].ToString().Length > 0)
                            userInfo.userResignationDate = (DateTime)ts.Rows[0].ItemArray[12];
                        userInfo.userRFID = ts.Rows[0].ItemArray[13].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return userInfo;
        }

        /// <summary>
        /// 사용자정보(지문서버)
        /// </summary>
        /// <param name="userFPAuthID">사용자지문인증번호</param>
        /// <returns>사용자정보</returns>
        internal userInfoSummary getUserInfoByFPUserAuthID(string userFPAuthID)
        {
            string sqlSentence = string.Empty;
            userInfoSummary userInfo = null;

            try
            {
                // Same columns, index mapping and null handling as the overload above, but without
                // the company and device restriction. If several users share the auth ID, the
                // ORDER BY makes the row with the lowest userID in text order the one returned.
                sqlSentence = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, a.userAddress, a.userPhone1, a.userPhone2 , c.userWorkStatus, c.userHiredDate, c.userResignationStatus, c.userResignationDate, b.userRFID ";
                sqlSentence += "FROM userInfo a INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID ";
                sqlSentence += "WHERE b.userFPAuthID = @userFPAuthID ORDER BY a.userID ASC ";

                DBParam paramDB = new DBParam("@userFPAuthID", userFPAuthID);
                // Only the fingerprint auth ID is bound, so any matching user in any company can
                // be returned.
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramDB).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        // The summary object exists only when a row is found, so null means there
                        // was no match or the query failed before any row was read.
                        userInfo = new userInfoSummary();
                        userInfo.userID = ts.Rows[0].ItemArray[0].ToString().Trim();
                        userInfo.userAuthID = ts.Rows[0].ItemArray[1].ToString().Trim();
                        userInfo.userName = ts.Rows[0].ItemArray[2].ToString().Trim();
                        userInfo.userCompanyName = ts.Rows[0].ItemArray[3].ToString().Trim();
                        userInfo.userDepartmentName = ts.Rows[0].ItemArray[4].ToString().Trim();
                        userInfo.userPosition = ts.Rows[0].ItemArray[5].ToString().Trim();
                        userInfo.userAddress = ts.Rows[0].ItemArray[6].ToString().Trim();
                        userInfo.userPhone1 = ts.Rows[0].ItemArray[7].ToString().Trim();
                        userInfo.userPhone2 = ts.Rows[0].ItemArray[8].ToString().Trim();
                        userInfo.userWorkStatus = ts.Rows[0].ItemArray[9].ToString().Trim();

                        if (ts.Rows[0].ItemArray[10].ToString().Length > 0)
                            userInfo.userHiredDate = (DateTime)ts.Rows[0].ItemArray[10];

                        // A null userResignationStatus throws at this cast, and the caller
                        // receives a summary with only the earlier fields filled.
                        userInfo.userResignationStatus = (bool)ts.Rows[0].ItemArray[11];

                        if (ts.Rows[0].ItemArray[12].ToString().Length > 0)
                            userInfo.userResignationDate = (DateTime)ts.Rows[0].ItemArray[12];

                        userInfo.userRFID = ts.Rows[0].ItemArray[13].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return userInfo;
        }

        /// <summary>
        /// 지문인증번호(지문서버)//FPLocation과 FPSystemID 지문번호 DataSet 에서 다시 나갈경우 에러 발생
        /// </summary>
        /// <param name="userFPAuthID">사용자지문인증번호</param>
        /// <returns>사용자정보</returns>
        internal string getUserFPInfoUserIDByFPUserAuthID(string userFPAuthID, string userCompanyName)
        {
            string sqlSentence = string.Empty;
            string userID = string.Empty;

            try
            {
                // Both the auth ID and the company name are tested in the join's ON clause, so a
                // row is returned only when the fingerprint record and the user's company both
                // match.
                sqlSentence = "SELECT a.userID, a.userFPAuthID FROM userFPInfo a INNER JOIN userInfo b ON a.userID = b.userID AND a.userFPAuthID = @authID AND b.userCompanyName = @companyName";

                DBParam paramCompany = new DBParam("@companyName", userCompanyName);
                DBParam paramDB = new DBParam("@authID", userFPAuthID);
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramCompany, paramDB).Tables[0])
                {
                    // The first matching row supplies the userID. An empty string is returned when
                    // nothing matches or the query fails.
                    if (ts.Rows.Count > 0)
                    {
                        userID = ts.Rows[0].ItemArray[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return userID;
        }

        /// <summary>
        /// 지문인증번호로 사용자ID정보(지문서버)
        /// </summary>
        /// <param name="userFPAuthID">사용자지문인증번호</param>
        /// <returns>사용자정보</returns>
        internal string getUserFPInfoUserIDByFPUserAuthID(string userFPAuthID)
        {
            string sqlSentence = string.Empty;
            string userID = string.Empty;

            try
            {
                // Without a company filter and without an ORDER BY, when several users share the
                // auth ID, which userID comes first is left to the database.
                sqlSentence = "SELECT userID FROM userFPInfo WHERE userFPAuthID = @userFPAuthID ";

                DBParam paramDB = new DBParam("@userFPAuthID", userFPAuthID);
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramDB).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        // userID stays the empty string it was initialised with when no row
                        // matches, so callers test for emptiness rather than null.
                        userID = ts.Rows[0].ItemArray[0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return userID;
        }

        /// <summary>
        /// 사용자지문정보
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <returns>사용자지문정보</returns>
        internal string[] getUserFPInfo(string userID)
        {
            string sqlSentence = string.Empty;
            string[] strUserFPInfo = null;

            string userFPAuthID = string.Empty;
            string userFPPassword = string.Empty;
            string userRFUse = string.Empty;
            string userRFID = string.Empty;
            DateTime userFPAuthStartDay;
            DateTime userFPAuthEndDay;
            string userDailyLimit = string.Empty;
            string userSecurityLevel = string.Empty;
            string userTimeZoneIndex = string.Empty;
            string userValidation = string.Empty;
            string userManagementType = string.Empty;
            string userAuthWithFP = string.Empty;
            string userAuthWithCard = string.Empty;
            string userAuthWithIDAndFP = string.Empty;
            string userAuthWithIDAndPW = string.Empty;
            string userAuthwithIDFPAndPW = string.Empty;
            string userAuthWithCardFPAndPW = string.Empty;
            string userAuthWithCardAndFP = string.Empty;
            string userAuthWithCardAndPW = string.Empty;
            bool boolPage1 = false;
            bool boolPage2 = false;
            bool boolPage3 = false;

            // The result stays null until a row has been read completely, so null means there was
            // no fingerprint record or the reading failed early.
            strUserFPInfo = null;
            try
            {
                // The returned array has 23 elements whose indexes follow the SELECT column order.
                // The two auth dates are formatted with Utils.DATE_LONG, and the last three
                // columns, DPhoto, DNotice and DLog, are turned into "1" or "0".
                sqlSentence = "SELECT userID, userFPAuthID, userFPPassword, userRFCardUse, userRFID, userAuthStartDate, userAuthEndDate, userDailyLimit, userSecurityLevel, userTimeZoneIndex, "
                          + " userValidation, userManagementType, userAuthWithFP, userAuthWithCard, userAuthWithIDAndFP, userAuthWithIDAndPW, userAuthwithIDFPAndPW, userAuthWithCardFPAndPW, userAuthWithCardAndFP, userAuthWithCardAndPW, DPhoto, DNotice, DLog "
                          + "FROM userFPInfo ";
                sqlSentence += " WHERE userID = @userID";
                DBParam paramID = new DBParam("@userID", userID);

                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramID).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        // The array is rebuilt for each row, so if several rows share the userID,
                        // only the last one is returned.
                        foreach (DataRow row in ts.Rows)
                        {
                            userID = row.ItemArray[0].ToString();
                            userFPAuthID = row.ItemArray[1].ToString();
                            userFPPassword = row.ItemArray[2].ToString();
                            userRFUse = row.ItemArray[3].ToString();
                            userRFID = row.ItemArray[4].ToString();
                            // Both auth dates are cast directly. A null in either throws into the
                            // catch before this row's array is created.
                            userFPAuthStartDay = (DateTime)row.ItemArray[5];
                            userFPAuthEndDay = (DateTime)row.ItemArray[6];
                            userDailyLimit = row.ItemArray[7].ToString();
                            userSecurityLevel = row.ItemArray[8].ToString();
                            userTimeZoneIndex = row.ItemArray[9].ToString();
                            userValidation = row.ItemArray[10].ToString();
                            userManagementType = row.ItemArray[11].ToString();
                            userAuthWithFP = row.ItemArray[12].ToString();
                            userAuthWithCard = row.ItemArray[13].ToString();
                            userAuthWithIDAndFP = row.ItemArray[14].ToString();
                            userAuthWithIDAndPW = row.ItemArray[15].ToString();
                            userAuthwithIDFPAndPW = row.ItemArray[16].ToString();
                            userAuthWithCardFPAndPW = row.ItemArray[17].ToString();
                            userAuthWithCardAndFP = row.ItemArray[18].ToString();
                            userAuthWithCardAndPW = row.ItemArray[19].ToString();
                            // DPhoto, DNotice and DLog are cast straight to bool, so these columns
                            // must be non-null boolean values.
                            boolPage1 = (bool)row.ItemArray[20];
                            boolPage2 = (bool)row.ItemArray[21];
                            boolPage3 = (bool)row.ItemArray[22];


                            // The array is filled only after every column of the row has been read
                            // and cast, so a failure part way through the row never leaves a
                            // half-filled array in the result.
                            strUserFPInfo = new string[23];
                            strUserFPInfo[0] = userID;
                            strUserFPInfo[1] = userFPAuthID;
                            strUserFPInfo[2] = userFPPassword;
                            strUserFPInfo[3] = userRFUse;
                            strUserFPInfo[4] = userRFID;
                            // The dates are stored as strings formatted with Utils.DATE_LONG, so
                            // callers must parse them back with a matching format.
                            strUserFPInfo[5] = userFPAuthStartDay.ToString(Utils.DATE_LONG);
                            strUserFPInfo[6] = userFPAuthEndDay.ToString(Utils.DATE_LONG);
                            strUserFPInfo[7] = userDailyLimit;
                            strUserFPInfo[8] = userSecurityLevel;
                            strUserFPInfo[9] = userTimeZoneIndex;
                            strUserFPInfo[10] = userValidation;
                            strUserFPInfo[11] = userManagementType;
                            strUserFPInfo[12] = userAuthWithFP;
                            strUserFPInfo[13] = userAuthWithCard;
                            strUserFPInfo[14] = userAuthWithIDAndFP;
                            strUserFPInfo[15] = userAuthWithIDAndPW;
                            strUserFPInfo[16] = userAuthwithIDFPAndPW;
                            strUserFPInfo[17] = userAuthWithCardFPAndPW;
                            strUserFPInfo[18] = userAuthWithCardAndFP;
                            strUserFPInfo[19] = userAuthWithCardAndPW;

                            // The three flags become "1" or "0" so that the whole record fits in
                            // one string array.
                            if (boolPage1)
                                strUserFPInfo[20] = "1";
                            else
                                strUserFPInfo[20] = "0";

                            if (boolPage2)
                                strUserFPInfo[21] = "1";
                            else
                                strUserFPInfo[21] = "0";

                            if (boolPage3)
                                strUserFPInfo[22] = "1";
                            else
                                strUserFPInfo[22] = "0";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return strUserFPInfo;
        }

        /// <summary>
        /// 사용자지문데이터
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <returns>사용자지문데이터</returns>
        internal ArrayList getUserFPData(string userID)
        {
            string sqlSentence = string.Empty;
            ArrayList al = new ArrayList();


            try
            {
                // Returns the five fingerprint data columns of the first matching row as byte
                // arrays, in column order. The list is empty when the user has no row.
                sqlSentence = "SELECT userID, userFPData1, userFPData2, userFPData3, userFPData4, userFPData5 FROM userFPData WHERE userID = @userID ";

                byte[] page1Data;
                byte[] page2Data;
                byte[] page3Data;
                byte[] page4Data;
                byte[] page5Data;

                DBParam paramID = new DBParam("@userID", userID);
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramID).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        // Each column is cast straight to byte[]. A null column throws and is
                        // logged, and the list stays empty because the Adds happen only after all
                        // five casts succeed.
                        page1Data = (byte[])ts.Rows[0].ItemArray[1];
                        page2Data = (byte[])ts.Rows[0].ItemArray[2];
                        page3Data = (byte[])ts.Rows[0].ItemArray[3];
                        page4Data = (byte[])ts.Rows[0].ItemArray[4];
                        page5Data = (byte[])ts.Rows[0].ItemArray[5];

                        // Callers rely on positions 0 to 4 matching userFPData1 to userFPData5.
                        al.Add(page1Data);
                        al.Add(page2Data);
                        al.Add(page3Data);
                        al.Add(page4Data);
                        al.Add(page5Data);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return al;
        }


        /// <summary>
        /// 사용자정보사진(DB)
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <returns>사용자사진</returns>
        internal byte[] getUserInfoPhoto(string userID)
        {
            string sqlSentence = string.Empty;
            byte[] content = null;

            try
            {
                // Reads only the photo column for one user. The method returns null when the user
                // is unknown, when the photo is null or when the query fails.
                sqlSentence = "SELECT userPhoto FROM userInfo WHERE userID = @userID ";

                DBParam paramID = new DBParam("@userID", userID);
                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, paramID).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        // A null photo becomes an empty string through DBNull.ToString and is
                        // skipped, leaving content null. A byte[] value converts to its type name,
                        // which passes the length test.
                        string checkData = ts.Rows[0].ItemArray[0].ToString();
                        if (checkData.Length > 1)
                        {
                            byte[] buff = (byte[])ts.Rows[0].ItemArray[0];
                            // The bytes are copied into a new array of the same length before the
                            // table is disposed, so the caller owns an array separate from the
                            // DataTable's value.
                            content = new byte[buff.Length];
                            Buffer.BlockCopy(buff, 0, content, 0, buff.Length);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return content;
        }

        /// <summary>
        /// 사용자리스트
        /// </summary>
        /// <param name="userCompanyName">회사명</param>
        /// <param name="userDepartmentName">부서명</param>
        /// <param name="userPosition">직급명</param>
        /// <param name="userContractType">고용형태</param>
        /// <param name="userName">이름</param>
        /// <param name="userId">사용자ID</param>
        /// <param name="userStatus">퇴사여부</param>
        /// <returns>사용자리스트</returns>
        internal ArrayList getUserList(string userCompanyName
                                    , string userDepartmentName
                                    , string userPosition
                                    , string userContractType
                                    , string userName
                                    , string userId
                                    , bool userStatus)
        {
            string sqlSentence = string.Empty;
            List<DBParam> dbParameters = new List<DBParam>();
            ArrayList ulList = new ArrayList();

            try
            {
                // Returns one string array per user with seven values in SELECT order: userID,
                // userFPAuthID, userName, userCompanyName, userDepartmentName, userPosition and
                // privateID. The inner joins leave out users who lack a fingerprint or work
                // record.
                sqlSentence = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, a.privateID FROM userInfo a INNER JOIN userFPInfo b ON a.userID = b.userID INNER JOIN userWorkInfo c ON a.userID = c.userID ";
                // The resignation filter is always present: userStatus is compared with
                // userResignationStatus, so false selects rows where that column is false.
                sqlSentence += "WHERE c.userResignationStatus = @userStatus ";
                dbParameters.Add(new DBParam("@userStatus", userStatus));
                // The company filter is skipped when the company is null, empty or the literal
                // "전체".
                if (!String.IsNullOrEmpty(userCompanyName) && userCompanyName != "전체")
                {
                    sqlSentence += " AND a.userCompanyName = @userCompanyName ";
                    DBParam paramCompanyName = new DBParam("@userCompanyName", userCompanyName);
                    dbParameters.Add(paramCompanyName);
                }

                if (!String.IsNullOrEmpty(userDepartmentName) && userCompanyName != "전체")
                {
                    sqlSentence += " AND a.userDepartmentName = @userDepartmentName ";
                    DBParam paramUserDeparmentName = new DBParam("@userDepartmentName", userDepartmentName);
                    dbParameters.Add(paramUserDeparmentName);
                }


                if (!String.IsNullOrEmpty(userPosition) && userCompanyName != "전체")
                {
                    sqlSentence += " AND a.userPosition = @userPosition ";
                    DBParam paramUserPosition = new DBParam("@userPosition", userPosition);
                    dbParameters.Add(paramUserPosition);
                }

                if (!String.IsNullOrEmpty(userContractType) && userCompanyName != "전체")
                {
                    sqlSentence += " AND a.userContractType = @userContractType ";
                    DBParam paramUserContractType = new DBParam("@userContractType", userContractType);
                    dbParameters.Add(paramUserContractType);
                }

                // userId is matched exactly, and this filter does not depend on the company value.
                if (!String.IsNullOrEmpty(userId))
                {
                    sqlSentence += " AND a.userID = @userId ";
                    DBParam paramuserId = new DBParam("@userId", userId);
                    dbParameters.Add(paramuserId);
                }

                if (!String.IsNullOrEmpty(userName))
                {
                    // The name is wrapped in % so that LIKE finds it anywhere in userName. For
                    // example, a search for "ee" matches any name containing those two letters.
                    string str = "%" + userName + "%";
                    sqlSentence += " AND a.userName LIKE @searchKeyword ";
                    DBParam paramNameSpecial = new DBParam("@searchKeyword", str);
                    dbParameters.Add(paramNameSpecial);
                }

                // Within each company, users are sorted by ID length and then by ID. IDs "2" and
                // "10" therefore come out as 2 then 10, not in plain text order, which would put
                // 10 first.
                sqlSentence += " ORDER BY a.userCompanyName, LENGTH(a.userID), a.userID ASC";

                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence, dbParameters).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        for (int i = 0; i < ts.Rows.Count; i++)
                        {
                            string[] strUserLog = new string[7];
                            // Columns 0 to 6 are copied in SELECT order. A null becomes an empty
                            // string, and every value is trimmed.
                            for (int j = 0; j < strUserLog.Length; j++)
                            {
                                strUserLog[j] = ts.Rows[i].ItemArray[j].ToString().Trim();
                            }
                            ulList.Add(strUserLog);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ulList;
        }

        /// <summary>
        /// 성명서검색을 위한 사용자리스트
        /// </summary>
        /// <returns>사용자리스트</returns>
        internal List<clsOvertimeUser> getUserListForOvertime()
        {
            string sqlSentence = string.Empty;
            List<clsOvertimeUser> ulList = new List<clsOvertimeUser>();

            try
            {
                // Unlike getUserList, this reads userInfo alone, with no join and no resignation
                // filter. It returns every user row, sorted the same way by company, ID length and
                // ID.
                sqlSentence = "SELECT userID, userName, userCompanyName, userDepartmentName, userPosition, privateID FROM userInfo  ";
                sqlSentence += " ORDER BY userCompanyName, LENGTH(userID), userID ASC";

                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        for (int i = 0; i < ts.Rows.Count; i++)
                        {
                            clsOvertimeUser user = new clsOvertimeUser();
                            user.userID = ts.Rows[i].ItemArray[0].ToString().Trim();

                            // ItemArray holds DBNull, not null, for database nulls, and
                            // DBNull.ToString gives an empty string. So a null column ends up as
                            // an empty string whichever branch runs.
                            if (ts.Rows[i].ItemArray[1] != null)
                                user.userName = ts.Rows[i].ItemArray[1].ToString().Trim();
                            else
                                user.userName = string.Empty;

                            if (ts.Rows[i].ItemArray[2] != null)
                                user.userCompanyName = ts.Rows[i].ItemArray[2].ToString().Trim();
                            else
                                user.userCompanyName = string.Empty;

                            if (ts.Rows[i].ItemArray[3] != null)
                                user.userDepartmentName = ts.Rows[i].ItemArray[3].ToString().Trim();
                            else
                                user.userDepartmentName = string.Empty;

                            if (ts.Rows[i].ItemArray[4] != null)
                                user.userPosition = ts.Rows[i].ItemArray[4].ToString().Trim();
                            else
                                user.userPosition = string.Empty;

                            if (ts.Rows[i].ItemArray[5] != null)
                                user.privateID = ts.Rows[i].ItemArray[5].ToString().Trim();
                            else
                                user.privateID = string.Empty;

                            // DisplayName appends privateID in parentheses when it is present. For
                            // example, userName X with privateID 07 gives X(07); otherwise
                            // DisplayName is the name alone.
                            if (string.IsNullOrEmpty(user.privateID))
                                user.DisplayName = user.userName;
                            else
                                user.DisplayName = string.Format("{0}({1})", user.userName, user.privateID);

                            ulList.Add(user);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ulList;
        }

        /// <summary>
        /// 근로계약정보
        /// </summary>
        /// <returns>사용자리스트</returns>
        internal ArrayList getUserContractTypeList()
        {
            string sqlSentence = string.Empty;
            System.Collections.ArrayList ulList = new System.Collections.ArrayList();

            string strContractCode;
            string strContractType;

            string[] info = null;

            try
            {
                // Returns every contract row as a [contractCode, contractType] pair, both trimmed
                // and ordered by code. The list is empty when the table is empty or the query
                // fails.
                sqlSentence = "SELECT contractCode, contractType FROM userContract ORDER BY contractCode asc";

                using (DataTable ts = ExecuteQuery(CommandType.Text, sqlSentence).Tables[0])
                {
                    if (ts.Rows.Count > 0)
                    {
                        foreach (DataRow row in ts.Rows)
                        {
                            strContractCode = row.ItemArray[0].ToString().Trim();
                            strContractType = row.ItemArray[1].ToString().Trim();

                            // A new array is created for each row. Reusing one array would make
                            // every list entry point to the same, last, pair.
                            info = new string[2];
                            info[0] = strContractCode;
                            info[1] = strContractType;

                            ulList.Add(info);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ulList;
        }

        /// <summary>
        /// 연장근무리스트
        /// </summary>
        /// <param name="userCompanyName">회사명</param>
        /// <param name="userDepartmentName">부서명</param>
        /// <param name="userPosition">직급명</param>
        /// <param name="userContractType">고용형태</param> 
        /// <param name="dtSearchStartDay">조회월</param>
        /// <param name="userName">이름</param>
        /// <returns>성명서 리스트</returns>
        internal ArrayList getUserDailyReport(string userCompanyName
                                            , string userDepartmentName
                                            , string userPosition
                                            , string userContractType
                                            , DateTime dtSearchStartDay
                                            , string userName
                                            , string userId)
        {
            string sqlSentence = string.Empty;
            ArrayList alList = new ArrayList();
            Hashtable uierList = new Hashtable();
            // info receives getUserList's rows, each a seven-string array, in the order the
            // existing comments below list.
            ArrayList info = new ArrayList();

            try
            {
                //info[0] = userID
                //info[1] = userFPAuthID
                //info[2] = userName
                //info[3] = userCompanyName
                //info[4] = userDepartmentName
                //info[5] = userPosition
                //info[6] = privateID
                info = getUserList(userCompanyName, userDepartmentName, userPosition, userContractType, userName, userId, false);

                // The user list was requested with userStatus false, so only rows whose
                // userResignationStatus is false are reported. Events are loaded once for all
                // users, TA 1 or 2 with eventStatus '0', joined to FPInfo on FPSystemID, and this
                // one table is shared by every getUserReportBasedOnDaily call.
                sqlSentence = "SELECT a.userAuthID, a.eventTime, a.TA, a.FPSystemID, b.CompanyName FROM FPEvent a INNER JOIN FPInfo b ON b.FPSystemID = a.FPSystemID ";
                sqlSentence += "WHERE (a.TA = '1' OR a.TA = '2') and a.eventStatus = '0' ";
                // Both bounds are formatted with Utils.DATE_LONG and written into the SQL text as
                // quoted values, and both ends are inclusive. For a dtSearchStartDay on the 10th,
                // the window runs from the 9th to the 12th.
                sqlSentence += " AND a.eventTime >= '" + dtSearchStartDay.AddDays(-1).ToString(Utils.DATE_LONG) + "' ";
                sqlSentence += " AND a.eventTime <= '" + dtSearchStartDay.AddDays(2).ToString(Utils.DATE_LONG) + "' ";
                DataSet dsET = ExecuteDataSet(CommandType.Text, sqlSentence);
                DataTable dtET = dsET.Tables[0];


                // sortList collects the userIDs in list order so the results can be put in a new
                // order after the hashtable is filled.
                string[] sortList = new string[info.Count];

                for (int i = 0; i < info.Count; i++)
                {
                    string[] strTemp = (string[])info[i];
                    // All 18 slots start as empty strings, so a slot left unset, such as slot 6
                    // when the shift code is unknown, is empty rather than null.
                    string[] result = new string[18];
                    for (int j = 0; j < result.Length; j++)
                    {
                        result[j] = "";
                    }
                    userInfoSummary uis = new userInfoSummary();

                    uis.userID = strTemp[0];//info[0] = userID
                    uis.userAuthID = strTemp[1];//info[1] = userFPAuthID
                    uis.userName = strTemp[2];//info[2] = userName
                    uis.userCompanyName = strTemp[3];//info[3] = userCompanyName
                    uis.userDepartmentName = strTemp[4];//info[4] = userDepartmentName
                    uis.userPosition = strTemp[5];//info[5] = userPosition
                    uis.shiftCode = strTemp[6];
                    // The report for one user is computed from this summary, the requested day and
                    // the shared event table. Its fields fill slots 6 to 17 below.
                    userDailyWorkReport udwr = getUserReportBasedOnDaily(uis, dtSearchStartDay, dtET);


                    sortList[i] = strTemp[0];

                    result[0] = strTemp[0];
                    result[1] = strTemp[1];
                    result[2] = strTemp[2];
                    result[3] = strTemp[3];
                    result[4] = strTemp[4];
                    result[5] = strTemp[5];
                    // Slot 6 gets the name that htShiftCodeList maps to the returned shift code.
                    // It stays empty when that code is not a key.
                    if (htShiftCodeList.ContainsKey(udwr.shiftCode))
                        result[6] = (string)htShiftCodeList[udwr.shiftCode];
                    result[7] = udwr.workStartHour;
                    result[8] = udwr.workEndHour;
                    result[9] = udwr.userBreakTime;
                    result[10] = udwr.userExtraWorkHour;
                    result[11] = udwr.userValidExtraWorkHour;
                    result[12] = udwr.userEarlyWorkHour;
                    result[13] = udwr.userOrdinaryDailyWorkHour;
                    result[14] = udwr.userWholeWorkTime;
                    result[15] = udwr.reportExtraInfo;
                    result[16] = udwr.userLateWork;
                    result[17] = udwr.earlyLeave;

                    // Hashtable.Add throws on a duplicate key. If getUserList returns the same
                    // userID twice, the loop stops there, and the catch returns an empty alList
                    // because nothing has been added to it yet.
                    uierList.Add(strTemp[0], result);
                }

                // The IDs are reordered with AlphanumComparatorFast, and alList is then filled in
                // that order by looking each ID up in the hashtable.
                Array.Sort(sortList, new AlphanumComparatorFast());

                foreach (string s in sortList)
                {
                    // Each entry added is that user's 18-string result array, so callers index it
                    // by slot number, for example 7 for workStartHour and 8 for workEndHour.
                    alList.Add(uierList[s]);
                }
            }
            catch (Exception ex)
            {
                // alList is filled only after every user has been processed, so a failure in the
                // per-user loop yields an empty result rather than a partial one.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alList;
        }
    }
}
