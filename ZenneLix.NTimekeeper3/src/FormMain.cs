/*
 * Runs the ribbon MDI main window and the background work behind it. The constructor reads app
 * settings and hooks static events from other forms and device classes. Load opens the database,
 * runs the first-run wizard and the login dialog, then starts one keeper thread (client polling or
 * server mode) and, when configured, an HTTP listener and another service on pool threads. Device
 * HTTP requests are routed by URL action to the ProcFR handlers, which keep the cdEnrolledDevices
 * and cdUnregDevices caches and send events through FPClient_UpdateEventToMainListHandlerAction
 * into the database. Failed inserts wait in two lists that the keeper loop retries, and closing
 * stops the workers, unhooks events and closes the database.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Newtonsoft.Json;

using NLog;
using C1.Win.C1Ribbon;
using System.Collections.Specialized;
using System.IO;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Child windows are kept in the frm fields below and reused until they are disposed, so a
    /// second ribbon click brings the same window back instead of opening another. Most of them are
    /// shown maximized inside this form, which InitializeComponent makes an MDI container.
    /// </summary>
    public class FormMain : C1.Win.C1Ribbon.C1RibbonForm
    {
        /// <summary>
        /// One NLog logger for the whole class, shared by the UI thread, the keeper thread and the
        /// request handler threads.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        //기기정보 초기 등록을 위한
        static bool UseAccessPlus = (ConfigurationManager.AppSettings["USE_AccessPlus"] == null ||
                        !ConfigurationManager.AppSettings["USE_AccessPlus"].ToString().Equals("Y")) ? false : true;
        /// <summary>
        /// A missing or empty AccessPlusPort gives 0, and FormMain_Load starts the device HTTP
        /// listener only when this is above 0 and USE_AccessPlus is on. A value that is not a
        /// number makes Convert.ToInt32 throw while the static fields are first set up.
        /// </summary>
        static int AP_Port = ConfigurationManager.AppSettings["AccessPlusPort"] != null && ConfigurationManager.AppSettings["AccessPlusPort"].ToString().Length > 0 ?
            Convert.ToInt32(ConfigurationManager.AppSettings["AccessPlusPort"]) : 0;
        /// <summary>
        /// Only the exact, case-sensitive value "Y" turns this on; "y", "Yes" or a missing key all
        /// give false. IS_SERVER and IS_SSL in InitConfigurations are read with ToUpper, so those
        /// two do accept "y".
        /// </summary>
        static bool UseEgov = (ConfigurationManager.AppSettings["USE_EGOV"] == null ||
                        !ConfigurationManager.AppSettings["USE_EGOV"].ToString().Equals("Y")) ? false : true;
        /// <summary>
        /// Works like AP_Port: a missing or empty EgovPort gives 0, and RunEgovService is queued
        /// only when this is above 0 and UseEgov is true.
        /// </summary>
        static int Egov_Port = ConfigurationManager.AppSettings["EgovPort"] != null && ConfigurationManager.AppSettings["EgovPort"].ToString().Length > 0 ?
            Convert.ToInt32(ConfigurationManager.AppSettings["EgovPort"]) : 0;

        /// <summary>
        /// ProcFR21 raises this once per access record, with "InOutSignal" as the first argument
        /// when the record's eventStatus is "0" and "InvalidSignal" otherwise. The null-conditional
        /// call means no subscriber is needed.
        /// </summary>
        public static event UpdateCvtLogToListHandler UpdateLogToListHandlerAction = null;
        /// <summary>
        /// FPServer_updateDeviceHandlerAction raises this after it adds a device it did not know
        /// before, and only while the communication status window is open.
        /// </summary>
        public static event newDeviceHandler NewDeviceHandlerAction = null;
        /// <summary>
        /// Public flag for other forms; like the other USE_ flags, only the exact value "Y" makes
        /// it true.
        /// </summary>
        public static bool UseOvertimeSchedule = (ConfigurationManager.AppSettings["USE_OvertimeSchedule"] == null ||
                        !ConfigurationManager.AppSettings["USE_OvertimeSchedule"].ToString().Equals("Y")) ? false : true;
        public static bool UseOvertimeAutoSave = (ConfigurationManager.AppSettings["USE_OvertimeAutoSave"] == null ||
                        !ConfigurationManager.AppSettings["USE_OvertimeAutoSave"].ToString().Equals("Y")) ? false : true;
        /// <summary>
        /// A missing or empty OVERTIME_PATH gives the relative path "overtime", so the folder is
        /// then looked up against the process working directory.
        /// </summary>
        public static string OVERTIME_PATH = ConfigurationManager.AppSettings["OVERTIME_PATH"] != null && ConfigurationManager.AppSettings["OVERTIME_PATH"].ToString().Length > 0 ?
            ConfigurationManager.AppSettings["OVERTIME_PATH"].ToString() : "overtime";

        /// <summary>
        /// Copied from ProgramConfig.ModuleInitConnection on every keeper pass in initCommClient
        /// and initCommServer.
        /// </summary>
        bool initStart = false;
        /// <summary>
        /// Starts true. FormFindDevice, FormDataInterwork and FormModuleUpload change it through
        /// FormFindDevice_updateCommState. While it is false the keeper loops skip device
        /// collection, and startClientCollecting stops before its next device, but queued events
        /// are still flushed to the database.
        /// </summary>
        bool bReadyToStart = true;
        /// <summary>
        /// Starts true, and each keeper pass that reads a ProgramConfig sets it back to false.
        /// </summary>
        bool bDeviceListUpdated = true;

        /// <summary>
        /// Convert.ToInt32 of a missing key (null) returns 0. The port is used only in server mode,
        /// where socketServerKeeper passes it to FPServer.Start.
        /// </summary>
        private int serverPort = Convert.ToInt32(ConfigurationManager.AppSettings["SERVER_PORT"]);
        private FPServer fpServer = null;
        /// <summary>
        /// Static, because RunEgovService sets it on a pool thread and FormMain_FormClosing stops
        /// it if it was created.
        /// </summary>
        static SwServer swServer = null;

        /// <summary>
        /// Attendance events whose first database insert returned 0, in arrival order.
        /// FPClient_UpdateEventToMainListHandlerAction adds to it and the keeper loops drain it,
        /// both while holding a lock on this list.
        /// </summary>
        ArrayList alUserEventList = new ArrayList();
        /// <summary>
        /// The same retry queue as alUserEventList, but for meal events and insertMealEvent.
        /// </summary>
        ArrayList alMealEventList = new ArrayList();

        //  Threads
        private Thread thKeeper = null;
        /// <summary>
        /// Written by the UI thread in FormMain_FormClosing and read in every keeper loop. Being
        /// volatile, each loop check reads the current value, so the keeper sees the stop request
        /// on its next check.
        /// </summary>
        private volatile Boolean bShouldStop = false;

        /// <summary>
        /// Set by InitConfigurations when the IS_FIRST setting exists; FormMain_Load then shows
        /// FormWizard before login.
        /// </summary>
        internal static bool IS_FIRST = false;
        internal static bool IS_ENCRYPTED = false;
        internal static bool IS_SSL = false;
        /// <summary>
        /// Chosen once from the IS_SERVER setting. False runs socketClientKeeper, which connects
        /// out to each device. True runs socketServerKeeper, which listens with FPServer.
        /// </summary>
        internal static bool IS_SERVER = false;
        /// <summary>
        /// Shared database access for this form, all its worker threads and the other classes that
        /// use FormMain.DBM.
        /// </summary>
        internal static DBManager DBM = new DBManager();


        /// <summary>
        /// True only when the login succeeded with the exact id "admin". In server mode,
        /// getInfoFromModule(FPInfo) reads device logs only for admin; other logins get a ping
        /// check.
        /// </summary>
        internal static bool IS_ADMIN = false;
        /// <summary>
        /// The value "전체" turns off company filtering in GetFPDeviceList and GetFPDevices. It is
        /// also the only login for which both keeper modes download logs from devices; any other
        /// company sees only connection status.
        /// </summary>
        internal static string LoginedCompanyName = string.Empty;
        internal static string LoginedUserId = string.Empty;
        /// <summary>
        /// Stays null until the login dialog returns OK. FormMain_Load closes the form when it is
        /// still null or bLogined is false.
        /// </summary>
        internal static CLoginResult LoginInfo = null;
        public static byte[] KEY = null;
        public static byte[] IV = null;

        /// <summary>
        /// Devices keyed by DeviceID (the TA_ID that FPServer reports). It is a concurrent
        /// dictionary, but the code also locks it around multi-step work, such as the merge in
        /// startServerCollecting and the add in FPServer_updateDeviceHandlerAction, so those steps
        /// are not mixed with other readers.
        /// </summary>
        internal static ConcurrentDictionary<string, FPInfo> dicFPDevices
            = new ConcurrentDictionary<string, FPInfo>();
        /// <summary>
        /// Client-mode connections, one slot per position in activeFPList. startClientCollecting
        /// can grow it but never shrinks it.
        /// </summary>
        FPClient[] connectArray;
        ArrayList alFPList;
        /// <summary>
        /// Refreshed from the database at the start of each client collection pass.
        /// getInfoFromModule(int) reads entries by index, so the index must stay within this list.
        /// </summary>
        ArrayList activeFPList;
        /// <summary>
        /// Reloaded on every keeper pass. A null result skips device collection for that pass but
        /// not the queue flush.
        /// </summary>
        ProgramConfig pConfig;

        /*******************************************************
         * 
         *  신형 Access Plus CVT 변경에 관한 코드 - 추가 변수 -
         * 
         *******************************************************/
        internal static ConcurrentDictionary<string, UnregCvtDevice> cdUnregDevices = new ConcurrentDictionary<string, UnregCvtDevice>();
        /// <summary>
        /// CVT devices keyed by serial number. RunAccessPlusManager fills it from the database
        /// before the listener starts, and every FR handler that finds the serial replaces the
        /// entry with AddOrUpdate. Handlers other than FR01 and FR03 ignore serials that are not in
        /// it.
        /// </summary>
        internal static ConcurrentDictionary<string, CvtDevice> cdEnrolledDevices = new ConcurrentDictionary<string, CvtDevice>();

        /// <summary>
        /// Created and started on a pool thread by RunAccessPlusManager, and stopped in
        /// FormMain_FormClosing when it is running.
        /// </summary>
        private WebServer server = null;
        /// <summary>
        /// Format string with {0} for the host and {1} for the action segment, built on the same
        /// base path that the listener binds.
        /// </summary>
        private readonly string FR_BASE_URL = "http://{0}:80/cloud-service/rest-api/{1}";

        #region UI var.

        private System.ComponentModel.IContainer components = null;

        C1.Win.C1Ribbon.C1Ribbon c1Ribbon;
        C1.Win.C1Ribbon.RibbonApplicationMenu rbApplicationMenu;
        C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        C1.Win.C1Ribbon.RibbonTab rbtHome;
        C1.Win.C1Ribbon.RibbonGroup rbgHome;
        C1.Win.C1Ribbon.RibbonButton rbHome;
        C1.Win.C1Ribbon.RibbonButton rbHelp;
        C1.Win.C1Ribbon.RibbonTab rbtSettings;
        C1.Win.C1Ribbon.RibbonGroup rbgDevices;
        C1.Win.C1Ribbon.RibbonButton rbCommStatus;
        C1.Win.C1Ribbon.RibbonButton rbFindDevice;
        C1.Win.C1Ribbon.RibbonButton rbDataInterwork;
        C1.Win.C1Ribbon.RibbonButton rbDoor;
        C1.Win.C1Ribbon.RibbonGroup rbgEtc;
        C1.Win.C1Ribbon.RibbonTab rbtBasic;
        C1.Win.C1Ribbon.RibbonGroup rbgBasicInfo;
        private C1.Win.C1Ribbon.RibbonButton rbDeviceHelp;
        C1.Win.C1Ribbon.RibbonButton rbPrintSetting;
        C1.Win.C1Ribbon.RibbonButton rbLoginMgmt;
        C1.Win.C1Ribbon.RibbonButton rbTimezone;
        C1.Win.C1Ribbon.RibbonGroup ribbonGroup4;
        C1.Win.C1Ribbon.RibbonButton rbUpload;
        C1.Win.C1Ribbon.RibbonButton rbCodeMgmt;
        C1.Win.C1Ribbon.RibbonButton rbUserMgmt;
        C1.Win.C1Ribbon.RibbonButton rbImportExcel;
        C1.Win.C1Ribbon.RibbonGroup rbgTASchedule;
        C1.Win.C1Ribbon.RibbonButton rbShiftSchedule;
        C1.Win.C1Ribbon.RibbonButton rbShiftAssign;
        C1.Win.C1Ribbon.RibbonButton rbShiftAdjust;
        C1.Win.C1Ribbon.RibbonGroup rbgFSSchedule;
        C1.Win.C1Ribbon.RibbonButton rbMealSchedule;
        C1.Win.C1Ribbon.RibbonTab rbtReport;
        C1.Win.C1Ribbon.RibbonGroup rbgTAReport;
        C1.Win.C1Ribbon.RibbonButton rbTAPersonStat;
        C1.Win.C1Ribbon.RibbonButton rbTAPeriodStat;
        C1.Win.C1Ribbon.RibbonButton rbTAOverwork;
        C1.Win.C1Ribbon.RibbonButton rbTADailyPeriod;
        C1.Win.C1Ribbon.RibbonButton rbTADetail;
        C1.Win.C1Ribbon.RibbonButton rbTAInquiryModify;
        C1.Win.C1Ribbon.RibbonButton rbTARetirees;
        C1.Win.C1Ribbon.RibbonGroup rbgFSReport;
        C1.Win.C1Ribbon.RibbonButton rbFSPerson;
        C1.Win.C1Ribbon.RibbonButton rbFSStat;
        C1.Win.C1Ribbon.RibbonButton rbFSInquiry;
        C1.Win.C1Ribbon.RibbonButton rbACInquiry;
        C1.Win.C1Ribbon.RibbonGroup ribbonGroup1;
        C1.Win.C1Ribbon.RibbonButton rbBackupRestore;
        private C1.Win.C1Ribbon.RibbonButton rbAppExit;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup5;
        private C1.Win.C1Ribbon.RibbonButton rbFSPeriodic;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup2;
        private C1.Win.C1Ribbon.RibbonButton rbOvertimeSchedule;
        private C1.Win.C1Ribbon.RibbonButton rbOvertimeScheduleMgmt;
        private C1.Win.C1Ribbon.RibbonButton rbAfterSchoolSchedule;
        private C1.Win.C1Ribbon.RibbonButton rbAfterSchoolScheduleMgmt;
        private C1.Win.C1Ribbon.RibbonBottomToolBar ribbonBottomToolBar1;
        private C1.Win.C1Ribbon.RibbonTopToolBar ribbonTopToolBar1;

        /// <summary>
        /// Created once in InitForms and shown again by rbtHome_Select, which makes a new one only
        /// after the old one is disposed.
        /// </summary>
        private FormHome frmHome = null;
        /// <summary>
        /// Both keeper threads and the HTTP handler threads read this field and call its status
        /// setters whenever it is open and not disposed. When it is null, status updates are simply
        /// dropped.
        /// </summary>
        private FormCommDisplay frmCommDisplay = null;
        /// <summary>
        /// Replaced on every click, because rbFindDevice_Click shows it modally and disposes it
        /// afterwards.
        /// </summary>
        private FormFindDevice frmFindDevice = null;
        private FormDataInterwork frmDataInterwork = null;
        private FormDoorMgmt frmDoorMgmt = null;
        private FormLoginMgmt frmLoginMgmt = null;
        private FormTimeZone frmTimeZone = null;
        private FormUserMgmt frmUserMgmt = null;
        private FormExcelImportUser frmExcelImportUser = null;
        private FormShiftCodeMgmt frmShiftCodeMgmt = null;
        private FormShiftCodeAssign frmShiftCodeAssign = null;
        private FormShiftAdjustment frmShiftAdjustment = null;
        private FormOvertimeSchedule frmOvertimeSchedule = null;
        private FormOvertimeScheduleMgmt frmOvertimeScheduleMgmt = null;
        private FormAfterSchoolSchedule frmAfterSchoolSchedule = null;
        private FormAfterSchooScheduleMgmt frmAfterSchoolScheduleMgmt = null;
        private FormMealMgmt frmMealMgmt = null;
        private FormUserDailyPeriodic frmUserDailyPeriodic = null;
        private FormUserPeriodicStatics frmUserPeriodicStatics = null;
        private FormUserPeriodicReport frmUserPeriodicReport = null;
        private FormOverworkReport frmOverworkReport = null;
        private FormOverworkReportDS frmOverworkReportDS = null;
        private FormUserDetailedWork frmUserDetailedWork = null;
        private FormUserAccessLog frmUserAccessLog = null;
        private FormRetiredUser frmRetiredUser = null;
        private FormMealPeriodicReport frmMealPeriodicReport = null;
        private FormMealPeriodicStatics frmMealPeriodicStatics = null;
        private FormMealAccessLogMgmt frmMealAccessLogMgmt = null;
        private FormCheckSignal frmCheckSignal = null;
        /// <summary>
        /// One PrintDocument shared by the page setup dialog and all report forms that take it in
        /// their constructor, so page settings chosen under rbPrintSetting carry over to those
        /// reports.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new PrintDocument();

        #endregion

        /// <summary>
        /// Parameter order as ProcFR21 passes it: signal kind, device use type, user id, auth id,
        /// user name, device time text, event name, device IP, device id, location and department.
        /// </summary>
        public delegate void UpdateCvtLogToListHandler(string SignalType, string FPUseType, string userID, string userAuthID, string userName, string FTEventTime, string FTEventType, string FPIP, string FPID, string FPLocation, string userDepartment);
        public delegate void newDeviceHandler();

        #region Constructor, Loading

        /// <summary>
        /// The order matters: InitializeComponent must create the ribbon buttons before InitForms
        /// hides two of them. InitEvents hooks the static events before any device traffic can
        /// raise them. Login and the database connection come later, in FormMain_Load.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            InitConfigurations();
            InitForms();
            InitEvents();
            // Static database check, run before FormMain_Load opens the connection with InitDB.
            DBManager.CheckDB();
        }

        /// <summary>
        /// Runs in this order: open the database, run the optional wizard, log in, then start the
        /// keeper thread and the optional services. Each step depends on the one before it, and a
        /// failure stops the rest.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Hooked here rather than in InitializeComponent, so the exit button works only once
            // Load has run.
            rbAppExit.Click += new EventHandler(rbAppExit_Click);

            // DB 초기화
            InitDB();
            // InitDB has already called Close when the database would not open; returning here
            // keeps the login dialog and the worker threads from starting.
            if (!DBM.IsDbOpened) return;

            // login dialog
            if (IS_FIRST)
            {
                FormWizard frm = new FormWizard();
                // When the wizard is confirmed, the CRYPTO setting that InitConfigurations wrote
                // as "N" is changed to "Y". When it is cancelled, the setting stays "N".
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Saves to the exe's own config file and then refreshes the appSettings
                    // section, so later ConfigurationManager.AppSettings reads see the new value
                    // in this process.
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    config.AppSettings.Settings["CRYPTO"].Value = "Y";
                    config.Save(ConfigurationSaveMode.Modified, true);
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }

            /***************************  FormLogin  *****************************/
            FormLogin frmLogin = new FormLogin();
            // Only an OK result takes the login data. Any other result leaves LoginInfo null, and
            // the check below then closes the form.
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                LoginInfo = frmLogin.GetLoginResult();
                LoginedUserId = LoginInfo.loginedId;
                LoginedCompanyName = LoginInfo.loginedCompany;
                // Admin rights depend only on the exact id text "admin" after a successful login;
                // LoginInfo is not checked for any other role.
                if (LoginInfo.bLogined &&
                    LoginInfo.loginedId == "admin")
                    IS_ADMIN = true;
            }

            logger.Debug("Login Dialog Result [{0}]", frmLogin.DialogResult);
            // A cancelled or failed login closes the main window before any thread starts, so
            // FormMain_FormClosing finds thKeeper null and skips the abort.
            if (LoginInfo == null || !LoginInfo.bLogined)
            {
                this.Close();
                return;
            }

            // 메인 윈도우 텍스트 설정
            this.Text = string.Format("ZenneLix Timekeeper V{0}", Application.ProductVersion);

            // Data-Keeper Start
            if ( !IS_SERVER)
                thKeeper = new Thread(new ThreadStart(socketClientKeeper));
            else
                thKeeper = new Thread(new ThreadStart(socketServerKeeper));
            // A foreground thread by default, so it could keep the process alive;
            // FormMain_FormClosing sets bShouldStop and aborts it for that reason.
            thKeeper.Start();

            // Both the flag and a port above 0 are needed. For example, USE_AccessPlus "Y" with no
            // AccessPlusPort gives port 0 and no listener.
            if (UseAccessPlus && AP_Port > 0)
            {
                // Runs on the thread pool so that loading the device table and starting the
                // listener do not block the UI thread.
                ThreadPool.QueueUserWorkItem(new WaitCallback(RunAccessPlusManager), null);
            }

            if (UseEgov && Egov_Port > 0)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(RunEgovService), null);
            }
        }

        /// <summary>
        /// Closes down in a set order: raise the stop flag, stop the second service, abort the
        /// keeper thread, unhook static events and close the database, and then stop the HTTP
        /// listener. Any exception is logged and does not stop the form from closing.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Set first, so loops that check it stop on their next check even before the abort
                // reaches them.
                bShouldStop = true;
                if (swServer != null)
                {
                    swServer.Stop();
                }
                DateTime dtStart = DateTime.Now;
                Console.WriteLine("FormMain FormClosing [{0}]", dtStart.ToString(Utils.DATE_LONG));

                // Abort raises ThreadAbortException in the keeper. socketClientKeeper catches it
                // quietly, while socketServerKeeper's general catch logs it as an error. The code
                // does not wait for the thread to end, so the time printed next covers only the
                // request.
                if (thKeeper != null && thKeeper.IsAlive)
                {
                    Console.WriteLine("FormMain FormClosing Thread will end");
                    //  Thread를 강제로 종료시키기 위해 Thread.Abort를 호출한다.
                    thKeeper.Abort();
                    Console.WriteLine("FormMain FormClosing end threads takes [{0}] sec", DateTime.Now.Subtract(dtStart).TotalSeconds);
                }
                // Runs after the stop request, so events raised from now on no longer reach this
                // form's handlers. The database is closed here only when DBM reports that it is
                // open.
                ClearApplication();
                if (server != null && server.IsRunning) { server.Stop(); }
                Console.WriteLine("FormMain FormClosing complete takes [{0}] sec", DateTime.Now.Subtract(dtStart).TotalSeconds);
            }
            catch (Exception exp) { logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source); ; }
        }

        /// <summary>
        /// Pool-thread body: stores the new service in the static swServer, where
        /// FormMain_FormClosing can reach it, and starts it on Egov_Port.
        /// </summary>
        private void RunEgovService(object state)
        {
            swServer = new SwServer();
            swServer.Start(Egov_Port);
        }

        /// <summary>
        /// Loads every CVT device row from the database into cdEnrolledDevices before the listener
        /// starts. That way a device's first FR01 finds its cached entry and keeps the data from
        /// the database. It then starts the listener that sends every request to
        /// Server_ActionRequested.
        /// </summary>
        private void RunAccessPlusManager(object state)
        {
            List<FRTypeConn> fpList = DBM.getFRDeviceTypeList();
            // A null or empty list leaves the cache empty; the listener still starts, and devices
            // are then found in the database one by one by ProcFR01 and ProcFR03.
            if (fpList != null && fpList.Count > 0)
            {
                // db 등록 CVT 기기들 cdEnrolledDevices 리스트에 추가
                for (int i = 0, e = fpList.Count; i < e; i++)
                {
                    FRTypeConn frc_data = fpList[i];
                    // FR01_ACTION is passed as the entry's starting action; the access token
                    // argument is empty until the device connects.
                    CvtDevice cvt = new CvtDevice(frc_data.FPSystemID, "", FRActions.FR01_ACTION);
                    cvt.USE_TYPE = frc_data.FPUseType;
                    cvt.FR_IP = frc_data.FPIP;
                    cvt.FR_PORT = frc_data.FPSystemPort;
                    cvt.LOCATION = frc_data.FPLocation;
                    cvt.SERIAL = frc_data.Serial;
                    // Keyed by serial, so when two rows share a serial the later row replaces the
                    // earlier one.
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
            }

            server = new WebServer();
            // Binds every host name on AP_Port under the cloud-service/rest-api/ path;
            // Server_ActionRequested then reads the action from the fourth URL segment.
            server.AddBindingAddress(string.Format("http://*:{0}/cloud-service/rest-api/", AP_Port));
            server.RootPath = "wwwroot";

            // The handler is attached before Start, so no request can arrive while it is still
            // missing.
            server.ActionRequested += Server_ActionRequested;

            if (server.IsRunning) { server.Stop(); }
            server.Start();
        }
        // FR35 user list to interwork
        public static event HandOverFR35UserDelegate handOverFR35UserToInterwork = null;

        /// <summary>
        /// Routes one device request: reads the headers into an FRHeader, reads the body as text,
        /// and calls the ProcFR handler whose action matches the last path segment. Each handler
        /// writes and closes its own response. The lock is taken on this request's own event args,
        /// so requests from different devices can run at the same time; shared device state lives
        /// in the concurrent dictionaries.
        /// </summary>
        private void Server_ActionRequested(object sender, ActionRequestedEventArgs e)
        {
            lock (e)
            {
                try
                {
                    HttpListenerResponse response = e.Context.Response;

                    // A path such as /cloud-service/rest-api/X gives the four segments "/",
                    // "cloud-service/", "rest-api/" and "X". Segment 3 is then the bare action
                    // name. A trailing slash would make it "X/" and match no action, and other
                    // segment counts are ignored.
                    if (e.Context.Request.Url.Segments != null && e.Context.Request.Url.Segments.Length == 4)
                    {
                        var remoteEndPoint = e.Context.Request.RemoteEndPoint;
                        string ip_addr = remoteEndPoint.Address.ToString();
                        string segment3 = e.Context.Request.Url.Segments[3];

                        if (remoteEndPoint != null)
                        {
                            // fetch header
                            NameValueCollection rh = e.Context.Request.Headers;
                            FRHeader msg_header = new FRHeader();
                            // FRHeader keeps serial, reader ID, reader address and access token;
                            // every handler below reads those fields from msg_header.
                            bool bParsed = msg_header.ParseHeader(rh);

                            // check has body
                            bool bHasEntity = e.Context.Request.HasEntityBody;
                            string strBody = string.Empty;

                            // The body is read only when the request says it has one, and it is
                            // decoded with the request's own ContentEncoding. Without a body,
                            // strBody stays empty, and handlers that deserialize it get a null
                            // request object.
                            if (bHasEntity)
                            {
                                System.Net.HttpListenerRequest request = e.Context.Request;
                                using (Stream body = request.InputStream)
                                {
                                    System.Text.Encoding encoding = request.ContentEncoding;

                                    using (StreamReader reader = new StreamReader(body, encoding))
                                    {
                                        strBody = reader.ReadToEnd();
                                        body.Close();
                                        reader.Close();
                                    }
                                }
                            }

                            // process actions
                            if (segment3.Equals(FRActions.FR01_ACTION))
                            {
                                // The remote socket address goes to FR01 and FR03 so that they can
                                // compare it with the IP stored in the database.
                                ProcFR01(ip_addr, msg_header, strBody, response);
                            }
                            else if (segment3.Equals(FRActions.FR03_ACTION))
                            {
                                ProcFR03(ip_addr, msg_header, strBody, response);
                            }
                            else if (segment3.Equals(FRActions.FR04_ACTION))
                            {
                                ProcFR04(msg_header, strBody, response, remoteEndPoint.Address);
                            }
                            else if (segment3.Equals(FRActions.FR07_ACTION))
                            {
                                ProcFR07(msg_header, strBody, response);
                            }
                            else if (segment3.Equals(FRActions.FR08_ACTION))
                            {
                                ProcFR08(msg_header, strBody, response);
                            }
                            else if (segment3.Equals(FRActions.FR21_ACTION))
                            {
                                ProcFR21(msg_header, strBody, response, remoteEndPoint.Address);
                            }
                            else if (segment3.Equals(FRActions.FR33_ACTION))
                            {
                                // not response
                            }
                            else if (segment3.Equals(FRActions.FR35_ACTION))
                            {
                                // Any action without a branch here, including the FR33 branch
                                // above, gets no response body from this method.
                                ProcFR35(msg_header, strBody, response);
                            }
                            else if (segment3.Equals(FRActions.FR36_ACTION))
                            {
                                ProcFR36(msg_header, strBody, response);
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // Any exception from reading the request or from a handler ends up here, after
                    // whatever part of the response was already written.
                    logger.Error(exp.Message);
                    logger.Error(exp.StackTrace);
                }
            }
        }

        /// <summary>
        /// Handles a device's connection request. A serial found in the database becomes or stays
        /// an enrolled CVT with its current address, and gets a success reply carrying the server
        /// token and the server time. An unknown serial is noted in cdUnregDevices and gets no
        /// reply body.
        /// </summary>
        public void ProcFR01(string ip_addr, FRHeader header, string strBody, HttpListenerResponse response)
        {
            FR01_Response resp = new FR01_Response();
            string strResp = string.Empty;
            byte[] buffer = null;

            try 
            {
                string ID = header.ReaderID.ToString();
                // strBody is deserialized before the device lookup, so invalid JSON fails the
                // whole call; the catch below only logs it.
                FR01_Request reqBody = JsonConvert.DeserializeObject<FR01_Request>(strBody);

                // 단말기 조회
                CvtDevice cvt = null;
                FRTypeConn frc = DBM.getFRDeviceTypeInfo(header.Serial);
                // ReaderIPPort is expected as "host:port". For "host:9000", tmp[0] is "host" and
                // int.Parse(tmp[1]) gives 9000. A value without a colon makes tmp[1] throw later,
                // which is caught below, and then no reply is sent.
                string[] tmp = header.ReaderIPPort.Split(':');

                if (frc != null)
                {
                    // Not yet cached: a new entry takes its ID, use type, IP, port and location
                    // from the database row, not from the request header.
                    if ( !cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                    {
                        cvt = new CvtDevice(ID, reqBody.access_token, FRActions.FR01_ACTION);
                        cvt.ID = frc.FPSystemID;
                        cvt.USE_TYPE = frc.FPUseType;
                        cvt.FR_IP = frc.FPIP;
                        cvt.FR_PORT = frc.FPSystemPort;
                        cvt.LOCATION = frc.FPLocation;
                    }
                    else
                    {
                        // The source address of this request wins over the database IP. When they
                        // differ, the database and the cached entry are both updated, so later
                        // polling uses the new address.
                        if ( !ip_addr.Equals(frc.FPIP))
                        {
                            Console.WriteLine("FR01 Update CVT IP Addr [{0}]", ip_addr);
                            DBM.updateFRDeviceAddr(header.Serial, ip_addr);
                            cvt.FR_IP = ip_addr;
                        }
                        // The status window is updated only when the device was already cached; a
                        // device seen for the first time does not appear there during this
                        // request.
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                        {
                            // fp_sys_id, sys_name, ip_addr, port, location, conn
                            frmCommDisplay.setFPSystemStatus(frc.CompanyName, frc.FPSystemID, ip_addr, frc.FPSystemPort.ToString(), frc.FPLocation, true);
                        }
                    }
                }
                else
                {
                    // Unknown serial: the device's reported ID, address and token are kept so that
                    // it can be registered later. The return comes before any reply body is
                    // written.
                    logger.Error("Unknown CVT Device [{0}] FR01 method [connection] body [{1}]", header.ToString(), strBody);
                    UnregCvtDevice unreg = new UnregCvtDevice();
                    unreg.ID = ID;
                    unreg.SERIAL = header.Serial;
                    unreg.IP_ADDR = tmp[0];
                    unreg.PORT = int.Parse(tmp[1]);
                    unreg.ACCESS_TOKEN = header.AccessToken;
                    unreg.LAST_DT = DateTime.Now;
                    unreg.LAST_OP = FRActions.FR01_ACTION;
                    // A repeat FR01 from the same serial replaces the earlier entry, so LAST_DT
                    // and the address are those of the latest request.
                    cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);
                    return;
                }
                // Shared tail for new and cached devices: mark the action, store the address from
                // the header, and put the entry back under its serial.
                cvt.Update(FRActions.FR01_ACTION);
                cvt.IP_ADDR = tmp[0];
                cvt.PORT = int.Parse(tmp[1]);
                cvt.SERIAL = header.Serial;
                cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);

                // 정상 응답
                resp.resultCode = "1000";
                resp.resultMessage = "succeed";
                resp.system_time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The device gets the token held on the cached CVT entry, not the access_token it
                // sent in the request.
                resp.access_token = cvt.SERVER_TOKEN;

                strResp = JsonConvert.SerializeObject(resp);
                buffer = Encoding.UTF8.GetBytes(strResp);
                // The length is set before the write, so the response is sent with a fixed
                // Content-Length instead of chunked encoding.
                response.ContentLength64 = buffer.Length;

                Console.WriteLine("ID [{0}] serial [{1}] method [connect]", ID, cvt.SERIAL);


                // 응답 전송
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                // Closing the output stream ends the response; the device gets nothing until this
                // point.
                output.Close();

                // Called only after the reply was sent, so a failed write skips it.
                cvt.SetTime();
            }
            catch (Exception exp)
            {
                // Header and body are both logged, since the exception alone does not show which
                // device sent the request.
                logger.Error("FR01 Error Header [{0}]", header.ToString());
                logger.Error("FR01 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles a device's periodic connection check. It stores the reported camera, card, cover
        /// and memory state on the cached CVT entry, keeps the database IP in line with the
        /// request's source address, and sends an empty FR_Response. Serials that are not in the
        /// database are kept in cdUnregDevices and get no reply.
        /// </summary>
        public void ProcFR03(string ip_addr, FRHeader header, string strBody, HttpListenerResponse response)
        {
            FR_Response resp = new FR_Response();
            string strResp = string.Empty;
            byte[] buffer = null;
            try { 
                string ID = header.ReaderID.ToString();
                // deviceInfo is read in both branches for known devices, so a body without it
                // throws there; the catch below logs this and no reply is sent.
                FR03_Request reqBody = JsonConvert.DeserializeObject<FR03_Request>(strBody);

                CvtDevice cvt = null;
                FRTypeConn frc = DBM.getFRDeviceTypeInfo(header.Serial);
                // Same "host:port" split as in ProcFR01; a value without a colon fails when tmp[1]
                // is parsed.
                string[] tmp = header.ReaderIPPort.Split(':');

                // Known in the database. A cached entry gets the new device flags and address, and
                // an uncached one gets a new entry filled from the database row and the request.
                if (frc != null)
                {
                    // on prefixed device list
                    if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                    {
                        // device
                        cvt.CHECK_CAMERA = reqBody.deviceInfo.checkCamera;
                        cvt.CHECK_CARD = reqBody.deviceInfo.checkCard;
                        cvt.COVER_OPEN = reqBody.deviceInfo.coverOpen;
                        cvt.CHECK_MEMORY = reqBody.deviceInfo.checkMemory;

                        // As in ProcFR01, a changed source address is written to the database and
                        // to the cache before the status window is told.
                        if ( !ip_addr.Equals(frc.FPIP))
                        {
                            Console.WriteLine("FR03 Update CVT IP Addr [{0}]", ip_addr);
                            DBM.updateFRDeviceAddr(header.Serial, ip_addr);
                            cvt.FR_IP = ip_addr;
                        }
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                        {
                            // fp_sys_id, sys_name, ip_addr, port, location, conn
                            frmCommDisplay.setFPSystemStatus(frc.CompanyName, frc.FPSystemID, ip_addr, frc.FPSystemPort.ToString(), frc.FPLocation, true);
                        }
                    }
                    else
                    {
                        cvt = new CvtDevice(ID, header.Serial, FRActions.FR03_ACTION);
                        cvt.USE_TYPE = frc.FPUseType;
                        cvt.FR_IP = frc.FPIP;
                        cvt.FR_PORT = frc.FPSystemPort;
                        cvt.LOCATION = frc.FPLocation;
                        cvt.CHECK_CAMERA = reqBody.deviceInfo.checkCamera;
                        cvt.CHECK_CARD = reqBody.deviceInfo.checkCard;
                        cvt.COVER_OPEN = reqBody.deviceInfo.coverOpen;
                        cvt.CHECK_MEMORY = reqBody.deviceInfo.checkMemory;
                    }
                }
                else
                {
                    UnregCvtDevice unreg = null;
                    if (cdUnregDevices.TryGetValue(header.Serial, out unreg))
                    {
                        if (unreg.PREPARED)
                        {
                            cvt = new CvtDevice(ID, header.AccessToken, FRActions.FR03_ACTION);
                            cvt.USE_TYPE = frc.FPUseType;
                            cvt.FR_IP = frc.FPIP;
                            cvt.FR_PORT = frc.FPSystemPort;
                            cvt.LOCATION = frc.FPLocation;
                            cvt.IP_ADDR = tmp[0];
                            cvt.PORT = int.Parse(tmp[1]);
                            cvt.SERIAL = header.Serial;

                            if (cdUnregDevices.TryRemove(cvt.SERIAL, out unreg))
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
                            // Seen before but not yet prepared: the address, time and last action
                            // are refreshed and the method returns with no reply body.
                            unreg.IP_ADDR = tmp[0];
                            unreg.PORT = int.Parse(tmp[1]);
                            unreg.LAST_DT = DateTime.Now;
                            unreg.LAST_OP = FRActions.FR03_ACTION;
                            cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);
                            return;
                        }
                    }
                    else
                    {
                        // First time this serial is seen, and it is not in the database: record it
                        // in cdUnregDevices and return without a reply.
                        logger.Error("Unknown CVT Device [{0}] FR03 method [connection-check] body [{1}]", header.ToString(), strBody);
                        unreg = new UnregCvtDevice();
                        unreg.ID = ID;
                        unreg.IP_ADDR = tmp[0];
                        unreg.PORT = int.Parse(tmp[1]);
                        unreg.SERIAL = header.Serial;
                        unreg.ACCESS_TOKEN = header.AccessToken;
                        unreg.LAST_DT = DateTime.Now;
                        unreg.LAST_OP = FRActions.FR03_ACTION;
                        cdUnregDevices.AddOrUpdate(unreg.SERIAL, unreg, (key, oldValue) => unreg);
                        return;
                    }
                }

                // Only reached for devices known in the database or promoted from the unregistered
                // list; the entry is re-stored under its serial after the update.
                cvt.Update(FRActions.FR03_ACTION);
                cvt.IP_ADDR = tmp[0];
                cvt.PORT = int.Parse(tmp[1]);
                cvt.SERIAL = header.Serial;
                cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);

                // response
                strResp = JsonConvert.SerializeObject(resp);
                buffer = Encoding.UTF8.GetBytes(strResp);
                // The reply is an empty FR_Response object serialized as JSON, with the length set
                // before the body is written.
                response.ContentLength64 = buffer.Length;

                // Send response
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
            catch (Exception exp)
            {
                logger.Error("FR03 Error Header [{0}]", header.ToString());
                logger.Error("FR03 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles device reports on the result of user and setting commands. For a cached serial
        /// it builds an event name, type and status from eventCode and records the event through
        /// FPClient_UpdateEventToMainListHandlerAction with the server's current time. An unknown
        /// serial is logged and gets no reply.
        /// </summary>
        public void ProcFR04(FRHeader header, string strBody, HttpListenerResponse response, IPAddress ep)
        {
            FR_Response resp = new FR_Response();
            string strResp = string.Empty;
            byte[] buffer = null;

            try {
                string ID = header.ReaderID.ToString();
                FR04_Request reqBody = JsonConvert.DeserializeObject<FR04_Request>(strBody);

                CvtDevice cvt = null;
                // Only devices already enrolled through FR01 or FR03 are accepted; the database is
                // not checked here.
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR04_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);

                    // db 저장
                    string eventName = string.Empty;
                    string evnetType = string.Empty;
                    string eventStatus = string.Empty;
                    string TA_Type = string.Empty;
                    string userName = string.Empty;
                    string FPLocation = cvt.FR_IP;

                    // An eventCode that matches none of the branches below leaves the name, type
                    // and status empty, but the event is still built and recorded with those empty
                    // values.
                    if (reqBody.eventCode.Equals(FREventCode.USER_ENQUIRY))
                    {

                        if (string.IsNullOrEmpty(reqBody.targetCardNo))
                            eventName = "[FR32]사용자 조회";
                        else
                        {
                            int daei = 0;
                            // Card numbers that parse as int lose leading zeros: "00123" gives
                            // "[FR32]사용자 [123] 조회". A value too long for int, such as an 11-digit
                            // number, fails TryParse and is shown as sent.
                            if (int.TryParse(reqBody.targetCardNo, out daei))
                                eventName = string.Format("[FR32]사용자 [{0}] 조회", daei);
                            else
                                eventName = string.Format("[FR32]사용자 [{0}] 조회", reqBody.targetCardNo);
                        }
                        int idef = 0;
                        // userName is filled only when cardNo parses as int. A non-numeric card
                        // number leaves it empty, unlike targetCardNo above, which falls back to
                        // the raw text.
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out idef))
                                userName = idef.ToString();
                        }
                        evnetType = "18"; // 시스템이벤트
                        eventStatus = "4"; // 진행
                    }
                    else if (reqBody.eventCode.Equals(FREventCode.USER_ADD))
                    {
                        if (string.IsNullOrEmpty(reqBody.targetCardNo))
                            eventName = "[FR33]사용자 추가";
                        else
                        {
                            int abei = 0;
                            if (int.TryParse(reqBody.targetCardNo, out abei))
                                eventName = string.Format("[FR33]사용자 [{0}] 추가", abei);
                            else
                                eventName = string.Format("[FR33]사용자 [{0}] 추가", reqBody.targetCardNo);
                        }
                        int fgei = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out fgei))
                                userName = fgei.ToString();
                        }
                        evnetType = "18"; // 시스템이벤트
                        eventStatus = "0"; // 발생
                        // resultCode changes only the debug log text here; the event is recorded
                        // the same way on success and on failure.
                        if (reqBody.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR33 [user-data-add] cardNo [{0}] 사용자 추가 완료", reqBody.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR33 [user-data-add] cardNo [{0}] 사용자 추가 실패", reqBody.cardNo);
                        }
                    }
                    else if (reqBody.eventCode.Equals(FREventCode.USER_DEL))
                    {
                        if (string.IsNullOrEmpty(reqBody.targetCardNo))
                            eventName = "[FR34]사용자 삭제";
                        else
                        {
                            int ehei = 0;
                            if (int.TryParse(reqBody.targetCardNo, out ehei))
                                eventName = string.Format("[FR34]사용자 [{0}] 삭제", ehei);
                            else
                                eventName = string.Format("[FR34]사용자 [{0}] 삭제", reqBody.targetCardNo);
                        }
                        int ihei = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out ihei))
                                userName = ihei.ToString();
                        }
                        evnetType = "18"; // 시스템이벤트
                        eventStatus = "1"; // 확인
                        if (reqBody.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR34 [user-data-del] cardNo [{0}] 사용자 삭제 완료", reqBody.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR34 [user-data-del] cardNo [{0}] 사용자 삭제 실패", reqBody.cardNo);
                        }
                    }
                    else if (reqBody.eventCode.Equals(FREventCode.USER_UPDATE))
                    {
                        if (string.IsNullOrEmpty(reqBody.targetCardNo))
                            eventName = "[FR38]사용자 정보 수정";
                        else
                        {
                            int jjei = 0;
                            if (int.TryParse(reqBody.targetCardNo, out jjei))
                                eventName = string.Format("[FR38]사용자 [{0}] 정보 수정", jjei);
                            else
                                eventName = string.Format("[FR38]사용자 [{0}] 정보 수정", reqBody.targetCardNo);
                        }
                        int kkei = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out kkei))
                                userName = kkei.ToString();
                        }
                        evnetType = "18"; // 시스템이벤트
                        eventStatus = "2"; // 수정
                        if (reqBody.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR38 [user-data-update] cardNo [{0}] 사용자 정보 수정 완료", reqBody.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR38 [user-data-update] cardNo [{0}] 사용자 정보 수정 실패", reqBody.cardNo);
                        }

                    }
                    else if (reqBody.eventCode.Equals(FREventCode.USER_REGIST_CHECK))
                    {
                        // eventName is set only when the check did not return "1000", so a
                        // registered user's FR39 event is recorded with an empty name.
                        if (!reqBody.resultCode.Equals("1000"))
                            eventName = "[FR39]미등록 사용자)";

                        int off = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out off))
                                userName = off.ToString();
                        }
                        evnetType = "18"; // 시스템이벤트
                        eventStatus = "4"; // 진행
                        if (reqBody.resultCode.Equals("1000"))
                        {
                            logger.Debug("FR39 [user-regist-check] cardNo [{0}] 기등록 사용자", reqBody.cardNo);
                        }
                        else
                        {
                            logger.Debug("FR39 [user-regist-check] cardNo [{0}] 미등록 사용자", reqBody.cardNo);
                        }
                    }
                    else if (reqBody.eventCode.Equals(FREventCode.DEVICE_SETTING))
                    {
                        // Setting events take their user field from cardNo the same way as the
                        // user events, and they get the communication event type instead of the
                        // system type.
                        int pe = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out pe))
                                userName = pe.ToString();
                        }
                        eventName = "[FR59]기기 설정";
                        evnetType = "17"; // 통신이벤트
                        eventStatus = "1"; // 확인
                    }
                    else if (reqBody.eventCode.Equals(FREventCode.SYSTEM_SETTING))
                    {
                        int re = 0;
                        if (!string.IsNullOrEmpty(reqBody.cardNo))
                        {
                            if (int.TryParse(reqBody.cardNo, out re))
                                userName = re.ToString();
                        }
                        eventName = "[FR61]기기 시스템 설정";
                        evnetType = "17"; // 통신이벤트
                        eventStatus = "2"; // 수정
                    }

                    // to GUI -> 이벤트 메인 리스트
                    eventInfo eInfo = new eventInfo(cvt.USE_TYPE, DateTime.Now,
                        eventName, evnetType, eventStatus,
                        TA_Type, userName, cvt.FR_IP,
                        cvt.LOCATION, "", "", ID);
                    // userName, the parsed cardNo, is passed in the argument position where
                    // ProcFR21 passes the auth ID, and DateTime.Now is used because this request
                    // carries no device time.
                    FPClient_UpdateEventToMainListHandlerAction(eInfo);
                }
                else
                {
                    // Unknown serial: logged with the body, and the return comes before any reply
                    // is written.
                    logger.Error("Unknown CVT Device [{0}] FR04 method [event-result] body [{1}]", header.ToString(), strBody);
                    return;
                }

                // 응답 작성
                strResp = JsonConvert.SerializeObject(resp);
                buffer = Encoding.UTF8.GetBytes(strResp);
                response.ContentLength64 = buffer.Length;

                // 응답 전송
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
            catch (Exception exp)
            {
                logger.Error("FR04 Error Header [{0}]", header.ToString());
                logger.Error("FR04 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles a user list reply from a device. It refreshes the cached CVT entry's address and
        /// last action, then splits userInfo.UserList on commas. It writes no response body.
        /// </summary>
        public void ProcFR07(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try { 
                string ID = header.ReaderID.ToString();
                FR07_Response reqBody = JsonConvert.DeserializeObject<FR07_Response>(strBody);

                CvtDevice cvt = null;
                // As in the other FR handlers, only enrolled serials go on; an unknown one is
                // logged and returned from.
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR07_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR07 method [user-list-get] body [{1}]", header.ToString(), strBody);
                    return;
                }

                FR07_UserInfo userInfo = reqBody.userInfo;
                // An empty UserList gives an array with one empty string, and a null userInfo or
                // UserList throws into the catch below.
                string[] lstID = userInfo.UserList.Split(',');
            }
            catch (Exception exp)
            {
                logger.Error("FR07 Error Header [{0}]", header.ToString());
                logger.Error("FR07 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles a group information reply: refreshes the cached entry, then parses groupInfo,
        /// which arrives as a JSON string inside the JSON body and so is deserialized a second
        /// time. No response body is written.
        /// </summary>
        public void ProcFR08(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try {
                string ID = header.ReaderID.ToString();
                FR08_Response reqBody = JsonConvert.DeserializeObject<FR08_Response>(strBody);

                CvtDevice cvt = null;
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR08_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR08 method [user-group-info] body [{1}]", header.ToString(), strBody);
                    return;
                }

                string groupInfo = reqBody.groupInfo;
                // A groupInfo that is not valid JSON throws here after the cache was already
                // updated; the catch only logs it.
                FR08_GroupInfo grpInfo = JsonConvert.DeserializeObject<FR08_GroupInfo>(groupInfo);
            }
            catch (Exception exp)
            {
                logger.Error("FR08 Error Header [{0}]", header.ToString());
                logger.Error("FR08 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles a device status reply in the same way as FR07 and FR08, updating the cached
        /// entry and printing the raw body to the console. No response body is written.
        /// </summary>
        public void ProcFR09(FRHeader header, string strBody, HttpListenerResponse response)
        {
            try { 
                string ID = header.ReaderID.ToString();
                FR09_Response reqBody = JsonConvert.DeserializeObject<FR09_Response>(strBody);

                CvtDevice cvt = null;
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR09_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR09 resp [{1}]", header.ToString(), strBody);
                    return;
                }

                Console.WriteLine("ID [{0}] serial [{1}] method [device-status] resp [{2}]", ID, cvt.SERIAL, strBody);
            }
            catch (Exception exp)
            {
                logger.Error("FR09 Error Header [{0}]", header.ToString());
                logger.Error("FR09 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles access records sent by a device. For each record it works out the event type,
        /// name and status from authType and eventStatusCd, adds the in/out or meal slot from
        /// manageMode and inoutMode, records the event with the device's own time, looks up the
        /// user, and raises UpdateLogToListHandlerAction. One empty FR_Response acknowledges the
        /// whole batch.
        /// </summary>
        public void ProcFR21(FRHeader header, string strBody, HttpListenerResponse response, IPAddress ep)
        {
            FR_Response resp = new FR_Response();
            string strResp = string.Empty;
            byte[] buffer = null;

            try { 
                string ID = header.ReaderID.ToString();
                FR21_Request reqBody = JsonConvert.DeserializeObject<FR21_Request>(strBody);

                CvtDevice cvt = null;
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR21_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    // Unlike the other handlers, the entry is put back into the cache only after
                    // the whole record loop below has finished.
                    cvt.SERIAL = header.Serial;

                    // db 저장
                    string eventName = string.Empty;
                    // These values are declared outside the loop and are not reset for each
                    // record. A record whose authType or mode has no branch keeps the name, type
                    // and status of the record before it, but the event name is still appended to.
                    string evnetType = "42"; // 출입이벤트
                    string eventStatus = string.Empty;
                    string TA_Type = string.Empty;
                    string userName = string.Empty;
                    string FPIP = cvt.FR_IP;
                    string userID = string.Empty;
                    string userDepartment = string.Empty;
                    string authID = string.Empty;
                    string payNo = string.Empty;

                    // A null inoutInfo throws into the catch below before any record is stored,
                    // and no reply is written.
                    foreach (FR21_InoutInfo item in reqBody.inoutInfo)
                    {
                        logger.Debug("FR21_Request auth id [{0}] manageMode [{1}] inoutMode [{2}] authType [{3}] eventStatusCd [{4}] ",
                            item.cardInfo.cardNo, item.manageMode, item.inoutMode, item.authType, item.eventStatusCd);

                        // 출입 인증 방식
                        //  0 : 카드, 1 : 얼굴, 2 : 카드 OR 얼굴
                        //  3 : 카드 AND 얼굴, 4 : ID AND 얼굴
                        if (item.authType == 0)
                        {
                            // eventStatusCd 0 means rejected for every authType branch; any other
                            // value counts as accepted. Rejections give status "2" for card-only
                            // or card-or-face, and "4" where a face match is part of the check.
                            if (item.eventStatusCd == 0)
                            {
                                evnetType = "32";    // 출입이벤트 - 출입거부
                                eventName = "미등록 카드";
                                eventStatus = "2";   // 출입실패
                            }
                            else
                            {
                                evnetType = "43";    // 출입이벤트 - 출입허가
                                eventName = "인증(카드)";
                                eventStatus = "0";   // 출입성공
                            }
                        }
                        else if (item.authType == 1)
                        {
                            if (item.eventStatusCd == 0)
                            {
                                evnetType = "32";    // 출입이벤트 - 출입거부
                                eventName = "얼굴 미일치";
                                eventStatus = "4";   // 출입실패
                            }
                            else
                            {
                                evnetType = "43";    // 출입이벤트 - 출입허가
                                eventName = "인증(얼굴)";
                                eventStatus = "0";   // 출입성공
                            }
                        }
                        else if (item.authType == 2)
                        {
                            if (item.eventStatusCd == 0)
                            {
                                evnetType = "32";    // 출입이벤트 - 출입거부
                                eventName = "미등록 카드 / 얼굴";
                                eventStatus = "2";   // 출입실패
                            }
                            else
                            {
                                evnetType = "43";    // 출입이벤트 - 출입허가
                                eventName = "인증(카드 / 얼굴)";
                                eventStatus = "0";   // 출입성공
                            }
                        }
                        else if (item.authType == 3)
                        {
                            if (item.eventStatusCd == 0)
                            {
                                evnetType = "32";    // 출입이벤트 - 출입거부
                                eventName = "카드 & 얼굴 미일치";
                                eventStatus = "4";   // 출입실패
                            }
                            else
                            {
                                evnetType = "43";    // 출입이벤트 - 출입허가
                                eventName = "인증(카드 & 얼굴)";
                                eventStatus = "0";   // 출입성공
                            }
                        }
                        else if (item.authType == 4)
                        {
                            if (item.eventStatusCd == 0)
                            {
                                evnetType = "32";    // 출입이벤트 - 출입거부
                                eventName = "ID & 얼굴 미일치";
                                eventStatus = "4";   // 출입실패
                            }
                            else
                            {
                                evnetType = "43";    // 출입이벤트 - 출입허가
                                eventName = "인증(ID & 얼굴)";
                                eventStatus = "0";   // 출입성공
                            }
                        }

                        // 관리 방식
                        //  0 : 출입, 1 : 근태, 2 : 식당
                        if (item.manageMode == 1 ||
                            item.manageMode == 0)
                        {
                            // Attendance and access modes give TA_Type values that are powers of
                            // two: inoutMode 0→"0", 1→"1", 4→"2", 2→"4", 3→"8". Example: authType
                            // 1, eventStatusCd 1, manageMode 1, inoutMode 4 gives type "43",
                            // status "0", name "인증(얼굴) 퇴근" and TA_Type "2".
                            if (item.inoutMode == 0)
                            {
                                TA_Type = "0";
                                eventName += " 출입";
                            }
                            else if (item.inoutMode == 1)
                            {
                                TA_Type = "1";
                                eventName += " 출근";
                            }
                            else if (item.inoutMode == 4)
                            {
                                TA_Type = "2";
                                eventName += " 퇴근";
                            }
                            else if (item.inoutMode == 2)
                            {
                                TA_Type = "4";
                                eventName += " 외출";
                            }
                            else if (item.inoutMode == 3)
                            {
                                TA_Type = "8";
                                eventName += " 귀사";
                            }
                        }
                        else if (item.manageMode == 2)
                        {
                            // Meal mode uses the same five TA_Type values as above, but in plain
                            // inoutMode order: 0→"0", 1→"1", 2→"2", 3→"4", 4→"8".
                            if (item.inoutMode == 0)
                            {
                                TA_Type = "0";
                                eventName += " 출입";
                            }
                            else if (item.inoutMode == 1)
                            {
                                TA_Type = "1";
                                eventName += " 아침";
                            }
                            else if (item.inoutMode == 2)
                            {
                                TA_Type = "2";
                                eventName += " 점심";
                            }
                            else if (item.inoutMode == 3)
                            {
                                TA_Type = "4";
                                eventName += " 저녁";
                            }
                            else if (item.inoutMode == 4)
                            {
                                TA_Type = "8";
                                eventName += " 야식";
                            }
                        }

                        // authID
                        int daei = 0;
                        // Numeric card numbers are normalized as in ProcFR04, so "000042" becomes
                        // "42"; this value is then used for both the event and the user lookup.
                        if (int.TryParse(item.cardInfo.cardNo, out daei))
                            authID = daei.ToString();
                        else
                            authID = item.cardInfo.cardNo;

                        payNo = item.payNum.ToString();

                        // to Main List
                        eventInfo eInfo = new eventInfo(cvt.USE_TYPE, DateTime.Parse(item.authTime), eventName, evnetType, eventStatus,
                            TA_Type, authID, cvt.FR_IP, cvt.LOCATION, payNo, "", ID);
                        // The event time comes from the device's authTime through DateTime.Parse,
                        // so text that cannot be parsed stops the loop at this record, and no
                        // reply is sent.
                        FPClient_UpdateEventToMainListHandlerAction(eInfo);

                        // to user interwork list
                        userInfoSummary userInfo = DBM.getUserInfoByFPUserAuthID(authID, cvt.LOCATION, cvt.ID);
                        // The user is looked up by auth ID together with the device's location and
                        // ID. When no user is found, the three user fields are cleared, so values
                        // from the previous record are not carried into this one.
                        if (userInfo != null)
                        {
                            userDepartment = userInfo.userDepartmentName;
                            userName = userInfo.userName;
                            userID = userInfo.userID;
                        }
                        else
                        {
                            // if user has been removed
                            userDepartment = string.Empty;
                            userName = string.Empty;
                            userID = string.Empty;
                        }

                        // Only status "0", which every accepted branch above sets, counts as a
                        // normal signal; every rejection status, and an empty status, is reported
                        // as invalid.
                        if (eventStatus == "0")
                        {
                            // normal signal
                            UpdateLogToListHandlerAction?.Invoke("InOutSignal", cvt.USE_TYPE, userID, authID, userName, item.authTime, eventName,
                                FPIP, cvt.ID, cvt.LOCATION, userDepartment);
                        }
                        else
                        {
                            // invalid signal
                            UpdateLogToListHandlerAction?.Invoke("InvalidSignal", cvt.USE_TYPE, userID, authID, userName, item.authTime, eventName,
                                FPIP, cvt.ID, cvt.LOCATION, userDepartment);
                        }

                    }

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR21 method [user-inout-log]", header.ToString());
                    return;
                }

                // 응답 작성
                strResp = JsonConvert.SerializeObject(resp);
                // The reply is sent only after every record was handled, so an exception in any
                // record leaves the device without an acknowledgement.
                buffer = Encoding.UTF8.GetBytes(strResp);
                response.ContentLength64 = buffer.Length;

                // 응답 전송
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
            catch (Exception exp)
            {
                logger.Error("FR21 Error Header [{0}]", header.ToString());
                logger.Error("FR21 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        //
        //  단말에서 Cloud서버로 최초 1회 FR01 수신시 추가/삭제되는 사용자정보
        //
        public void ProcFR35(FRHeader header, string strBody, HttpListenerResponse response)
        {
            // Handles a user enrolled on a device: copies the card, name, level and registration
            // time into an FR35User, decodes the base64 template and the first face image, and
            // passes users not flagged as new to handOverFR35UserToInterwork. The empty reply is
            // written after the cache update.
            FR_Response resp = new FR_Response();
            string strResp = string.Empty;
            byte[] buffer = null;

            try { 
                string ID = header.ReaderID.ToString();
                FR35_Request reqBody = JsonConvert.DeserializeObject<FR35_Request>(strBody);

                CvtDevice cvt = null;
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR35_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;

                    // interwork에 인계할 사용자 정보 생성
                    FR35User frUser = new FR35User();
                    // reqBody.userInfo and its cardInfo and user parts are read without null
                    // checks; a missing part throws into the catch below, and no reply is written.
                    frUser.authType = reqBody.userInfo.authType;
                    frUser.cardNo = reqBody.userInfo.cardInfo.cardNo;
                    frUser.cardTemplate = reqBody.userInfo.cardInfo.cardTemplate;
                    frUser.name = reqBody.userInfo.user.name;
                    // Convert.ToDateTime uses the current culture; text it cannot read fails the
                    // whole request.
                    frUser.registTime = Convert.ToDateTime(reqBody.userInfo.registTime);

                    // An empty template gives null, but a template that is not valid base64 throws
                    // into the outer catch. The face image below has its own catch instead.
                    if (string.IsNullOrEmpty(reqBody.userInfo.templateFile))
                    {
                        frUser.templateFile = null;
                    }
                    else
                    {
                        frUser.templateFile = Convert.FromBase64String(reqBody.userInfo.templateFile);
                    }

                    frUser.userLevel = reqBody.userInfo.userLevel;
                    // Only the first faceVisible entry is used. A decode failure there is logged
                    // and the enrollment continues without the image.
                    if (reqBody.userInfo.faceVisible.Count > 0 && !string.IsNullOrEmpty(reqBody.userInfo.faceVisible[0].visImg))
                    {
                        try
                        {
                            frUser.visImg = Convert.FromBase64String(reqBody.userInfo.faceVisible[0].visImg);
                        }
                        catch (Exception exp)
                        {
                            logger.Error(exp.Message);
                            logger.Error(exp.StackTrace);
                        }
                    }
                    else
                    {
                        frUser.visImg = null;
                    }

                    Console.WriteLine(frUser.ToString());

                    string userIDExist = string.Empty;

                    // Users flagged isNewUser 1 are not passed to handOverFR35UserToInterwork; for
                    // them only the auth ID lookup runs.
                    if (reqBody.userInfo.isNewUser == 1)
                    {
                        // FR33 전송 후 나중에 전송 됨
                        userIDExist = DBM.getUserFPInfoUserIDByFPUserAuthID(frUser.userAuthId);
                        if (string.IsNullOrEmpty(userIDExist))
                        {
                            // do nothing for new user
                        }
                        else
                        {
                            // for existed user
                        }
                    }
                    else
                    {
                        // With no subscriber, the null-conditional call does nothing and the user
                        // is not passed on.
                        handOverFR35UserToInterwork?.Invoke(frUser);
                    }

                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR35 method [user-enroll]", header.ToString());
                    return;
                }

                // 응답 작성
                strResp = JsonConvert.SerializeObject(resp);
                buffer = Encoding.UTF8.GetBytes(strResp);
                response.ContentLength64 = buffer.Length;

                // log
                logger.Debug("ID [{0}] serial [{1}] method [user-enroll] cardNo [{2}] authType [{3}] userLevel [{4}]",
                    ID, cvt.SERIAL, reqBody.userInfo.cardInfo.cardNo, reqBody.userInfo.authType, reqBody.userInfo.userLevel);

                // 응답 전송
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
            catch (Exception exp)
            {
                logger.Error("FR35 Error Header [{0}]", header.ToString());
                logger.Error("FR35 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        /// <summary>
        /// Handles a user deleted on a device: refreshes the cached entry, logs the card number and
        /// delete type, and acknowledges with an empty FR_Response. No database change is made
        /// here.
        /// </summary>
        public void ProcFR36(FRHeader header, string strBody, HttpListenerResponse response)
        {
            FR_Response resp = new FR_Response();
            string strResp = string.Empty;
            byte[] buffer = null;

            try {
                string ID = header.ReaderID.ToString();
                FR36_Request reqBody = JsonConvert.DeserializeObject<FR36_Request>(strBody);

                CvtDevice cvt = null;
                if (cdEnrolledDevices.TryGetValue(header.Serial, out cvt))
                {
                    string[] tmp = header.ReaderIPPort.Split(':');

                    cvt.LAST_OP = FRActions.FR36_ACTION;
                    cvt.IP_ADDR = tmp[0];
                    cvt.PORT = int.Parse(tmp[1]);
                    cvt.SERIAL = header.Serial;
                    cdEnrolledDevices.AddOrUpdate(cvt.SERIAL, cvt, (key, oldValue) => cvt);
                }
                else
                {
                    logger.Error("Unknown CVT Device [{0}] FR36 method [user-deleted] body [{1}]", header.ToString(), strBody);
                    return;
                }

                // 응답 작성
                strResp = JsonConvert.SerializeObject(resp);
                buffer = Encoding.UTF8.GetBytes(strResp);
                response.ContentLength64 = buffer.Length;

                // userInfo.cardInfo is read only for this log line, after the cache update, so a
                // missing part throws here and the reply is not sent.
                logger.Debug("ID [{0}] serial [{1}] method [user-deleted] cardNo [{2}] deleteType [{3}]",
                    ID, cvt.SERIAL, reqBody.userInfo.cardInfo.cardNo, reqBody.userInfo.deleteType);

                // 응답 전송
                Stream output = response.OutputStream;
                output.Write(buffer, 0, buffer.Length);
                output.Close();
            }
            catch (Exception exp)
            {
                logger.Error("FR36 Error Header [{0}]", header.ToString());
                logger.Error("FR36 Error Body [{0}]", strBody);
                logger.Error(exp.Message);
                logger.Error(exp.StackTrace);
            }
        }

        #endregion
        #region Button Events

        private void rbAppExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Also hooked to the rbHome button's Click in InitializeComponent, so selecting the tab
        /// and pressing the button reuse the same home window.
        /// </summary>
        private void rbtHome_Select(object sender, EventArgs e)
        {
            Console.WriteLine("rbtHome_Select");
            if (frmHome == null || frmHome.IsDisposed)
                frmHome = new FormHome();
            frmHome.MdiParent = this;
            frmHome.WindowState = FormWindowState.Maximized;
            frmHome.Show();
        }

        /// <summary>
        /// FormHelp catches its own load errors and shows them in its status bar, so a missing PDF
        /// still opens a window. This catch covers only errors from creating or showing it.
        /// </summary>
        private void rbHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // The help window is shown on its own, not as an MDI child, and is titled with the
                // button's text.
                FormHelp frm = new FormHelp(Application.StartupPath + "\\TIMEKEEPER.pdf", rbHelp.Text);
                frm.Show();
            }
            catch (Exception exp)
            {
                logger.Error(exp.Message);
            }
        }

        private void rbDeviceHelp_Click(object sender, EventArgs e)
        {
            try
            {
                FormHelp frm = new FormHelp(Application.StartupPath + "\\SMART-F1.pdf", rbDeviceHelp.Text);
                frm.Show();
            }
            catch (Exception exp)
            {
                logger.Error(exp.Message);
            }
        }

        private void rbCommStatus_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbCommStatus_Click");
            if (frmCommDisplay == null || frmCommDisplay.IsDisposed)
                frmCommDisplay = new FormCommDisplay();
            frmCommDisplay.MdiParent = this;
            frmCommDisplay.WindowState = FormWindowState.Maximized;
            frmCommDisplay.Show();
        }

        /// <summary>
        /// Modal and disposed right after, so a new instance is made on each click; it can toggle
        /// bReadyToStart through its updateCommState event while it is open.
        /// </summary>
        private void rbFindDevice_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbFindDevice_Click");
            frmFindDevice = new FormFindDevice();
            frmFindDevice.ShowDialog();
            frmFindDevice.Dispose();
        }

        private void rbDataInterwork_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbDataInterwork_Click");
            frmDataInterwork = new FormDataInterwork();
            frmDataInterwork.ShowDialog();
        }

        private void rbDoor_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbDoor_Click");
            if (frmDoorMgmt == null || frmDoorMgmt.IsDisposed)
                frmDoorMgmt = new FormDoorMgmt();
            frmDoorMgmt.MdiParent = this;
            frmDoorMgmt.WindowState = FormWindowState.Maximized;
            frmDoorMgmt.Show();
        }

        /// <summary>
        /// Page settings are stored on the shared printDoc, and the report forms created with it
        /// use those settings.
        /// </summary>
        private void rbPrintSetting_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbPrintSetting_Click");
            PageSetupDialog pageSet = new PageSetupDialog();
            pageSet.Document = printDoc;
            pageSet.ShowDialog();
        }

        private void rbLoginMgmt_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbLoginMgmt_Click");
            if (frmLoginMgmt == null || frmLoginMgmt.IsDisposed)
                frmLoginMgmt = new FormLoginMgmt();
            frmLoginMgmt.MdiParent = this;
            frmLoginMgmt.WindowState = FormWindowState.Maximized;
            frmLoginMgmt.Show();
        }

        private void rbTimezone_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTimezone_Click");
            if (frmTimeZone == null || frmTimeZone.IsDisposed)
                frmTimeZone = new FormTimeZone();
            frmTimeZone.MdiParent = this;
            frmTimeZone.WindowState = FormWindowState.Maximized;
            frmTimeZone.Show();
        }

        private void rbUpload_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbUpload_Click");
            // The logged-in user id is passed in, and the using block disposes the modal form when
            // it closes.
            using (FormModuleUpload frmModUpload = new FormModuleUpload(LoginedUserId))
            {
                frmModUpload.ShowDialog();
            }
        }

        private void rbCodeMgmt_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbCommStatus_Click");
            using (FormCodeMgmt frmCode = new FormCodeMgmt())
            {
                frmCode.ShowDialog();
            }
        }

        private void rbUserMgmt_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbUserMgmt_Click");
            if (frmUserMgmt == null || frmUserMgmt.IsDisposed)
                frmUserMgmt = new FormUserMgmt(printDoc);
            frmUserMgmt.MdiParent = this;
            frmUserMgmt.WindowState = FormWindowState.Maximized;
            frmUserMgmt.Show();
        }

        private void rbImportExcel_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbImportExcel_Click");
            if (frmExcelImportUser == null || frmExcelImportUser.IsDisposed)
                frmExcelImportUser = new FormExcelImportUser();
            frmExcelImportUser.MdiParent = this;
            frmExcelImportUser.WindowState = FormWindowState.Maximized;
            frmExcelImportUser.Show();
        }

        private void rbShiftSchedule_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbShiftSchedule_Click");
            if (frmShiftCodeMgmt == null || frmShiftCodeMgmt.IsDisposed)
                frmShiftCodeMgmt = new FormShiftCodeMgmt();
            frmShiftCodeMgmt.MdiParent = this;
            frmShiftCodeMgmt.WindowState = FormWindowState.Maximized;
            frmShiftCodeMgmt.Show();
        }

        private void rbShiftAssign_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbShiftAssign_Click");
            if (frmShiftCodeAssign == null || frmShiftCodeAssign.IsDisposed)
                frmShiftCodeAssign = new FormShiftCodeAssign();
            frmShiftCodeAssign.MdiParent = this;
            frmShiftCodeAssign.WindowState = FormWindowState.Maximized;
            frmShiftCodeAssign.Show();
        }
        private void rbShiftAdjust_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbShiftAdjust_Click");
            if (frmShiftAdjustment == null || frmShiftAdjustment.IsDisposed)
                frmShiftAdjustment = new FormShiftAdjustment();
            frmShiftAdjustment.MdiParent = this;
            frmShiftAdjustment.WindowState = FormWindowState.Maximized;
            frmShiftAdjustment.Show();
        }
        private void rbOvertimeSchedule_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbOvertimeSchedule_Click");
            if (frmOvertimeSchedule == null || frmOvertimeSchedule.IsDisposed)
                frmOvertimeSchedule = new FormOvertimeSchedule();
            frmOvertimeSchedule.MdiParent = this;
            frmOvertimeSchedule.WindowState = FormWindowState.Maximized;
            frmOvertimeSchedule.Show();
        }
        private void rbOvertimeScheduleMgmt_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbOvertimeScheduleMgmt_Click");
            if (frmOvertimeScheduleMgmt == null || frmOvertimeScheduleMgmt.IsDisposed)
                frmOvertimeScheduleMgmt = new FormOvertimeScheduleMgmt();
            frmOvertimeScheduleMgmt.MdiParent = this;
            frmOvertimeScheduleMgmt.WindowState = FormWindowState.Maximized;
            frmOvertimeScheduleMgmt.Show();
        }
        private void rbAfterSchoolSchedule_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbAfterSchoolSchedule_Click");
            if (frmAfterSchoolSchedule == null || frmAfterSchoolSchedule.IsDisposed)
                frmAfterSchoolSchedule = new FormAfterSchoolSchedule();
            frmAfterSchoolSchedule.MdiParent = this;
            frmAfterSchoolSchedule.WindowState = FormWindowState.Maximized;
            frmAfterSchoolSchedule.Show();
        }
        private void rbAfterSchoolScheduleMgmt_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbAfterSchoolScheduleMgmt_Click");
            if (frmAfterSchoolScheduleMgmt == null || frmAfterSchoolScheduleMgmt.IsDisposed)
                frmAfterSchoolScheduleMgmt = new FormAfterSchooScheduleMgmt();
            frmAfterSchoolScheduleMgmt.MdiParent = this;
            frmAfterSchoolScheduleMgmt.WindowState = FormWindowState.Maximized;
            frmAfterSchoolScheduleMgmt.Show();
        }
        private void rbMealSchedule_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbMealSchedule_Click");
            if (frmMealMgmt == null || frmMealMgmt.IsDisposed)
                frmMealMgmt = new FormMealMgmt();
            frmMealMgmt.MdiParent = this;
            frmMealMgmt.WindowState = FormWindowState.Maximized;
            frmMealMgmt.Show();
        }

        private void rbTADailyPeriod_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTADailyPeriod_Click");
            if (frmUserDailyPeriodic == null || frmUserDailyPeriodic.IsDisposed)
                frmUserDailyPeriodic = new FormUserDailyPeriodic(printDoc);
            frmUserDailyPeriodic.MdiParent = this;
            frmUserDailyPeriodic.WindowState = FormWindowState.Maximized;
            frmUserDailyPeriodic.Show();
        }

        private void rbTAPersonStat_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTAPersonStat_Click");
            if (frmUserPeriodicReport == null || frmUserPeriodicReport.IsDisposed)
                frmUserPeriodicReport = new FormUserPeriodicReport(printDoc);
            frmUserPeriodicReport.MdiParent = this;
            frmUserPeriodicReport.WindowState = FormWindowState.Maximized;
            frmUserPeriodicReport.Show();
        }

        private void rbTAPeriodStat_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTAPeriodStat_Click");
            if (frmUserPeriodicStatics == null || frmUserPeriodicStatics.IsDisposed)
                frmUserPeriodicStatics = new FormUserPeriodicStatics(printDoc);
            frmUserPeriodicStatics.MdiParent = this;
            frmUserPeriodicStatics.WindowState = FormWindowState.Maximized;
            frmUserPeriodicStatics.Show();
        }

        private void rbTAOverwork_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTAOverwork_Click");
            if (frmOverworkReport == null || frmOverworkReport.IsDisposed)
                frmOverworkReport = new FormOverworkReport(printDoc);
            frmOverworkReport.MdiParent = this;
            frmOverworkReport.WindowState = FormWindowState.Maximized;
            frmOverworkReport.Show();
        }

        private void rbTADetail_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTADetail_Click");
            if (frmUserDetailedWork == null || frmUserDetailedWork.IsDisposed)
                frmUserDetailedWork = new FormUserDetailedWork(printDoc);
            frmUserDetailedWork.MdiParent = this;
            frmUserDetailedWork.WindowState = FormWindowState.Maximized;
            frmUserDetailedWork.Show();
        }

        private void rbTAInquiryModify_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTAInquiryModify_Click");
            if (frmUserAccessLog == null || frmUserAccessLog.IsDisposed)
                frmUserAccessLog = new FormUserAccessLog(printDoc, LoginedUserId);
            frmUserAccessLog.MdiParent = this;
            frmUserAccessLog.WindowState = FormWindowState.Maximized;
            frmUserAccessLog.Show();
        }

        private void rbTARetirees_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbTARetirees_Click");
            if (frmRetiredUser == null || frmRetiredUser.IsDisposed)
                frmRetiredUser = new FormRetiredUser(printDoc);
            frmRetiredUser.MdiParent = this;
            frmRetiredUser.WindowState = FormWindowState.Maximized;
            frmRetiredUser.Show();
        }

        private void rbFSPerson_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbFSPerson_Click");
            if (frmMealPeriodicReport == null || frmMealPeriodicReport.IsDisposed)
                frmMealPeriodicReport = new FormMealPeriodicReport(printDoc);
            frmMealPeriodicReport.MdiParent = this;
            frmMealPeriodicReport.WindowState = FormWindowState.Maximized;
            frmMealPeriodicReport.Show();
        }

        private void rbFSStat_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbFSStat_Click");
            if (frmMealPeriodicStatics == null || frmMealPeriodicStatics.IsDisposed)
                frmMealPeriodicStatics = new FormMealPeriodicStatics(printDoc);
            frmMealPeriodicStatics.MdiParent = this;
            frmMealPeriodicStatics.WindowState = FormWindowState.Maximized;
            frmMealPeriodicStatics.Show();
        }

        private void rbFSInquiry_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbFSInquiry_Click");
            if (frmMealAccessLogMgmt == null || frmMealAccessLogMgmt.IsDisposed)
                frmMealAccessLogMgmt = new FormMealAccessLogMgmt(printDoc, LoginedUserId);
            frmMealAccessLogMgmt.MdiParent = this;
            frmMealAccessLogMgmt.WindowState = FormWindowState.Maximized;
            frmMealAccessLogMgmt.Show();
        }

        private void rbACInquiry_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbACInquiry_Click");
            if (frmCheckSignal == null || frmCheckSignal.IsDisposed)
                frmCheckSignal = new FormCheckSignal(printDoc);
            frmCheckSignal.MdiParent = this;
            frmCheckSignal.WindowState = FormWindowState.Maximized;
            frmCheckSignal.Show();
        }

        private void rbBackupRestore_Click(object sender, EventArgs e)
        {
            Console.WriteLine("rbBackupRestore_Click");
            using (FormDataBackup frmBackupRestore = new FormDataBackup())
            {
                frmBackupRestore.ShowDialog();
            }
        }

        #endregion
        #region client keeper method
        // _ client socket
        private void socketClientKeeper()
        {
            try
            {
                // Repeats initCommClient about every 100 ms until bShouldStop is set. A failed
                // pass is logged, and the loop carries on with the next one.
                while (!bShouldStop)
                {
                    try
                    {
                        initCommClient();
                    }
                    catch (ThreadAbortException)
                    {
                        // do nothing
                    }
                    catch (Exception exp)
                    {
                        logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
                    }
                    Thread.Sleep(100);
                }
            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
            // Reached when bShouldStop ends the loop or after a caught abort.
            Console.WriteLine("socketClientKeeper End [{0}]", DateTime.Now.ToString(Utils.DATE_LONG));
        }

        /// <summary>
        /// One client-mode pass: reload the program config, poll the devices when allowed, then
        /// flush both retry queues into the database. Both queues are flushed on every pass, even
        /// when no config was found.
        /// </summary>
        private void initCommClient()
        {
            try
            {
                pConfig = DBM.getProgramConfig();
                if (pConfig != null)
                {
                    // 추가 및 변경된 구성 적용 -> check DeviceList
                    if (bDeviceListUpdated)
                    {
                        // The flag is only reset here; nothing in this pass reads it.
                        bDeviceListUpdated = false;
                    }

                    {
                        initStart = pConfig.ModuleInitConnection;
                        if (bReadyToStart)
                            startClientCollecting();
                    }
                }

                // Drains from the front so that events are stored in arrival order. A successful
                // insert removes the item and moves on; the first failure stops the flush and
                // keeps the rest. Example: with three queued and the second insert returning 0,
                // one is removed and two wait for the next pass.
                lock (alUserEventList)
                {
                    while (alUserEventList.Count > 0)
                    {
                        eventInfo eInfo = (eventInfo)alUserEventList[0];
                        int nRes = DBM.insertInOutEvent(
                            eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                            eInfo.eventType,
                            eInfo.stMode,
                            eInfo.stStatus,
                            eInfo.stTA,
                            eInfo.stAuthID,
                            "",
                            eInfo.FPIP,
                            eInfo.FPLocation,
                            eInfo.FPSystemID);
                        if (nRes > 0)
                        {
                            alUserEventList.RemoveAt(0);    // done!
                        }
                        else
                        {
                            break;
                        }
                        // The pause is taken while the lock is held, so
                        // FPClient_UpdateEventToMainListHandlerAction waits about 50 ms per stored
                        // item if it needs to queue at that time.
                        System.Threading.Thread.Sleep(50);
                    }
                }

                // Same flush as above for meal events, except that the 50 ms pause comes once
                // after the loop, not after each item.
                lock (alMealEventList)
                {
                    while (alMealEventList.Count > 0)
                    {
                        eventInfo eInfo = (eventInfo)alMealEventList[0];
                        int nRes = DBM.insertMealEvent(
                            eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                            eInfo.eventType,
                            eInfo.stMode,
                            eInfo.stStatus,
                            eInfo.stTA,
                            eInfo.stAuthID,
                            "",
                            eInfo.FPIP,
                            eInfo.FPLocation,
                            eInfo.FPSystemID);
                        if (nRes > 0)
                        {
                            alMealEventList.RemoveAt(0);    // done!
                        }
                        else
                        {
                            break;
                        }
                    }
                    System.Threading.Thread.Sleep(50);
                }

            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }


        /// <summary>
        /// Makes the connection slots match the current active device list, disposes clients that
        /// lost their connection, and then polls each device by index.
        /// </summary>
        private void startClientCollecting()
        {
            try
            {
                activeFPList = DBM.getActiveFPList();
                int listSize = activeFPList.Count;
                // First pass: one empty slot per device. Example: 3 active devices give an array
                // of 3 nulls.
                if (connectArray == null)
                {
                    connectArray = new FPClient[listSize];
                    for (int i = 0; i < listSize; i++)
                        connectArray[i] = null;
                }
                else
                {
                    int arraySize = connectArray.Length;
                    // The array only grows. Going from 3 to 5 devices adds two null slots, while
                    // dropping to 2 keeps all 5 slots and checks only the first 2. Slots are
                    // matched to devices by position only.
                    if (listSize > arraySize)
                        Array.Resize(ref connectArray, listSize);

                    for (int i = 0; i < listSize; i++)
                    {
                        FPClient fp = connectArray[i];
                        // A disconnected client is disposed and its slot cleared, so
                        // getInfoFromModule makes a new connection for it on this same pass.
                        if (fp != null && !fp.Connected)
                        {
                            fp.Dispose();
                            connectArray[i] = null;
                        }
                    }
                }

                for (int index = 0; index < listSize; index++)
                {
                    // Checked before each device, so a form that clears bReadyToStart stops the
                    // pass at the next device.
                    if (!bReadyToStart)
                    {
                        break;
                    }
                    getInfoFromModule(index);

                    if (bShouldStop)
                        return;
                }
            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        /// <summary>
        /// Polls one client-mode device at index num: reuse or open its connection, ping it, report
        /// its status, and for the "전체" login sync its clock once and read its logs.
        /// </summary>
        private void getInfoFromModule(int num)
        {
            bool connSocket = false;
            try
            {
                FPInfo fpInfo = (FPInfo)activeFPList[num];

                string companyName = fpInfo.CompanyName;
                string deviceID = fpInfo.DeviceID;
                string deviceIP = fpInfo.DeviceIP;
                string devicePort = fpInfo.DevicePort;
                string location = fpInfo.Location;
                string useType = fpInfo.UseType;
                bool supportPhoto = fpInfo.photoSupported;
                bool enhancedSecurity = fpInfo.enhancedSecurity;
                string passcode = fpInfo.passcode;

                // Inactive devices return before any client is made, so their slot stays null and
                // no status is reported.
                if (!fpInfo.FPActivation) return;

                FPClient fp = null;
                // A client left in the slot was still connected when startClientCollecting
                // checked, so it is taken as connected without a new check.
                if (connectArray[num] != null)
                {
                    connSocket = true;
                    fp = connectArray[num];
                }
                else
                {
                    // client 새로 생성 socket connect
                    fp = new FPClient(companyName, deviceID, deviceIP, devicePort, location, useType);
                    connSocket = fp.initConnection();
                    // The client is stored even when the connect failed. The next pass's Connected
                    // check then decides whether it is disposed and tried again.
                    connectArray[num] = fp;
                }

                // Use type "001" goes to the attendance status row and "002" to the meal row. Any
                // other type is skipped after the client was made.
                if (useType == "001")
                {  // if 지문인식기
                    // The ping is tried first; a device that does not answer is shown as
                    // disconnected even when a socket object exists.
                    if (FPClient.pingTest(deviceIP))
                    {
                        if (connSocket)
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            {
                                // fp_sys_id, sys_name, ip_addr, port, location, conn
                                frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, true);
                            }
                            if (LoginedCompanyName == "전체")
                            {
                                // While the device reports its first-time flag, the server clock
                                // is sent and the flag cleared, so the sync happens once per
                                // flagged state.
                                if (fp.IsFirst())
                                {
                                    fp.SetDateTime();
                                    fp.ClearFlag();
                                }
                                // At most one getLog call per pass, however many records are
                                // waiting, so the rest are read on later passes, about every 100
                                // ms.
                                int logSize = fp.getLogCount();
                                if (logSize > 0)
                                {
                                    if (!supportPhoto)
                                    {
                                        if (enhancedSecurity)
                                        {
                                            // Enhanced-security devices use a fixed record length
                                            // of 178 and their passcode. Others use 16 + 17 + 2 =
                                            // 35 and an empty passcode.
                                            int lineSize = 178;
                                            fp.getLog(lineSize, passcode);
                                        }
                                        else
                                        {
                                            int lineSize = 16 + 17 + 2;
                                            fp.getLog(lineSize, "");
                                        }
                                    }
                                    else
                                    {
                                        eventInfo logInfo = fp.getLogPhoto();
                                        // Photo devices give one log entry per pass; the photo
                                        // data is fetched only when a photo ID other than "0" is
                                        // present, and it is stored only when data came back.
                                        if (logInfo != null && logInfo.PhotoID.Length > 0 && logInfo.PhotoID != "0")
                                        {
                                            logInfo = fp.getLogPhotoData(logInfo);
                                            if (logInfo.Photo != null)
                                                DBM.updateInOutPhotoData(logInfo);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            {
                                // fp_sys_id, sys_name, ip_addr, port, location, conn
                                frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                                Console.WriteLine("getInfoFromModule [{0}] {1}", deviceIP + ":" + devicePort, false);
                            }
                        }
                    }
                    else
                    {
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                        {
                            // fp_sys_id, sys_name, ip_addr, port, location, conn
                            frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                            Console.WriteLine("getInfoFromModule [{0}] {1} ping error", deviceIP + ":" + devicePort, false);
                        }
                    }
                }
                else if (useType == "002")
                {  // if 식권인식기
                    // The meal device path reads logs the same way but reports to the meal status
                    // row and has no enhanced-security option.
                    if (FPClient.pingTest(deviceIP))
                    {
                        if (connSocket)
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                                frmCommDisplay.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, true);
                            if (LoginedCompanyName == "전체")
                            {
                                if (fp.IsFirst())
                                {
                                    fp.SetDateTime();
                                    fp.ClearFlag();
                                }
                                int logSize = fp.getLogCount();
                                if (logSize > 0)
                                {
                                    if (!supportPhoto)
                                    {
                                        int lineSize = 16 + 17 + 2;
                                        fp.getLog(lineSize, "");
                                    }
                                    else
                                    {
                                        eventInfo logInfo = fp.getLogPhoto();
                                        if (logInfo != null && logInfo.PhotoID.Length > 0)
                                        {
                                            logInfo = fp.getLogPhotoData(logInfo);
                                            DBM.updateInOutPhotoData(logInfo);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                                frmCommDisplay.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                        }
                    }
                    else
                    {
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            frmCommDisplay.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // do nothing
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        #endregion
        #region Server keeper method

        /// <summary>
        /// Server-mode keeper: starts FPServer on serverPort once, then runs initCommServer,
        /// pausing 10 seconds between passes until bShouldStop is set. An abort lands in the outer
        /// catch and is logged.
        /// </summary>
        private void socketServerKeeper()
        {
            try
            {
                fpServer = new FPServer();
                fpServer.Start(serverPort);

                while (!bShouldStop)
                {
                    try
                    {
                        initCommServer();
                    }
                    catch (Exception exp)
                    {
                        logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
                    }
                    // Added to the 2-second pause inside startServerCollecting, one full pass
                    // takes at least 12 seconds plus polling time.
                    Thread.Sleep(10000);
                }
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
            Console.WriteLine("socketServerKeeper End");
        }

        /// <summary>
        /// Same steps as initCommClient, but devices are polled through the FPInfo overload built
        /// from dicFPDevices rather than the client slots.
        /// </summary>
        private void initCommServer()
        {
            try
            {
                pConfig = DBM.getProgramConfig();
                if (pConfig != null)
                {
                    // 추가 및 변경된 구성 적용 -> check DeviceList
                    if (bDeviceListUpdated)
                    {
                        bDeviceListUpdated = false;
                    }

                    {
                        initStart = pConfig.ModuleInitConnection;
                        if (bReadyToStart)
                            startServerCollecting();
                    }
                }

                lock (alUserEventList)
                {
                    while (alUserEventList.Count > 0)
                    {
                        eventInfo eInfo = (eventInfo)alUserEventList[0];
                        int nRes = DBM.insertInOutEvent(
                            eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                            eInfo.eventType,
                            eInfo.stMode,
                            eInfo.stStatus,
                            eInfo.stTA,
                            eInfo.stAuthID,
                            "",
                            eInfo.FPIP,
                            eInfo.FPLocation,
                            eInfo.FPSystemID);
                        if (nRes > 0)
                        {
                            alUserEventList.RemoveAt(0);    // done!
                        }
                        else
                        {
                            break;
                        }
                        System.Threading.Thread.Sleep(50);
                    }
                }

                lock (alMealEventList)
                {
                    while (alMealEventList.Count > 0)
                    {
                        eventInfo eInfo = (eventInfo)alMealEventList[0];
                        int nRes = DBM.insertMealEvent(
                            eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                            eInfo.eventType,
                            eInfo.stMode,
                            eInfo.stStatus,
                            eInfo.stTA,
                            eInfo.stAuthID,
                            "",
                            eInfo.FPIP,
                            eInfo.FPLocation,
                            eInfo.FPSystemID);
                        if (nRes > 0)
                        {
                            alMealEventList.RemoveAt(0);    // done!
                        }
                        else
                        {
                            break;
                        }
                    }
                    // As in the client flush, the meal pause comes once per pass, after the loop.
                    System.Threading.Thread.Sleep(50);
                }
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
            Console.WriteLine("initCommServer End");
        }


        /// <summary>
        /// Merges the database device list into dicFPDevices and takes a snapshot of it. If
        /// collection is allowed, it polls each device in the snapshot and then waits 2 seconds
        /// unless a stop was requested.
        /// </summary>
        private void startServerCollecting()
        {
            List<FPInfo> fpList = null;
            FPInfo existFP = null;

            try
            {
                alFPList = DBM.getFPList();

                lock (dicFPDevices)
                {
                    foreach (FPInfo fp in alFPList)
                    {
                        // The database row replaces the cached FPInfo, but the dev object that
                        // FPServer attached is moved over first, so the live device state survives
                        // the refresh.
                        if (dicFPDevices.TryGetValue(fp.DeviceID, out existFP))
                        {
                            fp.dev = existFP.dev;
                            dicFPDevices[fp.DeviceID] = fp;
                        }
                        else
                        {
                            // Devices seen in the database for the first time are added without a
                            // dev object until FPServer reports them.
                            dicFPDevices.AddOrUpdate(fp.DeviceID, fp, (key, oldValue) => fp);
                        }
                    }
                    // The snapshot is taken inside the lock and polled outside it, so slow device
                    // calls do not hold up GetFPDeviceList and the other readers.
                    fpList = dicFPDevices.Values.ToList();
                }

                if (bReadyToStart)
                {
                    foreach (FPInfo fp in fpList)
                    {
                        getInfoFromModule(fp);
                        if (bShouldStop)
                            return;
                    }
                }
                if (!bShouldStop)
                    Thread.Sleep(2000);
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        /// <summary>
        /// Polls one server-mode device. Non-admin logins only ping it and report the result. Admin
        /// makes a new FPClient from the cached FPInfo, reports its IsConnected state and, for
        /// "전체", reads its logs.
        /// </summary>
        private void getInfoFromModule(FPInfo fp)
        {
            try
            {
                string companyName = fp.CompanyName;
                string deviceID = fp.DeviceID;
                string deviceIP = fp.DeviceIP;
                string devicePort = fp.DevicePort;
                string location = fp.Location;
                string useType = fp.UseType;
                bool supportPhoto = fp.photoSupported;
                bool enhancedSecurity = fp.enhancedSecurity;
                string passcode = fp.passcode;

                FPClient fpClient = null;
                if (useType == "001")
                {  // if 지문인식기
                    // Only attendance devices get this ping-only path; meal devices below are read
                    // the same way for every login.
                    if (!IS_ADMIN)
                    {
                        // ping 체크함
                        bool connected = FPClient.pingTest(deviceIP);
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, connected);
                        return;
                    }

                    // admin
                    if (fp.IsActivated)
                    {
                        // A new client is made from the FPInfo on every pass; no client object is
                        // kept between passes in server mode.
                        fpClient = new FPClient(fp);
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            {
                                // fp_sys_id, sys_name, ip_addr, port, location, conn
                                frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, fp.IsConnected);
                            }
                            if (LoginedCompanyName == "전체")
                            {
                                int logSize = fpClient.getLogCount();
                                // Reads one record per waiting log. Example: a count of 3 makes
                                // three getLog or photo calls in this pass, unlike client mode,
                                // which makes one call per pass.
                                while (logSize > 0)
                                {
                                    if (!supportPhoto)
                                    {
                                        if (enhancedSecurity)
                                        {
                                            int lineSize = 178;
                                            fpClient.getLog(lineSize, passcode);
                                        }
                                        else
                                        {
                                            int lineSize = 16 + 17 + 2;
                                            fpClient.getLog(lineSize, "");
                                        }
                                    }
                                    else
                                    {
                                        eventInfo logInfo = fpClient.getLogPhoto();
                                        if (logInfo != null && logInfo.PhotoID.Length > 0 && logInfo.PhotoID != "0")
                                        {
                                            logInfo = fpClient.getLogPhotoData(logInfo);
                                            if (logInfo.Photo != null)
                                                DBM.updateInOutPhotoData(logInfo);
                                        }
                                    }

                                    logSize--;
                                }
                            }
                        }
                    }
                    else
                    {
                        // fp_sys_id, sys_name, ip_addr, port, location, conn
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            frmCommDisplay.setFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                    }
                }
                else if (useType == "002")
                {  // if 식권인식기

                    if (fp.IsActivated)
                    {
                        fpClient = new FPClient(fp);
                        {
                            if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                                frmCommDisplay.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, fp.IsConnected);
                            if (LoginedCompanyName == "전체")
                            {
                                int logSize = fpClient.getLogCount();
                                // Meal devices still make a single read per pass, even when more
                                // records are waiting.
                                if (logSize > 0)
                                {
                                    if (!supportPhoto)
                                    {
                                        int lineSize = 16 + 17 + 2;
                                        fpClient.getLog(lineSize, "");
                                    }
                                    else
                                    {
                                        eventInfo logInfo = fpClient.getLogPhoto();
                                        if (logInfo != null && logInfo.PhotoID.Length > 0)
                                        {
                                            logInfo = fpClient.getLogPhotoData(logInfo);
                                            DBM.updateInOutPhotoData(logInfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                            frmCommDisplay.setMealFPSystemStatus(companyName, deviceID, deviceIP, devicePort, location, false);
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        #endregion
        #region Util Method

        /// <summary>
        /// Reads the setup flags from the app config. The one-time IS_FIRST key is consumed here,
        /// so the wizard runs only on the launch that still finds it.
        /// </summary>
        private void InitConfigurations()
        {
            // 최초 암호화 설정
            if (ConfigurationManager.AppSettings["IS_FIRST"] != null)
            {
                IS_FIRST = true;
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Removing the key and saving makes later launches see IS_FIRST as missing. The
                // added CRYPTO "N" is what FormMain_Load changes to "Y" when the wizard is
                // confirmed.
                config.AppSettings.Settings.Remove("IS_FIRST");
                config.AppSettings.Settings.Add("CRYPTO", "N");
                config.Save(ConfigurationSaveMode.Modified, true);
                ConfigurationManager.RefreshSection("appSettings");
            }

            if (ConfigurationManager.AppSettings["IS_SERVER"] != null)
            {
                // Case-insensitive: "y" and "Y" both give true; any other value, or a missing key,
                // leaves it false.
                IS_SERVER = ConfigurationManager.AppSettings["IS_SERVER"].ToString().ToUpper() == "Y" ? true : false;
            }

            if (ConfigurationManager.AppSettings["IS_SSL"] != null)
            {
                IS_SSL = ConfigurationManager.AppSettings["IS_SSL"].ToString().ToUpper() == "Y" ? true : false;
            }
        }

        /// <summary>
        /// Hides the two after-school buttons at startup and makes the first home window before
        /// Load runs.
        /// </summary>
        private void InitForms()
        {
            // hide menu item
            this.rbAfterSchoolSchedule.Visible = false;
            this.rbAfterSchoolScheduleMgmt.Visible = false;

            //  관리도구 초기화
            frmHome = new FormHome();
        }

        /// <summary>
        /// Hooks static events from FormHome, FPClient, FPServer and three device forms. Because
        /// the events are static, they hold a reference to this form until the handlers are
        /// removed; ClearApplication removes the FPClient, FPServer, FormFindDevice and
        /// FormDataInterwork ones.
        /// </summary>
        private void InitEvents()
        {
            FormHome.evtDataInterwork += new CmdDataInterwork(this.FormHome_evtDataInterwork);
            FormHome.evtDoorManager += new CmdDoorManager(this.FormHome_evtDoorManager);
            FormHome.evtFSReportPeriod += new CmdFSReportPeriod(this.FormHome_evtFSReportPeriod);
            FormHome.evtFSReportPerson += new CmdFSReportPerson(this.FormHome_evtFSReportPerson);
            FormHome.evtFSSchedule += new CmdFSSchedule(this.FormHome_evtFSSchedule);
            FormHome.evtFSSearchNFixEvent += new CmdFSSearchNFixEvent(this.FormHome_evtFSSearchNFixEvent);
            FormHome.evtModuleManagement += new CmdModuleManagement(this.FormHome_evtModuleManagement);
            FormHome.evtSearchNFixEvent += new CmdSearchNFixEvent(this.FormHome_evtSearchNFixEvent);
            FormHome.evtTABackupNRecovery += new CmdTABackupNRecovery(this.FormHome_evtTABackupNRecovery);
            FormHome.evtTAReportPeriod += new CmdTAReportPeriod(this.FormHome_evtTAReportPeriod);
            FormHome.evtTAReportPerson += new CmdTAReportPerson(this.FormHome_evtTAReportPerson);
            FormHome.evtTAScheduleAssign += new CmdTAScheduleAssign(this.FormHome_evtTAScheduleAssign);
            FormHome.evtTAScheduleMgmt += new CmdTAScheduleMgmt(this.FormHome_evtTAScheduleMgmt);
            FormHome.evtTASearchNFixEvent += new CmdTASearchNFixEvent(this.FormHome_evtTASearchNFixEvent);
            FormHome.evtTimezone += new CmdTimezone(this.FormHome_evtTimezone);
            FormHome.evtUserManagement += new CmdUserManagement(this.FormHome_evtUserManagement);

            // FPClient events end in the same database and retry-queue path that ProcFR04 and
            // ProcFR21 call directly.
            FPClient.UpdateEventToMainListHandlerAction += new FPClient.UpdateEventToMainListHandler(this.FPClient_UpdateEventToMainListHandlerAction);
            FPServer.updateDeviceHandlerAction += new FPServer.UpdateFPDeviceHandler(this.FPServer_updateDeviceHandlerAction);
            // The three forms that can pause device work all share one handler, which sets
            // bReadyToStart.
            FormFindDevice.updateCommState += new ToggleCommStatus(this.FormFindDevice_updateCommState);
            FormDataInterwork.updateCommState += new ToggleCommStatus(this.FormFindDevice_updateCommState);
            FormModuleUpload.updateCommState += new ToggleCommStatus(this.FormFindDevice_updateCommState);
        }

        /// <summary>
        /// On failure it shows a message box and closes the form; FormMain_Load then sees
        /// IsDbOpened false and returns before login.
        /// </summary>
        private void InitDB()
        {
            if (!DBM.OpenDatabase()) {
                MessageBox.Show("DB에 연결할 수 없어 프로그램을 종료합니다.", "안내");
                Close();
            }
            else
            {
                DBM.CheckDBVersion();
            }
        }

        /// <summary>
        /// Unhooks this form's handlers from the static events and closes the database; errors are
        /// logged so that closing goes on.
        /// </summary>
        private void ClearApplication()
        {
            try {
                FPClient.UpdateEventToMainListHandlerAction -= new FPClient.UpdateEventToMainListHandler(this.FPClient_UpdateEventToMainListHandlerAction);
                FPServer.updateDeviceHandlerAction -= new FPServer.UpdateFPDeviceHandler(this.FPServer_updateDeviceHandlerAction);
                FormFindDevice.updateCommState -= new ToggleCommStatus(this.FormFindDevice_updateCommState);
                FormDataInterwork.updateCommState -= new ToggleCommStatus(this.FormFindDevice_updateCommState);
                if (DBM.IsDbOpened)
                    DBM.CloseDatabase();
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        /// <summary>
        /// Returns a new ArrayList holding the cached devices, filtered by LoginedCompanyName
        /// unless that is "전체". Callers get a snapshot that later cache changes do not affect.
        /// </summary>
        public static ArrayList GetFPDeviceList()
        {
            ArrayList retList = null;
            lock (dicFPDevices)
            {
                if (LoginedCompanyName != "전체")
                    retList = new ArrayList(dicFPDevices.Values.Where(fp => fp.CompanyName == LoginedCompanyName).ToArray());
                else
                    retList = new ArrayList(dicFPDevices.Values.ToArray());
            }
            return retList;
        }

        /// <summary>
        /// Same filter as GetFPDeviceList, but returned as a typed List.
        /// </summary>
        public static List<FPInfo> GetFPDevices()
        {
            List<FPInfo> retList = null;
            lock (dicFPDevices)
            {
                if (LoginedCompanyName != "전체")
                    retList = dicFPDevices.Values.Where(fp => fp.CompanyName == LoginedCompanyName).ToList();
                else
                    retList = dicFPDevices.Values.ToList();
            }
            return retList;
        }

        /// <summary>
        /// Looks up one device by its DeviceID or TA_ID and returns null when it is not cached.
        /// </summary>
        public static FPInfo GetFPDevice(string ta_id)
        {
            FPInfo fp = null;
            lock (dicFPDevices)
            {
                dicFPDevices.TryGetValue(ta_id, out fp);
            }
            return fp;
        }

        #endregion
        #region Event Methods

        void FormFindDevice_updateCommState(bool bOk)
        {
            System.Console.WriteLine("UpdateCommStatus [" + bOk.ToString() + "]");
            // Called from other forms' events and read by both keeper loops on their next device
            // or pass.
            bReadyToStart = bOk;
        }

        /// <summary>
        /// Stores one event by device use type. Type "001" goes to the attendance table and "002"
        /// to the meal table, and a meal authentication can also print a ticket. Only an insert
        /// result of exactly 0 queues the event for the keeper to retry, and any other use type is
        /// not stored. It runs on whatever thread raised the event, including the HTTP handler
        /// threads.
        /// </summary>
        void FPClient_UpdateEventToMainListHandlerAction(eventInfo eInfo)
        {
            try
            {
                if (eInfo.FPtype == "001")
                {   //  근태            
                    int res = DBM.insertInOutEvent(
                        eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                        eInfo.eventType,
                        eInfo.stMode,
                        eInfo.stStatus,
                        eInfo.stTA,
                        eInfo.stAuthID,
                        "",
                        eInfo.FPIP,
                        eInfo.FPLocation,
                        eInfo.FPSystemID);
                    // A result of 0 puts the event at the end of alUserEventList, under the same
                    // lock that the keeper flush holds.
                    if (res == 0)
                    {
                        lock (alUserEventList)
                        {
                            alUserEventList.Add(eInfo);
                        }
                    }
                }
                else if (eInfo.FPtype == "002")
                {   //  식당
                    int res = DBM.insertMealEvent(
                                       eInfo.dtEventDate.ToString(Utils.DATE_LONG),
                                       eInfo.eventType,
                                       eInfo.stMode,
                                       eInfo.stStatus,
                                       eInfo.stTA,
                                       eInfo.stAuthID,
                                       "",
                                       eInfo.FPIP,
                                       eInfo.FPLocation,
                                       eInfo.FPSystemID);

                    string printTicket = "";
                    // Only event types starting with "인증" look up a meal slot; other events are
                    // stored without the ticket step.
                    if (eInfo.eventType.StartsWith("인증"))
                    {
                        // The meal slot is found by the event time. For example, a schedule
                        // returning mealType "002" gives the ticket text "점심". No schedule, or an
                        // unknown type, gives "식사시간 아님" and no ticket.
                        mealSchedule mealSch = DBM.checkMealSchedule(eInfo.dtEventDate);
                        if (mealSch != null)
                        {
                            switch (mealSch.mealType)
                            {
                                case "001":
                                    printTicket = "아침";
                                    break;
                                case "002":
                                    printTicket = "점심";
                                    break;
                                case "003":
                                    printTicket = "저녁";
                                    break;
                                case "004":
                                    printTicket = "간식";
                                    break;
                                default:
                                    printTicket = "식사시간 아님";
                                    break;
                            }
                        }
                        else
                            printTicket = "식사시간 아님";

                        if (printTicket != "식사시간 아님")
                        {
                            // A null user lookup throws on the next line, the catch below logs it,
                            // and the res == 0 queueing step after this block is then skipped.
                            userInfoSummary userInfo = DBM.getUserInfoByFPUserAuthID(eInfo.stAuthID, eInfo.FPLocation, eInfo.FPSystemID);
                            Console.WriteLine("식권출력부 시작");

                            PrintMealTicket(userInfo.userCompanyName, userInfo.userDepartmentName, userInfo.userID, userInfo.userName, eInfo.stAuthID,
                                eInfo.dtEventDate, printTicket, eInfo.FPLocation, string.Format("PRN[{0}]", eInfo.FPIP));
                        }
                    }

                    // The meal event is queued only after the ticket step, so a failed insert is
                    // still retried when no ticket was due.
                    if (res == 0)
                    {
                        lock (alMealEventList)
                        {
                            alMealEventList.Add(eInfo);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                logger.Error(exp.StackTrace + Environment.NewLine + exp.Message + Environment.NewLine + exp.Source);
            }
        }

        /// <summary>
        /// Handles FPServer reports about a device. A known TA_ID has its live data attached, its
        /// status shown and its database row updated. An unknown one is added to the cache and the
        /// database as a new attendance device, and NewDeviceHandlerAction is raised when the
        /// status window is open.
        /// </summary>
        void FPServer_updateDeviceHandlerAction(FPDevice dev)
        {
            FPInfo fpInfo = null;
            if (dicFPDevices.TryGetValue(dev.TA_ID, out fpInfo))
            {
                // The report is attached to the cached FPInfo, so startServerCollecting keeps it
                // through the dev field it carries over.
                fpInfo.SetFPDevice(dev);
                // 업데이트된 시각 반영
                if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                {
                    logger.Info(string.Format("[{0}] [{1}] [{2}] [{3}] [{4}] Update to FPList", fpInfo.DeviceIP, dev.TA_ID, dev.MAC_ADDR, dev.APP_VER, dev.CORE_VER));
                    if (fpInfo.UseType == "001")
                        frmCommDisplay.setFPSystemStatus(fpInfo.CompanyName, fpInfo.DeviceID, fpInfo.DeviceIP, fpInfo.DevicePort, fpInfo.Location, fpInfo.IsActivated);
                    else
                        frmCommDisplay.setMealFPSystemStatus(fpInfo.CompanyName, fpInfo.DeviceID, fpInfo.DeviceIP, fpInfo.DevicePort, fpInfo.Location, fpInfo.IsActivated);
                }
                // Updated on every report, so the row follows the cached device fields, including
                // IsActivated.
                DBM.updateFPInfo(fpInfo.CompanyName, fpInfo.DeviceID, fpInfo.DeviceIP, fpInfo.DevicePort, fpInfo.Location, fpInfo.UseType, fpInfo.photoSupported, fpInfo.enhancedSecurity, fpInfo.IsActivated);
            }
            else
            {
                // 시스템에 등록되지 않은 새로운 단말기가 있음. 이에 대한 처리를 시작함
                lock (dicFPDevices)
                {
                    logger.Info(string.Format("[{0}] [{1}] [{2}] [{3}] [{4}] Add to FPList", dev.IP_ADDR, dev.TA_ID, dev.MAC_ADDR, dev.APP_VER, dev.CORE_VER));
                    // A new device starts with no company, port or location, use type "001", and
                    // the three flags false, until it is edited elsewhere.
                    fpInfo = new FPInfo("", dev.TA_ID, dev.IP_ADDR, "", "", "001", false, false, false);
                    fpInfo.SetFPDevice(dev);
                    // Added while holding the dicFPDevices lock, so the merge in
                    // startServerCollecting cannot run in the middle of this add.
                    dicFPDevices.AddOrUpdate(dev.TA_ID, fpInfo, (key, oldValue) => fpInfo);
                    DBM.insertFPList(fpInfo);
                }

                if (frmCommDisplay != null && !frmCommDisplay.IsDisposed)
                {
                    NewDeviceHandlerAction.Invoke();
                }
            }
        }

        // 식권 출력 처리
        private void PrintMealTicket(string companyName, string departmentName, string userID, string userName, string stAuthID, DateTime eventDt, string mealType, string location, string printerId)
        {
        }

        /// <summary>
        /// The FormHome shortcuts below call the matching ribbon click handler with null event
        /// args, so both ways open the same reused window.
        /// </summary>
        void FormHome_evtUserManagement()
        {
            rbUserMgmt_Click(this, null);
        }

        void FormHome_evtTimezone()
        {
            rbTimezone_Click(this, null);
        }

        void FormHome_evtTASearchNFixEvent()
        {
            rbTAInquiryModify_Click(this, null);
        }

        void FormHome_evtTAScheduleMgmt()
        {
            rbShiftSchedule_Click(this, null);
        }

        void FormHome_evtTAScheduleAssign()
        {
            rbShiftAssign_Click(this, null);
        }

        /// <summary>
        /// The person report shortcut opens the daily period form; the rbTAPersonStat button is
        /// hidden in InitializeComponent.
        /// </summary>
        void FormHome_evtTAReportPerson()
        {
            rbTADailyPeriod_Click(this, null);
        }

        void FormHome_evtTAReportPeriod()
        {
            rbTAPeriodStat_Click(this, null);
        }

        void FormHome_evtTABackupNRecovery()
        {
            rbBackupRestore_Click(this, null);
        }

        void FormHome_evtSearchNFixEvent()
        {
            rbACInquiry_Click(this, null);
        }

        void FormHome_evtModuleManagement()
        {
            rbFindDevice_Click(this, null);
        }

        void FormHome_evtFSSearchNFixEvent()
        {
            rbFSInquiry_Click(this, null);
        }

        void FormHome_evtFSSchedule()
        {
            rbMealSchedule_Click(this, null);
        }

        void FormHome_evtFSReportPerson()
        {
            rbFSPerson_Click(this, null);
        }

        void FormHome_evtFSReportPeriod()
        {
            rbFSStat_Click(this, null);
        }

        void FormHome_evtDoorManager()
        {
            rbDoor_Click(this, null);
        }

        void FormHome_evtDataInterwork()
        {
            rbDataInterwork_Click(this, null);
        }

        #endregion
        #region Designer

        /// <summary>
        /// Disposes the designer components container; the child forms held in the frm fields are
        /// not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon tabs, groups and buttons, and wires each button to its click handler.
        /// It also makes this form an MDI container and hooks Load and FormClosing. rbTAPersonStat
        /// and rbFSPerson start hidden, while rbFSPeriodic is wired to rbFSPerson_Click, so the
        /// meal person report stays reachable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.c1Ribbon = new C1.Win.C1Ribbon.C1Ribbon();
            this.rbApplicationMenu = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.rbAppExit = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonBottomToolBar1 = new C1.Win.C1Ribbon.RibbonBottomToolBar();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.rbtHome = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgHome = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbHome = new C1.Win.C1Ribbon.RibbonButton();
            this.rbHelp = new C1.Win.C1Ribbon.RibbonButton();
            this.rbDeviceHelp = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtSettings = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgDevices = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbCommStatus = new C1.Win.C1Ribbon.RibbonButton();
            this.rbDataInterwork = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup5 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbCodeMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbFindDevice = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgEtc = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbPrintSetting = new C1.Win.C1Ribbon.RibbonButton();
            this.rbLoginMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup4 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbUpload = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtBasic = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgBasicInfo = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbUserMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbImportExcel = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgTASchedule = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbShiftSchedule = new C1.Win.C1Ribbon.RibbonButton();
            this.rbShiftAssign = new C1.Win.C1Ribbon.RibbonButton();
            this.rbShiftAdjust = new C1.Win.C1Ribbon.RibbonButton();
            this.rbOvertimeSchedule = new C1.Win.C1Ribbon.RibbonButton();
            this.rbOvertimeScheduleMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbAfterSchoolSchedule = new C1.Win.C1Ribbon.RibbonButton();
            this.rbAfterSchoolScheduleMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgFSSchedule = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbMealSchedule = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtReport = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgTAReport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbTADailyPeriod = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTAPeriodStat = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTAOverwork = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTAPersonStat = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTADetail = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTAInquiryModify = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTARetirees = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgFSReport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbFSPerson = new C1.Win.C1Ribbon.RibbonButton();
            this.rbFSPeriodic = new C1.Win.C1Ribbon.RibbonButton();
            this.rbFSStat = new C1.Win.C1Ribbon.RibbonButton();
            this.rbFSInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbBackupRestore = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTab1 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbDoor = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTimezone = new C1.Win.C1Ribbon.RibbonButton();
            this.rbACInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTopToolBar1 = new C1.Win.C1Ribbon.RibbonTopToolBar();
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Ribbon
            // 
            this.c1Ribbon.ApplicationMenuHolder = this.rbApplicationMenu;
            this.c1Ribbon.BottomToolBarHolder = this.ribbonBottomToolBar1;
            this.c1Ribbon.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon.Location = new System.Drawing.Point(0, 0);
            this.c1Ribbon.Name = "c1Ribbon";
            this.c1Ribbon.QatHolder = this.ribbonQat1;
            this.c1Ribbon.Size = new System.Drawing.Size(1016, 154);
            this.c1Ribbon.Tabs.Add(this.rbtHome);
            this.c1Ribbon.Tabs.Add(this.rbtSettings);
            this.c1Ribbon.Tabs.Add(this.rbtBasic);
            this.c1Ribbon.Tabs.Add(this.rbtReport);
            this.c1Ribbon.Tabs.Add(this.ribbonTab1);
            this.c1Ribbon.TopToolBarHolder = this.ribbonTopToolBar1;
            // 
            // rbApplicationMenu
            // 
            this.rbApplicationMenu.BottomPaneItems.Add(this.rbAppExit);
            this.rbApplicationMenu.LargeImage = Properties.Resources.timekeeper32;
            this.rbApplicationMenu.Name = "rbApplicationMenu";
            // 
            // rbAppExit
            // 
            this.rbAppExit.LargeImage = Properties.Resources.exit32;
            this.rbAppExit.Name = "rbAppExit";
            resources.ApplyResources(this.rbAppExit, "rbAppExit");
            this.rbAppExit.SmallImage = Properties.Resources.exit16;
            this.rbAppExit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
            // 
            // ribbonBottomToolBar1
            // 
            this.ribbonBottomToolBar1.Name = "ribbonBottomToolBar1";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            this.ribbonConfigToolBar1.Visible = false;
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.BelowRibbon = true;
            this.ribbonQat1.Name = "ribbonQat1";
            this.ribbonQat1.Visible = false;
            // 
            // rbtHome
            // 
            this.rbtHome.Groups.Add(this.rbgHome);
            this.rbtHome.Name = "rbtHome";
            resources.ApplyResources(this.rbtHome, "rbtHome");
            this.rbtHome.Select += new System.EventHandler(this.rbtHome_Select);
            // 
            // rbgHome
            // 
            this.rbgHome.Items.Add(this.rbHome);
            this.rbgHome.Items.Add(this.rbHelp);
            this.rbgHome.Items.Add(this.rbDeviceHelp);
            this.rbgHome.Name = "rbgHome";
            resources.ApplyResources(this.rbgHome, "rbgHome");
            // 
            // rbHome
            // 
            this.rbHome.LargeImage = Properties.Resources.home32;
            this.rbHome.Name = "rbHome";
            resources.ApplyResources(this.rbHome, "rbHome");
            this.rbHome.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbHome.Click += new System.EventHandler(this.rbtHome_Select);
            // 
            // rbHelp
            // 
            this.rbHelp.LargeImage = Properties.Resources.help32;
            this.rbHelp.Name = "rbHelp";
            resources.ApplyResources(this.rbHelp, "rbHelp");
            this.rbHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbHelp.Click += new System.EventHandler(this.rbHelp_Click);
            // 
            // rbDeviceHelp
            // 
            this.rbDeviceHelp.LargeImage = Properties.Resources.device32;
            this.rbDeviceHelp.Name = "rbDeviceHelp";
            resources.ApplyResources(this.rbDeviceHelp, "rbDeviceHelp");
            this.rbDeviceHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbDeviceHelp.Click += new System.EventHandler(this.rbDeviceHelp_Click);
            // 
            // rbtSettings
            // 
            this.rbtSettings.Groups.Add(this.rbgDevices);
            this.rbtSettings.Groups.Add(this.ribbonGroup5);
            this.rbtSettings.Groups.Add(this.rbgEtc);
            this.rbtSettings.Groups.Add(this.ribbonGroup4);
            this.rbtSettings.Name = "rbtSettings";
            resources.ApplyResources(this.rbtSettings, "rbtSettings");
            // 
            // rbgDevices
            // 
            this.rbgDevices.Items.Add(this.rbCommStatus);
            this.rbgDevices.Items.Add(this.rbDataInterwork);
            this.rbgDevices.Name = "rbgDevices";
            resources.ApplyResources(this.rbgDevices, "rbgDevices");
            // 
            // rbCommStatus
            // 
            this.rbCommStatus.LargeImage = Properties.Resources.connect32;
            this.rbCommStatus.Name = "rbCommStatus";
            this.rbCommStatus.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbCommStatus.SmallImage")));
            resources.ApplyResources(this.rbCommStatus, "rbCommStatus");
            this.rbCommStatus.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbCommStatus.Click += new System.EventHandler(this.rbCommStatus_Click);
            // 
            // rbDataInterwork
            // 
            this.rbDataInterwork.LargeImage = Properties.Resources.interwork32;
            this.rbDataInterwork.Name = "rbDataInterwork";
            this.rbDataInterwork.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDataInterwork.SmallImage")));
            resources.ApplyResources(this.rbDataInterwork, "rbDataInterwork");
            this.rbDataInterwork.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbDataInterwork.Click += new System.EventHandler(this.rbDataInterwork_Click);
            // 
            // ribbonGroup5
            // 
            this.ribbonGroup5.Items.Add(this.rbCodeMgmt);
            this.ribbonGroup5.Items.Add(this.rbFindDevice);
            this.ribbonGroup5.Name = "ribbonGroup5";
            resources.ApplyResources(this.ribbonGroup5, "ribbonGroup5");
            // 
            // rbCodeMgmt
            // 
            this.rbCodeMgmt.LargeImage = Properties.Resources.codes32;
            this.rbCodeMgmt.Name = "rbCodeMgmt";
            this.rbCodeMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbCodeMgmt.SmallImage")));
            resources.ApplyResources(this.rbCodeMgmt, "rbCodeMgmt");
            this.rbCodeMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbCodeMgmt.Click += new System.EventHandler(this.rbCodeMgmt_Click);
            // 
            // rbFindDevice
            // 
            this.rbFindDevice.LargeImage = Properties.Resources.finddevice32;
            this.rbFindDevice.Name = "rbFindDevice";
            this.rbFindDevice.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFindDevice.SmallImage")));
            resources.ApplyResources(this.rbFindDevice, "rbFindDevice");
            this.rbFindDevice.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbFindDevice.Click += new System.EventHandler(this.rbFindDevice_Click);
            // 
            // rbgEtc
            // 
            this.rbgEtc.Items.Add(this.rbPrintSetting);
            this.rbgEtc.Items.Add(this.rbLoginMgmt);
            this.rbgEtc.Name = "rbgEtc";
            resources.ApplyResources(this.rbgEtc, "rbgEtc");
            // 
            // rbPrintSetting
            // 
            this.rbPrintSetting.LargeImage = Properties.Resources.printer32;
            this.rbPrintSetting.Name = "rbPrintSetting";
            this.rbPrintSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPrintSetting.SmallImage")));
            resources.ApplyResources(this.rbPrintSetting, "rbPrintSetting");
            this.rbPrintSetting.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbPrintSetting.Click += new System.EventHandler(this.rbPrintSetting_Click);
            // 
            // rbLoginMgmt
            // 
            this.rbLoginMgmt.LargeImage = Properties.Resources.login32;
            this.rbLoginMgmt.Name = "rbLoginMgmt";
            this.rbLoginMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbLoginMgmt.SmallImage")));
            resources.ApplyResources(this.rbLoginMgmt, "rbLoginMgmt");
            this.rbLoginMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbLoginMgmt.Click += new System.EventHandler(this.rbLoginMgmt_Click);
            // 
            // ribbonGroup4
            // 
            this.ribbonGroup4.Items.Add(this.rbUpload);
            this.ribbonGroup4.Name = "ribbonGroup4";
            resources.ApplyResources(this.ribbonGroup4, "ribbonGroup4");
            // 
            // rbUpload
            // 
            this.rbUpload.LargeImage = Properties.Resources.upload32;
            this.rbUpload.Name = "rbUpload";
            this.rbUpload.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbUpload.SmallImage")));
            resources.ApplyResources(this.rbUpload, "rbUpload");
            this.rbUpload.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbUpload.Click += new System.EventHandler(this.rbUpload_Click);
            // 
            // rbtBasic
            // 
            this.rbtBasic.Groups.Add(this.rbgBasicInfo);
            this.rbtBasic.Groups.Add(this.rbgTASchedule);
            this.rbtBasic.Groups.Add(this.rbgFSSchedule);
            this.rbtBasic.Name = "rbtBasic";
            resources.ApplyResources(this.rbtBasic, "rbtBasic");
            // 
            // rbgBasicInfo
            // 
            this.rbgBasicInfo.Items.Add(this.rbUserMgmt);
            this.rbgBasicInfo.Items.Add(this.rbImportExcel);
            this.rbgBasicInfo.Name = "rbgBasicInfo";
            resources.ApplyResources(this.rbgBasicInfo, "rbgBasicInfo");
            // 
            // rbUserMgmt
            // 
            this.rbUserMgmt.LargeImage = Properties.Resources.users32;
            this.rbUserMgmt.Name = "rbUserMgmt";
            this.rbUserMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbUserMgmt.SmallImage")));
            resources.ApplyResources(this.rbUserMgmt, "rbUserMgmt");
            this.rbUserMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbUserMgmt.Click += new System.EventHandler(this.rbUserMgmt_Click);
            // 
            // rbImportExcel
            // 
            this.rbImportExcel.LargeImage = Properties.Resources.exceluser32;
            this.rbImportExcel.Name = "rbImportExcel";
            this.rbImportExcel.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbImportExcel.SmallImage")));
            resources.ApplyResources(this.rbImportExcel, "rbImportExcel");
            this.rbImportExcel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbImportExcel.Click += new System.EventHandler(this.rbImportExcel_Click);
            // 
            // rbgTASchedule
            // 
            this.rbgTASchedule.Items.Add(this.rbShiftSchedule);
            this.rbgTASchedule.Items.Add(this.rbShiftAssign);
            this.rbgTASchedule.Items.Add(this.rbShiftAdjust);
            this.rbgTASchedule.Items.Add(this.rbOvertimeSchedule);
            this.rbgTASchedule.Items.Add(this.rbOvertimeScheduleMgmt);
            this.rbgTASchedule.Items.Add(this.rbAfterSchoolSchedule);
            this.rbgTASchedule.Items.Add(this.rbAfterSchoolScheduleMgmt);
            this.rbgTASchedule.Name = "rbgTASchedule";
            resources.ApplyResources(this.rbgTASchedule, "rbgTASchedule");
            // 
            // rbShiftSchedule
            // 
            this.rbShiftSchedule.LargeImage = Properties.Resources.shift32;
            this.rbShiftSchedule.Name = "rbShiftSchedule";
            this.rbShiftSchedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftSchedule.SmallImage")));
            resources.ApplyResources(this.rbShiftSchedule, "rbShiftSchedule");
            this.rbShiftSchedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbShiftSchedule.Click += new System.EventHandler(this.rbShiftSchedule_Click);
            // 
            // rbShiftAssign
            // 
            this.rbShiftAssign.LargeImage = Properties.Resources.assign32;
            this.rbShiftAssign.Name = "rbShiftAssign";
            this.rbShiftAssign.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftAssign.SmallImage")));
            resources.ApplyResources(this.rbShiftAssign, "rbShiftAssign");
            this.rbShiftAssign.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbShiftAssign.Click += new System.EventHandler(this.rbShiftAssign_Click);
            // 
            // rbShiftAdjust
            // 
            this.rbShiftAdjust.LargeImage = Properties.Resources.adjust32;
            this.rbShiftAdjust.Name = "rbShiftAdjust";
            this.rbShiftAdjust.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftAdjust.SmallImage")));
            resources.ApplyResources(this.rbShiftAdjust, "rbShiftAdjust");
            this.rbShiftAdjust.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbShiftAdjust.Click += new System.EventHandler(this.rbShiftAdjust_Click);
            // 
            // rbOvertimeSchedule
            // 
            this.rbOvertimeSchedule.LargeImage = Properties.Resources.overtime32;
            this.rbOvertimeSchedule.Name = "rbOvertimeSchedule";
            this.rbOvertimeSchedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbOvertimeSchedule.SmallImage")));
            resources.ApplyResources(this.rbOvertimeSchedule, "rbOvertimeSchedule");
            this.rbOvertimeSchedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbOvertimeSchedule.Click += new System.EventHandler(this.rbOvertimeSchedule_Click);
            // 
            // rbOvertimeScheduleMgmt
            // 
            this.rbOvertimeScheduleMgmt.LargeImage = Properties.Resources.overtime_mgmt32;
            this.rbOvertimeScheduleMgmt.Name = "rbOvertimeScheduleMgmt";
            this.rbOvertimeScheduleMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbOvertimeScheduleMgmt.SmallImage")));
            resources.ApplyResources(this.rbOvertimeScheduleMgmt, "rbOvertimeScheduleMgmt");
            this.rbOvertimeScheduleMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbOvertimeScheduleMgmt.Click += new System.EventHandler(this.rbOvertimeScheduleMgmt_Click);
            // 
            // rbAfterSchoolSchedule
            // 
            this.rbAfterSchoolSchedule.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbAfterSchoolSchedule.LargeImage")));
            this.rbAfterSchoolSchedule.Name = "rbAfterSchoolSchedule";
            this.rbAfterSchoolSchedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAfterSchoolSchedule.SmallImage")));
            resources.ApplyResources(this.rbAfterSchoolSchedule, "rbAfterSchoolSchedule");
            this.rbAfterSchoolSchedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbAfterSchoolSchedule.Click += new System.EventHandler(this.rbAfterSchoolSchedule_Click);
            // 
            // rbAfterSchoolScheduleMgmt
            // 
            this.rbAfterSchoolScheduleMgmt.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbAfterSchoolScheduleMgmt.LargeImage")));
            this.rbAfterSchoolScheduleMgmt.Name = "rbAfterSchoolScheduleMgmt";
            this.rbAfterSchoolScheduleMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbAfterSchoolScheduleMgmt.SmallImage")));
            resources.ApplyResources(this.rbAfterSchoolScheduleMgmt, "rbAfterSchoolScheduleMgmt");
            this.rbAfterSchoolScheduleMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbAfterSchoolScheduleMgmt.Click += new System.EventHandler(this.rbAfterSchoolScheduleMgmt_Click);
            // 
            // rbgFSSchedule
            // 
            this.rbgFSSchedule.Items.Add(this.rbMealSchedule);
            this.rbgFSSchedule.Name = "rbgFSSchedule";
            resources.ApplyResources(this.rbgFSSchedule, "rbgFSSchedule");
            // 
            // rbMealSchedule
            // 
            this.rbMealSchedule.LargeImage = Properties.Resources.meal32;
            this.rbMealSchedule.Name = "rbMealSchedule";
            this.rbMealSchedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMealSchedule.SmallImage")));
            resources.ApplyResources(this.rbMealSchedule, "rbMealSchedule");
            this.rbMealSchedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbMealSchedule.Click += new System.EventHandler(this.rbMealSchedule_Click);
            // 
            // rbtReport
            // 
            this.rbtReport.Groups.Add(this.rbgTAReport);
            this.rbtReport.Groups.Add(this.rbgFSReport);
            this.rbtReport.Groups.Add(this.ribbonGroup1);
            this.rbtReport.Name = "rbtReport";
            resources.ApplyResources(this.rbtReport, "rbtReport");
            // 
            // rbgTAReport
            // 
            this.rbgTAReport.Items.Add(this.rbTADailyPeriod);
            this.rbgTAReport.Items.Add(this.rbTAPeriodStat);
            this.rbgTAReport.Items.Add(this.rbTAOverwork);
            this.rbgTAReport.Items.Add(this.rbTAPersonStat);
            this.rbgTAReport.Items.Add(this.rbTADetail);
            this.rbgTAReport.Items.Add(this.rbTAInquiryModify);
            this.rbgTAReport.Items.Add(this.rbTARetirees);
            this.rbgTAReport.Name = "rbgTAReport";
            resources.ApplyResources(this.rbgTAReport, "rbgTAReport");
            // 
            // rbTADailyPeriod
            // 
            this.rbTADailyPeriod.LargeImage = Properties.Resources.period32;
            this.rbTADailyPeriod.Name = "rbTADailyPeriod";
            this.rbTADailyPeriod.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTADailyPeriod.SmallImage")));
            resources.ApplyResources(this.rbTADailyPeriod, "rbTADailyPeriod");
            this.rbTADailyPeriod.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTADailyPeriod.Click += new System.EventHandler(this.rbTADailyPeriod_Click);
            // 
            // rbTAPeriodStat
            // 
            this.rbTAPeriodStat.LargeImage = Properties.Resources.tastat32;
            this.rbTAPeriodStat.Name = "rbTAPeriodStat";
            this.rbTAPeriodStat.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTAPeriodStat.SmallImage")));
            resources.ApplyResources(this.rbTAPeriodStat, "rbTAPeriodStat");
            this.rbTAPeriodStat.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTAPeriodStat.Click += new System.EventHandler(this.rbTAPeriodStat_Click);
            // 
            // rbTAOverwork
            // 
            this.rbTAOverwork.LargeImage = Properties.Resources.daily32;
            this.rbTAOverwork.Name = "rbTAOverwork";
            this.rbTAOverwork.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTAOverwork.SmallImage")));
            resources.ApplyResources(this.rbTAOverwork, "rbTAOverwork");
            this.rbTAOverwork.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTAOverwork.Click += new System.EventHandler(this.rbTAOverwork_Click);
            // 
            // rbTAPersonStat
            // 
            this.rbTAPersonStat.LargeImage = Properties.Resources.taperson32;
            this.rbTAPersonStat.Name = "rbTAPersonStat";
            this.rbTAPersonStat.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTAPersonStat.SmallImage")));
            resources.ApplyResources(this.rbTAPersonStat, "rbTAPersonStat");
            this.rbTAPersonStat.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTAPersonStat.Visible = false;
            this.rbTAPersonStat.Click += new System.EventHandler(this.rbTAPersonStat_Click);
            // 
            // rbTADetail
            // 
            this.rbTADetail.LargeImage = Properties.Resources.detail32;
            this.rbTADetail.Name = "rbTADetail";
            this.rbTADetail.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTADetail.SmallImage")));
            resources.ApplyResources(this.rbTADetail, "rbTADetail");
            this.rbTADetail.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTADetail.Click += new System.EventHandler(this.rbTADetail_Click);
            // 
            // rbTAInquiryModify
            // 
            this.rbTAInquiryModify.LargeImage = Properties.Resources.tainquiry32;
            this.rbTAInquiryModify.Name = "rbTAInquiryModify";
            this.rbTAInquiryModify.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTAInquiryModify.SmallImage")));
            resources.ApplyResources(this.rbTAInquiryModify, "rbTAInquiryModify");
            this.rbTAInquiryModify.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTAInquiryModify.Click += new System.EventHandler(this.rbTAInquiryModify_Click);
            // 
            // rbTARetirees
            // 
            this.rbTARetirees.LargeImage = Properties.Resources.retirees32;
            this.rbTARetirees.Name = "rbTARetirees";
            this.rbTARetirees.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTARetirees.SmallImage")));
            resources.ApplyResources(this.rbTARetirees, "rbTARetirees");
            this.rbTARetirees.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTARetirees.Click += new System.EventHandler(this.rbTARetirees_Click);
            // 
            // rbgFSReport
            // 
            this.rbgFSReport.Items.Add(this.rbFSPerson);
            this.rbgFSReport.Items.Add(this.rbFSPeriodic);
            this.rbgFSReport.Items.Add(this.rbFSStat);
            this.rbgFSReport.Items.Add(this.rbFSInquiry);
            this.rbgFSReport.Name = "rbgFSReport";
            resources.ApplyResources(this.rbgFSReport, "rbgFSReport");
            // 
            // rbFSPerson
            // 
            this.rbFSPerson.LargeImage = Properties.Resources.mealperson32;
            this.rbFSPerson.Name = "rbFSPerson";
            this.rbFSPerson.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFSPerson.SmallImage")));
            resources.ApplyResources(this.rbFSPerson, "rbFSPerson");
            this.rbFSPerson.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbFSPerson.Visible = false;
            this.rbFSPerson.Click += new System.EventHandler(this.rbFSPerson_Click);
            // 
            // rbFSPeriodic
            // 
            this.rbFSPeriodic.LargeImage = Properties.Resources.mealperson32;
            this.rbFSPeriodic.Name = "rbFSPeriodic";
            this.rbFSPeriodic.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFSPeriodic.SmallImage")));
            resources.ApplyResources(this.rbFSPeriodic, "rbFSPeriodic");
            this.rbFSPeriodic.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbFSPeriodic.Click += new System.EventHandler(this.rbFSPerson_Click);
            // 
            // rbFSStat
            // 
            this.rbFSStat.LargeImage = Properties.Resources.mealstat32;
            this.rbFSStat.Name = "rbFSStat";
            this.rbFSStat.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFSStat.SmallImage")));
            resources.ApplyResources(this.rbFSStat, "rbFSStat");
            this.rbFSStat.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbFSStat.Click += new System.EventHandler(this.rbFSStat_Click);
            // 
            // rbFSInquiry
            // 
            this.rbFSInquiry.LargeImage = Properties.Resources.fslinquiry32;
            this.rbFSInquiry.Name = "rbFSInquiry";
            this.rbFSInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFSInquiry.SmallImage")));
            resources.ApplyResources(this.rbFSInquiry, "rbFSInquiry");
            this.rbFSInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbFSInquiry.Click += new System.EventHandler(this.rbFSInquiry_Click);
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Items.Add(this.rbBackupRestore);
            this.ribbonGroup1.Name = "ribbonGroup1";
            resources.ApplyResources(this.ribbonGroup1, "ribbonGroup1");
            // 
            // rbBackupRestore
            // 
            this.rbBackupRestore.LargeImage = Properties.Resources.backup32;
            this.rbBackupRestore.Name = "rbBackupRestore";
            this.rbBackupRestore.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbBackupRestore.SmallImage")));
            resources.ApplyResources(this.rbBackupRestore, "rbBackupRestore");
            this.rbBackupRestore.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbBackupRestore.Click += new System.EventHandler(this.rbBackupRestore_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Groups.Add(this.ribbonGroup2);
            this.ribbonTab1.Name = "ribbonTab1";
            resources.ApplyResources(this.ribbonTab1, "ribbonTab1");
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Items.Add(this.rbDoor);
            this.ribbonGroup2.Items.Add(this.rbTimezone);
            this.ribbonGroup2.Items.Add(this.rbACInquiry);
            this.ribbonGroup2.Name = "ribbonGroup2";
            resources.ApplyResources(this.ribbonGroup2, "ribbonGroup2");
            // 
            // rbDoor
            // 
            this.rbDoor.LargeImage = Properties.Resources.door32;
            this.rbDoor.Name = "rbDoor";
            this.rbDoor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDoor.SmallImage")));
            resources.ApplyResources(this.rbDoor, "rbDoor");
            this.rbDoor.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbDoor.Click += new System.EventHandler(this.rbDoor_Click);
            // 
            // rbTimezone
            // 
            this.rbTimezone.LargeImage = Properties.Resources.timezone32;
            this.rbTimezone.Name = "rbTimezone";
            this.rbTimezone.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTimezone.SmallImage")));
            resources.ApplyResources(this.rbTimezone, "rbTimezone");
            this.rbTimezone.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbTimezone.Click += new System.EventHandler(this.rbTimezone_Click);
            // 
            // rbACInquiry
            // 
            this.rbACInquiry.LargeImage = Properties.Resources.acinquiry32;
            this.rbACInquiry.Name = "rbACInquiry";
            this.rbACInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbACInquiry.SmallImage")));
            resources.ApplyResources(this.rbACInquiry, "rbACInquiry");
            this.rbACInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbACInquiry.Click += new System.EventHandler(this.rbACInquiry_Click);
            // 
            // ribbonTopToolBar1
            // 
            this.ribbonTopToolBar1.Name = "ribbonTopToolBar1";
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.c1Ribbon);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
