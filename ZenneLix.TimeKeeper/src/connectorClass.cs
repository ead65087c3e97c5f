/*
 * Defines the data shapes of a time-and-attendance program and converts one of them to and from a
 * fixed binary layout. DailyReport is a row of text values for a daily work report, with Overtime
 * derived from a TimeSpan. userInfo fills its public fields from a raw user record read from a
 * fingerprint reader, and packs those same fields back into three byte layouts. For numbers,
 * dates, card IDs and logging it relies on fileDataManager helpers. StringLogicalComparer gives a
 * natural-order string comparison, and the remaining classes are plain holders for work status,
 * events, shift schedules and access log rows. A userInfo built by hand must set password, cardID,
 * userName, Dept, Notice, SecurityLevel and the five template arrays before packing, since a null
 * there throws and the packer returns null.
 */
using System;
using System.Text;

namespace ZenneLix.TimeKeeper
{
    #region *--- Daily Report Data Class ---*
    /// <summary>
    /// One row of a daily work report, kept almost entirely as preformatted text so it can be shown
    /// or exported without further conversion. Only tsOvertime is a real TimeSpan, and Overtime
    /// derives its text from it.
    /// </summary>
    public class DailyReport
    {
        /// <summary>
        /// 사원ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 지문 인식기에 등록된 사용자 ID
        /// </summary>
        public string AuthID { get; set; }

        /// <summary>
        /// 사원 명
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 회사명
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 부서명
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 직책
        /// </summary>
        public string JobPosition { get; set; }

        /// <summary>
        /// 근무 날짜
        /// </summary>
        public string WorkDate { get; set; }

        /// <summary>
        /// 출근 시간
        /// </summary>
        public string ClockIn { get; set; }

        /// <summary>
        /// 퇴근 시간
        /// </summary>
        public string ClockOut { get; set; }

        /// <summary>
        /// 휴게시간
        /// </summary>
        public string BreakTime { get; set; }

        /// <summary>
        /// 자정 6시간 기준 연장근로 시간(end time - 18 hours)
        /// </summary>
        public string TotalExtraWork { get; set; }

        /// <summary>
        /// 지각 필드 체크 및 조퇴 필드 체크로 산출 [ --> 인정연장근로시간]
        /// </summary>
        public string ValidExtraWork { get; set; }

        /// <summary>
        /// 조퇴 시간
        /// </summary>
        public string EarlyWork { get; set; }

        /// <summary>
        /// 주간 정상 근무시간
        /// </summary>
        public string NormalWork { get; set; }

        /// <summary>
        /// 주간 근무시간(주간근무 + 정상근무) : 데일리 월 합계 한 값 ▶ 출력은 주휴 이후 주간 근무시간과 주휴 일대사 하여 출력
        /// </summary>
        public string TotalWork { get; set; }

        /// <summary>
        /// 근무 상태
        /// </summary>
        public string WorkStatus { get; set; }

        /// <summary>
        /// 지각
        /// </summary>
        public string LateWork { get; set; }

        /// <summary>
        /// 조퇴
        /// </summary>
        public string EarlyLeave { get; set; }

        /// <summary>
        /// 스케쥴 이름
        /// </summary>
        public string ShiftName { get; set; }

        /// <summary>
        /// 사유
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 상태 : [ 최종 승인 / 부결 / 대기 ] ***
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 주간연장+ 주간휴일 + 연장休日 = 합계 시간 출력 ▶ 출력은 주휴 이후 휴일근무시간 출력
        /// </summary>
        public string TotalHolidayWork { get; set; }

        /// <summary>
        /// 인정휴일근로시간
        /// 6시간 초과 연장休日 근무 
        /// </summary>
        public string ValidHolidayWork { get; set; }

        /// <summary>
        /// 연장근로시간 : 일 단위 합산한 값 [ 토요일 인정연장근로시간 + 일요일 인정연장근로시간 ]
        /// </summary>
        public TimeSpan tsOvertime { get; set; }

        /// <summary>
        /// Read-only text view of tsOvertime, formatted by fileDataManager.timeSpan2String in its
        /// "hourOnly" mode. A zero or negative span gives an empty string instead of a formatted
        /// zero, so an empty report cell means no overtime.
        /// </summary>
        public string Overtime {
            get
            {
                string rtn = string.Empty;
                // TotalMinutes is fractional, so even a 30-second span (0.5 minutes) passes this
                // test and is formatted.
                if (tsOvertime.TotalMinutes > 0)
                    rtn = fileDataManager.timeSpan2String(tsOvertime, "hourOnly");
                return rtn;
            }
            
        }

        /// <summary>
        /// 합계 : >> TotalOvertime( 인정연장근로시간 ) + TotalHolidayWork( 합계 ) ***
        /// </summary>
        public string TotalSum { get; set; }

