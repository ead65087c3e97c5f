/*
 * Holds one overtime rule as plain settable properties: contract code, clock-in and clock-out
 * times, a flag per weekday, weekday and weekend deduction and permitted amounts, and three option
 * flags. Each flag is an int with a bool property over the same value, so both views stay in step.
 */
namespace ZenneLix.NTimekeeper3
{
    public class clsOvertimeRule
    {
        public string contractCode { get; set; }
        public string ClockIn { get; set; }
        public string ClockOut { get; set; }
        /// <summary>
        /// One int flag per day; only 1 counts as set through the bool views below.
        /// </summary>
        public int Sunday { get; set; }
        public int Monday { get; set; }
        public int Tuesday { get; set; }
        public int Wednesday { get; set; }
        public int Thursday { get; set; }
        public int Friday { get; set; }
        public int Saturday { get; set; }
        /// <summary>
        /// Amounts are kept as four-digit text, like the times, and are not parsed here.
        /// </summary>
        public string WeekdaysDeduction { get; set; }
        public string WeekendDeduction { get; set; }
        public string WeekdaysPermitted { get; set; }
        public string WeekendPermitted { get; set; }
         public int IsPartTime { get; set; }
        public int IsEarlyWorkOver1Hour { get; set; }
        public int IsDeductionByTime { get; set; }
                /// <summary>
                /// A stored 2 or -1 reads false; writing that false back stores 0.
                /// </summary>
                public bool bSunday { get { return Sunday == 1 ? true : false; } set { Sunday = value ? 1 : 0; } }
        public bool bMonday { get { return Monday == 1 ? true : false; } set { Monday = value ? 1 : 0; } }
        public bool bTuesday { get { return Tuesday == 1 ? true : false; } set { Tuesday = value ? 1 : 0; } }
        public bool bWednesday { get { return Wednesday == 1 ? true : false; } set { Wednesday = value ? 1 : 0; } }
        public bool bThursday { get { return Thursday == 1 ? true : false; } set { Thursday = value ? 1 : 0; } }
        public bool bFriday { get { return Friday == 1 ? true : false; } set { Friday = value ? 1 : 0; } }
        public bool bSaturday { get { return Saturday == 1 ? true : false; } set { Saturday = value ? 1 : 0; } }
        public bool bIsPartTime { get { return IsPartTime == 1 ? true : false; } set { IsPartTime = value ? 1 : 0; } }
        public bool bIsEarlyWorkOver1Hour { get { return IsEarlyWorkOver1Hour == 1 ? true : false; } set { IsEarlyWorkOver1Hour = value ? 1 : 0; } }
        public bool bIsDeductionByTime { get { return IsDeductionByTime == 1 ? true : false; } set { IsDeductionByTime = value ? 1 : 0; } }
        /// <summary>
        /// Defaults to contract 000, 0830 to 1630, Monday through Friday set, weekends unset and
        /// all option flags off.
        /// </summary>
        public clsOvertimeRule()
        {
            contractCode = "000";
            ClockIn = "0830";
            ClockOut = "1630";
            Sunday = 0;
            Monday = 1;
            Tuesday = 1;
            Wednesday = 1;
            Thursday = 1;
            Friday = 1;
            Saturday = 0;
            WeekdaysDeduction = "0100";
            WeekendDeduction = "0030";
            WeekdaysPermitted = "0400";
            WeekendPermitted = "0400";
            IsPartTime = 0;
            IsEarlyWorkOver1Hour = 0;
            IsDeductionByTime = 0;
        }
    }
}
