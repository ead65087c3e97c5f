/*
 * Drives the home screen: a clock that refreshes once a second, tiles whose clicks are forwarded
 * to static events, and a settings area that steps through six sub-menus by re-laying out one
 * shared set of controls. Each tile handler calls its matching static event directly, so whoever
 * subscribed elsewhere opens the real screen; this form does no navigation of its own. The
 * settings area keeps its current sub-menu in sMode, and the numbered-button and arrow handlers
 * branch on it. Each ShowSetting* method sets sMode, the title image and text, the arrow and
 * neighbour-icon buttons, and the visibility of all six numbered buttons, plus the image, text and
 * position of the ones it shows. Control positions are offsets from the panel's centre, and the
 * panel is re-centred in the client area on load and on every resize; the clock timer is stopped
 * on deactivation and closing and restarted on activation or resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;

using WeifenLuo.WinFormsUI.Docking;

using ZenneLix.TimeKeeper.Properties;


namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// One parameterless void delegate per command, each used only as the type of the matching
    /// static event below, so a subscriber can only learn which command was chosen, never any
    /// argument with it.
    /// </summary>
    public delegate void CmdUserManagement();
    public delegate void CmdModuleManagement();
    public delegate void CmdDataInterwork();
    public delegate void CmdTAScheduleMgmt();
    public delegate void CmdTAScheduleAssign();
    public delegate void CmdTAReportPerson();
    public delegate void CmdTAReportPeriod();
    public delegate void CmdTASearchNFixEvent();
    public delegate void CmdTABackupNRecovery();
    public delegate void CmdFSSchedule();
    public delegate void CmdFSReportPerson();
    public delegate void CmdFSReportPeriod();
    public delegate void CmdFSSearchNFixEvent();
    public delegate void CmdDoorManager();
    public delegate void CmdTimezone();
    public delegate void CmdSearchNFixEvent();

    internal partial class HomeMain : DockContent
    {
        /// <summary>
        /// The events are static, so subscribers are shared by every HomeMain instance and any
        /// instance's button raises the same handlers; these three are raised only from the
        /// numbered settings buttons while sMode is MAIN.
        /// </summary>
        public static event CmdUserManagement evtUserManagement;
        public static event CmdModuleManagement evtModuleManagement;
        public static event CmdDataInterwork evtDataInterwork;

        /// <summary>
        /// Raised one each by the schedule, assignment, report, search-and-fix and backup tiles of
        /// the upper-left group.
        /// </summary>
        public static event CmdTAScheduleMgmt evtTAScheduleMgmt;
        public static event CmdTAScheduleAssign evtTAScheduleAssign;
        public static event CmdTAReportPerson evtTAReportPerson;
        public static event CmdTAReportPeriod evtTAReportPeriod;
        public static event CmdTASearchNFixEvent evtTASearchNFixEvent;
        public static event CmdTABackupNRecovery evtTABackupNRecovery;

        /// <summary>
        /// Raised one each by the schedule, two report tiles and the search-and-fix tile of the
        /// upper-right group.
        /// </summary>
        public static event CmdFSSchedule evtFSSchedule;
        public static event CmdFSReportPerson evtFSReportPerson;
        public static event CmdFSReportPeriod evtFSReportPeriod;
        public static event CmdFSSearchNFixEvent evtFSSearchNFixEvent;

        /// <summary>
        /// evtSearchNFixEvent has two raisers: the lower-left search tile and ButtonSetting06 while
        /// in MAIN mode.
        /// </summary>
        public static event CmdDoorManager evtDoorManager;
        public static event CmdTimezone evtTimezone;
        public static event CmdSearchNFixEvent evtSearchNFixEvent;

        // Constants        
        private const int BASE_LOC_X = 480;
        /// <summary>
        /// 480 and 272 are half of the 960 x 544 panel, so every settings position below is
        /// measured from the panel's centre; for example BASE_LOC_X + 45, BASE_LOC_Y + 111 is (525,
        /// 383) inside the panel.
        /// </summary>
        private const int BASE_LOC_Y = 272;       

        // Private Variables
        private string sMode = S_MAIN;

        // Const
        private const string S_USER = "USER";
        /// <summary>
        /// Mode keys stored in sMode; the arrow handlers treat USER, SYSTEM, SCREEN, NETWORK,
        /// DEVICE and LOG as a ring in that order, with MAIN outside the ring.
        /// </summary>
        private const string S_SYSTEM = "SYSTEM";
        private const string S_SCREEN = "SCREEN";
        private const string S_NETWORK = "NETWORK";
        private const string S_DEVICE = "DEVICE";
        private const string S_LOG = "LOG";
        private const string S_MAIN = "MAIN";

        #region INIT LOAD ACTION
        /// <summary>
        /// Only builds the controls; the settings layout is applied later in Load, so until then
        /// the designer positions and texts are in effect.
        /// </summary>
        public HomeMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshing on activation both updates the labels at once and restarts the timer that
        /// Deactivate stopped, so the clock catches up as soon as the form regains focus.
        /// </summary>
        private void HomeMain_Activated(object sender, EventArgs e)
        {
            timer_Elapsed(null, null);
        }

        /// <summary>
        /// Centring comes first so the panel sits in the middle before the MAIN settings layout
        /// replaces the designer's placement of the settings controls.
        /// </summary>
        private void HomeMain_Load(object sender, EventArgs e)
        {
            Console.WriteLine("HomeMain_Load");

            ScreenToCenter();
            ShowSettingMain();
        }

        /// <summary>
        /// Fires on every resize, including minimise and restore.
        /// </summary>
        private void HomeMain_SizeChanged(object sender, EventArgs e)
        {
            Console.WriteLine("HomeMain_SizeChanged");
            // The clock labels are refreshed before re-centring. Outside its own tick, this and
            // activation are the only places the timer is started, so the clock begins running
            // only after the first size change or activation.
            timer_Elapsed(null, null);

            // Layout is suspended only for the panel move, so the form does not lay out its
            // children again until the new location is set.
            SuspendLayout();
            ScreenToCenter();
            ResumeLayout();
        }

        /// <summary>
        /// Serves both as the timer's Tick handler and as a direct refresh call with null
        /// arguments; neither argument is read. Because the Windows Forms timer ticks on the UI
        /// thread, the labels can be written here without marshalling.
        /// </summary>
        private void timer_Elapsed(object sender, EventArgs e)
        {
            // Stop Timer
            timer.Stop();

            // Now is local time, so the clock follows the machine's time zone and any clock change
            // shows on the next tick.
            DateTime now = System.DateTime.Now;

            // HH is the 24-hour hour, so a quarter past two in the afternoon shows as 14:15:00 and
            // the date label uses year-month-day order.
            LabelTAClock.Text = now.ToString("HH:mm:ss");
            LabelTADate.Text = now.ToString("yyyy-MM-dd");

            // The interval is set on every call; the designer leaves it at the default, and the
            // first Start happens only after this line, so every running period is one second.
            timer.Interval = 1000;
            // Stopping and then starting resets the countdown, so a direct call from Activated or
            // SizeChanged pushes the next tick a full second past that call rather than keeping
            // the old phase.
            timer.Start();
        }

        /// <summary>
        /// Places the panel so its centre matches the client area's centre, letting the fixed 960 x
        /// 544 design stay centred at any window size.
        /// </summary>
        private void ScreenToCenter()
        {
            // Integer division runs before the subtraction of 1, so a 960 x 544 client gives (480
            // - 480) - 1 = -1 on both axes and the panel sits at (-1, -1); a 1280 x 720 client
            // gives (640 - 480) - 1 = 159 and (360 - 272) - 1 = 87. A client smaller than the
            // panel yields negative coordinates and clips the panel's edges.
            PanelMain.Location = new Point(Convert.ToInt32((ClientSize.Width / 2) - (PanelMain.Width / 2)) - 1, Convert.ToInt32((ClientSize.Height / 2) - (PanelMain.Height / 2)) - 1);
        }
        #endregion

        #region SETTINGS
        /// <summary>
        /// Returns from any sub-menu to MAIN, which also hides this button again.
        /// </summary>
        private void ButtonSettingHome_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSettingHome_Click");
            ShowSettingMain();
        }

        /// <summary>
        /// Steps one place backwards around the ring (USER goes to LOG, SYSTEM to USER, and so on),
        /// so the left neighbour-icon set by each ShowSetting* method always shows the mode this
        /// moves to. The designer wires both the small arrow and the left neighbour-icon button
        /// here.
        /// </summary>
        private void ButtonSettingLeft_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSettingLeft_Click");

            // Every ShowSetting* method assigns sMode, so the switch always sees one of the seven
            // keys.
            switch (sMode)
            {
                // The arrows and neighbour icons are hidden in MAIN, so this case only guards
                // against a call made while the top-level menu is shown.
                case S_MAIN:
                    break;

                case S_USER:
                    ShowSettingLog();
                    break;

                case S_SYSTEM:
                    ShowSettingUser();
                    break;

                case S_SCREEN:
                    ShowSettingSystem();
                    break;

                case S_NETWORK:
                    ShowSettingScreen();
                    break;

                case S_DEVICE:
                    ShowSettingNetwork();
                    break;

                case S_LOG:
                    ShowSettingDevice();
                    break;
            }
        }

        /// <summary>
        /// Forward step around the ring, the mirror of ButtonSettingLeft_Click: USER, SYSTEM,
        /// SCREEN, NETWORK, DEVICE, LOG, then back to USER. Both the right arrow and the right
        /// neighbour-icon button are wired here.
        /// </summary>
        private void ButtonSettingRight_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSettingRight_Click");
            // LOG wrapping to USER closes the ring, so pressing right six times from any sub-menu
            // returns to the same sub-menu.
            switch (sMode)
            {
                case S_MAIN:
                    break;

                case S_USER:
                    ShowSettingSystem();
                    break;

                case S_SYSTEM:
                    ShowSettingScreen();
                    break;

                case S_SCREEN:
                    ShowSettingNetwork();
                    break;

                case S_NETWORK:
                    ShowSettingDevice();
                    break;

                case S_DEVICE:
                    ShowSettingLog();
                    break;

                case S_LOG:
                    ShowSettingUser();
                    break;
            }
        }

        /// <summary>
        /// The same button shows a different function in each mode (user-management tile in MAIN,
        /// first option of each sub-menu otherwise), so the meaning of a click is decided by sMode
        /// at click time, not by which image is shown.
        /// </summary>
        private void ButtonSetting01_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting01_Click");
            switch (sMode)
            {
                case S_MAIN:
                    // The event is raised synchronously, so this handler returns only after every
                    // subscriber has finished.
                    evtUserManagement();
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }

        /// <summary>
        /// In MAIN this button is laid out as the system tile, yet its click raises
        /// evtModuleManagement.
        /// </summary>
        private void ButtonSetting02_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting02_Click");
            switch (sMode)
            {
                case S_MAIN:
                    // ButtonSetting05_Click raises this same event in MAIN.
                    evtModuleManagement();
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }
        
        /// <summary>
        /// In MAIN this button is laid out as the network tile and raises evtDataInterwork.
        /// </summary>
        private void ButtonSetting03_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting03_Click");
            switch (sMode)
            {
                case S_MAIN:
                    evtDataInterwork();
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }

        /// <summary>
        /// Unlike the other numbered handlers, this one raises nothing in any mode.
        /// </summary>
        private void ButtonSetting04_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting04_Click");
            switch (sMode)
            {
                case S_MAIN:
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }

        /// <summary>
        /// ButtonSetting05 is visible only in SYSTEM mode; ShowSettingMain hides it, so its MAIN
        /// branch runs only if the button is made visible elsewhere.
        /// </summary>
        private void ButtonSetting05_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting05_Click");
            switch (sMode)
            {
                case S_MAIN:
                    evtModuleManagement();
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }
        
        /// <summary>
        /// ShowSettingMain and every sub-menu hide ButtonSetting06, so, as with ButtonSetting05,
        /// its MAIN branch depends on the button being shown from outside this form.
        /// </summary>
        private void ButtonSetting06_Click(object sender, EventArgs e)
        {
            Console.WriteLine("ButtonSetting06_Click");

            switch (sMode)
            {
                case S_MAIN:
                    evtSearchNFixEvent();
                    break;

                case S_USER:
                    break;

                case S_SYSTEM:
                    break;

                case S_SCREEN:
                    break;

                case S_NETWORK:
                    break;

                case S_DEVICE:
                    break;

                case S_LOG:
                    break;
            }
        }

        /// <summary>
        /// Also called from Load, so the first visible state of the settings area is MAIN
        /// regardless of the designer's placement and texts.
        /// </summary>
        private void ShowSettingMain()
        {
            Console.WriteLine("ShowSettingMain");

            // Suspends the form's layout, not PanelMain's; the settings controls live in the
            // panel, so the panel's own layout pass is not deferred by this pair.
            SuspendLayout();

            // All five navigation buttons are hidden, which is why the MAIN cases in the arrow
            // handlers are never reached by a user click.
            ButtonSettingHome.Visible = false;
            ButtonSettingLeft.Visible = false;
            ButtonSettingRight.Visible = false;
            ButtonSettingLeftMenu.Visible = false;
            ButtonSettingRightMenu.Visible = false;

            // The mode is set before the buttons are shown, so no click can see the new layout
            // with the old mode.
            sMode = S_MAIN;

            // Hiding 04 to 06 matters when returning from SYSTEM, which is the only mode that
            // shows five buttons.
            ButtonSetting01.Visible = true;
            ButtonSetting02.Visible = true;
            ButtonSetting03.Visible = true;
            ButtonSetting04.Visible = false;
            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            // The title icon sits at (525, 383), left of the three tiles whose x offsets 210, 290
            // and 375 put them at 690, 770 and 855 on the same row.
            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 45, BASE_LOC_Y + 111);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.settings;

            // The label sits above the icon at (515, 358) with centred text, unlike the sub-menus,
            // which place it to the right of the icon with left alignment.
            LabelSettingTitle.Location = new Point(BASE_LOC_X + 35, BASE_LOC_Y + 86);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettings;

            //CenterButton
            ButtonSetting01.Location = new Point(BASE_LOC_X + 210, BASE_LOC_Y + 111);
            // Image, text and location are all restored here because each sub-menu overwrites all
            // three on buttons 01 to 03.
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_user;
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingUser;

            ButtonSetting02.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 111);
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_system;
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingSystem;

            ButtonSetting03.Location = new Point(BASE_LOC_X + 375, BASE_LOC_Y + 111);
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.btn_network;
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingNetwork;

            // Matches the SuspendLayout above; an early exit between the two would leave the
            // form's layout suspended.
            ResumeLayout();
        }

        /// <summary>
        /// Entered from the right arrow in LOG or the left arrow in SYSTEM; shows four buttons in
        /// one row.
        /// </summary>
        private void ShowSettingUser()
        {
            Console.WriteLine("ShowSettingUser");

            SuspendLayout();

            // Buttons 05 and 06 are hidden here and 01 to 04 shown below, so every one of the six
            // visibilities is set no matter which mode came before.
            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            // As in ShowSettingMain, the mode is switched before the controls are updated.
            sMode = S_USER;

            // All sub-menus share this header: icon at (675, 322) and left-aligned label to its
            // right at (770, 337).
            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_user;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingUser;

            // Home and the two arrows become visible in every sub-menu, which is what makes the
            // ring reachable after leaving MAIN.
            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            // The neighbour icons preview the modes the arrows lead to: left to LOG, right to
            // SYSTEM.
            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_log;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_system;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.user_add;
            // Four-button rows use x offsets 50, 160, 270 and 380, placing the buttons at 530,
            // 640, 750 and 860 with a 110-pixel step on row y = 427.
            ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringUserAdd;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.user_edit;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringUserEdit;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.user_del;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringUserDel;

            ButtonSetting04.Visible = true;
            ButtonSetting04.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.user_delall;
            ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
            ButtonSetting04.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringUserDelAll;

            ResumeLayout();
        }

        /// <summary>
        /// The only mode with five buttons, so only 06 is hidden here and the row is packed
        /// tighter.
        /// </summary>
        private void ShowSettingSystem()
        {
            Console.WriteLine("ShowSettingSystem");

            SuspendLayout();

            // 05 is left to the assignment further down, which shows it; a mode added after this
            // one must hide 05 itself.
            ButtonSetting06.Visible = false;

            sMode = S_SYSTEM;

            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_system;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingSystem;

            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_user;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_screen;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.system_general;
            // Five-button spacing: offsets 20, 115, 210, 305 and 400 give x = 500, 595, 690, 785
            // and 880, a 95-pixel step, so the last 60-pixel button ends at 940 inside the
            // 960-pixel panel.
            ButtonSetting01.Location = new Point(BASE_LOC_X + 20, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSystemGeneral;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.system_datetime;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 115, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSystemDatetime;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.system_operation;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 210, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSystemOperation;

            ButtonSetting04.Visible = true;
            ButtonSetting04.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.system_mode;
            ButtonSetting04.Location = new Point(BASE_LOC_X + 305, BASE_LOC_Y + 155);
            ButtonSetting04.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSystemMode;

            ButtonSetting05.Visible = true;
            ButtonSetting05.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.system_ta;
            ButtonSetting05.Location = new Point(BASE_LOC_X + 400, BASE_LOC_Y + 155);
            ButtonSetting05.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSystemTA;

            ResumeLayout();
        }

        /// <summary>
        /// Same four-button row as USER and DEVICE; left leads to SYSTEM and right to NETWORK.
        /// </summary>
        private void ShowSettingScreen()
        {
            Console.WriteLine("ShowSettingScreen");

            SuspendLayout();

            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            sMode = S_SCREEN;

            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_screen;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingScreen;

            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_system;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_network;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.screen_language;
            ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringScreenLanguage;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.screen_background;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringScreenBackground;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.screen_volume;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringScreenVolume;

            ButtonSetting04.Visible = true;
            ButtonSetting04.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.screen_message;
            ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
            ButtonSetting04.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringScreenMessage;

            ResumeLayout();
        }

        /// <summary>
        /// Three-button mode; left leads to SCREEN and right to DEVICE.
        /// </summary>
        private void ShowSettingNetwork()
        {
            Console.WriteLine("ShowSettingNetwork");

            SuspendLayout();

            // Three buttons are hidden because this layout only fills 01 to 03; coming from SCREEN
            // or DEVICE would otherwise leave 04 showing.
            ButtonSetting04.Visible = false;
            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            sMode = S_NETWORK;

            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_network;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingNetwork;
            
            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_screen;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_device;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.network_tcpip;
            // Three-button rows use offsets 55, 215 and 380, placing the buttons at 535, 695 and
            // 860.
            ButtonSetting01.Location = new Point(BASE_LOC_X + 55, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringNetworkTcpip;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.network_maincontoller;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 215, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringNetworkMaincontroller;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.network_wifi;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringNetworkWifi;

            ResumeLayout();
        }

        /// <summary>
        /// Four-button mode; left leads to NETWORK and right to LOG.
        /// </summary>
        private void ShowSettingDevice()
        {
            Console.WriteLine("ShowSettingDevice");

            SuspendLayout();

            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            sMode = S_DEVICE;

            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_device;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingDevice;

            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_network;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_log;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.device_fingerprint;
            ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringDeviceFingerprint;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.device_input;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringDeviceInput;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.device_rfcard;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringDeviceRfcard;

            ButtonSetting04.Visible = true;
            ButtonSetting04.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.device_door;
            ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
            ButtonSetting04.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringDeviceDoor;

            ResumeLayout();
        }

        /// <summary>
        /// Three-button mode and the wrap point of the ring: left leads to DEVICE and right back to
        /// USER.
        /// </summary>
        private void ShowSettingLog()
        {
            Console.WriteLine("ShowSettingLog");

            SuspendLayout();

            // As in ShowSettingNetwork, 04 must be hidden because DEVICE, one step back, shows
            // four buttons.
            ButtonSetting04.Visible = false;
            ButtonSetting05.Visible = false;
            ButtonSetting06.Visible = false;

            sMode = S_LOG;

            PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
            PictureBoxSettingTitle.Image = global::ZenneLix.TimeKeeper.Properties.Resources.setting_log;

            LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
            LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LabelSettingTitle.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringSettingLog;

            ButtonSettingHome.Visible = true;
            ButtonSettingLeft.Visible = true;
            ButtonSettingRight.Visible = true;

            ButtonSettingLeftMenu.Visible = true;
            ButtonSettingLeftMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_device;
            ButtonSettingRightMenu.Visible = true;
            ButtonSettingRightMenu.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.ic_user;

            ButtonSetting01.Visible = true;
            ButtonSetting01.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.log_system_log;
            ButtonSetting01.Location = new Point(BASE_LOC_X + 55, BASE_LOC_Y + 155);
            ButtonSetting01.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringLogSystemlog;

            ButtonSetting02.Visible = true;
            ButtonSetting02.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.log_camera_log;
            ButtonSetting02.Location = new Point(BASE_LOC_X + 215, BASE_LOC_Y + 155);
            ButtonSetting02.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringLogCamera;

            ButtonSetting03.Visible = true;
            ButtonSetting03.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.log_search_log;
            ButtonSetting03.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
            ButtonSetting03.Text = global::ZenneLix.TimeKeeper.Properties.Resources.StringLogSearchlog;

            ResumeLayout();
        }
        #endregion

        /// <summary>
        /// The timer stops while another window is active, so the clock is frozen from then until
        /// the form is activated again or the next size change restarts it.
        /// </summary>
        private void HomeMain_Deactivate(object sender, EventArgs e)
        {
            timer.Stop();
        }

        /// <summary>
        /// Stopping here keeps the timer from ticking and writing the labels while the form is
        /// being closed.
        /// </summary>
        private void HomeMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
        }

        /// <summary>
        /// Each tile handler raises its event directly, whatever sMode is, since the tiles are
        /// outside the settings area.
        /// </summary>
        private void ButtonTAScheduleMgmt_Click(object sender, EventArgs e)
        {
            // 근무편성
            evtTAScheduleMgmt();
        }

        private void ButtonTAScheduleAssign_Click(object sender, EventArgs e)
        {
            // 근무적용
            evtTAScheduleAssign();
        }

        private void ButtonTAReportPerson_Click(object sender, EventArgs e)
        {
            // 개별통계
            evtTAReportPerson();
        }

        private void ButtonTAReportPeriod_Click(object sender, EventArgs e)
        {
            // 기간통계
            evtTAReportPeriod();
        }

        private void ButtonTASearchNFixEvent_Click(object sender, EventArgs e)
        {
            // 근태정보 조회수정
            evtTASearchNFixEvent();
        }

        private void ButtonTABackupNRecovery_Click(object sender, EventArgs e)
        {
            // 근태정보 백업 복원
            evtTABackupNRecovery();
        }

        private void ButtonFSReportPerson_Click(object sender, EventArgs e)
        {
            // 개별통계
            evtFSReportPerson();
        }

        private void ButtonFSReportPeriod_Click(object sender, EventArgs e)
        {
            // 기간통계
            evtFSReportPeriod();
        }

        private void ButtonFSSchedule_Click(object sender, EventArgs e)
        {
            // 식수일정
            evtFSSchedule();
        }

        /// <summary>
        /// The designer field for this button starts with a lower-case letter, but the handler name
        /// follows the other tiles.
        /// </summary>
        private void ButtonFSSearchNFixEvent_Click(object sender, EventArgs e)
        {
            evtFSSearchNFixEvent();
        }

        private void ButtonDoorManager_Click(object sender, EventArgs e)
        {
            evtDoorManager();
        }

        /// <summary>
        /// Shares evtSearchNFixEvent with ButtonSetting06 in MAIN mode, so both raise the same
        /// subscribers.
        /// </summary>
        private void ButtonACSearchNFix_Click(object sender, EventArgs e)
        {
            evtSearchNFixEvent();
        }

        /// <summary>
        /// Raises evtTimezone, whose subscribers open whatever the timezone tile leads to.
        /// </summary>
        private void ButtonTimezone_Click(object sender, EventArgs e)
        {
            evtTimezone();
        }
    }    
}
