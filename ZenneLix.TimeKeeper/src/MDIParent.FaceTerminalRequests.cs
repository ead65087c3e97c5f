/*
 * Handles JSON messages that face-recognition terminals send over HTTP, and runs a background loop
 * that saves queued events to the database. Each ProcFRxx method deserializes the body and looks
 * up the terminal by header serial in cdEnrolledDevices. It refreshes that terminal's address,
 * port and last operation, and writes the entry back. Event-style messages (FR04, FR21) become
 * eventInfo records passed to FPClient_UpdateEventToMainListHandlerAction; FR21 also raises
 * UpdateLogToListHandlerAction and may send SMS through dbm. An unknown serial or any exception is
 * logged, and the method returns before writing a response body. initComm polls every 2 seconds:
 * it calls startCollecting and drains alUserEventList and alMealEventList under their locks.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace ZenneLix.TimeKeeper
{
    public partial class MDIParent : Form
    {
        /// <summary>
        /// Handles an FR04 event-result report. The eventCode picks a bracketed FR-code label, a
        /// status ("18" for user operations, "17" for settings) and an sData4 sub-code. These go
        /// into one eventInfo stamped with the server's DateTime.Now, not a terminal time. If
        /// eventCode matches no branch, the event is still posted with empty label, status and
        /// codes. On success a default FR_Response is serialized as the reply.
        /// </summary>
        public void ProcFR04(FRHeader header, string strBody, HttpListenerResponse response, System.Net.IPAddress ep)
        {
            FR_Response fr04_resp = new FR_Response();
            string respJson = string.Empty;
            byte[] data = null;

            try
            {
                // The reader ID as text becomes the last eventInfo argument, tying the event to
                // the sending reader.
                string readerID = header.ReaderID.ToString();
                FR04_Request fr04_body = JsonConvert.DeserializeObject<FR04_Request>(strBody);
                CvtDevice cvt = null;

                // Only terminals already present in cdEnrolledDevices are processed; any other
                // serial takes the else branch, which logs and returns without writing any
                // response.
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR04_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    // Stores cvt back under the same serial it was found by; the update delegate
                    // ignores the stored value, so whichever handler writes last for a serial
                    // wins.
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);

                    // These start empty and are filled only by the matching eventCode branch, then
                    // all go into the eventInfo below.
                    string sEventType = string.Empty;
                    string sStatus = string.Empty;
                    string sData4 = string.Empty;
                    string sData5 = string.Empty;
                    string sData2 = string.Empty;

                    string strFPIP = cvt.FR_IP;

                    // User enquiry result. The label includes the target card number when one is
                    // given; sData4 "4" marks an enquiry under status "18".
                    if (fr04_body.eventCode.Equals(FREventCode.USER_ENQUIRY))
                    {
                        // A numeric target card number is reformatted through int, so "000123"
                        // shows as 123; anything non-numeric (or beyond int range) is shown as
                        // sent.
                        if (string.IsNullOrEmpty(fr04_body.targetCardNo))
                            sEventType = "[FR32]사용자 조회";
                        else
                        {
                            int nTargetCardNo = 0;
                            if (int.TryParse(fr04_body.targetCardNo, out nTargetCardNo))
                                sEventType = string.Format("[FR32]사용자 [{0}] 조회", nTargetCardNo);
                            else
                                sEventType = string.Format("[FR32]사용자 [{0}] 조회", fr04_body.targetCardNo);
                        }

                        int cardNo = 0;
                        // sData2 gets the card number only if it parses as int, with leading zeros
                        // dropped ("0042" becomes "42"); an empty or non-numeric cardNo leaves
                        // sData2 empty.
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        // Under status "18" the sub-code tells the user operations apart: 4
                        // enquiry, 0 add, 1 delete, 2 update, and 4 again for the registration
                        // check.
                        sStatus = "18";
                        sData4 = "4";
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.USER_ADD))
                    {
                        if (string.IsNullOrEmpty(fr04_body.targetCardNo))
                            sEventType = "[FR33]사용자 추가";
                        else
                        {
                            int nTargetCardNo = 0;
                            if (int.TryParse(fr04_body.targetCardNo, out nTargetCardNo))
                                sEventType = string.Format("[FR33]사용자 [{0}] 추가", nTargetCardNo);
                            else
                                sEventType = string.Format("[FR33]사용자 [{0}] 추가", fr04_body.targetCardNo);
                        }

                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sStatus = "18";
                        sData4 = "0";
                        
                        // A resultCode of "1000" counts as success here and in the other branches;
                        // a null resultCode makes Equals throw, which lands in the outer catch
                        // with no reply.
                        if (fr04_body.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR33 [user-data-add] cardNo [{0}] 사용자 추가 완료", fr04_body.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR33 [user-data-add] cardNo [{0}] 사용자 추가 실패", fr04_body.cardNo);
                        }
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.USER_DEL))
                    {
                        if (string.IsNullOrEmpty(fr04_body.targetCardNo))
                            sEventType = "[FR34]사용자 삭제";
                        else
                        {
                            int nTargetCardNo = 0;
                            if (int.TryParse(fr04_body.targetCardNo, out nTargetCardNo))
                                sEventType = string.Format("[FR34]사용자 [{0}] 삭제", nTargetCardNo);
                            else
                                sEventType = string.Format("[FR34]사용자 [{0}] 삭제", fr04_body.targetCardNo);
                        }

                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sStatus = "18";
                        sData4 = "1";

                        // Same success test as the add branch; the outcome only changes the debug
                        // log line, not the event that gets posted.
                        if (fr04_body.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR34 [user-data-del] cardNo [{0}] 사용자 삭제 완료", fr04_body.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR34 [user-data-del] cardNo [{0}] 사용자 삭제 실패", fr04_body.cardNo);
                        }
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.USER_UPDATE))
                    {
                        if (string.IsNullOrEmpty(fr04_body.targetCardNo))
                            sEventType = "[FR38]사용자 정보 수정";
                        else
                        {
                            int nTargetCardNo = 0;
                            if (int.TryParse(fr04_body.targetCardNo, out nTargetCardNo))
                                sEventType = string.Format("[FR38]사용자 [{0}] 정보 수정", nTargetCardNo);
                            else
                                sEventType = string.Format("[FR38]사용자 [{0}] 정보 수정", fr04_body.targetCardNo);
                        }

                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sStatus = "18";
                        sData4 = "2";

                        if (fr04_body.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR38 [user-data-update] cardNo [{0}] 사용자 정보 수정 완료", fr04_body.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR38 [user-data-update] cardNo [{0}] 사용자 정보 수정 실패", fr04_body.cardNo);
                        }
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.USER_REGIST_CHECK))
                    {
                        // The registration check sets a label only when the user is not
                        // registered; for "1000" sEventType stays empty and the event is posted
                        // without a label.
                        if (!fr04_body.resultCode.Equals("1000"))
                            sEventType = "[FR39]미등록 사용자)";

                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sStatus = "18";
                        sData4 = "4";

                        if (fr04_body.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR39 [user-regist-check] cardNo [{0}] 기등록 사용자", fr04_body.cardNo);
                            // Both outcomes of the registration check also go to the file log
                            // through fileDataManager, not only the debug logger.
                            fileDataManager.logWriter(string.Format("FR39 [user-regist-check] cardNo [{0}] 기등록 사용자", fr04_body.cardNo));
                        }
                        else
                        {
                            logger.Debug("FR39 [user-regist-check] cardNo [{0}] 미등록 사용자", fr04_body.cardNo);
                            fileDataManager.logWriter(string.Format("FR39 [user-regist-check] cardNo [{0}] 미등록 사용자", fr04_body.cardNo));
                        }
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.DEVICE_SETTING))
                    {
                        // Settings results use status "17", with sData4 1 for a device setting and
                        // 2 for a system setting.
                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sEventType = "[FR59]기기 설정";
                        sStatus = "17";
                        sData4 = "1";
                    }
                    else if (fr04_body.eventCode.Equals(FREventCode.SYSTEM_SETTING))
                    {
                        int cardNo = 0;
                        if (!string.IsNullOrEmpty(fr04_body.cardNo))
                        {
                            if (int.TryParse(fr04_body.cardNo, out cardNo))
                                sData2 = cardNo.ToString();
                        }

                        sEventType = "[FR61]기기 시스템 설정";
                        sStatus = "17";
                        sData4 = "2";
                    }

                    // The event time is the moment this request is handled, because FR04 carries
                    // no device timestamp that is read here; user ID and the two trailing text
                    // fields are passed empty.
                    eventInfo siUserWatchInfo = new eventInfo(
                        cvt.USE_TYPE, DateTime.Now, 
                        sEventType, sStatus, sData4, sData5, sData2, 
                        "", cvt.FR_IP, cvt.LOCATION, "", "", 
                        readerID);

                    FPClient_UpdateEventToMainListHandlerAction(siUserWatchInfo);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR04 method [event-result] body [{1}]", header.ToString(), strBody);
                    return;
                }

                // FR04 응답
                respJson = JsonConvert.SerializeObject(fr04_resp);
                // The reply is the JSON of a fresh FR_Response with its default values.
                // ContentLength64 is set from the UTF-8 byte count before any byte is written,
                // because HttpListenerResponse sends its headers on the first write.
                data = Encoding.UTF8.GetBytes(respJson);
                response.ContentLength64 = data.Length;

                Stream output = response.OutputStream;
                output.Write(data, 0, data.Length);
                // Closing the output stream completes the HTTP response to the terminal.
                output.Close();
            }
            catch (Exception ex)
            {
                // Every failure is logged with header, raw body, message and stack trace and then
                // swallowed, so the caller returns normally.
                logger.Error("FR04 Error Header [{0}]", header.ToString());
                logger.Error("FR04 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles an FR07 user-list reply from a terminal: refreshes the terminal entry, then
        /// reads the comma-separated user list from the body.
        /// </summary>
        public void ProcFR07(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try
            {
                string readerID = header.ReaderID.ToString();

                // Deserialized before the device lookup, so a malformed body throws into the catch
                // even for unknown terminals.
                FR07_Response fr07_resp = JsonConvert.DeserializeObject<FR07_Response>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR07_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR07 method [user-list-get] body [{1}]", header.ToString(), strBody);
                    return;
                }

                FR07_UserInfo userInfo = fr07_resp.userInfo;
                // Splitting on commas turns "1,2,3" into three entries; a null userInfo or
                // UserList throws NullReferenceException, which the catch logs.
                string[] arrUserList = userInfo.UserList.Split(',');
            }
            catch (Exception ex)
            {
                logger.Error("FR07 Error Header [{0}]", header.ToString());
                logger.Error("FR07 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles an FR08 user-group reply: refreshes the terminal entry, then parses the group
        /// information.
        /// </summary>
        public void ProcFR08(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try
            {
                string readerID = header.ReaderID.ToString();

                FR08_Response fr08_resp = JsonConvert.DeserializeObject<FR08_Response>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR08_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR08 method [user-group-info] body [{1}]", header.ToString(), strBody);
                    return;
                }

                string strGroupInfo = fr08_resp.groupInfo;
                // groupInfo arrives as a JSON string nested inside the outer JSON, so it needs
                // this second deserialization into FR08_GroupInfo.
                FR08_GroupInfo group = JsonConvert.DeserializeObject<FR08_GroupInfo>(strGroupInfo);
            }
            catch (Exception ex)
            {
                logger.Error("FR08 Error Header [{0}]", header.ToString());
                logger.Error("FR08 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles an FR09 device-status reply: refreshes the terminal entry and prints the raw
        /// body to the console with reader ID and serial.
        /// </summary>
        public void ProcFR09(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try
            {
                string readerID = header.ReaderID.ToString();

                FR09_Response fr09_resp = JsonConvert.DeserializeObject<FR09_Response>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR09_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);

                    Console.WriteLine("ID [{0}] serial [{1}] method [device-status] resp [{2}]", readerID, cvt.SERIAL, strBody);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR09 resp [{1}]", header.ToString(), strBody);
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error("FR09 Error Header [{0}]", header.ToString());
                logger.Error("FR09 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles an FR21 in/out log that may hold several authentications. For each entry,
        /// authType and eventStatusCd choose status, label and sData4, and manageMode with
        /// inoutMode choose sData5 and a label suffix. The card number is then looked up as a user.
        /// An eventInfo is posted, SMS may be sent for known users, and the log-list handler is
        /// raised. The terminal entry is written back once after the loop, and a default
        /// FR_Response is returned.
        /// </summary>
        public void ProcFR21(FRHeader header, string strBody, HttpListenerResponse response, System.Net.IPAddress ep)
        {
            FR_Response fr21_resp = new FR_Response();
            string respJson = string.Empty;
            byte[] data = null;

            try
            {
                string readerID = header.ReaderID.ToString();
                FR21_Request fr21_body = JsonConvert.DeserializeObject<FR21_Request>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR21_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    string sEventType = string.Empty;
                    // These label and code variables live outside the loop, so an entry whose
                    // authType is outside 0–4 keeps the previous entry's status, label and sData4
                    // (or "42" and empty for the first entry); then the mode suffix is appended
                    // again.
                    string sStatus = "42"; // 근태입력, 0x2A
                    string sData4 = string.Empty;
                    string sData5 = string.Empty;
                    string sData2 = string.Empty;

                    string strFPIP = cvt.FR_IP;
                    // These are set when a card maps to a user and cleared for an unknown
                    // card.
                    string strUserDept = string.Empty;
                    string strUserName = string.Empty;
                    string strUserId = string.Empty;

                    // Holds the entry's payNum as text; it is passed as the eleventh eventInfo
                    // argument for both known and unknown users.
                    string strData4 = string.Empty;

                    // A null inoutInfo throws into the catch with no reply; an empty list posts no
                    // events but still updates the terminal and sends the reply.
                    foreach (FR21_InoutInfo inoutInfo in fr21_body.inoutInfo)
                    {
                        logger.Debug("FR21_Request auth id [{0}] manageMode [{1}] inoutMode [{2}] authType [{3}] eventStatusCd [{4}] ",
                            inoutInfo.cardInfo.cardNo,
                            inoutInfo.manageMode, inoutInfo.inoutMode, inoutInfo.authType, inoutInfo.eventStatusCd);
                        // eventStatusCd 0 means the authentication failed: status "32" with sData4
                        // "2" for an unregistered card (types 0 and 2) or "4" for a mismatch
                        // (types 1, 3, 4). Any other value gives status "43" with sData4 "0".
                        if (inoutInfo.authType == 0)
                        {
                            if (inoutInfo.eventStatusCd == 0)
                            {
                                sStatus = "32"; // 0x20 인증실패
                                sEventType = "미등록 카드";
                                sData4 = "2"; // 미등록 사용자에 의한 카드인증
                            }
                            else
                            {
                                sStatus = "43"; // 0x2B 인증정보
                                sEventType = "인증(카드)";
                                sData4 = "0"; // 정상 인증
                            }
                        }
                        else if (inoutInfo.authType == 1)
                        {
                            if (inoutInfo.eventStatusCd == 0)
                            {
                                sStatus = "32"; // 0x20 인증실패
                                sEventType = "얼굴 미일치";
                                sData4 = "4"; // 얼굴 미일치 이벤트 code
                            }
                            else
                            {
                                sStatus = "43"; // 0x2B 인증정보
                                sEventType = "인증(얼굴)";
                                sData4 = "0"; // 정상 인증
                            }
                        }
                        else if (inoutInfo.authType == 2)
                        {
                            if (inoutInfo.eventStatusCd == 0)
                            {
                                sStatus = "32"; // 0x20 인증실패
                                sEventType = "미등록 카드 / 얼굴";
                                sData4 = "2"; // error_card_auth_not_user_group 로그 미등록 사용자에 의한 카드인증
                            }
                            else
                            {
                                sStatus = "43"; // 0x2B 인증정보
                                sEventType = "인증(카드 / 얼굴)";
                                sData4 = "0"; // 정상 인증
                            }
                        }
                        else if (inoutInfo.authType == 3)
                        {
                            if (inoutInfo.eventStatusCd == 0)
                            {
                                sStatus = "32"; // 0x20 인증실패
                                sEventType = "카드 & 얼굴 미일치";
                                sData4 = "4"; // error_user_not_match 로그 얼굴 미일치
                            }
                            else
                            {
                                sStatus = "43"; // 0x2B 인증정보 
                                sEventType = "인증(카드 & 얼굴)";
                                sData4 = "0"; // 정상 인증
                            }
                        }
                        else if (inoutInfo.authType == 4)
                        {
                            if (inoutInfo.eventStatusCd == 0)
                            {
                                sStatus = "32"; // 0x20 인증실패
                                sEventType = "ID & 얼굴 미일치";
                                sData4 = "4"; // error_user_not_match 로그 얼굴 미일치
                            }
                            else
                            {
                                sStatus = "43"; // 0x2B 인증정보 
                                sEventType = "인증(ID & 얼굴)";
                                sData4 = "0"; // 정상 인증
                            }
                        }

                        // Attendance modes (manageMode 0 or 1) map inoutMode to single-bit sData5
                        // values: 0→"0", 1→"1", 4→"2", 2→"4", 3→"8". For example inoutMode 4 gives
                        // sData5 "2" plus the leave-work suffix. An unlisted inoutMode leaves
                        // sData5 from the previous entry and adds no suffix.
                        if (inoutInfo.manageMode == 1 || inoutInfo.manageMode == 0) // 근태자 or 매니저
                        {
                            if (inoutInfo.inoutMode == 0)
                            {
                                sData5 = "0";
                                sEventType += " 출입";
                            }
                            else if (inoutInfo.inoutMode == 1)
                            {
                                sData5 = "1";
                                sEventType += " 출근";
                            }
                            else if (inoutInfo.inoutMode == 4)
                            {
                                sData5 = "2";
                                sEventType += " 퇴근";
                            }
                            else if (inoutInfo.inoutMode == 2)
                            {
                                sData5 = "4";
                                sEventType += " 외출";
                            }
                            else if (inoutInfo.inoutMode == 3)
                            {
                                sData5 = "8";
                                sEventType += " 귀사";
                            }
                        }
                        else if (inoutInfo.manageMode == 2) // 식사 매니저
                        {
                            if (inoutInfo.inoutMode == 0)
                            {
                                sData5 = "0";
                                sEventType += " 출입";
                            }
                            else if (inoutInfo.inoutMode == 1)
                            {
                                sData5 = "1";
                                sEventType += " 아침";
                            }
                            else if (inoutInfo.inoutMode == 2)
                            {
                                sData5 = "2";
                                sEventType += " 점심";
                            }
                            else if (inoutInfo.inoutMode == 3)
                            {
                                sData5 = "4";
                                sEventType += " 저녁";
                            }
                            else if (inoutInfo.inoutMode == 4)
                            {
                                sData5 = "8";
                                sEventType += " 야식";
                            }
                        }

                        // The card number is normalised through int when possible ("00123" becomes
                        // "123") and otherwise kept as sent; this one value is the key for the
                        // user lookup, the SMS receiver match and both events.
                        int cardNo = 0;
                        if (int.TryParse(inoutInfo.cardInfo.cardNo, out cardNo))
                            sData2 = cardNo.ToString();
                        else
                            sData2 = inoutInfo.cardInfo.cardNo;

                        // A null payNum would throw here and stop the rest of the entries, since
                        // ToString is called on it directly.
                        strData4 = inoutInfo.payNum.ToString();

                        // Get UserID by Fingerprint authId
                        userInfoSummary uSummary = dbm.getUserInfoByFPUserAuthID(sData2);

                        // For a known user, department, name and ID fill the event and log call.
                        // authTime goes through DateTime.Parse with the current culture; an
                        // unparseable time throws, skips the remaining entries and the reply.
                        if (uSummary != null)
                        {
                            strUserDept = uSummary.userDepartmentName;
                            strUserName = uSummary.userName;
                            strUserId = uSummary.userID;

                            eventInfo siUserWatchInfo = new eventInfo(
                                cvt.USE_TYPE, DateTime.Parse(inoutInfo.authTime), 
                                sEventType, sStatus, sData4, sData5, sData2, 
                                strUserId, cvt.FR_IP, cvt.LOCATION, strData4, "", 
                                readerID);

                            FPClient_UpdateEventToMainListHandlerAction(siUserWatchInfo);

                            // If SMSSend
                            dbm.LoadSMSInfo();
                            // SMS is considered only for events whose FPtype is "001" and when
                            // bSMSReady is set. LoadSMSInfo runs once per known-user entry, so the
                            // SMS settings are re-read for every authentication.
                            if (siUserWatchInfo.FPtype == "001" 
                                && dbm.bSMSReady)
                            {
                                // SMS receiver
                                dbm.LoadSMSReceivers();
                                Console.WriteLine("SMS Send Rule [{0}] Receivers [{1}]", dbm.SMSEvents, dbm.lSMSReceiver.Count);

                                bool bSMSEventCheck = false;
                                string strSMSEvent = string.Empty;
                                // The sData5 bit value picks a position in the SMSEvents flag
                                // string: "0"→0, "1"→1, "2"→2, "4"→3, "8"→4. For example, with
                                // SMSEvents "01100" and sData5 "2", position 2 is '1', so SMS goes
                                // out. Other sData5 values leave the check false; a flag string
                                // shorter than the index throws into the outer catch.
                                switch(sData5)
                                {
                                    case "0":
                                        bSMSEventCheck = (dbm.SMSEvents[0] == '1') ? true : false;
                                        strSMSEvent = dbm.SMSEventsDesc[0];
                                        break;
                                    case "1":
                                        bSMSEventCheck = (dbm.SMSEvents[1] == '1') ? true : false;
                                        strSMSEvent = dbm.SMSEventsDesc[1];
                                        break;
                                    case "2":
                                        bSMSEventCheck = (dbm.SMSEvents[2] == '1') ? true : false;
                                        strSMSEvent = dbm.SMSEventsDesc[2];
                                        break;
                                    case "4":
                                        bSMSEventCheck = (dbm.SMSEvents[3] == '1') ? true : false;
                                        strSMSEvent = dbm.SMSEventsDesc[3];
                                        break;
                                    case "8":
                                        bSMSEventCheck = (dbm.SMSEvents[4] == '1') ? true : false;
                                        strSMSEvent = dbm.SMSEventsDesc[4];
                                        break;
                                }

                                if (bSMSEventCheck)
                                {
                                    string strResult = string.Empty;
                                    // The message joins user name, card number, raw authTime text
                                    // and the event description from SMSEventsDesc at the same
                                    // index as the flag.
                                    string strMessage = string.Format("{0}[{1}] {2} {3} 인증되었습니다.", strUserName, sData2, inoutInfo.authTime, strSMSEvent);
                                    foreach (SMSReceiver smsReceiver in dbm.lSMSReceiver)
                                    {
                                        // A receiver with AUTH_ID "*" is sent every qualifying
                                        // event; any other receiver only gets events whose card
                                        // number equals its AUTH_ID exactly.
                                        if (smsReceiver.AUTH_ID.Equals("*")
                                            || smsReceiver.AUTH_ID.Equals(sData2))
                                        {                                            
                                            dbm.SendSMS(strMessage, smsReceiver.RECV_TEL, dbm.SendPhone);                                            
                                            Console.WriteLine("OnUpdateLogToListHandlerAction SMS result [{0}] with [{1}]", strResult, strMessage);
                                            fileDataManager.logWriter(string.Format("SMS result [{0}] with [{1}]", strResult, strMessage));
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            strUserDept = string.Empty;
                            strUserName = string.Empty;
                            strUserId = string.Empty;

                            // An unknown card still produces an event, with an empty user ID and
                            // no SMS step.
                            eventInfo siUserWatchInfo = new eventInfo(
                                    cvt.USE_TYPE, DateTime.Parse(inoutInfo.authTime),
                                    sEventType, sStatus, sData4, sData5, sData2,
                                    "", cvt.FR_IP, cvt.LOCATION, strData4, "",
                                    readerID);

                            FPClient_UpdateEventToMainListHandlerAction(siUserWatchInfo);
                        }

                        // sData4 "0" marks a successful authentication and goes out as
                        // "InOutSignal"; failures go out as "InvalidSignal". With no subscribers
                        // the null-conditional call does nothing.
                        if (sData4.Equals("0"))
                        {
                            UpdateLogToListHandlerAction?.Invoke("InOutSignal", cvt.USE_TYPE, strUserId, sData2, strUserName, 
                                inoutInfo.authTime, sEventType, strFPIP, cvt.ID, cvt.LOCATION, strUserDept, "");
                        }
                        else
                        {
                            UpdateLogToListHandlerAction?.Invoke("InvalidSignal", cvt.USE_TYPE, strUserId, sData2, strUserName,
                                inoutInfo.authTime, sEventType, strFPIP, cvt.ID, cvt.LOCATION, strUserDept, "");
                        }
                    }

                    // The terminal entry is stored back once, after every log entry has been
                    // handled.
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR21 method [user-inout-log]", header.ToString());
                    return;
                }

                // FR21 응답
                respJson = JsonConvert.SerializeObject(fr21_resp);
                data = Encoding.UTF8.GetBytes(respJson);
                response.ContentLength64 = data.Length;

                Stream output = response.OutputStream;
                output.Write(data, 0, data.Length);
                output.Close();
            }
            catch (Exception ex)
            {
                logger.Error("FR21 Error Header [{0}]", header.ToString());
                logger.Error("FR21 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Static, so all MDIParent instances share one set of subscribers; ProcFR35 raises it for
        /// enrolment messages not flagged as a new user.
        /// </summary>
        public static event HandOverFR35UserDelegate handOverFR35UserToInterwork;

        /// <summary>
        /// Handles an FR35 user-enrolment message. It copies the body's user data into an FR35User,
        /// Base64-decodes the template and first face image, and either looks the user up in the
        /// database (isNewUser 1) or hands the user to handOverFR35UserToInterwork subscribers. The
        /// terminal entry is stored back and a default FR_Response is sent.
        /// </summary>
        public void ProcFR35(FRHeader header, string strBody, HttpListenerResponse response)
        {
            FR_Response fr35_resp = new FR_Response();
            string respJson = string.Empty;
            byte[] data = null;

            try
            {
                string readerID = header.ReaderID.ToString();
                FR35_Request fr35_body = JsonConvert.DeserializeObject<FR35_Request>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR35_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    FR35User user = new FR35User();
                    user.authType = fr35_body.userInfo.authType;
                    user.cardNo = fr35_body.userInfo.cardInfo.cardNo; // AuthID
                    user.cardTemplate = fr35_body.userInfo.cardInfo.cardTemplate; //0 : 일반패스워드카드, 10 : 마스터카드

                    user.name = fr35_body.userInfo.user.name; //User Name
                    // Convert.ToDateTime uses the current culture; an unparseable registTime
                    // throws into the outer catch and no reply is written.
                    user.registTime = Convert.ToDateTime(fr35_body.userInfo.registTime);

                    // An empty template gives a null templateFile; a non-Base64 template throws
                    // FormatException into the outer catch, so the whole enrolment gets no reply.
                    if (string.IsNullOrEmpty(fr35_body.userInfo.templateFile))
                    {
                        user.templateFile = null;
                    }
                    else
                    {
                        user.templateFile = Convert.FromBase64String(fr35_body.userInfo.templateFile); //User Fingerprint BAse64
                    }

                    user.userLevel = fr35_body.userInfo.userLevel; //일반(0) , 매니저(1), 매니저(2) , 매니저(3) , 매니저(4) , 매니저(5) , 매니저(6) , 매니저(7) , 매니저(8) , 관리자(9) , 시스템관리자(10) 

                    // Only the first faceVisible entry is used; faceVisible itself must not be
                    // null, as Count is read directly.
                    if (fr35_body.userInfo.faceVisible.Count > 0
                        && !string.IsNullOrEmpty(fr35_body.userInfo.faceVisible[0].visImg))
                    {
                        // A bad face image is only logged by this inner catch; enrolment continues
                        // with visImg left as it was, and the reply is still sent.
                        try
                        {
                            user.visImg = Convert.FromBase64String(fr35_body.userInfo.faceVisible[0].visImg);
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.Message);
                            logger.Error(ex.StackTrace);
                        }
                    }
                    else
                    {
                        user.visImg = null;
                    }

                    Console.WriteLine(user.ToString());

                    string userID = string.Empty;
                    // isNewUser 1 reads the user ID from the database by user.userAuthId into the
                    // local userID; any other value hands the whole FR35User to the static event's
                    // subscribers.
                    if (fr35_body.userInfo.isNewUser == 1)
                    {
                        userID = dbm.getUserFPInfoUserIDByFPUserAuthID(user.userAuthId);
                    }
                    else
                    {
                        // 동기화기능에서 넘겨받자
                        handOverFR35UserToInterwork?.Invoke(user);
                    }

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR35 method [user-enroll]", header.ToString());
                    return;
                }

                // FR35 응답
                respJson = JsonConvert.SerializeObject(fr35_resp);
                data = Encoding.UTF8.GetBytes(respJson);
                response.ContentLength64 = data.Length;

                // Logged after the reply bytes are ready and before they are written, so it
                // records enrolments that are about to be acknowledged.
                logger.Debug("ID [{0}] serial [{1}] method [user-enroll] cardNo [{2}] authType [{3}] userLevel [{4}]", readerID, cvt.SERIAL, fr35_body.userInfo.cardInfo.cardNo, fr35_body.userInfo.authType, fr35_body.userInfo.userLevel);

                Stream output = response.OutputStream;
                output.Write(data, 0, data.Length);
                output.Close();
            }            
            catch (Exception ex)
            {
                logger.Error("FR35 Error Header [{0}]", header.ToString());
                logger.Error("FR35 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles an FR36 user-deleted notice: refreshes the terminal entry, logs card number and
        /// deleteType, and returns a default FR_Response.
        /// </summary>
        public void ProcFR36(FRHeader header, string strBody, HttpListenerResponse response)
        {
            FR_Response fr36_resp = new FR_Response();
            string respJson = string.Empty;
            byte[] data = null;

            try
            {
                string readerID = header.ReaderID.ToString();
                FR36_Request fr36_body = JsonConvert.DeserializeObject<FR36_Request>(strBody);
                CvtDevice cvt = null;

                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] ipPort2 = header.ReaderIPPort.Split(':');
                    cvt.LAST_OP = FRActions.FR36_ACTION;
                    cvt.IP_ADDR = ipPort2[0];
                    cvt.PORT = int.Parse(ipPort2[1]);
                    cvt.SERIAL = header.Serial;

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL,
                        cvt,
                        (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR36 method [user-deleted] body [{1}]", header.ToString(), strBody);
                    return;
                }

                // FR36 응답
                respJson = JsonConvert.SerializeObject(fr36_resp);
                data = Encoding.UTF8.GetBytes(respJson);
                response.ContentLength64 = data.Length;

                // A body without userInfo or cardInfo throws here, after ContentLength64 is set
                // but before any byte is written, so the terminal gets no body.
                logger.Debug("ID [{0}] serial [{1}] method [user-deleted] cardNo [{2}] deleteType [{3}]", readerID, cvt.SERIAL, fr36_body.userInfo.cardInfo.cardNo, fr36_body.userInfo.deleteType);
                Stream output = response.OutputStream;

                output.Write(data, 0, data.Length);
                output.Close();
            }
            catch (Exception ex)
            {
                logger.Error("FR36 Error Header [{0}]", header.ToString());
                logger.Error("FR36 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs as an endless polling loop, one pass every 2 seconds. Each pass reloads the program
        /// config, starts collection for admin or user sessions, and moves queued events into the
        /// database. The try wraps the whole loop, so any exception ends polling for good after it
        /// is logged.
        /// </summary>
        private void initComm()
        {
            // Timestamps go to the database as text in this 24-hour format, e.g. 14:05:00 for the
            // time part.
            string dbFormat = "yyyy-MM-dd HH:mm:ss";
            try
            {
                while (true)
                {
                    Thread.Sleep(2000);     // 2 sec

                    // The config is re-read each pass, so the ModuleInitConnection and
                    // DUZONSupported values used below follow the latest stored settings.
                    pConfig = dbm.getProgramConfig();
                    // userType is compared in lower case, so "Admin" and "USER" also match; a null
                    // userType or config skips startCollecting for this pass.
                    if (pConfig != null && userType != null && (userType.ToLower() == "admin" || userType.ToLower() == "user"))
                    {
                        initStart = pConfig.ModuleInitConnection;
                        startCollecting();
                    }

                    // The drain holds the list's lock for its whole run, so code adding to
                    // alUserEventList must lock the same object.
                    lock (alUserEventList)
                    {
                        while (alUserEventList.Count > 0)
                        {
                            // Always the head of the list is taken, so events reach the database
                            // in queue order.
                            eventInfo evt = (eventInfo)alUserEventList[0];

                            int Insert_Result = dbm.insertInOutEvent(
                                evt.dtEventDate.ToString(dbFormat), evt.eventType,
                                evt.stMode, evt.stStatus, evt.stTA, evt.stAuthID, "",
                                evt.FPIP, evt.FPLocation, evt.FPSystemID);

                            // An event leaves the queue only after insertInOutEvent returns a
                            // positive count. Otherwise the same head event is tried again on
                            // the next pass.
                            if (Insert_Result > 0)
                            {
                                alUserEventList.RemoveAt(0);
                            }
                            else
                            {
                                break;
                            }

                            // Export through duzon happens only after a successful insert, since a
                            // failed insert breaks out first. Only stTA values "1", "2", "4" and
                            // "8" are written; "0" and any other value are not.
                            if (pConfig != null && pConfig.DUZONSupported)
                            {
                                if (evt.stTA == "1" || evt.stTA == "2" || evt.stTA == "4" || evt.stTA == "8")
                                {
                                    duzon.logWriter(evt);
                                }
                            }
                        }
                    }
                    // Meal events follow the same head-first, keep-on-failure rule, pass PhotoID
                    // as well, and are never exported through duzon.
                    lock (alMealEventList)
                    {
                        while (alMealEventList.Count > 0)
                        {
                            eventInfo evt = (eventInfo)alMealEventList[0];

                            int Insert_Result = dbm.insertMealEvent(
                                evt.dtEventDate.ToString(dbFormat), evt.eventType,
                                evt.stMode, evt.stStatus, evt.stTA, evt.stAuthID, "",
                                evt.FPIP, evt.FPLocation, evt.FPSystemID,
                                evt.PhotoID);

                            if (Insert_Result > 0)
                            {
                                alMealEventList.RemoveAt(0);
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Reaching here means the polling loop has stopped; stack trace, message and
                // source go to the file log.
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
        }

        /// <summary>
        /// Rebuilds alFPList from dicFPInfos and starts one getInfoFromModule thread per entry, but
        /// only when no thread from an earlier call is still alive. It then waits 400 ms and
        /// increments connectionCount, whether or not threads were started.
        /// </summary>
        private void startCollecting()
        {
            bool bPossible = true;
            try
            {
                // The list is cleared and refilled on every call, including calls where no new
                // threads start.
                alFPList.Clear();
                foreach (FPInfo fpInfo in dicFPInfos.Values)
                {
                    alFPList.Add(fpInfo);
                }

                // On the first call searchThreads is null, so bPossible stays true and threads are
                // created.
                if (searchThreads != null)
                {
                    foreach (Thread thTemp in searchThreads)
                    {
                        if (thTemp != null && thTemp.IsAlive)
                        {
                            bPossible = false;
                            break;
                        }
                    }
                }

                if (bPossible)
                {
                    // The old thread array is replaced only once all its threads have finished;
                    // with no FPInfo entries it becomes an empty array and no thread starts.
                    searchThreads = new Thread[alFPList.Count];
                    for (int i = 0; i < alFPList.Count; i++)
                    {
                        searchThreads[i] = new Thread(new ThreadStart(getInfoFromModule));
                        // ThreadStart passes no argument, so the thread's name, its index into
                        // alFPList as text ("0", "1", ...), is the only per-thread value attached
                        // here.
                        searchThreads[i].Name = i.ToString();
                        searchThreads[i].Start();
                    }
                }

                Thread.Sleep(400);
                // Counts every call, including those that started no threads.
                connectionCount++;
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
        }
    }
}
