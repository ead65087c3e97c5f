/*
 * Keeps the main window's ribbon logic: a background routine that polls one attendance or meal
 * terminal per thread, plus the handlers behind the ribbon buttons. The polling routine picks its
 * terminal from alFPList using the thread's name as the index. It connects, reports online or
 * offline status to msf when that form exists, and pulls the pending log records before
 * disconnecting. Most ribbon handlers share one pattern: each child form lives in a field that is
 * created again only when null or disposed, then shown and brought to the front. Other handlers
 * load and save the docking layout and the print margins, and set which tabs are enabled after
 * login.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using System.Configuration;
using System.Threading;
using System.Data.SqlClient;
using System.Runtime.Serialization.Json;

using WeifenLuo.WinFormsUI.Docking;
using ZenneLix.TimeKeeper.Forms;

namespace ZenneLix.TimeKeeper
{
	//===================================================================================================
	// MDIParent
	//===================================================================================================
	public partial class MDIParent : Form
		
	{
        #region Background routine of module
        /// <summary>
        /// Polls the single terminal assigned to the calling thread and returns after one pass; a
        /// caller that wants continuous polling must call it repeatedly. Any exception is caught
        /// and logged at the bottom, so one faulty terminal cannot bring down the thread that calls
        /// it.
        /// </summary>
        void getInfoFromModule()
        {

            // Stays 0 until the thread name is parsed, so if parsing fails the catch block runs
            // before any device is touched.
            Int32 nIndex = 0;

            // The thread name must be a decimal number that fits in Int16, such as "3" for
            // alFPList[3]. A name that is not numeric throws FormatException, and an index past
            // the end of alFPList throws too; both land in the catch below.
            try
            {


                // 쓰레드의 이름을 Index로 받아 사용한다.
                nIndex = Convert.ToInt16(System.Threading.Thread.CurrentThread.Name);

                // 현재 쓰레드에 할당된 Index를 가진 장비에 대한 정보를 가져온다.
                FPInfo fpInfo = (FPInfo)alFPList[nIndex];
                // Device settings are copied into locals once. Only RealIP is written back into
                // fpInfo, so it is the one value that carries over to the next poll of the same
                // list entry.
                String companyName = fpInfo.CompanyName;
                String deviceID = fpInfo.DeviceID;
                String deviceIP = fpInfo.DeviceIP;
                String devicePort = fpInfo.DevicePort;
                String location = fpInfo.Location;
                String useType = fpInfo.UseType;
                Boolean phtoSupported = fpInfo.PhotoSupported;
                Boolean enhancedsSecurity = fpInfo.EnhancedSecurity;
                String securityCode = fpInfo.Passcode;
                // Set by the block below. A terminal whose activation flag is off is skipped
                // entirely and gets no status update.
                Boolean fpActive = false;

                // When set, the address the client uses comes from a lookup on deviceIP rather
                // than from deviceIP itself.
                Boolean bUseNsokIP = fpInfo.UseNsokIP;
                // Gates every connection attempt below. The direct-IP path forces it to true, so
                // only the lookup path can skip a connect because of a failed ping.
                Boolean pingTestResultOK = false;

                // While initStart is set, every terminal is polled whatever its stored activation
                // flag says.
                if (initStart)
                {
                    fpActive = true;
                }
                else
                {
                    fpActive = fpInfo.FPActivation;
                }

                // 장비가 동작하도록 체크되어 있으면 진행한다.
                if (fpActive)
                {
                    // Assigned in exactly one of the two branches below, so it is never null by
                    // the time the use-type checks run.
                    FPClient client = null;

                    // Lookup path: the resolved address is stored in fpInfo.RealIP, so later polls
                    // reuse it and skip the query until it is cleared or replaced.
                    if (bUseNsokIP)
                    {
                        if (string.IsNullOrEmpty(fpInfo.RealIP))
                        {
                            // Runs only when no address is stored yet, for example on the first
                            // poll of this entry.
                            fpInfo.RealIP = FPClient.QueryNsokIP(deviceIP);

                            if (string.IsNullOrEmpty(fpInfo.RealIP))
                            {
                                fileDataManager.logWriter($"NSOK IP 관리서버에서 장비 [{deviceIP}] IP를 가져올 수 없습니다. NSOK에 문의하세요.");
                                // Returns without touching the status display, so a terminal whose
                                // address cannot be resolved keeps whatever status it showed
                                // before.
                                return;
                            }
                        }

                        // This overload takes both the lookup flag and the resolved address, so
                        // the connection goes to RealIP rather than to deviceIP.
                        client = new FPClient(companyName, deviceID, deviceIP, devicePort, location, useType, bUseNsokIP, fpInfo.RealIP, fpInfo.ID);
                        // The ping result decides whether a connection is tried at all during this
                        // pass.
                        pingTestResultOK = FPClient.pingTest(fpInfo.RealIP);

                        // After a failed ping, the address is looked up again and stored for the
                        // next pass. This pass still reports the terminal as offline in the
                        // branches below and does not retry.
                        if (pingTestResultOK == false)
                            fpInfo.RealIP = FPClient.QueryNsokIP(deviceIP);
                    }
                    else
                    {
                        // Direct path: no ping is made, so reachability is found out only by
                        // initConnection below.
                        client = new FPClient(companyName, deviceID, deviceIP, devicePort, location, useType, fpInfo.ID);
                        pingTestResultOK = true;
                    }

                    // Only the two use types "001" and "002" are handled. Any other value builds a
                    // client and then does nothing with it.
                    if (useType  == "001")  
                    {
                        if (pingTestResultOK)
                        {
                            // When initConnection returns false, the else branch below marks the
                            // terminal offline, and no log count or clock sync is attempted.
                            if (client.initConnection())
                            {
                                // The status form may not have been opened yet or may already be
                                // closed, so the update is skipped in those cases.
                                if (msf != null && !msf.IsDisposed)
                                    msf.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, true);

                                // Clock sync and old-file cleanup run only when connectionCount is
                                // a multiple of 300. With counts 0, 300 and 600 they run; with 1
                                // through 299 they do not. connectionCount is not changed in this
                                // method.
                                if (connectionCount % 300 == 0)
                                {
                                    // Terminals on port 65400 skip the clock sync here and also
                                    // use the separate log path further down.
                                    if (!devicePort.Equals("65400"))
                                    {
                                        client.SetDateTime();
                                        // Cleanup of old files runs only when pConfig exists,
                                        // DUZON support is on and maxDate is set. maxDate is
                                        // converted to Int32 first, so a value that is not numeric
                                        // throws and ends this pass in the catch.
                                        if (pConfig != null && pConfig.DUZONSupported && pConfig.maxDate != null)
                                            duzon.deleteOldLogFile(Convert.ToInt32(pConfig.maxDate));
                                    }
                                }

                                #region FR-1000

                                Console.WriteLine("getInfoFromModule [{0}]", fpInfo.DeviceID);
                                if (!devicePort.Equals("65400"))
                                {
                                    // The count is read once, and then one record is fetched per
                                    // loop iteration. A count of 0 or less skips the loop and goes
                                    // straight to endConnection.
                                    int nLogCount = client.getLogCount();
                                    if (nLogCount > 0)
                                    {
                                        for (int nIdx = 0; nIdx < nLogCount; nIdx++)
                                        {
                                            // Each record is read in one of three modes. A
                                            // photo-capable terminal uses the photo calls.
                                            // Otherwise the enhanced-security flag chooses command
                                            // 178 with the stored passcode, or command 35 with an
                                            // empty passcode.
                                            if (!phtoSupported)
                                            {
                                                if (enhancedsSecurity)
                                                {
                                                    int command = 178;
                                                    client.getLog(command, securityCode);
                                                }
                                                else
                                                {
                                                    int command = 35;
                                                    client.getLog(command, "");
                                                }
                                            }
                                            else
                                            {
                                                // Photo mode is a two-step read. The first call
                                                // returns the event with its PhotoID, and the second
                                                // fetches the image for that event.
                                                eventInfo eInfo = client.getLogPhoto();
                                                // The image is requested only for a non-null event
                                                // whose PhotoID is non-empty and not "0"; events
                                                // without a picture are passed over.
                                                if (eInfo != null && eInfo.PhotoID.Length > 0 && eInfo.PhotoID != "0")
                                                {

                                                    // The event returned here replaces eInfo, and it is
                                                    // saved to the database only when its Photo came
                                                    // back non-null.
                                                    eInfo = client.getLogPhotoData(eInfo);
                                                    if (eInfo.Photo != null)
                                                        dbm.updateInOutPhotoData(eInfo);
                                                }
                                            }

                                            // Pauses 50 ms between records, so 20 pending records
                                            // take at least one second in total.
                                            Thread.Sleep(50);
                                        }
                                    }

                                    // Closes the connection once after all records are read. It is
                                    // not called if an exception escapes the loop.
                                    client.endConnection();
                                }
                                else
                                {
                                    // Port 65400 terminals fetch their logs through a single
                                    // getCA2Log call instead of the count-and-fetch loop.
                                    client.getCA2Log();
                                    client.endConnection();
                                }

                                #endregion
                            }
                            else
                            {
                                // The connection attempt failed, so the terminal is shown as
                                // offline in the status form.
                                msf.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                            }
                        }
                        else
                        {
                            // The ping on the lookup path failed, so the terminal is shown as
                            // offline without any connection attempt.
                            msf.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                        }
                    }
                    else if (useType == "002")
                    {
                        // 중식관리 장비의 경우
                        if (pingTestResultOK)
                        {
                            // Same connect-and-report order as the "001" branch, but status goes
                            // to the meal display through setMealFPSystemStatus.
                            if (client.initConnection())
                            {
                                // Guarded the same way as the attendance status update above.
                                if (msf != null && !msf.IsDisposed)
                                    msf.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, true);

                                // Clock sync for these terminals runs only when connectionCount is
                                // a multiple of 2000, for example at 0 and 2000. There is no port
                                // exception and no file cleanup here.
                                if (connectionCount % 2000 == 0)
                                    client.SetDateTime();

                                // One getLogPhoto call is made per counted record. Nothing else is
                                // done with the returned event in this method.
                                int nLogCount = client.getLogCount();
                                if (nLogCount > 0)
                                {
                                    for (int nIdx = 0; nIdx < nLogCount; nIdx++)
                                    {

                                        // 사진로그인식여부 체크
                                        eventInfo eInfo = client.getLogPhoto();

                                        // Same 50 ms pause per record as in the attendance branch.
                                        Thread.Sleep(50);
                                    }
                                }

                                // The connection is closed after the loop, in the same way as the
                                // attendance branch does.
                                client.endConnection();

                            }
                            else
                            {
                                // Shown as offline on the meal display when initConnection fails.
                                msf.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                            }
                        }
                        else
                        {
                            // Shown as offline on the meal display when the ping on the lookup
                            // path fails.
                            msf.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Logs the stack trace, message and source together; the pass ends and the
                // terminal's status is left as it was.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        #endregion

        #region Form Control
        //===================================================================================================
        //===================================================================================================
        //===================================================================================================
        void MDIParent_Load(object sender, EventArgs e)
		{
            // Every startup step shares this single try, so an exception in one step skips all the
            // steps after it; the error is only logged.
            try
            {
                // The saved layout lives next to the executable under a fixed name. The closing
                // handler below writes or deletes this same path.
                string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
                // The layout is restored only when the file exists. Otherwise the dock panel
                // starts empty and the home form is opened below.
                if (File.Exists(path))
                    dockPanel.LoadFromXml(path, m_deserializeDockContent);
                // Sets the visual style, then selects the home tab and raises the manual panel
                // before the home form is opened.
                SetStyle("Azure");
				tabStrip1.Items["tabHome"].Select();
                tabPanelManual.BringToFront();
				// Called directly with null arguments to open the home form, which this handler
				// does not use.
				rbnBtnHome_Click(null,null);

                // SMS설정여부에 따라 토크 세팅
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // The SMS token is created only when the USE_SMS value is exactly "Y". Any other
                // text, including "y", skips it.
                if (config.AppSettings.Settings["USE_SMS"].Value.Equals("Y"))
                    createSMSToken();

                // The overtime button and tabPanel4 are hidden at every load, so the overtime form
                // can only be reached if something else makes them visible again.
                rbnBtnOvertimeWorkManagement.Visible = false;
                tabPanel4.Visible = false;

                // 연장근무 적용을 위한 DB수정여부 체크
                if (!dbm.CheckUpdateOverTime())
                {
                    // Offers the overtime schema update only when the database check reports it is
                    // needed. Choosing Yes runs the ribbon handler for the update directly;
                    // choosing No continues without it and asks again on the next load.
                    if (MessageBox.Show("연장근무 적용을 위해 DB 수정이 필요합니다.\r\nDB 수정을 진행하시겠습니까?", "연장근무 DB수정", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        rbUpdateTableForOverTime_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
		}
		//===================================================================================================
		// Method  Name : MainForm_Closing
		// Function     : 폼 종료시 폼 정보를 파일로 저장한다.
		//===================================================================================================
		void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Saves the layout or removes it depending on m_bSaveLayout. Removing the file makes
			// the next load start from the default home view.
			try
			{
                // Must match the path used in MDIParent_Load, or a saved layout would never be
                // read back.
                string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
                if (m_bSaveLayout)
                    dockPanel.SaveAsXml(path);
				else if (File.Exists(path))
					File.Delete(path);
			}
			catch (Exception ex)
			{
				// A failed save or delete is only logged, so closing continues.
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}
		//===================================================================================================
		// Method  Name : GetContentFromPersistString
		// Function     : 폼 저장된 이름에 의해 폼 객체를 반환한다.
		//===================================================================================================
		IDockContent GetContentFromPersistString(string persistString)
		{
			// Maps a persisted name, the full type name of a docked form, back to the live
			// instance held in its field.
			try
			{
			
				// Only three docked form types are recognised; any other name returns null.
				if (persistString == typeof(commDisplay).ToString())
					return commD;
				else if (persistString == typeof(DailyInfoForm).ToString())
                    return dif;
                else if (persistString == typeof(ModuleStatusForm).ToString())
                    return msf;
                // An unknown name comes back as null, and so does a known name whose field has not
                // been created yet.
                return null;
            }
			catch(Exception ex)
			{
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
				// Errors are logged and treated the same as an unknown name.
				return null;
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
#endregion
		//===================================================================================================
		// Method  Name : rbnBtnHome_Click
		// Function     : home 버튼 클릭 이벤트
		//===================================================================================================
		void rbnBtnHome_Click(object sender, EventArgs e)
		{
            // The docked forms are hidden rather than closed, so their instances and state survive
            // and can be shown again.
            if (dif != null && !dif.IsDisposed)
                dif.Hide();
            if (msf != null && !msf.IsDisposed)
                msf.Hide();
            if (commD != null && !commD.IsDisposed)
                commD.Hide();

            // The home form is created again only if it was never made or was disposed;
            // rbnBtnCommDisplay_Click disposes it.
            if (homef == null || homef.IsDisposed)
                homef = new HomeMain();
            // Shows the home form inside the dock panel, then raises it and the manual panel above
            // the others.
            homef.Show(dockPanel);
            homef.BringToFront();
            tabPanelManual.BringToFront();

            // Keeps the ribbon tab selection in step when the handler is called from code, as the
            // load handler does.
            tabStrip1.SelectedTab = tabHome;
        }
        //===================================================================================================
        //===================================================================================================
        //===================================================================================================
        #region F1 Helper Click Event
        //===================================================================================================
        //===================================================================================================
        //===================================================================================================
        void rbnBtnFPHelp_Click(object sender, EventArgs e)
		{
			try
			{
				 // The help PDF is expected in the startup directory. Any failure, such as a
				 // missing file, is logged by message only and no window is shown.
				 FormHelp form = new FormHelp(Application.StartupPath + "\\SMART-F1.pdf", rbnBtnFPHelp.Text);
				form.Show();
			}
			catch(Exception ex)
			{
				fileDataManager.logWriter(ex.Message);
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnTimekeeperHelp_Click(object sender, EventArgs e)
		{
			try
			{
				// Same handling as the F1 help button, but it opens the timekeeper manual with
				// this button's text.
				FormHelp form = new FormHelp(Application.StartupPath + "\\TIMEKEEPER.pdf", rbnBtnTimekeeperHelp.Text);
				form.Show();
			}
			catch(Exception ex)
			{
				fileDataManager.logWriter(ex.Message);
			}
		}
        #endregion
        #region Form Button Click Event
        /// <summary>
        /// Pattern used by most handlers below: keep one instance per form field, build a new one
        /// only when the field is null or disposed, then show it modeless and bring it forward.
        /// Clicking again while the form is open reuses it.
        /// </summary>
        void rbnBtnUserManagement_Click(object sender, EventArgs e)
		{
			// Forms built with printDoc share the single print document whose default page
			// settings rbnBtnPrintSetup_Click updates.
			if(umf == null || umf.IsDisposed)
				umf = new userManagementForm(printDoc);
			umf.Show();
			umf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnShiftCodeAssign_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern, for a form that takes no constructor arguments.
			if(scaf == null || scaf.IsDisposed)
				scaf = new ShiftCodeAssignForm();
			scaf.Show();
			scaf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnCommDisplay_Click(object sender, EventArgs e)
		{
			// Opens the monitoring layout: it disposes the home form, then shows the daily info,
			// module status and log display forms docked in that order.
			try
			{
                // Home Main 이 열려 있으면 닫는다.
                if(homef!= null && !homef.IsDisposed)
                        homef.Dispose();

                // Each of the three docked forms is reused when it is still alive, so their
                // contents persist across clicks.
                if (dif == null || dif.IsDisposed)
                    dif = new DailyInfoForm();
                dif.Show(dockPanel);


                // Once msf exists and is not disposed, the background polling routine's guarded
                // online updates start showing up in it.
                if (msf == null || msf.IsDisposed)
                    msf = new ModuleStatusForm();
                msf.Show(dockPanel);

 
                if (commD == null || commD.IsDisposed)
                    commD = new commDisplay();
				// Shown last, after the daily info and module status forms.
				commD.Show(dockPanel);

            }
			catch(Exception ex)
			{
				// Only the stack trace is logged here, not the message.
				fileDataManager.logWriter(ex.StackTrace);
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnFindDevice_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(fdf == null || fdf.IsDisposed)
				fdf = new FindDeviceForm();
			fdf.Show();
			fdf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnCodeManagement_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(cmf == null || cmf.IsDisposed)
				cmf = new CodeManagementForm();
			cmf.Show();
			cmf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnShiftCodeManagement_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(scmf == null || scmf.IsDisposed)
				scmf = new ShiftCodeManagementForm();
			scmf.Show();
			scmf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnShiftAdjust_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(saf == null || saf.IsDisposed)
				saf = new ShiftAdjustmentForm();
			saf.Show();
			saf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnUserPeriodicReport_Click(object sender, EventArgs e)
		{
			// Report forms take the shared printDoc so that they use the margins set in print
			// setup.
			if(umrf == null || umrf.IsDisposed)
				umrf = new UserPeriodicReportForm(printDoc);
			umrf.Show();
			umrf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnUserPeriodicStaticReport_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if(gmrf == null || gmrf.IsDisposed)
				gmrf = new userPeriodicStaticReportForm(printDoc);
			gmrf.Show();
			gmrf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnUserDailyReport_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if(udrf == null || udrf.IsDisposed)
				udrf = new UserDailyReportForm(printDoc);
			udrf.Show();
			udrf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnUserAccessLog_Click(object sender, EventArgs e)
		{
			// userType is passed when the form is built. A form created before a later setLogin
			// keeps the value it was given.
			if(uallf == null || uallf.IsDisposed)
				uallf = new userAceessLogListForm(printDoc,userType);
			uallf.Show();
			uallf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnMealScheduleManagement_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(mmf == null || mmf.IsDisposed)
				mmf = new MealManagementForm();
			mmf.Show();
			mmf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnMealAccessLog_Click(object sender, EventArgs e)
		{
			// Like the access log form, this one takes both printDoc and the userType in effect
			// when it is created.
			if(malmf == null || malmf.IsDisposed)
				malmf = new MealAccessLogManagementForm(printDoc,userType);
			malmf.Show();
			malmf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnMealPeriodicReport_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if(mprf == null || mprf.IsDisposed)
				mprf = new MealPeriodicReportForm(printDoc);
			mprf.Show();
			mprf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnMealStaticReport_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if(mpsrf == null || mpsrf.IsDisposed)
				mpsrf = new MealPeriodicStaticReportForm(printDoc);
			mpsrf.Show();
			mpsrf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnMonthlyStaticReport_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if(mmsrf == null || mmsrf.IsDisposed)
				mmsrf = new MealMonthlyStaticReportForm(printDoc);
			mmsrf.Show();
			mmsrf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnDoorManagement_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(sdlf == null || sdlf.IsDisposed)
				sdlf = new DoorLockSetForm();
			sdlf.Show();
			sdlf.BringToFront();
		}
		#endregion

		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		private int InchConvUnit(Double inch)
		{
			// Converts inches to tenths of a millimetre and truncates toward zero, since 1 inch is
			// 25.4 mm. For example, 1.0 inch gives 254 and 0.5 inch gives 127.
			return (int)(inch*100*2.54);
		}
		/// <summary>
		/// Converts millimetres to tenths of a millimetre, the same unit as InchConvUnit, and
		/// truncates. For example, 2.5 mm gives 25 and 2.57 mm gives 25.
		/// </summary>
		private int mmConvUnit(Double mm)
		{
			return (int)(mm*10);
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnPrintSetup_Click(object sender, EventArgs e)
		{
			// The dialog is disposed when the using block ends, whether the user confirms or
			// cancels.
			using (PageSetupDialog dlg = new PageSetupDialog())
			{
				// Starts from fresh page settings and overlays any margins saved earlier. Margins
				// in System.Drawing.Printing are in hundredths of an inch.
				PageSettings settings = new PageSettings();
				Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
				
				dlg.AllowOrientation = true;
				dlg.AllowMargins = true;
				dlg.EnableMetric = true;

				// Each saved margin is applied only if its key exists. A key that is present but
				// not numeric makes Convert.ToInt32 throw, and this handler has no catch.
				if (config.AppSettings.Settings["PRINT_SZ_L"] != null)
					settings.Margins.Left = Convert.ToInt32(config.AppSettings.Settings["PRINT_SZ_L"].Value);
				if (config.AppSettings.Settings["PRINT_SZ_R"] != null)
					settings.Margins.Right = Convert.ToInt32(config.AppSettings.Settings["PRINT_SZ_R"].Value);
				if (config.AppSettings.Settings["PRINT_SZ_T"] != null)
					settings.Margins.Top = Convert.ToInt32(config.AppSettings.Settings["PRINT_SZ_T"].Value);
				if (config.AppSettings.Settings["PRINT_SZ_B"] != null)
					settings.Margins.Bottom = Convert.ToInt32(config.AppSettings.Settings["PRINT_SZ_B"].Value);


				// The dialog opens with the saved margins already filled in.
				dlg.PageSettings = settings;

				// Nothing is applied or saved when the dialog is cancelled.
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Logs the margins held in the settings object before it is replaced by the
					// dialog's settings on the next line.
					Console.WriteLine("margin left [{0}] right [{1}] top [{2}] bottom [{3}]",settings.Margins.Left,settings.Margins.Right,settings.Margins.Top,settings.Margins.Bottom);
					settings = dlg.PageSettings;
					// Applies the chosen settings to the shared print document used by the report
					// forms.
					printDoc.DefaultPageSettings = settings;


					// Each margin key is added if missing, or overwritten if present, so after the
					// first confirmed setup all four keys exist.
					if (config.AppSettings.Settings["PRINT_SZ_L"] == null)
						config.AppSettings.Settings.Add("PRINT_SZ_L", settings.Margins.Left.ToString().Trim());
					else
						config.AppSettings.Settings["PRINT_SZ_L"].Value = settings.Margins.Left.ToString().Trim();

					if (config.AppSettings.Settings["PRINT_SZ_R"] == null)
						config.AppSettings.Settings.Add("PRINT_SZ_R", settings.Margins.Right.ToString().Trim());
					else
						config.AppSettings.Settings["PRINT_SZ_R"].Value = settings.Margins.Right.ToString().Trim();

					if (config.AppSettings.Settings["PRINT_SZ_T"] == null)
						config.AppSettings.Settings.Add("PRINT_SZ_T", settings.Margins.Top.ToString().Trim());
					else
						config.AppSettings.Settings["PRINT_SZ_T"].Value = settings.Margins.Top.ToString().Trim();

					if (config.AppSettings.Settings["PRINT_SZ_B"] == null)
						config.AppSettings.Settings.Add("PRINT_SZ_B", settings.Margins.Bottom.ToString().Trim());
					else
						config.AppSettings.Settings["PRINT_SZ_B"].Value = settings.Margins.Bottom.ToString().Trim();
					
					// Only modified settings are written, and the new margins take effect at the
					// next load through the keys read above.
					config.Save(ConfigurationSaveMode.Modified);
				}
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnCloseAll_Click(object sender, EventArgs e)
		{
			try
			{
				// Closes the MDI children first, then each tracked form that is still alive.
				foreach(Form childForm in MdiChildren)
				{
					childForm.Close();
				}

				// Closing a modeless form also disposes it, so the next ribbon click builds a new
				// instance. Forms missing from this list, such as gsf, uiotaf, pmf, msf and commD,
				// stay open.
				if(umf != null && !umf.IsDisposed)
					umf.Close();
				if(diwf != null && !diwf.IsDisposed)
					diwf.Close();
				if(fdf != null && !fdf.IsDisposed)
					fdf.Close();
				if(uallf != null && !uallf.IsDisposed)
					uallf.Close();
				if(cmf != null && !cmf.IsDisposed)
					cmf.Close();
				if(scmf != null && !scmf.IsDisposed)
					scmf.Close();
				if(scaf != null && !scaf.IsDisposed)
					scaf.Close();
				if(saf != null && !saf.IsDisposed)
					saf.Close();
				if(udrf != null && !udrf.IsDisposed)
					udrf.Close();
				if(umrf != null && !umrf.IsDisposed)
					umrf.Close();
				if(gmrf != null && !gmrf.IsDisposed)
					gmrf.Close();
				if(mmf != null && !mmf.IsDisposed)
					mmf.Close();
				if(malmf != null && !malmf.IsDisposed)
					malmf.Close();
				if(mprf != null && !mprf.IsDisposed)
					mprf.Close();
				if(mpsrf != null && !mpsrf.IsDisposed)
					mpsrf.Close();
				if(sdlf != null && !sdlf.IsDisposed)
					sdlf.Close();
				if(dif != null && !dif.IsDisposed)
					dif.Close();
				if (muf != null && !muf.IsDisposed)
					muf.Close();
				if (lm != null && !lm.IsDisposed)
					lm.Close();
				if (csf != null && !csf.IsDisposed)
					csf.Close();
				if (tzf != null && !tzf.IsDisposed)
					tzf.Close();
				if (udwrf != null && !udwrf.IsDisposed)
					udwrf.Close();
				if (uieif != null && !uieif.IsDisposed)
					uieif.Close();
				if (dbf != null && !dbf.IsDisposed)
					dbf.Close();
				if (upbif != null && !upbif.IsDisposed)
					upbif.Close();
				if (cpbf != null && !cpbf.IsDisposed)
					cpbf.Close();
				if (pcsf != null && !pcsf.IsDisposed)
					pcsf.Close();
				if (trf != null && !trf.IsDisposed)
					trf.Close();
				if (parf != null && !parf.IsDisposed)
					parf.Close();
				if (pt4rf != null && !pt4rf.IsDisposed)
					pt4rf.Close();
				if (udpf != null && !udpf.IsDisposed)
					udpf.Close();
                if (pmcrf != null && !pmcrf.IsDisposed)
                    pmcrf.Close();
                if (pirf != null && !pirf.IsDisposed)
                    pirf.Close();
                if (ruf != null && !ruf.IsDisposed)
                    ruf.Close();
                if (mrsf != null && !mrsf.IsDisposed)
                    mrsf.Close();
                if (mrtaf != null && !mrtaf.IsDisposed)
                    mrtaf.Close();

                // The home form is closed last, after every other tracked form.
                if (homef != null && !homef.IsDisposed)
					homef.Close();
			}
			catch(Exception ex)
			{
				// An exception from any single Close skips all the closes after it in this list.
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnExit_Click(object sender, EventArgs e)
		{
			try
			{
				// Asks for confirmation; only Yes closes the main window, and No leaves everything
				// as it is.
				if(MessageBox.Show("프로그램을 종료 하시겠습니까?","프로그램 종료",MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Close();
				}
			}
			catch(Exception ex)
			{
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnDataInterwork_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if(diwf == null || diwf.IsDisposed)
				diwf = new dataInterworkForm();
			diwf.Show();
			diwf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnTodayInfo_Click(object sender, EventArgs e)
		{
			// Opens the daily info form docked without hiding the other panels, unlike
			// rbnBtnHome_Click.
			if(dif == null || dif.IsDisposed)
				dif = new DailyInfoForm();
			dif.Show(dockPanel);
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnLogList_Click(object sender, EventArgs e)
		{
			// Opens the log display docked, creating it again only if it was never made or was
			// disposed.
			if(commD == null || commD.IsDisposed)
				commD = new commDisplay();
			commD.Show(dockPanel);
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnModuleUpload_Click(object sender, EventArgs e)
		{
			// The upload form takes userType at construction, so it keeps the login type in effect
			// when it was first created.
			if(muf == null || muf.IsDisposed)
				muf = new ModuleUploadForm(userType);
			muf.Show();
			muf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnLoginManagement_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if (lm == null || lm.IsDisposed)
				lm = new LoginManagement();
			lm.Show();
			lm.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		public void setLogin(string type)
		{
			// Tabs and buttons are only ever enabled here, never disabled, so calling this again
			// with a more limited type does not remove earlier access.
			try
			{
				// The button text changes whatever type is passed, even when the type matches none
				// of the branches below.
				rbnBtnLogin.Text = "로그아웃";

                // Stored before the branches, so forms created from now on receive this type. Any
                // value other than "admin", "user" or "ringbell" enables nothing.
                userType = type;
				if(type == "admin")
				{
					// 관리자는 전체 권한보유
					tabHome.Enabled = true;
					tabModuleManagment.Enabled = true;
					tabShiftManagement.Enabled = true;
					tabUserWorkReport.Enabled = true;
					tabUserMealReport.Enabled = true;
					tabDoorControl.Enabled = true;
					rbnBtnUserAccessLog.Enabled = true;
					rbnBtnMealAccessLog.Enabled = true;
					rbnBtnFindDevice.Enabled = true;
					rbnBtnCommDisplay.Enabled = true;
					rbnBtnDataInterwork.Enabled = true;
					rbnBtnLogList.Enabled = true;
					rbnBtnTodayInfo.Enabled = true;
					rbnBtnLoginManagement.Enabled = true;
					rbnBtnCheckSignal.Enabled = true;
					tabUpload.Enabled = true;
					tabPayroll.Enabled = true;

					// Starts the keeper for the admin login; the user branch below starts it the
					// same way.
					thKeeper.Start();

                    // 출입스케줄
                    if (UseAccessPlus && AP_Port > 0)
                    {
                        // The access schedule manager runs on a thread-pool thread, only for
                        // admin, and only when the feature is on and a positive port is set.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(RunAccessPlusManager), null);
                    }
                }
				else if(type == "user")
				{
					// 인사명언만은 대부분의 권한보유
					tabHome.Enabled = true;
					// Compared with admin, this branch does not enable the user and meal access
					// logs, device search, data interwork or login management, and does not start
					// the access schedule manager.
					tabModuleManagment.Enabled = true;
					tabShiftManagement.Enabled = true;
					tabUserWorkReport.Enabled = true;
					tabUserMealReport.Enabled = true;
                    tabDoorControl.Enabled = true;
					rbnBtnTodayInfo.Enabled = true;
					rbnBtnCommDisplay.Enabled = true;
					rbnBtnLogList.Enabled = true;
					rbnBtnCheckSignal.Enabled = true;
					tabUpload.Enabled = true;
					tabPayroll.Enabled = true;
					thKeeper.Start();
				}
				else if (type == "ringbell")
				{
					// 벨은 업로드만 가능함.
					tabUpload.Enabled = true;
				}
			}
			catch(Exception ex)
			{
				// An error partway through leaves the tabs enabled so far in place.
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
	    }
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnLogin_Click(object sender, EventArgs e)
		{
           
        }
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnCheckSignal_Click(object sender, EventArgs e)
		{
			// Same reuse pattern; the form takes the shared printDoc.
			if (csf == null || csf.IsDisposed)
				csf = new checkSignalForm(printDoc);
			csf.Show();
			csf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnTimeZoneCode_Click(object sender, EventArgs e)
		{
			// Same reuse-or-recreate pattern as the other ribbon handlers.
			if (tzf == null || tzf.IsDisposed)
				tzf = new TimeZoneForm();
			tzf.Show();
			tzf.BringToFront();
		}
		//===================================================================================================
		//===================================================================================================
		//===================================================================================================
		void rbnBtnGuardSignal_Click(object sender, EventArgs e)
		{
			// gsf follows the same reuse pattern but is not closed by rbnBtnCloseAll_Click.
			if (gsf == null || gsf.IsDisposed)
				gsf = new GuardSignalForm(printDoc);
			gsf.Show();
			gsf.BringToFront();
		}
		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbnBtnCheckDetailWorkReport_Click(object sender, EventArgs e)
		{
			if (udwrf == null || udwrf.IsDisposed)
				udwrf = new userDetailedWorkReportForm(printDoc);
			udwrf.Show();
			udwrf.BringToFront();
		}

		/// <summary>
		/// Same reuse-or-recreate pattern as the other ribbon handlers.
		/// </summary>
		private void rbnBtnInportUserInfo_Click(object sender, EventArgs e)
		{
			if (uieif == null || uieif.IsDisposed)
				uieif = new UserInfoExelImportForm();
			uieif.Show();
			uieif.BringToFront();
		}

		/// <summary>
		/// Same reuse-or-recreate pattern as the other ribbon handlers.
		/// </summary>
		private void rbnBtnBackupWorkInfo_Click(object sender, EventArgs e)
		{
			if (dbf == null || dbf.IsDisposed)
				dbf = new DataBackupForm();
			dbf.Show();
			dbf.BringToFront();
		}

		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbnPayrollBasicInfo_Click(object sender, EventArgs e)
		{
			if (upbif == null || upbif.IsDisposed)
				upbif = new UserPayrollBasicInfoForm(printDoc);
			upbif.Show();
			upbif.BringToFront();
		}

		/// <summary>
		/// Same reuse-or-recreate pattern as the other ribbon handlers.
		/// </summary>
		private void rbnCompanyPayrollBasicInfo_Click(object sender, EventArgs e)
		{
			if (cpbf == null || cpbf.IsDisposed)
				cpbf = new companyPayrollBasicForm();
			cpbf.Show();
			cpbf.BringToFront();
		}

		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbnPayrollCostingSummary_Click(object sender, EventArgs e)
		{
			if (pcsf == null || pcsf.IsDisposed)
				pcsf = new PayrollCostingSummaryForm(printDoc);
			pcsf.Show();
			pcsf.BringToFront();
		}

		/// <summary>
		/// Same reuse-or-recreate pattern as the other ribbon handlers.
		/// </summary>
		private void rbnTaxRate_Click(object sender, EventArgs e)
		{
			if (trf == null || trf.IsDisposed)
				trf = new TaxRatesForm();
			trf.Show();
			trf.BringToFront();
		}

		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbnAnnualReport_Click(object sender, EventArgs e)
		{
			if (parf == null || parf.IsDisposed)
				parf = new PayrollAnnualReportForm(printDoc);
			parf.Show();
			parf.BringToFront();
		}

		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbtT4Report_Click(object sender, EventArgs e)
		{
			if (pt4rf == null || pt4rf.IsDisposed)
				pt4rf = new PayrollT4ReportForm(printDoc);
			pt4rf.Show();
			pt4rf.BringToFront();
		}

		/// <summary>
		/// Same reuse pattern; the form takes the shared printDoc.
		/// </summary>
		private void rbnUserDailyPeriodicReport_Click(object sender, EventArgs e)
		{
			if (udpf == null || udpf.IsDisposed)
				udpf = new userDailyPeriodicForm(printDoc);
			udpf.Show();
			udpf.BringToFront();
		}

        /// <summary>
        /// Same reuse pattern; the form takes the shared printDoc.
        /// </summary>
        private void rbnCRAMonthlyReport_Click(object sender, EventArgs e)
        {
            if (pmcrf == null || pmcrf.IsDisposed)
                pmcrf = new PayrollMontlyCRAReportForm(printDoc);
            pmcrf.Show();
            pmcrf.BringToFront();
        }

        /// <summary>
        /// Same reuse pattern; the form takes the shared printDoc.
        /// </summary>
        private void rbnInstallPayroll_Click(object sender, EventArgs e)
        {
            if (pirf == null || pirf.IsDisposed)
                pirf = new PayrollInstantReportForm(printDoc);
            pirf.Show();
            pirf.BringToFront();
        }

        /// <summary>
        /// Same reuse pattern; the form takes the shared printDoc.
        /// </summary>
        private void rbnBtnRetiredUser_Click(object sender, EventArgs e)
        {
            if (ruf == null || ruf.IsDisposed)
                ruf = new RetiredUserForm(printDoc);
            ruf.Show();
            ruf.BringToFront();
        }

        /// <summary>
        /// Same reuse-or-recreate pattern as the other ribbon handlers.
        /// </summary>
        private void rbnBtnMonthReportSimple_Click(object sender, EventArgs e)
        {
            if (mrsf == null || mrsf.IsDisposed)
                mrsf = new MonthReportSimpleForm();
            mrsf.Show();
            mrsf.BringToFront();
        }

        /// <summary>
        /// Modal dialog. The SMS settings and receivers are reloaded only after OK, so a cancel
        /// keeps the data already loaded.
        /// </summary>
        private void rbSMSMgmt_Click(object sender, EventArgs e)
        {
            using (SMSMgmtForm dlg = new SMSMgmtForm())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    dbm.LoadSMSInfo();
                    dbm.LoadSMSReceivers();
                }
            }
        }

        /// <summary>
        /// Same reuse-or-recreate pattern as the other ribbon handlers.
        /// </summary>
        private void rbnBtnMonthReportTA_Click(object sender, EventArgs e)
        {
            if (mrtaf == null || mrtaf.IsDisposed)
                mrtaf = new MonthReportTAForm();
            mrtaf.Show();
            mrtaf.BringToFront();
        }

        /// <summary>
        /// Only writes a console trace; nothing else changes.
        /// </summary>
        private void tabHome_DisplayStyleChanged(object sender, EventArgs e)
        {
            Console.WriteLine("tabHome_DisplayStyleChanged");
        }

        /// <summary>
        /// Modal dialog whose result is ignored; it is disposed when the using block ends.
        /// </summary>
        private void rbUsbBackup_Click(object sender, EventArgs e)
        {
            using (UsbBackupForm dlg = new UsbBackupForm())
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// uiotaf follows the reuse pattern but is not closed by rbnBtnCloseAll_Click.
        /// </summary>
        private void rbnBtnUserInOutReport_Click(object sender, EventArgs e)
        {
            if (uiotaf == null || uiotaf.IsDisposed)
                uiotaf = new UserInoutTAForm(printDoc);
            uiotaf.Show();
            uiotaf.BringToFront();
        }

        /// <summary>
        /// The button for this handler is hidden in MDIParent_Load.
        /// </summary>
        private void rbnBtnOvertimeWorkManagement_Click(object sender, EventArgs e)
        {
            if (pmf == null || pmf.IsDisposed)
                pmf = new ZenneLix.TimeKeeper.Forms.PblcManagementForm();
            pmf.Show();
            pmf.BringToFront();
        }

        /// <summary>
        /// Shutdown steps: set the stop flag, drop the worker reference, signal the in/out monitor,
        /// and unsubscribe from the static event.
        /// </summary>
        private void MDIParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sets the shared stop flag that other code in this class can check.
            bShouldStop = true;

            // Clears only the reference; no cancel is requested, so a worker already running keeps
            // going.
            _backWork = null;

            // The in/out monitor is told to close only if it exists and is not disposed.
            if (inoutf != null && !inoutf.IsDisposed)
                inoutf.SetCloseFlag();


            // A static event keeps a reference to its subscribers, so unhooking here stops it from
            // reaching this form after closing.
            FormInOutDevices.ShowInOutNotificationEvent -= FormInOutDevices_ShowInOutNotificationEvent;
        }

        /// <summary>
        /// Same help pattern; it opens the FA-1000 manual from the startup directory.
        /// </summary>
        private void rbnBtnFRHelp_Click(object sender, EventArgs e)
        {
            try
            {
                FormHelp form = new FormHelp(Application.StartupPath + "\\FA-1000.pdf", rbnBtnFRHelp.Text);
                form.Show();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one does not create the form; it shows whatever inoutf
        /// instance already exists.
        /// </summary>
        private void rbInOutDeviceMgmt_Click(object sender, EventArgs e)
        {
            inoutf.Show();
            inoutf.BringToFront();
            Console.WriteLine("InOut Monitor Show.");
        }

        /// <summary>
        /// A new window is created on every click, so several can be open at once; none of them is
        /// tracked in a field.
        /// </summary>
        private void rbSetTimeZone_Click(object sender, EventArgs e)
        {
            TimeZoneFRForm timeZoneForm = new TimeZoneFRForm();
            timeZoneForm.Show();
            timeZoneForm.BringToFront();
        }

        /// <summary>
        /// Despite its name, this starts the door open-and-close routine on a background worker.
        /// </summary>
        private void SetFRTimeZone()
        {
            // run in backgroup worker
            _backWork = new System.ComponentModel.BackgroundWorker();
            // Because a new worker is created on every call, IsBusy is always false for it and the
            // routine always starts. A worker from an earlier call keeps running after its
            // reference is replaced.
            _backWork.DoWork += new System.ComponentModel.DoWorkEventHandler(_backWork_DoWork);
            if (!_backWork.IsBusy)
            {
                _backWork.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the routine it calls must not touch controls directly.
        /// </summary>
        private void _backWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ExceOpenAndCloseDoor();
        }
    }
}