        /// <summary>
        /// 초과근로 운영구분 : [ remainTime = 12 - TotalSum ]
        /// </summary>
        public string RemainTime{ get; set; }

        /// <summary>
        /// 초과근로운영
        /// [ TotalSum(sum) < 12 ] ▶ TotalSum
        /// [ TotalSum = 12 ] ▶ TotalSum
        /// [ TotalSum > 12 ] ▶ 12
        /// [ remainTime = 12 - TotalSum ] 
        /// </summary>
        public string WorkOverTime{ get; set; }

        /// <summary>
        /// 근로시간 환산합계
        /// [ remainTime = 12 - TotalSum ] ***
        /// </summary>
        public string WorkOverTimeSum{ get; set; }


        /// <summary>
        /// Constructor
        /// </summary>
        public DailyReport()
        {
            // Every string property that has a setter is cleared to empty except RemainTime,
            // WorkOverTime and WorkOverTimeSum, which start as null until assigned.
            UserID = string.Empty;
            AuthID = string.Empty;
            UserName = string.Empty;
            Company = string.Empty;
            Department = string.Empty;
            JobPosition = string.Empty;
            WorkDate = string.Empty;
            ClockIn = string.Empty;
            ClockOut = string.Empty;
            BreakTime = string.Empty;
            TotalExtraWork = string.Empty;
            ValidExtraWork = string.Empty;
            EarlyWork = string.Empty;
            NormalWork = string.Empty;
            TotalWork = string.Empty;
            WorkStatus = string.Empty;
            LateWork = string.Empty;
            EarlyLeave = string.Empty;
            ShiftName = string.Empty;
            Reason = string.Empty;
            TotalHolidayWork = string.Empty;
            ValidHolidayWork = string.Empty;
            Status = string.Empty;
            TotalSum = string.Empty;
        }
    }
    #endregion

    /// <summary>
    /// One user record as exchanged with a fingerprint reader. Numeric values such as level, counts
    /// and auth modes are held as decimal strings and converted to single bytes or 4-byte values
    /// only when a packer runs.
    /// </summary>
    internal class userInfo
    {
        public string userID;
        public string userAuthID;
        public string password;
        public string FPCount;
        public byte[] FPData1;
        public byte[] FPData2;
        public byte[] FPData3;
        public byte[] FPData4;
        public byte[] FPData5;
        public bool cardUse;
        public string cardID;
        public string cardID2; //cardID 예약 필드. 사용 안함.
        public string level;
        public string userName;
        public string Dept;
        public string Notice;
        public bool active;
        public string startDateTime;
        public string ExpiryDateTime;
        public string dailyLimit;
        public string SecurityLevel;
        public string timeZoneIndex;
        public bool DPhoto;
        public bool DNotice;
        public bool DLog;
        public string AuthFP;
        public string AuthCard;
        public string AuthIDFP;
        public string AuthIDPW;
        public string AuthCardFP;
        public string AuthCardPW;
        public string AuthIDFPPW;
        public string AuthCardFPPW;

        public string FRuserLevel;

        /// <summary>
        /// Builds the record from raw reader bytes. parsingData logs and swallows any exception, so
        /// a short or malformed buffer yields an object whose later fields are still null or false.
        /// </summary>
        public userInfo(byte[] userData)
        {
            parsingData(userData);
        }

        /// <summary>
        /// Empty record for filling field by field before calling one of the packers.
        /// </summary>
        public userInfo()
        { }

