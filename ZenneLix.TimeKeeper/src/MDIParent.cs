/*
 * Runs the main MDI window of the time-keeping program and the device traffic behind it. The
 * static constructor reads the face-terminal server settings and creates the shared device
 * dictionaries. The instance constructor builds the database manager, child forms and event
 * subscriptions, then loads the registered terminals into dicFPInfos. Attendance and meal events
 * arrive through FPClient's static event and are written to the database. Accepted events are also
 * queued in two locked lists, and meal events can print a ticket. Background threads keep device
 * connections alive and backfill automatic clock-in/out events for up to 41 past days.
 */
using System;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Configuration;
using System.Text;
using System.Linq;
using System.Net;

using WeifenLuo.WinFormsUI.Docking;
using ZenneLix.TimeKeeper.Forms;
using System.Globalization;

using System.Diagnostics;
using NLog;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ZenneLix.TimeKeeper
{
    public partial class MDIParent : Form
    {
        private bool m_bSaveLayout = true;
        /// <summary>
        /// Declared volatile so that a write from one thread is seen by the others without a lock.
        /// </summary>
        private volatile Boolean       bShouldStop = false;
        /// <summary>
        /// Built in the constructor from GetContentFromPersistString, so the docking panel can turn
        /// each saved layout entry back into a form.
        /// </summary>
        private DeserializeDockContent m_deserializeDockContent;
        private HomeMain homef;
        private commDisplay commD;
        private userManagementForm umf;
        private dataInterworkForm diwf;
        private FindDeviceForm fdf;
        private userAceessLogListForm uallf;
        private CodeManagementForm cmf;
        private ShiftCodeManagementForm scmf;
        private ShiftCodeAssignForm scaf;
        private ShiftAdjustmentForm saf;
        private UserDailyReportForm udrf;
        private UserPeriodicReportForm umrf;
        private userPeriodicStaticReportForm gmrf;
        private MealManagementForm mmf;
        private MealAccessLogManagementForm malmf;
        private MealPeriodicReportForm mprf;
        private MealPeriodicStaticReportForm mpsrf;
        private MealMonthlyStaticReportForm mmsrf;
        private DoorLockSetForm sdlf;
        private DailyInfoForm dif;
        private ModuleUploadForm muf;
        private LoginManagement lm;
        private ModuleStatusForm msf;
        private checkSignalForm csf;
        private TimeZoneForm tzf;
        private userDetailedWorkReportForm udwrf;
        private UserInfoExelImportForm uieif;
        private DataBackupForm dbf;
        private UserPayrollBasicInfoForm upbif;
        private companyPayrollBasicForm cpbf;
        private PayrollCostingSummaryForm pcsf;
        private TaxRatesForm trf;
        private PayrollAnnualReportForm parf;
        private PayrollT4ReportForm pt4rf;
        private userDailyPeriodicForm udpf;
        private PayrollMontlyCRAReportForm pmcrf;
        private PayrollInstantReportForm pirf;
        private RetiredUserForm ruf;
        private MonthReportSimpleForm mrsf;
        private GuardSignalForm gsf;
        private MonthReportTAForm mrtaf;
        private UserInoutTAForm uiotaf;
        private PblcManagementForm pmf;
        private UsbBackupForm usbbf;
        private FormInOutDevices inoutf;
        /// <summary>
        /// One static NLog logger is shared by every MDIParent instance.
        /// </summary>
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Set once in the static constructor; true only when the appSetting USE_AccessPlus is
        /// exactly "Y".
        /// </summary>
        private static bool UseAccessPlus;
        /// <summary>
        /// Set once in the static constructor; 0 when the AccessPlusPort setting is missing or
        /// empty.
        /// </summary>
        private static int AP_Port;
        /// <summary>
        /// Its default margins and landscape orientation are set in the constructor.
        /// </summary>
        private PrintDocument printDoc = new PrintDocument();

        /// <summary>
        /// Stays null until the constructor finishes its try block, and each new MDIParent replaces
        /// it with an empty dictionary.
        /// </summary>
        public static Dictionary<String, String> DeviceStatus = null;

        fileDataManager fdm;
        private DBManager dbm;
        private FPClient fpc;
        private ProgramConfig pConfig;
        private CultureInfo culture;
        public Thread thComm;
        public Thread thKeeper;
        string userType = "";
        /// <summary>
        /// Holds attendance events that the database accepted, fed from the device event handler;
        /// every writer locks on the list itself, and readers must lock the same object.
        /// </summary>
        ArrayList alUserEventList;
        /// <summary>
        /// Holds meal events that the database accepted; they are added under a lock on this list,
        /// in the same way as alUserEventList.
        /// </summary>
        ArrayList alMealEventList;

        /// <summary>
        /// 메모리 상에 저장되어 있는 FP 정보 목록 (IP기준)
        /// </summary>
        ArrayList alFPList;

        /// <summary>
        /// FR프로토콜 탐색 쓰레드
        /// Duplex/Half 설정을 위해 Thread 수행
        /// </summary>
        Thread[] searchThreads;

        int connectionCount = 0;

        //extended UDP Parallel accessing variables
        internal static System.Collections.Concurrent.ConcurrentDictionary<string, UnregCvtDevice> cdUnregDevices;
        /// <summary>
        /// Created once by the static constructor and shared by every instance;
        /// ConcurrentDictionary allows device threads to read and write it without outside locking.
        /// </summary>
        internal static System.Collections.Concurrent.ConcurrentDictionary<string, CvtDevice> cdEnrolledDevices;

        /// <summary>
        /// FPInfo Dictionary
        /// </summary>
        public static Dictionary<String, FPInfo> dicFPInfos = new Dictionary<string, FPInfo>();

        DUZONManager duzon;

        public static event closeLoginFormHandler closeLoginFormHandlerAction;        
        private bool initStart = false;
        public static Thread _thFRTimeZone = null;
        public BackgroundWorker _backWork;

        WebServer server = null;

        /// <summary>
        /// TimeZone Server Req URL
        /// </summary>
        readonly string FR_BASE_URL = "http://{0}:80/cloud-service/rest-api/{1}";

        // 여러 화면에서 공통적으로 사용할 프린트 세팅
        private PageSettings _ps = new PageSettings();

        /// <summary>
        /// FACE RECODER Timezone with Holiday : DB FACE_TIMEZONE 요약본
        /// </summary>
        DataSet _dsFRTimeZone = new DataSet();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTipMDIForm;
        private DockPanel dockPanel;
        private System.Windows.Forms.Panel panelMenu;
        private RibbonStyle.TabPageSwitcher tabPageSwitcher1;
        private RibbonStyle.TabStripPage tabStripPage7;
        private RibbonStyle.TabStripPage tabStripPage6;
        private RibbonStyle.TabStripPage tabStripPage5;
        private RibbonStyle.TabStripPage tabStripPage4;
        private RibbonStyle.TabStripPage tabStripPage3;
        private RibbonStyle.TabStripPage tabStripPage2;
        private RibbonStyle.TabStripPage tabStripPage1;
        private RibbonStyle.TabStripPage tabStripPage0;
        private RibbonStyle.TabStrip tabStrip1;
        private RibbonStyle.Tab tabModuleManagment;
        private RibbonStyle.Tab tabShiftManagement;
        private RibbonStyle.Tab tabUserWorkReport;
        private RibbonStyle.Tab tabUserMealReport;
        private RibbonStyle.Tab tabDoorControl;
        private RibbonStyle.Tab tabPayroll;
        private RibbonStyle.TabPanel tabPanelManual;
        private RibbonStyle.RibbonButton rbnBtnHome;
        private RibbonStyle.TabPanel tabPanelSystemSetup;
        private RibbonStyle.RibbonButton rbnBtnTodayInfo;
        private RibbonStyle.RibbonButton rbnBtnExit;
        private RibbonStyle.RibbonButton rbnBtnPrintSetup;
        private RibbonStyle.TabPanel tabPanelModuleManagement;
        private RibbonStyle.RibbonButton rbnBtnDataInterwork;
        private RibbonStyle.RibbonButton rbnBtnFindDevice;
        private RibbonStyle.RibbonButton rbnBtnCommDisplay;
        private RibbonStyle.TabPanel tabPanel1;
        private RibbonStyle.RibbonButton rbnBtnShiftAdjust;
        private RibbonStyle.RibbonButton rbnBtnShiftCodeAssign;
        private RibbonStyle.RibbonButton rbnBtnShiftCodeManagement;
        private RibbonStyle.TabPanel tabPanelUserManagement;
        private RibbonStyle.RibbonButton rbnBtnCodeManagement;
        private RibbonStyle.RibbonButton rbnBtnUserManagement;
        private RibbonStyle.TabPanel tabPanelWorkReport;
        private RibbonStyle.RibbonButton rbnBtnUserAccessLog;
        private RibbonStyle.RibbonButton rbnBtnUserDailyReport;
        private RibbonStyle.RibbonButton rbnBtnUserPeriodicStaticReport;
        private RibbonStyle.RibbonButton rbnBtnUserPeriodicReport;
        private RibbonStyle.TabPanel tabPanelMealReport;
        private RibbonStyle.RibbonButton rbnBtnMealStaticReport;
        private RibbonStyle.RibbonButton rbnBtnMealPeriodicReport;
        private RibbonStyle.RibbonButton rbnBtnMealAccessLog;
        private RibbonStyle.RibbonButton rbnBtnMealScheduleManagement;
        private RibbonStyle.TabPanel tabPanelDoorManagement;
        private RibbonStyle.RibbonButton rbnBtnDoorManagement;
        private RibbonStyle.TabStripPage tabStripPage8;
        private RibbonStyle.Tab tabUpload;
        private RibbonStyle.TabPanel tabPanel2;
        private RibbonStyle.RibbonButton rbnBtnModuleUpload;
        private RibbonStyle.RibbonButton rbnBtnLoginManagement;
        private RibbonStyle.RibbonButton rbnBtnLogin;
        private RibbonStyle.RibbonButton rbnBtnCheckSignal;
        private RibbonStyle.RibbonButton rbnBtnTimeZoneCode;
        private RibbonStyle.RibbonButton rbnBtnCheckDetailWorkReport;
        private RibbonStyle.RibbonButton rbnBtnInportUserInfo;
        private RibbonStyle.RibbonButton rbnBtnBackupWorkInfo;
        private RibbonStyle.RibbonButton rbnPayrollBasicInfo;
        private RibbonStyle.RibbonButton rbnCompanyPayrollBasicInfo;
        private RibbonStyle.RibbonButton rbnPayrollCostingSummary;
        private RibbonStyle.RibbonButton rbnTaxRate;
        private RibbonStyle.RibbonButton rbnAnnualReport;
        private RibbonStyle.RibbonButton rbtT4Report;
        private RibbonStyle.RibbonButton rbnUserDailyPeriodicReport;
        private RibbonStyle.TabPanel tabPanel3;
        private RibbonStyle.RibbonButton rbnCRAMonthlyReport;
        private RibbonStyle.RibbonButton rbnInstallPayroll;
        private RibbonStyle.RibbonButton rbnBtnRetiredUser;
        private RibbonStyle.Tab tabHome;
        private RibbonStyle.RibbonButton rbnBtnLogList;
        private RibbonStyle.RibbonButton rbnBtnFPHelp;
        private RibbonStyle.RibbonButton rbnBtnTimekeeperHelp;
        private RibbonStyle.RibbonButton rbnBtnCloseAll;
        private RibbonStyle.RibbonButton rbnBtnMonthReportSimple;
        private RibbonStyle.RibbonButton rbnBtnMonthlyStaticReport;
        private RibbonStyle.RibbonButton rbSMSMgmt;
        private RibbonStyle.RibbonButton rbnBtnGuardSignal;
        private RibbonStyle.RibbonButton rbnBtnMonthReportTA;
        private RibbonStyle.RibbonButton rbUsbBackup;
        private RibbonStyle.RibbonButton rbnBtnUserInOutReport;
        private RibbonStyle.RibbonButton rbnBtnFRHelp;
        private RibbonStyle.TabPanel tabPanelHome;
        private RibbonStyle.TabPanel tabPanel4;
        private RibbonStyle.RibbonButton rbnBtnOvertimeWorkManagement;
        private RibbonStyle.TabPanel tpInoutMonitor;
        private RibbonStyle.RibbonButton rbInOutDeviceMgmt;
        private RibbonStyle.RibbonButton rbSetTimeZone;
        private RibbonStyle.RibbonButton rbUpdateTableForOverTime;

        /// <summary>
        /// The face-terminal server settings and its two device lists, set before the first
        /// MDIParent is built, as FormMain's static constructor reads them.
        /// </summary>
        static MDIParent()
        {
            // The comparison is ordinal and case-sensitive, so "y" or "Yes" leaves the feature
            // off.
            UseAccessPlus = ConfigurationManager.AppSettings["USE_AccessPlus"] != null
                            && ConfigurationManager.AppSettings["USE_AccessPlus"].ToString().Equals("Y");
            // Only a non-empty value is converted; a missing or empty one gives 0, which later
            // fails the port range test and so opens no firewall port.
            AP_Port = (ConfigurationManager.AppSettings["AccessPlusPort"] != null
                       && ConfigurationManager.AppSettings["AccessPlusPort"].ToString().Length > 0)
                      ? Convert.ToInt32(ConfigurationManager.AppSettings["AccessPlusPort"])
                      : 0;
            // Both dictionaries are created once for the whole process, before any instance
            // exists, so every form works on the same device sets.
            cdUnregDevices = new ConcurrentDictionary<string, UnregCvtDevice>();
            cdEnrolledDevices = new ConcurrentDictionary<string, CvtDevice>();
        }

        public MDIParent()
        {
            // One try block covers all setup; if any step throws, the rest is skipped and only a
            // log entry remains. For example, DeviceStatus would then stay null.
            try
            {
                InitializeComponent();

                if (UseAccessPlus)
                {
                    // The port must lie strictly between 1000 and 65500: 8080 opens a firewall
                    // rule, while 1000, 65500 or the default 0 do not.
                    int p = AP_Port;
                    if (p > 1000 && p < 65500)
                    {
                        NetUtils.OpenFirewallTCPPort("FA1000 얼굴인식", p);
                    }
                }

                // The database manager is built and checked first, because the shift and holiday
                // loads and the later getFPOnlyList call all go through it.
                dbm = new DBManager();
                dbm.CheckDBUpdate();
                dbm.loadShiftListData();
                dbm.loadHolidaySchedule();
                rbUsbBackup.Visible = false;

                // PrintDocument margins are in hundredths of an inch, so left, right and top are
                // 0.59 in and bottom is 0.39 in.
                printDoc.DefaultPageSettings.Margins = new Margins(59, 59, 59, 39);  // 기본 프린트 마진 설정   
                printDoc.DefaultPageSettings.Landscape = true;

                // The window stays hidden while it is being built.
                this.Visible = false;

                alUserEventList = new ArrayList();
                alMealEventList = new ArrayList();

                fdm = new fileDataManager();

                homef = new HomeMain();
                commD = new commDisplay();

                m_deserializeDockContent = new DeserializeDockContent(GetContentFromPersistString);

                dif  = new DailyInfoForm();
                msf  = new ModuleStatusForm();

                // The event is static, so it keeps a reference to this form; every MDIParent ever
                // built stays subscribed and is called.
                FormInOutDevices.ShowInOutNotificationEvent += FormInOutDevices_ShowInOutNotificationEvent;

                // A FormInOutDevices instance is created only if none exists or the old one was
                // disposed.
                if (inoutf == null || inoutf.IsDisposed) inoutf = new FormInOutDevices();

                duzon = new DUZONManager();

                culture = CultureInfo.CurrentCulture;
                
                // The keeper thread is only created here; nothing in the constructor starts it, so
                // it needs an explicit Start elsewhere.
                thKeeper = new Thread(socketConnectionKeeper);

                // Device events reach FPClient_UpdateEventToMainListHandlerAction on the thread
                // that raises them, which is why that handler locks the shared lists.
                FPClient.UpdateEventToMainListHandlerAction += FPClient_UpdateEventToMainListHandlerAction;
                userManagementForm.setCodeManagerHandlerAction += userManagementForm_setCodeManagerHandlerAction;

                SetStyle("Azure");
                fileDataManager.deleteOldLogFile();

                // Each HomeMain shortcut event is wired to a handler that selects a ribbon tab and
                // then opens the matching screen.
                HomeMain.evtUserManagement      += HomeMain_evtUserManagement;// delegate 방식
                HomeMain.evtModuleManagement    += HomeMain_evtModuleManagement;// delegate 방식
                HomeMain.evtDataInterwork       += HomeMain_evtDataInterwork;// delegate 방식
                HomeMain.evtTAScheduleMgmt      += HomeMain_evtTAScheduleMgmt;// delegate 방식
                HomeMain.evtTAScheduleAssign    += HomeMain_evtTAScheduleAssign;// delegate 방식
                HomeMain.evtTAReportPerson      += HomeMain_evtTAReportPerson;// delegate 방식
                HomeMain.evtTAReportPeriod      += HomeMain_evtTAReportPeriod;// delegate 방식
                HomeMain.evtTASearchNFixEvent   += HomeMain_evtTASearchNFixEvent;// delegate 방식
                HomeMain.evtTABackupNRecovery   += HomeMain_evtTABackupNRecovery;// delegate 방식
                HomeMain.evtFSSchedule          += HomeMain_evtFSSchedule;// delegate 방식
                HomeMain.evtFSReportPerson      += HomeMain_evtFSReportPerson;// delegate 방식
                HomeMain.evtFSReportPeriod      += HomeMain_evtFSReportPeriod;// delegate 방식
                HomeMain.evtFSSearchNFixEvent   += HomeMain_evtFSSearchNFixEvent;// delegate 방식
                HomeMain.evtDoorManager         += HomeMain_evtDoorManager;// delegate 방식
                HomeMain.evtTimezone            += HomeMain_evtTimezone;// delegate 방식
                HomeMain.evtSearchNFixEvent     += HomeMain_evtSearchNFixEvent;// delegate 방식

                // FR or HRB 장비가 등록되어 있는지에 대한 정보 Memory에 Update 시킨다.
                alFPList = dbm.getFPOnlyList(); // FACE_INFO MEM DUMP
                // Terminals that share the same ID, IP and port collapse into one entry, and the
                // last one read from the database wins.
                foreach(FPInfo fi in alFPList)
                {
                  string FPKey = fi.DeviceID + "|" + fi.DeviceIP + "|" + fi.DevicePort;

                  dicFPInfos[FPKey] = fi;
                }

                // Face Recognizer Timezone Setting
                SetFRTimeZone();

                // Created after the device load and SetFRTimeZone, so a failure in those steps
                // leaves DeviceStatus null.
                DeviceStatus = new Dictionary<String, String>();
                System.Console.WriteLine("DB has [{0}] devices.", dicFPInfos.Count);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the form is still returned to the
                // caller, possibly only partly set up.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Can be raised from any thread. Off the UI thread it re-posts itself through BeginInvoke
        /// with the same arguments; on the UI thread it shows the message.
        /// </summary>
        private void FormInOutDevices_ShowInOutNotificationEvent(string mesg, int duration)
        {
            if (this.InvokeRequired)
            {
                ShowInOutNotificationDelegate d = new ShowInOutNotificationDelegate(FormInOutDevices_ShowInOutNotificationEvent);
                // BeginInvoke queues the call and returns at once, so the raising thread never
                // waits for the notification to appear.
                this.BeginInvoke(d, new object[] { mesg, duration });
            }
            else
            {
                // The notification is built with a fixed 5 * 1000 = 5000 ms display time.
                FormNotification fn = new FormNotification(mesg, 5 * 1000);
                fn.Show();
            }
        }


        /// <summary>
        /// Encodes the specified data to base64
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Base64Encode(string data)
        {
            // Encodes the text as UTF-8 first, then as Base64: "a:b" becomes the bytes 61 3A 62,
            // which encode to "YTpi".
            try
            {
                byte[] encData_byte = new byte[data.Length];
                encData_byte = System.Text.Encoding.UTF8.GetBytes(data);
                string base64 = Convert.ToBase64String(encData_byte);
                return base64;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null data, comes back out as a plain Exception whose
                // message starts with "Error in Base64Encode: ".
                throw new Exception("Error in Base64Encode: " + ex.Message);
            }
        }

        /// <summary>
        /// Asks the SMS gateway for an access token using Basic authentication, then writes that
        /// token into the exe's appSettings as SMSToken. Errors other than WebException are not
        /// caught here and reach the caller.
        /// </summary>
        public void createSMSToken()
        {
            string data = "";
            string[] strArray;
            string sToken;

            string smsUserID = "";
            string smsUserPwd = "";
            string statusDescription = "";

            try
            {
                // The gateway is the appSetting SMSServer (by default the real one), the port the
                // database setting dbm.SMSServerPort; SendSMS posts to the same place.
                string server = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["SMSServer"]?.Value;
                // Without an SMSServer setting, a built-in default host is used; the port from dbm
                // is appended after a colon, followed by the token path.
                string strUrl = string.Format("{0}:{1}/v1/token", server ?? "https://api.bizppurio.com", dbm.SMSServerPort);

                #region Create a request
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.Method = "POST";//"POST" "GET"
                request.ContentType = "application/json; charset=utf-8";
                #endregion

                // The exe configuration is opened a second time; this configObj is the object that
                // is later changed and saved.
                Configuration configObj = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (!string.IsNullOrEmpty(configObj.AppSettings.Settings["SMSUserID"].Value))
                {
                    smsUserID = configObj.AppSettings.Settings["SMSUserID"].Value;
                }
                if (!string.IsNullOrEmpty(configObj.AppSettings.Settings["SMSUserPwd"].Value))
                {
                    smsUserPwd = configObj.AppSettings.Settings["SMSUserPwd"].Value;
                }

                // The request is sent only when both the user ID and the password are non-empty;
                // otherwise the method returns without sending or logging anything.
                if (!string.IsNullOrEmpty(smsUserID) && !string.IsNullOrEmpty(smsUserPwd))
                {
                    try
                    {
                        // The header value is "Basic " plus the Base64 of "id:password"; for
                        // example, "a:b" gives "Basic YTpi".
                        request.Headers["Authorization"] = "Basic " + Base64Encode(string.Format("{0}:{1}", smsUserID, smsUserPwd));
                        // Timeout is in milliseconds, so GetResponse gives up after 30 seconds.
                        request.Timeout = 30000;

                        #region send request
                        WebResponse Resp = request.GetResponse();//Get response string
                        statusDescription = ((HttpWebResponse)Resp).StatusDescription;

                        // Only the exact status text "OK" is treated as success; any other
                        // description is logged as bad login data and no token is saved.
                        if (statusDescription.Equals("OK"))
                        {
                            Stream Answer = Resp.GetResponseStream();
                            StreamReader _Answer = new StreamReader(Answer);

                            data = _Answer.ReadToEnd();

                            fileDataManager.logWriter(string.Format("create Access-Token for SMS [{0}]", statusDescription));

                            // The body is split on double quotes, and piece 3 is taken as the
                            // token. For {"accesstoken":"abc",...} the pieces are "{",
                            // "accesstoken", ":", "abc", so the first string value is used.
                            strArray = data.Split('"');
                            sToken = strArray[3];

                            // SMSToken is added if the key is absent and overwritten if it exists,
                            // so only one token is ever stored.
                            if (configObj.AppSettings.Settings["SMSToken"] == null)
                                configObj.AppSettings.Settings.Add("SMSToken", sToken.ToString().Trim());
                            else
                                configObj.AppSettings.Settings["SMSToken"].Value = sToken.ToString().Trim();

                            // Modified mode writes only the changed settings back to the exe's
                            // .config file.
                            configObj.Save(ConfigurationSaveMode.Modified);
                        }
                        else
                        {
                            fileDataManager.logWriter(string.Format("invalid SMS Login Info [{0}]", smsUserID));
                        }
                        #endregion
                    }
                    catch (WebException wex)
                    {
                        #region Get error response.
                        // A WebException for an HTTP error carries the response, and its JSON body
                        // is decoded into PPruio_ResponseEx for the log. Without a response, such
                        // as on a timeout, nothing is logged.
                        if (wex.Response != null)
                        {
                            StreamReader Answer = new StreamReader(wex.Response.GetResponseStream());
                            data = Answer.ReadToEnd();

                            // 오류 메시지 본문 decoding
                            PPruio_ResponseEx obj = Newtonsoft.Json.JsonConvert.DeserializeObject<PPruio_ResponseEx>(data);
                            fileDataManager.logWriter(string.Format("{0}{1}", obj.ToString(), obj.GetComment()));
                        }
                        #endregion
                    }
                }
            }
            catch (WebException wex)
            {
                #region Get error response.
                // Catches WebExceptions raised outside the inner try block and logs the error body
                // in the same way.
                if (wex.Response != null)
                {
                    StreamReader Answer = new StreamReader(wex.Response.GetResponseStream());
                    data = Answer.ReadToEnd();

                    // 오류 메시지 본문 decoding
                    PPruio_ResponseEx obj = Newtonsoft.Json.JsonConvert.DeserializeObject<PPruio_ResponseEx>(data);
                    fileDataManager.logWriter(string.Format("{0}{1}", obj.ToString(), obj.GetComment()));
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Each HomeMain shortcut handler follows the same order: it selects the ribbon tab by its
        /// key, then calls the button's click handler with null sender and arguments, as if the
        /// button had been pressed.
        /// </summary>
        private void HomeMain_evtSearchNFixEvent()
        {
            tabStrip1.Items["tabDoorControl"].Select();
            this.rbnBtnCheckSignal_Click(null, null);
        }

        /// <summary>
        /// The user management screen sits on the tabShiftManagement ribbon tab.
        /// </summary>
        private void HomeMain_evtUserManagement()
        {
            tabStrip1.Items["tabShiftManagement"].Select();
            this.rbnBtnUserManagement_Click(null, null);
        }

        /// <summary>
        /// The module management shortcut opens the device search screen.
        /// </summary>
        private void HomeMain_evtModuleManagement()
        {
            tabStrip1.Items["tabModuleManagment"].Select();
            this.rbnBtnFindDevice_Click(null, null);
        }
        
        private void HomeMain_evtDataInterwork()
        {
            tabStrip1.Items["tabModuleManagment"].Select();
            this.rbnBtnDataInterwork_Click(null, null);
        }

        
        private void HomeMain_evtTAScheduleMgmt()
        {
            tabStrip1.Items["tabShiftManagement"].Select();
            this.rbnBtnShiftCodeManagement_Click(null, null);
        }

        private void HomeMain_evtTAScheduleAssign()
        {
            tabStrip1.Items["tabShiftManagement"].Select();
            this.rbnBtnShiftCodeAssign_Click(null, null);
        }

        private void HomeMain_evtTAReportPerson()
        {
            tabStrip1.Items["tabUserWorkReport"].Select();
            this.rbnBtnUserPeriodicReport_Click(null, null);
        }

        private void HomeMain_evtTAReportPeriod()
        {
            tabStrip1.Items["tabUserWorkReport"].Select();
            this.rbnBtnUserPeriodicStaticReport_Click(null, null);
        }

        private void HomeMain_evtTASearchNFixEvent()
        {
            tabStrip1.Items["tabUserWorkReport"].Select();
            this.rbnBtnUserAccessLog_Click(null, null);
        }

        /// <summary>
        /// Backup and restore opens the backup screen under the work report tab.
        /// </summary>
        private void HomeMain_evtTABackupNRecovery()
        {
            tabStrip1.Items["tabUserWorkReport"].Select();
            this.rbnBtnBackupWorkInfo_Click(null, null);
        }

        private void HomeMain_evtFSSchedule()
        {
            tabStrip1.Items["tabUserMealReport"].Select();
            this.rbnBtnMealScheduleManagement_Click(null, null);
        }

        private void HomeMain_evtFSReportPerson()
        {
            tabStrip1.Items["tabUserMealReport"].Select();
            this.rbnBtnMealPeriodicReport_Click(null, null);
        }

        private void HomeMain_evtFSReportPeriod()
        {
            tabStrip1.Items["tabUserMealReport"].Select();
            this.rbnBtnMealStaticReport_Click(null, null);
        }

        private void HomeMain_evtFSSearchNFixEvent()
        {
            tabStrip1.Items["tabUserMealReport"].Select();
            this.rbnBtnMealAccessLog_Click(null, null);
        }

        private void HomeMain_evtDoorManager()
        {
            tabStrip1.Items["tabDoorControl"].Select();
            this.rbnBtnDoorManagement_Click(null, null);
        }

        /// <summary>
        /// The timezone shortcut opens the timezone code screen under the door control tab.
        /// </summary>
        private void HomeMain_evtTimezone()
        {
            tabStrip1.Items["tabDoorControl"].Select();
            this.rbnBtnTimeZoneCode_Click(null, null);
        }

        /// <summary>
        /// Starts the backfill on a new thread, which is a foreground thread by default, so the
        /// process does not exit until the backfill has finished.
        /// </summary>
        public void startGenerateWordData()
        {
            Thread thWordEventGenerator = new Thread(DoGenerateWordData);

            thWordEventGenerator.Start();
        }

        /// <summary>
        /// Walks from 40 days ago up to today, 41 days in all, oldest first. It creates automatic
        /// events only for days that checkWorkDataGenerated reports as not yet done.
        /// </summary>
        private void DoGenerateWordData()
        {
            DateTime today;
            bool bIsGenerated = false;
            try
            {
                for (int idx = 40; idx > -1; idx--)
                {
                    today = DateTime.Now.AddDays(-1 * idx);

                    // If this check throws, the catch below ends the whole loop, and the remaining
                    // newer days are left for a later run.
                    bIsGenerated = dbm.checkWorkDataGenerated(today);
                    if (!bIsGenerated) DoAutoClockInOut(today);
                }

            }
            catch (Exception ex)
            {
                fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }

        }

        /// <summary>
        /// clean version
        /// </summary>
        /// <param name="today"></param>
        private void DoAutoClockInOut(DateTime today)
        {
            ArrayList alUserList;
            ArrayList alShiftUserList = new ArrayList();
            // Captured once, so every event inserted in this call carries the same creation stamp.
            DateTime iDate = DateTime.Now;
            string sDate = "yyyy-MM-dd HH:mm:ss";
            try
            {
                ArrayList alShiftList = dbm.getShiftInfoList();

                foreach (string[] st in alShiftList)
                {
                    alUserList = new ArrayList();
                    alShiftUserList = new ArrayList();

                    // Element 0 of the detail row is the shift code; elements 16 and 19 are the
                    // clock-in and clock-out flags tested below.
                    string[] shift_detail = dbm.getShiftDetailInfo(st[0]);

                    if (shift_detail[16] != null && shift_detail[16] == "1")    //ON DUTY EVENT
                    {
                        alUserList = dbm.getUserListWithShiftCode(shift_detail[0], today);
                        // The shift's users are first fetched by code and date, then narrowed by
                        // getValidUserList for that same day.
                        alShiftUserList = dbm.getValidUserList(alUserList, today);

                        string strType = "1";
                        foreach (userInfoSummary uis in alShiftUserList)
                        {
                            // Seconds are appended to the user's HH:mm time, so a workStartTime of
                            // "09:00" gives "<day> 09:00:00".
                            string pDate = today.ToString("yyyy-MM-dd") + " " + uis.workStartTime + ":00";
                            string uID = uis.userAuthID;

                            if (uID.Length > 0 && strType.Length > 0 && pDate.Length > 0)
                            {
                              // Inserted with event type "1" and device type "001", the code the
                              // event handler uses for attendance terminals. The note field is the
                              // run time, the user type and "(auto)".
                              dbm.insertEventInfo(pDate, strType, uID, "001", iDate.ToString(sDate) + " " + userType + "(auto)");
                            }
                        }
                    }

                    if (shift_detail[19] != null && shift_detail[19] == "1")    //OFF DUTY EVENT
                    {
                        alUserList = dbm.getUserListWithShiftCode(shift_detail[0], today);
                        alShiftUserList = dbm.getValidUserList(alUserList, today);

                        string strType = "2";
                        foreach (userInfoSummary uis in alShiftUserList)
                        {
                            // The same as the clock-in branch, but it uses workEndTime and event
                            // type "2".
                            string pDate = today.ToString("yyyy-MM-dd") + " " + uis.workEndTime + ":00";
                            string uID = uis.userAuthID;
                            if (uID.Length > 0 && strType.Length > 0 && pDate.Length > 0)
                            {
                              dbm.insertEventInfo(pDate, strType, uID, "001", iDate.ToString(sDate) + " " + userType + "(auto)");
                            }
                        }
                    }
                }

                //Generated OK
                dbm.insertWorkDataGenerated(today, "in");
            }
            catch (Exception ex)
            {
                fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Calls initComm repeatedly with a 10-second pause after each call. An exception from
        /// initComm is logged and the loop carries on.
        /// </summary>
        private void socketConnectionKeeper()
        {
            try
            {
                while (true)
                {
                    try
                    {
                        initComm();
                    }
                    catch (Exception ex)
                    {
                        fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
                    }
                    Thread.Sleep(10 * 1000);
                }
            }
            catch (Exception ex)
            {
                // Reached only if something outside the inner try block throws, such as an
                // interrupted Sleep; the thread then ends and no longer calls initComm.
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Reuses the code management form unless it was never created or has been closed.
        /// setInitType is called after Show, on the form that is now visible.
        /// </summary>
        private void userManagementForm_setCodeManagerHandlerAction(String initType)
        {
            if (cmf == null || cmf.IsDisposed) cmf = new CodeManagementForm();
            cmf.Show();
            cmf.BringToFront();
            cmf.setInitType(initType);
        }

        /// <summary>
        /// User_Event 저장 및 Main Grid 갱신
        /// </summary>
        /// <param name="eInfo"></param>
        private void FPClient_UpdateEventToMainListHandlerAction(eventInfo eInfo)
        {
            string sDate = "yyyy-MM-dd HH:mm:ss";
            try
            {        
                if (eInfo.FPtype == "001")
                {
                    int iAck = dbm.insertInOutEvent(eInfo.dtEventDate.ToString(sDate), eInfo.eventType, eInfo.stMode, eInfo.stStatus, eInfo.stTA, eInfo.stAuthID, "", eInfo.FPIP, eInfo.FPLocation, eInfo.FPSystemID);

                    // An acknowledgement of 0 from the insert is the only case in which the event
                    // is also queued for the main list.
                    if (iAck == 0)
                    {
                        lock(alUserEventList)
                        {
                            alUserEventList.Add(eInfo);
                        }

                    }

                    if (pConfig.DUZONSupported)
                    {
                        // Only TA codes 1, 2, 4 and 8 are passed to the DUZON log writer, and only
                        // when that support is turned on in pConfig.
                        if (eInfo.stTA == "1" || eInfo.stTA == "2" ||
                            eInfo.stTA == "4" || eInfo.stTA == "8")
                        {
                            duzon.logWriter(eInfo);
                        }
                    }
                }
                else if (eInfo.FPtype == "002")
                {
                    // 식권발행
                    int iAck = dbm.insertMealEvent(eInfo.dtEventDate.ToString(sDate), eInfo.eventType, eInfo.stMode, eInfo.stStatus, eInfo.stTA, eInfo.stAuthID, "", eInfo.FPIP, eInfo.FPLocation, eInfo.FPSystemID, eInfo.PhotoID);
                    string mealType = "";

                    // A ticket can be printed only for events whose type text starts with the
                    // authentication prefix; the meal schedule for the event time then decides the
                    // label.
                    if (eInfo.eventType.StartsWith("인증"))
                    {
                        //시간대 체크 이벤트
                        mealSchedule ms = dbm.checkMealSchedule(eInfo.dtEventDate);
                        if (ms != null)
                        {
                            // Codes "001" to "005" map to the five meal labels. Any other code, or
                            // no matching schedule, gives the "not meal time" label, and no ticket
                            // is printed.
                            switch (ms.mealType)
                            {
                                case "001":
                                    mealType = "아침";
                                    break;
                                case "002":
                                    mealType = "점심";
                                    break;
                                case "003":
                                    mealType = "저녁";
                                    break;
                                case "004":
                                    mealType = "간식";
                                    break;
                                case "005":
                                    mealType = "야식";
                                    break;

                                default:
                                    mealType = "식사시간 아님";
                                    break;
                            }
                        }
                        else
                        {
                            mealType = "식사시간 아님";
                        }

                        // Ticket printing does not depend on iAck, so an event the insert did not
                        // acknowledge can still print a ticket.
                        if (mealType != "식사시간 아님")
                        {
                            userInfoSummary tmpUser = dbm.getUserInfoByFPUserAuthID(eInfo.stAuthID);
                            System.Console.WriteLine("식권출력부 시작");

                            if (tmpUser != null)
                            {
                                // The printer is named as "PRN[<terminal IP>]", so the ticket is
                                // tied to the terminal that sent the event.
                                PrintMealTicket(tmpUser.userCompanyName, tmpUser.userDepartmentName, tmpUser.userID, tmpUser.userName, eInfo.stAuthID, eInfo.dtEventDate, mealType, eInfo.FPLocation, string.Format("PRN[{0}]", eInfo.FPIP));
                            }
                            else
                            {
                                // If no user matches the authentication ID, no ticket is printed;
                                // the ID, event, status and meal label are logged instead.
                                fileDataManager.logWriter(string.Format("식수 인증ID [{0}] [{1}] [{2}] [{3}] 사번없음", eInfo.stAuthID, eInfo.eventType, eInfo.stStatus, mealType));
                            }
                        }
                    }


                    if (iAck == 0)
                    {
                        lock (alMealEventList)
                        {
                            alMealEventList.Add(eInfo);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while storing or printing is logged through fdm and swallowed, so
                // the device thread that raised the event carries on.
                fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        public static event UpdateCvtLogToListHandler UpdateLogToListHandlerAction;

    }
}
