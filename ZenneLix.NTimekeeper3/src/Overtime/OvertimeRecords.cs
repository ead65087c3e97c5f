/*
 * Three plain data shapes for the overtime work: report rows held entirely as text, schedule rows
 * carrying dates, counts and rule strings, and single punches; none of them has behaviour beyond
 * get and set.
 */
using System;

namespace ZenneLix.NTimekeeper3.Overtime
{
    /// <summary>
    /// One row of the overtime report; every value is display text (times as HHmm).
    /// </summary>
    public class NICEOvertimeReport
    {
        /// <summary>
        /// Every string here starts null and nothing in the class formats or checks it, so each
        /// value must be filled as finished text before display.
        /// </summary>
        public string privateID { get; set; }
        public string userName { get; set; }
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string Position { get; set; }
        public string WorkDate { get; set; }
        public string WorkStatus { get; set; }
        public string NClockIn { get; set; }
        public string NClockOut { get; set; }
        public string ClockInHM { get; set; }
        public string ClockOutHM { get; set; }
        public string StartHM { get; set; }
        public string EndHM { get; set; }
        public string PlanHM { get; set; }
        public string PermittedHM { get; set; }
        public string NOvertime { get; set; }
        public string OvertimeHM { get; set; }
        public string TOvertimeHM { get; set; }
        public string TotalWork { get; set; }
        public string IsEarlyWorkOver1Hour { get; set; }
    }

    /// <summary>
    /// An OvertimeSchedule row joined with its user and the OvertimeRule of the user's contract.
    /// </summary>
    public class OvertimeSchedule
    {
        public string userID { get; set; }
        public string userAuthID { get; set; }
        public string userName { get; set; }
        public string privateID { get; set; }
        /// <summary>
        /// An unset DateTime reads DateTime.MinValue rather than null, so a missing date cannot be
        /// spotted with a null check.
        /// </summary>
        public DateTime OvertimeDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// An unset int reads 0, so a zero here is indistinguishable from a value never assigned.
        /// </summary>
        public int PermittedOvertime { get; set; }
        public int Weekday { get; set; }
        public string contractCode { get; set; }
        public string contractType { get; set; }
        public string ClockIn { get; set; }
        public string ClockOut { get; set; }
        /// <summary>
        /// The seven day values are plain ints with no range enforced; unset ones read 0.
        /// </summary>
        public int Sunday { get; set; }
        public int Monday { get; set; }
        public int Tuesday { get; set; }
        public int Wednesday { get; set; }
        public int Thursday { get; set; }
        public int Friday { get; set; }
        public int Saturday { get; set; }
        public string WeekdaysDeduction { get; set; }
        public string WeekendDeduction { get; set; }
        public string WeekdaysPermitted { get; set; }
        public string WeekendPermitted { get; set; }
    }

    /// <summary>
    /// One clock-in or clock-out punch read for the overtime calculation.
    /// </summary>
    public class clsTALog
    {
        public string userAuthID { get; set; }
        /// <summary>
        /// Like the schedule dates, an unset eventTime reads DateTime.MinValue.
        /// </summary>
        public DateTime eventTime { get; set; }
        /// <summary>
        /// TA is free text; no set of allowed values is enforced here.
        /// </summary>
        public string TA { get; set; }
        public string FPSystemID { get; set; }
    }
}
