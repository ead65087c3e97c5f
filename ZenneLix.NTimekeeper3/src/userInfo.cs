using NLog;
using System;
using System.Text;



namespace ZenneLix.NTimekeeper3
{

    /// <summary>
    /// 사용자 정보 저장 구조체
    /// </summary>
    class userInfo
    {
        //logger
        static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// FP AuthID
        /// </summary>
        public string userID;
        /// <summary>
        /// AuthID
        /// </summary>
        public string userAuthID;
        /// <summary>
        /// Passsowrd
        /// </summary>
        public string password;
        /// <summary>
        /// FP count
        /// </summary>
        public string FPCount;
        /// <summary>
        /// 1st FP DataS
        /// </summary>
        public byte[] FPData1;
        /// <summary>
        /// 2nd FP DataS
        /// </summary>
        public byte[] FPData2;
        /// <summary>
        /// 3rd FP DataS
        /// </summary>
        public byte[] FPData3;
        /// <summary>
        /// 4th FP DataS
        /// </summary>
        public byte[] FPData4;
        /// <summary>
        /// 5th FP DataS
        /// </summary>
        public byte[] FPData5;
        /// <summary>
        /// Card Use
        /// </summary>
        public bool cardUse;
        /// <summary>
        /// RF CardID 
        /// </summary>
        public string cardID;
        /// <summary>
        /// RF CardID 2
        /// </summary>
        public string cardID2;
        /// <summary>
        /// Access Level
        /// </summary>
        public string level;
        /// <summary>
        /// 사용자 이름
        /// </summary>
        public string userName;
        /// <summary>
        /// 부서
        /// </summary>
        public string Dept;
        /// <summary>
        /// 개인 Notice
        /// </summary>
        public string Notice;
        /// <summary>
        /// 사용자 활성화 여부
        /// </summary>
        public bool active;
        /// <summary>
        /// 유효기간 시작
        /// </summary>
        public string startDateTime;
        /// <summary>
        /// 유효기간 만료
        /// </summary>
        public string ExpiryDateTime; //not use for Now;
        /// <summary>
        /// 사용자 일일 출입 제한
        /// </summary>
        public string dailyLimit; //sizeof(uint) not use for Now
        /// <summary>
        /// 장치에 전체 사용자 대상으로 보안 레벨 설정 후 개인 적용 설정 '1'일 경우 300 이상은 1:7에서 FRR이 떨어짐
        /// 0~9 : 보안레벨 설정 시 해당 레벨 이상으로 설정 : 9 로 설정시 전체 보안레벨로 설정
        /// 10~19 : 보안레벨 설정 시 해당 레벨 이하로 설정 : 19로 설정시 전체 보안레벨로 설정
        /// 20~ : 20+ 전체보안레벨
        /// </summary>
        public string SecurityLevel;
        /// <summary>
        /// 사용자마다 TimeZone Index
        /// </summary>
        public string timeZoneIndex; // not use for NOW;

        /// <summary>
        /// 사용자/관리자 App 사용대상 설정 (사용자일 때: false)
        /// </summary>
        public bool DPhoto;     // sizeof(bool)
        public bool DNotice;    // sizeof(bool)
        public bool DLog;       // sizeof(bool)

        /// <summary>
        /// AuthMode - Not Use for App
        /// </summary>
        public string AuthFP;
        /// <summary>
        /// Each Auth* value must parse as an integer. It is written as one byte at 2784–2791 in the
        /// order declared here, and read back from 2785–2792.
        /// </summary>
        public string AuthCard;
        public string AuthIDFP;
        public string AuthIDPW;
        public string AuthCardFP;
        public string AuthCardPW;
        public string AuthIDFPPW;
        public string AuthCardFPPW;



        /// <summary>
        /// parsing new version of userData
        /// </summary>
        /// <param name="userData"> byte array for parsing</param>
        public userInfo(byte[] userData)
        {
            // Parsing swallows its own exceptions, so a short or malformed buffer yields an object
            // whose later fields stay null or false.
            parsingData(userData);
        }

        /// <summary>
        /// no parameter method for parsing default value in userInfo
        /// </summary>
        public userInfo() { }

