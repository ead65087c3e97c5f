/*
 * Writes edits back to the database as parameterized UPDATE statements: each method takes loose
 * values or a model object, formats any dates it needs to, binds them as DBParam values, and hands
 * the SQL to this.ExecuteNonQuery, using either the params-array overload or the List<DBParam>
 * overload. The methods share no state of their own; the only shared members are ExecuteNonQuery
 * and logger. Every method catches every exception, logs the stack trace, message and source, and
 * returns an int instead of throwing, so the return value is the caller's only signal of failure.
 * The return rules differ by method: some pass back what ExecuteNonQuery returned, others return a
 * fixed 1 once the call has completed, and the value on failure is -1 or 0 depending on the
 * method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Copies an FPInfo onto its FPInfo row, keyed by DeviceID. The object's Device* properties
        /// map onto the FPSystem* columns. Returns whatever ExecuteNonQuery returns, or -1 if an
        /// exception was caught and logged.
        /// </summary>
        internal int updateFPInfo(FPInfo fpInfo)
        {
            string strSQL = string.Empty;
            // Starts at -1 so that a caught exception gives a value distinct from whatever
            // ExecuteNonQuery may return.
            int iResult = -1;

            try
            {
                // FPSystemID appears only in the WHERE clause, so this statement can change
                // everything about a device except its ID. Moving a device to a new ID needs a
                // different statement.
                strSQL = "UPDATE FPInfo SET CompanyName = @CompanyName, FPSystemIP = @FPSystemIP, FPSystemPort = @FPSystemPort, FPLocation = @FPLocation, ";
                strSQL += " FPUseType = @FPUseType, PhotoSupported = @PhotoSupported, EnhancedSecurity = @EnhancedSecurity, FPActivation = @FPActivation ";
                strSQL += " WHERE FPSystemID = @FPSystemID";

                DBParam param01 = new DBParam("@CompanyName", fpInfo.CompanyName);
                // DeviceID binds to the WHERE key, not to a SET column. If it matches no row,
                // nothing is written.
                DBParam param02 = new DBParam("@FPSystemID", fpInfo.DeviceID);
                DBParam param03 = new DBParam("@FPSystemIP", fpInfo.DeviceIP);
                DBParam param04 = new DBParam("@FPSystemPort", fpInfo.DevicePort);
                DBParam param05 = new DBParam("@FPLocation", fpInfo.Location);
                DBParam param06 = new DBParam("@FPUseType", fpInfo.UseType);
                DBParam param07 = new DBParam("@PhotoSupported", fpInfo.photoSupported);
                DBParam param08 = new DBParam("@EnhancedSecurity", fpInfo.enhancedSecurity);
                DBParam param09 = new DBParam("@FPActivation", fpInfo.FPActivation);

                iResult = this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03, param04, param05, param06, param07, param08, param09);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here. The caller learns of the failure only because
                // iResult was never reassigned from -1.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }

        /// <summary>
        /// Same statement and return rules as the FPInfo overload, but takes the values directly.
        /// The port here is a string, so the caller's text is bound as is and no numeric check
        /// happens in this method.
        /// </summary>
        internal int updateFPInfo(string CompanyName, string DeviceID, string DeviceIP, string DevicePort, string Location, string UseType, bool photoSupported, bool enhancedSecurity, bool FPActivation)
        {
            string strSQL = string.Empty;
            int iResult = -1;

            try
            {
                strSQL = "UPDATE FPInfo SET CompanyName = @CompanyName, FPSystemIP = @FPSystemIP, FPSystemPort = @FPSystemPort, FPLocation = @FPLocation, ";
                strSQL += " FPUseType = @FPUseType, PhotoSupported = @PhotoSupported, EnhancedSecurity = @EnhancedSecurity, FPActivation = @FPActivation ";
                strSQL += " WHERE FPSystemID = @FPSystemID";

                DBParam param01 = new DBParam("@CompanyName", CompanyName);
                DBParam param02 = new DBParam("@FPSystemID", DeviceID);
                DBParam param03 = new DBParam("@FPSystemIP", DeviceIP);
                DBParam param04 = new DBParam("@FPSystemPort", DevicePort);
                DBParam param05 = new DBParam("@FPLocation", Location);
                DBParam param06 = new DBParam("@FPUseType", UseType);
                DBParam param07 = new DBParam("@PhotoSupported", photoSupported);
                DBParam param08 = new DBParam("@EnhancedSecurity", enhancedSecurity);
                DBParam param09 = new DBParam("@FPActivation", FPActivation);

                iResult = this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03, param04, param05, param06, param07, param08, param09);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }


        /// <summary>
        /// Rewrites the date and name of the holiday whose holidayCode matches. Returns 1 once
        /// ExecuteNonQuery completes, even when no row had that code. Returns 0 only if an
        /// exception was caught.
        /// </summary>
        internal int updateHolidaySchedule(string holidayCode, DateTime holidayDate, string holidayName)
        {
            string strSQL = string.Empty;
            int nResult = 0;

            try
            {
                strSQL = "UPDATE holidayScheduleList SET holidayDate = @date, holidayName = @name WHERE holidayCode = @code";

                // The date is bound as text in the Utils.DATE_SHORT format, so it stays comparable
                // only with other holidayDate values written in that same format.
                DBParam param01 = new DBParam("@date", holidayDate.ToString(Utils.DATE_SHORT));
                DBParam param02 = new DBParam("@name", holidayName);
                DBParam param03 = new DBParam("@code", holidayCode);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03);
                nResult = 1;
            }

            catch (Exception ex)
            {
                // After logging, nResult is still 0, which is the failure value callers receive.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Attaches photo bytes to the FPEvent rows whose eventTime and userAuthID both match the
        /// event. If two events share the same time string and auth ID, both get the photo.
        /// </summary>
        internal int updateInOutPhotoData(eventInfo photoInfo)
        {
            string strSQL = string.Empty;
            int iRtnValue = 0;

            try
            {
                strSQL = "UPDATE FPEvent SET PhotoData = @PhotoData WHERE eventTime = @eventTime AND userAuthID = @authID";
                DBParam param01 = new DBParam("@PhotoData", photoInfo.Photo);
                // eventTime is matched as the DATE_LONG string the event inserts store.
                DBParam param02 = new DBParam("@eventTime", photoInfo.dtEventDate.ToString(Utils.DATE_LONG));
                // The auth ID is the second half of the key. A time match alone would hit events
                // from other users recorded at the same moment.
                DBParam param03 = new DBParam("@authID", photoInfo.stAuthID);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03);
                // Signals success as DialogResult.OK cast to int, which is 1. Callers that compare
                // against DialogResult.OK rely on this cast. A caught exception leaves the value
                // at 0.
                iRtnValue = (int)System.Windows.Forms.DialogResult.OK;

            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iRtnValue;
        }



        /// <summary>
        /// Renames the type of one job position, selected by its code. Returns 1 after the call
        /// whether or not the code existed, and 0 on a logged exception.
        /// </summary>
        internal int updateJobPositionList(string jobPositionCode, string jobPositionType)
        {
            string strSQL = string.Empty;
            int nResult = 0;

            try
            {
                strSQL = "UPDATE jobPosition SET jobPositionType = @type WHERE jobPositionCode = @code";

                DBParam param01 = new DBParam("@type", jobPositionType);
                DBParam param05 = new DBParam("@code", jobPositionCode);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param05);
                nResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Stores a new password value for a login. The hashedPassword string is bound exactly as
        /// given, since no hashing happens in this method. Returns 1 when the statement ran and 0
        /// on a logged exception.
        /// </summary>
        internal int updateLoginUser(string loginUserID, string companyName, string hashedPassword)
        {
            string strSQL = string.Empty;
            int nResult = 0;

            try
            {
                // A null or empty company name drops the company filter. For example, with
                // loginUserID "admin" and companyName "", every loginManagement row for "admin"
                // gets the new password, whichever company it belongs to. With companyName set,
                // only that company's "admin" row changes.
                if (string.IsNullOrEmpty(companyName))
                {
                    // Edit central DB User information
                    strSQL = "UPDATE loginManagement SET loginUserPassword = @pwd WHERE loginUserID = @userID";

                    DBParam param01 = new DBParam("@pwd", hashedPassword);
                    DBParam param05 = new DBParam("@userID", loginUserID);

                    this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param05);
                    nResult = 1;

                }
                else
                {
                    // Edit Tenancy Membership User Password
                    strSQL = "UPDATE loginManagement SET loginUserPassword = @pwd WHERE loginUserID = @userID and companyName = @name";

                    // This branch adds @name, so the same user ID under another company name is
                    // left untouched.
                    DBParam param11 = new DBParam("@pwd", hashedPassword);
                    DBParam param12 = new DBParam("@userID", loginUserID);
                    DBParam param13 = new DBParam("@name", companyName);

                    this.ExecuteNonQuery(CommandType.Text, strSQL, param11, param12, param13);
                    nResult = 1;
                }
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Overwrites every column of the OvertimeRule row whose contractCode matches, including
        /// the clock times, the seven weekday flags, the deduction and permitted values, and three
        /// booleans. Returns the value from ExecuteNonQuery, or 0 after a logged exception.
        /// </summary>
        internal int UpdateOvertimeRule(clsOvertimeRule clsOvertimeRule)
        {
            string strSQL = string.Empty;
            int iResult = 0;

            // Built as a list because seventeen values are too many to pass comfortably as
            // separate arguments to the params overload.
            List<DBParam> paramList = new List<DBParam>();
            try
            {
                // contractCode is only in the WHERE clause, so a rule cannot be moved to another
                // contract by this statement.
                strSQL = " UPDATE OvertimeRule SET ClockIn = @clockIn, Clockout = @clockOut, Sunday = @sun, Monday = @mon, Tuesday = @tue, Wednesday = @wed, ";
                strSQL += " Thursday = @thu, Friday = @fri, Saturday = @sat, WeekdaysDeduction = @deduction0, WeekendDeduction = @deduction1, ";
                strSQL += " WeekdaysPermitted = @permitted0, WeekendPermitted = @permitted1, IsPartTime = @parttime, IsEarlyWorkOver1Hour = @earlywork, IsDeductionByTime = @deduction2 WHERE contractCode = @code";


                paramList.Add(new DBParam("@clockIn", (clsOvertimeRule.ClockIn)));
                paramList.Add(new DBParam("@clockOut", (clsOvertimeRule.ClockOut)));
                paramList.Add(new DBParam("@sun", clsOvertimeRule.Sunday));
                paramList.Add(new DBParam("@mon", clsOvertimeRule.Monday));
                paramList.Add(new DBParam("@tue", clsOvertimeRule.Tuesday));
                paramList.Add(new DBParam("@wed", clsOvertimeRule.Wednesday));
                paramList.Add(new DBParam("@thu", clsOvertimeRule.Thursday));
                paramList.Add(new DBParam("@fri", clsOvertimeRule.Friday));
                paramList.Add(new DBParam("@sat", clsOvertimeRule.Saturday));
                // Index 0 is bound to the weekday columns and index 1 to the weekend columns. The
                // same split applies to the permitted pair below.
                paramList.Add(new DBParam("@deduction0", (clsOvertimeRule.WeekdaysDeduction)));
                paramList.Add(new DBParam("@deduction1", (clsOvertimeRule.WeekendDeduction)));
                paramList.Add(new DBParam("@permitted0", (clsOvertimeRule.WeekdaysPermitted)));
                paramList.Add(new DBParam("@permitted1", (clsOvertimeRule.WeekendPermitted)));
                // @code feeds the WHERE clause even though it sits in the middle of the list among
                // the SET values.
                paramList.Add(new DBParam("@code", (clsOvertimeRule.contractCode)));
                paramList.Add(new DBParam("@parttime", clsOvertimeRule.IsPartTime));
                paramList.Add(new DBParam("@earlywork", clsOvertimeRule.IsEarlyWorkOver1Hour));
                // @deduction2 maps to IsDeductionByTime, not to a third deduction amount.
                paramList.Add(new DBParam("@deduction2", clsOvertimeRule.IsDeductionByTime));

                iResult = this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);

            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }

        /// <summary>
        /// Rewrites one OvertimeSchedule row selected by schedule_id. The userID is also
        /// overwritten, so the same call can move a schedule to a different user. Returns the value
        /// from ExecuteNonQuery, or 0 after a logged exception.
        /// </summary>
        internal int updateOvertimeSchedule(int schedule_id, string userID, DateTime dtOvertimeDate, DateTime dtStartDate, DateTime dtEndDate, int nPermittedOvertime)
        {
            string strSQL = string.Empty;
            int nResult = 0;
            List<DBParam> paramList = new List<DBParam>();

            try
            {
                strSQL = "UPDATE OvertimeSchedule SET userID = @userID, OvertimeDate = @overtimeDate, StartDate = @startDate, EndDate = @endDate, PermittedOvertime = @permitted WHERE schedule_id = @id";

                paramList.Add(new DBParam("@userID", userID));
                // Only the overtime date is turned into a DATE_SHORT string. StartDate and EndDate
                // are bound as DateTime values, so their stored form depends on DBParam and the
                // provider rather than on a Utils format.
                paramList.Add(new DBParam("@overtimeDate", dtOvertimeDate.ToString(Utils.DATE_SHORT)));
                paramList.Add(new DBParam("@startDate", dtStartDate));
                paramList.Add(new DBParam("@endDate", dtEndDate));
                // The permitted overtime is passed as an int with no range check in this method.
                paramList.Add(new DBParam("@permitted", nPermittedOvertime));
                paramList.Add(new DBParam("@id", schedule_id));

                nResult = this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);

            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Updates a UserDailyDeduction row selected by deduction_id, despite the method's name.
        /// The privateID, date, deduction count and type are all overwritten. Returns the value
        /// from ExecuteNonQuery, or 0 after a logged exception.
        /// </summary>
        internal int updateAfterSchoolSchedule(int deduction_id, string privateID, DateTime dtOvertimeDate, int nDeductions, string deductionType)
        {
            string strSQL = string.Empty;
            int nResult = 0;
            List<DBParam> paramList = new List<DBParam>();

            try
            {
                strSQL = "UPDATE UserDailyDeduction SET privateID = @privateID, date = @overtimeDate, deductions = @deductions, type = @deductionType WHERE deduction_id = @id";

                paramList.Add(new DBParam("@privateID", privateID));
                // This date uses Utils.DATE_ABBR, not the DATE_SHORT used by the other tables in
                // this class. Any lookup on this column has to format its dates with DATE_ABBR to
                // match.
                paramList.Add(new DBParam("@overtimeDate", dtOvertimeDate.ToString(Utils.DATE_ABBR)));
                paramList.Add(new DBParam("@deductions", nDeductions));
                paramList.Add(new DBParam("@deductionType", deductionType));
                paramList.Add(new DBParam("@id", deduction_id));

                nResult = this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// The statement has no WHERE clause, so ModuleInitConnection is set on every ProgramConfig
        /// row at once. Returns 1 once the call completes, and 0 after a logged exception.
        /// </summary>
        internal int updateProgramConfig(ProgramConfig pc)
        {
            string strSQL = string.Empty;
            int nRtnValue = 0;

            try
            {
                strSQL = "UPDATE ProgramConfig SET ModuleInitConnection = @init";

                DBParam param02 = new DBParam("@init", pc.ModuleInitConnection);
                this.ExecuteNonQuery(CommandType.Text, strSQL, param02);
                nRtnValue = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nRtnValue;
        }

        /// <summary>
        /// String-typed overload of the shift detail update. Apart from the shift start day, every
        /// value is bound as the caller's text, so no parsing or range checking happens here.
        /// Returns 1 after the call, and 0 after a logged exception.
        /// </summary>
        internal int updateShiftDetailInfo(string shiftCode, string schedulePeriod, string AllowExtraTimeBeforeWorkStartTime, string ExtraWorkTimeBeforeStartTime, string AllowExtraTimeAfterWorkEndTime, string ValidExtraWorkTimeAfterWorkEndTime,
                                                        string MaxExtraWorkTimeAfterEndTime, string MinExtraWorkTimeAfterEndTime, string AllowLateWorkAfterStartTime, string LateWorkTimeMarginAfterStartTime, string AllowEarlyLeaveBeforeWorkEndTime,
                                                        string EarlyLeaveMarginBeforeWorkEndTime, string AllowDayOffWorkTime, string DayOffWorkMaxTime, DateTime shiftStartDay, string UseAutoClockIn, string AutoClockInStartDate, string AutoClockInTime,
                                                        string UseAutoClockOut, string AutoClockOutStartDate, string AutoClockOutTime, string AddEarlyWorkToTime)
        {
            string strSQL = string.Empty;
            List<DBParam> paramList = new List<DBParam>();
            int nResult = 0;

            try
            {
                // In this overload the @OvertimeRule placeholder sets the AddEarlyWorkToTime
                // column. The typed overload below sets the OvertimeRule column instead, so the
                // two overloads do not write the same set of columns.
                strSQL = "UPDATE shiftInfo SET schedulePeriod = @schedulePeriod, AllowExtraTimeBeforeWorkStartTime = @AllowExtraTimeBeforeWorkStartTime, ExtraWorkTimeBeforeStartTime = @ExtraWorkTimeBeforeStartTime, AllowExtraTimeAfterWorkEndTime = @AllowExtraTimeAfterWorkEndTime, ValidExtraWorkTimeAfterWorkEndTime = @ValidExtraWorkTimeAfterWorkEndTime, MaxExtraWorkTimeAfterEndTime = @MaxExtraWorkTimeAfterEndTime, MinExtraWorkTimeAfterEndTime = @MinExtraWorkTimeAfterEndTime, AllowLateWorkAfterStartTime = @AllowLateWorkAfterStartTime, LateWorkTimeMarginAfterStartTime = @LateWorkTimeMarginAfterStartTime, AllowEarlyLeaveBeforeWorkEndTime = @AllowEarlyLeaveBeforeWorkEndTime, EarlyLeaveMarginBeforeWorkEndTime = @EarlyLeaveMarginBeforeWorkEndTime, AllowDayOffWorkTime = @AllowDayOffWorkTime, DayOffWorkMaxTime = @DayOffWorkMaxTime, shiftStartDate = @shiftStartDate, UseAutoClockIn = @UseAutoClockIn, AutoClockInStartDate = @AutoClockInStartDate, AutoClockInTime = @AutoClockInTime, UseAutoClockOut = @UseAutoClockOut, AutoClockOutStartDate = @AutoClockOutStartDate, AutoClockOutTime = @AutoClockOutTime, AddEarlyWorkToTime = @OvertimeRule WHERE shiftCode = @code ";

                paramList.Add(new DBParam("@schedulePeriod", (schedulePeriod)));
                paramList.Add(new DBParam("@AllowExtraTimeBeforeWorkStartTime", (AllowExtraTimeBeforeWorkStartTime)));
                paramList.Add(new DBParam("@ExtraWorkTimeBeforeStartTime", ExtraWorkTimeBeforeStartTime));
                paramList.Add(new DBParam("@AllowExtraTimeAfterWorkEndTime", (AllowExtraTimeAfterWorkEndTime)));
                paramList.Add(new DBParam("@ValidExtraWorkTimeAfterWorkEndTime", ValidExtraWorkTimeAfterWorkEndTime));
                paramList.Add(new DBParam("@MaxExtraWorkTimeAfterEndTime", MaxExtraWorkTimeAfterEndTime));
                paramList.Add(new DBParam("@MinExtraWorkTimeAfterEndTime", MinExtraWorkTimeAfterEndTime));
                paramList.Add(new DBParam("@AllowLateWorkAfterStartTime", (AllowLateWorkAfterStartTime)));
                paramList.Add(new DBParam("@LateWorkTimeMarginAfterStartTime", LateWorkTimeMarginAfterStartTime));
                paramList.Add(new DBParam("@AllowEarlyLeaveBeforeWorkEndTime", (AllowEarlyLeaveBeforeWorkEndTime)));
                paramList.Add(new DBParam("@EarlyLeaveMarginBeforeWorkEndTime", (EarlyLeaveMarginBeforeWorkEndTime)));
                paramList.Add(new DBParam("@AllowDayOffWorkTime", (AllowDayOffWorkTime)));
                paramList.Add(new DBParam("@DayOffWorkMaxTime", (DayOffWorkMaxTime)));
                // Only shiftStartDay arrives as a DateTime. It is formatted with DATE_SHORT so
                // that shiftStartDate is stored in the same text form as the other date columns.
                paramList.Add(new DBParam("@shiftStartDate", shiftStartDay.ToString(Utils.DATE_SHORT)));
                paramList.Add(new DBParam("@UseAutoClockIn", (UseAutoClockIn)));
                // The auto clock-in and clock-out start dates and times are strings here, so they
                // are stored in whatever form the caller built them.
                paramList.Add(new DBParam("@AutoClockInStartDate", (AutoClockInStartDate)));
                paramList.Add(new DBParam("@AutoClockInTime", (AutoClockInTime)));
                paramList.Add(new DBParam("@UseAutoClockOut", (UseAutoClockOut)));
                paramList.Add(new DBParam("@AutoClockOutStartDate", (AutoClockOutStartDate)));
                paramList.Add(new DBParam("@AutoClockOutTime", (AutoClockOutTime)));
                // The AddEarlyWorkToTime argument is bound under the @OvertimeRule name, which is
                // the placeholder the SQL above uses for the AddEarlyWorkToTime column.
                paramList.Add(new DBParam("@OvertimeRule", (AddEarlyWorkToTime)));
                paramList.Add(new DBParam("@code", (shiftCode)));


                this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);
                nResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Typed overload with the same WHERE key and the same return rule as the string overload:
        /// 1 after the call, 0 after a logged exception. Ints and bools are bound as values rather
        /// than text.
        /// </summary>
        internal int updateShiftDetailInfo(string shiftCode, int schedulePeriod, bool AllowExtraTimeBeforeWorkStartTime, int ExtraWorkTimeBeforeStartTime, bool AllowExtraTimeAfterWorkEndTime, int ValidExtraWorkTimeAfterWorkEndTime,
                                int MaxExtraWorkTimeAfterEndTime, int MinExtraWorkTimeAfterEndTime, bool AllowLateWorkAfterStartTime, int LateWorkTimeMarginAfterStartTime, bool AllowEarlyLeaveBeforeWorkEndTime,
                                int EarlyLeaveMarginBeforeWorkEndTime, bool AllowDayOffWorkTime, int DayOffWorkMaxTime, DateTime shiftStartDay, bool UseAutoClockIn, DateTime AutoClockInStartDate, DateTime AutoClockInTime,
                                bool UseAutoClockOut, DateTime AutoClockOutStartDate, DateTime AutoClockOutTime, bool UseOvertimeRule)
        {
            string strSQL = string.Empty;
            List<DBParam> paramList = new List<DBParam>();
            int nResult = 0;

            try
            {
                // Ends with OvertimeRule = @OvertimeRule, so this overload writes the OvertimeRule
                // column and leaves AddEarlyWorkToTime unchanged.
                strSQL = "UPDATE shiftInfo SET schedulePeriod = @schedulePeriod, AllowExtraTimeBeforeWorkStartTime = @AllowExtraTimeBeforeWorkStartTime, ExtraWorkTimeBeforeStartTime = @ExtraWorkTimeBeforeStartTime, AllowExtraTimeAfterWorkEndTime = @AllowExtraTimeAfterWorkEndTime, ValidExtraWorkTimeAfterWorkEndTime = @ValidExtraWorkTimeAfterWorkEndTime, MaxExtraWorkTimeAfterEndTime = @MaxExtraWorkTimeAfterEndTime, MinExtraWorkTimeAfterEndTime = @MinExtraWorkTimeAfterEndTime, AllowLateWorkAfterStartTime = @AllowLateWorkAfterStartTime, LateWorkTimeMarginAfterStartTime = @LateWorkTimeMarginAfterStartTime, AllowEarlyLeaveBeforeWorkEndTime = @AllowEarlyLeaveBeforeWorkEndTime, EarlyLeaveMarginBeforeWorkEndTime = @EarlyLeaveMarginBeforeWorkEndTime, AllowDayOffWorkTime = @AllowDayOffWorkTime, DayOffWorkMaxTime = @DayOffWorkMaxTime, shiftStartDate = @shiftStartDate, UseAutoClockIn = @UseAutoClockIn, AutoClockInStartDate = @AutoClockInStartDate, AutoClockInTime = @AutoClockInTime, UseAutoClockOut = @UseAutoClockOut, AutoClockOutStartDate = @AutoClockOutStartDate, AutoClockOutTime = @AutoClockOutTime, OvertimeRule = @OvertimeRule WHERE shiftCode = @code ";

                paramList.Add(new DBParam("@schedulePeriod", (schedulePeriod)));
                paramList.Add(new DBParam("@AllowExtraTimeBeforeWorkStartTime", (AllowExtraTimeBeforeWorkStartTime)));
                paramList.Add(new DBParam("@ExtraWorkTimeBeforeStartTime", (ExtraWorkTimeBeforeStartTime)));
                paramList.Add(new DBParam("@AllowExtraTimeAfterWorkEndTime", (AllowExtraTimeAfterWorkEndTime)));
                paramList.Add(new DBParam("@ValidExtraWorkTimeAfterWorkEndTime", (ValidExtraWorkTimeAfterWorkEndTime)));
                paramList.Add(new DBParam("@MaxExtraWorkTimeAfterEndTime", (MaxExtraWorkTimeAfterEndTime)));
                paramList.Add(new DBParam("@MinExtraWorkTimeAfterEndTime", (MinExtraWorkTimeAfterEndTime)));
                paramList.Add(new DBParam("@AllowLateWorkAfterStartTime", (AllowLateWorkAfterStartTime)));
                paramList.Add(new DBParam("@LateWorkTimeMarginAfterStartTime", (LateWorkTimeMarginAfterStartTime)));
                paramList.Add(new DBParam("@AllowEarlyLeaveBeforeWorkEndTime", (AllowEarlyLeaveBeforeWorkEndTime)));
                paramList.Add(new DBParam("@EarlyLeaveMarginBeforeWorkEndTime", (EarlyLeaveMarginBeforeWorkEndTime)));
                paramList.Add(new DBParam("@AllowDayOffWorkTime", (AllowDayOffWorkTime)));
                paramList.Add(new DBParam("@DayOffWorkMaxTime", (DayOffWorkMaxTime)));
                // The shift start date is the only DateTime converted to a DATE_SHORT string in
                // this overload.
                paramList.Add(new DBParam("@shiftStartDate", (shiftStartDay.ToString(Utils.DATE_SHORT))));
                paramList.Add(new DBParam("@UseAutoClockIn", (UseAutoClockIn)));
                // The four auto clock-in and clock-out DateTimes are bound unformatted, unlike
                // shiftStartDate, so their stored form is up to DBParam and the provider.
                paramList.Add(new DBParam("@AutoClockInStartDate", (AutoClockInStartDate)));
                paramList.Add(new DBParam("@AutoClockInTime", (AutoClockInTime)));
                paramList.Add(new DBParam("@UseAutoClockOut", (UseAutoClockOut)));
                paramList.Add(new DBParam("@AutoClockOutStartDate", (AutoClockOutStartDate)));
                paramList.Add(new DBParam("@AutoClockOutTime", (AutoClockOutTime)));
                // UseOvertimeRule fills the @OvertimeRule placeholder, which this overload's SQL
                // maps to the OvertimeRule column.
                paramList.Add(new DBParam("@OvertimeRule", (UseOvertimeRule)));
                paramList.Add(new DBParam("@code", (shiftCode)));

                this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);
                nResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Renames a shift identified by shiftCode and leaves its schedule settings untouched.
        /// Returns 1 after the call even if no shift had that code, and 0 after a logged exception.
        /// </summary>
        internal int updateShiftInfo(string shiftCode, string shiftName)
        {
            int iResult = 0;

            try
            {
                // Edit Shift
                string strSQL = "UPDATE shiftInfo SET shiftName = @name WHERE shiftCode = @code";

                DBParam param02 = new DBParam("@name", shiftName);
                DBParam param10 = new DBParam("@code", shiftCode);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param02, param10);
                iResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iResult;
        }

        /// <summary>
        /// Changes the adjustment code recorded for one user on one day. The row is found by userID
        /// together with the adjustment day formatted with DATE_SHORT. If that user has no entry
        /// for that day, nothing is inserted and the method still returns 1.
        /// </summary>
        internal int updateUserAdjustment(string userID, DateTime dtAdjustmentDate, string adjustmentCode)
        {
            string strSQL = string.Empty;
            int nRtnValue = 0;

            try
            {
                strSQL = "UPDATE userAdjustmentList SET adjustmentCode = @code WHERE userID = @userID AND adjustmentDay = @date";

                DBParam param01 = new DBParam("@code", adjustmentCode);
                DBParam param02 = new DBParam("@userID", userID);
                // The day must be formatted the same way it was stored. A row written in a
                // different date format would not match, and the update would silently change
                // nothing.
                DBParam param03 = new DBParam("@date", dtAdjustmentDate.ToString(Utils.DATE_SHORT));

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03);
                nRtnValue = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nRtnValue;
        }

        /// <summary>
        /// Changes the type text of the contract whose code matches. Returns 1 after the call and 0
        /// after a logged exception.
        /// </summary>
        internal int updateUserContractTypeList(string contractCode, string contractType)
        {
            string strSQL = string.Empty;
            int nResult = 0;

            try
            {
                strSQL = "UPDATE userContract SET contractType = @type WHERE contractCode = @code";

                DBParam param01 = new DBParam("@type", contractType);
                DBParam param05 = new DBParam("@code", contractCode);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param05);
                nResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Replaces all five fingerprint template slots of a user in one statement. A caller that
        /// wants to change one template must still pass the current bytes for the other four,
        /// because every slot is assigned. Returns 1 after the call and 0 after a logged exception.
        /// </summary>
        internal int updateUserFPDataToDB(string userID, byte[] userFPData1, byte[] userFPData2, byte[] userFPData3, byte[] userFPData4, byte[] userFPData5)
        {
            string strSQL = string.Empty;
            int nResult = 0;

            try
            {
                strSQL = ("UPDATE userFPData SET userFPData1 = @userFPData1, userFPData2 = @userFPData2, userFPData3 = @userFPData3, userFPData4 = @userFPData4, userFPData5 = @userFPData5 WHERE userID = @userID ");

                DBParam param01 = new DBParam("@userFPData1", userFPData1);
                DBParam param02 = new DBParam("@userFPData2", userFPData2);
                DBParam param03 = new DBParam("@userFPData3", userFPData3);
                DBParam param04 = new DBParam("@userFPData4", userFPData4);
                DBParam param05 = new DBParam("@userFPData5", userFPData5);
                DBParam param06 = new DBParam("@userID", userID);

                this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02, param03, param04, param05, param06);
                nResult = 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Rewrites the whole userFPInfo row for a user, covering the auth ID, password, RF card,
        /// validity dates, limits, security level and every authentication-mode flag. Most values
        /// are strings and are stored as given. DPhoto, DNotice and DLog are bools. Returns 1 after
        /// the call and 0 after a logged exception.
        /// </summary>
        internal int updateUserFPInfoToDB(string userID, string userFPAuthID, string userFPPassword, string userRFCardUse, string userRFID, string userAuthStartDate,
                            string userAuthEndDate, string userDailyLimit, string userSecurityLevel, string userTimeZoneIndex, string userValidation, string userManagementType,
                            bool DPhoto, bool DNotice, bool DLog, string userAuthWithFP, string userAuthWithCard, string userAuthWithIDAndFP, string userAuthWithIDAndPW,
                            string userAuthwithIDFPAndPW, string userAuthWithCardFPAndPW, string userAuthWithCardAndFP, string userAuthWithCardAndPW)
        {
            string strSQL = string.Empty;
            List<DBParam> paramList = new List<DBParam>();
            int nResult = 0;

            try
            {
                // Every column is in the SET list, so any value the caller leaves out must be read
                // first and passed back, or it is replaced.
                strSQL = "UPDATE userFPInfo SET userFPAuthID=@userFPAuthID, userFPPassword=@userFPPassword, userRFCardUse=@userRFCardUse, userRFID=@userRFID, userAuthStartDate=@userAuthStartDate, userAuthEndDate=@userAuthEndDate, userDailyLimit=@userDailyLimit, userSecurityLevel=@userSecurityLevel, userTimeZoneIndex=@userTimeZoneIndex, userValidation=@userValidation, userManagementType=@userManagementType, DPhoto = @DPhoto, DNotice = @DNotice, DLog = @DLog, userAuthWithFP=@userAuthWithFP, userAuthWithCard=@userAuthWithCard, userAuthWithIDAndFP=@userAuthWithIDAndFP, userAuthWithIDAndPW=@userAuthWithIDAndPW, userAuthwithIDFPAndPW=@userAuthwithIDFPAndPW, userAuthWithCardFPAndPW=@userAuthWithCardFPAndPW, userAuthWithCardAndFP=@userAuthWithCardAndFP, userAuthWithCardAndPW=@userAuthWithCardAndPW";
                strSQL += " WHERE userID = @userID";

                paramList.Add(new DBParam("@userFPAuthID", userFPAuthID));
                paramList.Add(new DBParam("@userFPPassword", userFPPassword));
                paramList.Add(new DBParam("@userRFCardUse", userRFCardUse));
                paramList.Add(new DBParam("@userRFID", userRFID));
                paramList.Add(new DBParam("@userAuthStartDate", userAuthStartDate));
                paramList.Add(new DBParam("@userAuthEndDate", userAuthEndDate));
                paramList.Add(new DBParam("@userDailyLimit", userDailyLimit));
                paramList.Add(new DBParam("@userSecurityLevel", userSecurityLevel));
                paramList.Add(new DBParam("@userTimeZoneIndex", userTimeZoneIndex));
                paramList.Add(new DBParam("@userValidation", userValidation));
                paramList.Add(new DBParam("@userManagementType", userManagementType));
                paramList.Add(new DBParam("@DPhoto", DPhoto));
                paramList.Add(new DBParam("@DNotice", DNotice));
                paramList.Add(new DBParam("@DLog", DLog));
                paramList.Add(new DBParam("@userAuthWithFP", userAuthWithFP));
                paramList.Add(new DBParam("@userAuthWithCard", userAuthWithCard));
                paramList.Add(new DBParam("@userAuthWithIDAndFP", userAuthWithIDAndFP));
                paramList.Add(new DBParam("@userAuthWithIDAndPW", userAuthWithIDAndPW));
                paramList.Add(new DBParam("@userAuthwithIDFPAndPW", userAuthwithIDFPAndPW));
                paramList.Add(new DBParam("@userAuthWithCardFPAndPW", userAuthWithCardFPAndPW));
                paramList.Add(new DBParam("@userAuthWithCardAndFP", userAuthWithCardAndFP));
                paramList.Add(new DBParam("@userAuthWithCardAndPW", userAuthWithCardAndPW));
                // userID is added last and is used only by the WHERE clause appended just above.
                paramList.Add(new DBParam("@userID", userID));

                this.ExecuteNonQuery(CommandType.Text, strSQL, paramList);
                nResult = 1;
            }

            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Renames a user ID in userInfo and in the tables that hang on it (the ones deleteUserInfo
        /// clears, and OvertimeSchedule), so the user keeps its card, fingerprint and work rows.
        /// Returns userInfo's result.
        /// </summary>
        internal int updateUserID(string userID, string newUserID)
        {
            string strSQL = string.Empty;
            // Starts at -1 so that an exception thrown by the first UPDATE is reported as -1. A
            // userID that simply does not exist is reported by whatever the first ExecuteNonQuery
            // returns instead.
            int iRtnValue = -1;

            try
            {
                // The same two parameters are passed to the userInfo statement and to each
                // dependent-table statement in the loop.
                DBParam param09 = new DBParam("@newUserID", newUserID);
                DBParam param10 = new DBParam("@userID", userID);
                // Update EMP ID
                strSQL = "UPDATE userInfo SET userID = @newUserID WHERE userID = @userID";

                // The method's result is this userInfo update alone. The counts from the dependent
                // tables are discarded.
                iRtnValue = this.ExecuteNonQuery(CommandType.Text, strSQL, param09, param10);

                // The dependent tables are renamed only when the userInfo update returned a
                // positive value. If no userInfo row had the old ID, the dependent rows keep it.
                if (iRtnValue > 0)
                {
                    // The tables are updated in the listed order, each in its own statement. If,
                    // say, userFRData throws, userFPInfo, userFPData and userWorkInfo are already
                    // renamed, the rest keep the old ID, and the method still returns the userInfo
                    // count already stored. Table names come only from this fixed array.
                    foreach (string table in new[] { "userFPInfo", "userFPData", "userWorkInfo", "userFRData", "userAdjustmentList", "shiftAssignedSchedule", "OvertimeSchedule" })
                        this.ExecuteNonQuery(CommandType.Text, "UPDATE " + table + " SET userID = @newUserID WHERE userID = @userID", param09, param10);
                }
            }

            catch (Exception ex)
            {
                // The log records the exception, but any renames that already ran stay in place.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return iRtnValue;
        }

        /// <summary>
        /// The update counterpart of insertUserWorkInfoToDB (the user form changes the work status,
        /// hiring and resignation), with the dates stored the same way.
        /// </summary>
        internal int updateUserWorkInfoToDB(userWorkInfo workInfo)
        {
            // Unlike most methods here, this returns the value from ExecuteNonQuery rather than a
            // fixed 1. It returns 0 after a logged exception.
            int nResult = 0;

            try
            {
                string strSQL = "UPDATE userWorkInfo SET userWorkStatus = @userWorkStatus, userHiredDate = @userHiredDate, userResignationStatus = @userResignationStatus, userResignationDate = @userResignationDate WHERE userID = @userID";

                // Both the hired date and the resignation date are converted with DATE_SHORT, so
                // an unset DateTime on workInfo is still written as a formatted date string rather
                // than left empty.
                nResult = this.ExecuteNonQuery(CommandType.Text, strSQL, new DBParam("@userWorkStatus", workInfo.userWorkStatus),
                    new DBParam("@userHiredDate", workInfo.userHiredDate.ToString(Utils.DATE_SHORT)), new DBParam("@userResignationStatus", workInfo.userResignationStatus),
                    new DBParam("@userResignationDate", workInfo.userResignationDate.ToString(Utils.DATE_SHORT)), new DBParam("@userID", workInfo.userID));
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

        /// <summary>
        /// Sets the photo on userInfo for the user behind a fingerprint auth ID. Returns 1 after
        /// the update, and 0 when no photo was given or an exception was logged.
        /// </summary>
        internal int updateUserInfoPhotoToDB( string userFPAuthID, byte[] userPhoto)
        {
            string strSQL = string.Empty;
            int nResult = 0;
            string userID = null;

            try
            {
                // A null photo skips the database completely, so an existing stored photo is never
                // cleared through this method.
                if (userPhoto != null)
                {
                    // Translates the device-side auth ID into the userInfo key via userFPInfo.
                    userID = getUserFPInfoUserIDByFPUserAuthID(userFPAuthID);
                    // When no mapping is found, the auth ID itself is used as the userID. For
                    // example, auth ID "1007" with no userFPInfo entry updates the userInfo row
                    // whose userID is "1007", if there is one.
                    if (userID == null) userID = userFPAuthID;
                    
                    strSQL = ("UPDATE userInfo SET userPhoto = @userPhoto WHERE userID = @userID ");

                    DBParam param01 = new DBParam("@userPhoto", userPhoto);
                    DBParam param02 = new DBParam("@userID", userID);

                    this.ExecuteNonQuery(CommandType.Text, strSQL, param01, param02);
                    // Set after the call regardless of how many rows matched, so a fallback ID
                    // that exists nowhere still yields 1.
                    nResult = 1;
                }
            }
            catch(Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return nResult;
        }

    }
}
