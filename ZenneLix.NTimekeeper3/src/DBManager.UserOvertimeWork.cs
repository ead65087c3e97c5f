/*
 * Builds a per-day overtime report for one user over a date range by running a single nested
 * SQLite query and then reworking its figures row by row in C#. The query joins each
 * OvertimeSchedule entry with the user's contract rule, the holiday list, any shift assignment and
 * that day's earliest and latest fingerprint punches. Layer by layer it then derives working-day
 * status, base clock times, early and late seconds, deductions and permitted seconds. The outer
 * layer turns these into seconds-of-day columns that getOvertimeWork reads through
 * ReadSecondsColumn, clips against the base hours and the scheduled window, reduces by the
 * deduction and caps. Each row becomes one NICEOvertimeReport whose OvertimeHM and TOvertimeHM are
 * set in C# rather than taken from the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SQLite;
using System.Data.Common;
using System.Windows.Forms;

using ZenneLix.NTimekeeper3;

using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3 {
    public partial class DBManager : IDisposable {
       
        /// <summary>
        /// Returns one NICEOvertimeReport per scheduled overtime day of userID whose StartDate lies
        /// from dtStartDate through the whole of dtEndDate, ordered by privateID then workDate. The
        /// list is empty when nothing matches. On an exception the error is only logged, so the
        /// list holds whatever rows were added before the failure.
        /// </summary>
        internal List<NICEOvertimeReport> getOvertimeWork(String userID, DateTime dtStartDate, DateTime dtEndDate) {
            String sSQL = string.Empty;
            List<NICEOvertimeReport> result = new List<NICEOvertimeReport>();
            // Moving the end one day forward lets the query use a strict < on StartDate and still
            // take in every entry of the last requested day: an end of day D becomes D+1, so a
            // StartDate at any time on D passes.
            dtEndDate = dtEndDate.AddDays(1);

            try {
                sSQL += " SELECT  ";
                // NClockIn and NClockOut are the effective punch times as four-digit HHMM text; an
                // empty punch makes strftime return NULL, so IFNULL yields '0000'.
                sSQL += " 	rt.privateID, rt.userName, rt.OvertimeDate, IFNULL(strftime('%H%M', rt.TClockIn), '0000') AS NClockIn, IFNULL(strftime('%H%M', rt.TClockOut),'0000') AS NClockOut, ";
                // NOvertime renders overtime_sec as HHMM, prefixing hours and minutes with '00'
                // and keeping their last two characters. For 5400 seconds, 5400/3600 = 1 and
                // 5400%3600/60 = 30, giving '0130'; only the last two hour digits are kept.
                sSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS NOvertime,  ";
                sSQL += " 	rt.niceID, rt.workDate, strftime('%H:%M', rt.StartDate) AS StartHM, strftime('%H:%M', rt.EndDate) AS EndHM,  ";
                sSQL += " 	IFNULL(strftime('%H:%M:%S', rt.TClockIn), '00:00:00') AS ClockInHM, IFNULL(strftime('%H:%M:%S', rt.TClockOut), '00:00:00') AS ClockOutHM,  ";
                // PlanHM is PermittedOvertime as stored, with no conversion.
                sSQL += " rt.PermittedOvertime AS PlanHM, ";
                // PermittedHM, TOvertimeHM and OvertimeHM use the same two-digit padding as
                // NOvertime but put a colon between hours and minutes, so 5400 seconds becomes
                // '01:30'.
                sSQL += " 	SUBSTR('00' || (CAST((rt.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                sSQL += " 	SUBSTR('00' || (CAST((rt.t_overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.t_overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS TOvertimeHM,  ";
                sSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS OvertimeHM ";
                // The `추가공제` column carries the type from UserDailyDeduction, or an empty string
                // when the day has no such row.
                sSQL += " 	,rt.TClockIn, rt.TClockOut, rt.t_plan_sec, rt.t_overtime_sec, rt.overtime_sec, rt.deduction_sec, rt.permitted_sec, IFNULL(rt.type, '') AS `추가공제` ";
                sSQL += " 	,rt.userID, rt.userFPAuthID, rt.PermittedOvertime ";
                //일자별 비고를 위해 추가한 항목
                sSQL += " 	,strftime('%H', rt.StartDate) * 3600 + strftime('%M', rt.StartDate) * 60 AS `인정시작` ";
                sSQL += " 	,strftime('%H', rt.EndDate) * 3600 + strftime('%M', rt.EndDate) * 60 AS `인정종료` ";
                // `실출근` and `실퇴근` fall back to 0 when the punch is empty, which is why the C# side
                // treats 0 as no punch.
                sSQL += " 	,IFNULL(strftime('%H', rt.TClockIn), 0) * 3600 + IFNULL( strftime('%M', rt.TClockIn), 0) * 60 AS `실출근` ";
                sSQL += " 	,IFNULL(strftime('%H', rt.TClockOut), 0) * 3600 + IFNULL( strftime('%M', rt.TClockOut), 0) * 60 AS `실퇴근` ";
                sSQL += " 	,rt.permitted_sec AS `추가근무인정시간` ";
                sSQL += " 	,rt.deduction_sec AS `추가근무공제시간` ";
                sSQL += " 	,rt.t_overtime_sec AS `추가근무시간` ";
                // `명령시간` multiplies PermittedOvertime by 60 so it can be compared with the other
                // second counts when the result is capped.
                sSQL += " 	,rt.PermittedOvertime * 60 AS `명령시간` ";
                // `기준출근` and `기준퇴근` read the contract rule's ClockIn and ClockOut as HHMM text, so
                // '0900' gives 9 * 3600 + 0 * 60 = 32400.
                sSQL += " 	,CAST(SUBSTR(rt.ClockIn,1,2) AS INTEGER) * 3600 + CAST(SUBSTR(rt.ClockIn,3,2) AS INTEGER) * 60 AS `기준출근` ";
                sSQL += " 	,CAST(SUBSTR(rt.ClockOut,1,2) AS INTEGER) * 3600 + CAST(SUBSTR(rt.ClockOut,3,2) AS INTEGER) * 60 AS `기준퇴근` ";
                sSQL += " 	,rt.ClockIn ";
                sSQL += " 	,rt.ClockOut ";
                sSQL += " 	,rt.IsWorkDay ";
                sSQL += " 	,rt.IsEarlyWorkOver1Hour ";
                // The flexible variants parse the shift schedule's WorkStartTime and WorkEndTime
                // as HH:MM, taking characters 1-2 and 4-5, unlike the HHMM layout of the contract
                // times.
                sSQL += " 	,CAST(SUBSTR(rt.WorkStartTime, 1, 2) AS INTEGER) * 3600 + CAST(SUBSTR(rt.WorkStartTime, 4, 2) AS INTEGER) * 60 AS `기준출근_유연`  ";//유연출퇴근 조건 검색위해 추가
                sSQL += " 	,CAST(SUBSTR(rt.WorkEndTime, 1, 2) AS INTEGER) * 3600 + CAST(SUBSTR(rt.WorkEndTime, 4, 2) AS INTEGER) * 60 AS `기준퇴근_유연` ";//유연출퇴근 조건 검색위해 추가
                // `유연근무` is 'Y' whenever the joined shift schedule supplies a non-empty
                // WorkStartTime; the C# loop uses it to choose which base times to read.
                sSQL += " 	,(CASE WHEN LENGTH(IFNULL(rt.WorkStartTime, '')) > 0 THEN 'Y' ELSE 'N' END) AS `유연근무` ";
                sSQL += " 	,rt.WorkStartTime ";
                sSQL += " 	,rt.WorkEndTime ";
                sSQL += " 	,rt.BreakTime ";
                sSQL += " FROM ";
                sSQL += " ( ";
                sSQL += " 	SELECT ";
                sSQL += " 		d.privateID, d.userName, d.OvertimeDate, d.niceID, d.workDate, d.StartDate, d.EndDate, d.TClockIn, d.TClockOut, ";
                sSQL += " 		d.BClockIn, d.BClockOut, ";
                // t_plan_sec is the length of the scheduled window less 3600 seconds, or 0 when
                // either date is missing; an 18:00 to 22:00 window yields 14400 - 3600 = 10800.
                sSQL += "		IFNULL(strftime('%s', d.EndDate) - strftime('%s', d.StartDate) - 3600, 0) AS t_plan_sec,  ";
                // t_overtime_sec adds the early and late seconds that the layer below has already
                // clipped.
                sSQL += " 		d.earlywork_sec, d.latework_sec, d.ew_sec, d.lw_sec, (d.ew_sec + d.lw_sec) AS t_overtime_sec, ";
                sSQL += " 		(CASE  ";
                // overtime_sec clamps the total minus deductions into the range 0 to
                // permitted_sec. With ew 1800, lw 5400, deduction 1800 and permitted 3600, 7200 -
                // 1800 = 5400 exceeds 3600, so 3600 is kept.
                sSQL += " 			WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) > d.permitted_sec THEN d.permitted_sec ";
                sSQL += " 			ELSE (CASE WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) <= 0 THEN 0 ELSE ((d.ew_sec + d.lw_sec) - d.deduction_sec) END) ";
                sSQL += " 		END) AS overtime_sec, ";
                sSQL += " 		d.deduction_sec, d.permitted_sec, d.IsPartTime, d.IsEarlyWorkOver1Hour, d.type, d.IsDeductionByTime ";
                sSQL += " 		, d.userID, d.userFPAuthID, d.PermittedOvertime ,d.ClockIn, d.ClockOut, d.IsWorkDay, d.WorkStartTime, d.WorkEndTime, d.BreakTime";
                sSQL += " 	FROM ";
                sSQL += " 	( ";
                sSQL += " 		SELECT ";
                sSQL += " 			c.userID, c.privateID, c.userName, c.OvertimeDate, c.niceID, c.workDate, c.IsWorkDay, c.StartDate, c.EndDate, c.TClockIn, c.TClockOut, c.BClockIn, c.BClockOut, ";
                sSQL += " 			c.earlywork_sec, c.latework_sec,  ";
                // ew_sec drops negative early work. When IsEarlyWorkOver1Hour is 1 it also drops
                // anything under 3600 seconds, so 3000 seconds of early work count as 0 while 4000
                // stay.
                sSQL += " 			(CASE WHEN c.earlywork_sec <= 0 THEN 0 WHEN c.IsEarlyWorkOver1Hour = 1 AND c.earlywork_sec < 3600 THEN 0 ELSE c.earlywork_sec END) AS ew_sec, ";
                sSQL += " 			(CASE ";
                sSQL += " 				WHEN c.latework_sec <= 0 THEN 0 ";
                // For a full-time worker on a working day who punched out after the scheduled
                // EndDate, late work is capped at EndDate. It is measured from the base clock-out
                // when that falls inside the window, or is the whole window when the window starts
                // after the base clock-out. Every other case keeps latework_sec.
                sSQL += " 				ELSE (CASE WHEN c.IsPartTime = 0 AND c.IsWorkDay = 1 AND c.TClockOut > c.EndDate AND c.StartDate < c.BClockOut AND c.EndDate > c.BClockOut THEN strftime('%s', c.EndDate) - strftime('%s', c.BClockOut) ";
                sSQL += "						   WHEN c.IsPartTime = 0 AND c.IsWorkDay = 1 AND c.TClockOut > c.EndDate AND c.StartDate > c.BClockOut THEN strftime('%s', c.EndDate) - strftime('%s', c.StartDate) ";
                sSQL += "						   ELSE c.latework_sec END) ";
                sSQL += " 			END) AS lw_sec, ";
                // On a non-working day with IsDeductionByTime set and at least 28800 seconds of
                // late work, the rule's deduction is doubled; a UserDailyDeduction entry for the
                // day is then added in minutes. A 1800-second rule, 30000 seconds of late work and
                // a 10-minute daily entry give 1800 * 2 + 600 = 4200.
                sSQL += " 			(CASE WHEN c.IsWorkday = 0 AND c.IsDeductionByTime = 1 AND c.latework_sec >= 28800 THEN (c.deduction_sec * 2) + (IFNULL(ud.deductions, 0) * 60) ELSE c.deduction_sec + (IFNULL(ud.deductions, 0) * 60) END) AS deduction_sec ";
                sSQL += " 			, c.permitted_sec, c.IsPartTime, c.IsEarlyWorkOver1Hour, c.IsDeductionByTime, ud.type, c.userID, c.userFPAuthID, c.PermittedOvertime, c.ClockIn, c.ClockOut, c.WorkStartTime, c.WorkEndTime, c.BreakTime";
                sSQL += " 		FROM ";
                sSQL += " 		( ";
                sSQL += " 			SELECT  ";
                sSQL += " 				b.userID, b.privateID, b.userName, b.OvertimeDate, ";
                sSQL += " 				b.userFPAuthID,   ";
                // workDate is the compact yyyyMMdd form, which the UserDailyDeduction join and the
                // later orderings use.
                sSQL += " 				b.niceID, strftime('%Y%m%d', b.OvertimeDate) AS workDate, ";
                sSQL += " 				b.StartDate, b.EndDate, b.PermittedOvertime, b.BClockIn, b.BClockOut, b.TClockIn, b.TClockOut, b.IsWorkday, ";
                // earlywork_sec runs from the effective clock-in, or from the window start when
                // that is later, to the base clock-in. It is 0 with no clock-in, for part-time
                // rules, on non-working days, and when the window starts at or after the base
                // clock-out. Values can be negative here; the layer above turns them into 0.
                sSQL += " 				(CASE LENGTH(b.TClockIn) ";
                sSQL += " 					WHEN 0 THEN 0  ";
                sSQL += " 					ELSE (CASE  WHEN b.IsPartTime = 1 THEN 0 WHEN b.IsPartTime = 0 AND b.IsWorkday = 0 THEN 0  ";
                sSQL += "								WHEN b.IsPartTime = 0 AND b.StartDate >= b.BClockOut THEN 0 ";
                sSQL += " 								WHEN b.IsPartTime = 0 AND b.StartDate > b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.StartDate)) ";
                sSQL += " 								WHEN b.IsPartTime = 0 AND b.StartDate <= b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.TClockIn)) ";
                sSQL += " 					END)  ";
                sSQL += " 				END) AS earlywork_sec, ";
                sSQL += " 				(CASE LENGTH(b.TClockOut)  ";
                sSQL += " 					WHEN 0 THEN 0  ";
                sSQL += " 					ELSE (CASE   ";
                // For part-time rules and non-working days all work counts as late work: the
                // overlap of the punch interval with the scheduled window. With a window of
                // 18:00-21:00 and punches at 17:00 and 20:00 the first branch gives 20:00 - 18:00
                // = 7200 seconds.
                sSQL += " 							WHEN b.IsPartTime = 1 OR b.IsWorkday = 0 THEN  ";
                sSQL += " 								(CASE  ";
                sSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.StartDate))  ";
                sSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.StartDate))  ";
                sSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.TClockIn))  ";
                sSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.TClockIn))  ";
                sSQL += " 								END) ";
                // For full-time rules on working days, late work runs to the effective clock-out
                // from the base clock-out, or from the window start when the base clock-out comes
                // earlier. The ELSE gives zero or a negative value when the worker left at or
                // before the base clock-out.
                sSQL += " 							WHEN b.IsPartTime = 0 AND b.BClockOut < b.TClockOut THEN (CASE WHEN b.BClockOut < b.StartDate THEN (strftime('%s', b.TClockOut) - strftime('%s', b.StartDate)) ELSE (strftime('%s', b.TClockOut) - strftime('%s', b.BClockOut)) END)   ";
                sSQL += " 							ELSE (strftime('%s',b.TClockOut) - strftime('%s',b.BClockOut))  ";
                sSQL += " 					END) ";
                sSQL += " 				END) AS latework_sec,  ";
                sSQL += " 				b.IsPartTime, b.IsEarlyWorkOver1Hour, b.IsDeductionByTime,";
                // Deduction and permitted limits switch between the weekday and weekend settings
                // on IsWorkday and are converted from minutes to seconds.
                sSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_d_min * 60 ELSE b.h_d_min * 60 END) AS deduction_sec, ";
                sSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_p_min * 60 ELSE b.h_p_min * 60 END) AS permitted_sec,  ";
                sSQL += " 				 b.ClockIn, b.ClockOut, b.WorkStartTime, b.WorkEndTime , b.BreakTime";
                sSQL += " 			FROM ";
                sSQL += " 			( ";
                sSQL += " 				SELECT ";
                sSQL += " 					aa.userID, aa.userFPAuthID, aa.userName, aa.privateID, ";
                sSQL += " 					aa.niceID, aa.OvertimeDate, aa.StartDate, aa.EndDate, aa.PermittedOvertime, aa.BClockIn, aa.BClockOut, ";
                sSQL += " 					(CASE  ";
                // On a non-working day both effective punches are blanked unless both raw punches
                // exist, so a holiday with only one recorded punch yields no overtime.
                sSQL += " 						WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ";
                sSQL += " 						ELSE aa.TClockIn ";
                sSQL += " 					END) AS TClockIn,  ";
                sSQL += " 					(CASE  ";
                sSQL += " 						WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ";
                sSQL += " 						ELSE aa.TClockOut ";
                sSQL += " 					END) AS TClockOut,  ";
                sSQL += " 					aa.RClockIn, aa.RClockOut, aa.IsWorkday, aa.IsPartTime, aa.IsEarlyWorkOver1Hour, aa.IsDeductionByTime, ";
                sSQL += " 					aa.WeekdaysDeduction, aa.WeekendDeduction, aa.WeekdaysPermitted, aa.WeekendPermitted, ";
                sSQL += " 					aa.w_d_min, aa.h_d_min, aa.w_p_min, aa.h_p_min, aa.ClockIn, aa.ClockOut, aa.WorkStartTime, aa.WorkEndTime , aa.BreakTime";
                sSQL += " 				FROM ";
                sSQL += " 				( ";
                sSQL += " 					SELECT ";
                sSQL += " 						a.userID, a.userFPAuthID, a.userName, a.privateID,   ";
                sSQL += " 						a.niceID, a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, a.BClockIn, a.BClockOut, ";
                // A missing raw punch is replaced by the base clock time when the other punch
                // exists; with neither punch both stay empty. A worker who clocked in and never
                // clocked out therefore gets the base clock-out as TClockOut.
                sSQL += " 						(CASE LENGTH(a.RClockIn) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockIn END) ELSE a.RClockIn END) AS TClockIn, ";
                sSQL += " 						(CASE LENGTH(a.RClockOut) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockOut END) ELSE a.RClockOut END) AS TClockOut, ";
                sSQL += " 						a.RClockIn,	a.RClockOut,  ";
                sSQL += " 						(CASE  ";
                // IsWorkday takes the rule's flag for the day of the week (strftime '%w': 0 is
                // Sunday through 6 Saturday), forced to 0 when the date is on the holiday list.
                sSQL += " 							WHEN a.weekday = '0' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Sunday END) ";
                sSQL += " 							WHEN a.weekday = '1' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Monday END) ";
                sSQL += " 							WHEN a.weekday = '2' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Tuesday END) ";
                sSQL += " 							WHEN a.weekday = '3' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Wednesday END) ";
                sSQL += " 							WHEN a.weekday = '4' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Thursday END) ";
                sSQL += " 							WHEN a.weekday = '5' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Friday END) ";
                sSQL += " 							WHEN a.weekday = '6' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Saturday END) ";
                sSQL += " 						END) AS IsWorkday, a.IsPartTime, a.IsEarlyWorkOver1Hour, a.IsDeductionByTime, ";
                // The deduction and permitted settings are HHMM text converted to minutes, so
                // '0130' becomes 1 * 60 + 30 = 90.
                sSQL += " 						a.WeekdaysDeduction, CAST(SUBSTR(a.WeekdaysDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysDeduction,3,2) AS INTEGER) AS w_d_min, ";
                sSQL += " 						a.WeekendDeduction, CAST(SUBSTR(a.WeekendDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendDeduction,3,2) AS INTEGER) AS h_d_min, ";
                sSQL += " 						a.WeekdaysPermitted, CAST(SUBSTR(a.WeekdaysPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysPermitted,3,2) AS INTEGER) AS w_p_min, ";
                sSQL += " 						a.WeekendPermitted, CAST(SUBSTR(a.WeekendPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendPermitted,3,2) AS INTEGER) AS h_p_min, a.ClockIn, a.ClockOut, a.WorkStartTime, a.WorkEndTime, a.BreakTime ";
                sSQL += " 					FROM ";
                sSQL += " 					( ";
                sSQL += "                       SELECT ";
                sSQL += "                           sa.userID, sa.userFPAuthID, sa.privateID, sa.userName, sa.niceID, sa.userContractType, sa.OvertimeDate, sa.StartDate, sa.EndDate, sa.PermittedOvertime, ";
                // When the shift's OvertimeRule is non-zero and the shift schedule has a
                // WorkStartTime or WorkEndTime for that day, the base time is rebuilt from
                // OvertimeDate, that HH:MM and ':00'; otherwise the contract-rule time is kept.
                sSQL += "                           (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkStartTime, '')) = 0 THEN sa.BClockIn ELSE (sa.OvertimeDate || ' ' || ss.WorkStartTime || ':00') END) AS BClockIn, ";
                sSQL += "                           (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkEndTime, '')) = 0 THEN sa.BClockOut ELSE (sa.OvertimeDate || ' ' || ss.WorkEndTime || ':00') END) AS BClockOut, ";
                sSQL += "                           sa.holiday, sa.weekday, sa.Sunday, sa.Monday, sa.Tuesday, sa.Wednesday, sa.Thursday, sa.Friday, sa.Saturday, ";
                sSQL += "                           sa.RClockIn, sa.RClockOut, sa.WeekdaysDeduction, sa.WeekendDeduction, sa.WeekdaysPermitted, sa.WeekendPermitted, sa.IsPartTime, sa.IsEarlyWorkOver1Hour, sa.IsDeductionByTime,  sa.ClockIn, sa.ClockOut,";
                sSQL += "                           sa.ShiftCode, sa.OvertimeRule, sa.SShiftDate, ss.WorkStartTime, ss.WorkEndTime, ss.BreakTime, ss.ShiftScheduleType ";
                sSQL += "                       FROM ";
                sSQL += "                       ( ";
                sSQL += "							SELECT ";
                sSQL += "							    s.userID, uf.userFPAuthID, u.privateID, u.userName, u.userName || '(' || u.privateID || ')' AS niceID, ";
                sSQL += "							    u.userContractType, s.OvertimeDate, s.StartDate, s.EndDate, s.PermittedOvertime, ";
                // Base clock times join the overtime date with the rule's HHMM ClockIn or
                // ClockOut, rendered by TIME as HH:MM:SS. This puts them in the same text layout
                // as the punch times they are compared with.
                sSQL += "							    STRFTIME('%Y-%m-%d', s.OvertimeDate) || ' ' || TIME(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)) AS BClockIn, ";
                sSQL += "							    STRFTIME('%Y-%m-%d', s.OvertimeDate) || ' ' || TIME(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)) AS BClockOut, ";
                // holiday is 1 whenever holidayScheduleList has a row for the date with a
                // non-empty holidayCode.
                sSQL += "							    (CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, ";
                sSQL += "								STRFTIME('%w', s.OvertimeDate) as weekday, ";
                sSQL += "							    ur.Sunday, ur.Monday, ur.Tuesday, ur.Wednesday, ur.Thursday, ur.Friday, ur.Saturday, ur.IsDeductionByTime, ";
                sSQL += "							    IFNULL(l.RClockIn,'') AS RClockIn, IFNULL(l.RClockOut,'') AS RClockOut, ";
                sSQL += " 							    ur.WeekdaysDeduction, ur.WeekendDeduction, ur.WeekdaysPermitted, ur.WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour, ur.IsDeductionByTime,  ur.ClockIn, ur.ClockOut,  ";
                // SShiftDate is the 1-based day within the shift's repeating cycle: whole days
                // since shiftStartDate modulo schedulePeriod, plus 1. Ten days into a 7-day cycle
                // gives 10 % 7 + 1 = 4, which selects ShiftDate 4 in shiftSchedule.
                sSQL += "                               sas.ShiftCode, sas.OvertimeRule, (SELECT (CAST((JulianDay(s.OvertimeDate) - JulianDay(sas.shiftStartDate)) As Integer) % sas.schedulePeriod + 1)) AS SShiftDate ";
                sSQL += " 						    FROM OvertimeSchedule s ";
                sSQL += " 							    LEFT OUTER JOIN holidayScheduleList h ON s.OvertimeDate = h.holidayDate ";
                sSQL += " 							    LEFT OUTER JOIN userInfo u ON s.userID = u.userID ";
                sSQL += " 							    LEFT OUTER JOIN userFPInfo uf ON u.userID = uf.userID ";
                sSQL += "                               LEFT OUTER JOIN  ";
                sSQL += "                               ( ";
                sSQL += "                                   SELECT sas.userID, sas.ShiftCode, sas.StartDate, sas.EndDate, si.schedulePeriod, si.shiftStartDate, si.OvertimeRule ";
                sSQL += "                                   FROM shiftAssignedSchedule sas INNER JOIN shiftInfo si on si.ShiftCode = sas.ShiftCode ";
                // A shift assignment applies only when the overtime date falls within its
                // StartDate and EndDate, compared as yyyyMMdd text.
                sSQL += "                               ) sas ON s.userID = sas.userID AND STRFTIME('%Y%m%d', s.OvertimeDate) >= STRFTIME('%Y%m%d', sas.StartDate) AND STRFTIME('%Y%m%d', s.OvertimeDate) <= STRFTIME('%Y%m%d', sas.EndDate) ";
                sSQL += " 							    LEFT OUTER JOIN  ";
                sSQL += " 							    ( ";
                sSQL += " 							    	SELECT ";
                sSQL += " 							    		uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,  ";
                sSQL += " 							    		r.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday, ";
                sSQL += " 							    		r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,  ";
                sSQL += " 							    		r.IsPartTime, r.IsEarlyWorkOver1Hour, r.IsDeductionByTime  ";
                sSQL += " 							    	FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode ";
                sSQL += " 							    ) ur ON u.userContractType = ur.contractType ";
                sSQL += " 							    LEFT OUTER JOIN ";
                sSQL += " 							    ( ";
                // For each calendar day and fingerprint auth ID, the earliest TA 1 event is the
                // raw clock-in and the latest TA 2 event is the raw clock-out. Either is NULL when
                // no such event exists, and the IFNULL above turns it into an empty string.
                sSQL += " 							    	SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                sSQL += " 							    	FROM ";
                sSQL += " 							    	( ";
                sSQL += " 							    		SELECT STRFTIME('%Y-%m-%d', e.eventTime) date, e.userAuthID, e.eventTime, e.TA ";
                sSQL += " 							    		FROM FPEvent e ";
                // Together with the eventMode test, this leaves only clock-in and clock-out events
                // with eventStatus 0 for the MIN and MAX above.
                sSQL += " 							    		WHERE (e.TA = '1' or e.TA = '2') AND e.eventMode <> '20' AND e.eventStatus = '0' ";  // eventMode = 20 은 이벤트 삭제  
                sSQL += " 							    		ORDER BY LENGTH(e.userAuthID), e.userAuthID, e.eventTime ";
                sSQL += " 							    	) l  ";
                sSQL += " 							    	GROUP BY l.date, l.userAuthID ";
                // Punches are matched on the yyyy-MM-dd day of eventTime, so they only join when
                // OvertimeDate is stored in that same text form.
                sSQL += " 							    ) l ON s.OvertimeDate = l.date AND uf.userFPAuthID = l.userAuthID ";
                // The date range is applied here as well, so only requested days reach the shift
                // schedule join and the layers above; the outer WHERE repeats it and adds the user
                // filter.
                sSQL += "                           WHERE s.StartDate >= @dtStartDate AND s.StartDate < @dtEndDate ";
                sSQL += " 						    ORDER BY s.StartDate, u.userContractType, u.userName ";
                sSQL += "                       ) sa LEFT OUTER JOIN shiftSchedule ss ON sa.ShiftCode = ss.ShiftCode AND sa.SShiftDate = ss.ShiftDate ";
                sSQL += " 					) a ";
                sSQL += " 				) aa ";
                sSQL += " 			) b ";
                // UserDailyDeduction is matched on the compact workDate and privateID. Without a
                // row, ud.deductions and ud.type are NULL, and the IFNULLs above turn them into 0
                // and ''.
                sSQL += " 		) c LEFT OUTER JOIN UserDailyDeduction ud ON ud.date = c.workDate AND ud.privateID = c.privateID ";
                sSQL += " 		ORDER BY c.workDate, c.IsPartTime, c.niceID ";
                sSQL += " 	) d  "; //비고란 추가로 보기위해 유연근무 완료시간 조건을 기키 위한 필드 추가
                sSQL += " ) rt ";
                // The final filter keeps only the requested user; rows come back grouped by
                // privateID and in workDate order.
                sSQL += " WHERE rt.StartDate >= @dtStartDate AND rt.StartDate < @dtEndDate AND rt.userID = @userID ";
                sSQL += " ORDER BY rt.privateID, rt.workDate  ";

                // The bounds are passed as parameters formatted with Utils.DATE_SHORT and are
                // compared as text against StartDate.
                DBParam dbStartDate = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam dbEndDate = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam dbUserID = new DBParam("@userID", userID);

                // Only the first table of the result is read; the using block disposes it once
                // every row has been turned into a report item.
                using (DataTable dt = ExecuteQuery(CommandType.Text, sSQL, dbStartDate, dbEndDate, dbUserID).Tables[0]) {
                    if (dt.Rows.Count > 0) {
                        Console.WriteLine("getOvertimeWork has [{0}] rows", dt.Rows.Count);
                        foreach (DataRow dr in dt.Rows) {
                            // Display columns are copied as text. IsEarlyWorkOver1Hour keeps the
                            // text form of the column value and is tested later against "True".
                            NICEOvertimeReport item = new NICEOvertimeReport();
                            item.privateID = dr["privateID"].ToString();
                            item.userName = dr["userName"].ToString();
                            item.NClockIn = dr["NClockIn"].ToString();
                            item.NClockOut = dr["NClockOut"].ToString();
                            item.NOvertime = dr["NOvertime"].ToString();
                            item.WorkDate = dr["workDate"].ToString();
                            item.StartHM = dr["StartHM"].ToString();
                            item.EndHM = dr["EndHM"].ToString();
                            item.ClockInHM = dr["ClockInHM"].ToString();
                            item.ClockOutHM = dr["ClockOutHM"].ToString();
                            item.PlanHM = dr["PlanHM"].ToString();
                            item.PermittedHM = dr["PermittedHM"].ToString();
                            item.TOvertimeHM = dr["TOvertimeHM"].ToString();
                            item.IsEarlyWorkOver1Hour = dr["IsEarlyWorkOver1Hour"].ToString();

                            // A NULL in any of these columns is read as 0, which the code below
                            // treats as a missing time.
                            int interestStartTime = ReadSecondsColumn(dr, "인정시작");
                            int interestEndTime = ReadSecondsColumn(dr, "인정종료");
                            int actualClockIn = ReadSecondsColumn(dr, "실출근");
                            int actualClockOut = ReadSecondsColumn(dr, "실퇴근");
                            int permittedOvertimeWork = ReadSecondsColumn(dr, "추가근무인정시간");
                            int overtimeDeductionTime = ReadSecondsColumn(dr, "추가근무공제시간");
                            int overtimeWorkTime = ReadSecondsColumn(dr, "추가근무시간");
                            // permittedTime is the second cap applied to the result, after
                            // permittedOvertimeWork.
                            int permittedTime = ReadSecondsColumn(dr, "명령시간");
                            int baseClockIn = 0;
                            int baseClockOut = 0;

                            // Base hours come from the shift schedule when the query flagged
                            // flexible work, otherwise from the contract rule's ClockIn and
                            // ClockOut.
                            if (dr["유연근무"].ToString() == "Y") {
                                baseClockIn = ReadSecondsColumn(dr, "기준출근_유연");
                                baseClockOut = ReadSecondsColumn(dr, "기준퇴근_유연");
                            }
                            else {
                                baseClockIn = ReadSecondsColumn(dr, "기준출근");
                                baseClockOut = ReadSecondsColumn(dr, "기준퇴근");
                            }

                            // isWorkDay is "1" or "0" from the query. Any other text, such as an
                            // empty value, skips both branches, so early and late work stay 0 and
                            // TOvertimeHM keeps the query's value.
                            string isWorkDay = dr["IsWorkDay"].ToString();
                            int earlyworkSec = 0;
                            int lateworkSec = 0;

                            if (isWorkDay == "1") {// 정규근무일
                                // A single missing punch is filled with the matching base time so
                                // the interval tests below have both ends. With neither punch both
                                // stay 0, and the last check of this branch zeroes the result.
                                if (actualClockIn == 0 && actualClockOut == 0) {
                                    //출퇴근을 하지않은 경우
                                }
                                else {
                                    if (actualClockIn == 0) actualClockIn = baseClockIn; //출근을 하지 않은 경우
                                    if (actualClockOut == 0) actualClockOut = baseClockOut; //퇴근을 하지 않은 경우
                                }

                                //초과근무 조정
                                if (interestStartTime == 0) interestStartTime = baseClockIn; // 시작시간을 입력하지 않은 경우(정상근무 완료)
                                // A window edge of 0, from midnight or no value, is replaced by
                                // the base time; an end set to baseClockOut then leaves no room
                                // for late work past the base clock-out.
                                if (interestEndTime == 0) interestEndTime = baseClockOut;    // 종료시간을 입력하지 않은 경우(정상근무 완료)

                                // 출근 후 연장근무
                                if (interestStartTime <= actualClockIn && actualClockIn <= baseClockIn && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    // Each test below fixes one ordering of punch, base and window
                                    // times. Early work is the part of the punch interval inside
                                    // the window and before baseClockIn; late work is the part
                                    // inside the window and after baseClockOut. Base 09:00-18:00,
                                    // window 07:00-21:00 and punches at 08:00 and 20:00 give 32400
                                    // - 28800 = 3600 early and 72000 - 64800 = 7200 late.
                                    earlyworkSec = baseClockIn - actualClockIn; lateworkSec = actualClockOut - baseClockOut;
                                }
                                // The tests are independent ifs rather than an else-if chain. When
                                // times tie, several can hold and the last match decides; when
                                // none holds, both values stay 0.
                                if (interestStartTime <= actualClockIn && actualClockIn <= interestEndTime && interestEndTime <= baseClockIn && baseClockIn <= actualClockOut && actualClockOut <= baseClockOut) {
                                    // Here the window ends before the base day starts, so only the
                                    // stretch from clock-in to the window end counts.
                                    earlyworkSec = interestEndTime - actualClockIn; lateworkSec = 0;
                                }
                                if (actualClockIn <= interestStartTime && interestStartTime <= baseClockIn && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = baseClockIn - interestStartTime; lateworkSec = actualClockOut - baseClockOut;
                                }
                                if (actualClockIn <= baseClockIn && baseClockIn <= interestStartTime && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - baseClockOut;
                                }
                                if (actualClockIn <= baseClockIn && baseClockOut <= interestStartTime && interestStartTime <= actualClockOut && actualClockOut <= interestEndTime) {
                                    // The window opens after the base clock-out, so late work runs
                                    // from the window start to the clock-out. A 19:00-22:00 window
                                    // and a 20:30 clock-out give 73800 - 68400 = 5400.
                                    earlyworkSec = 0; lateworkSec = actualClockOut - interestStartTime;
                                }
                                if (interestStartTime <= actualClockIn && actualClockIn <= baseClockIn && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = baseClockIn - actualClockIn; lateworkSec = interestEndTime - baseClockOut;
                                }
                                if (actualClockIn <= interestStartTime && interestStartTime <= baseClockIn && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = baseClockIn - interestStartTime; lateworkSec = interestEndTime - baseClockOut;
                                }
                                if (actualClockIn <= baseClockIn && baseClockIn <= interestStartTime && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - baseClockOut;
                                }
                                if (actualClockIn <= baseClockIn && baseClockOut <= interestStartTime && interestStartTime <= interestEndTime && interestEndTime <= actualClockOut) {
                                    // The punches cover the whole after-hours window, so the full
                                    // window length counts.
                                    earlyworkSec = 0; lateworkSec = interestEndTime - interestStartTime;
                                }
                                if (interestStartTime <= actualClockIn && actualClockIn <= baseClockIn && baseClockIn <= interestEndTime && interestEndTime <= baseClockOut && baseClockOut <= actualClockOut) {
                                    // The window ends inside the base hours, so only early work
                                    // from clock-in to baseClockIn counts.
                                    earlyworkSec = baseClockIn - actualClockIn; lateworkSec = 0;
                                }
                                if (actualClockIn <= interestStartTime && interestStartTime <= baseClockIn && baseClockIn <= interestEndTime && interestEndTime <= baseClockOut && baseClockOut <= actualClockOut) {
                                    earlyworkSec = baseClockIn - interestStartTime; lateworkSec = 0;
                                }
                                if (interestStartTime <= baseClockIn && baseClockIn <= actualClockIn && actualClockIn <= baseClockOut && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - baseClockOut;
                                }
                                if (interestStartTime <= baseClockIn && baseClockIn <= actualClockIn && actualClockIn <= baseClockOut && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - baseClockOut;
                                }
                                if (baseClockIn <= actualClockIn && actualClockIn <= interestStartTime && interestStartTime <= baseClockOut && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - baseClockOut;
                                }
                                if (baseClockIn <= actualClockIn && actualClockIn <= interestStartTime && interestStartTime <= baseClockOut && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - baseClockOut;
                                }
                                if (interestStartTime <= baseClockIn && baseClockIn <= actualClockIn && actualClockIn <= actualClockOut && actualClockOut <= baseClockOut && baseClockOut <= interestEndTime) {
                                    // The punch interval lies entirely within the base hours, so
                                    // nothing counts even though it overlaps the window.
                                    earlyworkSec = 0; lateworkSec = 0;
                                }
                                if (baseClockIn <= actualClockIn && actualClockIn <= interestStartTime && interestStartTime <= actualClockOut && actualClockOut <= baseClockOut && baseClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = 0;
                                }
                                if (baseClockIn <= interestStartTime && interestStartTime <= actualClockIn && actualClockIn <= baseClockOut && baseClockOut <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - baseClockOut;
                                }
                                if (baseClockIn <= interestStartTime && interestStartTime <= actualClockIn && actualClockIn <= baseClockOut && baseClockOut <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - baseClockOut;
                                }
                                // When the window and the clock-in both fall after the base
                                // clock-out, late work is taken from interestStartTime to
                                // interestEndTime, or to actualClockOut when the clock-out is
                                // earlier; actualClockIn does not enter the length.
                                if (baseClockOut <= interestStartTime && baseClockOut <= actualClockIn && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - interestStartTime;
                                }
                                if (baseClockOut <= interestStartTime && baseClockOut <= actualClockIn && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - interestStartTime;
                                }
                                // Runs last so that a day with no punches ends at zero even if
                                // earlier tests matched on the zeroed times.
                                if ((actualClockIn == 0 && actualClockOut == 0)) {
                                    earlyworkSec = 0; lateworkSec = 0;
                                }
                            }
                            else if (isWorkDay == "0") {//정규근무일이 아닌경우
                                // On a non-working day all overtime is late work: the overlap of
                                // the punch interval with the window. A 10:00-15:00 window with
                                // punches at 09:00 and 13:00 matches the second test, giving 46800
                                // - 36000 = 10800.
                                if (interestStartTime <= actualClockIn && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - actualClockIn;
                                }
                                if (actualClockIn <= interestStartTime && interestStartTime <= actualClockOut && actualClockOut <= interestEndTime) {
                                    earlyworkSec = 0; lateworkSec = actualClockOut - interestStartTime;
                                }
                                if (interestStartTime <= actualClockIn && actualClockIn <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - actualClockIn;
                                }
                                if (actualClockIn <= interestStartTime && interestStartTime <= interestEndTime && interestEndTime <= actualClockOut) {
                                    earlyworkSec = 0; lateworkSec = interestEndTime - interestStartTime;
                                }
                                // A missing punch on a non-working day zeroes the result, since no
                                // base times exist to fill it.
                                if (actualClockIn == 0 || actualClockOut == 0) {
                                    earlyworkSec = 0; lateworkSec = 0;
                                }
                            }

                            // Applies the same under-an-hour rule that the query applies to
                            // ew_sec, here to the early seconds computed in C#.
                            if (item.IsEarlyWorkOver1Hour == "True") {
                                if (earlyworkSec < 3600) { //3600초(1시간) 이상인 잔업만 계산 (사용자 설정, 1시간 이하는 적용안함)
                                    earlyworkSec = 0;
                                }
                            }

                            int totalOvertimeSec = earlyworkSec + lateworkSec;
                            int actualOvertimeSec;
                            string tEhh, tEmm;

                            if (isWorkDay == "1") {// 정규근무일
                                // TOvertimeHM replaces the query's value with raw time outside the
                                // base hours, without the window. Base 09:00-18:00 and punches at
                                // 08:30 and 19:15 give 1800 + 4500 = 6300 seconds, shown as
                                // '01:45'. Negative parts, from arriving late or leaving early,
                                // count as 0.
                                int earlyClockIn = actualClockIn > 0 ? baseClockIn - actualClockIn : 0;
                                int lateClockOut = actualClockOut > 0 ? actualClockOut - baseClockOut : 0;
                                int baseTotalOvertime = (earlyClockIn > 0 ? earlyClockIn : 0) + (lateClockOut > 0 ? lateClockOut : 0);
                                item.TOvertimeHM = (baseTotalOvertime / 3600).ToString().PadLeft(2, '0') + ":" + (baseTotalOvertime % 3600 / 60).ToString().PadLeft(2, '0');
                            }
                            else if (isWorkDay == "0") {
                                // On a non-working day TOvertimeHM is the raw length of the punch
                                // interval, taken without the window or the zero checks used
                                // above.
                                item.TOvertimeHM = ((actualClockOut - actualClockIn) / 3600).ToString().PadLeft(2, '0') + ":" + ((actualClockOut - actualClockIn) % 3600 / 60).ToString().PadLeft(2, '0');
                            }

                            // The deduction is the query's deduction_sec, which already includes
                            // any doubling and the UserDailyDeduction minutes.
                            actualOvertimeSec = totalOvertimeSec - overtimeDeductionTime;

                            // The net value is capped first by the weekday or weekend permitted
                            // seconds, then by the ordered time, and is floored at 0. Early 3600 +
                            // late 7200 - deduction 1800 = 9000; a 7200 permitted limit gives
                            // 7200, and a PermittedOvertime of 90 (5400 seconds) leaves 5400,
                            // shown as '01:30'.
                            if (actualOvertimeSec > 0) {
                                if (actualOvertimeSec > permittedOvertimeWork) {//추가근무 인정시간을 넘는 경우 인정시간으로 조정
                                    actualOvertimeSec = permittedOvertimeWork;
                                }

                                if (actualOvertimeSec > permittedTime) { //명령시간을 넘는 경우 명령시간으로 조정
                                    actualOvertimeSec = permittedTime;
                                }
                            }
                            else {
                                actualOvertimeSec = 0;
                            }

                            // Uses the same two-digit formatting as TOvertimeHM; PadLeft only adds
                            // zeros, so 100 hours or more shows three digits instead of being cut
                            // as in the query's columns.
                            tEhh = (actualOvertimeSec / 3600).ToString().PadLeft(2, '0');
                            tEmm = (actualOvertimeSec % 3600 / 60).ToString().PadLeft(2, '0');
                            item.OvertimeHM = tEhh + ":" + tEmm;

                            result.Add(item);
                        }
                    }
                }
            }
            catch (Exception e) {
                // Any failure, including a parse error in ReadSecondsColumn, ends the loop; it is
                // logged and the items added so far are returned.
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
            return result;
        }

        /// <summary>
        /// Reads an integer column through its text form and returns 0 for NULL. Text that is not a
        /// whole number makes Convert.ToInt32 throw, and the caller's catch absorbs it.
        /// </summary>
        private static int ReadSecondsColumn(DataRow dr, string column) {
            return dr.IsNull(column) ? 0 : Convert.ToInt32(dr[column].ToString());
        }
    }
}
