/*
 * Holds a user's personnel, contact, shift and employment-status details as public fields with no
 * constructor, so strings start null.
 */
using System;

namespace ZenneLix.TimeKeeper
{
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
        public string shiftCodeStartDate;
        public string userWorkStatus;
        public bool userResignationStatus;
        public DateTime userHiredDate;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue, and nothing here ties this date to
        /// userResignationStatus.
        /// </summary>
        public DateTime userResignationDate;
        public string userRFID;
        public string workStartTime;
    }
}
