/*
 * Turns one raw log record from a device into an object and a readable description of its event.
 * The constructor stores the raw integer fields and decodes the two packed long values into
 * EventTime once. EventType reads type, mode, status, TA and ID on each access and picks a label
 * through nested branches. Company, Department, UserId, UserName, CAM_ID and cnt are not set by
 * the constructor, so they keep their defaults until a caller assigns them.
 */
using System;
using System.Text;


namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// One device log entry: the raw numeric fields as the device reports them, plus derived values
    /// (EventTime, EventType, UserAuthId) computed from those fields.
    /// </summary>
    class DeviceLog
    {
        /// <summary>
        /// Arguments are stored as given, with no range checks. Only datetime1 and datetime2 are
        /// interpreted here; type, mode, status and ta are read later by EventType.
        /// </summary>
        public DeviceLog(int idx, long datetime1, long datetime2, int type, int mode, int status, int ta, uint id)
        {
            this.idx = idx;
            this.datetime1 = datetime1;
            this.datetime2 = datetime2;
            this.type = type;
            this.mode = mode;
            this.status = status;
            this.TA = ta;
            this.ID = id;

            // BitConverter uses the machine's byte order, so on a little-endian machine byte 0 is
            // the least significant byte. Only the low four bytes of each long are read below.
            // Bytes 4 to 7 are ignored, and so is byte 0 of datetime2.
            byte[] b1 = BitConverter.GetBytes(datetime1);
            byte[] b2 = BitConverter.GetBytes(datetime2);

            // Year comes from bytes 0 and 1 as a signed 16-bit value, month from byte 2 and day
            // from byte 3 of datetime1; hour, minute and second come from bytes 1, 2 and 3 of
            // datetime2. For example, datetime2 = 0x1E0D0A00 gives bytes 00 0A 0D 1E, so the time
            // is 10:13:30. Any component outside DateTime's ranges (year 0 or negative, month 0,
            // hour 24 and so on) makes this constructor throw ArgumentOutOfRangeException, so no
            // DeviceLog is created for such a record.
            EventTime = new DateTime(BitConverter.ToInt16(b1, 0), b1[2], b1[3], b2[1], b2[2], b2[3]);
        }

        /// <summary>
        /// 로그번호
        /// </summary>
        public int idx { get; set; }

        /// <summary>
        /// 일시(Year/Month/Day)
        /// </summary>
        public long datetime1 { get; set; }

        /// <summary>
        /// 일시(Hour/Min/Sec)
        /// </summary>
        public long datetime2 { get; set; }

        /// <summary>
        /// 내용구분
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 상세구분
        /// </summary>
        public int mode { get; set; }

        /// <summary>
        /// 결과내용
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 출퇴근구분
        /// </summary>
        public int TA { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public uint ID { get; set; }

        /// <summary>
        /// CAM_ID and cnt are plain settable values that nothing in this class reads; they stay 0
        /// unless assigned.
        /// </summary>
        public int CAM_ID { get; set; }

        public int cnt { get; set; }

        /// <summary>
        /// Read-only view of ID, so it always matches whatever ID currently holds.
        /// </summary>
        public uint UserAuthId { get { return ID; } }
        /// <summary>
        /// 이벤트 시간
        /// </summary>
        public DateTime EventTime
        {
            // Get-only, so it is assigned only in the constructor. Changing datetime1 or datetime2
            // later through their setters does not update it.
            get;
        }


        /// <summary>
        /// 이벤트 종류
        /// </summary>
        public string EventType
        {
            // The label is rebuilt from the current field values on every read, so changes made
            // through the setters show up here. The outer test is on type, then mode, then status,
            // except in the type 32 branch, which tests status before mode.
            get
            {
                string tmpRetVal = string.Empty;

                try
                {
                    // Only types 0, 16, 32 and 48 are recognised; anything else falls through to
                    // the final else.
                    if (type == 0)
                    {
                        tmpRetVal = "INVALID";
                    }
                    else if (type == 16)
                    {
                        // Within type 16, mode picks the subsystem (16 to 23) and status picks the
                        // event. Unlisted status values get that subsystem's "Unknown" text.
                        if (mode == 16)
                        {
                            tmpRetVal = "System (INVALID)";
                        }
                        else if (mode == 17)
                        {
                            if (status == 0)
                                tmpRetVal = "System 시작";
                            else if (status == 1)
                                tmpRetVal = string.Format("System 설정 진입 ID [{0}]", ID);
                            else
                                tmpRetVal = "System Unknown";
                        }
                        else if (mode == 18)
                        {
                            // The user-management texts insert the ID field between the brackets,
                            // for example ID 25 gives "[25]".
                            if (status == 0)
                                tmpRetVal = string.Format("사용자 추가 ID [{0}]", ID);
                            else if (status == 1)
                                tmpRetVal = string.Format("사용자 삭제 ID [{0}]", ID);
                            else if (status == 2)
                                tmpRetVal = string.Format("사용자 변경 ID [{0}]", ID);
                            else if (status == 3)
                                tmpRetVal = string.Format("사용자 전체 삭제 [{0}]", ID);
                            else
                                tmpRetVal = "사용자 Unknown";
                        }
                        else if (mode == 19)
                        {
                            // Status 16 is checked on its own, separately from the consecutive
                            // codes 0 to 2, so status 3 to 15 yields the "Network Unknown" text.
                            if (status == 0)
                                tmpRetVal = "Network 연결";
                            else if (status == 1)
                                tmpRetVal = "Network 단선";
                            else if (status == 2)
                                tmpRetVal = "Network DHCP";
                            else if (status == 16)
                                tmpRetVal = "Network client connected";
                            else
                                tmpRetVal = "Network Unknown";
                        }
                        else if (mode == 20)
                        {
                            if (status == 0)
                                tmpRetVal = "Relay ON";
                            else if (status == 1)
                                tmpRetVal = "Relay OFF";
                            else
                                tmpRetVal = "Relay Unknown";
                        }
                        else if (mode == 21)
                        {
                            if (status == 0)
                                tmpRetVal = "문열림";
                            else if (status == 1)
                                tmpRetVal = "문닫힘";
                            else
                                tmpRetVal = "Door Unknown";
                        }
                        else if (mode == 22)
                        {
                            if (status == 0)
                                tmpRetVal = "퇴실 스위치 눌림";
                            else
                                tmpRetVal = "Exit Unknown";
                        }
                        else if (mode == 23)
                        {
                            if (status == 0)
                                tmpRetVal = "케이스 열림";
                            else if (status == 1)
                                tmpRetVal = "케이스 닫힘";
                            else
                                tmpRetVal = "Case Unknown";
                        }
                        else
                        {
                            tmpRetVal = "System Mode Unknown";
                        }
                    }
                    else if (type == 32)
                    {
                        // Status 0 means a successful authentication and builds a three-part text.
                        // Any other status selects a single failure text instead.
                        if (status == 0)
                        {
                            // The prefix is followed by a mode suffix and then a TA suffix. For
                            // example, mode 42 with TA 1 appends the "(카드) " and "출근 " parts, each
                            // ending in a space.
                            tmpRetVal = "인증";
                            // Mode values 33 to 40 and 42 to 43 are listed. Mode 41 and any other
                            // value append "Auth Unknown Mode".
                            if (mode == 33)
                                tmpRetVal += "(ID & 비밀번호) ";
                            else if (mode == 34)
                                tmpRetVal += "(ID & 지문) ";
                            else if (mode == 35)
                                tmpRetVal += "(ID & 비번 & 지문) ";
                            else if (mode == 36)
                                tmpRetVal += "(ID & 카드 & 비번) ";
                            else if (mode == 37)
                                tmpRetVal += "(ID & 카드& 지문) ";
                            else if (mode == 38)
                                tmpRetVal += "(ID & 비번 & 지문) ";
                            else if (mode == 39)
                                tmpRetVal += "(ID & 지문 & 비번) ";
                            else if (mode == 40)
                                tmpRetVal += "(카드 + 지문 + 비번) ";
                            else if (mode == 42)
                                tmpRetVal += "(카드) ";
                            else if (mode == 43)
                                tmpRetVal += "(지문) ";
                            else
                                tmpRetVal += "Auth Unknown Mode";
                            // TA is compared by exact equality, so a value combining bits, such as
                            // 3 (1 | 2), is not split into parts and falls to "User Auth Unknown
                            // ".
                            if (TA == 0)
                                tmpRetVal += "출입 ";
                            else if (TA == 1)
                                tmpRetVal += "출근 ";
                            else if (TA == 2)
                                tmpRetVal += "퇴근 ";
                            else if (TA == 4)
                                tmpRetVal += "외출 ";
                            else if (TA == 8)
                                tmpRetVal += "귀사 ";
                            else if (TA == 32)
                                tmpRetVal += "경계 ";
                            else if (TA == 64)
                                tmpRetVal += "해제 ";
                            else if (TA == 128)
                                tmpRetVal += "부분경계 ";
                            else if (TA == 145)
                                tmpRetVal += "입실 ";
                            else if (TA == 146)
                                tmpRetVal += "퇴실 ";
                            else if (TA == 192)
                                tmpRetVal += "식수인증 ";
                            else
                                tmpRetVal += "User Auth Unknown ";
                        }
                        else
                        {
                            // Status values not listed here (for example 10 to 15, or 20 and
                            // above) match no branch, so the result stays string.Empty.
                            if (status == 1)
                                tmpRetVal = "ID 없음";
                            else if (status == 2)
                                tmpRetVal = "미등록 카드";
                            else if (status == 3)
                                tmpRetVal = "PW 미일치";
                            else if (status == 4)
                                tmpRetVal = "지문 미일치";
                            else if (status == 5)
                                tmpRetVal = "비활성사용자";
                            else if (status == 6)
                                tmpRetVal = "일일사용횟수초과";
                            else if (status == 7)
                                tmpRetVal = "만료된 사용자";
                            else if (status == 8)
                                tmpRetVal = "인증할 수 있는 모드 없음";
                            else if (status == 9)
                                tmpRetVal = "인증 시간 아님";
                            else if (status == 16)
                                tmpRetVal = "암호 등록되지 않음";
                            else if (status == 17)
                                tmpRetVal = "지문 등록되지 않음";
                            else if (status == 18)
                                tmpRetVal = "암호입력 시간 초과";
                            else if (status == 19)
                                tmpRetVal = "지문입력 시간 초과";
                        }

                    }
                    else if (type == 48)
                    {
                        // Only mode 49 is handled for type 48. Any other mode leaves the result as
                        // string.Empty, while status values other than 0 and 1 give "Zone
                        // Unknown". The zone number shown in brackets is the ID field.
                        if (mode == 49)
                        {
                            if (status == 0)
                                tmpRetVal = string.Format("존 [{0}] 복구", ID);
                            else if (status == 1)
                                tmpRetVal = string.Format("존 [{0}] 감지", ID);
                            else
                                tmpRetVal = "Zone Unknown";
                        }
                    }
                    else
                    {
                        // Reached for any type other than 0, 16, 32 or 48, whatever mode and
                        // status hold.
                        tmpRetVal = "Unknown";
                    }
                }
                catch (Exception)
                {
                    // Any exception raised while building the label is caught, and the fixed
                    // parse-error text is returned in place of a partial label.
                    tmpRetVal = "파싱오류";
                }

                return tmpRetVal;
            }


        }
        /// <summary>
        /// 회사명
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        /// 소속명
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 사용자ID
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 사용자명
        /// </summary>
        public string UserName { get; set; }
    }

}
