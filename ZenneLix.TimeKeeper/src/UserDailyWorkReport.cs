/*
 * Holds one user's daily attendance report as a flat record: identity and assigned shift first,
 * then clock-in and clock-out times and derived hour figures, all kept as strings, plus a holiday
 * flag. No format or arithmetic is enforced here, so whatever fills these fields decides their
 * contents.
 */
namespace ZenneLix.TimeKeeper
{
    public class userDailyWorkReport
    {
        public string userID;                   //사원번호
        public string userAuthID;               //인적사항_인증ID
        public string userName;                 //인적사항_이름
        public string userCompanyName;          //인적사항_회사명	
        public string userDepartmentName;       //인적사항_부서명
        public string userPosition;             //인적사항_직위
        public string shiftCode;                //배정근무
        public string shiftCodeStartDate;       //배정근무일자
        /// <summary>
        /// Unlike the other members this is an auto-property, so code that reflects over fields
        /// will not see it.
        /// </summary>
        public bool bHoliday { set; get; }

        public string workStartHour;            //출근
        public string workEndHour;              //퇴근
        public string userBreakTime;            //식사시간
        public string userExtraWorkHour;        //연장근무
        public string userValidExtraWorkHour;   //유효연장근무
        public string userEarlyWorkHour;        //조기근무
        public string userOrdinaryDailyWorkHour;//일반근무
        public string userWholeWorkTime;        //총근로
        public string reportExtraInfo;          //근무정보
        public string userLateWork;             //지각
        public string earlyLeave;               //조퇴
        public string userRemainTime;           //잔여
        public string WorkOverTime;             //초과근무

        /// <summary>
        /// Presets strings to empty so readers can concatenate or compare without null checks.
        /// userAuthID, workStartHour and workEndHour are not assigned here and stay null until set.
        /// </summary>
        public userDailyWorkReport()
        {
            userID = "";
            userName = "";
            userCompanyName = "";
            userDepartmentName = "";
            userPosition = "";
            shiftCode = "";
            shiftCodeStartDate = "";
            userBreakTime = "";
            userExtraWorkHour = "";
            userValidExtraWorkHour = "";
            userEarlyWorkHour = "";
            userOrdinaryDailyWorkHour = "";
            userWholeWorkTime = "";
            reportExtraInfo = "";
            userLateWork = "";
            earlyLeave = "";
            bHoliday = false;
            userRemainTime = "";
            WorkOverTime = "";
        }
    }
}
