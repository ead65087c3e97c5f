using System;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// One named SQL parameter; the Execute* methods bind it as a SQLiteParameter.
    /// </summary>
    public class DBParam
    {
        public string Name;
        public object Value;

        public DBParam(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// TA value of a clock-in and a clock-out event.
    /// </summary>
    public enum eventState : byte
    {
        INSERVICE = 1,
        OUTSERVICE = 2
    }

    /// <summary>
    /// One row of holidayScheduleList.
    /// </summary>
    public class Holiday
    {
        public string holidayCode;
        public DateTime holidayDate;
        public string holidayName;

        public Holiday(string holidayCode, DateTime holidayDate, string holidayName)
        {
            this.holidayCode = holidayCode;
            this.holidayDate = holidayDate;
            this.holidayName = holidayName;
        }
    }

    /// <summary>
    /// One row of mealSchedule; the times are text such as "11:30".
    /// </summary>
    public class mealSchedule
    {
        public string mealCount;
        public string mealStartTime;
        public string mealEndTime;
        public string mealType;
        public int mealSelfPaidMoney;
        public int mealCompanyPaidMoney;

        public mealSchedule() { }

        public mealSchedule(string mealCount, string mealStartTime, string mealEndTime, string mealType, int mealSelfPaidMoney, int mealCompanyPaidMoney)
        {
            this.mealCount = mealCount;
            this.mealStartTime = mealStartTime;
            this.mealEndTime = mealEndTime;
            this.mealType = mealType;
            this.mealSelfPaidMoney = mealSelfPaidMoney;
            this.mealCompanyPaidMoney = mealCompanyPaidMoney;
        }
    }

    /// <summary>
    /// One meal event of the meal report with the schedule it fell in.
    /// </summary>
    public class mealReport
    {
        public DateTime mealDate;
        public string mealType;
        public int selfPaidMoney;
        public int companyPaidMoney;
    }

    /// <summary>
    /// The one row of ProgramConfig.
    /// </summary>
    public class ProgramConfig
    {
        public bool ModuleInitConnection;
        public bool DUZONSupported;
        public string maxDate;

        public ProgramConfig(bool moduleInitConnection)
        {
            ModuleInitConnection = moduleInitConnection;
        }
    }

    /// <summary>
    /// Grid row of the user list.
    /// </summary>
    public class SimpleUserInfo
    {
        public int userID { get; set; }
        public int userFPAuthID { get; set; }
        public string userName { get; set; }
        public string userCompanyName { get; set; }
        public string userDepartmentName { get; set; }
        public string userPosition { get; set; }
    }

    /// <summary>
    /// One SMS receiver; AUTH_ID "*" receives the messages of every user. NAME is the user's name.
    /// </summary>
    public class SMSReceiver
    {
        public int SMS_ID { get; set; }
        public string RECV_TEL { get; set; }
        public string AUTH_ID { get; set; }
        public string NAME { get; set; }
    }
}
