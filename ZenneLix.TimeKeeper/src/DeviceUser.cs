/*
 * Holds one user record as a flat set of settable properties, with four more string fields (user
 * ID, name, department name, RF card) grouped separately. No constructor or method fills them in,
 * so every field keeps its default until a caller assigns it. Only userAuthStartDate and
 * userAuthEndDate compute anything: on each read they decode a pair of packed long values into a
 * "yyyy-MM-dd HH:mm:ss" string, using the same byte layout DeviceLog uses for its event time.
 */
using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    class DeviceUser
    {
        #region UDSP_UserList
        public int ID { get; set; }
        public string password { get; set; }
        public int minutiae_count { get; set; }
        public byte[] minutiae_data1 { get; set; }
        public byte[] minutiae_data2 { get; set; }
        public byte[] minutiae_data3 { get; set; }
        public byte[] minutiae_data4 { get; set; }
        public byte[] minutiae_data5 { get; set; }
        public int useCard { get; set; }
        public int card_inputtype { get; set; }
        public long cardID1 { get; set; }
        public long cardID2 { get; set; }
        public int level { get; set; }
        public string name { get; set; }
        public string dept { get; set; }
        public string notice { get; set; }
        public int active { get; set; }
        /// <summary>
        /// Year is taken from bytes 0 and 1 of start_datetime1, month from byte 2 and day from byte
        /// 3; hour, minute and second come from bytes 1 to 3 of start_datetime2, in machine byte
        /// order. The value is recomputed on every read. With both longs left at 0 the year is 0,
        /// so this getter throws ArgumentOutOfRangeException instead of returning a string.
        /// </summary>
        public string userAuthStartDate
        {
            get
            {
                DateTime converter;
                byte[] b1 = BitConverter.GetBytes(start_datetime1);
                byte[] b2 = BitConverter.GetBytes(start_datetime2);
                converter = new DateTime(BitConverter.ToInt16(b1, 0), b1[2], b1[3], b2[1], b2[2], b2[3]);
                return converter.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        public long start_datetime1 { get; set; }
        public long start_datetime2 { get; set; }
        /// <summary>
        /// Decodes expiry_datetime1 and expiry_datetime2 with the same layout as userAuthStartDate.
        /// Components out of range throw on read, and "HH" formats the hour on a 24-hour clock, for
        /// example hour byte 0x11 prints as "17".
        /// </summary>
        public string userAuthEndDate
        {
            get
            {
                DateTime converter;
                byte[] b1 = BitConverter.GetBytes(expiry_datetime1);
                byte[] b2 = BitConverter.GetBytes(expiry_datetime2);
                converter = new DateTime(BitConverter.ToInt16(b1, 0), b1[2], b1[3], b2[1], b2[2], b2[3]);
                return converter.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
        public long expiry_datetime1 { get; set; }
        public long expiry_datetime2 { get; set; }
        public int daily_limit { get; set; }
        public int security_level { get; set; }
        public int time_zone_index { get; set; }
        public int display_photo { get; set; }
        public int display_notice { get; set; }
        public int display_recent_log { get; set; }
        public int auth_IDPW { get; set; }
        public int auth_IDFP { get; set; }
        public int auth_cardPW { get; set; }
        public int auth_cardFP { get; set; }
        public int auth_FP { get; set; }
        public int auth_card { get; set; }
        public int auth_IDFPPW { get; set; }
        public int auth_cardFPPW { get; set; }
        public string employeeID { get; set; }
        public string reserved1 { get; set; }
        public string reserved2 { get; set; }
        public string reserved3 { get; set; }
        public string reserved4 { get; set; }
        public string reserved5 { get; set; }
        public byte[] userPhoto { get; set; }
        #endregion UDSP_UserList

        #region 업무상 정의한 정보 조합 필드
        /// <summary>
        /// 사용자ID
        /// </summary>
        public string UserID { get; set; }
        /// <summary>
        /// 사용자명
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 부서명
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// RF카드
        /// </summary>
        public string RFCard { get; set; }
        #endregion 업무상 정의한 정보 조합 필드
    }
}
