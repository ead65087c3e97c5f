/*
 * Builds a per-person, per-day overtime report for a date range from one nested SQLite query, then
 * keeps only the days that have countable overtime. The query works outward in layers. It crosses
 * every calendar day with every user who has fingerprint info. It attaches the contract's schedule
 * rule, holidays, and the first clock-in and last clock-out events. It derives seconds worked
 * outside the schedule, subtracts the deduction, caps the result by the permitted amount, and
 * formats times as HHMM strings. The C# side binds the range, runs the query through ExecuteQuery,
 * and copies the qualifying rows into NICEOvertimeReport objects.
 */
using System;
using System.Data;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Returns one report per day and fingerprint identity whose capped overtime is non-zero.
        /// endHours widens the event search past dtEndDate so clock-outs after midnight are still
        /// found. Failures are logged rather than thrown, so callers get an empty or partial list
        /// instead of an exception.
        /// </summary>
        internal System.Collections.Generic.List<Overtime.NICEOvertimeReport> getEgovOvertimeWork(DateTime dtStartDate, DateTime dtEndDate, int endHours)
        {
            string sSQL = string.Empty;
            // Becomes the SQLite datetime modifier bound to @add_hours. For example, endHours = 6
            // gives "+30 hours", so events are read up to 30 hours after the @end_dt value.
            string sendHours = String.Format("+{0} hours", endHours + 24);
            // Filled only inside the try block and returned in all cases, so it is never null.
            System.Collections.Generic.List<Overtime.NICEOvertimeReport> OvertimeReports = new System.Collections.Generic.List<Overtime.NICEOvertimeReport>();

            try
            {
                // The outermost layer only formats the seconds computed by the inner layers.
                // WorkDate becomes YYYYMMDD, and a missing raw clock time becomes '----'.
                sSQL += " SELECT strftime('%Y%m%d', ulc.WorkDate) WorkDate, ulc.userID, ulc.userFPAuthID, ulc.userName, ulc.userDepartmentName, ulc.userContractType, ulc.privateID, ulc.workStatus,  ";
                sSQL += " 	(CASE WHEN ulc.RClockIn = '----' OR LENGTH(ulc.RClockIn) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockIn) END) StartHM,  ";
                sSQL += " 	(CASE WHEN ulc.RClockOut = '----' OR LENGTH(ulc.RClockOut) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockOut) END) EndHM, ";
                // NOvertime is the raw overtime before deduction, or '----' when it is zero.
                sSQL += " 	(CASE WHEN ulc.overtime_sec = 0  ";
                sSQL += " 		THEN '----'  ";
                // HHMM formatting: '00' is prefixed to the hour and minute counts and SUBSTR(...,
                // -2, 2) keeps the last two characters. For example, 5400 s gives 1 h and 30 min,
                // so "001" and "0030" become "01" and "30", producing "0130".
                sSQL += " 		ELSE SUBSTR('00' || (CAST((ulc.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                sSQL += " 	END) NOvertime, ";
                sSQL += " 	(CASE WHEN ulc.tovertime_sec = 0 ";
                sSQL += " 		THEN '----'  ";
                sSQL += " 		ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                sSQL += " 	END) TOvertimeHM, ";
                // PermittedHM has no '----' case, so a zero permitted amount is shown as "0000".
                sSQL += " 	SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                // OvertimeHM is the figure the C# loop filters on. It is '----' when raw, net or
                // permitted seconds are zero; otherwise it is the smaller of net overtime and the
                // permitted amount.
                sSQL += " 	(CASE WHEN (ulc.overtime_sec = 0 OR ulc.tovertime_sec = 0 OR ulc.permitted_sec = 0) ";
                sSQL += " 		THEN '----' ";
                sSQL += " 		ELSE  ";
                // Caps net overtime at the permitted amount. For example, tovertime 7200 and
                // permitted 5400 gives "0130", while tovertime 3600 gives "0100".
                sSQL += " 			(CASE WHEN ulc.tovertime_sec >= ulc.permitted_sec  ";
                sSQL += " 				THEN SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                sSQL += " 				ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                sSQL += " 			END) ";
                sSQL += " 	END) OvertimeHM, ";
                sSQL += " 	ulc.NClockIn, ulc.NClockOut, ulc.holiday, ulc.IsWorkDay, ulc.BClockIn, ulc.BClockOut, ulc.RClockIn, ulc.RClockOut,   ";
                sSQL += " 	ulc.deduction_sec, ulc.permitted_sec, ulc.overtime_sec, ulc.IsPartTime, ulc.IsEarlyWorkOver1Hour, ulc.earlywork_sec, ulc.latework_sec ";
                sSQL += " FROM ";
                sSQL += " ( ";
                sSQL += " 	SELECT ulb.WorkDate, ulb.userID, ulb.userFPAuthID, ulb.userName, ulb.userDepartmentName, ulb.userContractType, ulb.privateID,  ";
                // Net overtime (tovertime_sec) is raw overtime minus the deduction, floored at
                // zero. For example, 1800 − 3600 gives 0, not a negative value.
                sSQL += " 			ulb.NClockIn, ulb.NClockOut, ulb.workStatus, (CASE WHEN (ulb.overtime_sec - ulb.deduction_sec) > 0 THEN (ulb.overtime_sec - ulb.deduction_sec) ELSE 0 END) tovertime_sec, ";
                sSQL += " 			ulb.holiday, ulb.IsWorkDay, ulb.BClockIn, ulb.BClockOut, ulb.RClockIn, ulb.RClockOut,   ";
                sSQL += " 			ulb.deduction_sec, ulb.permitted_sec, ulb.overtime_sec, ulb.IsPartTime, ulb.IsEarlyWorkOver1Hour, ulb.earlywork_sec, ulb.latework_sec ";
                sSQL += " 	FROM ";
                sSQL += " 	( ";
                sSQL += " 		SELECT ula.date WorkDate, ula.userID, ula.userFPAuthID, ula.userName, ula.userDepartmentName, ula.userContractType, ula.privateID, ";
                sSQL += " 			ula.BClockIn, ula.BClockOut,  ";
                sSQL += " 			ula.RClockIn, ula.RClockOut, ";
                // On a holiday or non-working day the actual clock-in is reported. On a working
                // day it is the actual time only if the person came in early; otherwise it is the
                // scheduled start.
                sSQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                sSQL += " 				THEN (CASE WHEN LENGTH(ula.RClockIn) = 0 THEN '----' ELSE ula.RClockIn END) ";
                sSQL += " 				ELSE (CASE WHEN ula.earlywork_sec > 0 THEN ula.RClockIn ELSE ula.BClockIn END) ";
                sSQL += " 			END) NClockIn, ";
                sSQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0  ";
                sSQL += " 				THEN (CASE WHEN LENGTH(ula.RClockOut) = 0 THEN '----' ELSE ula.RClockOut END) ";
                sSQL += " 				ELSE (CASE WHEN ula.latework_sec > 0 THEN ula.RClockOut ELSE ula.BClockOut END) ";
                sSQL += " 			END) NClockOut,		 ";
                // The status label has only two values: one for holiday or non-working days, one
                // for normal working days.
                sSQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 THEN '휴일' ELSE '정상근무' END) workStatus,  ";
                // deduction and permitted arrive in minutes from the inner layer, so multiplying
                // by 60 puts them in seconds like the other *_sec columns.
                sSQL += " 			(ula.deduction * 60) deduction_sec, (ula.permitted * 60) permitted_sec, ";
                // Raw overtime: on holidays or non-working days, the whole span between actual
                // clock-in and clock-out counts. On working days, only time before the scheduled
                // start and after the scheduled end counts. NULL becomes 0.
                sSQL += " 			IFNULL((CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                sSQL += " 				THEN ula.fulltime_sec ";
                sSQL += " 				ELSE 			 ";
                // When the rule's IsEarlyWorkOver1Hour flag is set, the first hour of early
                // arrival is not counted. For example, 5400 s early and 1800 s late gives (5400 −
                // 3600) + 1800 = 3600; without the flag it is 7200.
                sSQL += " 					(CASE WHEN ula.IsEarlyWorkOver1Hour > 0 ";
                sSQL += " 						THEN  ";
                sSQL += " 							(CASE WHEN ula.earlywork_sec <= 3600  ";
                sSQL += " 								THEN (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                sSQL += " 								ELSE (ula.earlywork_sec - 3600) + (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                sSQL += " 							END) ";
                sSQL += " 						ELSE  ";
                // Negative values mean late arrival or early departure, so each part is clamped to
                // zero rather than reducing the other.
                sSQL += " 							(CASE WHEN ula.earlywork_sec <= 0 THEN 0 ELSE ula.earlywork_sec END) + ";
                sSQL += " 							(CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END) ";
                sSQL += " 					END) ";
                sSQL += " 			END), 0) overtime_sec ";
                sSQL += " 			, ula.holiday, ula.IsWorkDay, ula.IsPartTime, ula.IsEarlyWorkOver1Hour, ula.earlywork_sec, ula.latework_sec ";
                sSQL += " 		FROM ";
                sSQL += " 		( ";
                sSQL += " 			SELECT ul.date, ul.userID, ul.userFPAuthID, ul.userName, ul.userDepartmentName, ul.userContractType, ul.privateID,  ";
                sSQL += " 				ul.BClockIn, ul.BClockOut, ul.RClockIn, ul.RClockOut, ul.holiday, ul.IsWorkDay, ";
                // Differences of julianday values are in days, so multiplying by 86400 gives
                // seconds. An empty clock string gives NULL from julianday, which IFNULL turns
                // into 0.
                sSQL += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) fulltime_sec, ";
                // Positive earlywork_sec means the person clocked in before the scheduled start.
                // Positive latework_sec means they clocked out after the scheduled end.
                sSQL += " 				IFNULL(CAST(ROUND((julianday(BClockIn) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) earlywork_sec, ";
                sSQL += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(BClockOut)) * 24 * 60 * 60) AS INTEGER), 0) latework_sec, ";
                // Weekday deduction and permitted values apply only to non-holiday working days.
                // Weekend values cover holidays and days the rule marks as non-working.
                sSQL += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysDeduction ELSE ul.WeekendDeduction END) deduction,  ";
                sSQL += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysPermitted ELSE ul.WeekendPermitted END) permitted, 	 ";
                sSQL += " 				ul.IsPartTime, ul.IsEarlyWorkOver1Hour ";
                sSQL += " 			FROM ";
                sSQL += " 			( ";
                sSQL += " 				SELECT ufd.date, ufd.userID, ufd.userFPAuthID, ufd.userName, ufd.userDepartmentName, ufd.userContractType, ufd.privateID,  ";
                // The rule stores ClockIn and ClockOut as HHMM text. These are turned into full
                // 'YYYY-MM-DD HH:MM:SS' values on the row's date so they compare directly with
                // event times. With no matching rule they become ''.
                sSQL += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)), '') AS BClockIn, ";
                sSQL += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)), '') AS BClockOut,  ";
                sSQL += " 					IFNULL(ll.RClockIn, '') RClockIn, IFNULL(ll.RClockOut, '') RClockOut,  ";
                // Any holiday row with a non-empty holidayCode on that date marks the day as a
                // holiday, whatever the schedule says.
                sSQL += " 					(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, ";
                // %w numbers days 0 = Sunday to 6 = Saturday, which selects the rule's flag for
                // that weekday. Holidays and rows without a rule give IsWorkDay 0.
                sSQL += " 					IFNULL((CASE  ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 0 THEN ur.Sunday  ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 1 THEN ur.Monday  ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 2 THEN ur.Tuesday ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 3 THEN ur.Wednesday ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 4 THEN ur.Thursday ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 5 THEN ur.Friday ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 6 THEN ur.Saturday ";
                sSQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) > 0 THEN 0 ";
                sSQL += " 					END), 0) IsWorkDay,  ";
                // Converts HHMM text to minutes. For example, "0130" gives 1 × 60 + 30 = 90.
                sSQL += " 					CAST(SUBSTR(ur.WeekdaysDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysDeduction, 3, 2) AS INTEGER) WeekdaysDeduction,  ";
                sSQL += " 					CAST(SUBSTR(ur.WeekendDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendDeduction, 3, 2) AS INTEGER) WeekendDeduction,  ";
                sSQL += " 					CAST(SUBSTR(ur.WeekdaysPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysPermitted, 3, 2) AS INTEGER) WeekdaysPermitted,  ";
                sSQL += " 					CAST(SUBSTR(ur.WeekendPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendPermitted, 3, 2) AS INTEGER) WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour   ";
                sSQL += " 				FROM ";
                sSQL += " 				( ";
                // Every date is paired with every user joined to userFPInfo. A user with several
                // fingerprint rows therefore gets several rows per day, each matched to events
                // separately.
                sSQL += " 					SELECT d.date, CAST(STRFTIME('%w', d.date) AS INTEGER) weekday, ufi.userID, ufi.userFPAuthID, ufi.userName, ufi.userDepartmentName, ufi.userContractType, IFNULL(ufi.privateID, '') privateID ";
                sSQL += " 					FROM ";
                sSQL += " 					( ";
                // The recursive counter yields x = 0, 1, 2, ... and is cut off by LIMIT. A range
                // whose julianday values differ by 2 gives 3 rows: start, start + 1 and start + 2
                // days.
                sSQL += " 						WITH RECURSIVE ";
                sSQL += " 						  cnt(x) AS ( ";
                sSQL += " 							 SELECT 0 ";
                sSQL += " 							 UNION ALL ";
                sSQL += " 							 SELECT x+1 FROM cnt ";
                sSQL += " 							  LIMIT (SELECT ((julianday(@end_dt) - julianday(@start_dt))) + 1) ";
                sSQL += " 						  ) ";
                sSQL += " 						SELECT date(julianday(@start_dt), '+' || x || ' days') as date FROM cnt ";
                sSQL += " 					) d  ";
                sSQL += " 					CROSS JOIN  ";
                sSQL += " 					( ";
                sSQL += " 						SELECT u.userID, fi.userFPAuthID, u.userName, u.userDepartmentName, u.userContractType, u.privateID ";
                sSQL += " 						FROM userInfo u INNER JOIN userFPInfo fi ON u.userID = fi.userID ";
                sSQL += " 					) ufi  ";
                sSQL += " 				) ufd ";
                sSQL += " 				LEFT OUTER JOIN ";
                sSQL += " 				(  ";
                sSQL += " 					SELECT  ";
                sSQL += " 						uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,   ";
                sSQL += " 						r.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday,  ";
                sSQL += " 						r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,   ";
                sSQL += " 						r.IsPartTime, r.IsEarlyWorkOver1Hour   ";
                // The rule is found through the contract code, but matched to the user by contract
                // type. A type shared by several contracts yields one row per contract.
                sSQL += " 					FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode  ";
                sSQL += " 				) ur ON ur.ContractType = ufd.userContractType ";
                // A left join, so days without a holiday entry keep a NULL holidayCode, which the
                // holiday column above treats as not a holiday.
                sSQL += " 				LEFT OUTER JOIN holidayScheduleList h ON h.holidayDate = ufd.date ";
                sSQL += " 				LEFT OUTER JOIN  ";
                sSQL += " 				( ";
                // Per event date and fingerprint identity, RClockIn is the earliest TA 1 event and
                // RClockOut is the latest TA 2 event. A person with no events on a day gets '' for
                // both.
                sSQL += " 					SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                sSQL += " 					FROM ";
                sSQL += " 					( ";
                sSQL += " 						SELECT  ";
                // Clock-in events keep their own date. Clock-out events before 06:00 are assigned
                // to the previous day, so a shift ending after midnight stays with the day it
                // started.
                sSQL += " 							(CASE WHEN e.TA = '1' THEN STRFTIME('%Y-%m-%d', e.eventTime)  ";
                sSQL += " 							ELSE  ";
                sSQL += " 								(CASE WHEN CAST(STRFTIME('%H', e.eventTime) AS INTEGER) < 6 THEN STRFTIME('%Y-%m-%d', DATETIME(STRFTIME('%Y-%m-%d', e.eventTime), '-1 days'))  ";
                sSQL += " 									ELSE STRFTIME('%Y-%m-%d', e.eventTime)  ";
                sSQL += " 								END)  ";
                sSQL += " 							END) date, e.userAuthID, e.eventTime, e.TA ";
                sSQL += " 						FROM FPEvent e ";
                // The upper bound uses @add_hours so that next-morning clock-outs after the last
                // day are included. Only events with eventStatus '0' and an eventMode other than
                // '20' are counted.
                sSQL += " 						WHERE (e.TA = '1' or e.TA = '2') AND e.eventTime >= @start_dt AND e.eventTime < DATETIME(@end_dt, @add_hours) AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                sSQL += " 					) l  ";
                sSQL += " 					GROUP BY l.date, LENGTH(l.userAuthID), l.userAuthID   ";
                sSQL += " 				) ll ON ll.date = ufd.date AND ll.userAuthID = ufd.userFPAuthID ";
                // Sorting by length before value orders numeric-looking IDs by magnitude, so "9"
                // comes before "10".
                sSQL += " 				ORDER BY ufd.date, LENGTH(ufd.userID), ufd.userID, LENGTH(ufd.userFPAuthID), ufd.userFPAuthID ";
                sSQL += " 			) ul ";
                sSQL += " 		) ula ";
                sSQL += " 	) ulb ";
                sSQL += " ) ulc ";

                // The full query text is written to the console on every call.
                Console.WriteLine("EGov Overwork Report query [");
                Console.WriteLine(sSQL);
                Console.WriteLine("]");

                // Both range ends are formatted with Utils.DATE_SHORT and bound as parameters. The
                // query uses them as text in julianday, date and comparisons against eventTime.
                DBParam param_start_dt = new DBParam("@start_dt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam param_end_dt = new DBParam("@end_dt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam param_end_hours = new DBParam("@add_hours", sendHours);
                

                // Only the first table of the returned result is read, and it is disposed when the
                // loop ends.
                using (DataTable dt = this.ExecuteQuery(System.Data.CommandType.Text, sSQL, param_start_dt, param_end_dt, param_end_hours).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            Console.WriteLine("getEgovOvertimeWork has [{0}] rows", dt.Rows.Count);
                            foreach (DataRow row in dt.Rows)
                            {
                                // Rows whose capped overtime is '----' (no countable overtime) are
                                // dropped here, so only days with reportable overtime reach the
                                // list.
                                if (!row["OvertimeHM"].ToString().Equals("----"))
                                {
                                    Overtime.NICEOvertimeReport ovrtWork = new Overtime.NICEOvertimeReport();
                                    ovrtWork.WorkDate = row["workDate"].ToString();
                                    ovrtWork.privateID = row["privateID"].ToString();
                                    ovrtWork.userName = row["userName"].ToString();

                                    // NClockIn and NClockOut hold full date-time text or '----',
                                    // not HHMM. The same value is stored in both the N* property
                                    // and the *HM property.
                                    string clockInHM = row["NClockIn"].ToString();
                                    ovrtWork.NClockIn = clockInHM;
                                    ovrtWork.ClockInHM = clockInHM;

                                    string clockOutHM = row["NClockOut"].ToString();
                                    ovrtWork.NClockOut = clockOutHM;
                                    ovrtWork.ClockOutHM = clockOutHM;

                                    ovrtWork.NOvertime = row["NOvertime"].ToString();

                                    ovrtWork.StartHM = row["StartHM"].ToString();
                                    ovrtWork.EndHM = row["EndHM"].ToString();
                                    ovrtWork.PermittedHM = row["PermittedHM"].ToString();
                                    ovrtWork.TOvertimeHM = row["TOvertimeHM"].ToString();
                                    ovrtWork.OvertimeHM = row["OvertimeHM"].ToString();
                                    ovrtWork.WorkStatus = row["workStatus"].ToString();
                                    ovrtWork.DepartmentName = row["userDepartmentName"].ToString();

                                    OvertimeReports.Add(ovrtWork);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during query or mapping is logged with stack trace, message and
                // source. Execution continues to the return, so rows added before the failure are
                // kept.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            // Empty when the range has no qualifying days or the query failed before any row was
            // added.
            return OvertimeReports;
        }
    }
}
