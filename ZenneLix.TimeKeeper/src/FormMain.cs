/*
 * Builds the main window: a ribbon whose buttons open modal dialogs, and a centred panel with a
 * clock, shortcut buttons and a settings area. The static constructor reads the AccessPlus switch
 * and port from app settings once per process. setLogin later combines them with a role string to
 * enable ribbon tabs, start thKeeper and, when both are set, queue the AccessPlus work item. The
 * clock runs on a WinForms timer that timer_Elapsed restarts after each update. printDoc is shared
 * state: the printer-setting dialog writes its page settings, and the user-management dialog
 * receives the same object.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using C1.Win.C1Ribbon;


namespace ZenneLix.TimeKeeper
{
    public class FormMain : Form
    {
        #region Constant
        /// <summary>
        /// The field initializers run before the static constructor body, so these two defaults
        /// only hold until that body replaces them.
        /// </summary>
        public static bool UseAccessPlus = false;
        private static int AP_Port = 0;

        /// <summary>
        /// Mode names for the settings area, stored in sMode; ShowSettingMain sets S_MAIN, and
        /// ButtonSettingHome carries the same "MAIN" text in its Tag.
        /// </summary>
        private const string S_USER = "USER";
        private const string S_SYSTEM = "SYSTEM";
        private const string S_SCREEN = "SCREEN";
        private const string S_NETWORK = "NETWORK";
        private const string S_DEVICE = "DEVICE";
        private const string S_LOG = "LOG";
        private const string S_MAIN = "MAIN";

        /// <summary>
        /// Origin for the settings-area controls placed by ShowSettingMain. Every position there is
        /// this point plus a fixed offset.
        /// </summary>
        private const int BASE_LOC_X = 480;
        private const int BASE_LOC_Y = 272;
        #endregion

        #region Members
        private ProgramConfig pConfig;
        /// <summary>
        /// One DBManager per form; rbSMSMgmt_Click reloads its SMS data after that dialog returns
        /// OK.
        /// </summary>
        private DBManager dbm = new DBManager();
        private System.Globalization.CultureInfo culture;
        private Thread thKeeper;
        /// <summary>
        /// Shared with userManagementForm by reference, so page settings chosen in
        /// rbPrinterSetting_Click reach that form's printing.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Page settings handed to the PageSetupDialog as its starting values; replaced by the
        /// dialog's result on OK.
        /// </summary>
        private System.Drawing.Printing.PageSettings _ps = new System.Drawing.Printing.PageSettings();

        private ArrayList alUserEventList;
        private ArrayList alMealEventList;

        // Main panel status control
        private string sMode = S_MAIN;
        #endregion

        #region Form Constructor
        static FormMain()
        {
            // Runs once, before the first FormMain is created, so both fields below are fixed for
            // the life of the process. The add-on is on only when the setting is exactly "Y",
            // case-sensitive, so "y" or "Yes" leave it off.
            UseAccessPlus = ConfigurationManager.AppSettings["USE_AccessPlus"] != null
                            && ConfigurationManager.AppSettings["USE_AccessPlus"].ToString().Equals("Y");

            // A missing or empty setting gives port 0, which keeps the add-on from being queued in
            // setLogin. A non-numeric value makes Convert.ToInt32 throw inside the type
            // initializer, and then no FormMain can be constructed.
            AP_Port = (ConfigurationManager.AppSettings["AccessPlusPort"] != null
                       && ConfigurationManager.AppSettings["AccessPlusPort"].ToString().Length > 0)
                      ? Convert.ToInt32(ConfigurationManager.AppSettings["AccessPlusPort"])
                      : 0;
        }

        /// <summary>
        /// Needs an instance context, so it runs after the static constructor has already fixed
        /// UseAccessPlus and AP_Port.
        /// </summary>
        public FormMain()
        {
            // Creates every control and attaches all event handlers, so no control may be touched
            // before this call.
            InitializeComponent();
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Runs once before the form is first shown, so the panel starts centred and the settings
        /// area starts at its top level.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            ScreenToCenter();

            ShowSettingMain();
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // The event arguments are not read by timer_Elapsed, so passing null is enough to
            // refresh the clock right away.
            Console.WriteLine("FormMain_SizeChanged");
            // 시간 갱신
            timer_Elapsed(null, null);

            // Layout is suspended so that moving the panel does not trigger a layout pass part-way
            // through.
            SuspendLayout();

            // 화면 중앙에 위치
            ScreenToCenter();

            ResumeLayout();
        }

        /// <summary>
        /// Stops the clock so no tick reaches labels that are about to be disposed with the form.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }

        /// <summary>
        /// A modal dialog opened from the ribbon also deactivates this form, so the clock stays
        /// frozen while such a dialog is open.
        /// </summary>
        private void FormMain_Deactivate(object sender, EventArgs e)
        {
            timer.Stop();
        }

        /// <summary>
        /// Refreshes the labels at once and restarts the timer, so the clock catches up after a
        /// dialog closes without waiting for the next tick.
        /// </summary>
        private void FormMain_Activated(object sender, EventArgs e)
        {
            timer_Elapsed(null, null);
        }

        /// <summary>
        /// The timer is private and is started only here, so the clock starts ticking only after
        /// the first call from FormMain_SizeChanged or FormMain_Activated. After Deactivate stops
        /// it, it resumes when the form is activated again or on the next size change.
        /// </summary>
        private void timer_Elapsed(object sender, EventArgs e)
        {
            // Stopping and then restarting resets the countdown, so the next tick comes a full
            // 1000 ms after this update, also when the call comes from a resize.
            timer.Stop();

            // DateTime.Now is read once so the time and date labels come from the same instant;
            // two reads could straddle midnight and show 00:00:00 with the previous day's date.
            DateTime dt = DateTime.Now;
            LabelTAClock.Text = dt.ToString("HH:mm:ss");
            LabelTADate.Text = dt.ToString("yyyy-MM-dd");

            // Set on every call because the designer leaves the timer at its default interval; the
            // first Start only happens here, so every tick is 1000 ms apart.
            timer.Interval = 1000;
            timer.Start();
        }

        /// <summary>
        /// Integer division truncates, and the -1 shifts the panel one pixel up and left. Example:
        /// client 1200x800 with a 1000x600 panel gives (600-500)-1 = 99 and (400-300)-1 = 99.
        /// </summary>
        private void ScreenToCenter()
        {
            // 화면 중앙에 위치
            panelMain.Location = new Point(Convert.ToInt32((ClientSize.Width / 2) - (panelMain.Width / 2)) - 1
                                         , Convert.ToInt32((ClientSize.Height / 2) - (panelMain.Height / 2)) - 1);
        }
        #endregion

        #region Other Events
        /// <summary>
        /// Sets the ribbon tabs for a login role. Role names are compared case-sensitively. Any
        /// value other than "admin" or "user" is still stored in userType, but the tabs keep their
        /// current Enabled state and no thread is started.
        /// </summary>
        public void setLogin(string type)
        {
            // Everything below runs inside one try, so a failure on any line skips the remaining
            // tab and thread steps.
            try
            {
                // Stored before the role check, so an unrecognised role string is still kept.
                userType = type;
                if (type == "admin")
                {
                    rbtHome.Enabled = true;
                    rbtSettings.Enabled = true;
                    rbtBasicInfo.Enabled = true;
                    rbtReport.Enabled = true;
                    rbtACMgmt.Enabled = true;
                    // A Thread can be started only once, so a second login throws
                    // ThreadStateException here. The catch logs it, and the AccessPlus work item
                    // is not queued on that call. The tab flags above have already been applied by
                    // then.
                    thKeeper.Start();

                    // Both conditions come from the static constructor: the flag must be "Y" and
                    // the port must be above zero.
                    if (UseAccessPlus && AP_Port > 0)
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(RunAccessPlusManager));
                    }
                }
                else if (type == "user")
                {
                    // The "user" role keeps the Home and Report tabs and disables Settings, Basic
                    // Info and Access Control.
                    rbtHome.Enabled = true;
                    rbtSettings.Enabled = false;
                    rbtBasicInfo.Enabled = false;
                    rbtReport.Enabled = true;
                    rbtACMgmt.Enabled = false;
                    thKeeper.Start();

                    // Uses the same test as the admin branch, so both roles get the AccessPlus
                    // work item under the same settings.
                    if (UseAccessPlus && AP_Port > 0)
                    {
                        ThreadPool.QueueUserWorkItem(new WaitCallback(RunAccessPlusManager));
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown; it only goes to the log as stack trace, message
                // and source joined by newlines.
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }
        }

        /// <summary>
        /// Has the WaitCallback signature required by QueueUserWorkItem; the overload used above
        /// passes null as state, and the method runs on a thread-pool thread.
        /// </summary>
        private void RunAccessPlusManager(object state)
        {
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed when it closes, so the using block disposes
        /// it; every dialog handler below follows the same pattern.
        /// </summary>
        private void ButtonTAScheduleMgmt_Click(object sender, EventArgs e)
        {
            using (ShiftCodeManagementForm f = new ShiftCodeManagementForm())
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the same dialog as rbShiftAssign_Click, so the panel shortcut and the ribbon
        /// button lead to the same screen.
        /// </summary>
        private void ButtonTAScheduleAssign_Click(object sender, EventArgs e)
        {
            using (ShiftCodeAssignForm f = new ShiftCodeAssignForm())
            {
                f.ShowDialog();
            }
        }

        private void ButtonTAReportPerson_Click(object sender, EventArgs e)
        {
        }

        private void ButtonTAReportPeriod_Click(object sender, EventArgs e)
        {
        }

        private void ButtonTASearchNFixEvent_Click(object sender, EventArgs e)
        {
        }

        private void ButtonTABackupNRecovery_Click(object sender, EventArgs e)
        {
        }


        private void ButtonFSReportPerson_Click(object sender, EventArgs e)
        {
        }

        private void ButtonFSReportPeriod_Click(object sender, EventArgs e)
        {
        }

        private void ButtonFSSchedule_Click(object sender, EventArgs e)
        {
        }

        private void ButtonFSSearchNFixEvent_Click(object sender, EventArgs e)
        {
        }

        private void ButtonDoorManager_Click(object sender, EventArgs e)
        {

        }


        private void ButtonACSearchNFix_Click(object sender, EventArgs e)
        {
        }

        private void ButtonTimezone_Click(object sender, EventArgs e)
        {
            using (TimeZoneForm f = new TimeZoneForm())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// Resets the settings area to its top level: the navigation buttons are hidden, only the
        /// first three buttons are shown, and sMode returns to S_MAIN.
        /// </summary>
        private void ShowSettingMain()
        {
            Console.WriteLine("ShowSettingMain");
            // Paired with ResumeLayout at the end so the many visibility and position changes are
            // laid out in a single pass.
            SuspendLayout();

            // The navigation buttons only belong to sub-levels of the settings area, so they are
            // hidden at the top level.
            ButtonSettingHome.Visible = false;
            ButtonSettingLeft.Visible = false;
            ButtonSettingRight.Visible = false;
            ButtonSettingLeftMenu.Visible = false;
            ButtonSettingRightMenu.Visible = false;

            sMode = S_MAIN;
            // Only the first three setting buttons have content at this level; 04 to 06 are
            // hidden.
            ButtonSetting01.Visible = true;
            ButtonSetting02.Visible = true;
            ButtonSetting03.Visible = true;
            ButtonSetting04.Visible = false;
            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            // 480+45 = 525 and 272+111 = 383. The three buttons below use the same row y = 383, at
            // x = 690, 770 and 855.
            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 45, BASE_LOC_Y + 111);
            // Both image and title are reset from resources, so returning here restores them after
            // a sub-level has changed them.
            PictureBoxSettingTitle.Image = Properties.Resources.settings;

            // 480+35 = 515 and 272+86 = 358, which puts the title 25 pixels above the icon row at
            // y = 383.
            LabelSettingTitle.Location = new Point(BASE_LOC_X + 35, BASE_LOC_Y + 86);
            LabelSettingTitle.TextAlign = ContentAlignment.MiddleCenter;
            LabelSettingTitle.Text = Properties.Resources.StringSettings;

            // These assignments replace the designer positions; ButtonSetting01, for example,
            // moves from (522, 423) to (690, 383), and its image and text are set again too.
            ButtonSetting01.Location = new Point(BASE_LOC_X + 210, BASE_LOC_Y + 111);
            ButtonSetting01.BackgroundImage = Properties.Resources.btn_user;
            ButtonSetting01.Text = Properties.Resources.StringSettingUser;

            ButtonSetting02.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 111);
            ButtonSetting02.BackgroundImage = Properties.Resources.btn_system;
            ButtonSetting02.Text = Properties.Resources.StringSettingSystem;

            ButtonSetting03.Location = new Point(BASE_LOC_X + 375, BASE_LOC_Y + 111);
            ButtonSetting03.BackgroundImage = Properties.Resources.btn_network;
            ButtonSetting03.Text = Properties.Resources.StringSettingNetwork;


            ResumeLayout();
        }

        #endregion

        #region Ribbon Event
        // Tab '홈'
        private void rbHome_Click(object sender, EventArgs e)
        {
        }
        private void rbHelp_Click(object sender, EventArgs e)
        {
            // The manual is looked up next to the executable. The button's caption is passed along
            // with the path.
            string f = Application.StartupPath + "\\TIMEKEEPER.pdf";
            // The caption passed here is the ribbon button's own text, so renaming the button also
            // changes the title shown by FormHelp.
            using (FormHelp fHelp = new FormHelp(f, rbHelp.Text))
            {
                fHelp.ShowDialog();
            }
        }
        private void rbDeviceHelp_Click(object sender, EventArgs e)
        {
            // Same as rbHelp_Click but with the device manual from the application folder.
            string f = Application.StartupPath + "\\SMART-F1.pdf";
            using (FormHelp fHelp = new FormHelp(f, rbDeviceHelp.Text))
            {
                fHelp.ShowDialog();
            }
        }


        // Tab '장비 및 설정'
        // 장비통신
        private void rbCommStatus_Click(object sender, EventArgs e)
        {
        }
        private void rbFindDevices_Click(object sender, EventArgs e)
        {
        }
        private void rbDataInterwork_Click(object sender, EventArgs e)
        {
        }
        // 기타설정
        private void rbLoginMgmt_Click(object sender, EventArgs e)
        {
            // Opened without any check of userType; access to it rests only on the Settings tab
            // being enabled by setLogin.
            using (LoginManagement f = new LoginManagement())
            {
                f.ShowDialog();
            }
        }

        private void rbCodeMgmt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The dialog starts from the current _ps. OK copies the result into printDoc, and the same
        /// printDoc instance is handed to userManagementForm, so its printing uses these margins.
        /// Cancel leaves printDoc unchanged.
        /// </summary>
        private void rbPrinterSetting_Click(object sender, EventArgs e)
        {
            using (PageSetupDialog f = new PageSetupDialog())
            {
                f.AllowOrientation = true;
                f.AllowMargins = true;
                f.EnableMetric = true;
                f.PageSettings = _ps;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // PageSettings.Margins are in hundredths of an inch, even though EnableMetric
                    // makes the dialog show millimetres.
                    Console.WriteLine("margin left [{0}] right [{1}] top [{2}] bottom [{3}]", _ps.Margins.Left, _ps.Margins.Right, _ps.Margins.Top, _ps.Margins.Bottom);
                    _ps = f.PageSettings;
                    printDoc.DefaultPageSettings = _ps;
                }
            }
        }

        private void rbSMSMgmt_Click(object sender, EventArgs e)
        {
            using (SMSMgmtForm f = new SMSMgmtForm())
            {
                // The SMS data is reloaded only when the dialog returns OK. Closing it any other
                // way keeps the values dbm loaded earlier.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Settings are loaded before receivers, in that order, on each OK.
                    dbm.LoadSMSInfo();
                    dbm.LoadSMSReceivers();
                }
            }
        }

        // 펌웨어 및 로고
        private void rbUpload_Click(object sender, EventArgs e)
        {
            // Modal and disposed afterwards like the other dialogs; nothing in this form is
            // refreshed after it closes.
            using (UploadManagerForm f = new UploadManagerForm())
            {
                f.ShowDialog();
            }
        }

        // Tab '기초자료'
        // 기초자료
        private void rbUserMgmt_Click(object sender, EventArgs e)
        {
            // Receives the shared printDoc, not a copy made here, so page settings from
            // rbPrinterSetting_Click apply.
            using (userManagementForm f = new userManagementForm(printDoc))
            {
                f.ShowDialog();
            }
        }
        private void rbImportExcel_Click(object sender, EventArgs e)
        {
            // The import dialog's result is not inspected here.
            using (UserInfoExelImportForm f = new UserInfoExelImportForm())
            {
                f.ShowDialog();
            }
        }
        // 근무조
        private void rbShiftCodeMgmt_Click(object sender, EventArgs e)
        {
            using (ShiftCodeManagementForm f = new ShiftCodeManagementForm())
            {
                f.ShowDialog();
            }
        }
        private void rbShiftAssign_Click(object sender, EventArgs e)
        {
            using (ShiftCodeAssignForm f = new ShiftCodeAssignForm())
            {
                f.ShowDialog();
            }
        }
        private void rbShiftAdjust_Click(object sender, EventArgs e)
        {
            // Opened without arguments; any data it needs it loads on its own.
            using (ShiftAdjustmentForm f = new ShiftAdjustmentForm())
            {
                f.ShowDialog();
            }
        }
        // 식수
        private void rbMealSchedule_Click(object sender, EventArgs e)
        {
        }

        // Tab '보고서'
        // 근태보고서
        private void rbPersonalStats_Click(object sender, EventArgs e)
        {
        }
        private void rbPeriodStats_Click(object sender, EventArgs e)
        {
        }

        private void rbgDailyReport_Click(object sender, EventArgs e)
        {
        }
        private void rbPeriodReport_Click(object sender, EventArgs e)
        {
        }
        private void rbMonthlyReport_Click(object sender, EventArgs e)
        {
        }
        private void rbDetailReport_Click(object sender, EventArgs e)
        {
        }
        private void rbTAInquiry_Click(object sender, EventArgs e)
        {
        }
        private void rbResignUserReport_Click(object sender, EventArgs e)
        {

        }
        private void rbMonthlyClockInOut_Click(object sender, EventArgs e)
        {
        }
        // 식수보고서
        private void rbFSInquiry_Click(object sender, EventArgs e)
        {
        }
        private void rbMealReport_Click(object sender, EventArgs e)
        {
        }
        private void rbMealStats_Click(object sender, EventArgs e)
        {
        }

        // Tab '출입통제'
        // 출입통제
        private void rbDoorMgmt_Click(object sender, EventArgs e)
        {
            // Modal, so the clock stops until the dialog closes and Activated fires.
            using (DoorLockSetForm f = new DoorLockSetForm())
            {
                f.ShowDialog();
            }
        }
        private void rbTimeZoneMgmt_Click(object sender, EventArgs e)
        {

        }

        // 보고서
        private void rbACInquiry_Click(object sender, EventArgs e)
        {
        }
        private void rbGuardSignalInquiry_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Releases the components container, which owns the timer, before the base Form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null if InitializeComponent never ran, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base Form disposes its child controls even when components is
            // null.
            base.Dispose(disposing);
        }
        #endregion

        #region Members
        /// <summary>
        /// volatile so that a write on one thread is seen by reads on another without a lock.
        /// </summary>
        private volatile bool bShouldStop = false;

        /// <summary>
        /// Empty until setLogin stores a role, so code reading it before login sees an empty
        /// string.
        /// </summary>
        private string userType = String.Empty;
        #endregion

        #region Componenet Initialize

        /// <summary>
        /// Null until InitializeComponent creates it; the timer is constructed with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// panelMain is added to Controls before c1RibbonMain, so the ribbon is docked first and
        /// the Fill panel takes the rest. Handlers are attached here by name, so renaming a handler
        /// means changing its wiring here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.c1RibbonMain = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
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
            this.rbFindDevices = new C1.Win.C1Ribbon.RibbonButton();
            this.rbDataInterwork = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgEtc = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbLoginMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbCodeMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbPrinterSetting = new C1.Win.C1Ribbon.RibbonButton();
            this.rbSMSMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbUsbBackup = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgUpload = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbUpload = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtBasicInfo = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgBasicInfo = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbUserMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbImportExcel = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgTASchedule = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbShiftCodeMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbShiftAssign = new C1.Win.C1Ribbon.RibbonButton();
            this.rbShiftAdjust = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgFSSchedule = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbMealSchedule = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtReport = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgTAReport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbPersonalStats = new C1.Win.C1Ribbon.RibbonButton();
            this.rbPeriodStats = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgDailyReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbPeriodReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbMonthlyReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbDetailReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTAInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.rbResignUserReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbMonthlyClockInOut = new C1.Win.C1Ribbon.RibbonButton();
            this.rbDailyClockInOut = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgFSReport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbFSInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.rbMealReport = new C1.Win.C1Ribbon.RibbonButton();
            this.rbMealStats = new C1.Win.C1Ribbon.RibbonButton();
            this.rbMonthStats = new C1.Win.C1Ribbon.RibbonButton();
            this.rbtACMgmt = new C1.Win.C1Ribbon.RibbonTab();
            this.rbgAC = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbDoorMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbTimeZoneMgmt = new C1.Win.C1Ribbon.RibbonButton();
            this.rbgACReport = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbACInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.rbGuardSignalInquiry = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTopToolBar1 = new C1.Win.C1Ribbon.RibbonTopToolBar();
            this.panelMain = new ZenneLix.TimeKeeper.DoubleBufferedPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.ButtonACSearchNFix = new System.Windows.Forms.Button();
            this.buttonFSSearchNFixEvent = new System.Windows.Forms.Button();
            this.ButtonTABackupNRecovery = new System.Windows.Forms.Button();
            this.ButtonTASearchNFixEvent = new System.Windows.Forms.Button();
            this.ButtonSetting02 = new System.Windows.Forms.Button();
            this.ButtonSetting05 = new System.Windows.Forms.Button();
            this.ButtonSetting01 = new System.Windows.Forms.Button();
            this.ButtonSettingHome = new System.Windows.Forms.Button();
            this.ButtonSettingRightMenu = new System.Windows.Forms.Button();
            this.ButtonSettingLeftMenu = new System.Windows.Forms.Button();
            this.ButtonSettingRight = new System.Windows.Forms.Button();
            this.ButtonSettingLeft = new System.Windows.Forms.Button();
            this.ButtonSetting06 = new System.Windows.Forms.Button();
            this.ButtonSetting03 = new System.Windows.Forms.Button();
            this.PictureBoxSettingTitle = new System.Windows.Forms.PictureBox();
            this.ButtonTimezone = new System.Windows.Forms.Button();
            this.ButtonDoorManager = new System.Windows.Forms.Button();
            this.LabelAC = new System.Windows.Forms.Label();
            this.LabelFS = new System.Windows.Forms.Label();
            this.LabelTA = new System.Windows.Forms.Label();
            this.PictureBoxAC = new System.Windows.Forms.PictureBox();
            this.ButtonFSReportPeriod = new System.Windows.Forms.Button();
            this.ButtonFSReportPerson = new System.Windows.Forms.Button();
            this.ButtonFSSchedule = new System.Windows.Forms.Button();
            this.ButtonFSTableMgmt = new System.Windows.Forms.Button();
            this.PictureBoxFS = new System.Windows.Forms.PictureBox();
            this.ButtonTAReportPeriod = new System.Windows.Forms.Button();
            this.ButtonTAReportPerson = new System.Windows.Forms.Button();
            this.ButtonTAScheduleAssign = new System.Windows.Forms.Button();
            this.ButtonTAScheduleMgmt = new System.Windows.Forms.Button();
            this.PictureBoxSplitBar = new System.Windows.Forms.PictureBox();
            this.LabelTADate = new System.Windows.Forms.Label();
            this.PictureBoxTA = new System.Windows.Forms.PictureBox();
            this.LabelTAClock = new System.Windows.Forms.Label();
            this.ButtonSetting04 = new System.Windows.Forms.Button();
            this.LabelSettingTitle = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1RibbonMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettingTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSplitBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTA)).BeginInit();
            this.SuspendLayout();
            // 
            // c1RibbonMain
            // 
            this.c1RibbonMain.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.c1RibbonMain.BottomToolBarHolder = this.ribbonBottomToolBar1;
            this.c1RibbonMain.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1RibbonMain.Location = new System.Drawing.Point(0, 0);
            this.c1RibbonMain.Name = "c1RibbonMain";
            this.c1RibbonMain.QatHolder = this.ribbonQat1;
            this.c1RibbonMain.Size = new System.Drawing.Size(1008, 156);
            this.c1RibbonMain.Tabs.Add(this.rbtHome);
            this.c1RibbonMain.Tabs.Add(this.rbtSettings);
            this.c1RibbonMain.Tabs.Add(this.rbtBasicInfo);
            this.c1RibbonMain.Tabs.Add(this.rbtReport);
            this.c1RibbonMain.Tabs.Add(this.rbtACMgmt);
            this.c1RibbonMain.TopToolBarHolder = this.ribbonTopToolBar1;
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.alarmclock;
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            // 
            // ribbonBottomToolBar1
            // 
            this.ribbonBottomToolBar1.Name = "ribbonBottomToolBar1";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // rbtHome
            // 
            this.rbtHome.Groups.Add(this.rbgHome);
            this.rbtHome.Name = "rbtHome";
            this.rbtHome.Text = "홈";
            // 
            // rbgHome
            // 
            this.rbgHome.Items.Add(this.rbHome);
            this.rbgHome.Items.Add(this.rbHelp);
            this.rbgHome.Items.Add(this.rbDeviceHelp);
            this.rbgHome.Name = "rbgHome";
            this.rbgHome.Text = "홈";
            // 
            // rbHome
            // 
            this.rbHome.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.home32;
            this.rbHome.Name = "rbHome";
            this.rbHome.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbHome.SmallImage")));
            this.rbHome.Text = "시작화면";
            this.rbHome.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbHome.Click += new System.EventHandler(this.rbHome_Click);
            // 
            // rbHelp
            // 
            this.rbHelp.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.help32;
            this.rbHelp.Name = "rbHelp";
            this.rbHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbHelp.SmallImage")));
            this.rbHelp.Text = "타임키퍼 설명서";
            this.rbHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbHelp.Click += new System.EventHandler(this.rbHelp_Click);
            // 
            // rbDeviceHelp
            // 
            this.rbDeviceHelp.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.device32;
            this.rbDeviceHelp.Name = "rbDeviceHelp";
            this.rbDeviceHelp.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDeviceHelp.SmallImage")));
            this.rbDeviceHelp.Text = "SMART-F1 설명서";
            this.rbDeviceHelp.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbDeviceHelp.Click += new System.EventHandler(this.rbDeviceHelp_Click);
            // 
            // rbtSettings
            // 
            this.rbtSettings.Groups.Add(this.rbgDevices);
            this.rbtSettings.Groups.Add(this.rbgEtc);
            this.rbtSettings.Groups.Add(this.rbgUpload);
            this.rbtSettings.Name = "rbtSettings";
            this.rbtSettings.Text = "장비 및 설정";
            // 
            // rbgDevices
            // 
            this.rbgDevices.Items.Add(this.rbCommStatus);
            this.rbgDevices.Items.Add(this.rbFindDevices);
            this.rbgDevices.Items.Add(this.rbDataInterwork);
            this.rbgDevices.Name = "rbgDevices";
            this.rbgDevices.Text = "장비통신";
            // 
            // rbCommStatus
            // 
            this.rbCommStatus.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.connect32;
            this.rbCommStatus.Name = "rbCommStatus";
            this.rbCommStatus.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbCommStatus.SmallImage")));
            this.rbCommStatus.Text = "통신상태";
            this.rbCommStatus.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbCommStatus.Click += new System.EventHandler(this.rbCommStatus_Click);
            // 
            // rbFindDevices
            // 
            this.rbFindDevices.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.finddevice32;
            this.rbFindDevices.Name = "rbFindDevices";
            this.rbFindDevices.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFindDevices.SmallImage")));
            this.rbFindDevices.Text = "장비설정";
            this.rbFindDevices.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbFindDevices.Click += new System.EventHandler(this.rbFindDevices_Click);
            // 
            // rbDataInterwork
            // 
            this.rbDataInterwork.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.interwork32;
            this.rbDataInterwork.Name = "rbDataInterwork";
            this.rbDataInterwork.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDataInterwork.SmallImage")));
            this.rbDataInterwork.Text = "정보통신";
            this.rbDataInterwork.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbDataInterwork.Click += new System.EventHandler(this.rbDataInterwork_Click);
            // 
            // rbgEtc
            // 
            this.rbgEtc.Items.Add(this.rbLoginMgmt);
            this.rbgEtc.Items.Add(this.rbCodeMgmt);
            this.rbgEtc.Items.Add(this.rbPrinterSetting);
            this.rbgEtc.Items.Add(this.rbSMSMgmt);
            this.rbgEtc.Items.Add(this.rbUsbBackup);
            this.rbgEtc.Name = "rbgEtc";
            this.rbgEtc.Text = "기타설정";
            // 
            // rbLoginMgmt
            // 
            this.rbLoginMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.login32;
            this.rbLoginMgmt.Name = "rbLoginMgmt";
            this.rbLoginMgmt.SmallImage = global::ZenneLix.TimeKeeper.Properties.Resources.login32;
            this.rbLoginMgmt.Text = "계정관리";
            this.rbLoginMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbLoginMgmt.Click += new System.EventHandler(this.rbLoginMgmt_Click);
            // 
            // rbCodeMgmt
            // 
            this.rbCodeMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.codes32;
            this.rbCodeMgmt.Name = "rbCodeMgmt";
            this.rbCodeMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbCodeMgmt.SmallImage")));
            this.rbCodeMgmt.Text = "코드관리";
            this.rbCodeMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbCodeMgmt.Click += new System.EventHandler(this.rbCodeMgmt_Click);
            // 
            // rbPrinterSetting
            // 
            this.rbPrinterSetting.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.printer32;
            this.rbPrinterSetting.Name = "rbPrinterSetting";
            this.rbPrinterSetting.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPrinterSetting.SmallImage")));
            this.rbPrinterSetting.Text = "인쇄설정";
            this.rbPrinterSetting.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbPrinterSetting.Click += new System.EventHandler(this.rbPrinterSetting_Click);
            // 
            // rbSMSMgmt
            // 
            this.rbSMSMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.sms32;
            this.rbSMSMgmt.Name = "rbSMSMgmt";
            this.rbSMSMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbSMSMgmt.SmallImage")));
            this.rbSMSMgmt.Text = "문자전송";
            this.rbSMSMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbSMSMgmt.Click += new System.EventHandler(this.rbSMSMgmt_Click);
            // 
            // rbUsbBackup
            // 
            this.rbUsbBackup.Name = "rbUsbBackup";
            this.rbUsbBackup.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbUsbBackup.SmallImage")));
            this.rbUsbBackup.Text = "USB백업";
            this.rbUsbBackup.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            // 
            // rbgUpload
            // 
            this.rbgUpload.Items.Add(this.rbUpload);
            this.rbgUpload.Name = "rbgUpload";
            this.rbgUpload.Text = "펌웨어 및 로고";
            // 
            // rbUpload
            // 
            this.rbUpload.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.upload32;
            this.rbUpload.Name = "rbUpload";
            this.rbUpload.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbUpload.SmallImage")));
            this.rbUpload.Text = "업로드관리";
            this.rbUpload.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbUpload.Click += new System.EventHandler(this.rbUpload_Click);
            // 
            // rbtBasicInfo
            // 
            this.rbtBasicInfo.Groups.Add(this.rbgBasicInfo);
            this.rbtBasicInfo.Groups.Add(this.rbgTASchedule);
            this.rbtBasicInfo.Groups.Add(this.rbgFSSchedule);
            this.rbtBasicInfo.Name = "rbtBasicInfo";
            this.rbtBasicInfo.Text = "기초자료";
            // 
            // rbgBasicInfo
            // 
            this.rbgBasicInfo.Items.Add(this.rbUserMgmt);
            this.rbgBasicInfo.Items.Add(this.rbImportExcel);
            this.rbgBasicInfo.Name = "rbgBasicInfo";
            this.rbgBasicInfo.Text = "기초자료";
            // 
            // rbUserMgmt
            // 
            this.rbUserMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.users32;
            this.rbUserMgmt.Name = "rbUserMgmt";
            this.rbUserMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbUserMgmt.SmallImage")));
            this.rbUserMgmt.Text = "사용자관리";
            this.rbUserMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbUserMgmt.Click += new System.EventHandler(this.rbUserMgmt_Click);
            // 
            // rbImportExcel
            // 
            this.rbImportExcel.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.exceluser32;
            this.rbImportExcel.Name = "rbImportExcel";
            this.rbImportExcel.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbImportExcel.SmallImage")));
            this.rbImportExcel.Text = "엑셀등록";
            this.rbImportExcel.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbImportExcel.Click += new System.EventHandler(this.rbImportExcel_Click);
            // 
            // rbgTASchedule
            // 
            this.rbgTASchedule.Items.Add(this.rbShiftCodeMgmt);
            this.rbgTASchedule.Items.Add(this.rbShiftAssign);
            this.rbgTASchedule.Items.Add(this.rbShiftAdjust);
            this.rbgTASchedule.Name = "rbgTASchedule";
            this.rbgTASchedule.Text = "근무조";
            // 
            // rbShiftCodeMgmt
            // 
            this.rbShiftCodeMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.shift32;
            this.rbShiftCodeMgmt.Name = "rbShiftCodeMgmt";
            this.rbShiftCodeMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftCodeMgmt.SmallImage")));
            this.rbShiftCodeMgmt.Text = "근무편성";
            this.rbShiftCodeMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbShiftCodeMgmt.Click += new System.EventHandler(this.rbShiftCodeMgmt_Click);
            // 
            // rbShiftAssign
            // 
            this.rbShiftAssign.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.assign32;
            this.rbShiftAssign.Name = "rbShiftAssign";
            this.rbShiftAssign.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftAssign.SmallImage")));
            this.rbShiftAssign.Text = "근무적용";
            this.rbShiftAssign.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbShiftAssign.Click += new System.EventHandler(this.rbShiftAssign_Click);
            // 
            // rbShiftAdjust
            // 
            this.rbShiftAdjust.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.adjust32;
            this.rbShiftAdjust.Name = "rbShiftAdjust";
            this.rbShiftAdjust.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbShiftAdjust.SmallImage")));
            this.rbShiftAdjust.Text = "휴일설정";
            this.rbShiftAdjust.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbShiftAdjust.Click += new System.EventHandler(this.rbShiftAdjust_Click);
            // 
            // rbgFSSchedule
            // 
            this.rbgFSSchedule.Items.Add(this.rbMealSchedule);
            this.rbgFSSchedule.Name = "rbgFSSchedule";
            this.rbgFSSchedule.Text = "식수";
            // 
            // rbMealSchedule
            // 
            this.rbMealSchedule.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.meal32;
            this.rbMealSchedule.Name = "rbMealSchedule";
            this.rbMealSchedule.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMealSchedule.SmallImage")));
            this.rbMealSchedule.Text = "식수일정";
            this.rbMealSchedule.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMealSchedule.Click += new System.EventHandler(this.rbMealSchedule_Click);
            // 
            // rbtReport
            // 
            this.rbtReport.Groups.Add(this.rbgTAReport);
            this.rbtReport.Groups.Add(this.rbgFSReport);
            this.rbtReport.Name = "rbtReport";
            this.rbtReport.Text = "보고서";
            // 
            // rbgTAReport
            // 
            this.rbgTAReport.Items.Add(this.rbPersonalStats);
            this.rbgTAReport.Items.Add(this.rbPeriodStats);
            this.rbgTAReport.Items.Add(this.rbgDailyReport);
            this.rbgTAReport.Items.Add(this.rbPeriodReport);
            this.rbgTAReport.Items.Add(this.rbMonthlyReport);
            this.rbgTAReport.Items.Add(this.rbDetailReport);
            this.rbgTAReport.Items.Add(this.rbTAInquiry);
            this.rbgTAReport.Items.Add(this.rbResignUserReport);
            this.rbgTAReport.Items.Add(this.rbMonthlyClockInOut);
            this.rbgTAReport.Items.Add(this.rbDailyClockInOut);
            this.rbgTAReport.Name = "rbgTAReport";
            this.rbgTAReport.Text = "근태보고서";
            // 
            // rbPersonalStats
            // 
            this.rbPersonalStats.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.period32;
            this.rbPersonalStats.Name = "rbPersonalStats";
            this.rbPersonalStats.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPersonalStats.SmallImage")));
            this.rbPersonalStats.Text = "개별통계";
            this.rbPersonalStats.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbPersonalStats.Click += new System.EventHandler(this.rbPersonalStats_Click);
            // 
            // rbPeriodStats
            // 
            this.rbPeriodStats.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.tastat32;
            this.rbPeriodStats.Name = "rbPeriodStats";
            this.rbPeriodStats.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPeriodStats.SmallImage")));
            this.rbPeriodStats.Text = "기간통계";
            this.rbPeriodStats.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbPeriodStats.Click += new System.EventHandler(this.rbPeriodStats_Click);
            // 
            // rbgDailyReport
            // 
            this.rbgDailyReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.daily32;
            this.rbgDailyReport.Name = "rbgDailyReport";
            this.rbgDailyReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbgDailyReport.SmallImage")));
            this.rbgDailyReport.Text = "일일보고";
            this.rbgDailyReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbgDailyReport.Click += new System.EventHandler(this.rbgDailyReport_Click);
            // 
            // rbPeriodReport
            // 
            this.rbPeriodReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.period32;
            this.rbPeriodReport.Name = "rbPeriodReport";
            this.rbPeriodReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbPeriodReport.SmallImage")));
            this.rbPeriodReport.Text = "일일기간";
            this.rbPeriodReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbPeriodReport.Click += new System.EventHandler(this.rbPeriodReport_Click);
            // 
            // rbMonthlyReport
            // 
            this.rbMonthlyReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.calendar;
            this.rbMonthlyReport.Name = "rbMonthlyReport";
            this.rbMonthlyReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMonthlyReport.SmallImage")));
            this.rbMonthlyReport.Text = "월별보고";
            this.rbMonthlyReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMonthlyReport.Click += new System.EventHandler(this.rbMonthlyReport_Click);
            // 
            // rbDetailReport
            // 
            this.rbDetailReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.taperson32;
            this.rbDetailReport.Name = "rbDetailReport";
            this.rbDetailReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDetailReport.SmallImage")));
            this.rbDetailReport.Text = "세부조회";
            this.rbDetailReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbDetailReport.Click += new System.EventHandler(this.rbDetailReport_Click);
            // 
            // rbTAInquiry
            // 
            this.rbTAInquiry.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.tainquiry32;
            this.rbTAInquiry.Name = "rbTAInquiry";
            this.rbTAInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTAInquiry.SmallImage")));
            this.rbTAInquiry.Text = "조회수정";
            this.rbTAInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbTAInquiry.Click += new System.EventHandler(this.rbTAInquiry_Click);
            // 
            // rbResignUserReport
            // 
            this.rbResignUserReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.retirees32;
            this.rbResignUserReport.Name = "rbResignUserReport";
            this.rbResignUserReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbResignUserReport.SmallImage")));
            this.rbResignUserReport.Text = "퇴사자조회";
            this.rbResignUserReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbResignUserReport.Click += new System.EventHandler(this.rbResignUserReport_Click);
            // 
            // rbMonthlyClockInOut
            // 
            this.rbMonthlyClockInOut.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.calendar_down;
            this.rbMonthlyClockInOut.Name = "rbMonthlyClockInOut";
            this.rbMonthlyClockInOut.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMonthlyClockInOut.SmallImage")));
            this.rbMonthlyClockInOut.Text = "출퇴근조회";
            this.rbMonthlyClockInOut.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMonthlyClockInOut.Click += new System.EventHandler(this.rbMonthlyClockInOut_Click);
            // 
            // rbDailyClockInOut
            // 
            this.rbDailyClockInOut.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.table_selection_column;
            this.rbDailyClockInOut.Name = "rbDailyClockInOut";
            this.rbDailyClockInOut.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDailyClockInOut.SmallImage")));
            this.rbDailyClockInOut.Text = "개별출퇴근";
            this.rbDailyClockInOut.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbDailyClockInOut.Visible = false;
            // 
            // rbgFSReport
            // 
            this.rbgFSReport.Items.Add(this.rbFSInquiry);
            this.rbgFSReport.Items.Add(this.rbMealReport);
            this.rbgFSReport.Items.Add(this.rbMealStats);
            this.rbgFSReport.Items.Add(this.rbMonthStats);
            this.rbgFSReport.Name = "rbgFSReport";
            this.rbgFSReport.Text = "식수보고서";
            // 
            // rbFSInquiry
            // 
            this.rbFSInquiry.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.fslinquiry32;
            this.rbFSInquiry.Name = "rbFSInquiry";
            this.rbFSInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbFSInquiry.SmallImage")));
            this.rbFSInquiry.Text = "기록조회";
            this.rbFSInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbFSInquiry.Click += new System.EventHandler(this.rbFSInquiry_Click);
            // 
            // rbMealReport
            // 
            this.rbMealReport.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.document_ok;
            this.rbMealReport.Name = "rbMealReport";
            this.rbMealReport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMealReport.SmallImage")));
            this.rbMealReport.Text = "개별보고";
            this.rbMealReport.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMealReport.Click += new System.EventHandler(this.rbMealReport_Click);
            // 
            // rbMealStats
            // 
            this.rbMealStats.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.document_chart;
            this.rbMealStats.Name = "rbMealStats";
            this.rbMealStats.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMealStats.SmallImage")));
            this.rbMealStats.Text = "통계보고";
            this.rbMealStats.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMealStats.Click += new System.EventHandler(this.rbMealStats_Click);
            // 
            // rbMonthStats
            // 
            this.rbMonthStats.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.calendar;
            this.rbMonthStats.Name = "rbMonthStats";
            this.rbMonthStats.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbMonthStats.SmallImage")));
            this.rbMonthStats.Text = "월간통계";
            this.rbMonthStats.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbMonthStats.Visible = false;
            // 
            // rbtACMgmt
            // 
            this.rbtACMgmt.Groups.Add(this.rbgAC);
            this.rbtACMgmt.Groups.Add(this.rbgACReport);
            this.rbtACMgmt.Name = "rbtACMgmt";
            this.rbtACMgmt.Text = "출입통제";
            // 
            // rbgAC
            // 
            this.rbgAC.Items.Add(this.rbDoorMgmt);
            this.rbgAC.Items.Add(this.rbTimeZoneMgmt);
            this.rbgAC.Name = "rbgAC";
            this.rbgAC.Text = "출입통제";
            // 
            // rbDoorMgmt
            // 
            this.rbDoorMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.door32;
            this.rbDoorMgmt.Name = "rbDoorMgmt";
            this.rbDoorMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbDoorMgmt.SmallImage")));
            this.rbDoorMgmt.Text = "도어락제어";
            this.rbDoorMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbDoorMgmt.Click += new System.EventHandler(this.rbDoorMgmt_Click);
            // 
            // rbTimeZoneMgmt
            // 
            this.rbTimeZoneMgmt.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.timezone32;
            this.rbTimeZoneMgmt.Name = "rbTimeZoneMgmt";
            this.rbTimeZoneMgmt.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbTimeZoneMgmt.SmallImage")));
            this.rbTimeZoneMgmt.Text = "타임존";
            this.rbTimeZoneMgmt.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbTimeZoneMgmt.Click += new System.EventHandler(this.rbTimeZoneMgmt_Click);
            // 
            // rbgACReport
            // 
            this.rbgACReport.Items.Add(this.rbACInquiry);
            this.rbgACReport.Items.Add(this.rbGuardSignalInquiry);
            this.rbgACReport.Name = "rbgACReport";
            this.rbgACReport.Text = "보고서";
            // 
            // rbACInquiry
            // 
            this.rbACInquiry.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.acinquiry32;
            this.rbACInquiry.Name = "rbACInquiry";
            this.rbACInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbACInquiry.SmallImage")));
            this.rbACInquiry.Text = "출입조회";
            this.rbACInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbACInquiry.Click += new System.EventHandler(this.rbACInquiry_Click);
            // 
            // rbGuardSignalInquiry
            // 
            this.rbGuardSignalInquiry.LargeImage = global::ZenneLix.TimeKeeper.Properties.Resources.shield;
            this.rbGuardSignalInquiry.Name = "rbGuardSignalInquiry";
            this.rbGuardSignalInquiry.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbGuardSignalInquiry.SmallImage")));
            this.rbGuardSignalInquiry.Text = "방범신호조회";
            this.rbGuardSignalInquiry.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.Overlay;
            this.rbGuardSignalInquiry.Click += new System.EventHandler(this.rbGuardSignalInquiry_Click);
            // 
            // ribbonTopToolBar1
            // 
            this.ribbonTopToolBar1.Name = "ribbonTopToolBar1";
            // 
            // panelMain
            // 
            this.panelMain.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.main_bg;
            this.panelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.ButtonACSearchNFix);
            this.panelMain.Controls.Add(this.buttonFSSearchNFixEvent);
            this.panelMain.Controls.Add(this.ButtonTABackupNRecovery);
            this.panelMain.Controls.Add(this.ButtonTASearchNFixEvent);
            this.panelMain.Controls.Add(this.ButtonSetting02);
            this.panelMain.Controls.Add(this.ButtonSetting05);
            this.panelMain.Controls.Add(this.ButtonSetting01);
            this.panelMain.Controls.Add(this.ButtonSettingHome);
            this.panelMain.Controls.Add(this.ButtonSettingRightMenu);
            this.panelMain.Controls.Add(this.ButtonSettingLeftMenu);
            this.panelMain.Controls.Add(this.ButtonSettingRight);
            this.panelMain.Controls.Add(this.ButtonSettingLeft);
            this.panelMain.Controls.Add(this.ButtonSetting06);
            this.panelMain.Controls.Add(this.ButtonSetting03);
            this.panelMain.Controls.Add(this.PictureBoxSettingTitle);
            this.panelMain.Controls.Add(this.ButtonTimezone);
            this.panelMain.Controls.Add(this.ButtonDoorManager);
            this.panelMain.Controls.Add(this.LabelAC);
            this.panelMain.Controls.Add(this.LabelFS);
            this.panelMain.Controls.Add(this.LabelTA);
            this.panelMain.Controls.Add(this.PictureBoxAC);
            this.panelMain.Controls.Add(this.ButtonFSReportPeriod);
            this.panelMain.Controls.Add(this.ButtonFSReportPerson);
            this.panelMain.Controls.Add(this.ButtonFSSchedule);
            this.panelMain.Controls.Add(this.ButtonFSTableMgmt);
            this.panelMain.Controls.Add(this.PictureBoxFS);
            this.panelMain.Controls.Add(this.ButtonTAReportPeriod);
            this.panelMain.Controls.Add(this.ButtonTAReportPerson);
            this.panelMain.Controls.Add(this.ButtonTAScheduleAssign);
            this.panelMain.Controls.Add(this.ButtonTAScheduleMgmt);
            this.panelMain.Controls.Add(this.PictureBoxSplitBar);
            this.panelMain.Controls.Add(this.LabelTADate);
            this.panelMain.Controls.Add(this.PictureBoxTA);
            this.panelMain.Controls.Add(this.LabelTAClock);
            this.panelMain.Controls.Add(this.ButtonSetting04);
            this.panelMain.Controls.Add(this.LabelSettingTitle);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 156);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1008, 573);
            this.panelMain.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(346, 288);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(316, 29);
            this.label1.TabIndex = 102;
            this.label1.Text = "여기아님 HomeMain.cs로 가시오";
            this.label1.Visible = false;
            // 
            // ButtonACSearchNFix
            // 
            this.ButtonACSearchNFix.BackColor = System.Drawing.Color.Transparent;
            this.ButtonACSearchNFix.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_log;
            this.ButtonACSearchNFix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonACSearchNFix.FlatAppearance.BorderSize = 0;
            this.ButtonACSearchNFix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonACSearchNFix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonACSearchNFix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonACSearchNFix.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonACSearchNFix.ForeColor = System.Drawing.Color.White;
            this.ButtonACSearchNFix.Location = new System.Drawing.Point(232, 433);
            this.ButtonACSearchNFix.Name = "ButtonACSearchNFix";
            this.ButtonACSearchNFix.Size = new System.Drawing.Size(60, 100);
            this.ButtonACSearchNFix.TabIndex = 101;
            this.ButtonACSearchNFix.Text = "신호조회";
            this.ButtonACSearchNFix.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonACSearchNFix.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonACSearchNFix.UseVisualStyleBackColor = false;
            this.ButtonACSearchNFix.Click += new System.EventHandler(this.ButtonACSearchNFix_Click);
            // 
            // buttonFSSearchNFixEvent
            // 
            this.buttonFSSearchNFixEvent.BackColor = System.Drawing.Color.Transparent;
            this.buttonFSSearchNFixEvent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFSSearchNFixEvent.BackgroundImage")));
            this.buttonFSSearchNFixEvent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonFSSearchNFixEvent.FlatAppearance.BorderSize = 0;
            this.buttonFSSearchNFixEvent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.buttonFSSearchNFixEvent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.buttonFSSearchNFixEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFSSearchNFixEvent.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonFSSearchNFixEvent.ForeColor = System.Drawing.Color.White;
            this.buttonFSSearchNFixEvent.Location = new System.Drawing.Point(512, 159);
            this.buttonFSSearchNFixEvent.Name = "buttonFSSearchNFixEvent";
            this.buttonFSSearchNFixEvent.Size = new System.Drawing.Size(60, 100);
            this.buttonFSSearchNFixEvent.TabIndex = 100;
            this.buttonFSSearchNFixEvent.Text = "식수정보조회수정";
            this.buttonFSSearchNFixEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonFSSearchNFixEvent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buttonFSSearchNFixEvent.UseVisualStyleBackColor = false;
            this.buttonFSSearchNFixEvent.Click += new System.EventHandler(this.ButtonFSSearchNFixEvent_Click);
            // 
            // ButtonTABackupNRecovery
            // 
            this.ButtonTABackupNRecovery.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTABackupNRecovery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTABackupNRecovery.BackgroundImage")));
            this.ButtonTABackupNRecovery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTABackupNRecovery.FlatAppearance.BorderSize = 0;
            this.ButtonTABackupNRecovery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTABackupNRecovery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTABackupNRecovery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTABackupNRecovery.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTABackupNRecovery.ForeColor = System.Drawing.Color.White;
            this.ButtonTABackupNRecovery.Location = new System.Drawing.Point(102, 159);
            this.ButtonTABackupNRecovery.Name = "ButtonTABackupNRecovery";
            this.ButtonTABackupNRecovery.Size = new System.Drawing.Size(60, 100);
            this.ButtonTABackupNRecovery.TabIndex = 88;
            this.ButtonTABackupNRecovery.Text = "신호백업및복원";
            this.ButtonTABackupNRecovery.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTABackupNRecovery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTABackupNRecovery.UseVisualStyleBackColor = false;
            this.ButtonTABackupNRecovery.Click += new System.EventHandler(this.ButtonTABackupNRecovery_Click);
            // 
            // ButtonTASearchNFixEvent
            // 
            this.ButtonTASearchNFixEvent.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTASearchNFixEvent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTASearchNFixEvent.BackgroundImage")));
            this.ButtonTASearchNFixEvent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTASearchNFixEvent.FlatAppearance.BorderSize = 0;
            this.ButtonTASearchNFixEvent.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTASearchNFixEvent.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTASearchNFixEvent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTASearchNFixEvent.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTASearchNFixEvent.ForeColor = System.Drawing.Color.White;
            this.ButtonTASearchNFixEvent.Location = new System.Drawing.Point(36, 159);
            this.ButtonTASearchNFixEvent.Name = "ButtonTASearchNFixEvent";
            this.ButtonTASearchNFixEvent.Size = new System.Drawing.Size(60, 100);
            this.ButtonTASearchNFixEvent.TabIndex = 87;
            this.ButtonTASearchNFixEvent.Text = "근태정보조회수정";
            this.ButtonTASearchNFixEvent.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTASearchNFixEvent.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTASearchNFixEvent.UseVisualStyleBackColor = false;
            this.ButtonTASearchNFixEvent.Click += new System.EventHandler(this.ButtonTASearchNFixEvent_Click);
            // 
            // ButtonSetting02
            // 
            this.ButtonSetting02.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_system;
            this.ButtonSetting02.FlatAppearance.BorderSize = 0;
            this.ButtonSetting02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting02.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting02.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting02.Location = new System.Drawing.Point(597, 423);
            this.ButtonSetting02.Name = "ButtonSetting02";
            this.ButtonSetting02.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting02.TabIndex = 99;
            this.ButtonSetting02.Text = "장비설정";
            this.ButtonSetting02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting02.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting02.UseVisualStyleBackColor = false;
            // 
            // ButtonSetting05
            // 
            this.ButtonSetting05.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting05.FlatAppearance.BorderSize = 0;
            this.ButtonSetting05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting05.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting05.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting05.Location = new System.Drawing.Point(827, 423);
            this.ButtonSetting05.Name = "ButtonSetting05";
            this.ButtonSetting05.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting05.TabIndex = 98;
            this.ButtonSetting05.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting05.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting05.UseVisualStyleBackColor = false;
            // 
            // ButtonSetting01
            // 
            this.ButtonSetting01.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_user;
            this.ButtonSetting01.FlatAppearance.BorderSize = 0;
            this.ButtonSetting01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting01.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting01.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting01.Location = new System.Drawing.Point(522, 423);
            this.ButtonSetting01.Name = "ButtonSetting01";
            this.ButtonSetting01.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting01.TabIndex = 97;
            this.ButtonSetting01.Text = "사용자";
            this.ButtonSetting01.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting01.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting01.UseVisualStyleBackColor = false;
            // 
            // ButtonSettingHome
            // 
            this.ButtonSettingHome.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonSettingHome.BackgroundImage")));
            this.ButtonSettingHome.FlatAppearance.BorderSize = 0;
            this.ButtonSettingHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonSettingHome.Location = new System.Drawing.Point(922, 303);
            this.ButtonSettingHome.Name = "ButtonSettingHome";
            this.ButtonSettingHome.Size = new System.Drawing.Size(50, 50);
            this.ButtonSettingHome.TabIndex = 96;
            this.ButtonSettingHome.Tag = "MAIN";
            this.ButtonSettingHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingHome.UseVisualStyleBackColor = false;
            this.ButtonSettingHome.Visible = false;
            // 
            // ButtonSettingRightMenu
            // 
            this.ButtonSettingRightMenu.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingRightMenu.FlatAppearance.BorderSize = 0;
            this.ButtonSettingRightMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingRightMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingRightMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingRightMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingRightMenu.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingRightMenu.Location = new System.Drawing.Point(903, 363);
            this.ButtonSettingRightMenu.Name = "ButtonSettingRightMenu";
            this.ButtonSettingRightMenu.Size = new System.Drawing.Size(50, 40);
            this.ButtonSettingRightMenu.TabIndex = 95;
            this.ButtonSettingRightMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingRightMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingRightMenu.UseVisualStyleBackColor = false;
            // 
            // ButtonSettingLeftMenu
            // 
            this.ButtonSettingLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingLeftMenu.FlatAppearance.BorderSize = 0;
            this.ButtonSettingLeftMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingLeftMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingLeftMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingLeftMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingLeftMenu.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingLeftMenu.Location = new System.Drawing.Point(529, 363);
            this.ButtonSettingLeftMenu.Name = "ButtonSettingLeftMenu";
            this.ButtonSettingLeftMenu.Size = new System.Drawing.Size(50, 40);
            this.ButtonSettingLeftMenu.TabIndex = 94;
            this.ButtonSettingLeftMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingLeftMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingLeftMenu.UseVisualStyleBackColor = false;
            this.ButtonSettingLeftMenu.Visible = false;
            // 
            // ButtonSettingRight
            // 
            this.ButtonSettingRight.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingRight.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.right_arrow;
            this.ButtonSettingRight.FlatAppearance.BorderSize = 0;
            this.ButtonSettingRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingRight.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingRight.Location = new System.Drawing.Point(957, 363);
            this.ButtonSettingRight.Name = "ButtonSettingRight";
            this.ButtonSettingRight.Size = new System.Drawing.Size(15, 40);
            this.ButtonSettingRight.TabIndex = 93;
            this.ButtonSettingRight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingRight.UseVisualStyleBackColor = false;
            // 
            // ButtonSettingLeft
            // 
            this.ButtonSettingLeft.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingLeft.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.left_arrow;
            this.ButtonSettingLeft.FlatAppearance.BorderSize = 0;
            this.ButtonSettingLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingLeft.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingLeft.Location = new System.Drawing.Point(512, 363);
            this.ButtonSettingLeft.Name = "ButtonSettingLeft";
            this.ButtonSettingLeft.Size = new System.Drawing.Size(15, 40);
            this.ButtonSettingLeft.TabIndex = 92;
            this.ButtonSettingLeft.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingLeft.UseVisualStyleBackColor = false;
            // 
            // ButtonSetting06
            // 
            this.ButtonSetting06.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting06.FlatAppearance.BorderSize = 0;
            this.ButtonSetting06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting06.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting06.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting06.Location = new System.Drawing.Point(893, 418);
            this.ButtonSetting06.Name = "ButtonSetting06";
            this.ButtonSetting06.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting06.TabIndex = 91;
            this.ButtonSetting06.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting06.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting06.UseVisualStyleBackColor = false;
            // 
            // ButtonSetting03
            // 
            this.ButtonSetting03.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_network;
            this.ButtonSetting03.FlatAppearance.BorderSize = 0;
            this.ButtonSetting03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting03.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting03.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting03.Location = new System.Drawing.Point(697, 423);
            this.ButtonSetting03.Name = "ButtonSetting03";
            this.ButtonSetting03.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting03.TabIndex = 90;
            this.ButtonSetting03.Text = "정보통신";
            this.ButtonSetting03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting03.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting03.UseVisualStyleBackColor = false;
            // 
            // PictureBoxSettingTitle
            // 
            this.PictureBoxSettingTitle.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxSettingTitle.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxSettingTitle.Image")));
            this.PictureBoxSettingTitle.Location = new System.Drawing.Point(697, 318);
            this.PictureBoxSettingTitle.Name = "PictureBoxSettingTitle";
            this.PictureBoxSettingTitle.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxSettingTitle.TabIndex = 89;
            this.PictureBoxSettingTitle.TabStop = false;
            // 
            // ButtonTimezone
            // 
            this.ButtonTimezone.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTimezone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTimezone.BackgroundImage")));
            this.ButtonTimezone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTimezone.FlatAppearance.BorderSize = 0;
            this.ButtonTimezone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTimezone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTimezone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTimezone.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTimezone.ForeColor = System.Drawing.Color.White;
            this.ButtonTimezone.Location = new System.Drawing.Point(433, 432);
            this.ButtonTimezone.Name = "ButtonTimezone";
            this.ButtonTimezone.Size = new System.Drawing.Size(60, 100);
            this.ButtonTimezone.TabIndex = 86;
            this.ButtonTimezone.Text = "타임존";
            this.ButtonTimezone.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTimezone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTimezone.UseVisualStyleBackColor = false;
            this.ButtonTimezone.Click += new System.EventHandler(this.ButtonTimezone_Click);
            // 
            // ButtonDoorManager
            // 
            this.ButtonDoorManager.BackColor = System.Drawing.Color.Transparent;
            this.ButtonDoorManager.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonDoorManager.BackgroundImage")));
            this.ButtonDoorManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonDoorManager.FlatAppearance.BorderSize = 0;
            this.ButtonDoorManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonDoorManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonDoorManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonDoorManager.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonDoorManager.ForeColor = System.Drawing.Color.White;
            this.ButtonDoorManager.Location = new System.Drawing.Point(36, 432);
            this.ButtonDoorManager.Name = "ButtonDoorManager";
            this.ButtonDoorManager.Size = new System.Drawing.Size(60, 100);
            this.ButtonDoorManager.TabIndex = 85;
            this.ButtonDoorManager.Text = "출입통제";
            this.ButtonDoorManager.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonDoorManager.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonDoorManager.UseVisualStyleBackColor = false;
            this.ButtonDoorManager.Click += new System.EventHandler(this.ButtonDoorManager_Click);
            // 
            // LabelAC
            // 
            this.LabelAC.BackColor = System.Drawing.Color.Transparent;
            this.LabelAC.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelAC.ForeColor = System.Drawing.Color.White;
            this.LabelAC.Location = new System.Drawing.Point(221, 318);
            this.LabelAC.Name = "LabelAC";
            this.LabelAC.Size = new System.Drawing.Size(93, 26);
            this.LabelAC.TabIndex = 84;
            this.LabelAC.Text = "출입통제";
            this.LabelAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelFS
            // 
            this.LabelFS.BackColor = System.Drawing.Color.Transparent;
            this.LabelFS.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelFS.ForeColor = System.Drawing.Color.White;
            this.LabelFS.Location = new System.Drawing.Point(804, 40);
            this.LabelFS.Name = "LabelFS";
            this.LabelFS.Size = new System.Drawing.Size(85, 27);
            this.LabelFS.TabIndex = 83;
            this.LabelFS.Text = "식수";
            this.LabelFS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTA
            // 
            this.LabelTA.BackColor = System.Drawing.Color.Transparent;
            this.LabelTA.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTA.ForeColor = System.Drawing.Color.White;
            this.LabelTA.Location = new System.Drawing.Point(324, 40);
            this.LabelTA.Name = "LabelTA";
            this.LabelTA.Size = new System.Drawing.Size(85, 27);
            this.LabelTA.TabIndex = 82;
            this.LabelTA.Text = "근태";
            this.LabelTA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictureBoxAC
            // 
            this.PictureBoxAC.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxAC.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxAC.Image")));
            this.PictureBoxAC.Location = new System.Drawing.Point(224, 347);
            this.PictureBoxAC.Name = "PictureBoxAC";
            this.PictureBoxAC.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxAC.TabIndex = 81;
            this.PictureBoxAC.TabStop = false;
            // 
            // ButtonFSReportPeriod
            // 
            this.ButtonFSReportPeriod.BackColor = System.Drawing.Color.Transparent;
            this.ButtonFSReportPeriod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonFSReportPeriod.BackgroundImage")));
            this.ButtonFSReportPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonFSReportPeriod.FlatAppearance.BorderSize = 0;
            this.ButtonFSReportPeriod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonFSReportPeriod.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFSReportPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFSReportPeriod.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonFSReportPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonFSReportPeriod.Location = new System.Drawing.Point(893, 195);
            this.ButtonFSReportPeriod.Name = "ButtonFSReportPeriod";
            this.ButtonFSReportPeriod.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSReportPeriod.TabIndex = 80;
            this.ButtonFSReportPeriod.Text = "기간통계";
            this.ButtonFSReportPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonFSReportPeriod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonFSReportPeriod.UseVisualStyleBackColor = false;
            this.ButtonFSReportPeriod.Click += new System.EventHandler(this.ButtonFSReportPeriod_Click);
            // 
            // ButtonFSReportPerson
            // 
            this.ButtonFSReportPerson.BackColor = System.Drawing.Color.Transparent;
            this.ButtonFSReportPerson.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonFSReportPerson.BackgroundImage")));
            this.ButtonFSReportPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonFSReportPerson.FlatAppearance.BorderSize = 0;
            this.ButtonFSReportPerson.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonFSReportPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFSReportPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFSReportPerson.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonFSReportPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonFSReportPerson.Location = new System.Drawing.Point(817, 195);
            this.ButtonFSReportPerson.Name = "ButtonFSReportPerson";
            this.ButtonFSReportPerson.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSReportPerson.TabIndex = 79;
            this.ButtonFSReportPerson.Text = "개별통계";
            this.ButtonFSReportPerson.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonFSReportPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonFSReportPerson.UseVisualStyleBackColor = false;
            this.ButtonFSReportPerson.Click += new System.EventHandler(this.ButtonFSReportPerson_Click);
            // 
            // ButtonFSSchedule
            // 
            this.ButtonFSSchedule.BackColor = System.Drawing.Color.Transparent;
            this.ButtonFSSchedule.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonFSSchedule.BackgroundImage")));
            this.ButtonFSSchedule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonFSSchedule.FlatAppearance.BorderSize = 0;
            this.ButtonFSSchedule.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonFSSchedule.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFSSchedule.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFSSchedule.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonFSSchedule.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonFSSchedule.Location = new System.Drawing.Point(740, 195);
            this.ButtonFSSchedule.Name = "ButtonFSSchedule";
            this.ButtonFSSchedule.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSSchedule.TabIndex = 78;
            this.ButtonFSSchedule.Text = "식수일정";
            this.ButtonFSSchedule.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonFSSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonFSSchedule.UseVisualStyleBackColor = false;
            this.ButtonFSSchedule.Click += new System.EventHandler(this.ButtonFSSchedule_Click);
            // 
            // ButtonFSTableMgmt
            // 
            this.ButtonFSTableMgmt.BackColor = System.Drawing.Color.Transparent;
            this.ButtonFSTableMgmt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonFSTableMgmt.BackgroundImage")));
            this.ButtonFSTableMgmt.FlatAppearance.BorderSize = 0;
            this.ButtonFSTableMgmt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonFSTableMgmt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonFSTableMgmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonFSTableMgmt.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonFSTableMgmt.ForeColor = System.Drawing.Color.White;
            this.ButtonFSTableMgmt.Location = new System.Drawing.Point(512, 86);
            this.ButtonFSTableMgmt.Name = "ButtonFSTableMgmt";
            this.ButtonFSTableMgmt.Size = new System.Drawing.Size(145, 62);
            this.ButtonFSTableMgmt.TabIndex = 77;
            this.ButtonFSTableMgmt.Text = "식단표관리";
            this.ButtonFSTableMgmt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonFSTableMgmt.UseVisualStyleBackColor = false;
            this.ButtonFSTableMgmt.Visible = false;
            // 
            // PictureBoxFS
            // 
            this.PictureBoxFS.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxFS.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxFS.Image")));
            this.PictureBoxFS.Location = new System.Drawing.Point(804, 70);
            this.PictureBoxFS.Name = "PictureBoxFS";
            this.PictureBoxFS.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxFS.TabIndex = 76;
            this.PictureBoxFS.TabStop = false;
            // 
            // ButtonTAReportPeriod
            // 
            this.ButtonTAReportPeriod.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTAReportPeriod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTAReportPeriod.BackgroundImage")));
            this.ButtonTAReportPeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTAReportPeriod.FlatAppearance.BorderSize = 0;
            this.ButtonTAReportPeriod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTAReportPeriod.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTAReportPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTAReportPeriod.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTAReportPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonTAReportPeriod.Location = new System.Drawing.Point(433, 195);
            this.ButtonTAReportPeriod.Name = "ButtonTAReportPeriod";
            this.ButtonTAReportPeriod.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAReportPeriod.TabIndex = 75;
            this.ButtonTAReportPeriod.Text = "기간통계";
            this.ButtonTAReportPeriod.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTAReportPeriod.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTAReportPeriod.UseVisualStyleBackColor = false;
            this.ButtonTAReportPeriod.Click += new System.EventHandler(this.ButtonTAReportPeriod_Click);
            // 
            // ButtonTAReportPerson
            // 
            this.ButtonTAReportPerson.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTAReportPerson.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTAReportPerson.BackgroundImage")));
            this.ButtonTAReportPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTAReportPerson.FlatAppearance.BorderSize = 0;
            this.ButtonTAReportPerson.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTAReportPerson.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTAReportPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTAReportPerson.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTAReportPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonTAReportPerson.Location = new System.Drawing.Point(368, 195);
            this.ButtonTAReportPerson.Name = "ButtonTAReportPerson";
            this.ButtonTAReportPerson.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAReportPerson.TabIndex = 74;
            this.ButtonTAReportPerson.Text = "개별통계";
            this.ButtonTAReportPerson.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTAReportPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTAReportPerson.UseVisualStyleBackColor = false;
            this.ButtonTAReportPerson.Click += new System.EventHandler(this.ButtonTAReportPerson_Click);
            // 
            // ButtonTAScheduleAssign
            // 
            this.ButtonTAScheduleAssign.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTAScheduleAssign.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTAScheduleAssign.BackgroundImage")));
            this.ButtonTAScheduleAssign.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTAScheduleAssign.FlatAppearance.BorderSize = 0;
            this.ButtonTAScheduleAssign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTAScheduleAssign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTAScheduleAssign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTAScheduleAssign.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTAScheduleAssign.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonTAScheduleAssign.Location = new System.Drawing.Point(303, 195);
            this.ButtonTAScheduleAssign.Name = "ButtonTAScheduleAssign";
            this.ButtonTAScheduleAssign.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAScheduleAssign.TabIndex = 73;
            this.ButtonTAScheduleAssign.Text = "근무적용";
            this.ButtonTAScheduleAssign.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTAScheduleAssign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTAScheduleAssign.UseVisualStyleBackColor = false;
            this.ButtonTAScheduleAssign.Click += new System.EventHandler(this.ButtonTAScheduleAssign_Click);
            // 
            // ButtonTAScheduleMgmt
            // 
            this.ButtonTAScheduleMgmt.BackColor = System.Drawing.Color.Transparent;
            this.ButtonTAScheduleMgmt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonTAScheduleMgmt.BackgroundImage")));
            this.ButtonTAScheduleMgmt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ButtonTAScheduleMgmt.FlatAppearance.BorderSize = 0;
            this.ButtonTAScheduleMgmt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonTAScheduleMgmt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonTAScheduleMgmt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonTAScheduleMgmt.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonTAScheduleMgmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonTAScheduleMgmt.Location = new System.Drawing.Point(238, 195);
            this.ButtonTAScheduleMgmt.Name = "ButtonTAScheduleMgmt";
            this.ButtonTAScheduleMgmt.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAScheduleMgmt.TabIndex = 72;
            this.ButtonTAScheduleMgmt.Text = "근무편성";
            this.ButtonTAScheduleMgmt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonTAScheduleMgmt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonTAScheduleMgmt.UseVisualStyleBackColor = false;
            this.ButtonTAScheduleMgmt.Click += new System.EventHandler(this.ButtonTAScheduleMgmt_Click);
            // 
            // PictureBoxSplitBar
            // 
            this.PictureBoxSplitBar.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxSplitBar.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxSplitBar.Image")));
            this.PictureBoxSplitBar.Location = new System.Drawing.Point(54, 131);
            this.PictureBoxSplitBar.Name = "PictureBoxSplitBar";
            this.PictureBoxSplitBar.Size = new System.Drawing.Size(167, 2);
            this.PictureBoxSplitBar.TabIndex = 71;
            this.PictureBoxSplitBar.TabStop = false;
            // 
            // LabelTADate
            // 
            this.LabelTADate.BackColor = System.Drawing.Color.Transparent;
            this.LabelTADate.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTADate.ForeColor = System.Drawing.Color.White;
            this.LabelTADate.Location = new System.Drawing.Point(64, 135);
            this.LabelTADate.Name = "LabelTADate";
            this.LabelTADate.Size = new System.Drawing.Size(150, 21);
            this.LabelTADate.TabIndex = 70;
            this.LabelTADate.Text = "2013-04-30";
            this.LabelTADate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PictureBoxTA
            // 
            this.PictureBoxTA.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxTA.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxTA.Image")));
            this.PictureBoxTA.Location = new System.Drawing.Point(324, 70);
            this.PictureBoxTA.Name = "PictureBoxTA";
            this.PictureBoxTA.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxTA.TabIndex = 69;
            this.PictureBoxTA.TabStop = false;
            // 
            // LabelTAClock
            // 
            this.LabelTAClock.BackColor = System.Drawing.Color.Transparent;
            this.LabelTAClock.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTAClock.ForeColor = System.Drawing.Color.White;
            this.LabelTAClock.Location = new System.Drawing.Point(48, 86);
            this.LabelTAClock.Name = "LabelTAClock";
            this.LabelTAClock.Size = new System.Drawing.Size(173, 42);
            this.LabelTAClock.TabIndex = 68;
            this.LabelTAClock.Text = "10:48:00";
            this.LabelTAClock.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ButtonSetting04
            // 
            this.ButtonSetting04.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSetting04.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonSetting04.BackgroundImage")));
            this.ButtonSetting04.FlatAppearance.BorderSize = 0;
            this.ButtonSetting04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSetting04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSetting04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSetting04.Font = new System.Drawing.Font("맑은 고딕", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSetting04.ForeColor = System.Drawing.Color.White;
            this.ButtonSetting04.Location = new System.Drawing.Point(761, 423);
            this.ButtonSetting04.Name = "ButtonSetting04";
            this.ButtonSetting04.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting04.TabIndex = 67;
            this.ButtonSetting04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting04.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting04.UseVisualStyleBackColor = false;
            // 
            // LabelSettingTitle
            // 
            this.LabelSettingTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelSettingTitle.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelSettingTitle.ForeColor = System.Drawing.Color.White;
            this.LabelSettingTitle.Location = new System.Drawing.Point(567, 363);
            this.LabelSettingTitle.Name = "LabelSettingTitle";
            this.LabelSettingTitle.Size = new System.Drawing.Size(95, 29);
            this.LabelSettingTitle.TabIndex = 66;
            this.LabelSettingTitle.Text = "설정";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Elapsed);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.c1RibbonMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "ZenneLix Timekeeper v4.0.0";
            this.Deactivate += new System.EventHandler(this.FormMain_Deactivate);
            this.Activated += new System.EventHandler(this.FormMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.c1RibbonMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettingTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSplitBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTA)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Holds the five tabs whose Enabled flags setLogin switches per role.
        /// </summary>
        private C1.Win.C1Ribbon.C1Ribbon c1RibbonMain;
        private RibbonApplicationMenu ribbonApplicationMenu1;
        private RibbonConfigToolBar ribbonConfigToolBar1;
        private RibbonQat ribbonQat1;
        private RibbonTab rbtHome;
        private RibbonGroup rbgHome;
        private RibbonButton rbHome;
        private RibbonButton rbHelp;
        private RibbonButton rbDeviceHelp;
        private RibbonTab rbtSettings;
        private RibbonGroup rbgDevices;
        private RibbonButton rbCommStatus;
        private RibbonButton rbFindDevices;
        private RibbonButton rbDataInterwork;
        private RibbonGroup rbgEtc;
        private RibbonButton rbLoginMgmt;
        private RibbonButton rbCodeMgmt;
        private RibbonButton rbPrinterSetting;
        private RibbonGroup rbgUpload;
        private RibbonButton rbUpload;
        private RibbonTab rbtBasicInfo;
        private RibbonGroup rbgBasicInfo;
        private RibbonButton rbUserMgmt;
        private RibbonButton rbImportExcel;
        private RibbonGroup rbgTASchedule;
        private RibbonButton rbShiftCodeMgmt;
        private RibbonButton rbShiftAssign;
        private RibbonButton rbShiftAdjust;
        private RibbonGroup rbgFSSchedule;
        private RibbonButton rbMealSchedule;
        private RibbonTab rbtReport;
        private RibbonGroup rbgTAReport;
        private RibbonTab rbtACMgmt;
        private RibbonGroup rbgAC;
        private RibbonButton rbDoorMgmt;
        private RibbonButton rbTimeZoneMgmt;
        private RibbonGroup rbgACReport;
        private RibbonButton rbACInquiry;
        private RibbonButton rbGuardSignalInquiry;
        private RibbonButton rbSMSMgmt;
        private RibbonButton rbPersonalStats;
        private RibbonButton rbPeriodStats;
        private RibbonButton rbgDailyReport;
        private RibbonButton rbPeriodReport;
        private RibbonGroup rbgFSReport;
        private RibbonButton rbMonthlyReport;
        private RibbonButton rbDetailReport;
        private RibbonButton rbTAInquiry;
        private RibbonButton rbResignUserReport;
        private RibbonButton rbMonthlyClockInOut;
        private RibbonButton rbDailyClockInOut;
        private RibbonButton rbFSInquiry;
        private RibbonButton rbMealReport;
        private RibbonButton rbMealStats;
        private RibbonButton rbMonthStats;
        /// <summary>
        /// Double-buffered panel that ScreenToCenter moves on Load and on every size change.
        /// </summary>
        private DoubleBufferedPanel panelMain;
        /// <summary>
        /// internal, so other types in the same assembly can reach these buttons and labels.
        /// </summary>
        internal Button ButtonACSearchNFix;
        internal Button buttonFSSearchNFixEvent;
        internal Button ButtonTABackupNRecovery;
        internal Button ButtonTASearchNFixEvent;
        /// <summary>
        /// Positioned, captioned and shown or hidden by ShowSettingMain, not only by the designer.
        /// </summary>
        internal Button ButtonSetting02;
        internal Button ButtonSetting05;
        internal Button ButtonSetting01;
        internal Button ButtonSettingRightMenu;
        internal Button ButtonSettingLeftMenu;
        internal Button ButtonSetting06;
        internal Button ButtonSetting03;
        internal PictureBox PictureBoxSettingTitle;
        internal Button ButtonTimezone;
        internal Button ButtonDoorManager;
        internal Label LabelAC;
        internal Label LabelFS;
        internal Label LabelTA;
        internal PictureBox PictureBoxAC;
        internal Button ButtonFSReportPeriod;
        internal Button ButtonFSReportPerson;
        internal Button ButtonFSSchedule;
        internal Button ButtonFSTableMgmt;
        internal PictureBox PictureBoxFS;
        internal Button ButtonTAReportPeriod;
        internal Button ButtonTAReportPerson;
        internal Button ButtonTAScheduleAssign;
        internal Button ButtonTAScheduleMgmt;
        internal PictureBox PictureBoxSplitBar;
        /// <summary>
        /// Overwritten by timer_Elapsed in yyyy-MM-dd form; the designer text is only shown until
        /// the first call.
        /// </summary>
        internal Label LabelTADate;
        internal PictureBox PictureBoxTA;
        /// <summary>
        /// Overwritten by timer_Elapsed in HH:mm:ss form on each update.
        /// </summary>
        internal Label LabelTAClock;
        internal Button ButtonSetting04;
        internal Label LabelSettingTitle;
        /// <summary>
        /// Its only Tick handler is timer_Elapsed, which stops and restarts it on each call.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Its Tag "MAIN" matches the value of S_MAIN; ShowSettingMain hides it.
        /// </summary>
        internal Button ButtonSettingHome;
        internal Button ButtonSettingRight;
        internal Button ButtonSettingLeft;
        private RibbonButton rbUsbBackup;
        private RibbonBottomToolBar ribbonBottomToolBar1;
        private RibbonTopToolBar ribbonTopToolBar1;
        /// <summary>
        /// Created hidden, and nothing in this class makes it visible.
        /// </summary>
        internal Label label1;


    }
}
