/*
 * Insert methods of DBManager, plus one range delete, that store time-and-attendance data such as
 * device events, device and user records, schedules and overtime rules. Each method writes a
 * parameterized SQL statement as text, wraps its values in DBParam name/value pairs and passes
 * both to ExecuteNonQuery with CommandType.Text. No exception leaves these methods: each catch
 * logs the stack trace, message and source through logger and turns the failure into a return
 * code. Only the list overload of insertInOutEvent brackets its work with BeginTransaction,
 * CommitTransaction and RollbackTransaction. The return codes differ: some methods pass on
 * ExecuteNonQuery's value, most return 1 or 0, and the list overloads return 1, 0 or -1.
 */
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenneLix.NTimekeeper3
{
	public partial class DBManager : IDisposable {
		/// <summary>
		/// Writes one device event into FPEvent or FPMealEvent, with FPUseType choosing the table.
		/// It returns ExecuteNonQuery's value, or 0 when an exception is caught.
		/// </summary>
		internal int insertEventInfoBySystemID(string eventTime, string TA, string userAuthID, string FPUseType, string eventUpdateInfo, string FPSystemID) {
			string strQuery = string.Empty;
			string eventMode = "43";
			// The label starts with the auth ID in brackets, followed by a fixed suffix; the
			// switch below may then add a word for the TA code.
			string eventType = "인증ID[" + userAuthID + " ](사용자)";
			string eventStatus = "0";
			int recntCnt = 0;

			// Only TA values "0", "1", "2", "4" and "8" add a suffix. For example, TA "2" with
			// userAuthID "105" gives the prefix for "105" followed by the case-"2" word. Any other
			// TA, including null, leaves the label without a suffix and is still inserted.
			switch (TA)
			{
				case "0":
					eventType += "출입";
					break;
				case "1":
					eventType += "출근";
					break;
				case "2":
					eventType += "퇴근";
					break;
				case "4":
					eventType += "외출";
					break;
				case "8":
					eventType += "귀사";
					break;
			}
			try {
				// Only "001" and "002" set the INSERT INTO prefix. The column list and VALUES
				// clause below are appended in every case.
				if (FPUseType == "001")
					strQuery = "INSERT INTO FPEvent";
				else if (FPUseType == "002")
					strQuery = "INSERT INTO FPMealEvent";

				strQuery += " (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID) ";
				strQuery += " VALUES (@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID)";

				DBParam param0 = new DBParam("@eventTime", eventTime);
				DBParam param1 = new DBParam("@type", eventType);
				DBParam param2 = new DBParam("@mode", eventMode);
				DBParam param3 = new DBParam("@status", eventStatus);
				DBParam param4 = new DBParam("@ta", TA);
				DBParam param5 = new DBParam("@authID", userAuthID);
				DBParam param6 = new DBParam("@info", eventUpdateInfo);
				// FPIP and FPLocation are not inputs of this method, so both columns get a single
				// space.
				DBParam param7 = new DBParam("@ip", " ");
				DBParam param8 = new DBParam("@loc", " ");
				DBParam param9 = new DBParam("@systemID", FPSystemID);

				// recntCnt keeps its initial 0 if anything before or during this call throws.
				recntCnt = ExecuteNonQuery(System.Data.CommandType.Text, strQuery, new DBParam[] { param0, param1, param2, param3, param4, param5, param6, param7, param8, param9 });
			}
			catch (Exception exc) {
				// The same logging pattern recurs in every method of this file. The exception is
				// swallowed, so callers learn of a failure only through the return value.
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return recntCnt;
		}

		/// <summary>
		/// Registers a device described by an FPInfo in the FPInfo table. It returns
		/// ExecuteNonQuery's value, or 0 on an exception; a null FPSystemInfo throws inside the try
		/// and also ends as 0.
		/// </summary>
		internal int insertFPList(FPInfo FPSystemInfo) {
			string strQuery = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;
			try {
				strQuery = "INSERT INTO FPInfo (CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType,  PhotoSupported, EnhancedSecurity, Passcord, FPActivation, DeviceType) VALUES (@CompanyName, @FPSystemID, @FPSystemIP, @FPSystemPort, @FPLocation, @FPUseType, @PhotoSupported, @EnhancedSecurity, @Passcord, @FPActivation, @DeviceType)";
				paramList.Add(new DBParam("@CompanyName", FPSystemInfo.CompanyName));
				// The DeviceID, DeviceIP and DevicePort properties feed the FPSystemID, FPSystemIP
				// and FPSystemPort columns.
				paramList.Add(new DBParam("@FPSystemID", FPSystemInfo.DeviceID));
				paramList.Add(new DBParam("@FPSystemIP", FPSystemInfo.DeviceIP));
				paramList.Add(new DBParam("@FPSystemPort", FPSystemInfo.DevicePort));
				paramList.Add(new DBParam("@FPLocation", FPSystemInfo.Location));
				paramList.Add(new DBParam("@FPUseType", FPSystemInfo.UseType));
				paramList.Add(new DBParam("@PhotoSupported", FPSystemInfo.photoSupported));
				paramList.Add(new DBParam("@EnhancedSecurity", FPSystemInfo.enhancedSecurity));
                // A null passcode is bound as an empty string, so the Passcord column always
                // receives a string value.
                paramList.Add(new DBParam("@Passcord", FPSystemInfo.passcode != null ? FPSystemInfo.passcode : ""));
				paramList.Add(new DBParam("@FPActivation", FPSystemInfo.FPActivation));
				paramList.Add(new DBParam("@DeviceType", FPSystemInfo.DeviceType));

				// Unlike most methods below, this one returns the value from ExecuteNonQuery
				// instead of a fixed 1.
				result = ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Adds one holiday row and returns 1 when ExecuteNonQuery returns without throwing, or 0
		/// when it throws.
		/// </summary>
		internal int insertHolidaySchedule(string holidayCode, DateTime holidayDate, string holidayName) {
			int result = 0;
			try {
				string strQuery = "INSERT INTO HolidayScheduleList (holidayCode, holidayDate, holidayName) VALUES (@code,@date,@name)";
				DBParam param0 = new DBParam("@code", holidayCode);
				// The DateTime is bound as text formatted with Utils.DATE_SHORT, so the stored
				// form depends on that format string.
				DBParam param1 = new DBParam("@date", holidayDate.ToString(Utils.DATE_SHORT));
				DBParam param2 = new DBParam("@name", holidayName);

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, new DBParam[] { param0, param1, param2 });
				// ExecuteNonQuery's return value is ignored. Any call that does not throw yields
				// 1, even one that reports no affected rows.
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Batch insert into FPEvent. Each element must be a string array with at least ten
		/// entries: time, type, mode, status, TA, auth ID, update info, IP, location and system ID,
		/// in that order. alErrorList is never read or written here.
		/// </summary>
		internal int insertInOutEvent(ArrayList alEventList, ref ArrayList alErrorList) {
			string query = string.Empty;
			int insertCount = 0;
			// An empty list still opens and commits a transaction and returns 0. Any non-empty
			// list that completes returns 1, whatever the number of rows. A row that throws rolls
			// the whole batch back and returns -1.
			try {
				BeginTransaction();
				// The foreach casts each element to string[]. An element of any other type throws
				// InvalidCastException, which goes to the catch and rolls the batch back.
				foreach (string[] eventInfo in alEventList) {
					// Unlike the single-row overload, the event time is bound exactly as given,
					// without parsing or reformatting. A short array throws
					// IndexOutOfRangeException here.
					string eventTime = eventInfo[0];
					string eventType = eventInfo[1];
					string eventMode = eventInfo[2];
					string eventStatus = eventInfo[3];
					string TA = eventInfo[4];
					string userAuthID = eventInfo[5];
					string eventUpdateInfo = eventInfo[6];
					string FPIP = eventInfo[7];
					string FPLocation = eventInfo[8];
					string FPSystemID = eventInfo[9];

					// A new parameter list is built for every row, so no values carry over from
					// the previous row.
					List<DBParam> paramList = new List<DBParam>();

					query = "INSERT INTO FPEvent (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID) ";
					query += " VALUES(@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID)";

					paramList.Add(new DBParam("@eventTime", eventTime));
					paramList.Add(new DBParam("@type", eventType));
					paramList.Add(new DBParam("@mode", eventMode));
					paramList.Add(new DBParam("@status", eventStatus));
					paramList.Add(new DBParam("@ta", TA));
					paramList.Add(new DBParam("@authID", userAuthID));
					paramList.Add(new DBParam("@info", eventUpdateInfo));
					paramList.Add(new DBParam("@ip", FPIP));
					paramList.Add(new DBParam("@loc", FPLocation));
					paramList.Add(new DBParam("@systemID", FPSystemID));

					ExecuteNonQuery(System.Data.CommandType.Text, query, paramList);
					insertCount = 1;
				}

				CommitTransaction();
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
				// The rollback runs after logging and undoes every row this call inserted within
				// the transaction begun above.
				RollbackTransaction();
				insertCount = -1;
			}

			return insertCount;
		}

		/// <summary>
		/// Single-row insert into FPEvent. It returns 1 when ExecuteNonQuery does not throw and 0
		/// otherwise.
		/// </summary>
		internal int insertInOutEvent(string eventTime, string eventType, string eventMode, string eventStatus, string TA, string userAuthID, string eventUpdateInfo, string FPIP, string FPLocation, string FPSystemID) {
			string strQuery = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;
			try {
				strQuery = "INSERT INTO FPEvent (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID) ";
				strQuery += " VALUES(@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID)";

				// The time string is parsed and rewritten with Utils.DATE_LONG. Text that cannot
				// be parsed throws FormatException and leads to 0. A null string becomes
				// DateTime.MinValue and is stored in that format.
				paramList.Add(new DBParam("@eventTime", Convert.ToDateTime(eventTime).ToString(Utils.DATE_LONG)));
				paramList.Add(new DBParam("@type", eventType));
				paramList.Add(new DBParam("@mode", eventMode));
				paramList.Add(new DBParam("@status", eventStatus));
				paramList.Add(new DBParam("@ta", TA));
				paramList.Add(new DBParam("@authID", userAuthID));
				paramList.Add(new DBParam("@info", eventUpdateInfo));
				paramList.Add(new DBParam("@ip", FPIP));
				paramList.Add(new DBParam("@loc", FPLocation));
				paramList.Add(new DBParam("@systemID", FPSystemID));

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Adds one job position code/type pair and returns 1, or 0 if the insert throws.
		/// </summary>
		internal int insertJobPositionList(string jobPositionCode, string jobPositionType) {
			string query = string.Empty;
			int result = 0;

			try {
				query = "INSERT INTO jobPosition (jobPositionCode, jobPositionType) VALUES (@code, @type)";
				DBParam param0 = new DBParam("@code", jobPositionCode);
				DBParam param1 = new DBParam("@type", jobPositionType);

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Stores a login account. The password argument is written unchanged, so it must already
		/// be in the form the loginManagement table expects. Returns 1, or 0 on an exception.
		/// </summary>
		internal int InsertLoginUser(string companyName, string loginUserId, string hashedPassword) {
			string strQuery = string.Empty;
			int result = 0;

			try {
				strQuery = "INSERT INTO loginManagement (loginUserID, loginUserPassword, companyName) VALUES (@userID,@pwd,@companyName)";
				DBParam param0 = new DBParam("@userID", loginUserId);
				DBParam param1 = new DBParam("@pwd", hashedPassword);
				DBParam param2 = new DBParam("@companyName", companyName);

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, new DBParam[] { param0, param1, param2 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Batch insert into FPMealEvent, with element layout as in insertInOutEvent. This overload
		/// starts no transaction itself, and a failing row stops the loop without undoing rows
		/// already sent from here; it then returns -1.
		/// </summary>
		internal int insertMealEvent(ArrayList alEventList, ref ArrayList alErrorList) {
			string query = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int insertCount = 0;

			try {
				foreach (string[] eventInfo in alEventList) {
					string eventTime = eventInfo[0];
					string eventType = eventInfo[1];
					string eventMode = eventInfo[2];
					string eventStatus = eventInfo[3];
					string TA = eventInfo[4];
					string userAuthID = eventInfo[5];
					string eventUpdateInfo = eventInfo[6];
					string FPIP = eventInfo[7];
					string FPLocation = eventInfo[8];
					string FPSystemID = eventInfo[9];

					// The list is cleared for every row so that the ten names are bound once per
					// statement and do not pile up from earlier rows.
					paramList.Clear();

					query = "INSERT INTO FPMealEvent (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID) ";
					query += " VALUES(@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID)";

					// Unlike insertInOutEvent's list overload, each time is parsed and
					// reformatted. An unparsable time ends the loop through the catch.
					paramList.Add(new DBParam("@eventTime", Convert.ToDateTime(eventTime).ToString(Utils.DATE_LONG)));
					paramList.Add(new DBParam("@type", eventType));
					paramList.Add(new DBParam("@mode", eventMode));
					paramList.Add(new DBParam("@status", eventStatus));
					paramList.Add(new DBParam("@ta", TA));
					paramList.Add(new DBParam("@authID", userAuthID));
					paramList.Add(new DBParam("@info", eventUpdateInfo));
					paramList.Add(new DBParam("@ip", FPIP));
					paramList.Add(new DBParam("@loc", FPLocation));
					paramList.Add(new DBParam("@systemID", FPSystemID));

					ExecuteNonQuery(System.Data.CommandType.Text, query, paramList);
					insertCount = 1;
				}
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
				// Rows inserted before the failing one stay in the table, because nothing here
				// rolls them back.
				insertCount = -1;
			}

			return insertCount;
		}

		/// <summary>
		/// Single-row insert into FPMealEvent that mirrors the single-row insertInOutEvent: the
		/// time is reformatted with Utils.DATE_LONG. It returns 1 on success and 0 on any
		/// exception.
		/// </summary>
		internal int insertMealEvent(string eventTime, string eventType, string eventMode, string eventStatus, string TA, string userAuthID, string eventUpdateInfo, string FPIP, string FPLocation, string FPSystemID) {
			string strQuery = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;
			try {
				strQuery = "INSERT INTO FPMealEvent (eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPIP, FPLocation, FPSystemID) ";
				strQuery += " VALUES(@eventTime, @type, @mode, @status, @ta, @authID, @info, @ip, @loc, @systemID)";

				paramList.Add(new DBParam("@eventTime", Convert.ToDateTime(eventTime).ToString(Utils.DATE_LONG)));
				paramList.Add(new DBParam("@type", eventType));
				paramList.Add(new DBParam("@mode", eventMode));
				paramList.Add(new DBParam("@status", eventStatus));
				paramList.Add(new DBParam("@ta", TA));
				paramList.Add(new DBParam("@authID", userAuthID));
				paramList.Add(new DBParam("@info", eventUpdateInfo));
				paramList.Add(new DBParam("@ip", FPIP));
				paramList.Add(new DBParam("@loc", FPLocation));
				paramList.Add(new DBParam("@systemID", FPSystemID));

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Adds one meal period. All six values, including the times and money amounts, are bound
		/// as the strings the caller passes in. Returns 1, or 0 on an exception.
		/// </summary>
		internal int insertMealSchedule(string mealCount, string mealStartTime, string mealEndTime, string mealType, string mealSelfPaidMoney, string mealCompanyPaidMoney) {
			string query = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;

			try {
				query = "INSERT INTO mealSchedule (mealCount, mealStartTime, mealEndTime, mealType, mealSelfPaidMoney, mealCompanyPaidMoney) ";
				query += " VALUES (@count,@startTime,@endTime,@type,@selfPaidMoney,@companyPaidMoney)";

				paramList.Add(new DBParam("@count", mealCount));
				paramList.Add(new DBParam("@startTime", mealStartTime));
				paramList.Add(new DBParam("@endTime", mealEndTime));
				paramList.Add(new DBParam("@type", mealType));
				paramList.Add(new DBParam("@selfPaidMoney", mealSelfPaidMoney));
				paramList.Add(new DBParam("@companyPaidMoney", mealCompanyPaidMoney));

				ExecuteNonQuery(System.Data.CommandType.Text, query, paramList);
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Writes one overtime rule from a clsOvertimeRule: a contract code, clock times, seven
		/// weekday values, deduction and permitted values for weekdays and weekends, and three
		/// flags.
		/// </summary>
		internal int InsertOvertimeRule(clsOvertimeRule clsOvertimeRule) {
			string strQuery = string.Empty;
			int result = 0;
			List<DBParam> paramList = new List<DBParam>();
			try {
				strQuery = "INSERT INTO OvertimeRule (contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, ";
				strQuery += " WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour, IsDeductionByTime) ";
				strQuery += " VALUES (@code, @clockIn, @clockOut, @sun, @mon, @tue, @wed, @thu, @fri, @sat, @deduction0, @deduction1, @permitted0, @permitted1, @parttime, @earlywork, @deduction2)";

				paramList.Add(new DBParam("@code", clsOvertimeRule.contractCode));
				paramList.Add(new DBParam("@clockIn", clsOvertimeRule.ClockIn));
				paramList.Add(new DBParam("@clockOut", clsOvertimeRule.ClockOut));
				paramList.Add(new DBParam("@sun", clsOvertimeRule.Sunday));
				paramList.Add(new DBParam("@mon", clsOvertimeRule.Monday));
				paramList.Add(new DBParam("@tue", clsOvertimeRule.Tuesday));
				paramList.Add(new DBParam("@wed", clsOvertimeRule.Wednesday));
				paramList.Add(new DBParam("@thu", clsOvertimeRule.Thursday));
				paramList.Add(new DBParam("@fri", clsOvertimeRule.Friday));
				paramList.Add(new DBParam("@sat", clsOvertimeRule.Saturday));
				paramList.Add(new DBParam("@deduction0", clsOvertimeRule.WeekdaysDeduction));
				paramList.Add(new DBParam("@deduction1", clsOvertimeRule.WeekendDeduction));
				paramList.Add(new DBParam("@permitted0", clsOvertimeRule.WeekdaysPermitted));
				paramList.Add(new DBParam("@permitted1", clsOvertimeRule.WeekendPermitted));
				paramList.Add(new DBParam("@parttime", clsOvertimeRule.IsPartTime));
				paramList.Add(new DBParam("@earlywork", clsOvertimeRule.IsEarlyWorkOver1Hour));
				paramList.Add(new DBParam("@deduction2", clsOvertimeRule.IsDeductionByTime));

				// The result is ExecuteNonQuery's value, or 0 when an exception is caught.
				result = ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Removes overtime schedules that lie wholly inside the given range and returns
		/// ExecuteNonQuery's value, or 0 on an exception.
		/// </summary>
		internal int DeleteOvertimeSchedule(DateTime startDt, DateTime endDt) {
			string query = string.Empty;
			int result = 0;

			try {
				// A row is deleted only if it starts on or after startDt and ends on or before
				// endDt. With a range of the 1st to the 31st, a row from the 30th to the 2nd of
				// the next month stays.
				query = "DELETE FROM OvertimeSchedule WHERE StartDate >= @startDt AND EndDate <= @endDt ";

				DBParam param0 = new DBParam("@startDt", startDt);
				DBParam param1 = new DBParam("@endDt", endDt);

				result = ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1 });
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Replaces a user's overtime schedule for one date: it first deletes any row with the same
		/// userID and OvertimeDate, then inserts the new one. Returns 1 if both calls succeed.
		/// </summary>
		internal int InsertOvertimeSchedule(clsOvertimeSchedule schedule) {
			string query = string.Empty;
			int result = 0;
			try {
				// The match uses the date formatted with Utils.DATE_SHORT, the same text the
				// insert below stores. Calling the method twice for one user and date therefore
				// leaves a single row.
				query = "DELETE FROM OvertimeSchedule WHERE userID = @userID AND OvertimeDate = @date";
				DBParam param0 = new DBParam("@userID", schedule.userID);
				DBParam param1 = new DBParam("@date", schedule.OvertimeDate.ToString(Utils.DATE_SHORT));
				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1 });

				// The delete and the insert are separate calls, and no transaction is opened here.
				// If the insert throws, the delete has already been sent, and the method returns
				// 0.
				query = "INSERT INTO OvertimeSchedule (userID, OvertimeDate, StartDate, EndDate, PermittedOvertime) ";
				query += " VALUES (@userID, @date, @startDt, @endDt, @overtime) ";
				DBParam param00 = new DBParam("@userID", schedule.userID);
				DBParam param10 = new DBParam("@date", schedule.OvertimeDate.ToString(Utils.DATE_SHORT));
				DBParam param2 = new DBParam("@startDt", schedule.StartDate);
				DBParam param3 = new DBParam("@endDt", schedule.EndDate);
				DBParam param4 = new DBParam("@overtime", schedule.PermittedOvertime);
				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param00, param10, param2, param3, param4 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Replaces one daily deduction row keyed by privateID and date in UserDailyDeduction,
		/// deleting any existing row before inserting. Returns 1, or 0 on an exception.
		/// </summary>
		internal int InsertAfterSchoolSchedule(clsAfterSchoolSchedule schedule) {
			string query = string.Empty;
			int result = 0;
			try {
				query = "DELETE FROM UserDailyDeduction WHERE privateID = @privateID AND date = @date ";
				DBParam param0 = new DBParam("@privateID", schedule.privateID);
				// This table's date is formatted with Utils.DATE_ABBR rather than DATE_SHORT, so
				// the delete key and the stored value both use that format.
				DBParam param1 = new DBParam("@date", schedule.OvertimeDate.ToString(Utils.DATE_ABBR));
				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1 });

				query = "INSERT INTO UserDailyDeduction (privateID, date, deductions, type) ";
				query += " VALUES (@privateID, @date, @deductions, @type) ";
				DBParam param00 = new DBParam("@deductions", schedule.Deductions);
				DBParam param10 = new DBParam("@type", schedule.DeductionType);

				// The same @privateID and @date parameter objects from the delete are passed
				// again, together with the two new ones.
				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param00, param10 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}


		/// <summary>
		/// Assigns a shift to a user for a period. Returns 1, or 0 if the insert throws.
		/// </summary>
		internal int insertShiftAssignedSchedule(string userID, string shiftOrder, DateTime StartDate, DateTime EndDate, string ShiftCode) {
			string query = string.Empty;
			int result = 0;

			try {
				query = "INSERT INTO shiftAssignedSchedule (userID, shiftOrder, StartDate, EndDate, ShiftCode) VALUES (@userID, @shiftOrder, @StartDate, @EndDate, @ShiftCode)";
				DBParam param0 = new DBParam("@userID", userID);
				DBParam param1 = new DBParam("@shiftOrder", shiftOrder);
				// The start and end dates are bound as DateTime values, not as formatted strings
				// like the dates in several other methods here.
				DBParam param2 = new DBParam("@StartDate", StartDate);
				DBParam param3 = new DBParam("@EndDate", EndDate);
				DBParam param4 = new DBParam("@ShiftCode", ShiftCode);

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param2, param3, param4 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Creates a shift header. The start date is always today's date, and the schedule period
		/// is always the literal 0 written in the SQL text.
		/// </summary>
		internal int insertShiftInfo(string shiftCode, string shiftName) {
			string query = string.Empty;
			int result = 0;
			try {
				query = "INSERT INTO shiftInfo (shiftCode, shiftName, shiftStartDate, schedulePeriod) VALUES (@code, @name, @startDate, 0)";
				DBParam param0 = new DBParam("@code", shiftCode);
				DBParam param1 = new DBParam("@name", shiftName);
				// DateTime.Today gives the local date at midnight, formatted with
				// Utils.DATE_SHORT.
				DBParam param2 = new DBParam("@startDate", DateTime.Today.ToString(Utils.DATE_SHORT));

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param2 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Adds one day of a shift pattern. All values, including the times and break, are bound as
		/// the strings given. Returns 1, or 0 on an exception.
		/// </summary>
		internal int insertShiftSchedule(string shiftCode, string shiftDate, string workStartTime, string workEndTime, string breakTime, string shiftScheduleType) {
			string query = string.Empty;
			int result = 0;

			try {
				query = "INSERT INTO shiftSchedule (shiftCode, shiftDate, workStartTime, workEndTime, breakTime, shiftScheduleType) VALUES (@code,@date,@startTime,@endTime,@breakTime,@type)";

				DBParam param0 = new DBParam("@code", shiftCode);
				DBParam param1 = new DBParam("@date", shiftDate);
				DBParam param2 = new DBParam("@startTime", workStartTime);
				DBParam param3 = new DBParam("@endTime", workEndTime);
				DBParam param4 = new DBParam("@breakTime", breakTime);
				DBParam param5 = new DBParam("@type", shiftScheduleType);

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param2, param3, param4, param5 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Records an adjustment code for a user on one day, which is the given start date
		/// formatted with Utils.DATE_SHORT. Returns 1, or 0 on an exception.
		/// </summary>
		internal int insertUserAdjustment(string userID, DateTime adjustmentStartDate, string adjustmentCode) {
			string query = string.Empty;
			int result = 0;
			try {
				query = "INSERT INTO userAdjustmentList (userID, adjustmentDay, adjustmentCode) VALUES (@userID, @day, @code)";
				DBParam param0 = new DBParam("@userID", userID);
				DBParam param1 = new DBParam("@day", adjustmentStartDate.ToString(Utils.DATE_SHORT));
				DBParam param2 = new DBParam("@code", adjustmentCode);
				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param2 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Adds one contract code/type pair and returns 1, or 0 if the insert throws.
		/// </summary>
		internal int insertUserContractTypeList(string contractCode, string contractType) {
			string query = string.Empty;
			int result = 0;

			try {
				query = "INSERT INTO userContract (contractCode, contractType) VALUES (@code,@type)";
				DBParam param0 = new DBParam("@code", contractCode);
				DBParam param1 = new DBParam("@type", contractType);

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Stores up to five fingerprint templates for a user as byte-array parameters in one row.
		/// Returns 1, or 0 on an exception.
		/// </summary>
		internal int insertUserFPDataToDB(string userID, byte[] userFPData1, byte[] userFPData2, byte[] userFPData3, byte[] userFPData4, byte[] userFPData5) {
			string query = string.Empty;
			int result = 0;

			try {
				query = "INSERT INTO userFPData (userID, userFPData1, userFPData2, userFPData3, userFPData4, userFPData5) " +
					"VALUES (@userID, @userFPData1, @userFPData2, @userFPData3, @userFPData4, @userFPData5)";
				DBParam param0 = new DBParam("@userID", userID);
				DBParam param1 = new DBParam("@userFPData1", userFPData1);
				DBParam param2 = new DBParam("@userFPData2", userFPData2);
				DBParam param3 = new DBParam("@userFPData3", userFPData3);
				DBParam param4 = new DBParam("@userFPData4", userFPData4);
				DBParam param5 = new DBParam("@userFPData5", userFPData5);

				ExecuteNonQuery(System.Data.CommandType.Text, query, new DBParam[] { param0, param1, param2, param3, param4, param5 });
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

		/// <summary>
		/// Writes a user's device record: auth ID, password, card use, validity dates, limits,
		/// three display flags and eight auth-method settings, in that order, as 23 parameters.
		/// Returns 1, or 0 on an exception.
		/// </summary>
		internal int insertUserFPInfoToDB(string userID, string userFPAuthID, string userFPPassword, string userRFCardUse, string userRFID, string userAuthStartDate, string userAuthEndDate,
			string userDailyLimit, string userSecurityLevel, string userTimeZoneIndex, string userValidation, string userManagementType, bool DPhoto, bool DNotice, bool DLog, 
			string userAuthWithFP, string userAuthWithCard, string userAuthWithIDAndFP, string userAuthWithIDAndPW, string userAuthwithIDFPAndPW, string userAuthWithCardFPAndPW, string userAuthWithCardAndFP, string userAuthWithCardAndPW) {
			string strQuery = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;
			try {
				strQuery = "INSERT INTO userFPInfo (userID, userFPAuthID, userFPPassword, userRFCardUse, userRFID, userAuthStartDate, userAuthEndDate, userDailyLimit, userSecurityLevel, userTimeZoneIndex, userValidation, userManagementType, DPhoto, DNotice, DLog, userAuthWithFP, userAuthWithCard, userAuthWithIDAndFP, userAuthWithIDAndPW, userAuthwithIDFPAndPW, userAuthWithCardFPAndPW, userAuthWithCardAndFP, userAuthWithCardAndPW)";
				strQuery += "VALUES (@userID, @userFPAuthID, @userFPPassword, @userRFCardUse, @userRFID, @userAuthStartDate, @userAuthEndDate, @userDailyLimit, @userSecurityLevel, @userTimeZoneIndex, @userValidation, @userManagementType, @DPhoto, @DNotice, @DLog,@userAuthWithFP, @userAuthWithCard, @userAuthWithIDAndFP, @userAuthWithIDAndPW, @userAuthwithIDFPAndPW, @userAuthWithCardFPAndPW, @userAuthWithCardAndFP, @userAuthWithCardAndPW)";

				paramList.Add(new DBParam("@userID", userID));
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
				// These three flags are the only bool parameters in the statement; every other
				// value is a string.
				paramList.Add(new DBParam("@DPhoto", DPhoto));			// 사진
				paramList.Add(new DBParam("@DNotice", DNotice));		// 알림
				paramList.Add(new DBParam("@DLog", DLog));              // 로그
				paramList.Add(new DBParam("@userAuthWithFP", userAuthWithFP));
				paramList.Add(new DBParam("@userAuthWithCard", userAuthWithCard));
				paramList.Add(new DBParam("@userAuthWithIDAndFP", userAuthWithIDAndFP));
				paramList.Add(new DBParam("@userAuthWithIDAndPW", userAuthWithIDAndPW));
				paramList.Add(new DBParam("@userAuthwithIDFPAndPW", userAuthwithIDFPAndPW));
				paramList.Add(new DBParam("@userAuthWithCardFPAndPW", userAuthWithCardFPAndPW));
				paramList.Add(new DBParam("@userAuthWithCardAndFP", userAuthWithCardAndFP));
				paramList.Add(new DBParam("@userAuthWithCardAndPW", userAuthWithCardAndPW));

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}

			return result;
		}

		/// <summary>
		/// Adds a user's personal record and returns 1, or 0 if the insert throws.
		/// </summary>
		internal int insertUserInfoToDB(string userID, string userName, string userCompanyName, string userDepartmentName, string userPosition, string userContractType, string userAddress,
			string userPhone1, string userPhone2, string privateID) {
			string strQuery = string.Empty;
			List<DBParam> paramList = new List<DBParam>();
			int result = 0;

			try {
				strQuery = "INSERT INTO userInfo (userID, userName, userCompanyName, userDepartmentName, userPosition, userContractType, userAddress, userPhone1, userPhone2, privateID) ";
				strQuery += " VALUES (@userID, @userName, @userCompanyName, @userDepartmentName, @userPosition, @userContractType, @userAddress, @userPhone1, @userPhone2, @pid )";

				paramList.Add(new DBParam("@userID", userID));
				paramList.Add(new DBParam("@userName", userName));
				paramList.Add(new DBParam("@userCompanyName", userCompanyName));
				paramList.Add(new DBParam("@userDepartmentName", userDepartmentName));
				paramList.Add(new DBParam("@userPosition", userPosition));
				paramList.Add(new DBParam("@userContractType", userContractType));
				paramList.Add(new DBParam("@userAddress", userAddress));
				paramList.Add(new DBParam("@userPhone1", userPhone1));
				paramList.Add(new DBParam("@userPhone2", userPhone2));
				// The privateID argument is bound under the name @pid, which matches the
				// placeholder in the VALUES clause above.
				paramList.Add(new DBParam("@pid", privateID));

				ExecuteNonQuery(System.Data.CommandType.Text, strQuery, paramList);
				result = 1;
			}
			catch (Exception exc) {
				logger.Error(exc.StackTrace + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source);
			}
			return result;
		}

	}
}
