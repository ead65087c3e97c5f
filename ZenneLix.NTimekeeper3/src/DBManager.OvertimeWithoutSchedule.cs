/*
 * Builds and runs one nested SQLite query that, for each user with a userFPInfo row and each day
 * in a date range, compares real clock events against the scheduled hours of the user's contract
 * rule and derives overtime seconds, then reads the rows into NICEOvertimeReport objects. The
 * query is built inside out: a date series is crossed with users and joined to rules, holidays and
 * fingerprint events, and each outer level adds columns computed from the level below it, ending
 * with HHMM strings. The C# loop keeps only rows whose OvertimeHM is not '----' and fills a
 * missing real start or end with the scheduled one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using ZenneLix.NTimekeeper3.Overtime;

namespace ZenneLix.NTimekeeper3
{
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Returns one report per user and day with nonzero capped overtime from dtStartDate to
        /// dtEndDate inclusive; endHours widens the event window past dtEndDate so clock-outs after
        /// the last day are still read. Errors are logged rather than thrown, so the caller gets an
        /// empty or partial list.
        /// </summary>
        internal List<NICEOvertimeReport> getOvertimeWorkWithoutSchedule(DateTime dtStartDate, DateTime dtEndDate, int endHours)
        {
            string query = string.Empty;
            // The event window ends endHours + 24 hours after the start of dtEndDate; endHours = 6
            // gives "+30 hours", i.e. 06:00 on the day after dtEndDate, which lines up with the
            // query's rule that clock-outs before 06:00 belong to the previous day.
            string add_hours = string.Format("+{0} hours", endHours + 24);

            List<NICEOvertimeReport> data = new List<NICEOvertimeReport>();

            try
            {
                // The outermost level only formats: WorkDate as YYYYMMDD and durations as HHMM,
                // with '----' for a missing clock time or a zero duration.
                query += " SELECT strftime('%Y%m%d', ulc.WorkDate) WorkDate, ulc.userID, ulc.userFPAuthID, ulc.userName, ulc.userDepartmentName, ulc.userContractType, ulc.privateID, ulc.workStatus,  ";
                query += " \t(CASE WHEN ulc.RClockIn = '----' OR LENGTH(ulc.RClockIn) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockIn) END) StartHM,  ";
                query += " \t(CASE WHEN ulc.RClockOut = '----' OR LENGTH(ulc.RClockOut) = 0 THEN '----' ELSE strftime('%H%M', ulc.RClockOut) END) EndHM, ";
                query += " \t(CASE WHEN ulc.overtime_sec = 0  ";
                query += " \t\tTHEN '----'  ";
                // HHMM is built by prefixing '00' to hours and minutes and keeping the last two
                // characters; overtime_sec = 9000 gives 2 and 30, so '02' || '30' = '0230'.
                query += " \t\tELSE SUBSTR('00' || (CAST((ulc.overtime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.overtime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                query += " \tEND) NOvertime, ";
                query += " \t(CASE WHEN ulc.tovertime_sec = 0 ";
                query += " \t\tTHEN '----'  ";
                query += " \t\tELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2) ";
                query += " \tEND) TOvertimeHM, ";
                // PermittedHM has no '----' case, so a zero allowance yields '0000'.
                query += " \tSUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2) AS PermittedHM,  ";
                // OvertimeHM is the overtime left after deduction, capped at the allowance:
                // tovertime 7200 and permitted 5400 give '0130'. A zero in any of the three yields
                // '----', which later drops the row.
                query += " \t(CASE WHEN (ulc.overtime_sec = 0 OR ulc.tovertime_sec = 0 OR ulc.permitted_sec = 0) ";
                query += " \t\tTHEN '----' ";
                query += " \t\tELSE  ";
                query += " \t\t\t(CASE WHEN ulc.tovertime_sec >= ulc.permitted_sec  ";
                query += " \t\t\t\tTHEN SUBSTR('00' || (CAST((ulc.permitted_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.permitted_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                query += " \t\t\t\tELSE SUBSTR('00' || (CAST((ulc.tovertime_sec / 3600) AS VARCHAR(2))), -2, 2) || SUBSTR('00' || (CAST((ulc.tovertime_sec % 3600 / 60) AS VARCHAR(2))),-2,2)  ";
                query += " \t\t\tEND) ";
                query += " \tEND) OvertimeHM, ";
                query += " \tulc.NClockIn, ulc.NClockOut, ulc.holiday, ulc.IsWorkDay, ulc.BClockIn, ulc.BClockOut, ulc.RClockIn, ulc.RClockOut,   ";
                query += " \tulc.deduction_sec, ulc.permitted_sec, ulc.overtime_sec, ulc.IsPartTime, ulc.IsEarlyWorkOver1Hour, ulc.earlywork_sec, ulc.latework_sec ";
                query += " FROM ";
                query += " ( ";
                query += " \tSELECT ulb.WorkDate, ulb.userID, ulb.userFPAuthID, ulb.userName, ulb.userDepartmentName, ulb.userContractType, ulb.privateID,  ";
                // tovertime_sec subtracts the deduction from overtime and floors at zero, e.g.
                // 1800 overtime with a 3600 deduction gives 0.
                query += " \t\t\tulb.NClockIn, ulb.NClockOut, ulb.workStatus, (CASE WHEN (ulb.overtime_sec - ulb.deduction_sec) > 0 THEN (ulb.overtime_sec - ulb.deduction_sec) ELSE 0 END) tovertime_sec, ";
                query += " \t\t\tulb.holiday, ulb.IsWorkDay, ulb.BClockIn, ulb.BClockOut, ulb.RClockIn, ulb.RClockOut,   ";
                query += " \t\t\tulb.deduction_sec, ulb.permitted_sec, ulb.overtime_sec, ulb.IsPartTime, ulb.IsEarlyWorkOver1Hour, ulb.earlywork_sec, ulb.latework_sec ";
                query += " \tFROM ";
                query += " \t( ";
                query += " \t\tSELECT ula.date WorkDate, ula.userID, ula.userFPAuthID, ula.userName, ula.userDepartmentName, ula.userContractType, ula.privateID, ";
                query += " \t\t\tula.BClockIn, ula.BClockOut,  ";
                query += " \t\t\tula.RClockIn, ula.RClockOut, ";
                // On holidays and non-workdays the real times are reported; on workdays a real
                // time is used only when it lies outside the schedule (early arrival or late
                // departure), otherwise the scheduled time.
                query += " \t\t\t(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                query += " \t\t\t\tTHEN (CASE WHEN LENGTH(ula.RClockIn) = 0 THEN '----' ELSE ula.RClockIn END) ";
                query += " \t\t\t\tELSE (CASE WHEN ula.earlywork_sec > 0 THEN ula.RClockIn ELSE ula.BClockIn END) ";
                query += " \t\t\tEND) NClockIn, ";
                query += " \t\t\t(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0  ";
                query += " \t\t\t\tTHEN (CASE WHEN LENGTH(ula.RClockOut) = 0 THEN '----' ELSE ula.RClockOut END) ";
                query += " \t\t\t\tELSE (CASE WHEN ula.latework_sec > 0 THEN ula.RClockOut ELSE ula.BClockOut END) ";
                query += " \t\t\tEND) NClockOut,\t\t ";
                // workStatus is one of two fixed labels: the first for holiday or non-workday
                // rows, the second for all others.
                query += " \t\t\t(CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 THEN '휴일' ELSE '정상근무' END) workStatus,  ";
                // Rule values are in minutes here and are turned into seconds.
                query += " \t\t\t(ula.deduction * 60) deduction_sec, (ula.permitted * 60) permitted_sec, ";
                // On a holiday or non-workday the whole span from first clock-in to last clock-out
                // counts; on a workday early and late work are added, each floored at zero.
                query += " \t\t\tIFNULL((CASE WHEN ula.holiday > 0 OR ula.IsWorkDay = 0 ";
                query += " \t\t\t\tTHEN ula.fulltime_sec ";
                query += " \t\t\t\tELSE \t\t\t ";
                // With IsEarlyWorkOver1Hour set, the first hour of early work is not counted:
                // arriving 07:30 for a 09:00 start gives earlywork 5400, of which 1800 counts, and
                // leaving 19:00 after an 18:00 end adds 3600, for 5400 in total. Early work of an
                // hour or less, including a late arrival's negative value, adds nothing.
                query += " \t\t\t\t\t(CASE WHEN ula.IsEarlyWorkOver1Hour > 0 ";
                query += " \t\t\t\t\t\tTHEN  ";
                query += " \t\t\t\t\t\t\t(CASE WHEN ula.earlywork_sec <= 3600  ";
                query += " \t\t\t\t\t\t\t\tTHEN (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                query += " \t\t\t\t\t\t\t\tELSE (ula.earlywork_sec - 3600) + (CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END)  ";
                query += " \t\t\t\t\t\t\tEND) ";
                query += " \t\t\t\t\t\tELSE  ";
                query += " \t\t\t\t\t\t\t(CASE WHEN ula.earlywork_sec <= 0 THEN 0 ELSE ula.earlywork_sec END) + ";
                query += " \t\t\t\t\t\t\t(CASE WHEN ula.latework_sec <= 0 THEN 0 ELSE ula.latework_sec END) ";
                query += " \t\t\t\t\tEND) ";
                query += " \t\t\tEND), 0) overtime_sec ";
                query += " \t\t\t, ula.holiday, ula.IsWorkDay, ula.IsPartTime, ula.IsEarlyWorkOver1Hour, ula.earlywork_sec, ula.latework_sec ";
                query += " \t\tFROM ";
                query += " \t\t( ";
                query += " \t\t\tSELECT ul.date, ul.userID, ul.userFPAuthID, ul.userName, ul.userDepartmentName, ul.userContractType, ul.privateID,  ";
                query += " \t\t\t\tul.BClockIn, ul.BClockOut, ul.RClockIn, ul.RClockOut, ul.holiday, ul.IsWorkDay, ";
                // Differences are taken in julian days and scaled to seconds; an empty time string
                // makes julianday NULL and IFNULL turns the result into 0. earlywork_sec is
                // negative after a late arrival and latework_sec negative after an early
                // departure.
                query += " \t\t\t\tIFNULL(CAST(ROUND((julianday(RClockOut) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) fulltime_sec, ";
                query += " \t\t\t\tIFNULL(CAST(ROUND((julianday(BClockIn) - julianday(RClockIn)) * 24 * 60 * 60) AS INTEGER), 0) earlywork_sec, ";
                query += " \t\t\t\tIFNULL(CAST(ROUND((julianday(RClockOut) - julianday(BClockOut)) * 24 * 60 * 60) AS INTEGER), 0) latework_sec, ";
                // The weekday deduction and allowance apply only to non-holiday workdays; every
                // other day uses the weekend values.
                query += " \t\t\t\t(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysDeduction ELSE ul.WeekendDeduction END) deduction,  ";
                query += " \t\t\t\t(CASE WHEN ul.holiday = 0 AND ul.IsWorkDay = 1 THEN ul.WeekdaysPermitted ELSE ul.WeekendPermitted END) permitted, \t ";
                query += " \t\t\t\tul.IsPartTime, ul.IsEarlyWorkOver1Hour ";
                query += " \t\t\tFROM ";
                query += " \t\t\t( ";
                query += " \t\t\t\tSELECT ufd.date, ufd.userID, ufd.userFPAuthID, ufd.userName, ufd.userDepartmentName, ufd.userContractType, ufd.privateID,  ";
                // Scheduled times are the rule's HHMM ClockIn and ClockOut placed on the row's
                // date; without a matching rule they become ''.
                query += " \t\t\t\t\tIFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockIn,1,2) || ':' || SUBSTR(ur.ClockIn,3,2)), '') AS BClockIn, ";
                query += " \t\t\t\t\tIFNULL(ufd.date || ' ' || time(SUBSTR(ur.ClockOut,1,2) || ':' || SUBSTR(ur.ClockOut,3,2)), '') AS BClockOut,  ";
                query += " \t\t\t\t\tIFNULL(ll.RClockIn, '') RClockIn, IFNULL(ll.RClockOut, '') RClockOut,  ";
                // holiday is 1 when holidayScheduleList has an entry for the date with a nonempty
                // code.
                query += " \t\t\t\t\t(CASE WHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 THEN 0 ELSE 1 END) AS holiday, ";
                // IsWorkDay takes the rule's flag for the date's weekday (strftime('%w') gives 0
                // for Sunday); a holiday forces 0, and a missing rule gives 0 through IFNULL.
                query += " \t\t\t\t\tIFNULL((CASE  ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 0 THEN ur.Sunday  ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 1 THEN ur.Monday  ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 2 THEN ur.Tuesday ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 3 THEN ur.Wednesday ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 4 THEN ur.Thursday ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 5 THEN ur.Friday ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) = 0 AND ufd.weekday = 6 THEN ur.Saturday ";
                query += " \t\t\t\t\t\tWHEN LENGTH(IFNULL(h.holidayCode, '')) > 0 THEN 0 ";
                query += " \t\t\t\t\tEND), 0) IsWorkDay,  ";
                // Deduction and allowance are stored as HHMM text and converted to minutes, e.g.
                // '0130' gives 1 * 60 + 30 = 90.
                query += " \t\t\t\t\tCAST(SUBSTR(ur.WeekdaysDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysDeduction, 3, 2) AS INTEGER) WeekdaysDeduction,  ";
                query += " \t\t\t\t\tCAST(SUBSTR(ur.WeekendDeduction, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendDeduction, 3, 2) AS INTEGER) WeekendDeduction,  ";
                query += " \t\t\t\t\tCAST(SUBSTR(ur.WeekdaysPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekdaysPermitted, 3, 2) AS INTEGER) WeekdaysPermitted,  ";
                query += " \t\t\t\t\tCAST(SUBSTR(ur.WeekendPermitted, 1, 2) AS INTEGER) * 60 + CAST(SUBSTR(ur.WeekendPermitted, 3, 2) AS INTEGER) WeekendPermitted, ur.IsPartTime, ur.IsEarlyWorkOver1Hour   ";
                query += " \t\t\t\tFROM ";
                query += " \t\t\t\t( ";
                // ufd holds one row per date per user and fingerprint ID pair, so a user with
                // several userFPInfo rows appears once per fingerprint ID.
                query += " \t\t\t\t\tSELECT d.date, CAST(STRFTIME('%w', d.date) AS INTEGER) weekday, ufi.userID, ufi.userFPAuthID, ufi.userName, ufi.userDepartmentName, ufi.userContractType, IFNULL(ufi.privateID, '') privateID ";
                query += " \t\t\t\t\tFROM ";
                query += " \t\t\t\t\t( ";
                query += " \t\t\t\t\t\tWITH RECURSIVE ";
                query += " \t\t\t\t\t\t  cnt(x) AS ( ";
                query += " \t\t\t\t\t\t\t SELECT 0 ";
                query += " \t\t\t\t\t\t\t UNION ALL ";
                query += " \t\t\t\t\t\t\t SELECT x+1 FROM cnt ";
                // The counter stops after the day count from @start_dt to @end_dt plus one, so
                // both ends are included; equal start and end dates give a single row with x = 0.
                query += " \t\t\t\t\t\t\t  LIMIT (SELECT ((julianday(@end_dt) - julianday(@start_dt))) + 1) ";
                query += " \t\t\t\t\t\t  ) ";
                query += " \t\t\t\t\t\tSELECT date(julianday(@start_dt), '+' || x || ' days') as date FROM cnt ";
                query += " \t\t\t\t\t) d  ";
                query += " \t\t\t\t\tCROSS JOIN  ";
                query += " \t\t\t\t\t( ";
                query += " \t\t\t\t\t\tSELECT u.userID, fi.userFPAuthID, u.userName, u.userDepartmentName, u.userContractType, u.privateID ";
                query += " \t\t\t\t\t\tFROM userInfo u INNER JOIN userFPInfo fi ON u.userID = fi.userID ";
                query += " \t\t\t\t\t) ufi  ";
                query += " \t\t\t\t) ufd ";
                query += " \t\t\t\tLEFT OUTER JOIN ";
                query += " \t\t\t\t(  ";
                query += " \t\t\t\t\tSELECT  ";
                query += " \t\t\t\t\t\tuc.contractCode, uc.contractType, r.ClockIn, r.ClockOut,   ";
                query += " \t\t\t\t\t\tr.Sunday, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday,  ";
                query += " \t\t\t\t\t\tr.WeekdaysDeduction, r.WeekendDeduction, r.WeekdaysPermitted, r.WeekendPermitted,   ";
                query += " \t\t\t\t\t\tr.IsPartTime, r.IsEarlyWorkOver1Hour   ";
                // Rules reach users through userContract by contract type; a contract without an
                // OvertimeRule row still joins, with NULL rule columns.
                query += " \t\t\t\t\tFROM userContract uc LEFT OUTER JOIN OvertimeRule r ON uc.contractCode = r.contractCode  ";
                query += " \t\t\t\t) ur ON ur.ContractType = ufd.userContractType ";
                // The holiday lookup matches on the generated date string.
                query += " \t\t\t\tLEFT OUTER JOIN holidayScheduleList h ON h.holidayDate = ufd.date ";
                query += " \t\t\t\tLEFT OUTER JOIN  ";
                query += " \t\t\t\t( ";
                // Per user and attributed date, the earliest TA 1 event is the real clock-in and
                // the latest TA 2 event the real clock-out; either is NULL when no such event
                // exists and becomes '' one level up.
                query += " \t\t\t\t\tSELECT l.date, l.userAuthID, MIN(CASE TA WHEN 1 THEN l.eventTime END) AS RClockIn, MAX(CASE TA WHEN 2 THEN l.eventTime END) AS RClockOut, COUNT(l.eventTime) AS ta_cnt ";
                query += " \t\t\t\t\tFROM ";
                query += " \t\t\t\t\t( ";
                query += " \t\t\t\t\t\tSELECT  ";
                query += " \t\t\t\t\t\t\t(CASE WHEN e.TA = '1' THEN STRFTIME('%Y-%m-%d', e.eventTime)  ";
                query += " \t\t\t\t\t\t\tELSE  ";
                // A TA 2 event before 06:00 is attributed to the previous day, so a 02:00
                // clock-out closes the prior day's record; TA 1 events always keep their own date.
                query += " \t\t\t\t\t\t\t\t(CASE WHEN CAST(STRFTIME('%H', e.eventTime) AS INTEGER) < 6 THEN STRFTIME('%Y-%m-%d', DATETIME(STRFTIME('%Y-%m-%d', e.eventTime), '-1 days'))  ";
                query += " \t\t\t\t\t\t\t\t\tELSE STRFTIME('%Y-%m-%d', e.eventTime)  ";
                query += " \t\t\t\t\t\t\t\tEND)  ";
                query += " \t\t\t\t\t\t\tEND) date, e.userAuthID, e.eventTime, e.TA ";
                query += " \t\t\t\t\t\tFROM FPEvent e ";
                // Only events from @start_dt up to the widened end built from @add_hours are read,
                // further filtered by eventMode and eventStatus.
                query += " \t\t\t\t\t\tWHERE (e.TA = '1' or e.TA = '2') AND e.eventTime >= @start_dt AND e.eventTime < DATETIME(@end_dt, @add_hours) AND e.eventMode <> '20' AND e.eventStatus = '0' ";
                query += " \t\t\t\t\t) l  ";
                query += " \t\t\t\t\tGROUP BY l.date, LENGTH(l.userAuthID), l.userAuthID   ";
                query += " \t\t\t\t) ll ON ll.date = ufd.date AND ll.userAuthID = ufd.userFPAuthID ";
                // IDs are ordered by length first so numeric-looking IDs sort naturally, e.g. '9'
                // before '10'.
                query += " \t\t\t\tORDER BY ufd.date, LENGTH(ufd.userID), ufd.userID, LENGTH(ufd.userFPAuthID), ufd.userFPAuthID ";
                query += " \t\t\t) ul ";
                query += " \t\t) ula ";
                query += " \t) ulb ";
                query += " ) ulc ";

                // The full query text is written to the console before it runs.
                Console.WriteLine("Overwork Without Schedule Report query [");
                Console.WriteLine(query);
                Console.WriteLine("]");
                // The query's julianday and DATETIME calls read these strings, so Utils.DATE_SHORT
                // has to be a date format SQLite recognizes.
                DBParam p1 = new DBParam("@start_dt", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam p2 = new DBParam("@end_dt", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam p3 = new DBParam("@add_hours", add_hours);

                // Only the first table of the returned set is read; the using block disposes it
                // after the loop.
                using (DataTable dataTable = ExecuteQuery(CommandType.Text, query, p1, p2, p3).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows.Count > 0)
                        {
                            Console.WriteLine("Overwork Without Schedule has [{0}] rows", dataTable.Rows.Count);
                            foreach (DataRow row in dataTable.Rows)
                            {
                                // Rows without capped overtime ('----') are left out of the
                                // report.
                                if (!row["OvertimeHM"].ToString().Equals("----"))
                                {
                                    // ClockInHM and ClockOutHM receive the same text as NClockIn
                                    // and NClockOut.
                                    NICEOvertimeReport report = new NICEOvertimeReport
                                    {
                                        privateID = row["privateID"].ToString(),
                                        userName = row["userName"].ToString(),
                                        NClockIn = row["NClockIn"].ToString(),
                                        ClockInHM = row["NClockIn"].ToString(),
                                        NClockOut = row["NClockOut"].ToString(),
                                        ClockOutHM = row["NClockOut"].ToString(),
                                        NOvertime = row["NOvertime"].ToString(),
                                        WorkDate = row["workDate"].ToString()
                                    };

                                    // BClockIn and BClockOut must parse as date-times; an empty
                                    // scheduled time makes DateTime.Parse throw, which ends the
                                    // loop and returns the reports gathered so far.
                                    DateTime BClockIn = DateTime.Parse(row["BClockIn"].ToString());
                                    DateTime BClockOut = DateTime.Parse(row["BClockOut"].ToString());
                                    // Without a real clock-in or clock-out, StartHM and EndHM fall
                                    // back to the scheduled time as HHmm.
                                    report.StartHM = row["StartHM"].ToString().Equals("----") ? BClockIn.ToString("HHmm") : row["StartHM"].ToString();
                                    report.EndHM = row["EndHM"].ToString().Equals("----") ? BClockOut.ToString("HHmm") : row["EndHM"].ToString();
                                    report.PermittedHM = row["PermittedHM"].ToString();
                                    report.TOvertimeHM = row["TOvertimeHM"].ToString();
                                    report.OvertimeHM = row["OvertimeHM"].ToString();
                                    report.WorkStatus = row["workStatus"].ToString();
                                    report.DepartmentName = row["userDepartmentName"].ToString();
                                    data.Add(report);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // The failure is only logged, with stack trace, message and source; nothing is
                // rethrown.
                logger.Error(er.StackTrace + Environment.NewLine + er.Message + Environment.NewLine + er.Source);
            }

            // data holds every report added before any exception, possibly none.
            return data;
        }
    }
}