        /// <summary>
        /// Packs the full user record into 2792 bytes: auth ID 0–3, password 4–23, fingerprint
        /// count 24, five 480-byte templates 25–2424, card flag 2425, card halves 2426–2433, level
        /// 2434, name 2435, department 2467, notice 2499 (256 bytes), active 2755, start and expiry
        /// 2756 and 2764, daily limit 2772, security level 2776, time zone 2777, display flags
        /// 2781–2783 and auth modes 2784–2791. On any exception the error is logged and null is
        /// returned instead of the partly filled array.
        /// </summary>
        public byte[] getUserDataToByte()
        {
            byte[] rtnData = null;

            byte[] tempByte = new byte[4];
            char[] UIDChar = new char[20];
            byte[] UIDByte = new byte[20];

            int nPosition = 0;
            int nCount = 0;
            int nInt = 0;

            try
            {

                rtnData = new byte[2792];

                tempByte = fileDataManager.long2Byte(Convert.ToUInt32(userAuthID));
                Buffer.BlockCopy(tempByte, 0, rtnData, 0, 4);


                UIDChar = new char[20];
                UIDByte = new byte[20];
                // Each char is cast straight to a byte, keeping only the low 8 bits of its UTF-16
                // code unit; for example 'A' (0x41) becomes 0x41. An empty password leaves bytes
                // 4–23 zero.
                UIDChar = password.ToCharArray();


                if (UIDChar.Length != 0)
                {
                    nPosition = 4;
                    foreach (char charTemp in UIDChar)
                    {
                        byte tempBytedata = (byte)charTemp;
                        rtnData[nPosition] = tempBytedata;
                        nPosition++;
                    }
                }

                // Convert.ToInt32 throws on non-numeric text, which ends packing with a null
                // result. The byte cast keeps only the low 8 bits, so "300" is stored as 44.
                nInt = Convert.ToInt32(FPCount);
                rtnData[24] = (byte)nInt;

                // Template arrays shorter than 480 bytes, such as the zero-length arrays
                // parsingData leaves for unused slots, are copied as far as they go and the
                // rest of the slot stays zero.
                Buffer.BlockCopy(FPData1, 0, rtnData, 25, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, rtnData, 505, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, rtnData, 985, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, rtnData, 1465, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, rtnData, 1945, Math.Min(FPData5.Length, 480));

                if (cardUse)
                    rtnData[2425] = 0x01;
                else
                    rtnData[2425] = 0x00;

                // Both card halves default to four zero bytes, which is what gets written whenever
                // cardID is not exactly 16 characters long.
                byte[] CardTemp1 = new byte[4];
                byte[] CardTemp2 = new byte[4];

                for (nCount = 0; nCount < CardTemp1.Length; nCount++)
                    CardTemp1[0] = 0x00;

                for (nCount = 0; nCount < CardTemp2.Length; nCount++)
                    CardTemp2[0] = 0x00;

                // A 16-character cardID is split into two 8-character halves, each converted by
                // Hex2ByteforCardID. Each result must supply at least 4 bytes, or the BlockCopy
                // below throws and the method returns null.
                if (cardID.Length == 16)
                {
                    CardTemp1 = fileDataManager.Hex2ByteforCardID(cardID.Substring(0, 8));
                    CardTemp2 = fileDataManager.Hex2ByteforCardID(cardID.Substring(8, 8));
                }

                Buffer.BlockCopy(CardTemp1, 0, rtnData, 2426, 4);
                Buffer.BlockCopy(CardTemp2, 0, rtnData, 2430, 4);

                nInt = Convert.ToInt32(level);
                rtnData[2434] = (byte)nInt;

                byte[] userNameByte = new byte[32];
                // Text fields use the system default code page and are zero-padded to their fixed
                // width; an encoded name over 32 bytes is cut to 32.
                byte[] userNameTemp = System.Text.Encoding.Default.GetBytes(userName.ToCharArray());
                Buffer.BlockCopy(userNameTemp, 0, userNameByte, 0, Math.Min(userNameTemp.Length, 32));
                Buffer.BlockCopy(userNameByte, 0, rtnData, 2435, 32);

                byte[] DeptByte = new byte[32];
                // Unlike the name, department and notice text are copied at their full encoded
                // length. Text encoding to more than 32 bytes (256 for the notice) makes BlockCopy
                // throw, and the whole method returns null.
                userNameTemp = System.Text.Encoding.Default.GetBytes(Dept.ToCharArray());
                Buffer.BlockCopy(userNameTemp, 0, DeptByte, 0, userNameTemp.Length);
                Buffer.BlockCopy(DeptByte, 0, rtnData, 2467, 32);

                byte[] NoticeByte = new byte[256];
                userNameTemp = System.Text.Encoding.Default.GetBytes(Notice.ToCharArray());
                Buffer.BlockCopy(userNameTemp, 0, NoticeByte, 0, userNameTemp.Length);
                Buffer.BlockCopy(NoticeByte, 0, rtnData, 2499, 256);


                if (active)
                    rtnData[2755] = 0x01;
                else
                    rtnData[2755] = 0x00;


                // getDateTimeToByte must return at least 8 bytes for each date; a shorter array
                // makes the copy throw.
                byte[] tempByte8 = new byte[8];

                tempByte8 = fileDataManager.getDateTimeToByte(startDateTime);
                Buffer.BlockCopy(tempByte8, 0, rtnData, 2756, 8);

                tempByte8 = fileDataManager.getDateTimeToByte(ExpiryDateTime);
                Buffer.BlockCopy(tempByte8, 0, rtnData, 2764, 8);

                // The daily limit must be a non-negative number that fits in 32 bits.
                // Convert.ToUInt32 throws on a negative or non-numeric value, and a null string
                // converts to 0.
                tempByte = fileDataManager.long2Byte(Convert.ToUInt32(dailyLimit));
                Buffer.BlockCopy(tempByte, 0, rtnData, 2772, 4);

                // An empty SecurityLevel is written as 0, while any other text must parse as a
                // number.
                if (SecurityLevel.Length > 0)
                { nInt = Convert.ToInt32(SecurityLevel); }
                else
                { nInt = 0; }
                rtnData[2776] = (byte)nInt;

                // The time-zone index occupies bytes 2777–2780, so it shares no bytes with the
                // display flags that start at 2781.
                tempByte = fileDataManager.long2Byte(Convert.ToUInt32(timeZoneIndex));
                Buffer.BlockCopy(tempByte, 0, rtnData, 2777, 4);

                if (DPhoto)
                    rtnData[2781] = 0x01;
                else
                    rtnData[2781] = 0x00;

                if (DNotice)
                    rtnData[2782] = 0x01;
                else
                    rtnData[2782] = 0x00;

                if (DLog)
                    rtnData[2783] = 0x01;
                else
                    rtnData[2783] = 0x00;

                // Each of the eight auth-mode strings becomes one byte, in the fixed order FP,
                // Card, ID+FP, ID+PW, Card+FP, Card+PW, ID+FP+PW, Card+FP+PW at 2784–2791.
                nInt = Convert.ToInt32(AuthFP);
                rtnData[2784] = (byte)nInt;
                nInt = Convert.ToInt32(AuthCard);
                rtnData[2785] = (byte)nInt;
                nInt = Convert.ToInt32(AuthIDFP);
                rtnData[2786] = (byte)nInt;
                nInt = Convert.ToInt32(AuthIDPW);
                rtnData[2787] = (byte)nInt;
                nInt = Convert.ToInt32(AuthCardFP);
                rtnData[2788] = (byte)nInt;
                nInt = Convert.ToInt32(AuthCardPW);
                rtnData[2789] = (byte)nInt;
                nInt = Convert.ToInt32(AuthIDFPPW);
                rtnData[2790] = (byte)nInt;
                nInt = Convert.ToInt32(AuthCardFPPW);
                rtnData[2791] = (byte)nInt;

            }
            catch (Exception e)
            {
                // Failures are logged with stack trace, message and source rather than rethrown,
                // so callers detect failure only by the null return.
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
                rtnData = null;
            }

            return rtnData;
        }

