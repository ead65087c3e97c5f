/*
 * Runs the server side of the face-terminal link, plus a few helpers for the main MDI window.
 * RunAccessPlusManager loads the known devices from the database into cdEnrolledDevices, keyed by
 * serial, and then starts an HTTP listener. Each request reaches Server_ActionRequested, which
 * checks the header's customer ID and routes on the last URL segment to the ProcFRxx handlers.
 * ProcFR01 and ProcFR03 share two maps: a serial that the database knows is kept or refreshed in
 * cdEnrolledDevices, and an unknown serial that is not yet prepared is parked in cdUnregDevices
 * with no reply. PrintMealTicket fills an Excel template and prints it, and SetStyle picks a theme
 * that SetBase spreads over the ribbon controls.
 */
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    public partial class MDIParent : Form
    {
        /// <summary>
        /// Prints one meal ticket by writing the event fields into the first sheet of ticket.xls
        /// and sending that sheet to the printer named under printerId in appSettings. Errors are
        /// logged and not rethrown, so a failed print never reaches the caller.
        /// </summary>
        public void PrintMealTicket(string companyName, string departmentName, string userID, string userName, string stAuthID, DateTime eventDt, string mealType, string location, string printerId)
        {
            // The polling threads raise the meal events. The ticket is printed on the window's
            // thread: Mono's drawing library fails when two threads draw text at once.
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the calling polling thread waits until the ticket has
                // been printed or has failed. The re-entered call then takes the normal path on
                // the window's thread.
                Invoke(new Action(() => PrintMealTicket(companyName, departmentName, userID, userName, stAuthID, eventDt, mealType, location, printerId)));
                return;
            }

            // These are declared outside the try so that the finally block can release whatever
            // was created before a failure.
            Microsoft.Office.Interop.Excel.Application application = null;
            Microsoft.Office.Interop.Excel.Workbook workbook = null;

            try
            {

                string printerName = "";

                // The template is looked for only in the application's startup folder, for example
                // StartupPath plus the separator plus "ticket.xls".
                string strWorkPath = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar + "ticket.xls";

                // Re-reads appSettings from disk, so a printer mapping edited while the program
                // runs takes effect on the next ticket without a restart.
                ConfigurationManager.RefreshSection("appSettings");
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // An unmapped printerId ends the call here without printing. The finally block
                // still runs, but application is still null, so nothing is released.
                if (config.AppSettings.Settings[printerId] != null)
                    printerName = config.AppSettings.Settings[printerId].Value;
                else
                    return;

                Console.WriteLine("회사명 [{0}]", companyName);
                Console.WriteLine("부서명 [{0}]", departmentName);
                Console.WriteLine("사원번호 [{0}]", userID);
                Console.WriteLine("사원명 [{0}]", userName);
                Console.WriteLine("시간 [{0}]({1})", eventDt.ToString("yyyy-MM-dd HH:mm:ss"), mealType);
                Console.WriteLine("인증장비 [{0}]", location);

                // Starts an Excel instance for this one ticket. Each call creates and releases its
                // own instance rather than sharing one.
                application = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // The third argument, true, opens the template read-only, so the cells written
                // below only change the in-memory copy.
                workbook = application.Workbooks.Open(strWorkPath, 0, true, 5, "", "", true,
                        Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];

                sheet.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlPortrait;
                // Fitting to one page tall and one page wide only takes effect once Zoom is set to
                // false. Setting Zoom to false switches Excel from percentage scaling to
                // fit-to-page scaling.
                sheet.PageSetup.FitToPagesTall = 1;
                sheet.PageSetup.FitToPagesWide = 1;
                sheet.PageSetup.Zoom = false;

                sheet.Range["B3"].Value = companyName;
                sheet.Range["B4"].Value = departmentName;
                // The employee number and the authentication ID share one cell, for example an ID
                // "1234" with auth "C" becomes "1234 [C]".
                sheet.Range["B5"].Value = string.Format("{0} [{1}]", userID, stAuthID);
                sheet.Range["B6"].Value = userName;
                // The time and the meal type share one cell, for example "2020-01-01 12:05:00 (L)"
                // when mealType is "L".
                sheet.Range["B7"].Value = string.Format("{0} ({1})", eventDt.ToString("yyyy-MM-dd HH:mm:ss"), mealType);
                sheet.Range["B8"].Value = location;

                // The fifth PrintOut argument is the active printer, so the sheet goes to the
                // printer name read from the config. The other arguments keep Excel's defaults.
                sheet.PrintOut(Type.Missing, Type.Missing, Type.Missing, Type.Missing, printerName, Type.Missing, Type.Missing, Type.Missing);

                application.EnableEvents = true;
                // Closing with SaveChanges false discards the filled-in values, so the template
                // file stays blank for the next ticket.
                workbook.Close(false, Type.Missing, Type.Missing);
            }
            catch (Exception e)
            {
                // Any failure, including a missing template file or an unknown printer, is only
                // written to the log.
                fdm.logAdder(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
            finally
            {
                if (application != null)
                {
                    // Collecting and waiting for finalizers first clears the runtime wrappers for
                    // the sheet and ranges used above. Those wrappers would otherwise keep their
                    // COM references alive after the final release.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();

                    // Only Excel's own objects are COM objects; the release of others throws.
                    if (workbook != null && Marshal.IsComObject(workbook)) Marshal.FinalReleaseComObject(workbook);
                    if (Marshal.IsComObject(application)) Marshal.FinalReleaseComObject(application);
                }
            }
        }

        /// <summary>
        /// Maps a theme name to a window background and to a base RGB color and halo color that are
        /// passed to SetBase. Any name not listed, including null, falls to the default blue theme.
        /// </summary>
        public void SetStyle(String Name)
        {
            Color HaloColor = Color.White;
            switch (Name)
            {
                case "Dark":
                    this.BackColor = Color.FromArgb(88, 77, 69);
                    HaloColor = Color.FromArgb(200, 200, 200);
                    // The base passed to SetBase is a few units darker than the window background,
                    // for example 88,77,69 against 87,61,53. This makes the ribbon stand slightly
                    // apart from the form.
                    SetBase(87, 61, 53, HaloColor);
                    break;
                case "Nature":
                    this.BackColor = Color.FromArgb(78, 127, 52);
                    HaloColor = Color.FromArgb(254, 209, 94);
                    SetBase(73, 118, 46, HaloColor);
                    break;
                case "Dawn":
                    this.BackColor = Color.FromArgb(177, 108, 45);
                    SetBase(172, 99, 39, Color.FromArgb(254, 209, 94));
                    break;
                case "Corn":
                    this.BackColor = Color.FromArgb(230, 193, 106);
                    SetBase(225, 184, 100, Color.FromArgb(191, 219, 255));
                    break;
                case "Chocolate":
                    this.BackColor = Color.FromArgb(87, 54, 34);
                    SetBase(82, 45, 28, Color.FromArgb(232, 80, 90));
                    break;
                case "Navy":
                    this.BackColor = Color.FromArgb(88, 121, 169);
                    SetBase(84, 112, 163, Color.FromArgb(254, 209, 94));
                    break;
                case "Ice":
                    this.BackColor = Color.FromArgb(235, 243, 236);
                    SetBase(228, 234, 230, Color.FromArgb(254, 209, 94));
                    break;
                case "Vanilla":
                    this.BackColor = Color.FromArgb(233, 243, 213);
                    SetBase(228, 234, 207, Color.FromArgb(254, 209, 94));
                    break;
                case "Canela":
                    this.BackColor = Color.FromArgb(235, 226, 197);
                    SetBase(228, 217, 191, Color.FromArgb(254, 209, 94));
                    break;
                case "Cake":
                    this.BackColor = Color.FromArgb(235, 213, 197);
                    SetBase(228, 204, 198, Color.FromArgb(254, 209, 94));
                    break;

                default:
                    this.BackColor = Color.FromArgb(191, 219, 255);
                    SetBase(215, 227, 242, Color.FromArgb(254, 209, 94));
                    break;
            }
        }

        /// <summary>
        /// Walks panelMenu's controls to the fourth level and recolors each ribbon part that it
        /// finds. Tab strips get halo and base colors, page switchers and their pages get the base,
        /// tab panels get the base and a lighter "on" color, and ribbon buttons get an info color.
        /// Controls of any other type are left as they are.
        /// </summary>
        public void SetBase(int R, int G, int B, Color HaloColor)
        {
            Console.WriteLine("SetBase");
            // Suspending layout while many colors change avoids a relayout per property.
            // ResumeLayout(false) at the end restores layout without forcing an immediate one.
            this.SuspendLayout();
            foreach (Control c in panelMenu.Controls)
            {
                // The check compares exact types, so a control of a subclass of TabStrip is not
                // matched and keeps its colors.
                if (typeof(RibbonStyle.TabStrip) == c.GetType())
                {
                    ((RibbonStyle.TabStripProfessionalRenderer)((RibbonStyle.TabStrip)c).Renderer).HaloColor = HaloColor;
                    ((RibbonStyle.TabStripProfessionalRenderer)((RibbonStyle.TabStrip)c).Renderer).BaseColor = Color.FromArgb(R + 4, G + 3, B + 3);

                    // Brightness is the HSL lightness, (max+min)/2/255 of the base color. For
                    // Dark's 87,61,53 it is 70/255, about 0.27, and for Ice's 228,234,230 it is
                    // 231/255, about 0.91.
                    for (int i = 0; i < ((RibbonStyle.TabStrip)c).Items.Count; i++)
                    {
                        RibbonStyle.Tab t = (RibbonStyle.Tab)((RibbonStyle.TabStrip)c).Items[i];
                        if (Color.FromArgb(R, G, B).GetBrightness() < 0.5)
                        {
                            try
                            {
                                t.ForeColor = Color.Black;
                            }
                            catch
                            {
                                t.ForeColor = Color.FromArgb(250, 250, 250);
                            }
                        }
                        else
                        {
                            try
                            {
                                t.ForeColor = Color.Black;
                            }
                            catch
                            {
                                t.ForeColor = Color.FromArgb(10, 10, 10);
                            }
                        }
                    }
                    // The strip background is shifted toward blue from the base, for example
                    // Dark's 87,61,53 gives 63,53,65. Color.FromArgb throws if any part leaves 0
                    // to 255, so the base passed in needs R of at least 24, G of at least 8 and B
                    // of at most 243.
                    c.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);


                }

                if (typeof(RibbonStyle.TabPageSwitcher) == c.GetType())
                {
                    // The page switcher uses the same shifted color as the tab strip, so the two
                    // areas match.
                    c.BackColor = Color.FromArgb(R - 24, G - 8, B + 12);
                    foreach (Control cc in c.Controls)
                    {
                        if (typeof(RibbonStyle.TabStripPage) == cc.GetType())
                        {
                            ((RibbonStyle.RibbonPanel)((RibbonStyle.TabStripPage)cc)).BaseColor = Color.FromArgb(R, G, B);
                            ((RibbonStyle.RibbonPanel)((RibbonStyle.TabStripPage)cc)).BaseColorOn = Color.FromArgb(R, G, B);

                            foreach (Control ccc in cc.Controls)
                            {
                                if (typeof(RibbonStyle.TabPanel) == ccc.GetType())
                                {
                                    if (Color.FromArgb(R, G, B).GetBrightness() < 0.5)
                                    {
                                        try
                                        {
                                            ccc.ForeColor = Color.Black;
                                        }
                                        catch
                                        {
                                            ccc.ForeColor = Color.FromArgb(250, 250, 250);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            ccc.ForeColor = Color.Black;
                                        }
                                        catch
                                        {
                                            ccc.ForeColor = Color.FromArgb(10, 10, 10);
                                        }
                                    }
                                    ((RibbonStyle.TabPanel)ccc).BaseColor = Color.FromArgb(R, G, B);
                                    ((RibbonStyle.TabPanel)ccc).BaseColorOn = Color.FromArgb(R + 16, G + 11, B + 6);
                                    // Buttons are searched only as direct children of each
                                    // TabPanel. A button that is nested deeper inside a panel is
                                    // not recolored.
                                    foreach (Control cccc in ccc.Controls)
                                    {
                                        if (typeof(RibbonStyle.RibbonButton) == cccc.GetType())
                                        {
                                            ((RibbonStyle.RibbonButton)cccc).InfoColor = Color.FromArgb(R, G, B);
                                            RibbonStyle.RibbonButton b = (RibbonStyle.RibbonButton)cccc;
                                            if (Color.FromArgb(R, G, B).GetBrightness() < 0.5)
                                            {
                                                try
                                                {
                                                    b.ForeColor = Color.Black;
                                                }
                                                catch
                                                {
                                                    b.ForeColor = Color.FromArgb(250, 250, 250);
                                                }
                                            }
                                            else
                                            {
                                                try
                                                {
                                                    b.ForeColor = Color.Black;
                                                }
                                                catch
                                                {
                                                    b.ForeColor = Color.FromArgb(10, 10, 10);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            this.ResumeLayout(false);
        }

        /// <summary>
        /// Its object parameter makes it fit a thread-pool or timer callback. It must run before
        /// devices can connect, because it starts the listener that feeds Server_ActionRequested.
        /// </summary>
        private void RunAccessPlusManager(object state)
        {
            // 보유 단말들의 접속 정보 로드
            List<FRTypeConn> server_types = dbm.getFRDeviceTypeList();

            // A null or empty device list only skips the preload. The web server still starts, and
            // devices can then be added on connect by ProcFR01 or ProcFR03.
            if (server_types != null && server_types.Count > 0)
            {
                int iCnt = server_types.Count;

                for (int i = 0; i < iCnt; i++)
                {
                    FRTypeConn fp_type = server_types[i];
                    // Preloaded entries carry the system ID and an empty token, and they start as
                    // if their last action had been FR01.
                    CvtDevice dev = new CvtDevice(fp_type.FPSystemID, "", FRActions.FR01_ACTION);
                    dev.USE_TYPE = fp_type.FPUseType;
                    dev.FR_IP = fp_type.FPIP;
                    dev.FR_PORT = fp_type.FPSystemPort;
                    dev.LOCATION = fp_type.FPLocation;
                    dev.SERIAL = fp_type.Serial;

                    // Keyed by serial, so if two database rows share a serial, the later row
                    // replaces the earlier one.
                    cdEnrolledDevices.AddOrUpdate(dev.SERIAL, dev, (key, oldValue) => dev);
                }
            }

            server = new WebServer();
            // The listener accepts any host name on AP_Port under /cloud-service/rest-api/. This
            // prefix is what makes the action the fourth URL segment.
            server.AddBindingAddress(string.Format("http://*:{0}/cloud-service/rest-api/", AP_Port));
            server.RootPath = "wwwroot";
            server.ActionRequested += Server_ActionRequested;
            if (server.IsRunning)
                server.Stop();
            server.Start();
        }

        /// <summary>
        /// Handles one listener request. It checks the URL shape, the parsed header and the
        /// customer ID, reads the whole body as text, and passes the body and the response to the
        /// handler for the requested action. A request that fails any of these checks, or names an
        /// action not listed, gets nothing written to its response here.
        /// </summary>
        private void Server_ActionRequested(object sender, ActionRequestedEventArgs e)
        {
            lock (e)
            {
                try
                {
                    var response = e.Context.Response;
                    // For "/cloud-service/rest-api/FR01" the segments are "/", "cloud-service/",
                    // "rest-api/" and "FR01". This makes four segments, and index 3 holds the
                    // action. A deeper path has more segments and is ignored.
                    if (e.Context.Request.Url.Segments != null && e.Context.Request.Url.Segments.Length == 4)
                    {
                        System.Net.IPEndPoint remoteEndPoint = e.Context.Request.RemoteEndPoint;
                        string do_ping_action = e.Context.Request.Url.Segments[3];
                        string ip_addr = remoteEndPoint.Address.ToString();
                        // A failed ping is only logged, and the request is still processed.
                        if (!ChkPing(ip_addr))
                            logger.Error("장비 네트워크를 확인하세요 [{0}]", ip_addr);
                        if (remoteEndPoint != null)
                        {
                            System.Collections.Specialized.NameValueCollection header = e.Context.Request.Headers;

                            FRHeader fp_header = new FRHeader();
                            bool isParsed = fp_header.ParseHeader(header);
                            if (isParsed)
                            {
                                // The comparison is exact and case-sensitive against a fixed
                                // customer ID. A device whose header carries any other value is
                                // logged by serial and not answered.
                                if (fp_header.CustID.Equals("ZENNELIX"))
                                {
                                    bool hasEntityBody = e.Context.Request.HasEntityBody;
                                    string FPBody = string.Empty;
                                    if (hasEntityBody)
                                    {
                                        var request = e.Context.Request;

                                        using (var bodyStream = request.InputStream)
                                        {
                                            // The body is decoded with the encoding declared by
                                            // the request, so a device that sends UTF-8 without
                                            // declaring it may be read with the listener's default
                                            // encoding.
                                            var bodyEncoding = request.ContentEncoding;
                                            using (var streamReader = new System.IO.StreamReader(bodyStream, bodyEncoding))
                                            {
                                                FPBody = streamReader.ReadToEnd();
                                                bodyStream.Close();
                                                streamReader.Close();
                                            }
                                        }
                                    }

                                    // Segment 3 is compared as it stands with each action
                                    // constant. Only the first match runs, and the FR01 and FR03
                                    // handlers also get the caller's address as a string.
                                    if (do_ping_action.Equals(FRActions.FR01_ACTION))
                                    {
                                        ProcFR01(ip_addr, fp_header, FPBody, response);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR03_ACTION))
                                    {
                                        ProcFR03(ip_addr, fp_header, FPBody, response);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR04_ACTION))
                                    {
                                        ProcFR04(fp_header, FPBody, response, remoteEndPoint.Address);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR07_ACTION))
                                    {
                                        ProcFR07(fp_header, FPBody, response);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR08_ACTION))
                                    {
                                        ProcFR08(fp_header, FPBody, response);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR21_ACTION))
                                    {
                                        ProcFR21(fp_header, FPBody, response, remoteEndPoint.Address);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR35_ACTION))
                                    {
                                        ProcFR35(fp_header, FPBody, response);
                                    }
                                    else if (do_ping_action.Equals(FRActions.FR36_ACTION))
                                    {
                                        ProcFR36(fp_header, FPBody, response);
                                    }
                                }
                                else
                                {
                                    logger.Error("Not ZenneLix Device [{0}]", fp_header.Serial);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions thrown here, outside the handlers' own catch blocks, go to the
                    // file log instead of the logger used elsewhere.
                    fileDataManager.logWriter(ex.Message);
                    fileDataManager.logWriter(ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Handles a device's connect request. It looks up the serial in the database, registers or
        /// refreshes the device in cdEnrolledDevices, and replies with a success code, the server
        /// time and the server's token for that device. An unknown serial is only recorded in
        /// cdUnregDevices, and the device gets no reply.
        /// </summary>
        public void ProcFR01(string ip_addr, FRHeader header, string strBody, System.Net.HttpListenerResponse response)
        {
            FR01_Response resp = new FR01_Response();
            string json_response = string.Empty;
            byte[] buffer = null;

            try
            {
                // ReaderID, ReaderIPPort, Serial and AccessToken all come from the parsed request
                // header. The body is used only for the access token of a newly created device.
                string ReaderID = header.ReaderID.ToString();

                FR01_Request req = Newtonsoft.Json.JsonConvert.DeserializeObject<FR01_Request>(strBody);

                CvtDevice dev = null;
                FRTypeConn fp_type = dbm.getFRDeviceTypeInfo(header.Serial);
                // ReaderIPPort is expected as "host:port", for example "host:9000" gives "host"
                // and port 9000. A value with no colon makes splits[1] throw, which is caught
                // below, and no reply is written.
                string[] splits = header.ReaderIPPort.Split(':');

                if (fp_type != null)
                {
                    // A device known to the database but missing from the map is rebuilt from the
                    // database row and the request token. In that case its address is not compared
                    // with the database.
                    if (!cdEnrolledDevices.TryGetValue(header.Serial, out dev))
                    {
                        dev = new CvtDevice(ReaderID, req.access_token, FRActions.FR01_ACTION);
                        dev.ID = fp_type.FPSystemID;
                        dev.USE_TYPE = fp_type.FPUseType;
                        dev.FR_IP = fp_type.FPIP;
                        dev.FR_PORT = fp_type.FPSystemPort;
                        dev.LOCATION = fp_type.FPLocation;
                    }
                    else
                    {
                        // When the device reports from a new address, the database row is updated
                        // so that the next lookup by serial and the status form use the current
                        // address.
                        if (!ip_addr.Equals(fp_type.FPIP))
                        {
                            Console.WriteLine("FR01 Update CVT IP Addr [{0}]", ip_addr);
                            dbm.updateFRDeviceAddr(header.Serial, ip_addr);
                            dev.FR_IP = ip_addr;
                        }

                        // The status form is optional. It is updated only while it exists and is
                        // not disposed.
                        if (msf != null && !msf.IsDisposed)
                        {
                            msf.setFPSystemStatus(fp_type.CompanyName, fp_type.FPSystemID, ip_addr, fp_type.FPSystemPort.ToString(),
                                fp_type.FPLocation, true);
                        }
                    }
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR01 method [connection] body [{1}]", header.ToString(), strBody);

                    UnregCvtDevice unreg = new UnregCvtDevice();
                    unreg.ID = ReaderID;
                    unreg.SERIAL = header.Serial;
                    unreg.IP_ADDR = splits[0];
                    unreg.PORT = int.Parse(splits[1]);
                    unreg.ACCESS_TOKEN = header.AccessToken;
                    unreg.LAST_DT = DateTime.Now;
                    unreg.LAST_OP = FRActions.FR01_ACTION;
                    // A repeat connect from the same unknown serial replaces its earlier entry.
                    // This keeps the last address, token and time up to date for later
                    // registration.
                    cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);

                    return;
                }

                // Reaching this point means the database knows the serial. The device is stamped
                // with this action and stored again, so map entries always end up keyed by the
                // header's serial.
                dev.Update(FRActions.FR01_ACTION);
                dev.IP_ADDR = splits[0];
                dev.PORT = int.Parse(splits[1]);
                dev.SERIAL = header.Serial;
                cdEnrolledDevices.AddOrUpdate(dev.SERIAL, dev, (key, oldValue) => dev);

                // Result code "1000" with "succeed" is the only success reply built here. Failures
                // raise exceptions and get no body.
                resp.resultCode = "1000";
                resp.resultMessage = "succeed";
                resp.system_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                resp.access_token = dev.SERVER_TOKEN;

                json_response = Newtonsoft.Json.JsonConvert.SerializeObject(resp);
                buffer = System.Text.Encoding.UTF8.GetBytes(json_response);
                // The length is set before the first write, because the listener sends headers on
                // the first write and the length cannot change after that.
                response.ContentLength64 = buffer.Length;

                Console.WriteLine("ID [{0}] serial [{1}] method [connect]", ReaderID, dev.SERIAL);
                System.IO.Stream os = response.OutputStream;

                os.Write(buffer, 0, buffer.Length);
                os.Close();

                // SetTime runs only after the reply has been sent, so a failed write skips it.
                dev.SetTime();
            }
            catch (System.Exception ex)
            {
                logger.Error("FR01 Error Header [{0}]", header.ToString());
                logger.Error("FR01 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// Handles a device's periodic connection check. It stores the door state by address,
        /// refreshes the device's health flags and address, and replies with an empty result
        /// object. An unknown serial is recorded or refreshed in cdUnregDevices and gets no reply.
        /// </summary>
        public void ProcFR03(string ip_addr, FRHeader header, string strBody, System.Net.HttpListenerResponse response)
        {
            FR_Response resp = new FR_Response();
            string json_response = string.Empty;
            byte[] buffer = null;

            try
            {
                string ReaderID = header.ReaderID.ToString();
                FR03_Request req = Newtonsoft.Json.JsonConvert.DeserializeObject<FR03_Request>(strBody);

                CvtDevice dev = null;
                FRTypeConn fp_type = dbm.getFRDeviceTypeInfo(header.Serial);
                string[] splits = header.ReaderIPPort.Split(':');

                if (fp_type != null)
                {
                    // DeviceStatus is keyed by the address held in the database row, not by the
                    // request's address, and each entry holds the latest door-open flag.
                    if (DeviceStatus.ContainsKey(fp_type.FPIP))
                        DeviceStatus[fp_type.FPIP] = req.deviceInfo.checkDoorOpen;
                    else
                        DeviceStatus.Add(fp_type.FPIP, req.deviceInfo.checkDoorOpen);

                    // A cached device gets its camera, card, cover and memory flags copied from
                    // this report. Address changes are saved to the database as in ProcFR01.
                    if (cdEnrolledDevices.TryGetValue(header.Serial, out dev))
                    {
                        dev.CHECK_CAMERA = req.deviceInfo.checkCamera;
                        dev.CHECK_CARD = req.deviceInfo.checkCard;
                        dev.COVER_OPEN = req.deviceInfo.coverOpen;
                        dev.CHECK_MEMORY = req.deviceInfo.checkMemory;

                        if (!ip_addr.Equals(fp_type.FPIP))
                        {
                            Console.WriteLine("FR03 Update CVT IP Addr [{0}]", ip_addr);
                            dbm.updateFRDeviceAddr(header.Serial, ip_addr);
                            dev.FR_IP = ip_addr;
                        }

                        if (msf != null && !msf.IsDisposed)
                        {
                            msf.setFPSystemStatus(fp_type.CompanyName, fp_type.FPSystemID, ip_addr, fp_type.FPSystemPort.ToString(),
                                fp_type.FPLocation, true);
                        }
                    }
                    else
                    {
                        // A device that is in the database but not in the map is rebuilt from the
                        // row. Unlike ProcFR01, its second constructor argument here is the serial
                        // and not a token.
                        dev = new CvtDevice(ReaderID, header.Serial, FRActions.FR03_ACTION);
                        dev.USE_TYPE = fp_type.FPUseType;
                        dev.FR_IP = fp_type.FPIP;
                        dev.FR_PORT = fp_type.FPSystemPort;
                        dev.LOCATION = fp_type.FPLocation;
                        dev.CHECK_CAMERA = req.deviceInfo.checkCamera;
                        dev.CHECK_CARD = req.deviceInfo.checkCard;
                        dev.COVER_OPEN = req.deviceInfo.coverOpen;
                        dev.CHECK_MEMORY = req.deviceInfo.checkMemory;
                    }
                }
                else
                {
                    // CVT 네트워크의 장비들에 대한 정보를 홈 서버 DB 에서 가져오지 못한 상태
                    UnregCvtDevice unreg = null;
                    if (cdUnregDevices.TryGetValue(header.Serial, out unreg))
                    {
                        if (unreg.PREPARED)
                        {
                            dev = new CvtDevice(ReaderID, header.AccessToken, FRActions.FR03_ACTION);
                            dev.USE_TYPE = fp_type.FPUseType;
                            dev.FR_IP = fp_type.FPIP;
                            dev.FR_PORT = fp_type.FPSystemPort;
                            dev.LOCATION = fp_type.FPLocation;
                            dev.IP_ADDR = splits[0];
                            dev.PORT = int.Parse(splits[1]);
                            dev.SERIAL = header.Serial;

                            if (cdUnregDevices.TryRemove(dev.SERIAL, out unreg))
                            {
                                logger.Debug("CVT Device Connected [{0}] FR03 method [connection-check] body [{1}]", header.ToString(), strBody);
                            }
                            else
                            {
                                logger.Error("CVT Device Connect Failed [{0}] FR03 method [connection-check] body [{1}]", header.ToString(), strBody);
                            }
                        }
                        else
                        {
                            // An entry that is not yet prepared only has its address, time and
                            // last action refreshed, and the method returns with no reply.
                            unreg.IP_ADDR = splits[0];
                            unreg.PORT = int.Parse(splits[1]);
                            unreg.LAST_DT = DateTime.Now;
                            unreg.LAST_OP = FRActions.FR03_ACTION;
                            cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);
                            return;
                        }
                    }
                    else
                    {
                        // The first check from an unknown serial creates its entry with the
                        // header's token. Until the entry is prepared, later checks take the
                        // refresh path above.
                        unreg = new UnregCvtDevice();
                        unreg.ID = ReaderID;
                        unreg.IP_ADDR = splits[0];
                        unreg.PORT = int.Parse(splits[1]);
                        unreg.SERIAL = header.Serial;
                        unreg.ACCESS_TOKEN = header.AccessToken;
                        unreg.LAST_DT = DateTime.Now;
                        unreg.LAST_OP = FRActions.FR03_ACTION;
                        cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);
                        return;
                    }
                }

                // As in ProcFR01, the device is stamped with the action and stored again under the
                // header's serial, with the address and port taken from ReaderIPPort.
                dev.Update(FRActions.FR03_ACTION);
                dev.IP_ADDR = splits[0];
                dev.PORT = int.Parse(splits[1]);
                dev.SERIAL = header.Serial;
                cdEnrolledDevices.AddOrUpdate(dev.SERIAL, dev, (key, oldValue) => dev);

                // The reply is a new FR_Response whose fields this method never sets, so the
                // device receives whatever defaults that type serializes to.
                json_response = Newtonsoft.Json.JsonConvert.SerializeObject(resp);
                buffer = System.Text.Encoding.UTF8.GetBytes(json_response);
                response.ContentLength64 = buffer.Length;

                System.IO.Stream os = response.OutputStream;

                os.Write(buffer, 0, buffer.Length);
                os.Close();
            }
            catch (System.Exception ex)
            {
                logger.Error("FR03 Error Header [{0}]", header.ToString());
                logger.Error("FR03 Error Body [{0}]", strBody);
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
            }
        }
    }
}
