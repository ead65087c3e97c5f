/*
 * Tracks one device's identity, tokens, last contact and status fields, and pushes a time-set
 * request to the address in FR_IP and FR_PORT. The constructor stamps the first contact and makes
 * a fresh SERVER_TOKEN. Each Update call records the latest operation and counts calls, and a time
 * sync is scheduled after enough of them. SetTime schedules the same sync on demand. Both paths
 * arm a one-shot timer whose callback, UpdateCvtTime, clears that timer and then posts the JSON
 * request.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace ZenneLix.NTimekeeper3
{

    public class CvtDevice
    {
        /// <summary>
        /// One logger shared by all instances; it records only failed time-set requests.
        /// </summary>
        private static Logger log = LogManager.GetCurrentClassLogger();

        public string ID { get; set; }
        public string SERIAL { get; set; }
        public string IP_ADDR { get; set; }
        public int PORT { get; set; }
        public string ACCESS_TOKEN { get; set; }
        public string SERVER_TOKEN { get; set; }
        public DateTime LAST_DT { get; set; }
        public string LAST_OP { get; set; }
        /// <summary>
        /// Holds the pending one-shot sync timer so a reference to it stays alive until its
        /// callback runs; UpdateCvtTime disposes it and sets it back to null.
        /// </summary>
        private Timer dtSyncTimer = null;

        //Device Status
        public string CHECK_CAMERA { get; set; }
        public string CHECK_CARD { get; set; }
        public string COVER_OPEN { get; set; }
        public string CHECK_MEMORY { get; set; }

        //Device Info
        public string USE_TYPE { get; set; }
        public string FR_IP { get; set; }
        public int FR_PORT { get; set; }
        public string LOCATION { get; set; }
        public int COMM_CNT { get; set; }

        public CvtDevice(string reader_id, string access_token, string op)
        {
            ID = reader_id;
            ACCESS_TOKEN = access_token;
            // The GUID is wrapped in literal braces: the doubled braces in the format string are
            // escapes, so the token looks like "{xxxxxxxx-...}".
            SERVER_TOKEN = string.Format("{{{0}}}", Guid.NewGuid().ToString()); 
            LAST_DT = DateTime.Now;
            LAST_OP = op;
            // Starting at zero means the first automatic time sync comes on the 721st Update call.
            COMM_CNT = 0;
        }

        public void Update(string op)
        {
            LAST_DT = DateTime.Now;
            LAST_OP = op;

            // COMM_CNT rises 1, 2, ... 721; on the 721st call it passes 720, is reset to 0 and a
            // sync is scheduled, so a sync follows every 721 Update calls.
            COMM_CNT++;
            if (COMM_CNT > 720)
            {
                COMM_CNT = 0;
                // The timer fires once, 1000 ms later, on a thread-pool thread; the period
                // Infinite stops it from repeating.
                dtSyncTimer = new Timer(UpdateCvtTime, null, 1000, System.Threading.Timeout.Infinite);
            }
        }

        public void SetTime()
        {
            // Schedules the same one-second, fire-once sync without touching COMM_CNT.
            dtSyncTimer = new Timer(UpdateCvtTime, null, 1000, System.Threading.Timeout.Infinite);
        }

        private void UpdateCvtTime(object state)
        {
            System.Console.WriteLine("UpdateCvtTime [{0}]", SERIAL);
            // The timer has done its single job, so it is released before the slow network call.
            if (dtSyncTimer != null)
            {       
                dtSyncTimer.Dispose();
                dtSyncTimer = null;
            }

            string responseString = string.Empty;
            // Runs on a timer thread: an exception left here would end the process.
            try {
            using (var client = new WebClient())
            {
                /// 레이더 설정의 일시 수동변경
                var url = string.Format("http://{0}:{1}/cloud-service/rest-api/time-set.do", FR_IP, FR_PORT);
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=UTF-8";

                // The body is a default FR58_Request, serialized to JSON and sent by POST, which
                // is what UploadString uses by default.
                FR58_Request req = new FR58_Request();
                var json = JsonConvert.SerializeObject(req);

                responseString = client.UploadString(url, json);
                FR_Response ret = JsonConvert.DeserializeObject<FR_Response>(responseString);
                // Only a resultCode of "1000" counts as success; any other code is logged as a
                // failure. A null resultCode throws and ends up in the catch below.
                if (ret.resultCode.Equals("1000"))
                {
                    System.Console.WriteLine("FR58 [{0}:{1}] time-set req ok", FR_IP, FR_PORT);
                }
                else
                {
                    log.Error("FR58 [{0}:{1}] time-set req fail", FR_IP, FR_PORT);
                }
            }
            } catch (Exception exp) {
                log.Error("FR58 [{0}:{1}] time-set req fail [{2}]", FR_IP, FR_PORT, exp.Message);
            }
        }

        /// <summary>
        /// Lists only the identity, token, last-contact and address fields, one per line; status
        /// and device-info fields are left out.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("ID: {0}", ID).AppendLine();
            sb.AppendFormat("SERVER_TOKEN: {0}", SERVER_TOKEN).AppendLine();
            sb.AppendFormat("ACCESS_TOKEN: {0}", ACCESS_TOKEN).AppendLine();
            sb.AppendFormat("LAST_DT: {0}", LAST_DT).AppendLine();
            sb.AppendFormat("LAST_OP: {0}", LAST_OP).AppendLine();
            sb.AppendFormat("IP_ADDR: {0}", IP_ADDR).AppendLine();
            sb.AppendFormat("PORT: {0}", PORT).AppendLine();

            return sb.ToString();
        }
    }
}