        /// <summary>
        /// Packs only the fingerprint part into 2405 bytes: auth ID at 0–3, template count at 4,
        /// and the five 480-byte templates at 5, 485, 965, 1445 and 1925. These are the full
        /// record's offsets shifted down by 20 because there is no password block, and the last
        /// template ends exactly at 2405. Returns null after logging on any exception.
        /// </summary>
        public byte[] getFPDataToByte() //읽어온 데이타가 지문 사용자 데이타인 경우에 한해 사용함.
        {

            byte[] rtnData = null;
            byte[] BUserAuthID = new byte[4];
            int nInt = 0;

            try
            {

                rtnData = new byte[2405];

                BUserAuthID = fileDataManager.long2Byte(Convert.ToUInt32(userAuthID));
                Buffer.BlockCopy(BUserAuthID, 0, rtnData, 0, 4);

                nInt = Convert.ToInt32(FPCount);
                rtnData[4] = (byte)nInt;

                Buffer.BlockCopy(FPData1, 0, rtnData, 5, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, rtnData, 485, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, rtnData, 965, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, rtnData, 1445, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, rtnData, 1925, Math.Min(FPData5.Length, 480));

            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
                rtnData = null;
            }

            return rtnData;
        }

        /// <summary>
        /// Packs a 2457-byte record that matches the full layout through the level byte at 2434,
        /// then drops name, department and notice. The remaining fields follow directly: active at
        /// 2435, start date at 2436, expiry at 2444, daily limit at 2452–2455 and security level at
        /// 2456. There is no time zone, display flag or auth-mode data, and the method returns null
        /// after logging on any exception.
        /// </summary>
        public byte[] getUserBasicDataToByte()
        {
            byte[] rtnData = null;

            byte[] tempBytedata = new byte[4];
            char[] UIDChar = new char[20];
            byte[] UIDByte = new byte[20];

            int nPosition = 0;
            int nInt = 0;

            try
            {
                rtnData = new byte[2457];

                tempBytedata = fileDataManager.long2Byte(Convert.ToUInt32(userAuthID));
                Buffer.BlockCopy(tempBytedata, 0, rtnData, 0, 4);


                UIDChar = new char[20];
                UIDByte = new byte[20];
                UIDChar = password.ToCharArray();

                if (UIDChar.Length != 0)
                {
                    nPosition = 4;
                    foreach (char charTemp in UIDChar)
                    {
                        byte tempBytedata2 = (byte)charTemp;
                        rtnData[nPosition] = tempBytedata2;
                        nPosition++;
                    }
                }
                else
                {
                    // Unlike the full record, an empty password is written as four ASCII '0'
                    // characters (byte 48) at 4–7; bytes 8–23 stay zero.
                    nPosition = 4;
                    do
                    {
                        rtnData[nPosition] = 48;
                        nPosition++;
                    }
                    while (nPosition < 8);
                }

                nInt = Convert.ToInt32(FPCount);
                rtnData[24] = (byte)nInt;

                Buffer.BlockCopy(FPData1, 0, rtnData, 25, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, rtnData, 505, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, rtnData, 985, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, rtnData, 1465, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, rtnData, 1945, Math.Min(FPData5.Length, 480));

                if (cardUse)
                    rtnData[2425] = 0x01;
                else
                    rtnData[2425] = 0x00;

                // Fresh byte arrays are zero-filled, so a cardID that isn't 16 characters long is
                // written as eight zero bytes.
                byte[] CardTemp1 = new byte[4];
                byte[] CardTemp2 = new byte[4];

                if (cardID.Length == 16)
                {
                    CardTemp1 = fileDataManager.Hex2ByteforCardID(cardID.Substring(0, 8));
                    CardTemp2 = fileDataManager.Hex2ByteforCardID(cardID.Substring(8, 8));
                }

                Buffer.BlockCopy(CardTemp1, 0, rtnData, 2426, 4);
                Buffer.BlockCopy(CardTemp2, 0, rtnData, 2430, 4);

                nInt = Convert.ToInt32(level);
                rtnData[2434] = (byte)nInt;

                // From here the offsets differ from getUserDataToByte, because the 320 bytes of
                // name, department and notice are left out; for example, the active flag moves
                // from 2755 to 2435.
                if (active)
                    rtnData[2435] = 0x01;
                else
                    rtnData[2435] = 0x00;


                byte[] tempByte8 = new byte[8];

                tempByte8 = fileDataManager.getDateTimeToByte(startDateTime);
                Buffer.BlockCopy(tempByte8, 0, rtnData, 2436, 8);

                tempByte8 = fileDataManager.getDateTimeToByte(ExpiryDateTime);
                Buffer.BlockCopy(tempByte8, 0, rtnData, 2444, 8);

                byte[] dLimitByte = new byte[4];
                dLimitByte = fileDataManager.long2Byte(Convert.ToUInt32(dailyLimit));
                Buffer.BlockCopy(dLimitByte, 0, rtnData, 2452, 4);

                if (SecurityLevel.Length > 0)
                { nInt = Convert.ToInt32(SecurityLevel); }
                else
                { nInt = 0; }
                rtnData[2456] = (byte)nInt;

            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
                rtnData = null;
            }

            return rtnData;
        }

