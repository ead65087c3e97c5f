/*
 * Computes per-user, per-day overtime for a date range in a single SQLite query and returns it as
 * a list of NICEOvertimeReport rows. The query starts from OvertimeSchedule entries and joins
 * user, contract rule, holiday, shift and fingerprint clock-event data. Nested subqueries then
 * derive base and actual clock times, early and late work seconds, deductions and a permitted cap.
 * getSWOvertimeWork binds the two range bounds, runs the text through ExecuteQuery and copies the
 * formatted string columns into report objects. Any exception is logged and swallowed, so the
 * caller receives whatever list was built up to that point.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Data.SQLite;
using System.Data.Common;
using System.Linq;
using NLog;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
    #region NiceOverTime

        /// <summary>
        /// Returns the report rows for overtime entries whose StartDate falls between dtStartDate
        /// and the whole of dtEndDate. Both dates are treated as inclusive calendar days. The list
        /// is empty when nothing matches or when the query fails before any row is mapped.
        /// </summary>
        internal List<ZenneLix.NTimekeeper3.Overtime.NICEOvertimeReport> getSWOvertimeWork(DateTime dtStartDate, DateTime dtEndDate)
        {
            string strSQL = string.Empty;
            var oErCDAry = new List<ZenneLix.NTimekeeper3.Overtime.NICEOvertimeReport>();

            // Turns the inclusive end day into an exclusive bound for the "< @dtEndDate" filters.
            // For example, a range ending on day 5 becomes "StartDate < day 6", so entries
            // starting late on day 5 still match.
            dtEndDate = dtEndDate.AddDays(1);
            try
            {
                #region Daily attendance

                strSQL += " SELECT  ";
                // Clock times with no usable value come out as '0000'. An empty TClockIn or
                // TClockOut makes strftime return NULL, and IFNULL then supplies the default.
                strSQL += " 	rt.privateID, rt.userName, rt.OvertimeDate, IFNULL(strftime('%H%M', rt.TClockIn), '0000') AS NClockIn, IFNULL(strftime('%H%M', rt.TClockOut),'0000') AS NClockOut, ";
                // Formats overtime_sec as zero-padded HHMM, keeping the last two characters of
                // '00' plus the number. For example, 5400 s gives 5400/3600 = 1 → '01' and
                // 5400%3600/60 = 30 → '30', so the result is '0130'.
                strSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS NOvertime,  ";
                strSQL += " 	rt.niceID, rt.workDate, strftime('%H:%M', rt.StartDate) AS StartHM, strftime('%H:%M', rt.EndDate) AS EndHM,  ";
                strSQL += " 	IFNULL(strftime('%H:%M', rt.TClockIn),'00:00') AS ClockInHM, IFNULL(strftime('%H:%M', rt.TClockOut), '00:00') AS ClockOutHM,  ";
                // The same HH:MM formatting is applied to the permitted cap, the raw
                // early-plus-late total and the final capped overtime.
                strSQL += " 	SUBSTR('00' || (CAST((rt.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                strSQL += " 	SUBSTR('00' || (CAST((rt.t_overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.t_overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS TOvertimeHM,  ";
                strSQL += " 	SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS OvertimeHM ";
                // The type column from UserDailyDeduction is returned under this backquoted alias,
                // with '' when no deduction row joined. The C# mapping below does not read it.
                strSQL += " 	,rt.TClockIn, rt.TClockOut, rt.t_overtime_sec, rt.overtime_sec, rt.deduction_sec, rt.permitted_sec, IFNULL(rt.type, '') AS `추가공제` ";
                strSQL += " 	,rt.userID, rt.userFPAuthID, rt.PermittedOvertime ";
                strSQL += " FROM ";
                strSQL += " ( ";
                strSQL += " 	SELECT ";
                strSQL += " 		d.privateID, d.userName, d.OvertimeDate, d.niceID, d.workDate, d.StartDate, d.EndDate, d.TClockIn, d.TClockOut, ";
                strSQL += " 		d.BClockIn, d.BClockOut, ";
                // t_overtime_sec is the raw overtime, which is early plus late seconds before any
                // deduction or cap.
                strSQL += " 		d.earlywork_sec, d.latework_sec, d.ew_sec, d.lw_sec, (d.ew_sec + d.lw_sec) AS t_overtime_sec, ";
                strSQL += " 		(CASE  ";
                // Clamps the overtime minus deductions into the range 0 to permitted_sec. For
                // example, ew 1800 + lw 7200 − deduction 1800 = 7200, which exceeds permitted
                // 5400, so the result is 5400. A total of 1200 with a deduction of 1800 gives
                // −600, which becomes 0.
                strSQL += " 			WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) > d.permitted_sec THEN d.permitted_sec ";
                strSQL += " 			ELSE (CASE WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) <= 0 THEN 0 ELSE ((d.ew_sec + d.lw_sec) - d.deduction_sec) END) ";
                strSQL += " 		END) AS overtime_sec, ";
                strSQL += " 		d.deduction_sec, d.permitted_sec, d.IsPartTime, d.IsEarlyWorkOver1Hour, d.type ";
                strSQL += " 		,d.userID, d.userFPAuthID, d.PermittedOvertime ";
                strSQL += " 	FROM ";
                strSQL += " 	( ";
                strSQL += " 		SELECT ";
                strSQL += " 			c.userID, c.privateID, c.userName, c.OvertimeDate, c.niceID, c.workDate, c.StartDate, c.EndDate, c.TClockIn, c.TClockOut, c.BClockIn, c.BClockOut, ";
                strSQL += " 			c.earlywork_sec, c.latework_sec,  ";
                // Negative early work counts as 0. When IsEarlyWorkOver1Hour = 1, early work under
                // an hour is dropped entirely: 2700 s becomes 0, while 3600 s or more is kept
                // whole.
                strSQL += " 			(CASE WHEN c.earlywork_sec <= 0 THEN 0 WHEN c.IsEarlyWorkOver1Hour = 1 AND c.earlywork_sec < 3600 THEN 0 ELSE c.earlywork_sec END) AS ew_sec, ";
                // Late work can come out negative from the calculation above, for example when
                // clock-out precedes base clock-out, so it is floored at 0 here.
                strSQL += " 			(CASE WHEN c.latework_sec <= 0 THEN 0 ELSE c.latework_sec END) AS lw_sec, ";
                // Adds the per-day extra deduction minutes from UserDailyDeduction, joined at the
                // end of this subquery. For example, a rule of 1800 s plus ud.deductions 15 gives
                // 1800 + 900 = 2700 s. No matching row adds nothing.
                strSQL += " 			c.deduction_sec + IFNULL(ud.deductions, 0) * 60 AS deduction_sec, c.permitted_sec, c.IsPartTime, c.IsEarlyWorkOver1Hour, ud.type ";
                strSQL += " 			,c.userID, c.userFPAuthID, c.PermittedOvertime ";
                strSQL += " 		FROM ";
                strSQL += " 		( ";
                strSQL += " 			SELECT  ";
                strSQL += " 				b.userID, b.privateID, b.userName, b.OvertimeDate, ";
                strSQL += " 				b.userFPAuthID,   ";
                // workDate (YYYYMMDD) is the key for the UserDailyDeduction join and for ordering.
                strSQL += " 				b.niceID, strftime('%Y%m%d', b.OvertimeDate) AS workDate, ";
                strSQL += " 				b.StartDate, b.EndDate, b.PermittedOvertime, b.BClockIn, b.BClockOut, b.TClockIn, b.TClockOut, b.IsWorkday, ";
                // Early work is zero when there is no clock-in, for part-timers, on non-workdays,
                // or when the overtime starts at or after base clock-out. Otherwise it runs from
                // the later of StartDate and TClockIn up to base clock-in. For example, BClockIn
                // 09:00, StartDate 07:00 and TClockIn 07:30 give 5400 s.
                strSQL += " 				(CASE LENGTH(b.TClockIn) ";
                strSQL += " 					WHEN 0 THEN 0  ";
                strSQL += " 					ELSE (CASE  WHEN b.IsPartTime = 1 THEN 0 WHEN b.IsPartTime = 0 AND b.IsWorkday = 0 THEN 0  ";
                strSQL += "								WHEN b.IsPartTime = 0 AND b.StartDate >= b.BClockOut THEN 0 ";
                strSQL += " 								WHEN b.IsPartTime = 0 AND b.StartDate >  b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.StartDate)) ";
                strSQL += " 								WHEN b.IsPartTime = 0 AND b.StartDate <= b.TClockIn THEN (strftime('%s',b.BClockIn) - strftime('%s',b.TClockIn)) ";
                strSQL += " 						 END)  ";
                strSQL += " 				END) AS earlywork_sec, ";
                // Late work is zero without a clock-out. For part-timers and non-workdays it is
                // the overlap of the worked span with the scheduled span: max(TClockIn, StartDate)
                // to min(TClockOut, EndDate). For example, StartDate 13:00, EndDate 18:00, in
                // 12:40 and out 17:10 give 17:10 − 13:00 = 15000 s.
                strSQL += " 				(CASE LENGTH(b.TClockOut)  ";
                strSQL += " 					WHEN 0 THEN 0  ";
                strSQL += " 					ELSE (CASE   ";
                strSQL += " 							WHEN b.IsPartTime = 1 OR b.IsWorkday = 0 THEN  ";
                strSQL += " 								(CASE  ";
                strSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.StartDate))  ";
                strSQL += " 									WHEN b.TClockIn < b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.StartDate))  ";
                strSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut < b.EndDate THEN (strftime('%s',b.TClockOut) - strftime('%s',b.TClockIn))  ";
                strSQL += " 									WHEN b.TClockIn >= b.StartDate AND b.TClockOut >= b.EndDate THEN (strftime('%s',b.EndDate) - strftime('%s',b.TClockIn))  ";
                strSQL += " 								END) ";
                // For full-timers on workdays, late work runs from base clock-out to the earlier
                // of EndDate and TClockOut. For example, BClockOut 18:00, EndDate 21:00 and
                // TClockOut 20:15 give 8100 s.
                strSQL += " 							WHEN b.IsPartTime = 0 AND b.EndDate < b.TClockOut THEN (strftime('%s',b.EndDate) - strftime('%s',b.BClockOut))  ";
                strSQL += " 							ELSE (strftime('%s',b.TClockOut) - strftime('%s',b.BClockOut))  ";
                strSQL += " 					END) ";
                strSQL += " 				END) AS latework_sec,  ";
                strSQL += " 				b.IsPartTime, b.IsEarlyWorkOver1Hour, ";
                // Workdays use the weekday deduction and cap; every other day, holidays included,
                // uses the weekend values. Minutes are converted to seconds.
                strSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_d_min * 60 ELSE b.h_d_min * 60 END) AS deduction_sec, ";
                strSQL += " 				(CASE b.IsWorkday WHEN 1 THEN b.w_p_min * 60 ELSE b.h_p_min * 60 END) AS permitted_sec ";
                strSQL += " 			FROM ";
                strSQL += " 			( ";
                strSQL += " 				SELECT ";
                strSQL += " 					aa.userID, aa.userFPAuthID, aa.userName, aa.privateID, ";
                strSQL += " 					aa.niceID, aa.OvertimeDate, aa.StartDate, aa.EndDate, aa.PermittedOvertime, aa.BClockIn, aa.BClockOut, ";
                strSQL += " 					(CASE  ";
                // On a non-workday, a missing raw clock-in or clock-out blanks both times. That
                // day then yields zero early and late work instead of using the base-time fallback
                // below.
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
                strSQL += " 					SELECT ";
                strSQL += " 						a.userID, a.userFPAuthID, a.userName, a.privateID,   ";
                strSQL += " 						a.niceID, a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime, a.BClockIn, a.BClockOut, ";
                // Uses the raw punch when present and '' when both punches are missing. When only
                // one side is missing, the base schedule time stands in: a day with only a
                // clock-out gets TClockIn = BClockIn.
                strSQL += " 						(CASE LENGTH(a.RClockIn) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockIn END) ELSE a.RClockIn END) AS TClockIn, ";
                strSQL += " 						(CASE LENGTH(a.RClockOut) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockOut END) ELSE a.RClockOut END) AS TClockOut, ";
                strSQL += " 						a.RClockIn,	a.RClockOut,  ";
                // strftime('%w') yields '0' for Sunday through '6' for Saturday, and each value
                // selects the matching contract day flag. A holiday forces 0.
                strSQL += " 						(CASE  ";
                strSQL += " 							WHEN a.weekday = '0' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Sunday END) ";
                strSQL += " 							WHEN a.weekday = '1' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Monday END) ";
                strSQL += " 							WHEN a.weekday = '2' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Tuesday END) ";
                strSQL += " 							WHEN a.weekday = '3' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Wednesday END) ";
                strSQL += " 							WHEN a.weekday = '4' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Thursday END) ";
                strSQL += " 							WHEN a.weekday = '5' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Friday END) ";
                strSQL += " 							WHEN a.weekday = '6' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Saturday END) ";
                strSQL += " 						END) AS IsWorkday, a.IsPartTime, a.IsEarlyWorkOver1Hour, ";
                // Converts HHMM rule strings to minutes. For example, '0130' becomes 1*60 + 30 =
                // 90.
                strSQL += " 						a.WeekdaysDeduction, CAST(SUBSTR(a.WeekdaysDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysDeduction,3,2) AS INTEGER) AS w_d_min, ";
                strSQL += " 						a.WeekendDeduction, CAST(SUBSTR(a.WeekendDeduction,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendDeduction,3,2) AS INTEGER) AS h_d_min, ";
                strSQL += " 						a.WeekdaysPermitted, CAST(SUBSTR(a.WeekdaysPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysPermitted,3,2) AS INTEGER) AS w_p_min, ";
                strSQL += " 						a.WeekendPermitted, CAST(SUBSTR(a.WeekendPermitted,1,2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendPermitted,3,2) AS INTEGER) AS h_p_min ";
                strSQL += " 					FROM ";
                strSQL += " 					( ";
                strSQL += "                      SELECT ";
                strSQL += "                          sa.userID, sa.userFPAuthID, sa.privateID, sa.userName, sa.niceID, sa.userContractType, sa.OvertimeDate, sa.StartDate, sa.EndDate, sa.PermittedOvertime, ";
                // When the shift's OvertimeRule is nonzero and the scheduled shift day has a start
                // time, the base clock-in becomes OvertimeDate + ' ' + that time + ':00'.
                // Otherwise the contract-based BClockIn is kept. Clock-out is handled the same
                // way.
                strSQL += "                          (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkStartTime, '')) = 0 THEN sa.BClockIn ELSE (sa.OvertimeDate || ' ' || ss.WorkStartTime || ':00') END) AS BClockIn, ";
                strSQL += "                          (CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkEndTime, '')) = 0 THEN sa.BClockOut ELSE (sa.OvertimeDate || ' ' || ss.WorkEndTime || ':00') END) AS BClockOut, ";
                strSQL += "                          sa.holiday, sa.weekday, sa.Sunday, sa.Monday, sa.Tuesday, sa.Wednesday, sa.Thursday, sa.Friday, sa.Saturday, ";
                strSQL += "                          sa.RClockIn, sa.RClockOut, sa.WeekdaysDeduction, sa.WeekendDeduction, sa.WeekdaysPermitted, sa.WeekendPermitted, sa.IsPartTime, sa.IsEarlyWorkOver1Hour, ";
                strSQL += "                          sa.ShiftCode, sa.OvertimeRule, sa.SShiftDate, ss.WorkStartTime, ss.WorkEndTime, ss.BreakTime, ss.ShiftScheduleType ";
                strSQL += "                      FROM ";
                strSQL += "                      ( ";
                strSQL += " 						    SELECT ";
                // niceID is built as userName(privateID).
                strSQL += " 						    	s.userID, uf.userFPAuthID, u.privateID, u.userName, u.userName || '(' || u.privateID || ')' AS niceID, ";
                strSQL += " 						    	u.userContractType, s.OvertimeDate, s.StartDate, s.EndDate, s.PermittedOvertime, ";
                // Converts the contract's HHMM clock time into 'HH:MM' and passes it through
                // time(), giving 'HH:MM:SS' appended to the overtime date.
                strSQL += " 						    	s.OvertimeDate || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)) AS BClockIn, ";
                strSQL += " 						    	s.OvertimeDate || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)) AS BClockOut, ";
                // A date counts as a holiday only if it joins a holidayScheduleList row with a
                // non-empty holidayCode.
                strSQL += " 						    	(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, strftime('%w', s.OvertimeDate) as weekday, ";
                strSQL += " 						    	ur.Sunday, ur.Monday, ur.Tuesday, ur.Wednesday, ur.Thursday, ur.Friday, ur.Saturday, ";
                strSQL += " 						    	IFNULL(l.RClockIn,'') AS RClockIn, IFNULL(l.RClockOut,'') AS RClockOut, ";
                strSQL += " 						    	ur.WeekdaysDeduction, ur.WeekendDeduction, ur.WeekdaysPermitted, ur.WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour, ";
                // SShiftDate is the 1-based day within a rotating shift cycle. For example, with
                // schedulePeriod 7 and 10 days after shiftStartDate, 10 % 7 + 1 = 4. It selects
                // the shiftSchedule row in the join that closes this subquery.
                strSQL += "                              sas.ShiftCode, sas.OvertimeRule, (SELECT (CAST((JulianDay(s.OvertimeDate) - JulianDay(sas.shiftStartDate)) As Integer) % sas.schedulePeriod + 1)) AS SShiftDate ";
                strSQL += " 						    FROM OvertimeSchedule s ";
                strSQL += " 						    	LEFT OUTER JOIN holidayScheduleList h ON s.OvertimeDate = h.holidayDate ";
                strSQL += " 						    	LEFT OUTER JOIN userInfo u ON s.userID = u.userID ";
                strSQL += " 						    	LEFT OUTER JOIN userFPInfo uf ON u.userID = uf.userID ";
                strSQL += "                              LEFT OUTER JOIN  ";
                strSQL += "                              ( ";
                strSQL += "                                  SELECT sas.userID, sas.ShiftCode, sas.StartDate, sas.EndDate, si.schedulePeriod, si.shiftStartDate, si.OvertimeRule ";
                strSQL += "                                  FROM shiftAssignedSchedule sas INNER JOIN shiftInfo si on si.ShiftCode = sas.ShiftCode ";
                // A shift assignment applies only when the overtime date lies within its
                // StartDate–EndDate. Both sides are compared as YYYYMMDD strings.
                strSQL += "                              ) sas ON s.userID = sas.userID AND strftime('%Y%m%d', s.OvertimeDate) >= strftime('%Y%m%d', sas.StartDate) AND strftime('%Y%m%d', s.OvertimeDate) <= strftime('%Y%m%d', sas.EndDate) ";
                strSQL += " 						    	LEFT OUTER JOIN  ";
                strSQL += " 						    	( ";
                strSQL += " 						    		SELECT ";
                strSQL += " 						    			uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,  ";
                strSQL += " 						    			r.Sunday, Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday, ";
                strSQL += " 						    			r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,  ";
                strSQL += " 						    			r.IsPartTime, r.IsEarlyWorkOver1Hour  ";
                strSQL += " 						    		FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode ";
                // Contract rules are found through the user's contract type, so users without a
                // matching contract get NULL rule fields.
                strSQL += " 						    	) ur ON u.userContractType = ur.contractType ";
                strSQL += " 						    	LEFT OUTER JOIN ";
                strSQL += " 						    	( ";
                // Reduces clock events to one row per day and auth ID: the earliest TA 1 event
                // becomes RClockIn and the latest TA 2 event becomes RClockOut.
                strSQL += " 						    		SELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                strSQL += " 						    		FROM ";
                strSQL += " 						    		( ";
                strSQL += " 						    			SELECT STRFTIME('%Y-%m-%d', e.eventTime) date, e.userAuthID, e.eventTime, e.TA ";
                strSQL += " 						    			FROM FPEvent e ";
                // Only events with these TA, mode and status values contribute to the daily
                // punches.
                strSQL += " 						    			WHERE (e.TA = '1' or e.TA = '2') AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                strSQL += " 						    			ORDER BY LENGTH(e.userAuthID), e.userAuthID, e.eventTime ";
                strSQL += " 						    		) l  ";
                strSQL += " 						    		GROUP BY l.date, l.userAuthID ";
                // Punches attach through the user's fingerprint auth ID and must fall on the same
                // 'YYYY-MM-DD' date as the overtime entry.
                strSQL += " 						    	) l ON s.OvertimeDate = l.date AND uf.userFPAuthID = l.userAuthID ";
                // Restricts the innermost rows to the requested range. The same bounds are applied
                // again in the outermost WHERE.
                strSQL += "                          WHERE s.StartDate >= @dtStartDate AND s.StartDate < @dtEndDate ";
                strSQL += " 						    ORDER BY s.StartDate, u.userContractType, u.userName ";
                strSQL += "                      ) sa LEFT OUTER JOIN shiftSchedule ss ON sa.ShiftCode = ss.ShiftCode AND sa.SShiftDate = ss.ShiftDate ";
                strSQL += " 					) a ";
                strSQL += " 				) aa ";
                strSQL += " 			) b ";
                // The daily deduction row must match both the YYYYMMDD workDate and the user's
                // privateID.
                strSQL += " 		) c LEFT OUTER JOIN UserDailyDeduction ud ON ud.date = c.workDate AND ud.privateID = c.privateID ";
                strSQL += " 		ORDER BY c.workDate, c.IsPartTime, c.niceID ";
                strSQL += " 	) d  ";
                strSQL += " ) rt ";
                strSQL += " WHERE rt.StartDate >= @dtStartDate AND rt.StartDate < @dtEndDate";
                // This outer ORDER BY fixes the result order: by user, then by day.
                strSQL += " ORDER BY rt.privateID, rt.workDate  ";

                #endregion

                // Both bounds are bound as strings formatted with Utils.DATE_SHORT, and each is
                // used in both WHERE clauses.
                DBParam dbParamStartDt = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam dbParamEndDt = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));

                // Only the first table of the result set is read, and it is disposed once mapping
                // finishes.
                using (DataTable dt = ExecuteQuery(CommandType.Text, strSQL, dbParamStartDt, dbParamEndDt).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        Console.WriteLine("getOvertimeWork has [{0}] rows", dt.Rows.Count);

                        foreach (DataRow row in dt.Rows)
                        {
                            // Only the display-ready string columns are copied. The raw second
                            // counts, flags and IDs selected above are not mapped.
                            var dw = new  ZenneLix.NTimekeeper3.Overtime.NICEOvertimeReport();

                            // DBNull.ToString() yields "", so a NULL column becomes an empty
                            // string instead of an error.
                            dw.privateID = row["privateID"].ToString();
                            dw.userName = row["userName"].ToString();
                            dw.NClockIn = row["NClockIn"].ToString();
                            dw.NClockOut = row["NClockOut"].ToString();
                            dw.NOvertime = row["NOvertime"].ToString();
                            dw.WorkDate = row["workDate"].ToString();
                            dw.StartHM = row["StartHM"].ToString();
                            dw.EndHM = row["EndHM"].ToString();
                            dw.ClockInHM = row["ClockInHM"].ToString();
                            dw.ClockOutHM = row["ClockOutHM"].ToString();
                            dw.PermittedHM = row["PermittedHM"].ToString();
                            dw.TOvertimeHM = row["TOvertimeHM"].ToString();
                            dw.OvertimeHM = row["OvertimeHM"].ToString();

                            oErCDAry.Add(dw);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. A failed query therefore returns the
                // same empty list as a range with no data, and rows mapped before a failure stay
                // in the list.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            return oErCDAry;
        }

        #endregion
    }
}
