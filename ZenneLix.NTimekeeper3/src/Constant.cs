/*
 * Shared enumerations for device settings, report formats, user authority and fingerprint or event
 * modes, plus delegate types for UI command callbacks. Enum members without explicit values are
 * numbered from zero in declaration order, so a stored or cast integer gives the member's
 * position, not the number in its label.
 */
using System;

using System.Drawing.Imaging;

namespace ZenneLix.NTimekeeper3
{
   public enum AuthMethod
    {
        FaceOnly,
        FaceOrCard

    }

   public enum SecurityLevel
    {
        Moderate,
        High,
        Extreme
     
    }

   /// <summary>
   /// The underlying value is the position, not the percentage: Percent_10 is 0, Percent_50 is 4
   /// and Percent_100 is 9.
   /// </summary>
   public enum Brightness
    {
        Percent_10,
        Percent_20,
        Percent_30,
        Percent_40,
        Percent_50,
        Percent_60,
        Percent_70,
        Percent_80,
        Percent_90,
        Percent_100
    }

   public enum StandByMode
    {
        Mins_1,
        Mins_3,
        Mins_5,
        Mins_10,
        Mins_15,
        Mins_20
    }

   public enum SleepMode
    {
        Mins_1,
        Mins_3,
        Mins_5,
        Mins_10,
        Mins_15,
        Mins_20
    }

   /// <summary>
   /// Values are explicit and 2 has no member, so casting 2 to Language yields an unnamed value.
   /// </summary>
   public enum Language
    {
        KOREAN = 0,
        ENGLISH = 1,
        JAPAN = 3
    }


   public enum DoorOpenSensor
    {
        DoNotUse,
        Use
    }

   /// <summary>
   /// DoNotUse is 0, so Secs_3 is 1 and Secs_10 is 8.
   /// </summary>
   public enum SaveUnregistredAttempts
    {
        DoNotUse,
        Secs_3,
        Secs_4,
        Secs_5,
        Secs_6,
        Secs_7,
        Secs_8,
        Secs_9,
        Secs_10
    }

   public enum MenuTimeout
    {
        Secs_10,
        Secs_20,
        Secs_30,
        AlwaysOn
    }

   public enum SelectUserLevel
    {
        General,
        Visitor
    }

   [Serializable]
    public enum ReportTypeEnums
    {
        Excel,
        CSV
    }

   [Serializable]
    public enum AuthorityLevel
    {
        Person,
        Dept_Admin,
        Company_Admin,
        Administrator
    }

   /// <summary>
   /// The four alias names share values: WORK_TYPE and IN_OUT_TIME_FP equal TA_MODE (0), and
   /// MEAL_TYPE and MEAL_FP equal FS_MODE (1). Comparisons treat them as identical, and ToString on
   /// such a value may return any of its names.
   /// </summary>
   [Serializable]
    public enum FPTypeEnums
    {
        TA_MODE,
        FS_MODE,
        AC_MODE,
        // The backup and log-history screens name the two event tables: FPEvent and FPMealEvent.
        WORK_TYPE = TA_MODE,
        IN_OUT_TIME_FP = TA_MODE,
        MEAL_TYPE = FS_MODE,
        MEAL_FP = FS_MODE
    }

   public delegate void SetDeviceListUpdate();
    public delegate void CmdUserManagement();
    public delegate void CmdModuleManagement();
    public delegate void CmdSearchNFixEvent();
    public delegate void CmdTAReportPeriod();
    public delegate void CmdTAReportPerson();
    public delegate void CmdFSReportPeriod();
    public delegate void CmdFSReportPerson();
    public delegate void CmdFSSchedule();
    public delegate void CmdDoorManager();
    public delegate void CmdFSSearchNFixEvent();
    public delegate void CmdTASearchNFixEvent();
    public delegate void CmdDataInterwork();
    public delegate void CmdTimezone();
    public delegate void CmdTAScheduleMgmt();
    public delegate void CmdTAScheduleAssign();
    public delegate void CmdTABackupNRecovery();
    public delegate void HandOverFR35UserDelegate(FR35User fruser);
    public delegate void ToggleCommStatus(bool bOk);


}
