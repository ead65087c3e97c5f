/*
 * Runs a weekly door schedule and sends single door commands to devices over HTTP. At each new
 * minute the schedule loop reloads a time-zone table from FaceTimeZone.dat into _dsFRTimeZone. It
 * picks the rows whose weekday and start or end time match now, and calls OpenCloseDoor for each.
 * OpenCloseDoor pings the device through ChkPing before posting a JSON command, then checks the
 * reply code. There are two versions of the loop: one never stops, and the other ends when Dispose
 * sets bShouldStop. The file also holds the button that applies the overtime schema change, and
 * the form teardown that stops the loop and threads.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using NLog;
using System.Net;
using System.Linq;
using Newtonsoft.Json;

namespace ZenneLix.TimeKeeper
{
    public partial class MDIParent : Form
    {

        /// <summary>
        /// Scheduler loop with no exit condition: it runs until an exception ends it. Each door
        /// command runs on a pool thread but is awaited, so commands go out one at a time in row
        /// order.
        /// </summary>
        private async void ExceOpenAndCloseDoor2()
        {
            // Last minute ("HH:mm") for which commands were sent; starting empty makes the first
            // pass always try. It is set only after a table with rows was handled, so a missing or
            // empty file is read again on every poll.
            string nowTime = "";
            try
            {
                while (true)
                {
                    string time = DateTime.Now.ToString("HH:mm");
                    if (nowTime != time)
                    {
                        if (File.Exists("FaceTimeZone.dat"))
                        {
                            // A fresh DataSet replaces _dsFRTimeZone at each new minute, so edits
                            // to the file take effect at the next minute without a restart.
                            _dsFRTimeZone = new DataSet();
                            _dsFRTimeZone.ReadXml("FaceTimeZone.dat");

                            if (_dsFRTimeZone.Tables.Count > 0)
                            {
                                if (_dsFRTimeZone.Tables[0].Rows.Count > 0)
                                {
                                    // The day column holds Korean weekday names, so the current
                                    // DayOfWeek is mapped to the matching name before filtering.
                                    string day = "";
                                    if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                                        day = "월요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                                        day = "화요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Wednesday)
                                        day = "수요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                                        day = "목요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                                        day = "금요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                                        day = "토요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                                        day = "일요일";

                                    // The same current hour and minute feed both filters as
                                    // two-digit text; at 09:05 the open filter compares fromHour
                                    // with '09' and fromMinute with '05', and the close filter
                                    // compares toHour and toMinute the same way.
                                    string fromHour = DateTime.Now.ToString("HH");
                                    string fromMinute = DateTime.Now.ToString("mm");
                                    string toHour = DateTime.Now.ToString("HH");
                                    string toMinute = DateTime.Now.ToString("mm");

                                    // A row whose start and end times are equal lands in both
                                    // arrays; opens are sent before closes, so the close command
                                    // is the last one that door gets.
                                    DataRow[] openRows = _dsFRTimeZone.Tables[0].Select("day = '" + day + "' AND fromHour = '" + fromHour + "' AND fromMinute = '" + fromMinute + "'");
                                    DataRow[] closeRows = _dsFRTimeZone.Tables[0].Select("day = '" + day + "' AND toHour = '" + toHour + "' AND toMinute = '" + toMinute + "'");

                                    for (int i = 0; i < openRows.Length; i++)
                                    {
                                        // cmd 1 asks the device to open and cmd 0 to close.
                                        await Task.Run(() => OpenCloseDoor(openRows[i]["IP"].ToString(), openRows[i]["PORT"].ToString(), 1));
                                    }

                                    for (int i = 0; i < closeRows.Length; i++)
                                    {
                                        await Task.Run(() => OpenCloseDoor(closeRows[i]["IP"].ToString(), closeRows[i]["PORT"].ToString(), 0));
                                    }
                                    nowTime = time;
                                }
                            }
                        }
                    }

                    // Five-second poll: a minute sees several passes, but the nowTime guard lets
                    // only the first one send.
                    Thread.Sleep(5000);
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example from ReadXml on a malformed file, is logged and
                // leaves the loop, so scheduling stops until the method is started again.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Same schedule as ExceOpenAndCloseDoor2, but each command is sent on the calling thread
        /// and the loop can be stopped through bShouldStop, which Dispose sets.
        /// </summary>
        private void ExceOpenAndCloseDoor()
        {
            string nowTime = "";
            try
            {
                // The flag is also checked between the 100 ms sleeps below, so a stop takes effect
                // within about 100 ms plus any door command in progress.
                while (!bShouldStop)
                {
                    string time = DateTime.Now.ToString("HH:mm");
                    if (nowTime != time)
                    {
                        if (File.Exists("FaceTimeZone.dat"))
                        {
                            _dsFRTimeZone = new DataSet();
                            _dsFRTimeZone.ReadXml("FaceTimeZone.dat");

                            if (_dsFRTimeZone.Tables.Count > 0)
                            {
                                if (_dsFRTimeZone.Tables[0].Rows.Count > 0)
                                {
                                    string day = "";
                                    if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                                        day = "월요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                                        day = "화요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Wednesday)
                                        day = "수요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                                        day = "목요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                                        day = "금요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                                        day = "토요일";
                                    else if (DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
                                        day = "일요일";

                                    string fromHour = DateTime.Now.ToString("HH");
                                    string fromMinute = DateTime.Now.ToString("mm");
                                    string toHour = DateTime.Now.ToString("HH");
                                    string toMinute = DateTime.Now.ToString("mm");

                                    DataRow[] openRows = _dsFRTimeZone.Tables[0].Select("day = '" + day + "' AND fromHour = '" + fromHour + "' AND fromMinute = '" + fromMinute + "'");
                                    DataRow[] closeRows = _dsFRTimeZone.Tables[0].Select("day = '" + day + "' AND toHour = '" + toHour + "' AND toMinute = '" + toMinute + "'");

                                    for (int i = 0; i < openRows.Length; i++)
                                    {
                                        OpenCloseDoor(openRows[i]["IP"].ToString(), openRows[i]["PORT"].ToString(), 1);
                                    }

                                    for (int i = 0; i < closeRows.Length; i++)
                                    {
                                        OpenCloseDoor(closeRows[i]["IP"].ToString(), closeRows[i]["PORT"].ToString(), 0);
                                    }
                                    nowTime = time;
                                }
                            }
                        }
                    }

                    // A 10-second poll is shorter than a minute, so no minute is skipped. The
                    // minute guard keeps it from firing twice. It ends once the window closes.
                    for (int i = 0; i < 100 && !bShouldStop; i++) Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        /// <summary>
        /// Sends one open (cmd 1) or close (cmd 0) command to the device at ip:port. Failures are
        /// logged and never thrown to the caller. isShow adds a message box on success, and the
        /// scheduled calls leave it false.
        /// </summary>
        private void OpenCloseDoor(string ip, string port, int cmd, bool isShow = false)
        {
            string res = string.Empty;
            FR71_Response rtnv = null;
            // Label used in log lines; any cmd other than 1 is labelled as a close.
            string title = cmd == 1 ? "도어열기" : "도어닫기";
            try
            {
                // The reachability check comes first, so an offline device costs at most the ping
                // timeout and is never sent the HTTP request.
                if (!ChkPing(ip))
                {
                    logger.Error(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + title + " - " + ip + ":" + port + "\r\n장비 네트워크 연결을 확인하세요)", "오류확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (var client = new WebClient())
                {
                    // Both actions go to the same door-open endpoint; only operatingMode, the cmd
                    // as text ("1" or "0"), tells them apart.
                    string url = $@"http://{ip}:{port}/cloud-service/rest-api/door-open.do";
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=UTF-8";
                    try
                    {
                        FR71_Request rpm = new FR71_Request();
                        rpm.operatingMode = cmd.ToString();
                        // UploadString sends the JSON body as a POST and returns the response
                        // text, which is parsed into FR71_Response.
                        res = client.UploadString(url, JsonConvert.SerializeObject(rpm));
                        rtnv = JsonConvert.DeserializeObject<FR71_Response>(res);
                        client.Dispose();
                        logger.Error(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + title + " - " + ip + ":" + port);
                    }
                    catch (Exception ex)
                    {
                        // Network and parse errors end the call here, before any result code is
                        // read.
                        logger.Error(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + title + " - " + ip + ":" + port + "\r\n오류가 발생했습니다.\r\n(" + ex.Message + ")", "오류확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                string msg = "";
                // Result code "1000" counts as success. If the body deserialized to null, this
                // access throws and the outer catch logs it.
                if (rtnv.resultCode.Equals("1000"))
                {
                    switch (cmd)
                    {
                        case 1:
                            msg = "문이 열렸습니다.";
                            break;
                        case 0:
                            msg = "문이 닫혔습니다.";
                            break;
                        // Other cmd values leave msg empty, so an empty box appears when isShow is
                        // set.
                        default:
                            break;
                    }
                    if (isShow)
                        MessageBox.Show(msg, "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {

                    logger.Error(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + title + " - " + ip + ":" + port + "\r\n오류가 발생했습니다.\r\n(CODE:" + rtnv.resultCode + ")", "오류확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        /// <summary>
        /// Returns true only when one ICMP echo gets a Success reply within 120 ms. ip must be a
        /// literal address: IPAddress.Parse throws on a host name, and the catch turns that into
        /// false.
        /// </summary>
        private bool ChkPing(string ip)
        {
            bool ret = true;
            try
            {
                System.Net.NetworkInformation.Ping PingSend = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingOptions PingOption = new System.Net.NetworkInformation.PingOptions();
                PingOption.DontFragment = true;
                string data = "TEST";
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                int timeout = 120; // Timeout 시간, millisecond 단위로서 1000이면 1초
                System.Net.NetworkInformation.PingReply reply = PingSend.Send(System.Net.IPAddress.Parse(ip), timeout, buffer, PingOption);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    ret = true;
                else
                    ret = false;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Applies the overtime schema change once. The check runs first, so repeat clicks only
        /// report that the change is already done.
        /// </summary>
        private void rbUpdateTableForOverTime_Click(object sender, EventArgs e)
        {

            if (dbm.CheckUpdateOverTime())
            {
                MessageBox.Show("이미 연장근무 DB 수정이 완료되었습니다.", "연장근무", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dbm.AlterTableForOverTime())
                {
                    // The shift cache was read before the columns were there.
                    dbm.loadShiftListData();
                    MessageBox.Show("연장근무 DB 수정이 완료되었습니다.", "연장근무", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("연장근무 DB 수정 시 오류가 발생했습니다.\r\n관리자에게 문의 하세요.", "연장근무", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }


        }
        /// <summary>
        /// Teardown runs in this order: stop flag, child forms, worker threads, components, base
        /// form, then the login-form callback. A throw in any step is logged and skips every step
        /// after it, including base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The door schedule loop ends too, as when the window closes.
                bShouldStop = true;
                // 이 Form에서 실행된 Form 정리
                if (diwf != null)
                    diwf.Close();

                if (fdf != null)
                    fdf.Close();

                // Threads that are still alive are aborted rather than waited on, so teardown does
                // not block on a search in progress.
                if (searchThreads != null)
                {
                    for (int i = 0; i < searchThreads.Length; i++)
                    {
                        if (searchThreads[i] != null && searchThreads[i].IsAlive)
                            searchThreads[i].Abort();
                    }
                }

                if (thKeeper != null && thKeeper.IsAlive)
                    thKeeper.Abort();

                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
                closeLoginFormHandlerAction();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

    }
}