        /// <summary>
        /// package setting of userInfo data for TimeKeeper
        /// </summary>
        /// <returns>2792 Bytes</returns>
        public byte[] getUserDataToByte()
        {
            // Full record layout, 2792 bytes: 0–3 ID, 4–23 password, 24 FP count, 25–2424 five
            // 480-byte templates (25 + 5 × 480 = 2425), 2425 card use, 2426–2433 two card values,
            // 2434 level, 2435–2466 name, 2467–2498 department, 2499–2754 notice, 2755 active,
            // 2756–2771 start and expiry, 2772–2775 daily limit, 2776 security level, 2777–2780
            // time zone, 2781–2783 display flags, 2784–2791 auth modes.
            byte[] resultByte = null;
            // Any exception in the try is logged at Debug, and the method returns null instead of
            // a record filled only up to the field that failed.
            try
            {
                resultByte = new byte[2792];        //temp variable for prepare data

                byte[] temp4Byte = new byte[4];     //temp variable for data conversion
                // userAuthID must parse as an unsigned 32-bit integer; null gives 0, while empty
                // or non-numeric text throws and the method returns null.
                temp4Byte = Utils.long2Byte(Convert.ToUInt32(userAuthID));  // 4 byte : userID
                Buffer.BlockCopy(temp4Byte, 0, resultByte, 0, 4);


                char[] pw = new char[20];           //temp variable
                byte[] bPassword = new byte[20];    //temp variable
                // Each char is cast to one byte, keeping only its low 8 bits, and written from
                // offset 4. The field ends at 23, so at most 20 characters fit before the FP count
                // byte at 24. An empty password leaves the field all zeros.
                pw = password.ToCharArray();

                int iCount = 0;
                int iConvert = 0;
                if (pw.Length > 0)
                {
                    iCount = 4;
                    foreach (char cPW in pw)
                    {
                        byte data = (byte)cPW;
                        resultByte[iCount] = data;
                        iCount++;
                    }
                }

                iConvert = Convert.ToInt32(FPCount);
                // Casting an int to byte keeps only the low 8 bits here and in every one-byte
                // field below, so values above 255 wrap, e.g. 300 becomes 44.
                resultByte[24] = (byte)iConvert;


                // Each FPData array must be non-null, or BlockCopy throws and packing stops here.
                // A shorter array leaves the rest of its 480-byte slot zero.
                Buffer.BlockCopy(FPData1, 0, resultByte, 25, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, resultByte, 505, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, resultByte, 985, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, resultByte, 1465, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, resultByte, 1945, Math.Min(FPData5.Length, 480));

                if (cardUse)    resultByte[2425] = 1;
                else            resultByte[2425] = 0;

                byte[] s_cardID = new byte[4];
                byte[] s_cardID2 = new byte[4];

                for (iCount = 0; iCount < s_cardID.Length; iCount++)  s_cardID[0] = (byte)0x00;
                for (iCount = 0; iCount < s_cardID2.Length; iCount++)  s_cardID2[0] = (byte)0x00;

                // Only a 16-character cardID is packed, as two 8-character hex halves of 4 bytes
                // each. Any other length leaves both card slots zero.
                if (cardID.Length == 16)
                {
                    s_cardID = Utils.Hex2ByteforCardID(cardID.Substring(0, 8));
                    s_cardID2 = Utils.Hex2ByteforCardID(cardID.Substring(8, 8));
                }


                Buffer.BlockCopy(s_cardID, 0, resultByte, 2426, 4);
                Buffer.BlockCopy(s_cardID2, 0, resultByte, 2430, 4);

                iConvert = Convert.ToInt32(level);
                resultByte[2434] = (byte)iConvert;      //사용자 레벨

                byte[] tempName = new byte[32];
                // Name, department and notice are encoded with the system ANSI code page. The name
                // is cut to 32 bytes, department and notice bytes must fit in 32 and 256 bytes, and
                // shorter values are zero-padded.
                byte[] cTemp = Encoding.Default.GetBytes(userName.ToCharArray());    //name, depart
                
                Buffer.BlockCopy(cTemp, 0, tempName, 0, Math.Min(cTemp.Length, 32));
                Buffer.BlockCopy(tempName, 0, resultByte, 2435, 32);

                byte[] tempDept = new byte[32];
                cTemp = Encoding.Default.GetBytes(Dept.ToCharArray());
                Buffer.BlockCopy(cTemp, 0, tempDept, 0, cTemp.Length);
                Buffer.BlockCopy(tempDept, 0, resultByte, 2467, 32);

                byte[] tempNotice = new byte[256];
                cTemp = Encoding.Default.GetBytes(Notice.ToCharArray());    //privateID
                Buffer.BlockCopy(cTemp, 0, tempNotice, 0, cTemp.Length);
                Buffer.BlockCopy(tempNotice, 0, resultByte, 2499, 256);

                if (active) resultByte[2755] = 1;
                else        resultByte[2755] = 0;                       //ACTIVE

                byte[] tempStart = new byte[8];     //START UTC
                tempStart = Utils.getDateTimeToByte(startDateTime);
                Buffer.BlockCopy(tempStart, 0, resultByte, 2756, 8);


                byte[] tempEnd = new byte[8];       //END UTC
                tempEnd = Utils.getDateTimeToByte(ExpiryDateTime);
                Buffer.BlockCopy(tempEnd, 0, resultByte, 2764, 8);


                byte[] temp1 = new byte[4];         //dailayLimit
                // dailyLimit and timeZoneIndex must parse as unsigned 32-bit integers, or packing
                // stops at that field.
                temp1 = Utils.long2Byte(Convert.ToUInt32(dailyLimit));
                Buffer.BlockCopy(temp1, 0, resultByte, 2772, 4);

                // An empty SecurityLevel is sent as 0, because Convert.ToInt32 throws on an empty
                // string.
                if (SecurityLevel.Length > 0)
                {
                    iConvert = Convert.ToInt32(SecurityLevel);
                }
                else
                {
                    iConvert = 0;
                }

                resultByte[2776] = (byte)iConvert;

                byte[] temp2 = new byte[4];     //timeZoneIndex
                temp2 = Utils.long2Byte(Convert.ToUInt32(timeZoneIndex));
                Buffer.BlockCopy(temp2, 0, resultByte, 2777, 4);

                if (DPhoto)                 resultByte[2781] = 1;
                else                        resultByte[2781] = 0;
                 
            


                
                if (DNotice)                resultByte[2782] = 1;                
                else                        resultByte[2782] = 0;

                if (DLog)                   resultByte[2783] = 1;                
                else                        resultByte[2783] = 0;

                iConvert = Convert.ToInt32(AuthFP);
                resultByte[2784] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthCard);
                resultByte[2785] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthIDFP);
                resultByte[2786] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthIDPW);
                resultByte[2787] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthCardFP);
                resultByte[2788] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthCardPW);
                resultByte[2789] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthIDFPPW);
                resultByte[2790] = (byte)iConvert;

                iConvert = Convert.ToInt32(AuthCardFPPW);
                resultByte[2791] = (byte)iConvert;
            }
            catch (Exception e)
            {
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                resultByte = null;
            }

            return resultByte;

        }


        /// <summary>
        /// package setting for FP Data
        /// </summary>
        /// <returns>2405 Bytes</returns>
        public byte[] getFPDataToByte()
        {
            // Fingerprint-only record, 2405 bytes: 0–3 ID, 4 FP count, then five 480-byte
            // templates from offset 5 (5 + 5 × 480 = 2405). On an exception null is returned
            // instead of the partly filled array.
            byte[] resultByte = null;
            try
            {
                resultByte = new byte[2405];        //temp variable for prepare data

                byte[] temp4Byte = new byte[4];     //temp variable for data conversion
                temp4Byte = Utils.long2Byte(Convert.ToUInt32(userAuthID));  // 4 byte : userID
                Buffer.BlockCopy(temp4Byte, 0, resultByte, 0, 4);



                int iConvert = 0;

                iConvert = Convert.ToInt32(FPCount);
                resultByte[4] = (byte)iConvert;


                Buffer.BlockCopy(FPData1, 0, resultByte, 5, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, resultByte, 485, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, resultByte, 965, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, resultByte, 1445, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, resultByte, 1925, Math.Min(FPData5.Length, 480));


            }
            catch (Exception e)
            {
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                resultByte = null;
            }

            return resultByte;

        }


        /// <summary>
        /// package setting of userInfo data for TimeKeeper
        /// </summary>
        /// <returns>2457 Bytes</returns>
        public byte[] getUserBasicDataToByte()
        {
            byte[] resultByte = null;
            try
            {
                // Basic record, 2457 bytes. It matches the full record up to the level byte at
                // 2434, then holds 2435 active, 2436–2451 start and expiry, 2452–2455 daily limit
                // and 2456 security level. Name, department, notice, time zone, display flags and
                // auth modes are left out.
                resultByte = new byte[2457];        //temp variable for prepare data

                byte[] temp4Byte = new byte[4];     //temp variable for data conversion
                temp4Byte = Utils.long2Byte(Convert.ToUInt32(userAuthID));  // 4 byte : userID
                Buffer.BlockCopy(temp4Byte, 0, resultByte, 0, 4);


                char[] pw = new char[20];           //temp variable
                byte[] bPassword = new byte[20];    //temp variable
                pw = password.ToCharArray();
                
                int iCount = 0;
                int iConvert = 0;
                if (pw.Length > 0)
                {
                    iCount = 4;
                    foreach (char cPW in pw)
                    {
                        byte data = (byte)cPW;
                        resultByte[iCount] = data;
                        iCount++;
                    }
                }
                else
                {
                    // An empty password is sent as four '0' characters (0x30) in bytes 4–7,
                    // whereas getUserDataToByte leaves that field zero.
                    iCount = 4;
                    for (; iCount < 8; iCount++)
                    {
                        resultByte[iCount] = 0x30;
                    }
                }

                iConvert = Convert.ToInt32(FPCount);
                resultByte[24] = (byte)iConvert;


                Buffer.BlockCopy(FPData1, 0, resultByte, 25, Math.Min(FPData1.Length, 480));
                Buffer.BlockCopy(FPData2, 0, resultByte, 505, Math.Min(FPData2.Length, 480));
                Buffer.BlockCopy(FPData3, 0, resultByte, 985, Math.Min(FPData3.Length, 480));
                Buffer.BlockCopy(FPData4, 0, resultByte, 1465, Math.Min(FPData4.Length, 480));
                Buffer.BlockCopy(FPData5, 0, resultByte, 1945, Math.Min(FPData5.Length, 480));

                if (cardUse) resultByte[2425] = 1;
                else resultByte[2425] = 0;

                byte[] s_cardID = new byte[4];
                byte[] s_cardID2 = new byte[4];

                // Any non-empty cardID is split, so it must be at least 16 characters long, or
                // Substring throws and the method returns null.
                if (cardID.Length > 0)
                {
                    s_cardID = Utils.Hex2ByteforCardID(cardID.Substring(0, 8));
                    s_cardID2 = Utils.Hex2ByteforCardID(cardID.Substring(8, 8));
                }

                Buffer.BlockCopy(s_cardID, 0, resultByte, 2426, 4);
                Buffer.BlockCopy(s_cardID2, 0, resultByte, 2430, 4);

                iConvert = Convert.ToInt32(level);
                resultByte[2434] = (byte)iConvert;      //사용자 레벨

                if (active) resultByte[2435] = 1;
                else resultByte[2435] = 0;                       //ACTIVE

                byte[] tempStart = new byte[8];     //START UTC
                tempStart = Utils.getDateTimeToByte(startDateTime);
                Buffer.BlockCopy(tempStart, 0, resultByte, 2436, 8);


                byte[] tempEnd = new byte[8];       //END UTC
                tempEnd = Utils.getDateTimeToByte(ExpiryDateTime);
                Buffer.BlockCopy(tempEnd, 0, resultByte, 2444, 8);


                byte[] temp1 = new byte[4];         //dailayLimit
                temp1 = Utils.long2Byte(Convert.ToUInt32(dailyLimit));
                Buffer.BlockCopy(temp1, 0, resultByte, 2452, 4);

                if (SecurityLevel.Length > 0)
                {
                    iConvert = Convert.ToInt32(SecurityLevel);
                }
                else
                {
                    iConvert = 0;
                }

                resultByte[2456] = (byte)iConvert;

            }
            catch (Exception e)
            {
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                resultByte = null;
            }

            return resultByte;

        }

        /// <summary>
        /// parsing data value
        /// </summary>
        /// <param name="userData"> parsing userInfo Data (2792 Bytes)</param>
        private void parsingData(byte[] userData)
        {
            try
            {
                // Every read offset here is one above the matching write in getUserDataToByte (ID
                // at 1, password at 5, FP count at 25), so the buffer is expected to carry one
                // byte before the record. Byte 2792 is read, so the buffer must hold at least 2793
                // bytes.
                userAuthID = Utils.HexToString(userData, 1, 4);

                password = Encoding.Default.GetString(userData, 5, 20).Trim('\0');

                FPCount = userData[25].ToString();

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

                // A template whose first two bytes are both zero is treated as an empty slot and
                // replaced by a zero-length array.
                if (FPData1[0].ToString() == "0" && FPData1[1].ToString() == "0") FPData1 = new byte[0];
                if (FPData2[0].ToString() == "0" && FPData2[1].ToString() == "0") FPData2 = new byte[0];
                if (FPData3[0].ToString() == "0" && FPData3[1].ToString() == "0") FPData3 = new byte[0];
                if (FPData4[0].ToString() == "0" && FPData4[1].ToString() == "0") FPData4 = new byte[0];
                if (FPData5[0].ToString() == "0" && FPData5[1].ToString() == "0") FPData5 = new byte[0];

                if (userData[2426].ToString() == "1")   cardUse = true;
                else                                    cardUse = false;

                cardID = Utils.hexConvertforCardID(userData, 2427, 4);
                cardID2 = Utils.hexConvertforCardID(userData, 2431, 4);

                level = userData[2435].ToString();

                userName = Encoding.Default.GetString(userData, 2436, 32).Trim('\0');

                Dept = Encoding.Default.GetString(userData, 2468, 32).Trim('\0');

                Notice = Encoding.Default.GetString(userData, 2500, 256).Trim('\0');
                if (userData[2756].ToString() == "1") active = true; else active = false;

                startDateTime = Utils.getDateTimeFromMessage(userData, 2757, 8);
                // Dates that do not parse fall back to 60 days before today for the start and 360
                // days after today for expiry, both formatted as yyyy-MM-dd.
                if (!checkDateValidation(startDateTime)) this.startDateTime = DateTime.Now.AddDays(-60).ToString("yyyy-MM-dd");
                ExpiryDateTime = Utils.getDateTimeFromMessage(userData, 2765, 8);
                if (!checkDateValidation(ExpiryDateTime)) this.ExpiryDateTime = DateTime.Now.AddDays(360).ToString("yyyy-MM-dd");

                dailyLimit = Utils.HexToString(userData, 2773, 4);
                SecurityLevel = userData[2777].ToString();
                timeZoneIndex = Utils.HexToString(userData, 2778, 4);
                
                if (userData[2782].ToString() == "1") DPhoto = true;
                else DPhoto = false;
                
                if (userData[2783].ToString() == "1") DNotice = true;
                else DNotice = false;
                
                if (userData[2784].ToString() == "1") DLog = true;
                else DLog = false;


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
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
        }


        /// <summary>
        /// Returns true only when Convert.ToDateTime parses the text with the current culture. Null
        /// also passes, since Convert.ToDateTime returns DateTime.MinValue for it. Parse failures
        /// are logged at Debug.
        /// </summary>
        private bool checkDateValidation(string dateForm)
        {
            bool ret = false;

            try
            {
                Convert.ToDateTime(dateForm);
                ret = true;
            }
            catch (Exception e)
            {
                logger.Debug(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
            return ret;
        }

    }

}
