/*
 * Builds the overtime report for a date range. One nested SQLite query joins overtime schedules
 * with users, contract rules, shift schedules, holidays, fingerprint punches and daily deductions.
 * Layer by layer it derives the effective clock-in and clock-out, early and late work seconds,
 * deduction and permitted seconds, and a capped overtime figure. The outermost layer formats these
 * as HHMM and HH:MM strings. The C# side binds the range as two parameters, runs the query through
 * ExecuteQuery, copies the string columns of each row into a NICEOvertimeReport, and returns the
 * list. Errors are logged rather than thrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;
using NLog;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Returns one report per overtime schedule row whose StartDate falls between dtStartDate
        /// and dtEndDate, both days included, sorted by privateID and then workDate. Never returns
        /// null.
        /// </summary>
        internal List<NICEOvertimeReport> getOvertimeWork(DateTime dtStartDate, DateTime dtEndDate)
        {
            string strSQL = string.Empty;
            List<NICEOvertimeReport> reportList = new List<NICEOvertimeReport>();
            // Turns the inclusive end day into an exclusive bound for the "StartDate < @dtEndDate"
            // filters. A call with the same start and end day therefore covers every schedule
            // starting on that one day.
            dtEndDate = dtEndDate.AddDays(1);

            try
            {
                strSQL += " SELECT  ";
                // An empty effective punch makes strftime yield NULL, so IFNULL reports it as
                // '0000'.
                strSQL += " 	rt.privateID, rt.userName, rt.OvertimeDate, IFNULL(strftime('%H%M', rt.TClockIn), '0000') AS NClockIn, IFNULL(strftime('%H%M', rt.TClockOut),'0000') AS NClockOut, ";
                // Seconds become zero-padded HHMM. SUBSTR('00' || x, -2, 2) keeps the last two
                // characters, and the division is integer. Example: 5400 s gives hours 1 → '01'
                // and minutes 5400 % 3600 / 60 = 30 → '30', so '0130'. Only 0–99 hours fit the two
                // hour digits.
                strSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS NOvertime,  ";
                strSQL += " 	rt.niceID, rt.workDate, strftime('%H:%M', rt.StartDate) AS StartHM, strftime('%H:%M', rt.EndDate) AS EndHM,  ";
                strSQL += " 	IFNULL(strftime('%H:%M:%S', rt.TClockIn),'00:00:00') AS ClockInHM, IFNULL(strftime('%H:%M:%S', rt.TClockOut), '00:00:00') AS ClockOutHM,  ";
                // Same padding as NOvertime, with a colon between the parts. Example: a
                // permitted_sec of 7200 gives '02:00'.
                strSQL += " 	SUBSTR('00' || (CAST((rt.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                // TOvertimeHM is the raw early plus late total before deduction and cap, while
                // OvertimeHM is the final capped figure from layer d.
                strSQL += " 	SUBSTR('00' || (CAST((rt.t_overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.t_overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS TOvertimeHM,  ";
                strSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS OvertimeHM ";
                strSQL += " 	,rt.TClockIn, rt.TClockOut, rt.t_overtime_sec, rt.overtime_sec, rt.deduction_sec, rt.permitted_sec, IFNULL(rt.type, '') AS `추가공제` ";
                strSQL += " 	,rt.userID, rt.userFPAuthID, rt.PermittedOvertime ";
                strSQL += " FROM ";
                strSQL += " ( ";
                // Layer d computes the total raw overtime and the final overtime from the per-row
                // seconds of layer c.
                strSQL += " 	SELECT ";
                strSQL += " 		d.privateID, d.userName, d.OvertimeDate, d.niceID, d.workDate, d.StartDate, d.EndDate, d.TClockIn, d.TClockOut, ";
                strSQL += " 		d.BClockIn, d.BClockOut, ";
                strSQL += " 		d.earlywork_sec, d.latework_sec, d.ew_sec, d.lw_sec, (d.ew_sec + d.lw_sec) AS t_overtime_sec, ";
                strSQL += " 		(CASE  ";
                // Final overtime is (early + late − deduction) clamped to the range 0 to
                // permitted_sec. Example: ew 5400 + lw 3600 − deduction 1800 = 7200, and permitted
                // 3600 gives 3600. With deduction 10000 the result goes negative, so it gives 0.
                strSQL += " 			WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) > d.permitted_sec THEN d.permitted_sec ";
                strSQL += " 			ELSE (CASE WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) <= 0 THEN 0 ELSE ((d.ew_sec + d.lw_sec) - d.deduction_sec) END) ";
                strSQL += " 		END) AS overtime_sec, ";
                strSQL += " 		d.deduction_sec, d.permitted_sec, d.IsPartTime, d.IsEarlyWorkOver1Hour, d.type ";
                strSQL += " 		,d.userID, d.userFPAuthID, d.PermittedOvertime ";
                strSQL += " 	FROM ";
                strSQL += " 	( ";
                // Layer c cleans the signed early and late figures from layer b and adds the
                // per-day extra deduction.
                strSQL += " 		SELECT ";
                strSQL += " 			c.userID, c.privateID, c.userName, c.OvertimeDate, c.niceID, c.workDate, c.StartDate, c.EndDate, c.TClockIn, c.TClockOut, c.BClockIn, c.BClockOut, ";
                strSQL += " 			c.earlywork_sec, c.latework_sec,  ";
                // Negative early work counts as 0. When IsEarlyWorkOver1Hour is 1, early work
                // under 3600 s also counts as 0. Example: 2700 s becomes 0, while 5400 s stays
                // 5400.
                strSQL += " 			(CASE WHEN c.earlywork_sec <= 0 THEN 0 WHEN c.IsEarlyWorkOver1Hour = 1 AND c.earlywork_sec < 3600 THEN 0 ELSE c.earlywork_sec END) AS ew_sec, ";
                // For a full-time worker on a workday who clocks out after the scheduled overtime
                // end, late work runs only from the later of baseline clock-out and StartDate to
                // EndDate. Negative values from the branches below become 0 here.
                strSQL += " 			(CASE WHEN c.latework_sec <= 0 THEN 0 ELSE (CASE WHEN c.IsPartTime = 0 AND c.IsWorkDay = 1 AND c.TClockOut > c.EndDate THEN (strftime('%s', c.EndDate) - strftime('%s', (CASE WHEN c.BClockOut < c.StartDate THEN c.StartDate ELSE c.BClockOut END))) ELSE c.latework_sec END) END) AS lw_sec, ";
                // UserDailyDeduction minutes are converted to seconds and added to the rule
                // deduction. A day without such a row adds 0.
                strSQL += " 			c.deduction_sec + IFNULL(ud.deductions, 0) * 60 AS deduction_sec, c.permitted_sec, c.IsPartTime, c.IsEarlyWorkOver1Hour, ud.type ";
                strSQL += " 			,c.userID, c.userFPAuthID, c.PermittedOvertime ";
                strSQL += " 		FROM ";
                strSQL += " 		( ";
                // Layer b computes signed early and late work in seconds from strftime('%s')
                // differences. Date-time comparisons here are text comparisons, so both sides must
                // use the same 'YYYY-MM-DD HH:MM:SS' layout to order correctly.
                strSQL += " 			SELECT  ";
                strSQL += " 				b.userID, b.privateID, b.userName, b.OvertimeDate, ";
                strSQL += " 				b.userFPAuthID,   ";
                // workDate is YYYYMMDD text. It is the key matched against UserDailyDeduction.date
                // and used for ordering.
                strSQL += " 				b.niceID, strftime('%Y%m%d', b.OvertimeDate) AS workDate, ";
                strSQL += " 				b.StartDate, b.EndDate, b.PermittedOvertime, b.BClockIn, b.BClockOut, b.TClockIn, b.TClockOut, b.IsWorkday, ";
                // Early work is counted only for full-time workers on workdays. It runs from the
                // later of StartDate and TClockIn up to the baseline clock-in. Example: BClockIn
                // 09:00, StartDate 07:00 and TClockIn 07:30 give 09:00 − 07:30 = 5400 s.
                strSQL += " 				(CASE LENGTH(b.TClockIn) ";
                strSQL += " 					WHEN 0 THEN 0  ";
                strSQL += " 					ELSE (CASE  WHEN b.IsPartTime = 1 THEN 0 WHEN b.IsPartTime = 0 AND b.IsWorkday = 0 THEN 0  ";
                // A scheduled overtime that starts at or after the baseline clock-out is late
                // work, so it adds no early work.
                strSQL += "						WHEN b.IsPartTime = 0 AND b.StartDate >= b.BClockOut THEN 0 ";
                strSQL += " 						WHEN b.IsPartTime = 0 AND b.StartDate > b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.StartDate)) ";
                strSQL += " 						WHEN b.IsPartTime = 0 AND b.StartDate <= b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.TClockIn)) ";
                strSQL += " 					END)  ";
                strSQL += " 				END) AS earlywork_sec, ";
                // Late work is 0 when there is no effective clock-out. This also covers a
                // non-workday where either real punch was missing, because layer aa blanked it.
                strSQL += " 				(CASE LENGTH(b.TClockOut)  ";
                strSQL += " 					WHEN 0 THEN 0  ";
                strSQL += " 					ELSE (CASE   ";
                // For part-timers and non-workdays, late work is the overlap of the punched span
                // with the scheduled span. Example: schedule 10:00–15:00 with punches 09:30–14:00
                // counts 10:00 to 14:00, which is 14400 s.
                strSQL += " 							WHEN b.IsPartTime = 1 OR b.IsWorkday = 0 THEN  ";
                strSQL += " 								(CASE  ";
                strSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.StartDate))  ";
                strSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.StartDate))  ";
                strSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.TClockIn))  ";
                strSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.TClockIn))  ";
                strSQL += " 								END) ";
                // A full-time worker leaving after the baseline counts from the later of BClockOut
                // and StartDate up to TClockOut. Layer c trims this further at EndDate.
                strSQL += " 							WHEN b.IsPartTime = 0 AND b.BClockOut < b.TClockOut THEN (CASE WHEN b.BClockOut < b.StartDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.StartDate)) ELSE (strftime('%s',b.TClockOut) - strftime('%s',b.BClockOut)) END)  ";
                // Leaving at or before the baseline gives zero or a negative value, which layer c
                // turns into 0.
                strSQL += " 							ELSE (strftime('%s',b.TClockOut) - strftime('%s',b.BClockOut))  ";
                strSQL += " 					END) ";
                strSQL += " 				END) AS latework_sec,  ";
                strSQL += " 				b.IsPartTime, b.IsEarlyWorkOver1Hour, ";
                // Workdays use the weekday deduction and permitted minutes. Holidays and
                // non-working weekdays use the weekend values.
                strSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_d_min * 60 ELSE b.h_d_min * 60 END) AS deduction_sec, ";
                strSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_p_min * 60 ELSE b.h_p_min * 60 END) AS permitted_sec ";
                strSQL += " 			FROM ";
                strSQL += " 			( ";
                // Layer aa blanks both effective punches on a non-workday unless both real punches
                // exist. The baseline fallback from layer a therefore applies only on workdays.
                strSQL += " 				SELECT ";
                strSQL += " 					aa.userID, aa.userFPAuthID, aa.userName, aa.privateID, ";
                strSQL += " 					aa.niceID, aa.OvertimeDate, aa.StartDate, aa.EndDate, aa.PermittedOvertime, aa.BClockIn, aa.BClockOut, ";
                strSQL += " 					(CASE  ";
                strSQL += " 						WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ";
                strSQL += " 						ELSE aa.TClockIn ";
                strSQL += " 					END) AS TClockIn,  ";
                strSQL += " 					(CASE  ";
                strSQL += " 						WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ";
                strSQL += " 						ELSE aa.TClockOut ";
                strSQL += " 					END) AS TClockOut,  ";
                strSQL += " 					aa.RClockIn, aa.RClockOut, aa.IsWorkday, aa.IsPartTime, aa.IsEarlyWorkOver1Hour, ";
                strSQL += " 					aa.WeekdaysDeduction, aa.WeekendDeduction, aa.WeekdaysPermitted, aa.WeekendPermitted, ";
                strSQL += " 					aa.w_d_min, aa.h_d_min, aa.w_p_min, aa.h_p_min ";
                strSQL += " 				FROM ";
                strSQL += " 				( ";
                // Layer a picks the effective punches, decides whether the date is a workday, and
                // converts the rule's HHMM settings to minutes.
                strSQL += " 					SELECT ";
                strSQL += " 						a.userID, a.userFPAuthID, a.userName, a.privateID,   ";
                strSQL += " 						a.niceID, a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, a.BClockIn, a.BClockOut, ";
                // A missing real punch is replaced by the baseline time only when the other punch
                // exists. With no punches at all, the effective punch becomes ''.
                strSQL += " 						(CASE LENGTH(a.RClockIn) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockIn END) ELSE a.RClockIn END) AS TClockIn, ";
                strSQL += " 						(CASE LENGTH(a.RClockOut) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockOut END) ELSE a.RClockOut END) AS TClockOut, ";
                strSQL += " 						a.RClockIn,	a.RClockOut,  ";
                // A holiday-list entry always makes the day a non-workday. Otherwise the
                // contract's flag for that weekday decides, where weekday '0' is Sunday as
                // returned by strftime('%w').
                strSQL += " 						(CASE  ";
                strSQL += " 							WHEN a.weekday = '0' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Sunday END) ";
                strSQL += " 							WHEN a.weekday = '1' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Monday END) ";
                strSQL += " 							WHEN a.weekday = '2' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Tuesday END) ";
                strSQL += " 							WHEN a.weekday = '3' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Wednesday END) ";
                strSQL += " 							WHEN a.weekday = '4' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Thursday END) ";
                strSQL += " 							WHEN a.weekday = '5' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Friday END) ";
                strSQL += " 							WHEN a.weekday = '6' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Saturday END) ";
                strSQL += " 						END) AS IsWorkday, a.IsPartTime, a.IsEarlyWorkOver1Hour, ";
                // HHMM text becomes minutes. Example: '0130' gives 1 * 60 + 30 = 90.
                strSQL += " 						a.WeekdaysDeduction, CAST(SUBSTR(a.WeekdaysDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysDeduction,3,2) AS INTEGER) AS w_d_min, ";
                strSQL += " 						a.WeekendDeduction, CAST(SUBSTR(a.WeekendDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendDeduction,3,2) AS INTEGER) AS h_d_min, ";
                strSQL += " 						a.WeekdaysPermitted, CAST(SUBSTR(a.WeekdaysPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysPermitted,3,2) AS INTEGER) AS w_p_min, ";
                strSQL += " 						a.WeekendPermitted, CAST(SUBSTR(a.WeekendPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendPermitted,3,2) AS INTEGER) AS h_p_min ";
                strSQL += " 					FROM ";
                strSQL += " 					( ";
                // Layer sa lets a shift schedule override the contract baseline times.
                strSQL += "                         SELECT ";
                strSQL += "                             sa.userID, sa.userFPAuthID, sa.privateID, sa.userName, sa.niceID, sa.userContractType, sa.OvertimeDate, sa.StartDate, sa.EndDate, sa.PermittedOvertime, ";
                // The shift's WorkStartTime (HH:MM) replaces the baseline unless the shift's
                // OvertimeRule is 0 or the shift has no start time for that day. A worker without
                // a shift match has a NULL WorkStartTime, so they keep the contract baseline.
                strSQL += "                             (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkStartTime, '')) = 0 THEN sa.BClockIn ELSE (sa.OvertimeDate || ' ' || ss.WorkStartTime || ':00') END) AS BClockIn, ";
                strSQL += "                             (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkEndTime, '')) = 0 THEN sa.BClockOut ELSE (sa.OvertimeDate || ' ' || ss.WorkEndTime || ':00') END) AS BClockOut, ";
                strSQL += "                             sa.holiday, sa.weekday, sa.Sunday, sa.Monday, sa.Tuesday, sa.Wednesday, sa.Thursday, sa.Friday, sa.Saturday, ";
                strSQL += "                             sa.RClockIn, sa.RClockOut, sa.WeekdaysDeduction, sa.WeekendDeduction, sa.WeekdaysPermitted, sa.WeekendPermitted, sa.IsPartTime, sa.IsEarlyWorkOver1Hour, ";
                strSQL += "                             sa.ShiftCode, sa.OvertimeRule, sa.SShiftDate, ss.WorkStartTime, ss.WorkEndTime, ss.BreakTime, ss.ShiftScheduleType ";
                strSQL += "                         FROM ";
                strSQL += "                         ( ";
                strSQL += "   						SELECT ";
                strSQL += "   							s.userID, uf.userFPAuthID, u.privateID, u.userName, u.userName || '(' || u.privateID || ')' AS niceID, ";
                strSQL += "   							u.userContractType, s.OvertimeDate, s.StartDate, s.EndDate, s.PermittedOvertime, ";
                // The contract's HHMM clock-in becomes a datetime on the overtime date. Example:
                // '0900' becomes time('09:00') = '09:00:00', appended to the date.
                strSQL += "   							s.OvertimeDate || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)) AS BClockIn, ";
                strSQL += "   							s.OvertimeDate || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)) AS BClockOut, ";
                strSQL += "   							(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, strftime('%w', s.OvertimeDate) as weekday, ";
                strSQL += "   							ur.Sunday, ur.Monday, ur.Tuesday, ur.Wednesday, ur.Thursday, ur.Friday, ur.Saturday, ";
                strSQL += "   							IFNULL(l.RClockIn,'') AS RClockIn, IFNULL(l.RClockOut,'') AS RClockOut, ";
                strSQL += " 						    ur.WeekdaysDeduction, ur.WeekendDeduction, ur.WeekdaysPermitted, ur.WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour, ";
                // SShiftDate is the 1-based day within the repeating shift cycle. Example: 10 days
                // after shiftStartDate with schedulePeriod 7 gives 10 % 7 + 1 = 4.
                strSQL += "                             sas.ShiftCode, sas.OvertimeRule, (SELECT (CAST((JulianDay(s.OvertimeDate) - JulianDay(sas.shiftStartDate)) As Integer) % sas.schedulePeriod + 1)) AS SShiftDate ";
                // OvertimeSchedule drives the query, and every join is a left outer join. Each
                // schedule in range yields at least one row, and a join that matches several rows
                // yields one row per match.
                strSQL += " 						    FROM OvertimeSchedule s ";
                strSQL += " 							    LEFT OUTER JOIN holidayScheduleList h ON s.OvertimeDate = h.holidayDate ";
                strSQL += " 							    LEFT OUTER JOIN userInfo u ON s.userID = u.userID ";
                strSQL += " 							    LEFT OUTER JOIN userFPInfo uf ON u.userID = uf.userID ";
                strSQL += "                             LEFT OUTER JOIN  ";
                strSQL += "                             ( ";
                strSQL += "                                 SELECT sas.userID, sas.ShiftCode, sas.StartDate, sas.EndDate, si.schedulePeriod, si.shiftStartDate, si.OvertimeRule ";
                strSQL += "                                 FROM shiftAssignedSchedule sas INNER JOIN shiftInfo si on si.ShiftCode = sas.ShiftCode ";
                // A shift assignment applies only when the overtime date lies within its
                // StartDate–EndDate span, compared as YYYYMMDD text.
                strSQL += "                             ) sas ON s.userID = sas.userID AND strftime('%Y%m%d', s.OvertimeDate) >= strftime('%Y%m%d', sas.StartDate) AND strftime('%Y%m%d', s.OvertimeDate) <= strftime('%Y%m%d', sas.EndDate) ";
                strSQL += " 							    LEFT OUTER JOIN  ";
                strSQL += " 							    ( ";
                strSQL += " 							    	SELECT ";
                strSQL += " 							    		uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,  ";
                strSQL += " 							    		r.Sunday, Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday, ";
                strSQL += " 							    		r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,  ";
                strSQL += " 							    		r.IsPartTime, r.IsEarlyWorkOver1Hour  ";
                strSQL += " 							    	FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode ";
                // The user's contract type selects the overtime rule, which supplies baseline
                // times, weekday flags and the deduction and permitted settings.
                strSQL += " 							    ) ur ON u.userContractType = ur.contractType ";
                strSQL += " 							    LEFT OUTER JOIN ";
                strSQL += " 							    ( ";
                // Per day and fingerprint ID, RClockIn is the earliest TA 1 event and RClockOut is
                // the latest TA 2 event. A day without one of these has NULL, which IFNULL turns
                // into ''.
                strSQL += " 							    	SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                strSQL += " 							    	FROM ";
                strSQL += " 							    	( ";
                strSQL += " 							    		SELECT STRFTIME('%Y-%m-%d', e.eventTime) date, e.userAuthID, e.eventTime, e.TA ";
                strSQL += " 							    		FROM FPEvent e ";
                // Only TA 1 and TA 2 events count, and only those with eventStatus '0' and an
                // eventMode other than '20'.
                strSQL += " 							    		WHERE (e.TA = '1' or e.TA = '2') AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                strSQL += " 							    		ORDER BY LENGTH(e.userAuthID), e.userAuthID, e.eventTime ";
                strSQL += " 							    	) l  ";
                strSQL += " 							    	GROUP BY l.date, l.userAuthID ";
                // Punches are matched to the schedule by calendar date and by the user's
                // fingerprint auth ID.
                strSQL += " 							    ) l ON s.OvertimeDate = l.date AND uf.userFPAuthID = l.userAuthID ";
                // Filters the range at the innermost level, so the later layers work only on
                // schedules inside it.
                strSQL += "                         WHERE s.StartDate >= @dtStartDate AND s.StartDate < @dtEndDate ";
                strSQL += " 						    ORDER BY s.StartDate, u.userContractType, u.userName ";
                // The shift schedule row is chosen by shift code and by the day within the cycle
                // computed in SShiftDate.
                strSQL += "                         ) sa LEFT OUTER JOIN shiftSchedule ss ON sa.ShiftCode = ss.ShiftCode AND sa.SShiftDate = ss.ShiftDate ";
                strSQL += " 					) a ";
                strSQL += " 				) aa ";
                strSQL += " 			) b ";
                strSQL += " 		) c LEFT OUTER JOIN UserDailyDeduction ud ON ud.date = c.workDate AND ud.privateID = c.privateID ";
                strSQL += " 		ORDER BY c.workDate, c.IsPartTime, c.niceID ";
                strSQL += " 	) d  ";
                strSQL += " ) rt ";
                // Applies the same range filter again on the final rows, with the same bound
                // parameters.
                strSQL += " WHERE rt.StartDate >= @dtStartDate AND rt.StartDate < @dtEndDate";
                strSQL += " ORDER BY rt.privateID, rt.workDate  ";

                // Both bounds are bound as text in Utils.DATE_SHORT format and compared against
                // StartDate text.
                DBParam p1 = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam p2 = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));

                // Only the first result table is read. The using block disposes the DataTable once
                // the rows have been copied.
                using (DataTable dt = ExecuteQuery(CommandType.Text, strSQL, p1, p2).Tables[0])
                {
                    // With no rows the loop is skipped and an empty list is returned.
                    if (dt.Rows.Count > 0)
                    {
                        Console.WriteLine("getOvertimeWork has [{0}] rows", dt.Rows.Count);
                        foreach (DataRow row in dt.Rows)
                        {
                            // Only the name, ID, date and formatted time columns are copied into
                            // the report. The raw second counts and datetimes are not read here.
                            NICEOvertimeReport niceReport = new NICEOvertimeReport();
                            niceReport.privateID = row["privateID"].ToString();
                            niceReport.userName = row["userName"].ToString();
                            niceReport.NClockIn = row["NClockIn"].ToString();
                            niceReport.NClockOut = row["NClockOut"].ToString();
                            niceReport.NOvertime = row["NOvertime"].ToString();
                            niceReport.WorkDate = row["workDate"].ToString();
                            niceReport.StartHM = row["StartHM"].ToString();
                            niceReport.EndHM = row["EndHM"].ToString();
                            niceReport.ClockInHM = row["ClockInHM"].ToString();
                            niceReport.ClockOutHM = row["ClockOutHM"].ToString();
                            niceReport.PermittedHM = row["PermittedHM"].ToString();
                            niceReport.TOvertimeHM = row["TOvertimeHM"].ToString();
                            niceReport.OvertimeHM = row["OvertimeHM"].ToString();

                            reportList.Add(niceReport);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the query or during row copying, is logged with its
                // stack trace, message and source and is not rethrown. The caller then gets an
                // empty or partly filled list and cannot tell it apart from a range with little
                // data.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return reportList;
        }
    }

}
