/*
 * Builds one overtime report for a single user over a date range, as a single SQLite query. The
 * query makes one row per day and per fingerprint ID of the user, adds the contract's overtime
 * rule, the holiday list and the first clock-in and last clock-out events, and derives early, late
 * and total overtime seconds. Outer layers turn those seconds into HHMM text, with '----' when
 * there is no value. Rows whose capped overtime is '----' are dropped, and any failure is logged
 * rather than thrown, so callers always get a list back, possibly empty.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3 {
    public partial class DBManager : IDisposable {

        /// <summary>
        /// 잔업조회 생성.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        /// <param name="dtStartDate">The dt start date.</param>
        /// <param name="dtEndDate">The dt end date.</param>
        /// <param name="endHours">The end hours.</param>
        /// <returns></returns>
        internal List<ZenneLix.NTimekeeper3.Overtime.NICEOvertimeReport> getEgovOvertimeWork(string userID, DateTime dtStartDate, DateTime dtEndDate, int endHours) {
            string query = string.Empty;
            // SQLite modifier that sets how far past @end_dt clock events are read. The 24 hours
            // cover the end day itself and endHours reaches into the next day: endHours 6 gives
            // "+30 hours", which, if @end_dt is a date at midnight, reaches 06:00 on the following
            // day.
            string hours = string.Format("+{0} hours", endHours + 24);
            // Result list, returned as-is from the catch path too, so it holds only the reports
            // added before any failure.
            List<ZenneLix.NTimekeeper3.Overtime.NICEOvertimeReport> items = new List<Overtime.NICEOvertimeReport>();
            try {
                // The outermost layer only formats: WorkDate becomes YYYYMMDD, and the real
                // clock-in and clock-out become HHMM or '----' when absent.
                query += " SELECT strftime('%Y%m%d', ulc.WorkDate) WorkDate, ulc.userID, ulc.userFPAuthID, ulc.userName, ulc.userDepartmentName, ulc.userContractType, ulc.privateID, ulc.workStatus,  ";
                query += " 	(CASE WHEN ulc.RClockIn = '----' OR LENGTH(ulc.RClockIn) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockIn) END) StartHM,  ";
                query += " 	(CASE WHEN ulc.RClockOut = '----' OR LENGTH(ulc.RClockOut) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockOut) END) EndHM, ";
                // NOvertime is the raw overtime before deduction. Each duration is written as
                // zero-padded hours then minutes, e.g. 5400 s gives 5400/3600 = 1 and 5400%3600/60
                // = 30, so '0130'. SUBSTR(...,-2,2) keeps the last two characters of the
                // '00'-prefixed number.
                query += " 	(CASE WHEN ulc.overtime_sec = 0  ";
                query += " 		THEN '----'  ";
                query += " 		ELSE SUBSTR('00' || (CAST((ulc.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                query += " 	END) NOvertime, ";
                // TOvertimeHM is overtime after deduction, taken from tovertime_sec of the layer
                // below.
                query += " 	(CASE WHEN ulc.tovertime_sec = 0 ";
                query += " 		THEN '----'  ";
                query += " 		ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                query += " 	END) TOvertimeHM, ";
                // PermittedHM has no '----' case, so a zero allowance shows as '0000'.
                query += " 	SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                // OvertimeHM is the reported overtime. It is '----' if the raw, deducted or
                // permitted value is zero, and otherwise the smaller of deducted overtime and the
                // allowance: tovertime 7200 s with permitted 5400 s gives '0130'. The C# loop uses
                // the '----' value to skip the row.
                query += " 	(CASE WHEN (ulc.overtime_sec = 0 OR ulc.tovertime_sec = 0 OR ulc.permitted_sec = 0) ";
                query += " 		THEN '----' ";
                query += " 		ELSE  ";
                query += " 			(CASE WHEN ulc.tovertime_sec >= ulc.permitted_sec  ";
                query += " 				THEN SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                query += " 				ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                query += " 			END) ";
                query += " 	END) OvertimeHM, ";
                query += " 	ulc.NClockIn, ulc.NClockOut, ulc.holiday, ulc.IsWorkDay, ulc.BClockIn, ulc.BClockOut, ulc.RClockIn, ulc.RClockOut,   ";
                query += " 	ulc.deduction_sec, ulc.permitted_sec, ulc.overtime_sec, ulc.IsPartTime, ulc.IsEarlyWorkOver1Hour, ulc.earlywork_sec, ulc.latework_sec ";
                query += " FROM ";
                query += " ( ";
                query += " 	SELECT ulb.WorkDate, ulb.userID, ulb.userFPAuthID, ulb.userName, ulb.userDepartmentName, ulb.userContractType, ulb.privateID,  ";
                // Deducted overtime is clamped at zero: overtime 1800 s minus deduction 3600 s
                // gives 0, not a negative value.
                query += " 			ulb.NClockIn, ulb.NClockOut, ulb.workStatus, (CASE WHEN (ulb.overtime_sec - ulb.deduction_sec) > 0 THEN (ulb.overtime_sec - ulb.deduction_sec) ELSE 0 END) tovertime_sec, ";
                query += " 			ulb.holiday, ulb.IsWorkDay, ulb.BClockIn, ulb.BClockOut, ulb.RClockIn, ulb.RClockOut,   ";
                query += " 			ulb.deduction_sec, ulb.permitted_sec, ulb.overtime_sec, ulb.IsPartTime, ulb.IsEarlyWorkOver1Hour, ulb.earlywork_sec, ulb.latework_sec ";
                query += " 	FROM ";
                query += " 	( ";
                query += " 		SELECT ula.date WorkDate, ula.userID, ula.userFPAuthID, ula.userName, ula.userDepartmentName, ula.userContractType, ula.privateID, ";
                query += " 			ula.BClockIn, ula.BClockOut,  ";
                query += " 			ula.RClockIn, ula.RClockOut, ";
                // On a holiday or non-working day, the displayed clock-in is the real one, or
                // '----' if there was none. On a working day it is the real time only when the
                // user came in early (earlywork_sec > 0), otherwise the scheduled time. Clock-out
                // below mirrors this with latework_sec.
                query += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                query += " 				THEN (CASE WHEN LENGTH(ula.RClockIn) = 0 THEN '----' ELSE ula.RClockIn END) ";
                query += " 				ELSE (CASE WHEN ula.earlywork_sec > 0 THEN ula.RClockIn ELSE ula.BClockIn END) ";
                query += " 			END) NClockIn, ";
                query += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0  ";
                query += " 				THEN (CASE WHEN LENGTH(ula.RClockOut) = 0 THEN '----' ELSE ula.RClockOut END) ";
                query += " 				ELSE (CASE WHEN ula.latework_sec > 0 THEN ula.RClockOut ELSE ula.BClockOut END) ";
                query += " 			END) NClockOut,		 ";
                // One of two fixed labels: the first for holidays and non-working days, the second
                // for working days.
                query += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 THEN '휴일' ELSE '정상근무' END) workStatus,  ";
                // Deduction and allowance come from the inner layer in minutes and are turned into
                // seconds here.
                query += " 			(ula.deduction * 60) deduction_sec, (ula.permitted * 60) permitted_sec, ";
                // Overtime in seconds. On a holiday or non-working day the whole stay counts. On a
                // working day, early and late work are added, with negatives treated as 0.
                query += " 			IFNULL((CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                query += " 				THEN ula.fulltime_sec ";
                query += " 				ELSE 			 ";
                // With IsEarlyWorkOver1Hour set, the first hour of early work does not count:
                // early 5400 s and late 1800 s give (5400-3600)+1800 = 3600 s, while early 3000 s
                // counts nothing and leaves only the late part.
                query += " 					(CASE WHEN ula.IsEarlyWorkOver1Hour > 0 ";
                query += " 						THEN  ";
                query += " 							(CASE WHEN ula.earlywork_sec <= 3600  ";
                query += " 								THEN (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                query += " 								ELSE (ula.earlywork_sec - 3600) + (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                query += " 							END) ";
                query += " 						ELSE  ";
                query += " 							(CASE WHEN ula.earlywork_sec <= 0 THEN 0 ELSE ula.earlywork_sec END) + ";
                query += " 							(CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END) ";
                query += " 					END) ";
                query += " 			END), 0) overtime_sec ";
                query += " 			, ula.holiday, ula.IsWorkDay, ula.IsPartTime, ula.IsEarlyWorkOver1Hour, ula.earlywork_sec, ula.latework_sec ";
                query += " 		FROM ";
                query += " 		( ";
                query += " 			SELECT ul.date, ul.userID, ul.userFPAuthID, ul.userName, ul.userDepartmentName, ul.userContractType, ul.privateID,  ";
                query += " 				ul.BClockIn, ul.BClockOut, ul.RClockIn, ul.RClockOut, ul.holiday, ul.IsWorkDay, ";
                // Durations come from julianday differences times 86400 seconds, rounded. An empty
                // time string makes julianday NULL, and IFNULL turns that into 0. earlywork_sec is
                // scheduled minus real clock-in, so arriving early is positive. latework_sec is
                // real minus scheduled clock-out.
                query += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) fulltime_sec, ";
                query += " 				IFNULL(CAST(ROUND((julianday(BClockIn) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) earlywork_sec, ";
                query += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(BClockOut)) * 24 * 60 * 60) AS INTEGER), 0) latework_sec, ";
                // Weekday deduction and allowance apply only to a working non-holiday day, and the
                // weekend values apply otherwise.
                query += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysDeduction ELSE ul.WeekendDeduction END) deduction,  ";
                query += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysPermitted ELSE ul.WeekendPermitted END) permitted, 	 ";
                query += " 				ul.IsPartTime, ul.IsEarlyWorkOver1Hour ";
                query += " 			FROM ";
                query += " 			( ";
                query += " 				SELECT ufd.date, ufd.userID, ufd.userFPAuthID, ufd.userName, ufd.userDepartmentName, ufd.userContractType, ufd.privateID,  ";
                // The scheduled clock-in and clock-out are built from the rule's HHMM text on that
                // row's date: '0900' becomes the date plus ' 09:00:00'. If no rule matched, the
                // result is an empty string.
                query += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)), '') AS BClockIn, ";
                query += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)), '') AS BClockOut,  ";
                query += " 					IFNULL(ll.RClockIn, '') RClockIn, IFNULL(ll.RClockOut, '') RClockOut,  ";
                // Any holiday entry with a non-empty code marks the day as a holiday.
                query += " 					(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, ";
                // The working-day flag is the rule's column for that weekday. A holiday forces 0,
                // and a missing rule also ends up as 0 through IFNULL.
                query += " 					IFNULL((CASE  ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 0 THEN ur.Sunday  ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 1 THEN ur.Monday  ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 2 THEN ur.Tuesday ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 3 THEN ur.Wednesday ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 4 THEN ur.Thursday ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 5 THEN ur.Friday ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 6 THEN ur.Saturday ";
                query += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) > 0 THEN 0 ";
                query += " 					END), 0) IsWorkDay,  ";
                // HHMM rule text is turned into minutes: '0130' gives 1*60 + 30 = 90.
                query += " 					CAST(SUBSTR(ur.WeekdaysDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysDeduction, 3, 2) AS INTEGER) WeekdaysDeduction,  ";
                query += " 					CAST(SUBSTR(ur.WeekendDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendDeduction, 3, 2) AS INTEGER) WeekendDeduction,  ";
                query += " 					CAST(SUBSTR(ur.WeekdaysPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysPermitted, 3, 2) AS INTEGER) WeekdaysPermitted,  ";
                query += " 					CAST(SUBSTR(ur.WeekendPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendPermitted, 3, 2) AS INTEGER) WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour   ";
                query += " 				FROM ";
                query += " 				( ";
                // %w numbers days from 0 = Sunday to 6 = Saturday, which matches the weekday cases
                // above.
                query += " 					SELECT d.date, CAST(STRFTIME('%w', d.date) AS INTEGER) weekday, ufi.userID, ufi.userFPAuthID, ufi.userName, ufi.userDepartmentName, ufi.userContractType, IFNULL(ufi.privateID, '') privateID ";
                query += " 					FROM ";
                query += " 					( ";
                // The recursive counter makes one date per day from @start_dt to @end_dt
                // inclusive.
                query += " 						WITH RECURSIVE ";
                query += " 						  cnt(x) AS ( ";
                query += " 							 SELECT 0 ";
                query += " 							 UNION ALL ";
                query += " 							 SELECT x+1 FROM cnt ";
                // The row limit is the day difference plus one, so a three-day span yields x = 0,
                // 1, 2.
                query += " 							  LIMIT (SELECT ((julianday(@end_dt) - julianday(@start_dt))) + 1) ";
                query += " 						  ) ";
                query += " 						SELECT date(julianday(@start_dt), '+' || x || ' days') as date FROM cnt ";
                query += " 					) d  ";
                query += " 					CROSS JOIN  ";
                query += " 					( ";
                // The inner join keeps only users that have a fingerprint record. A user with
                // several records gets several rows per day.
                query += " 						SELECT u.userID, fi.userFPAuthID, u.userName, u.userDepartmentName, u.userContractType, u.privateID ";
                query += " 						FROM userInfo u INNER JOIN userFPInfo fi ON u.userID = fi.userID ";
                query += " 					) ufi  ";
                query += " 				) ufd ";
                query += " 				LEFT OUTER JOIN ";
                query += " 				(  ";
                query += " 					SELECT  ";
                query += " 						uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,   ";
                query += " 						r.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday,  ";
                query += " 						r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,   ";
                query += " 						r.IsPartTime, r.IsEarlyWorkOver1Hour   ";
                // The overtime rule is found through the contract, and is matched on the user's
                // contract type in the ON clause below.
                query += " 					FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode  ";
                query += " 				) ur ON ur.ContractType = ufd.userContractType ";
                // Days without a holiday entry leave h NULL, which the holiday checks above treat
                // as a working day.
                query += " 				LEFT OUTER JOIN holidayScheduleList h ON h.holidayDate = ufd.date ";
                query += " 				LEFT OUTER JOIN  ";
                query += " 				( ";
                // Per day and auth ID, the real clock-in is the earliest TA 1 event and the real
                // clock-out is the latest TA 2 event.
                query += " 					SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                query += " 					FROM ";
                query += " 					( ";
                query += " 						SELECT  ";
                // Clock-in events count on their own date. A clock-out before 06:00 counts on the
                // previous date, so leaving at 02:00 closes the prior day's work. This cut-off is
                // fixed at 6 and does not follow endHours.
                query += " 							(CASE WHEN e.TA = '1' THEN STRFTIME('%Y-%m-%d', e.eventTime)  ";
                query += " 							ELSE  ";
                query += " 								(CASE WHEN CAST(STRFTIME('%H', e.eventTime) AS INTEGER) < 6 THEN STRFTIME('%Y-%m-%d', DATETIME(STRFTIME('%Y-%m-%d', e.eventTime), '-1 days'))  ";
                query += " 									ELSE STRFTIME('%Y-%m-%d', e.eventTime)  ";
                query += " 								END)  ";
                query += " 							END) date, e.userAuthID, e.eventTime, e.TA ";
                query += " 						FROM FPEvent e ";
                // Only clock-in and clock-out events are read, from @start_dt up to @end_dt plus
                // @add_hours, and some event modes and statuses are left out.
                query += " 						WHERE (e.TA = '1' or e.TA = '2') AND e.eventTime >= @start_dt AND e.eventTime < DATETIME(@end_dt, @add_hours) AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                query += " 					) l  ";
                query += " 					GROUP BY l.date, LENGTH(l.userAuthID), l.userAuthID   ";
                query += " 				) ll ON ll.date = ufd.date AND ll.userAuthID = ufd.userFPAuthID ";
                // The user filter is applied here, after the date-by-user cross join.
                query += "				WHERE ufd.userID = @user_id ";
                // Sorting on length and then value orders numeric-looking IDs by size, so '9'
                // comes before '10'.
                query += " 				ORDER BY ufd.date, LENGTH(ufd.userID), ufd.userID, LENGTH(ufd.userFPAuthID), ufd.userFPAuthID ";
                query += " 			) ul ";
                query += " 		) ula ";
                query += " 	) ulb ";
                query += " ) ulc ";

                // The full query text is written to the console on every call.
                Console.WriteLine("EGov Overwork Report query [");
                Console.WriteLine(query);
                Console.WriteLine("]");

                // Both dates are passed as text in Utils.DATE_SHORT format, and SQLite compares
                // them with the event times as text and through julianday.
                DBParam pStartDate = new DBParam("@start_dt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam pEndDate = new DBParam("@end_dt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam pAddHours = new DBParam("@add_hours", hours);
                DBParam pUserID = new DBParam("@user_id", userID);
                DBParam[] pQueryArgs = new DBParam[] { pStartDate, pEndDate, pAddHours, pUserID };
                // Only the first table of the result set is read.
                using (DataTable dt = this.ExecuteQuery(CommandType.Text, query, pQueryArgs)
                    .Tables[0]) {

                    if (dt.Rows.Count > 0) {
                        if (dt.Rows.Count > 0) { 
                            Console.WriteLine("getEgovOvertimeWork has [{0}] rows", dt.Rows.Count);

                            foreach (DataRow row in dt.Rows) {
                                // Columns that hold DBNull become empty strings through ToString.
                                // NClockIn and NClockOut fill both their own fields and the HHMM
                                // fields unchanged.
                                if (!row["OvertimeHM"].ToString().Equals("----")) { 
                                    items.Add(new Overtime.NICEOvertimeReport() {
                                        privateID = row["privateID"].ToString(),
                                        userName = row["userName"].ToString(),
                                        NClockIn = row["NClockIn"].ToString(),
                                        ClockInHM = row["NClockIn"].ToString(),
                                        NClockOut = row["NClockOut"].ToString(),
                                        ClockOutHM = row["NClockOut"].ToString(),
                                        NOvertime = row["NOvertime"].ToString(),
                                        WorkDate = row["workDate"].ToString(),
                                        StartHM = row["StartHM"].ToString(),
                                        EndHM = row["EndHM"].ToString(),
                                        PermittedHM = row["PermittedHM"].ToString(),
                                        TOvertimeHM = row["TOvertimeHM"].ToString(),
                                        OvertimeHM = row["OvertimeHM"].ToString(),
                                        WorkStatus = row["workStatus"].ToString(),
                                        DepartmentName = row["userDepartmentName"].ToString()
                                    });
                                }
                            }
                        }
                    }
            }
            } catch (Exception e) {
                // Errors are logged and swallowed, so the method still returns whatever rows were
                // built before the failure.
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
            return items;
        }
    }
}
