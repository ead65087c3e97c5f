using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Scheduled overtime of one user on one day, with the punches and the time worked.
    /// </summary>
    public class clsOvertimeReport
    {
        public string userID { get; set; }
        public string userFPAuthID { get; set; }
        public string userName { get; set; }
        public string userContractType { get; set; }
        public string privateID { get; set; }
        public DateTime OvertimeDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime ClockIn { get; set; }
        public DateTime ClockOut { get; set; }
        public int PermittedOvertime { get; set; }
        public int Worktime { get; set; }
        public int AdmittedOvertime { get; set; }
    }

    /// <summary>
    /// A user in the overtime user lists; DisplayName is "name(privateID)".
    /// </summary>
    public class clsOvertimeUser
    {
        public string userID { get; set; }
        public string userName { get; set; }
        public string userCompanyName { get; set; }
        public string userDepartmentName { get; set; }
        public string userPosition { get; set; }
        public string privateID { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// One OvertimeSchedule row to write; PermittedOvertime is in minutes.
    /// </summary>
    public class clsOvertimeSchedule
    {
        public string userID { get; set; }
        public DateTime OvertimeDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PermittedOvertime { get; set; }
    }

    /// <summary>
    /// One OvertimeSchedule row as listed, with the user it belongs to.
    /// </summary>
    public class clsOvertimeScheduleRecords
    {
        public int schedule_id { get; set; }
        public string userID { get; set; }
        public string privateID { get; set; }
        public string userName { get; set; }
        public string userCompanyName { get; set; }
        public string userDepartmentName { get; set; }
        public string userContractType { get; set; }
        public DateTime OvertimeDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int PermittedOvertime { get; set; }
    }

    /// <summary>
    /// One UserDailyDeduction row to write; Deductions is in minutes.
    /// </summary>
    public class clsAfterSchoolSchedule
    {
        public string privateID { get; set; }
        public DateTime OvertimeDate { get; set; }
        public int Deductions { get; set; }
        public string DeductionType { get; set; }
    }

    /// <summary>
    /// One UserDailyDeduction row as listed, with the user it belongs to.
    /// </summary>
    public class clsAfterSchoolScheduleRecords
    {
        public int deduction_id { get; set; }
        public string userID { get; set; }
        public string privateID { get; set; }
        public string userName { get; set; }
        public string userCompanyName { get; set; }
        public string userDepartmentName { get; set; }
        public string userContractType { get; set; }
        public DateTime OvertimeDate { get; set; }
        public int Deductions { get; set; }
        public string DeductionType { get; set; }
    }
}