        /// <summary>
        /// Reads the same field layout that getUserDataToByte writes, but every offset is one
        /// higher, so byte 0 of the incoming buffer is never read. The last auth mode is read from
        /// 2792, so a complete buffer needs at least 2793 bytes. Any exception is logged and
        /// swallowed, which leaves the fields parsed so far set and the rest at their defaults.
        /// </summary>
        private void parsingData(byte[] userData) //지문인식기로부터 읽은 사용자 정보 데이타 파싱. 
        {
            try
            {

                userAuthID = fileDataManager.HexToString(userData, 1, 4);

                // Text fields are decoded with the system default code page, matching the packers.
                // Trim('\0') strips NUL padding from both ends.
                password = System.Text.Encoding.Default.GetString(userData, 5, 20).Trim('\0');

                FPCount = userData[25].ToString();

                // Each template slot is copied into its own 480-byte array before being tested, so
                // the arrays never share storage with userData.
                FPData1 = new byte[480];
                FPData2 = new byte[480];
                FPData3 = new byte[480];
                FPData4 = new byte[480];
                FPData5 = new byte[480];
                Buffer.BlockCopy(userData, 26, FPData1, 0, 480);
                Buffer.BlockCopy(userData, 506, FPData2, 0, 480);
                Buffer.BlockCopy(userData, 986, FPData3, 0, 480);
                Buffer.BlockCopy(userData, 1466, FPData4, 0, 480);
                Buffer.BlockCopy(userData, 1946, FPData5, 0, 480);

                // A slot whose first two bytes are both zero counts as unused and becomes a
                // zero-length array, even if later bytes are non-zero; the packers then write 480
                // zeros for it. Comparing ToString() with "0" is the same test as comparing the
                // byte with 0.
                if (FPData1[0].ToString() == "0" && FPData1[1].ToString() == "0")
                    FPData1 = new byte[0];

                if (FPData2[0].ToString() == "0" && FPData2[1].ToString() == "0")
                    FPData2 = new byte[0];

                if (FPData3[0].ToString() == "0" && FPData3[1].ToString() == "0")
                    FPData3 = new byte[0];

                if (FPData4[0].ToString() == "0" && FPData4[1].ToString() == "0")
                    FPData4 = new byte[0];

                if (FPData5[0].ToString() == "0" && FPData5[1].ToString() == "0")
                    FPData5 = new byte[0];

                // Only a byte value of exactly 1 sets the flag; 0, 2 or any other value gives
                // false. The active and display flags below follow the same rule.
                if (userData[2426].ToString() == "1")
                    cardUse = true;
                else
                    cardUse = false;

                // Each 4-byte card half is converted separately. The packers in this class write
                // both halves from cardID alone, and only when it is 16 characters long; neither
                // of them reads cardID2.
                cardID = fileDataManager.hexConvertforCardID(userData, 2427, 4);
                cardID2 = fileDataManager.hexConvertforCardID(userData, 2431, 4);

                level = userData[2435].ToString();

                userName = System.Text.Encoding.Default.GetString(userData, 2436, 32).Trim('\0');
                Dept = System.Text.Encoding.Default.GetString(userData, 2468, 32).Trim('\0');
                Notice = System.Text.Encoding.Default.GetString(userData, 2500, 256).Trim('\0');

                if (userData[2756].ToString() == "1")
                    active = true;
                else
                    active = false;

                // A date that won't parse is replaced rather than left unset: the start date
                // becomes 60 days before now and the expiry 360 days after now, both as yyyy-MM-dd
                // text. So a record with a garbled window becomes valid from two months back.
                startDateTime = fileDataManager.getDateTimeFromMessage(userData, 2757, 8);
                if (!checkDateValidation(startDateTime)) { startDateTime = DateTime.Now.AddDays(-60).ToString("yyyy-MM-dd"); }
                ExpiryDateTime = fileDataManager.getDateTimeFromMessage(userData, 2765, 8);
                if (!checkDateValidation(ExpiryDateTime)) { ExpiryDateTime = DateTime.Now.AddDays(360).ToString("yyyy-MM-dd"); }
                // The daily limit and time-zone index are 4-byte values turned into text by
                // HexToString. The security level is a single byte written as a decimal string.
                dailyLimit = fileDataManager.HexToString(userData, 2773, 4);
                SecurityLevel = userData[2777].ToString();
                timeZoneIndex = fileDataManager.HexToString(userData, 2778, 4);

                if (userData[2782].ToString() == "1")
                    DPhoto = true;
                else
                    DPhoto = false;

                if (userData[2783].ToString() == "1")
                    DNotice = true;
                else
                    DNotice = false;

                if (userData[2784].ToString() == "1")
                    DLog = true;
                else
                    DLog = false;

                // Auth modes are kept as decimal strings of single bytes, so getUserDataToByte can
                // convert them back with Convert.ToInt32.
                AuthFP = userData[2785].ToString();
                AuthCard = userData[2786].ToString();
                AuthIDFP = userData[2787].ToString();
                AuthIDPW = userData[2788].ToString();
                AuthCardFP = userData[2789].ToString();
                AuthCardPW = userData[2790].ToString();
                AuthIDFPPW = userData[2791].ToString();
                AuthCardFPPW = userData[2792].ToString();

            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }


        }

