/*
 * Two plain record classes with public fields and no methods: one holds a user's profile and
 * employment details, the other holds one day's work figures for a user. Neither class checks or
 * converts anything, so times, dates and hours stored as strings keep whatever text the caller
 * assigns, and the code that reads them must parse them.
 */
using System;
using System.Xml.Serialization;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// There is no constructor, so string fields start as null and both DateTime fields start as
    /// DateTime.MinValue.
    /// </summary>
    public class userInfoSummary
    {
        public string userID;

        public string userAuthID;

        public string userName;

        public string userCompanyName;

        public string userDepartmentName;

        public string userPosition;

        public string userAddress;

        public string userPhone1;

        public string userPhone2;

        public string shiftCode;

        /// <summary>
        /// The shift start date is kept as text, unlike the hired and resignation dates below, so
        /// nothing checks that it is a valid date.
        /// </summary>
        public string shiftCodeStartDate;

        public string userWorkStatus;

        /// <summary>
        /// With no constructor this flag starts false, so a summary counts as not resigned until it
        /// is set.
        /// </summary>
        public bool userResignationStatus;

        public DateTime userHiredDate;

        public DateTime userResignationDate;

        public string userRFID;

        public string workStartTime;

        public string workEndTime;

        public string privateID;
    }

    public class userDailyWorkReport
    {
        public string userID;

        public string userAuthID;

        public string userName;

        public string userCompanyName;

        public string userDepartmentName;

        public string userPosition;

        public string shiftCode;

        public string shiftCodeStartDate;

        public string workStartHour;
        
        public string workEndHour;
        
        public string userBreakTime;
        
        /// <summary>
        /// The extra, early, ordinary and whole work hours are all text, so code that sums them
        /// must parse each one and handle the empty string the constructor assigns.
        /// </summary>
        public string userExtraWorkHour;

        public string userValidExtraWorkHour;

        public string userEarlyWorkHour;

        public string userOrdinaryDailyWorkHour;

        public string userWholeWorkTime;

        public string reportExtraInfo;

        public string userLateWork;

        public string earlyLeave;

        /// <summary>
        /// Sets every string to empty except userAuthID, workStartHour and workEndHour, which stay
        /// null, so code that reads those three must allow for null.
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
        }
    }
}
