using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// What TimeKeeper's screens and device loop call beyond NTimekeeper3's own members: its start-up
    /// DB check, the terminal list, automatic clock-in/out, its report and import shapes, the USB
    /// backup and the SMS notice.
    /// </summary>
    public partial class DBManager : IDisposable
    {
        #region DB 점검
        /// <summary>
        /// TimeKeeper's start-up check runs the same migrations as NTimekeeper3's.
        /// </summary>
        internal void CheckDBUpdate()
        {
            CheckDBVersion();
        }

        /// <summary>
        /// The shift columns the overtime screens read and write (getShiftDetailInfo, the overtime
        /// report's shift join, the shift update); CheckDBVersion does not add them to an older
        /// shiftInfo.
        /// </summary>
        private static readonly string[] OvertimeShiftColumns = { "OvertimeRule", "AddEarlyWorkToTime" };

        /// <summary>
        /// True when the overtime tables are as CheckDBVersion leaves them (OvertimeSchedule with its
        /// AUTOINCREMENT id, OvertimeRule with IsDeductionByTime, and UserDailyDeduction) and
        /// shiftInfo has the overtime columns.
        /// </summary>
        internal bool CheckUpdateOverTime()
        {
            bool result = false;

            try
            {
                string sQuery = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name IN ('OvertimeSchedule', 'OvertimeRule', 'UserDailyDeduction')";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery).Tables[0])
                {
                    string tables = string.Empty;
                    foreach (DataRow row in dt.Rows)
                    {
                        tables += row[1].ToString();
                    }
                    result = dt.Rows.Count == 3 && tables.Contains("AUTOINCREMENT") && tables.Contains("IsDeductionByTime");
                }

                List<string> columns = getShiftInfoColumns();
                result = result && OvertimeShiftColumns.All(c => columns.Contains(c));
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// Runs the overtime migrations of CheckDBVersion and adds the missing overtime columns of
        /// shiftInfo (0: no overtime rule, early work not added).
        /// </summary>
        internal bool AlterTableForOverTime()
        {
            CheckDBVersion();

            List<string> columns = getShiftInfoColumns();
            foreach (string column in OvertimeShiftColumns.Where(c => !columns.Contains(c)))
            {
                ExecuteNonQuery(CommandType.Text, "ALTER TABLE shiftInfo ADD COLUMN [" + column + "] INT NOT NULL DEFAULT 0");
            }

            return CheckUpdateOverTime();
        }

        private List<string> getShiftInfoColumns()
        {
            using (DataTable dt = ExecuteQuery(CommandType.Text, "PRAGMA table_info(shiftInfo)").Tables[0])
            {
                return dt.Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList();
            }
        }
        #endregion

        #region FPInfo, 자동 출퇴근
        /// <summary>
        /// The fingerprint terminals (DeviceType 0) with their row ID. A terminal registered by an
        /// NSOK name instead of a dotted address is reached through the NSOK service.
        /// </summary>
        internal ArrayList getFPOnlyList()
        {
            ArrayList ar = new ArrayList();

            try
            {
                string query = "SELECT ID, CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation FROM FPInfo WHERE DeviceType = 0 ORDER BY ID";

                using (DataTable dt = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        FPInfo fp = new FPInfo(row[1].ToString(), row[2].ToString(), row[3].ToString(), row[4].ToString(), row[5].ToString(), row[6].ToString(),
                            FromDB<bool>(row[7]), FromDB<bool>(row[8]), row[9].ToString(), FromDB<bool>(row[10]), 0);
                        fp.ID = Convert.ToInt32(row[0]);
                        fp.UseNsokIP = fp.DeviceIP.Split('.').Length != 4;
                        ar.Add(fp);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return ar;
        }

        /// <summary>
        /// True once insertWorkDataGenerated has marked the day's automatic events as written.
        /// </summary>
        internal bool checkWorkDataGenerated(DateTime searchDate)
        {
            bool result = false;

            try
            {
                string sQuery = "SELECT CompleteAutoClockIn FROM AutoClockInOut WHERE AutoClockInOutDate = @date";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery, new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT))).Tables[0])
                {
                    result = dt.Rows.Count > 0 && FromDB<bool>(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        /// <summary>
        /// The users whose shift assignment with this code covers the day, as userInfoSummary with
        /// shiftCode set, ready for getValidUserList.
        /// </summary>
        internal ArrayList getUserListWithShiftCode(string shiftCode, DateTime searchDate)
        {
            ArrayList alUsers = new ArrayList();

            try
            {
                string sQuery = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition FROM shiftAssignedSchedule s ";
                sQuery += " INNER JOIN userInfo a ON a.userID = s.userID INNER JOIN userFPInfo b ON b.userID = s.userID ";
                sQuery += " WHERE s.ShiftCode = @code AND DATE(s.StartDate) <= @date AND DATE(s.EndDate) >= @date ORDER BY a.userID";

                DBParam param1 = new DBParam("@code", shiftCode);
                DBParam param2 = new DBParam("@date", searchDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery, param1, param2).Tables[0])
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        userInfoSummary user = new userInfoSummary();
                        user.userID = row[0].ToString();
                        user.userAuthID = row[1].ToString();
                        user.userName = row[2].ToString();
                        user.userCompanyName = row[3].ToString();
                        user.userDepartmentName = row[4].ToString();
                        user.userPosition = row[5].ToString();
                        user.shiftCode = shiftCode;
                        alUsers.Add(user);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return alUsers;
        }

        /// <summary>
        /// An automatic clock event, written like an ID-authenticated one with no terminal.
        /// </summary>
        internal int insertEventInfo(string eventTime, string TA, string userAuthID, string FPUseType, string eventUpdateInfo)
        {
            return insertEventInfoBySystemID(eventTime, TA, userAuthID, FPUseType, eventUpdateInfo, string.Empty);
        }

        internal string[] getShiftDetailInfoFromHashTable(string shiftCode)
        {
            return (string[])htShiftListData[shiftCode];
        }
        #endregion

        #region 출입기록
        /// <summary>
        /// "0" backs up FPEvent, anything else FPMealEvent.
        /// </summary>
        internal DataSet backupFPEventData(string fpType, DateTime dtStartDate, DateTime dtEndDate)
        {
            return backupFPEventData(fpType == "0" ? FPTypeEnums.TA_MODE : FPTypeEnums.FS_MODE, dtStartDate, dtEndDate);
        }

        internal int insertMealEvent(ArrayList alEventList)
        {
            ArrayList alErrorList = new ArrayList();
            return insertMealEvent(alEventList, ref alErrorList);
        }

        /// <summary>
        /// The meal event with the terminal's photo number. Returns 1 when the statement ran, as the
        /// form without PhotoID does.
        /// </summary>
        internal int insertMealEvent(string eventTime, string eventType, string eventMode, string eventStatus, string TA, string userAuthID, string eventUpdateInfo, string FPIP, string FPLocation, string FPSystemID, string PhotoID)
        {
            int result = 0;

            try
            {
                string sQuery = "INSERT INTO FPMealEvent (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID, PhotoID) ";
                sQuery += " VALUES(@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID, @photoID)";

                ExecuteNonQuery(CommandType.Text, sQuery,
                    new DBParam("@eventTime", Convert.ToDateTime(eventTime).ToString(Utils.DATE_LONG)), new DBParam("@type", eventType),
                    new DBParam("@mode", eventMode), new DBParam("@status", eventStatus), new DBParam("@ta", TA), new DBParam("@authID", userAuthID),
                    new DBParam("@info", eventUpdateInfo), new DBParam("@ip", FPIP), new DBParam("@loc", FPLocation), new DBParam("@systemID", FPSystemID),
                    new DBParam("@photoID", PhotoID));
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }
        #endregion

        #region 근태 보고서
        /// <summary>
        /// The payroll form of the daily report: the 13 slots of getUserPeriodicReport, then [13]
        /// "True" on a holiday (a public holiday, remark 998, or a day without a work turn in the
        /// rotation, remark 995) and [14] the time worked on that holiday.
        /// </summary>
        internal ArrayList getUserPeriodicReport(string userID, string userAuthID, DateTime dtStartDay, DateTime dtEndDay, DataSet ds)
        {
            ArrayList alReport = new ArrayList();

            foreach (string[] day in getUserPeriodicReport(new string[] { userID, userAuthID, "", "", "", "" }, dtStartDay, dtEndDay, ds))
            {
                bool holiday = day[9] == "998" || day[9] == "995";
                string[] row = new string[15];
                day.CopyTo(row, 0);
                row[13] = holiday.ToString();
                row[14] = holiday ? day[8] : "";
                alReport.Add(row);
            }

            return alReport;
        }
        #endregion

        #region 사용자 정보 (엑셀 가져오기, USB 백업)
        /// <summary>
        /// The update counterpart of insertUserInfoToDBWithNoShiftCode. A null privateID keeps the
        /// stored one.
        /// </summary>
        internal int updateUserInfoToDBWithNoShiftCodeWithWholeInfo(string userID, string userName, string userCompanyName, string userDepartmentName, string userPosition, string userContractType, string userAddress,
            string userPhone1, string userPhone2, string privateID)
        {
            int result = 0;

            try
            {
                string sQuery = "UPDATE userInfo SET userName = @userName, userCompanyName = @userCompanyName, userDepartmentName = @userDepartmentName, userPosition = @userPosition, ";
                sQuery += " userContractType = @userContractType, userAddress = @userAddress, userPhone1 = @userPhone1, userPhone2 = @userPhone2, privateID = IFNULL(@pid, privateID) WHERE userID = @userID";

                ExecuteNonQuery(CommandType.Text, sQuery, new DBParam("@userName", userName), new DBParam("@userCompanyName", userCompanyName),
                    new DBParam("@userDepartmentName", userDepartmentName), new DBParam("@userPosition", userPosition), new DBParam("@userContractType", userContractType),
                    new DBParam("@userAddress", userAddress), new DBParam("@userPhone1", userPhone1), new DBParam("@userPhone2", userPhone2),
                    new DBParam("@pid", ToDB(privateID)), new DBParam("@userID", userID));
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        // TimeKeeper's Excel import. Its sheet's 소속(팀) is the department, 직급 the position
        // (userPosition) and 사번 the privateID; 직위, group, 기관기호 and the two job classes have no
        // column here. The name comes with the fingerprint record below.
        internal int updateUserInfoToAccessDBWithNoShiftCodeWithWholeInfo(string userCode, string part, string station, string positionInfo, string userGroup, string orgSymbol,
            string sabun, string jobInfo, string jobInfo2)
        {
            // The columns the sheet does not hold keep their stored values.
            string[] userInfo = getUserInfo(userCode);
            return updateUserInfoToDBWithNoShiftCodeWithWholeInfo(userCode, userInfo[1], userInfo[2], part, station, userInfo[5], userInfo[6], userInfo[7], userInfo[8], sabun);
        }

        internal int insertUserInfoToAccessDBWithNoShiftCode(string userCode, string part, string station, string positionInfo, string userGroup, string orgSymbol,
            string sabun, string jobInfo, string jobInfo2)
        {
            return insertUserInfoToDBWithNoShiftCode(userCode, "", "", part, station, "", "", "", "", sabun);
        }

        // The fingerprint record of TimeKeeper's import: the name goes to userInfo, the template flag
        // (EotYN) to fingerprint authentication, the registration and change dates to the two auth
        // dates. The sheet gives no terminal user number, card or password; an existing record keeps
        // its own. The template text, shift, work and account values have no column here.
        internal int updateUserFPInfoToAccessDB(string userCode, string userName, string FPSampleInfo, string EotYN, string FPTemplateInfo, string regDate, string chgDate,
            string defaultShiftCode, string workKind, string workStation, string useTimeRestrict, string fingerCheckKind, bool hasCompany, bool hasOrg, bool hasPosition,
            string confirmNo, string landbAccountID, string LDAPAccountID, string GWAccountID, string EACAccountID, string IPCAccountID, string MailGWAccountID, string BarCodeNo)
        {
            int result = 0;

            try
            {
                ExecuteNonQuery(CommandType.Text, "UPDATE userInfo SET userName = @userName WHERE userID = @userID", new DBParam("@userName", userName), new DBParam("@userID", userCode));
                ExecuteNonQuery(CommandType.Text, "UPDATE userFPInfo SET userAuthWithFP = @eot, userAuthStartDate = @regDate, userAuthEndDate = @chgDate WHERE userID = @userID",
                    new DBParam("@eot", EotYN), new DBParam("@regDate", regDate), new DBParam("@chgDate", chgDate), new DBParam("@userID", userCode));
                result = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        internal int insertUserFPInfoToAccessDB(string userCode, string userName, string FPSampleInfo, string EotYN, string FPTemplateInfo, string regDate, string chgDate,
            string defaultShiftCode, string workKind, string workStation, string useTimeRestrict, string fingerCheckKind, bool hasCompany, bool hasOrg, bool hasPosition,
            string confirmNo, string landbAccountID, string LDAPAccountID, string GWAccountID, string EACAccountID, string IPCAccountID, string MailGWAccountID, string BarCodeNo)
        {
            int result = 0;

            try
            {
                ExecuteNonQuery(CommandType.Text, "UPDATE userInfo SET userName = @userName WHERE userID = @userID", new DBParam("@userName", userName), new DBParam("@userID", userCode));
                result = insertUserFPInfoToDB(userCode, "", "", "0", "", regDate, chgDate, "0", "0", "0", "1", "0", false, false, false, EotYN, "0", "0", "0", "0", "0", "0", "0");
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }

        internal int insertUserWorkInfoToAccessDB(userWorkInfo workInfo)
        {
            return insertUserWorkInfoToDB(workInfo);
        }

        /// <summary>
        /// One PC user as the terminal's backup file holds it, or null when the user has no
        /// terminal record. Dates go into the terminal's two words: year | month &lt;&lt; 16 | day &lt;&lt; 24
        /// and hour &lt;&lt; 8 | minute &lt;&lt; 16 | second &lt;&lt; 24; the 16 hex digits of the card into two IDs.
        /// </summary>
        internal DeviceUser getUserInfoForUsbBackup(string userID)
        {
            DeviceUser user = null;

            try
            {
                string sQuery = "SELECT a.userID, a.userName, a.userDepartmentName, a.userPhoto, b.userFPAuthID, b.userFPPassword, b.userRFCardUse, b.userRFID, b.userAuthStartDate, b.userAuthEndDate, ";
                sQuery += " b.userDailyLimit, b.userSecurityLevel, b.userTimeZoneIndex, b.userValidation, b.userManagementType, b.DPhoto, b.DNotice, b.DLog, ";
                sQuery += " b.userAuthWithFP, b.userAuthWithCard, b.userAuthWithIDAndFP, b.userAuthWithIDAndPW, b.userAuthwithIDFPAndPW, b.userAuthWithCardFPAndPW, b.userAuthWithCardAndFP, b.userAuthWithCardAndPW, ";
                sQuery += " c.userFPData1, c.userFPData2, c.userFPData3, c.userFPData4, c.userFPData5 ";
                sQuery += " FROM userInfo a INNER JOIN userFPInfo b ON b.userID = a.userID LEFT OUTER JOIN userFPData c ON c.userID = a.userID WHERE a.userID = @userID";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery, new DBParam("@userID", userID)).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        user = new DeviceUser();
                        user.employeeID = user.UserID = row["userID"].ToString();
                        user.name = user.UserName = row["userName"].ToString();
                        user.dept = user.DepartmentName = row["userDepartmentName"].ToString();
                        user.notice = string.Empty;
                        user.userPhoto = row["userPhoto"] as byte[];
                        user.ID = DeviceInt(row["userFPAuthID"]);
                        user.password = row["userFPPassword"].ToString();
                        user.useCard = DeviceInt(row["userRFCardUse"]);
                        user.RFCard = row["userRFID"].ToString();
                        if (user.RFCard.Length == 16)
                        {
                            user.cardID1 = Convert.ToInt64(user.RFCard.Substring(0, 8), 16);
                            user.cardID2 = Convert.ToInt64(user.RFCard.Substring(8, 8), 16);
                        }
                        DateTime start = FromDB<DateTime>(row["userAuthStartDate"]);
                        DateTime end = FromDB<DateTime>(row["userAuthEndDate"]);
                        user.start_datetime1 = start.Year | (start.Month << 16) | (start.Day << 24);
                        user.start_datetime2 = (start.Hour << 8) | (start.Minute << 16) | (start.Second << 24);
                        user.expiry_datetime1 = end.Year | (end.Month << 16) | (end.Day << 24);
                        user.expiry_datetime2 = (end.Hour << 8) | (end.Minute << 16) | (end.Second << 24);
                        user.daily_limit = DeviceInt(row["userDailyLimit"]);
                        user.security_level = DeviceInt(row["userSecurityLevel"]);
                        user.time_zone_index = DeviceInt(row["userTimeZoneIndex"]);
                        user.active = DeviceInt(row["userValidation"]);
                        user.level = DeviceInt(row["userManagementType"]);
                        user.display_photo = DeviceInt(row["DPhoto"]);
                        user.display_notice = DeviceInt(row["DNotice"]);
                        user.display_recent_log = DeviceInt(row["DLog"]);
                        user.auth_FP = DeviceInt(row["userAuthWithFP"]);
                        user.auth_card = DeviceInt(row["userAuthWithCard"]);
                        user.auth_IDFP = DeviceInt(row["userAuthWithIDAndFP"]);
                        user.auth_IDPW = DeviceInt(row["userAuthWithIDAndPW"]);
                        user.auth_IDFPPW = DeviceInt(row["userAuthwithIDFPAndPW"]);
                        user.auth_cardFPPW = DeviceInt(row["userAuthWithCardFPAndPW"]);
                        user.auth_cardFP = DeviceInt(row["userAuthWithCardAndFP"]);
                        user.auth_cardPW = DeviceInt(row["userAuthWithCardAndPW"]);
                        user.minutiae_data1 = row["userFPData1"] as byte[];
                        user.minutiae_data2 = row["userFPData2"] as byte[];
                        user.minutiae_data3 = row["userFPData3"] as byte[];
                        user.minutiae_data4 = row["userFPData4"] as byte[];
                        user.minutiae_data5 = row["userFPData5"] as byte[];
                        user.minutiae_count = new[] { user.minutiae_data1, user.minutiae_data2, user.minutiae_data3, user.minutiae_data4, user.minutiae_data5 }.Count(d => d != null && d.Length > 0);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return user;
        }

        /// <summary>
        /// A terminal field from its text or flag column: a number as it stands, true as 1, else 0.
        /// </summary>
        private static int DeviceInt(object value)
        {
            int result;
            if (value is bool)
                return (bool)value ? 1 : 0;
            return int.TryParse(value.ToString(), out result) ? result : 0;
        }

        /// <summary>
        /// The time zones a backup file carries; indexes 0 and 1 are the terminal's own.
        /// </summary>
        internal List<dailyTimeZone> GetDailyTimeZoneFromDB()
        {
            return getDailyTimeZoneListInNotEssential().Cast<dailyTimeZone>().ToList();
        }

        internal List<weeklyTimeZone> GetWeeklyTimeZoneFromDB()
        {
            return getWeeklyTimeZoneListInNotEssential().Cast<weeklyTimeZone>().ToList();
        }

        /// <summary>
        /// Writes a user read from a terminal backup file. A PC user with the same auth number is
        /// updated; otherwise the employee ID (or, without one, the auth number) becomes a new user.
        /// True when the user's terminal record is in place afterwards.
        /// </summary>
        internal bool RestoreUserFromBackup(DeviceUser user)
        {
            bool result = false;

            try
            {
                string authID = user.ID.ToString();
                string userID = getUserFPInfoUserIDByFPUserAuthID(authID);
                bool exists = userID.Length > 0;
                if (!exists)
                    userID = string.IsNullOrEmpty(user.employeeID) ? authID : user.employeeID;

                string startDate, endDate;
                try
                {
                    startDate = user.userAuthStartDate;
                    endDate = user.userAuthEndDate;
                }
                catch (ArgumentOutOfRangeException)
                {
                    startDate = endDate = DateTime.Today.ToString(Utils.DATE_LONG);
                }

                BeginTransaction();

                string[] info = getUserInfo(userID);
                if (info == null)
                {
                    insertUserInfoToDBWithNoShiftCode(userID, user.name, "", user.dept, "", "", "", "", "");
                    insertUserWorkInfoToDB(new userWorkInfo(userID, "정상", DateTime.Today, false, DateTime.Today.AddYears(15)));
                }
                else
                {
                    updateUserInfoToDBWithNoShiftCodeWithWholeInfo(userID, user.name, info[2], user.dept, info[4], info[5], info[6], info[7], info[8], info[9]);
                }

                // The terminal record and templates are written anew: every column comes from the file.
                ExecuteNonQuery(CommandType.Text, "DELETE FROM userFPInfo WHERE userID = @userID", new DBParam("@userID", userID));
                insertUserFPInfoToDB(userID, authID, user.password, user.useCard.ToString(), user.RFCard ?? "", startDate, endDate, user.daily_limit.ToString(),
                    user.security_level.ToString(), user.time_zone_index.ToString(), user.active.ToString(), user.level.ToString(),
                    user.display_photo == 1, user.display_notice == 1, user.display_recent_log == 1, user.auth_FP.ToString(), user.auth_card.ToString(),
                    user.auth_IDFP.ToString(), user.auth_IDPW.ToString(), user.auth_IDFPPW.ToString(), user.auth_cardFPPW.ToString(), user.auth_cardFP.ToString(), user.auth_cardPW.ToString());

                ExecuteNonQuery(CommandType.Text, "DELETE FROM userFPData WHERE userID = @userID", new DBParam("@userID", userID));
                insertUserFPDataToDB(userID, user.minutiae_data1, user.minutiae_data2, user.minutiae_data3, user.minutiae_data4, user.minutiae_data5);

                if (user.userPhoto != null)
                    updateUserInfoPhotoToDB(authID, user.userPhoto);

                CommitTransaction();

                result = getUserFPInfoUserIDByFPUserAuthID(authID) == userID;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return result;
        }
        #endregion

        #region SMS
        internal bool bSMSReady = false;
        internal string SendPhone = string.Empty;
        /// <summary>
        /// A '0'/'1' flag per TA 0, 1, 2, 4 and 8, in that order; SMSEventsDesc names the same events.
        /// </summary>
        internal string SMSEvents = null;
        internal string[] SMSEventsDesc = { "출입", "출근", "퇴근", "외출", "귀사" };
        internal List<SMSReceiver> lSMSReceiver = new List<SMSReceiver>();
        private int smsServerPort = 0;

        /// <summary>
        /// The gateway's port; read from SMSConfig on first use when LoadSMSInfo has not run.
        /// </summary>
        internal int SMSServerPort
        {
            get
            {
                if (SMSEvents == null)
                    LoadSMSInfo();
                return smsServerPort;
            }
        }

        /// <summary>
        /// Reads the SMS settings row. SMS is ready when it is switched on and has a sending number.
        /// </summary>
        internal void LoadSMSInfo()
        {
            try
            {
                using (DataTable dt = ExecuteQuery(CommandType.Text, "SELECT UseSMS, SendPhone, ServerPort, SMSEvents FROM SMSConfig").Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        SendPhone = row[1].ToString();
                        smsServerPort = Convert.ToInt32(row[2]);
                        SMSEvents = row[3].ToString().PadRight(5, '0');
                        bSMSReady = FromDB<bool>(row[0]) && SendPhone.Length > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Writes the SMS settings row that LoadSMSInfo reads (SMS관리).
        /// </summary>
        internal int SaveSMSInfo(bool useSMS, string sendPhone, int serverPort, string smsEvents)
        {
            return ExecuteNonQuery(CommandType.Text, "UPDATE SMSConfig SET UseSMS = @use, SendPhone = @phone, ServerPort = @port, SMSEvents = @events",
                new DBParam("@use", useSMS), new DBParam("@phone", sendPhone), new DBParam("@port", serverPort), new DBParam("@events", smsEvents));
        }

        internal void LoadSMSReceivers()
        {
            lSMSReceiver = getSMSReceiverList(null);
        }

        /// <summary>
        /// The receivers registered for one AUTH_ID ("*" for all users), or every receiver for null.
        /// NAME is the user holding that auth number.
        /// </summary>
        internal List<SMSReceiver> getSMSReceiverList(string authId)
        {
            List<SMSReceiver> list = new List<SMSReceiver>();

            try
            {
                string sQuery = "SELECT r.SMS_ID, r.RECV_TEL, r.AUTH_ID, u.userName FROM SMSReceiver r LEFT OUTER JOIN userFPInfo f ON f.userFPAuthID = r.AUTH_ID ";
                sQuery += " LEFT OUTER JOIN userInfo u ON u.userID = f.userID WHERE @authId IS NULL OR r.AUTH_ID = @authId ORDER BY r.SMS_ID";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sQuery, new DBParam("@authId", ToDB(authId))).Tables[0])
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        SMSReceiver receiver = new SMSReceiver();
                        receiver.SMS_ID = Convert.ToInt32(row[0]);
                        receiver.RECV_TEL = row[1].ToString();
                        receiver.AUTH_ID = row[2].ToString();
                        receiver.NAME = row[3].ToString();
                        list.Add(receiver);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return list;
        }

        internal int InsertSMSReceiver(string recvTel, string authId)
        {
            return ExecuteNonQuery(CommandType.Text, "INSERT INTO SMSReceiver (RECV_TEL, AUTH_ID) VALUES (@tel, @authId)", new DBParam("@tel", recvTel), new DBParam("@authId", authId));
        }

        internal int UpdateSMSReceiver(int smsId, string recvTel)
        {
            return ExecuteNonQuery(CommandType.Text, "UPDATE SMSReceiver SET RECV_TEL = @tel WHERE SMS_ID = @id", new DBParam("@tel", recvTel), new DBParam("@id", smsId));
        }

        internal int DeleteSMSReceiver(int smsId)
        {
            return ExecuteNonQuery(CommandType.Text, "DELETE FROM SMSReceiver WHERE SMS_ID = @id", new DBParam("@id", smsId));
        }

        /// <summary>
        /// Posts one text to the SMS gateway (appSetting SMSServer, by default the gateway TimeKeeper
        /// takes its token from, on SMSServerPort) with the token createSMSToken saved as SMSToken.
        /// The settings are read from the exe.config file itself, where createSMSToken and SMS관리
        /// write them while the program runs. Returns the gateway's result code, or -1 when the post
        /// fails.
        /// </summary>
        internal int SendSMS(string message, string recvTel, string sendPhone)
        {
            int code = -1;

            try
            {
                KeyValueConfigurationCollection settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
                string server = settings["SMSServer"]?.Value ?? "https://api.bizppurio.com";
                string body = JsonConvert.SerializeObject(new
                {
                    account = settings["SMSUserID"]?.Value,
                    refkey = DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                    type = "sms",
                    from = sendPhone,
                    to = recvTel,
                    content = new { sms = new { message = message } }
                });

                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + settings["SMSToken"]?.Value;

                    PPurio_Response response = JsonConvert.DeserializeObject<PPurio_Response>(client.UploadString(string.Format("{0}:{1}/v3/message", server, SMSServerPort), body));
                    logger.Info(response.ToString());
                    code = response.code;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return code;
        }
        #endregion
    }
}
