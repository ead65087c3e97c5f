/*
 * Builds one user's daily overtime report rows and meal-event reports from the local SQLite
 * database. getOvertimeWorkDS runs one nested query. The query turns fingerprint punches into
 * daily in and out times, resolves contract and shift base hours, and computes early, late,
 * deduction and permitted seconds. It keeps only days with overtime. Each resulting row then gets
 * a work status from getSearchBaseData, getUserReportBasedOnDaily and the adjustment-reason table.
 * getPeriodicMealReport prices each meal event through checkMealSchedule. Both methods log any
 * exception and return whatever list was built before it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3 {
	public partial class DBManager : IDisposable {

		/// <summary>
		/// Returns one NICEOvertimeReport per day in the range on which the user has overtime. The
		/// list is empty when no day qualifies or when the query fails.
		/// </summary>
		internal List<NICEOvertimeReport> getOvertimeWorkDS(String userID, DateTime dtStartDate, DateTime dtEndDate) {
			String stQuery = string.Empty;
			List<NICEOvertimeReport> aList = new List<NICEOvertimeReport>();
			// The query compares with "< @dtEndDate", so moving the end one day forward keeps
			// every event on the requested last day inside the range.
			dtEndDate = dtEndDate.AddDays(1);
			try {

				// Read the subqueries from the innermost outward: l (daily punches), sa (user,
				// contract, shift, holiday), a, aa, b, c, d, rt; each layer derives the columns
				// the next one needs.
				stQuery += " SELECT  ";
				stQuery += "  rt.userID, rt.userFPAuthID, rt.userName, rt.userCompanyName, rt.userDepartmentName, rt.userPosition, rt.workDate, rt.IsWorkday, rt.OvertimeDate, rt.BClockIn, rt.BClockOut,  ";
				stQuery += "  STRFTIME('%H:%M', rt.BClockIn) AS StartHM,  ";
				stQuery += "  STRFTIME('%H:%M', rt.BClockOut) AS EndHM,  ";
				// Seconds are formatted as zero-padded HH:MM. For example, 5400 gives 5400/3600 =
				// 1, so '001' keeps its last two characters '01', and 5400%3600/60 = 30, giving
				// "01:30". Hours of 100 or more keep only their last two digits.
				stQuery += "  SUBSTR('00' || (CAST((rt.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.permitted_sec % 3600 / 60) AS VARCHAR(2))), -2, 2) AS PermittedHM,  ";
				stQuery += "  rt.TClockIn, rt.TClockOut,  ";
				// A clock-in time of exactly 09:00:00 is the default filled in by the punch
				// subquery when the day has no clock-in event, so it is shown as blank.
				stQuery += "  (CASE WHEN STRFTIME('%H:%M:%S', rt.TClockIn) = '09:00:00' THEN '' ELSE STRFTIME('%Y/%m/%d %H:%M:%S', rt.TClockIn) END)  AS ClockInHM,  ";
				// STRFTIME of an empty TClockOut yields NULL, which IFNULL turns into '00:00:00'.
				stQuery += "  IFNULL(STRFTIME('%Y/%m/%d %H:%M:%S', rt.TClockOut), '00:00:00') AS ClockOutHM,  ";
				stQuery += "  IFNULL(STRFTIME('%H%M', rt.TClockIn), '0000') AS NClockIn, IFNULL(STRFTIME('%H%M', rt.TClockOut), '0000') AS NClockOut,  ";
				// On workdays the overtime is the capped overtime_sec; on non-workdays it is the
				// whole span TotalWork_s. For example, 4500 seconds becomes "0115". Rows whose
				// IsWorkday is neither 0 nor 1 get NULL here.
				stQuery += "  (CASE WHEN rt.IsWorkday = 1 THEN SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))), -2, 2)  ";
				stQuery += "        WHEN rt.IsWorkday = 0 THEN SUBSTR('00' || (CAST((rt.TotalWork_s / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((rt.TotalWork_s % 3600 / 60) AS VARCHAR(2))), -2, 2)  ";
				stQuery += "   END) AS NOvertime,  ";
				stQuery += "  (CASE WHEN rt.IsWorkday = 1 THEN SUBSTR('00' || (CAST((rt.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.overtime_sec % 3600 / 60) AS VARCHAR(2))), -2, 2)  ";
				stQuery += "        WHEN rt.IsWorkday = 0 THEN SUBSTR('00' || (CAST((rt.TotalWork_s / 3600) AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.TotalWork_s % 3600 / 60) AS VARCHAR(2))), -2, 2)  ";
				stQuery += "   END) AS TOvertimeHM,  ";
				stQuery += "  SUBSTR('00' || (CAST((rt.TotalWork_s / 3600)  AS VARCHAR(2))), -2, 2) || ':' || SUBSTR('00' || (CAST((rt.TotalWork_s % 3600 / 60)  AS VARCHAR(2))), -2, 2) AS TotalWork,  ";
				// The aliased column carries the type of the user's daily deduction row, or ''
				// when there is none.
				stQuery += "  rt.t_overtime_sec, rt.overtime_sec, rt.deduction_sec, rt.permitted_sec, IFNULL(rt.type, '') AS `추가공제`  ";
				stQuery += " FROM  ";
				stQuery += " (  ";
				stQuery += " 	  SELECT  ";
				stQuery += " 	  d.userID, d.userFPAuthID, d.userName, d.userCompanyName, d.userDepartmentName, d.userPosition, d.OvertimeDate, d.workDate, d.IsWorkday, d.TClockIn, d.TClockOut, d.BClockIn, d.BClockOut,  ";
				// t_overtime_sec is the raw early-plus-late total, before deduction and before the
				// permitted cap.
				stQuery += " 	  d.earlywork_sec, d.latework_sec, d.ew_sec, d.lw_sec, (d.ew_sec + d.lw_sec) AS t_overtime_sec,  ";
				// Both timestamps are converted to epoch seconds, so the difference is the worked
				// span in seconds.
				stQuery += " 	  (STRFTIME('%s', d.TClockOut) - STRFTIME('%s', d.TClockIn)) AS TotalWork_s,  ";
				stQuery += " 	  (CASE  ";
				// overtime_sec is ew+lw-deduction clamped into 0..permitted. For example, ew 1800,
				// lw 7200, deduction 1800 and permitted 3600 give 7200, which is above 3600, so
				// the result is 3600.
				stQuery += " 	  	WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) > d.permitted_sec THEN d.permitted_sec  ";
				stQuery += " 	  	ELSE (CASE WHEN ((d.ew_sec + d.lw_sec) - d.deduction_sec) <= 0 THEN 0 ELSE ((d.ew_sec + d.lw_sec) - d.deduction_sec) END)  ";
				stQuery += " 	  END) AS overtime_sec,  ";
				stQuery += " 	  d.deduction_sec, d.permitted_sec, d.IsPartTime, d.IsEarlyWorkOver1Hour, d.IsDeductionByTime, d.type  ";
				stQuery += " 	FROM  ";
				stQuery += " 	(  ";
				stQuery += " 		SELECT  ";
				stQuery += " 		c.userID, c.userFPAuthID, c.userName, c.userCompanyName, c.userDepartmentName, c.userPosition, c.OvertimeDate, c.workDate, c.IsWorkday, c.TClockIn, c.TClockOut, c.BClockIn, c.BClockOut, c.earlywork_sec, c.latework_sec,  ";
				// Negative early work counts as 0. When IsEarlyWorkOver1Hour is set, early work
				// under 3600 seconds is dropped: 2700 becomes 0, while 3600 is kept.
				stQuery += " 		(CASE WHEN c.earlywork_sec <= 0 THEN 0 WHEN c.IsEarlyWorkOver1Hour = 1 AND c.earlywork_sec < 3600 THEN 0 ELSE c.earlywork_sec  ";
				stQuery += " 		END) AS ew_sec,  ";
				stQuery += " 		(CASE WHEN c.latework_sec <= 0 THEN 0 ELSE  ";
				// For full-time workdays that end after the base clock-out, late work is
				// recomputed directly as TClockOut minus BClockOut.
				stQuery += " 			(CASE WHEN c.IsPartTime = 0 AND c.IsWorkDay = 1 AND c.TClockOut > c.BClockOut THEN (STRFTIME('%s', c.TClockOut) - STRFTIME('%s', c.BClockOut)) ELSE c.latework_sec END)  ";
				stQuery += " 		END) AS lw_sec,  ";
				// On non-workdays with IsDeductionByTime set and late work of at least 28800
				// seconds, the base deduction is doubled. The user's per-day deduction minutes are
				// always added on top. For example, 3600 base, 30000 late and 10 extra minutes
				// give 7200+600 = 7800.
				stQuery += " 		(CASE WHEN c.IsWorkday = 0 AND c.IsDeductionByTime = 1 AND c.latework_sec >= 28800 THEN (c.deduction_sec * 2) + (IFNULL(ud.deductions, 0) * 60) ELSE c.deduction_sec + (IFNULL(ud.deductions, 0) * 60)  ";
				stQuery += " 		END) AS deduction_sec,  ";
				stQuery += " 		c.permitted_sec, c.IsPartTime, c.IsEarlyWorkOver1Hour, c.IsDeductionByTime, ud.type  ";
				stQuery += " 		FROM  ";
				stQuery += " 		(  ";
				stQuery += " 			SELECT  ";
				stQuery += " 			b.userID, b.userFPAuthID, b.userName, b.userCompanyName, b.userDepartmentName, b.userPosition, b.OvertimeDate, STRFTIME('%Y%m%d', b.OvertimeDate) AS workDate,  ";
				stQuery += " 			b.BClockIn, b.BClockOut, b.TClockIn, b.TClockOut, b.IsWorkday,  ";
				// An empty TClockIn gives 0. Part-time staff and non-workdays also give 0.
				// Otherwise BClockIn minus the later of OvertimeDate and TClockIn is used, so
				// arriving at 07:30 for a 09:00 base start yields 5400.
				stQuery += " 			(CASE LENGTH(b.TClockIn) WHEN 0 THEN 0 ELSE  ";
				stQuery += " 				(CASE WHEN b.IsPartTime = 1 THEN 0  ";
				stQuery += " 					   WHEN b.IsPartTime = 0 AND b.IsWorkday = 0 THEN 0  ";
				stQuery += " 					   WHEN b.IsPartTime = 0 AND b.OvertimeDate >= b.BClockOut THEN 0  ";
				stQuery += " 					   WHEN b.IsPartTime = 0 AND b.OvertimeDate >  b.TClockIn  THEN (STRFTIME('%s', b.BClockIn) - STRFTIME('%s', b.OvertimeDate))  ";
				stQuery += " 					   WHEN b.IsPartTime = 0 AND b.OvertimeDate <= b.TClockIn  THEN (STRFTIME('%s', b.BClockIn) - STRFTIME('%s', b.TClockIn))  ";
				stQuery += " 				 END)  ";
				stQuery += " 			END) AS earlywork_sec,  ";
				// Part-time staff and non-workdays are measured against OvertimeDate. Full-time
				// staff are measured from BClockOut: a 20:15 clock-out against an 18:00 base gives
				// 8100. Leaving early gives a negative value, which layer c turns into 0.
				stQuery += " 			(CASE LENGTH(b.TClockOut) WHEN 0 THEN 0 ELSE  ";
				stQuery += " 				(CASE WHEN b.IsPartTime = 1 OR b.IsWorkday = 0 THEN  ";
				stQuery += " 					(CASE WHEN b.TClockIn <  b.OvertimeDate AND b.TClockOut <  b.OvertimeDate THEN (STRFTIME('%s', b.TClockOut) - 	STRFTIME('%s', b.OvertimeDate))  ";
				stQuery += " 						  WHEN b.TClockIn <  b.OvertimeDate AND b.TClockOut >= b.OvertimeDate THEN (STRFTIME('%s', b.OvertimeDate) - STRFTIME('%s', b.OvertimeDate))  ";
				stQuery += " 						  WHEN b.TClockIn >= b.OvertimeDate AND b.TClockOut <  b.OvertimeDate THEN (STRFTIME('%s', b.TClockOut) - 	STRFTIME('%s', b.TClockIn))  ";
				stQuery += " 						  WHEN b.TClockIn >= b.OvertimeDate AND b.TClockOut >= b.OvertimeDate THEN (STRFTIME('%s', b.OvertimeDate) - STRFTIME('%s', b.TClockIn))  ";
				stQuery += " 					END)  ";
				stQuery += " 						WHEN b.IsPartTime = 0 AND b.BClockOut < b.TClockOut THEN  ";
				stQuery += " 						(CASE WHEN b.BClockOut < b.OvertimeDate THEN (STRFTIME('%s', b.TClockOut) - STRFTIME('%s', b.OvertimeDate)) ELSE (STRFTIME('%s', b.TClockOut) - STRFTIME('%s', b.BClockOut)) END)  ";
				stQuery += " 						ELSE (STRFTIME('%s', b.TClockOut) - STRFTIME('%s', b.BClockOut))  ";
				stQuery += " 			     END)  ";
				stQuery += " 		    END) AS latework_sec,  ";
				stQuery += " 			b.IsPartTime, b.IsEarlyWorkOver1Hour, b.IsDeductionByTime,  ";
				// The minute values chosen by IsWorkday become seconds; weekday settings apply on
				// workdays and weekend settings otherwise.
				stQuery += " 			(CASE b.IsWorkday WHEN 1 THEN b.w_d_min * 60 ELSE b.h_d_min * 60 END) AS deduction_sec,  ";
				stQuery += " 			(CASE b.IsWorkday WHEN 1 THEN b.w_p_min * 60 ELSE b.h_p_min * 60 END) AS permitted_sec  ";
				stQuery += " 			FROM  ";
				stQuery += " 			(  ";
				stQuery += " 				SELECT  ";
				stQuery += " 				aa.userID, aa.userFPAuthID, aa.userName, aa.userCompanyName, aa.userDepartmentName, aa.userPosition, aa.OvertimeDate, aa.BClockIn, aa.BClockOut,  ";
				// On a non-workday with either raw punch missing, both derived times are blanked.
				// The LENGTH checks in layer b then yield zero early and late work.
				stQuery += " 				(CASE WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ELSE aa.TClockIn END)  AS TClockIn,  ";
				stQuery += " 				(CASE WHEN (LENGTH(aa.RClockIn) = 0 OR LENGTH(aa.RClockOut) = 0) AND aa.IsWorkday = 0 THEN '' ELSE aa.TClockOut END) AS TClockOut,  ";
				stQuery += " 				aa.RClockIn, aa.RClockOut, aa.IsWorkday, aa.IsPartTime, aa.IsEarlyWorkOver1Hour, aa.IsDeductionByTime, aa.WeekdaysDeduction, aa.WeekendDeduction, aa.WeekdaysPermitted, aa. WeekendPermitted,  ";
				stQuery += " 				aa.w_d_min, aa.h_d_min, aa.w_p_min, aa.h_p_min  ";
				stQuery += " 				FROM  ";
				stQuery += " 				(  ";
				stQuery += " 					SELECT  ";
				stQuery += " 					a.userID, a.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition, a.OvertimeDate, a.BClockIn, a.BClockOut,  ";
				// A raw punch is used when present. If only one is missing, the base time stands
				// in for it. If both are missing, the result is ''.
				stQuery += " 					(CASE LENGTH(a.RClockIn)  WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockIn  END) ELSE a.RClockIn END)  AS TClockIn,  ";
				stQuery += " 					(CASE LENGTH(a.RClockOut) WHEN 0 THEN (CASE WHEN LENGTH(a.RClockIn) = 0 AND LENGTH(a.RClockOut) = 0 THEN '' ELSE a.BClockOut END) ELSE a.RClockOut END) AS TClockOut,  ";
				stQuery += " 					a.RClockIn,	a.RClockOut,  ";
				// STRFTIME('%w') gives '0' for Sunday through '6' for Saturday. The matching
				// per-day flag of the contract rule decides IsWorkday, and a holiday forces 0.
				stQuery += " 					(CASE  ";
				stQuery += " 						WHEN a.weekday = '0' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Sunday	 END)  ";
				stQuery += " 						WHEN a.weekday = '1' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Monday 	 END)  ";
				stQuery += " 						WHEN a.weekday = '2' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Tuesday 	 END)  ";
				stQuery += " 						WHEN a.weekday = '3' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Wednesday END)  ";
				stQuery += " 						WHEN a.weekday = '4' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Thursday  END)  ";
				stQuery += " 						WHEN a.weekday = '5' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Friday 	 END)  ";
				stQuery += " 						WHEN a.weekday = '6' THEN (CASE WHEN holiday = 1 THEN 0 ELSE a.Saturday  END)  ";
				stQuery += " 					END) AS IsWorkday,  ";
				stQuery += " 					a.IsPartTime, a.IsEarlyWorkOver1Hour, a.IsDeductionByTime,  ";
				// Settings stored as 'HHMM' text become minutes; '0130' gives 1*60+30 = 90.
				stQuery += " 					a.WeekdaysDeduction, CAST(SUBSTR(a.WeekdaysDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysDeduction, 3, 2) AS INTEGER) AS w_d_min,  ";
				stQuery += " 					a.WeekendDeduction,  CAST(SUBSTR(a.WeekendDeduction,  1, 2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendDeduction,  3, 2) AS INTEGER) AS h_d_min,  ";
				stQuery += " 					a.WeekdaysPermitted, CAST(SUBSTR(a.WeekdaysPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekdaysPermitted, 3, 2) AS INTEGER) AS w_p_min,  ";
				stQuery += " 					a.WeekendPermitted,  CAST(SUBSTR(a.WeekendPermitted,  1, 2) AS INTEGER) * 60 + CAST(SUBSTR(a.WeekendPermitted,  3, 2) AS INTEGER) AS h_p_min  ";
				stQuery += " 					FROM  ";
				stQuery += " 					(  ";
				stQuery += " 						SELECT  ";
				stQuery += " 						sa.userID, sa.userFPAuthID, sa.userName, sa.userCompanyName, sa.userDepartmentName, sa.userPosition, sa.userContractType, sa.OvertimeDate,  ";
				// When the assigned shift has a nonzero OvertimeRule and a start or end time, that
				// time replaces the contract base time. Appending ':00' turns 'HH:MM' into a full
				// datetime on the day.
				stQuery += " 						(CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkStartTime, '')) = 0 THEN sa.BClockIn ELSE  (STRFTIME('%Y-%m-%d', sa.OvertimeDate) || ' ' || ss.WorkStartTime || ':00') END) AS BClockIn,  ";
				stQuery += " 						(CASE WHEN sa.OvertimeRule = 0 OR LENGTH(IFNULL(ss.WorkEndTime, '')) = 0   THEN sa.BClockOut ELSE (STRFTIME('%Y-%m-%d', sa.OvertimeDate) || ' ' || ss.WorkEndTime || ':00')   END) AS BClockOut,  ";
				stQuery += " 						sa.holiday, sa.weekday, sa.Sunday, sa.Monday, sa.Tuesday, sa.Wednesday, sa.Thursday, sa.Friday, sa.Saturday, sa.RClockIn, sa.RClockOut,  ";
				stQuery += " 						sa.WeekdaysDeduction, sa.WeekendDeduction, sa.WeekdaysPermitted, sa.WeekendPermitted, sa.IsPartTime, sa.IsEarlyWorkOver1Hour, sa.IsDeductionByTime,  ";
				stQuery += " 						sa.ShiftCode, sa.OvertimeRule, ss.WorkStartTime, ss.WorkEndTime, ss.BreakTime, ss.ShiftScheduleType  ";
				stQuery += " 						FROM  ";
				stQuery += " 						(  ";
				stQuery += " 							SELECT  ";
				stQuery += " 							l.date AS OvertimeDate,  ";
				stQuery += " 							uf.userID, uf.userFPAuthID, u.userName, u.userCompanyName, u.userDepartmentName, u.userPosition, u.userContractType,  ";
				// The base time is the raw punch's date joined with the contract ClockIn or
				// ClockOut, read as 'HHMM'. It is '' when the user has no punch row for the day.
				stQuery += " 							IFNULL(STRFTIME('%Y-%m-%d', l.RClockIn)  || ' ' || TIME(SUBSTR(ur.ClockIn, 1, 2)  || ':' || SUBSTR(ur.ClockIn, 3, 2)), '')  AS BClockIn,  ";
				stQuery += " 							IFNULL(STRFTIME('%Y-%m-%d', l.RClockOut) || ' ' || TIME(SUBSTR(ur.ClockOut, 1, 2) || ':' || SUBSTR(ur.ClockOut, 3, 2)), '') AS BClockOut,  ";
				stQuery += " 							(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday,  ";
				stQuery += " 							STRFTIME ('%w', l.date) AS WEEKDAY,  ";
				stQuery += " 							ur.Sunday, ur.Monday, ur.Tuesday, ur.Wednesday, ur.Thursday, ur.Friday, ur.Saturday,  ";
				stQuery += " 							IFNULL(STRFTIME('%Y-%m-%d %H:%M:%S', l.RClockIn), '')  AS RClockIn,  ";
				stQuery += " 							IFNULL(STRFTIME('%Y-%m-%d %H:%M:%S', l.RClockOut), '') AS RClockOut,  ";
				stQuery += " 							ur.WeekdaysDeduction, ur.WeekendDeduction, ur.WeekdaysPermitted, ur.WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour, ur.IsDeductionByTime,  ";
				stQuery += " 							sas.ShiftCode, sas.OvertimeRule  ";
				// The join chain runs userInfo, then userFPInfo, then the contract rule by
				// contract type, then daily punches by fingerprint auth ID, then the shift
				// assignment whose date range covers the day, then the holiday list.
				stQuery += " 							FROM userInfo u LEFT OUTER JOIN userFPInfo uf ON u.userID = uf.userID  ";
				stQuery += " 							LEFT OUTER JOIN  ";
				stQuery += " 							(  ";
				stQuery += " 								SELECT uc.contractCode, uc.contractType, r.ClockIn, r.ClockOut, r.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday,  ";
				stQuery += " 									   r.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted, r.IsPartTime, r.IsEarlyWorkOver1Hour, r.IsDeductionByTime  ";
				stQuery += " 								FROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode  ";
				stQuery += " 							) ur ON u.userContractType = ur.contractType  ";
				stQuery += " 							LEFT OUTER JOIN  ";
				stQuery += " 							(  ";
				stQuery += " 								SELECT l.date, l.userAuthID,  ";
				// The earliest TA=1 event is the clock-in and the latest TA=2 event is the
				// clock-out. When a day has no event of that kind, 09:00 or 18:00 on that date is
				// used instead.
				stQuery += " 								IFNULL(MIN(CASE TA WHEN 1 THEN l.eventTime END), STRFTIME('%Y-%m-%d', l.eventTime) || ' ' || TIME('09' || ':' || '00')) AS RClockIn,  ";
				stQuery += " 								IFNULL(MAX(CASE TA WHEN 2 THEN l.eventTime END), STRFTIME('%Y-%m-%d', l.eventTime) || ' ' || TIME('18' || ':' || '00')) AS RClockOut,  ";
				stQuery += " 								COUNT(l.eventTime) AS ta_cnt  ";
				stQuery += " 								FROM  ";
				stQuery += " 								(  ";
				stQuery += " 									SELECT STRFTIME('%Y-%m-%d', e.eventTime) DATE, e.userAuthID, e.eventTime, e.TA  ";
				stQuery += " 									FROM FPEvent e  ";
				// Only TA 1 and 2 events with eventStatus '0' and an eventMode other than '20'
				// count as punches.
				stQuery += " 									WHERE (e.TA = '1' OR e.TA = '2') AND e.eventMode <> '20' AND e.eventStatus = '0'  ";
				stQuery += " 									ORDER BY LENGTH(e.userAuthID), e.userAuthID, e.eventTime  ";
				stQuery += " 								) l  ";
				stQuery += " 								GROUP BY l.date, l.userAuthID  ";
				stQuery += " 							) l ON uf.userFPAuthID = l.userAuthID  ";
				stQuery += " 							LEFT OUTER JOIN  ";
				stQuery += " 							(  ";
				stQuery += " 								SELECT sas.userID, sas.ShiftCode, sas.StartDate, sas.EndDate, si.schedulePeriod, si.shiftStartDate, si.OvertimeRule  ";
				stQuery += " 								FROM shiftAssignedSchedule sas INNER JOIN shiftInfo si ON si.ShiftCode = sas.ShiftCode  ";
				stQuery += " 							) sas ON uf.userID = sas.userID AND strftime('%Y%m%d', l.date) >= strftime('%Y%m%d', sas.StartDate) AND strftime('%Y%m%d', l.date) <= strftime('%Y%m%d', sas.EndDate)  ";
				stQuery += " 							LEFT OUTER JOIN holidayScheduleList h ON l.date = h.holidayDate  ";
				// The parameters are formatted date strings, so these bounds are text comparisons
				// on 'YYYY-MM-DD'.
				stQuery += " 							WHERE (STRFTIME('%Y-%m-%d', l.date) >= @dtStartDate AND STRFTIME('%Y-%m-%d', l.date) < @dtEndDate)  ";
				stQuery += " 							ORDER BY l.date  ";
				stQuery += " 						) sa  ";
				// Shift hours are looked up by the shift code and the weekday digit of the day.
				stQuery += " 						LEFT OUTER JOIN shiftSchedule ss ON sa.ShiftCode = ss.ShiftCode AND sa.WEEKDAY  = ss.ShiftDate  ";
				stQuery += " 					) a  ";
				stQuery += " 				) aa  ";
				stQuery += " 			) b  ";
				stQuery += " 		) c  ";
				// Daily deductions are matched by the 'YYYYMMDD' workDate and the user's
				// privateID.
				stQuery += " 		LEFT OUTER JOIN UserDailyDeduction ud ON ud.date = c.workDate AND ud.privateID = (SELECT privateID FROM userInfo WHERE userID = c.userID)  ";
				stQuery += " 		ORDER BY c.workDate, c.IsPartTime  ";
				stQuery += " 	) d  ";
				stQuery += " ) rt  ";
				// Because values are zero-padded, text comparison against '00:00' keeps only days
				// with at least one minute of overtime, and NULL values drop out. The user filter
				// applies only here, after every user's days have been computed.
				stQuery += " WHERE rt.OvertimeDate >= @dtStartDate AND rt.OvertimeDate < @dtEndDate AND TOvertimeHM > '00:00' AND rt.userID = @userID  ";
				stQuery += " ORDER BY rt.workDate, rt.userName  ";

				// Dates are sent as Utils.DATE_SHORT text to match the STRFTIME comparisons in the
				// query.
				DBParam dtStart = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
				DBParam dtEnd = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));
				DBParam p_userID = new DBParam("@userID", userID);
				using (DataTable dataSet = this.ExecuteQuery(CommandType.Text, stQuery, dtStart, dtEnd, p_userID).Tables[0]) {
					if (dataSet.Rows.Count > 0) {
						Console.WriteLine("getOvertimeWork has [{0}] rows", dataSet.Rows.Count);
						foreach (DataRow row in dataSet.Rows) {
							NICEOvertimeReport overtimeReport = new NICEOvertimeReport();
							overtimeReport.WorkDate = row["workDate"].ToString();
							overtimeReport.CompanyName = row["userCompanyName"].ToString();
							overtimeReport.Position = row["userPosition"].ToString();
							overtimeReport.userName = row["userName"].ToString();
							// StartHM and EndHM receive the full base datetimes, not the HH:MM
							// columns of the same name.
							overtimeReport.StartHM = row["BClockIn"].ToString();
							overtimeReport.EndHM = row["BClockOut"].ToString();
							overtimeReport.ClockInHM = row["ClockInHM"].ToString();
							overtimeReport.ClockOutHM = row["ClockOutHM"].ToString();
							overtimeReport.NClockIn = row["NClockIn"].ToString();
							overtimeReport.NClockOut = row["NClockOut"].ToString();
							overtimeReport.TOvertimeHM = row["TOvertimeHM"].ToString();
							overtimeReport.TotalWork = row["TotalWork"].ToString();
							// The adjustment-reason table is reloaded into the shared field for
							// each row.
							htShiftAdjustmentList = this.getAdjustReasonListWithHashTable();


							// get Data for WorkStatus

							DataSet dsDayWork = getSearchBaseData(dtStartDate, dtEndDate);

							userInfoSummary userInfo = new userInfoSummary();
							userInfo.userID = userID;

							// The row's 'yyyyMMdd' workDate replaces dtStartDate, so later rows
							// pass this date as the start to getSearchBaseData.
							dtStartDate = DateTime.ParseExact(overtimeReport.WorkDate, "yyyyMMdd", null);
							userDailyWorkReport userDailyWork = getUserReportBasedOnDaily(userInfo, dtStartDate, dsDayWork.Tables[0]);

							// The status is set only when the day's extra info is non-empty and is
							// a key in the table. The table's value is a string array whose first
							// entry is the label. One specific label is replaced with a fixed
							// literal. Otherwise WorkStatus is left unset.
							if (userDailyWork.reportExtraInfo != null && userDailyWork.reportExtraInfo.Length > 0) {
								if (htShiftAdjustmentList.ContainsKey(userDailyWork.reportExtraInfo)) {
									string[] reportData = (string[])htShiftAdjustmentList[userDailyWork.reportExtraInfo];
									if (reportData[0].Equals("휴일")) {
										overtimeReport.WorkStatus = "휴일근무";
									}
									else {
										overtimeReport.WorkStatus = reportData[0];
									}
								}
							}


							aList.Add(overtimeReport);
						}
					}
				}
			} catch (Exception ex) {
				// Any failure is logged and the rows added so far are still returned.
				logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
			}
			return aList;
		}


		/// <summary>
		/// Returns mealReport entries for the auth ID's meal events from the start day through the
		/// end day.
		/// </summary>
		internal ArrayList getPeriodicMealReport(String stUserAuthID, DateTime dtStartDate, DateTime dtEndDate) {
			String stQuery = string.Empty;
			ArrayList alMealReport = new ArrayList();

			try {
				// Round-tripping through DATE_SHORT drops the time of day, so the range starts at
				// midnight and ends at the next day's midnight, which is exclusive.
				dtStartDate = System.Convert.ToDateTime(dtStartDate.ToString(Utils.DATE_SHORT));
				dtEndDate = System.Convert.ToDateTime(dtEndDate.AddDays(1).ToString(Utils.DATE_SHORT));

				stQuery = "SELECT eventTime FROM FPMealEvent WHERE userAuthID = @userAuthID AND eventTime >= @dtStartDate AND eventTime < @dtEndDate ORDER BY eventTime ASC ";
				DBParam p_userAuthID = new DBParam("@userAuthID", stUserAuthID);
				DBParam p_dtStartDate = new DBParam("@dtStartDate", dtStartDate);
				DBParam p_dtEndDate = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_LONG));

				using (DataTable dt = this.ExecuteQuery(CommandType.Text, stQuery, p_userAuthID, p_dtStartDate, p_dtEndDate).Tables[0]) {
					if (dt.Rows.Count > 0) {
						foreach (DataRow row in dt.Rows) {
							mealReport m = new mealReport();
							m.mealDate = Convert.ToDateTime(row["eventTime"]);

							// checkMealSchedule maps the event time to a meal schedule; events
							// that match no schedule are left out of the report.
							mealSchedule mealSchedule = checkMealSchedule(Convert.ToDateTime(row["eventTime"]));
							if (mealSchedule != null) {
								m.mealType = mealSchedule.mealType;
								m.selfPaidMoney = mealSchedule.mealSelfPaidMoney;
								m.companyPaidMoney = mealSchedule.mealCompanyPaidMoney;
								alMealReport.Add(m);
							}
						}
					}
				}
			} catch (Exception ex) {
				// As in the overtime query, errors are logged and the partial list is returned.
				logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
			}

			return alMealReport;
		}


	}
}
