/*
 * Runs one SQLite query that works out, for each calendar day in a range, one user's overtime from
 * fingerprint clock events and the overtime rule for the user's contract type. It then turns the
 * qualifying rows into NICEOvertimeReport objects. The query is built from nested subqueries. The
 * innermost level expands the range into days, pairs each day with the user, and attaches the
 * rule, any holiday, and the day's first clock-in and last clock-out. The outer levels derive
 * seconds of work, overtime and overtime after deduction, then format them as HHMM strings.
 * Failures are logged, and whatever list has been built so far is returned.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using NLog;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Returns one report per day whose capped overtime (OvertimeHM) is not '----'. endHours
        /// stretches the event window past the end date so that late clock-outs on the last day are
        /// still counted.
        /// </summary>
        internal List<NICEOvertimeReport> getOvertimeWorkWithoutSchedule(string userID, DateTime dtStartDate, DateTime dtEndDate, int endHours)
        {
            string SQL = string.Empty;

            // The window ends 24 + endHours hours after @end_dt. For example, endHours 6 gives
            // "+30 hours", which is 06:00 on the day after the end date when @end_dt is a plain
            // date.
            string addEndHours = string.Format("+{0} hours", endHours + 24);

            // Created before the try so that the catch path still returns it, possibly empty or
            // partly filled.
            List<NICEOvertimeReport> list = new List<NICEOvertimeReport>();

            try
            {
                SQL += " SELECT strftime('%Y%m%d', ulc.WorkDate) WorkDate, ulc.userID, ulc.userFPAuthID, ulc.userName, ulc.userDepartmentName, ulc.userContractType, ulc.privateID, ulc.workStatus,  ";

                // A missing real clock-in (empty or '----') becomes '----'. Otherwise the value is
                // cut to HHMM; the C# loop later replaces '----' with the scheduled time.
                SQL += " 	(CASE WHEN ulc.RClockIn = '----' OR LENGTH(ulc.RClockIn) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockIn) END) StartHM,  ";

                SQL += " 	(CASE WHEN ulc.RClockOut = '----' OR LENGTH(ulc.RClockOut) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockOut) END) EndHM, ";

                SQL += " 	(CASE WHEN ulc.overtime_sec = 0  ";
                SQL += " 		THEN '----'  ";
                // Seconds become zero-padded HHMM by taking the last two characters of '00' plus
                // each part. For example, 5400 seconds gives 5400/3600 = 1 → '01' and 5400%3600/60
                // = 30 → '30', so '0130'.
                SQL += " 		ELSE SUBSTR('00' || (CAST((ulc.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                SQL += " 	END) NOvertime, ";

                SQL += " 	(CASE WHEN ulc.tovertime_sec = 0 ";
                SQL += " 		THEN '----'  ";
                SQL += " 		ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                SQL += " 	END) TOvertimeHM, ";

                SQL += " 	SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";

                // Capped overtime is '----' when raw overtime, overtime after deduction or the
                // permitted amount is zero. Otherwise it is the smaller of overtime after
                // deduction and permitted. For example, 7200 after deduction with 5400 permitted
                // gives '0130'.
                SQL += " 	(CASE WHEN (ulc.overtime_sec = 0 OR ulc.tovertime_sec = 0 OR ulc.permitted_sec = 0) ";

                SQL += " 		THEN '----' ";
                SQL += " 		ELSE  ";
                SQL += " 			(CASE WHEN ulc.tovertime_sec >= ulc.permitted_sec  ";
                SQL += " 				THEN SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                SQL += " 				ELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                SQL += " 			END) ";

                SQL += " 	END) OvertimeHM, ";

                SQL += " 	ulc.NClockIn, ulc.NClockOut, ulc.holiday, ulc.IsWorkDay, ulc.BClockIn, ulc.BClockOut, ulc.RClockIn, ulc.RClockOut,   ";
                SQL += " 	ulc.deduction_sec, ulc.permitted_sec, ulc.overtime_sec, ulc.IsPartTime, ulc.IsEarlyWorkOver1Hour, ulc.earlywork_sec, ulc.latework_sec ";

                SQL += " FROM ";
                SQL += " ( ";
                SQL += " 	SELECT ulb.WorkDate, ulb.userID, ulb.userFPAuthID, ulb.userName, ulb.userDepartmentName, ulb.userContractType, ulb.privateID,  ";
                // Overtime after deduction is raw overtime minus deduction, floored at 0. For
                // example, 3000 − 5400 gives 0, not a negative value.
                SQL += " 			ulb.NClockIn, ulb.NClockOut, ulb.workStatus, (CASE WHEN (ulb.overtime_sec - ulb.deduction_sec) > 0 THEN (ulb.overtime_sec - ulb.deduction_sec) ELSE 0 END) tovertime_sec, ";
                SQL += " 			ulb.holiday, ulb.IsWorkDay, ulb.BClockIn, ulb.BClockOut, ulb.RClockIn, ulb.RClockOut,   ";
                SQL += " 			ulb.deduction_sec, ulb.permitted_sec, ulb.overtime_sec, ulb.IsPartTime, ulb.IsEarlyWorkOver1Hour, ulb.earlywork_sec, ulb.latework_sec ";
                SQL += " 	FROM ";
                SQL += " 	( ";
                SQL += " 		SELECT ula.date WorkDate, ula.userID, ula.userFPAuthID, ula.userName, ula.userDepartmentName, ula.userContractType, ula.privateID, ";
                SQL += " 			ula.BClockIn, ula.BClockOut,  ";
                SQL += " 			ula.RClockIn, ula.RClockOut, ";
                // On holidays and non-working days the displayed times are the real punches, with
                // '----' when no punch exists. On working days a real time replaces the scheduled
                // one only when early or late work exists.
                SQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                SQL += " 				THEN (CASE WHEN LENGTH(ula.RClockIn) = 0 THEN '----' ELSE ula.RClockIn END) ";
                SQL += " 				ELSE (CASE WHEN ula.earlywork_sec > 0 THEN ula.RClockIn ELSE ula.BClockIn END) ";
                SQL += " 			END) NClockIn, ";
                SQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0  ";
                SQL += " 				THEN (CASE WHEN LENGTH(ula.RClockOut) = 0 THEN '----' ELSE ula.RClockOut END) ";
                SQL += " 				ELSE (CASE WHEN ula.latework_sec > 0 THEN ula.RClockOut ELSE ula.BClockOut END) ";
                SQL += " 			END) NClockOut,		 ";
                // One label marks holidays and non-working days and another marks normal working
                // days. Rows with any other status cannot occur.
                SQL += " 			(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 THEN '휴일' ELSE '정상근무' END) workStatus,  ";
                // Deduction and permitted arrive in minutes from the inner level and are turned
                // into seconds here.
                SQL += " 			(ula.deduction * 60) deduction_sec, (ula.permitted * 60) permitted_sec, ";
                // Raw overtime on a holiday or non-working day is the whole span from clock-in to
                // clock-out. On a working day it is early work plus late work, each floored at 0.
                SQL += " 			IFNULL((CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                SQL += " 				THEN ula.fulltime_sec ";
                SQL += " 				ELSE 			 ";
                // When IsEarlyWorkOver1Hour is set, the first hour of early work is not counted.
                // For example, early 5400 and late 1800 give (5400 − 3600) + 1800 = 3600, where
                // the flag unset would give 7200.
                SQL += " 					(CASE WHEN ula.IsEarlyWorkOver1Hour > 0 ";
                SQL += " 						THEN  ";
                SQL += " 							(CASE WHEN ula.earlywork_sec <= 3600  ";
                SQL += " 								THEN (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                SQL += " 								ELSE (ula.earlywork_sec - 3600) + (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                SQL += " 							END) ";
                SQL += " 						ELSE  ";
                SQL += " 							(CASE WHEN ula.earlywork_sec <= 0 THEN 0 ELSE ula.earlywork_sec END) + ";
                SQL += " 							(CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END) ";
                SQL += " 					END) ";
                SQL += " 			END), 0) overtime_sec ";
                SQL += " 			, ula.holiday, ula.IsWorkDay, ula.IsPartTime, ula.IsEarlyWorkOver1Hour, ula.earlywork_sec, ula.latework_sec ";
                SQL += " 		FROM ";
                SQL += " 		( ";
                SQL += " 			SELECT ul.date, ul.userID, ul.userFPAuthID, ul.userName, ul.userDepartmentName, ul.userContractType, ul.privateID,  ";
                SQL += " 				ul.BClockIn, ul.BClockOut, ul.RClockIn, ul.RClockOut, ul.holiday, ul.IsWorkDay, ";
                // Differences of julianday values (days) times 86400 give whole seconds. A missing
                // punch or schedule time makes julianday return NULL, and IFNULL turns that into
                // 0. Early work is positive when the real clock-in is before the scheduled one,
                // and late work is positive when the real clock-out is after the scheduled one.
                SQL += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) fulltime_sec, ";
                SQL += " 				IFNULL(CAST(ROUND((julianday(BClockIn) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) earlywork_sec, ";
                SQL += " 				IFNULL(CAST(ROUND((julianday(RClockOut) - julianday(BClockOut)) * 24 * 60 * 60) AS INTEGER), 0) latework_sec, ";
                // A day counts as a weekday for deduction and permitted only when it is not a
                // holiday and the rule marks it as a working day. Every other day uses the weekend
                // values.
                SQL += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysDeduction ELSE ul.WeekendDeduction END) deduction,  ";
                SQL += " 				(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysPermitted ELSE ul.WeekendPermitted END) permitted, 	 ";
                SQL += " 				ul.IsPartTime, ul.IsEarlyWorkOver1Hour ";
                SQL += " 			FROM ";
                SQL += " 			( ";
                SQL += " 				SELECT ufd.date, ufd.userID, ufd.userFPAuthID, ufd.userName, ufd.userDepartmentName, ufd.userContractType, ufd.privateID,  ";
                // Rule times are HHMM strings, split into HH:MM and prefixed with the day's date
                // to form a scheduled timestamp. If the user has no matching rule, the
                // concatenation is NULL and becomes ''.
                SQL += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)), '') AS BClockIn, ";
                SQL += " 					IFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)), '') AS BClockOut,  ";
                SQL += " 					IFNULL(ll.RClockIn, '') RClockIn, IFNULL(ll.RClockOut, '') RClockOut,  ";
                // Any non-empty holidayCode on the date marks the day as a holiday.
                SQL += " 					(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, ";
                // strftime('%w') numbers days with 0 as Sunday through 6 as Saturday. Each number
                // picks the rule's flag for that day. A holiday forces 0, and a missing rule falls
                // through to NULL, which IFNULL turns into 0.
                SQL += " 					IFNULL((CASE  ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 0 THEN ur.Sunday  ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 1 THEN ur.Monday  ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 2 THEN ur.Tuesday ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 3 THEN ur.Wednesday ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 4 THEN ur.Thursday ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 5 THEN ur.Friday ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 6 THEN ur.Saturday ";
                SQL += " 						WHEN LENGTH(IFNULL(h.holidayCode, '')) > 0 THEN 0 ";
                SQL += " 					END), 0) IsWorkDay,  ";
                // Rule deduction and permitted values are HHMM strings converted to minutes. For
                // example, '0130' gives 1*60 + 30 = 90.
                SQL += " 					CAST(SUBSTR(ur.WeekdaysDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysDeduction, 3, 2) AS INTEGER) WeekdaysDeduction,  ";
                SQL += " 					CAST(SUBSTR(ur.WeekendDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendDeduction, 3, 2) AS INTEGER) WeekendDeduction,  ";
                SQL += " 					CAST(SUBSTR(ur.WeekdaysPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysPermitted, 3, 2) AS INTEGER) WeekdaysPermitted,  ";
                SQL += " 					CAST(SUBSTR(ur.WeekendPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendPermitted, 3, 2) AS INTEGER) WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour   ";
                SQL += " 				FROM ";
                SQL += " 				( ";
                SQL += " 					SELECT d.date, CAST(STRFTIME('%w', d.date) AS INTEGER) weekday, ufi.userID, ufi.userFPAuthID, ufi.userName, ufi.userDepartmentName, ufi.userContractType, IFNULL(ufi.privateID, '') privateID ";
                SQL += " 					FROM ";
                SQL += " 					( ";
                SQL += " 						WITH RECURSIVE ";
                // The recursive counter yields 0, 1, 2 and so on, up to the number of days from
                // start to end inclusive. A three-day range gives 2 + 1 = 3 rows, and each x is
                // added to the start date.
                SQL += " 						  cnt(x) AS ( ";
                SQL += " 							 SELECT 0 ";
                SQL += " 							 UNION ALL ";
                SQL += " 							 SELECT x+1 FROM cnt ";
                SQL += " 							  LIMIT (SELECT ((julianday(@end_dt) - julianday(@start_dt))) + 1) ";
                SQL += " 						  ) ";
                SQL += " 						SELECT date(julianday(@start_dt), '+' || x || ' days') as date FROM cnt ";
                SQL += " 					) d  ";
                // Every generated day is paired with every user that has a userFPInfo row. The
                // filter on @user_id further down narrows this to one user.
                SQL += " 					CROSS JOIN  ";
                SQL += " 					( ";
                SQL += " 						SELECT u.userID, fi.userFPAuthID, u.userName, u.userDepartmentName, u.userContractType, u.privateID ";
                SQL += " 						FROM userInfo u INNER JOIN userFPInfo fi ON u.userID = fi.userID ";
                SQL += " 					) ufi  ";
                SQL += " 				) ufd ";
                SQL += " 				LEFT OUTER JOIN ";
                SQL += " 				(  ";
                SQL += " 					SELECT  ";
                SQL += " 						uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,   ";
                SQL += " 						r.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday,  ";
                SQL += " 						r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,   ";
                SQL += " 						r.IsPartTime, r.IsEarlyWorkOver1Hour   ";
                SQL += " 					FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode  ";
                // Rules are matched by the user's contract type through userContract. Because the
                // join is a left join, a day with no rule stays in the result with NULL rule
                // columns.
                SQL += " 				) ur ON ur.ContractType = ufd.userContractType ";
                SQL += " 				LEFT OUTER JOIN holidayScheduleList h ON h.holidayDate = ufd.date ";
                SQL += " 				LEFT OUTER JOIN  ";
                SQL += " 				( ";
                // For each attributed date and auth ID, the earliest clock-in event (TA 1) and the
                // latest clock-out event (TA 2) become the real clock-in and clock-out.
                SQL += " 					SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                SQL += " 					FROM ";
                SQL += " 					( ";
                SQL += " 						SELECT  ";
                // A clock-in belongs to its own calendar day. A clock-out before 06:00 is counted
                // for the previous day, so a 02:00 clock-out closes the prior day's work.
                SQL += " 							(CASE WHEN e.TA = '1' THEN STRFTIME('%Y-%m-%d', e.eventTime)  ";
                SQL += " 							ELSE  ";
                SQL += " 								(CASE WHEN CAST(STRFTIME('%H', e.eventTime) AS INTEGER) < 6 THEN STRFTIME('%Y-%m-%d', DATETIME(STRFTIME('%Y-%m-%d', e.eventTime), '-1 days'))  ";
                SQL += " 									ELSE STRFTIME('%Y-%m-%d', e.eventTime)  ";
                SQL += " 								END)  ";
                SQL += " 							END) date, e.userAuthID, e.eventTime, e.TA ";
                SQL += " 						FROM FPEvent e ";
                // Only events with TA '1' or '2', eventMode other than '20' and eventStatus '0'
                // are read, within the start date up to the extended end computed from endHours.
                SQL += " 						WHERE (e.TA = '1' or e.TA = '2') AND e.eventTime >= @start_dt AND e.eventTime < DATETIME(@end_dt, @add_hours) AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                SQL += " 					) l  ";
                SQL += " 					GROUP BY l.date, LENGTH(l.userAuthID), l.userAuthID   ";
                SQL += " 				) ll ON ll.date = ufd.date AND ll.userAuthID = ufd.userFPAuthID ";
                SQL += "				WHERE ufd.userID = @user_id ";
                SQL += " 				ORDER BY ufd.date, LENGTH(ufd.userID), ufd.userID, LENGTH(ufd.userFPAuthID), ufd.userFPAuthID ";
                SQL += " 			) ul ";
                SQL += " 		) ula ";
                SQL += " 	) ulb ";
                SQL += " ) ulc ";

                // The full SQL text is written to the console before each run.
                Console.WriteLine("Overwork Without Schedule Report query [");
                Console.WriteLine(SQL);
                Console.WriteLine("]");

                // Both dates are formatted with Utils.DATE_SHORT and then read by SQLite's
                // julianday, date and DATETIME, so that format must be one SQLite can parse.
                DBParam pStartDate = new DBParam("@start_dt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam pEndDate = new DBParam("@end_dt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam pAddHours = new DBParam("@add_hours", addEndHours);
                DBParam pUserID = new DBParam("@user_id", userID);

                // Only the first table of the query result is read.
                using (DataTable dt = ExecuteQuery(CommandType.Text, SQL, pStartDate, pEndDate, pAddHours, pUserID).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            Console.WriteLine("Overwork Without Schedule has [{0}] rows", dt.Rows.Count);
                            foreach (DataRow row in dt.Rows)
                            {
                                // Days without capped overtime are dropped here, so days with no
                                // punches, no rule, or only zero overtime never reach the list.
                                if (!row["OvertimeHM"].ToString().Equals("----"))
                                {
                                    NICEOvertimeReport report = new NICEOvertimeReport();
                                    report.privateID = row["privateID"].ToString();
                                    report.userName = row["userName"].ToString();
                                    // The displayed clock times fill both the N-prefixed fields
                                    // and the ClockInHM and ClockOutHM fields of the report.
                                    report.NClockIn = report.ClockInHM = row["NClockIn"].ToString();
                                    report.NClockOut = report.ClockOutHM = row["NClockOut"].ToString();
                                    report.NOvertime = row["NOvertime"].ToString();
                                    report.WorkDate = row["workDate"].ToString();
                                    // DateTime.Parse throws on an empty BClockIn or BClockOut, for
                                    // example when no rule time exists. That ends the loop, and
                                    // the catch returns only the reports added before that row.
                                    DateTime clockInHM = DateTime.Parse(row["BClockIn"].ToString());
                                    DateTime clockOutHM = DateTime.Parse(row["BClockOut"].ToString());
                                    // When no real punch exists ('----'), the scheduled time is
                                    // shown instead, formatted as HHmm.
                                    report.StartHM = row["StartHM"].ToString().Equals("----") ? clockInHM.ToString("HHmm") : row["StartHM"].ToString();
                                    report.EndHM = row["EndHM"].ToString().Equals("----") ? clockOutHM.ToString("HHmm") : row["EndHM"].ToString();
                                    report.PermittedHM = row["PermittedHM"].ToString();
                                    report.TOvertimeHM = row["TOvertimeHM"].ToString();
                                    report.OvertimeHM = row["OvertimeHM"].ToString();
                                    report.WorkStatus = row["workStatus"].ToString();
                                    report.DepartmentName = row["userDepartmentName"].ToString();
                                    list.Add(report);
                                }
                            }
                        }
                    }
                }

            }
            catch(Exception e)
            {
                // The stack trace, message and source are logged, and the exception is not
                // rethrown. Callers therefore cannot tell a failed run from a range with no
                // overtime.
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            // The list is never null. It is empty when no day qualifies or the query fails.
            return list;
        }
    }
}