        /// <summary>
        /// Returns true when Convert.ToDateTime can parse the text under the current culture. A
        /// null string converts to DateTime.MinValue without throwing and therefore counts as
        /// valid. Each failure is logged before returning false.
        /// </summary>
        private bool checkDateValidation(string dateForm)
        {
            bool rtnYN = false;
            try
            {
                DateTime ret = Convert.ToDateTime(dateForm);
                rtnYN = true;
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
            return rtnYN;
        }

    }

    /// <summary>
    /// Employment status of one user; the constructor copies its five arguments unchanged.
    /// </summary>
    internal class userWorkInfo
    {
        public string userID;
        public string userWorkStatus;
        public bool userResignationStatus;
        public DateTime userHiredDate;
        public DateTime userResignationDate;

        public userWorkInfo(string userID, string userWorkStatus, DateTime userHiredDate, bool userResignationStatus, DateTime userResignationDate)
        {
            this.userID = userID;
            this.userWorkStatus = userWorkStatus;
            this.userResignationStatus = userResignationStatus;
            this.userHiredDate = userHiredDate;
            this.userResignationDate = userResignationDate;
        }
    }

    /// <summary>
    /// Natural-order string comparison. Runs of digits compare by numeric value, letters compare
    /// case-insensitively, and other characters compare by their char code, so "file2" sorts before
    /// "file10". Compare has the signature of Comparison&lt;string&gt;.
    /// </summary>
    public class StringLogicalComparer
    {
        /// <summary>
        /// Compare two object.
        /// </summary>
        /// <param name="s1">The first object to compare.</param>
        /// <param name="s2">The second object to compare.</param>
        /// <returns></returns>
        public static int Compare(string s1, string s2)
        {
            //get rid of special cases
            if ((s1 == null) && (s2 == null)) return 0;
            else if (s1 == null) return -1;
            else if (s2 == null) return 1;

            // A null string sorts before every non-null string, including the empty one, and an
            // empty string sorts before any non-empty string.
            if ((s1.Equals(string.Empty) && s2.Equals(string.Empty))) return 0;
            else if (s1.Equals(string.Empty)) return -1;
            else if (s2.Equals(string.Empty)) return 1;


            //special case
            bool sp1 = char.IsLetterOrDigit(s1, 0);
            // A string starting with a letter or digit sorts after one starting with anything
            // else, so "_a" comes before "a" before any further characters are looked at.
            bool sp2 = char.IsLetterOrDigit(s2, 0);
            if (sp1 && !sp2) return 1;
            if (!sp1 && sp2) return -1;


            // Separate indices are needed because digit runs of different lengths, such as "7" and
            // "007", advance each string by a different amount.
            int i1 = 0, i2 = 0;
            int r = 0;
            while (true)
            {
                bool c1 = char.IsDigit(s1, i1);
                bool c2 = char.IsDigit(s2, i2);

                // With no digits at the current positions: two letters compare case-insensitively,
                // two non-letters compare by raw char code, and a non-letter sorts before a
                // letter.
                if (!c1 && !c2)
                {
                    bool letter1 = char.IsLetter(s1, i1);
                    bool letter2 = char.IsLetter(s2, i2);
                    if ((letter1 && letter2) || (!letter1 && !letter2))
                    {
                        if (letter1 && letter2)
                        {
                            r = char.ToLower(s1[i1]).CompareTo(char.ToLower(s2[i2]));
                        }
                        else
                        {
                            r = s1[i1].CompareTo(s2[i2]);
                        }
                        if (r != 0) return r;
                    }
                    else if (!letter1 && letter2) return -1;
                    else if (letter1 && !letter2) return 1;
                }
                else if (c1 && c2)
                {
                    // CompareNum compares the whole digit runs and leaves each index on the last
                    // digit of its run, so the increments below step past the numbers.
                    r = CompareNum(s1, ref i1, s2, ref i2);
                    if (r != 0) return r;
                }
                else if (c1)
                {
                    // A digit sorts before a non-digit at the same position, so "1x" comes before
                    // "ax".
                    return -1;
                }
                else if (c2)
                {
                    return 1;
                }
                i1++;
                i2++;

                // Reaching the end of both strings together means equal, so "File" and "file"
                // compare as 0. If only one string has run out, it is the prefix and sorts first,
                // so "ab" comes before "abc".
                if ((i1 >= s1.Length) && (i2 >= s2.Length))
                {
                    return 0;
                }
                else if (i1 >= s1.Length)
                {
                    return -1;
                }
                else if (i2 >= s2.Length)
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Compares two digit runs by value without parsing them, so runs longer than any integer
        /// type still work. More significant digits means larger: "9" against "10" gives lengths 1
        /// and 2 and returns -1. Equal lengths are compared digit by digit. Equal values then put
        /// the run with more leading zeros first: "007" against "7" has lengths 3 and 1 and returns
        /// -1.
        /// </summary>
        private static int CompareNum(string s1, ref int i1, string s2, ref int i2)
        {
            int nzStart1 = i1, nzStart2 = i2;
            int end1 = i1, end2 = i2;
            ScanNumEnd(s1, i1, ref end1, ref nzStart1);
            ScanNumEnd(s2, i2, ref end2, ref nzStart2);
            int start1 = i1;
            i1 = end1 - 1;
            int start2 = i2;
            i2 = end2 - 1;
            int nzLength1 = end1 - nzStart1;
            int nzLength2 = end2 - nzStart2;


            if (nzLength1 < nzLength2) return -1;
            if (nzLength1 > nzLength2) return 1;
            // The significant lengths are equal here, so j stays inside s2 while i runs from the
            // first significant digit of s1 up to its last digit, i1.
            for (int i = nzStart1, j = nzStart2; i <= i1; i++, j++)
            {
                int r = s1[i].CompareTo(s2[j]);
                if (r != 0) return r;
            }

            int length1 = end1 - start1;
            int length2 = end2 - start2;
            if (length1 == length2) return 0;
            if (length1 > length2) return -1;
            return 1;
        }

        /// <summary>
        /// Sets end to one past the last digit of the run at start, and nzStart to the first
        /// non-zero digit. For "0120", nzStart is start+1 and end is start+4. An all-zero run such
        /// as "000" ends with nzStart equal to end, a significant length of 0.
        /// </summary>
        private static void ScanNumEnd(string s, int start, ref int end, ref int nzStart)
        {
            nzStart = start;
            end = start;
            bool countZeros = true;
            while (char.IsDigit(s, end))
            {
                if (countZeros && s[end].Equals('0'))
                {
                    nzStart++;
                }
                else countZeros = false;
                end++;
                // The loop stops at the end of the string because char.IsDigit(s, index) throws
                // when the index equals s.Length.
                if (end >= s.Length) break;
            }
        }
    }

    /// <summary>
    /// One event read from a reader. The first two constructors set everything except userName and
    /// Photo, and the second passes a null userID. The third sets only the time and the photo,
    /// leaving every other field null.
    /// </summary>
    internal class eventInfo
    {
        public string FPtype;
        public DateTime dtEventDate;
        public string eventType;
        public string stMode;
        public string stStatus;
        public string stTA;
        public string stAuthID;
        public string userID;
        public string userName;
        public string FPIP;
        public string FPLocation;
        public byte[] Photo;
        public string PhotoID;
        public string userRFID;
        public string FPSystemID;

        public eventInfo(string FPtype, DateTime dtEventDate, string eventType, string stMode, string stStatus,
            string stTA, string stAuthID, string userID, string FPIP, string FPLocation, string PhotoID, string userRFID, string FPSystemID)
        {
            this.FPtype = FPtype;
            this.dtEventDate = dtEventDate;
            this.eventType = eventType;
            this.stMode = stMode;
            this.stStatus = stStatus;
            this.stTA = stTA;
            this.stAuthID = stAuthID;
            this.userID = userID;
            this.FPIP = FPIP;
            this.FPLocation = FPLocation;
            this.PhotoID = PhotoID;
            this.userRFID = userRFID;
            this.FPSystemID = FPSystemID;
        }

        /// <summary>
        /// NTimekeeper3's form, without userID.
        /// </summary>
        public eventInfo(string FPtype, DateTime dtEventDate, string eventType, string stMode, string stStatus,
            string stTA, string stAuthID, string FPIP, string FPLocation, string PhotoID, string userRFID, string FPSystemID)
            : this(FPtype, dtEventDate, eventType, stMode, stStatus, stTA, stAuthID, null, FPIP, FPLocation, PhotoID, userRFID, FPSystemID)
        {
        }

        public eventInfo(DateTime dtEventDate, byte[] Photo)
        {
            this.dtEventDate = dtEventDate;
            this.Photo = Photo;
        }
    }

    /// <summary>
    /// Assigns a user to a shift order and shift code over a date range.
    /// </summary>
    internal class shiftShedule
    {
        public string userID; //사원ID
        public string shiftOrder; //근무조
        public DateTime StartDate; //시작일
        public DateTime EndDate; //종료일
        public string ShiftCode; //그때 그때 달라지는 근무조 사용. 코드로 들어감.

        public shiftShedule(string userID, string shiftOrder, DateTime StartDate, DateTime EndDate, string ShiftCode)
        {
            this.userID = userID;
            this.shiftOrder = shiftOrder;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.ShiftCode = ShiftCode;
        }

        /// <summary>
        /// True when searchDate falls between StartDate and the end of EndDate's whole day. The
        /// test is StartDate &lt;= searchDate &lt; EndDate plus one day: with both dates at
        /// midnight, 23:59 on the end day matches and midnight of the next day does not. If
        /// StartDate carries a time of day, earlier times on that day don't match.
        /// </summary>
        public bool checkShiftSchedule(DateTime searchDate)
        {
            bool rtnYN = false;

            if (searchDate >= StartDate && searchDate < EndDate.AddDays(1))
                rtnYN = true;

            return rtnYN;
        }
    }

    #region * * * 출입자에 대한 운영이력정보 * * *
    /// <summary>
    /// One row of an access history. stUserID, TA, eventUpdateInfo, eventStatus and eventTypeName
    /// are plain fields rather than properties, so code that reads members through reflection over
    /// properties, such as Type.GetProperties, doesn't see them.
    /// </summary>
    internal class UserAccessLog
    {
        public string ID { get; set; }
        public DateTime dtEventTime { get; set; }
        public string eventType { get; set; }
        public string stUserID;
        public string stAuthID { get; set; }
        public string userName { get; set; }
        public string TA;
        public string companyName { get; set; }
        public string department { get; set; }
        public string logID { get; set; }
        public string eventUpdateInfo;
        public byte[] PhotoData { get; set; }
        public string FPIP { get; set; }
        public string FPLocation { get; set; }
        public string FPSystemID { get; set; }
        public string eventStatus;
        public string eventTypeName;
    }

    #endregion
}
