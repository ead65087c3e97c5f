/*
 * Shows a home screen with a live clock and date, and opens the attendance, meal, access-control
 * and settings screens by raising static events that a host form subscribes to. Each launcher
 * button raises one parameterless static event and does nothing else. The settings area works like
 * a small state machine: sMode records which layout a Show method drew last, and the three setting
 * buttons raise events only while it is MAIN. The clock timer is restarted by its own handler,
 * started on activation or resize, and stopped on deactivation. Setting controls are placed as
 * offsets from the centre of PanelMain, and the form recentres PanelMain on every resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
	/// <summary>
	/// 설정화면
	/// 설정화면은 폼을 호출한 입장에서 서브 폼과 같기 때문에
	/// 폼의 SYSTEM 영역을 가져가서 폼을 호출하는 모듈에 종속되어야 한다
	/// </summary>
	public partial class FormHome : Form
	{
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger(); // 자신의 클래스명으로 로거 인스턴스생성

		// 화면 설정
		private const Int32 BASE_LOC_X = 480;
		/// <summary>
		/// These are half of PanelMain's designer size (960 / 2 = 480, 544 / 2 = 272). The controls
		/// are children of PanelMain, so a point such as BASE_LOC_X + 45 is measured from the
		/// panel's centre in panel coordinates.
		/// </summary>
		private const Int32 BASE_LOC_Y = 272;

		// 클래스 상수 선언 ======================================
		// 설정 화면 타이틀
		const String S_USER = "USER";
		/// <summary>
		/// These are the mode tags stored in sMode. The Show methods assign them, and the switch
		/// statements in the setting button handlers compare against them. A new layout needs its
		/// own tag plus a case in each switch.
		/// </summary>
		const String S_SYSTEM = "SYSTEM";
		const String S_SCREEN = "SCREEN";
		const String S_NETWORK = "NETWORK";
		const String S_DEVICE = "DEVICE";
		const String S_LOG = "LOG";
		const String S_MAIN = "MAIN";
		//========================================================

		private String sMode = S_MAIN;

		/// <summary>
		/// The events are static, so every FormHome instance raises the same events, and a handler
		/// stays attached until the host removes it. The click handlers invoke them directly
		/// without a null check. A subscriber must therefore be attached before the matching button
		/// is clicked, or the call throws NullReferenceException.
		/// </summary>
		public static event CmdUserManagement evtUserManagement = null;
		public static event CmdModuleManagement evtModuleManagement = null;
		public static event CmdDataInterwork evtDataInterwork = null;
		public static event CmdTAScheduleMgmt evtTAScheduleMgmt = null;
		public static event CmdTAScheduleAssign evtTAScheduleAssign = null;
		public static event CmdTAReportPerson evtTAReportPerson = null;
		public static event CmdTAReportPeriod evtTAReportPeriod = null;
		public static event CmdTASearchNFixEvent evtTASearchNFixEvent = null;
		public static event CmdTABackupNRecovery evtTABackupNRecovery = null;
		public static event CmdFSSchedule evtFSSchedule = null;
		public static event CmdFSReportPerson evtFSReportPerson = null;
		public static event CmdFSReportPeriod evtFSReportPeriod = null;
		public static event CmdFSSearchNFixEvent evtFSSearchNFixEvent = null;
		public static event CmdDoorManager evtDoorManager = null;
		public static event CmdTimezone evtTimezone = null;
		public static event CmdSearchNFixEvent evtSearchNFixEvent = null;

		public FormHome()
		{
			// InitializeComponent wires Load, Activated, Deactivate, SizeChanged and the button
			// Click handlers. It creates the timer disabled and without an interval, so the clock
			// starts only when timer_Elapsed is first called.
			InitializeComponent();
		}

		/// <summary>
		/// FormA_Load
		/// </summary>
		private void FormHome_Load(object sender, EventArgs e)
		{
			Console.WriteLine("FormHome_Load");

			// ShowSettingMain resets sMode to MAIN and overwrites the designer positions, images
			// and texts of the settings title and ButtonSetting01 to 03. The first screen is
			// therefore always the main settings layout.
			ScreenToCenter();
			ShowSettingMain();
		}

		/// <summary>
		/// FormA_SizeChanged
		/// </summary>
		private void FormHome_SizeChanged(object sender, EventArgs e)
		{
			Console.WriteLine("FormHome_SizeChanged");

			// 1Sec Timer 를 중지하고 출발한다
			timer_Elapsed(null, null);

			// 폼 배치와 관련하여 가시화가 느려지는 문제를 해결
			this.SuspendLayout();
			// This uses integer division and then subtracts 1. With the designer sizes, a client
			// area of 974x561 and a panel of 960x544 give x = 487 - 480 - 1 = 6 and y = 280 - 272
			// - 1 = 7. This replaces the designer location (8, 8).
			ScreenToCenter();
			this.ResumeLayout();
		}

		/// <summary>
		/// 주기적으로 타임코드를 표시한다. 약 1Sec 주기
		/// Form 이 Active 상태일 때만 동작한다
		/// timer 의 주기는 밀리초
		/// </summary>
		private void timer_Elapsed(object sender, EventArgs e)
		{
			// 빠른 시스템에서 2회 호출되는 경우가 발생한다
			// 이벤트 핸들러의 작업이 끝나기전에 다음 이벤트 핸들러 호출이 발생하기 떄문에
			// 최초 호출에서 정지시키고 끝날때 다시 타이머를 구동한다
			//
			timer.Stop();

			// Both labels use a single DateTime.Now reading. Two separate reads around midnight
			// could show the new day's time next to the old day's date.
			DateTime tNow = DateTime.Now;
			// HH is the 24-hour clock, so 2:05:09 PM shows as 14:05:09.
			LabelTAClock.Text = tNow.ToString("HH:mm:ss");
			LabelTADate.Text = tNow.ToString("yyyy-MM-dd");

			// 1Sec 후에 다시 처리하도록 Timer 를 셋팅한다
			timer.Interval = 1000;
			// The interval is counted from the end of this handler, so ticks never overlap. The
			// designer sets no Interval and never enables the timer, so the first call from
			// SizeChanged or activation is what starts it.
			timer.Start();
		}

		/// <summary>
		/// ScreenToCenter
		/// </summary>
		private void ScreenToCenter()
		{
			// Form 가운데 배치
			PanelMain.Location = new Point(Convert.ToInt32(this.ClientSize.Width / 2 - PanelMain.Width / 2) - 1, Convert.ToInt32(this.ClientSize.Height / 2 - PanelMain.Height / 2) - 1);
		}

		/// <summary>
		/// 홈버튼
		/// </summary>
		private void ButtonSettingHome_Click(object sender, EventArgs e)
		{
			// Going back to the main layout sets sMode to MAIN again, so ButtonSetting01 to 03
			// raise their launch events once more.
			Console.WriteLine("ButtonSettingHome_Click");

			// 메인으로 돌아간다
			ShowSettingMain();
		}

		/// <summary>
		/// 메뉴 좌로 이동
		/// </summary>
		private void ButtonSettingLeft_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// 메뉴 우로 이동
		/// </summary>
		private void ButtonSettingRight_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// 설정 메인 사용자
		/// </summary>
		private void ButtonSetting01_Click(object sender, EventArgs e)
		{
			Console.WriteLine("ButtonSetting01_Click");

			// Only the MAIN case does anything. In every submenu mode, and for any sMode value not
			// listed, the click is ignored.
			switch (sMode)
			{
				case S_MAIN:

					// In the main layout ButtonSetting01 is the user entry, so this raises the
					// user-management event.
					FormHome.evtUserManagement();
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
		/// 설정 메인 시스템
		/// </summary>
		private void ButtonSetting02_Click(object sender, EventArgs e)
		{
			Console.WriteLine("ButtonSetting02_Click");

			switch (sMode)
			{
				case S_MAIN:

					// In the main layout ButtonSetting02 is the system entry, and it raises the
					// module-management event.
					FormHome.evtModuleManagement();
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
		/// 설정 메인 정보통신
		/// </summary>
		private void ButtonSetting03_Click(object sender, EventArgs e)
		{
			Console.WriteLine("ButtonSetting03_Click");

			switch (sMode)
			{
				case S_MAIN:

					// In the main layout ButtonSetting03 is the network entry, and it raises the
					// data-interwork event.
					FormHome.evtDataInterwork();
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
		/// 설정 메인 화면
		/// </summary>
		private void ButtonSetting04_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// 설정 메인 보안
		/// </summary>
		private void ButtonSetting05_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// 설정 메인 장치
		/// </summary> 
		private void ButtonSetting06_Click(object sender, EventArgs e)
		{

		}

		// 설정 메인화면을 표시한다 ==============================================
		private void ShowSettingMain()
		{
			Console.WriteLine("ShowSettingMain");

			this.SuspendLayout();
			// The main layout has no neighbouring menus, so the home button and the left and right
			// navigation controls are all hidden.
			ButtonSettingHome.Visible = false;
			ButtonSettingLeft.Visible = false;
			ButtonSettingRight.Visible = false;
			ButtonSettingLeftMenu.Visible = false;
			ButtonSettingRightMenu.Visible = false;

			// sMode changes before the controls are redrawn. This keeps the switch in each setting
			// button in step with what the user sees.
			sMode = S_MAIN;
			ButtonSetting01.Visible = true;
			ButtonSetting02.Visible = true;
			ButtonSetting03.Visible = true;
			// Only three setting buttons belong to the main layout. The submenus may have shown
			// buttons 04 or 05, so they are hidden again here.
			ButtonSetting04.Visible = false;
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 45, BASE_LOC_Y + 111);
			// The title picture and label are shared by every layout, so each Show method sets
			// their image, position, alignment and text in full.
			PictureBoxSettingTitle.Image = HomeRes.settings;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 35, BASE_LOC_Y + 86);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			LabelSettingTitle.Text = HomeRes.StringSettings;
			// This lands at (690, 383). Buttons 02 and 03 land at (770, 383) and (855, 383), to
			// the right of the title picture at (525, 383).
			ButtonSetting01.Location = new Point(BASE_LOC_X + 210, BASE_LOC_Y + 111);
			// The submenu layouts reuse these same three buttons with other images and texts.
			// Returning to main must restore each property, not only the visibility.
			ButtonSetting01.BackgroundImage = HomeRes.btn_user;
			ButtonSetting01.Text = HomeRes.StringSettingUser;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 111);
			ButtonSetting02.BackgroundImage = HomeRes.btn_system;
			ButtonSetting02.Text = HomeRes.StringSettingSystem;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 375, BASE_LOC_Y + 111);
			ButtonSetting03.BackgroundImage = HomeRes.btn_network;
			ButtonSetting03.Text = HomeRes.StringSettingNetwork;
			this.ResumeLayout();
			return;
		}

		// 설정 - 사용자화면을 표시한다 =============================================
		private void ShowSettingUser()
		{
			Console.WriteLine("ShowSettingUser");

			this.SuspendLayout();
			// The user layout shows buttons 01 to 04, so buttons 05 and 06 are hidden first in
			// case the previous layout showed them.
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			// Once sMode is USER, all setting button clicks fall into empty cases and do nothing.
			sMode = S_USER;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_user;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingUser;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left and right menu icons show the neighbouring submenus in a ring: USER,
			// SYSTEM, SCREEN, NETWORK, DEVICE, LOG, then back to USER. Here the left icon is LOG
			// and the right icon is SYSTEM.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_log;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_system;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.user_add;
			// The four buttons sit 110 apart at offsets 50, 160, 270 and 380. That puts them at x
			// = 530, 640, 750 and 860, with y = 427.
			ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringUserAdd;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.user_edit;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringUserEdit;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.user_del;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringUserDel;
			ButtonSetting04.Visible = true;
			ButtonSetting04.BackgroundImage = HomeRes.user_delall;
			ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
			ButtonSetting04.Text = HomeRes.StringUserDelAll;
			this.ResumeLayout();
		}

		// 설정 - 시스템화면을 표시한다 =============================================
		private void ShowSettingSystem()
		{
			Console.WriteLine("ShowSettingSystem");

			this.SuspendLayout();
			// The system layout is the only one that shows five buttons, so only button 06 is
			// hidden here.
			ButtonSetting06.Visible = false;

			sMode = S_SYSTEM;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_system;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingSystem;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left icon is USER and the right icon is SCREEN, which are this layout's
			// neighbours in the ring.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_user;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_screen;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.system_general;
			// Five buttons 95 apart, at offsets 20 to 400, fit across the right half of the panel:
			// x = 500, 595, 690, 785 and 880.
			ButtonSetting01.Location = new Point(BASE_LOC_X + 20, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringSystemGeneral;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.system_datetime;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 115, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringSystemDatetime;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.system_operation;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 210, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringSystemOperation;
			ButtonSetting04.Visible = true;
			ButtonSetting04.BackgroundImage = HomeRes.system_mode;
			ButtonSetting04.Location = new Point(BASE_LOC_X + 305, BASE_LOC_Y + 155);
			ButtonSetting04.Text = HomeRes.StringSystemMode;
			ButtonSetting05.Visible = true;
			ButtonSetting05.BackgroundImage = HomeRes.system_ta;
			ButtonSetting05.Location = new Point(BASE_LOC_X + 400, BASE_LOC_Y + 155);
			ButtonSetting05.Text = HomeRes.StringSystemTA;

			this.ResumeLayout();
		}

		// 설정 - 화면화면을 표시한다 ===============================================
		private void ShowSettingScreen()
		{
			Console.WriteLine("ShowSettingScreen");

			this.SuspendLayout();
			// The screen layout uses the same four-button spacing as the user layout.
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			sMode = S_SCREEN;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_screen;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingScreen;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left icon is SYSTEM and the right icon is NETWORK.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_system;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_network;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.screen_language;
			ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringScreenLanguage;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.screen_background;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringScreenBackground;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.screen_volume;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringScreenVolume;
			ButtonSetting04.Visible = true;
			ButtonSetting04.BackgroundImage = HomeRes.screen_message;
			ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
			ButtonSetting04.Text = HomeRes.StringScreenMessage;
			this.ResumeLayout();
		}

		// 설정 - 통신화면을 표시한다 ==============================================
		private void ShowSettingNetwork()
		{
			Console.WriteLine("ShowSettingNetwork");

			this.SuspendLayout();
			// The network layout has three buttons, so buttons 04 to 06 are hidden.
			ButtonSetting04.Visible = false;
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			sMode = S_NETWORK;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_network;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingNetwork;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left icon is SCREEN and the right icon is DEVICE.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_screen;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_device;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.network_tcpip;
			// The three buttons are spread at offsets 55, 215 and 380, so they span the same width
			// as the four-button layouts.
			ButtonSetting01.Location = new Point(BASE_LOC_X + 55, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringNetworkTcpip;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.network_maincontoller;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 215, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringNetworkMaincontroller;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.network_wifi;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringNetworkWifi;
			this.ResumeLayout();
		}

		// 설정 - 장치화면을 표시한다 ==============================================
		private void ShowSettingDevice()
		{
			Console.WriteLine("ShowSettingDevice");

			this.SuspendLayout();
			// The device layout shows buttons 01 to 04.
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			sMode = S_DEVICE;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_device;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingDevice;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left icon is NETWORK and the right icon is LOG.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_network;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_log;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.device_fingerprint;
			ButtonSetting01.Location = new Point(BASE_LOC_X + 50, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringDeviceFingerprint;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.device_input;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 160, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringDeviceInput;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.device_rfcard;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 270, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringDeviceRfcard;
			ButtonSetting04.Visible = true;
			ButtonSetting04.BackgroundImage = HomeRes.device_door;
			ButtonSetting04.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
			ButtonSetting04.Text = HomeRes.StringDeviceDoor;
			this.ResumeLayout();
		}

		// 설정 - 로그화면을 표시한다 ==============================================
		private void ShowSettingLog()
		{
			Console.WriteLine("ShowSettingLog");

			this.SuspendLayout();
			// Like the network layout, the log layout has three buttons, so buttons 04 to 06 are
			// hidden.
			ButtonSetting04.Visible = false;
			ButtonSetting05.Visible = false;
			ButtonSetting06.Visible = false;

			sMode = S_LOG;

			// Setting Title, Button
			PictureBoxSettingTitle.Location = new Point(BASE_LOC_X + 195, BASE_LOC_Y + 50);
			PictureBoxSettingTitle.Image = HomeRes.setting_log;
			LabelSettingTitle.Location = new Point(BASE_LOC_X + 290, BASE_LOC_Y + 65);
			LabelSettingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			LabelSettingTitle.Text = HomeRes.StringSettingLog;

			ButtonSettingHome.Visible = true;
			ButtonSettingLeft.Visible = true;
			ButtonSettingRight.Visible = true;
			ButtonSettingLeftMenu.Visible = true;
			// The left icon is DEVICE and the right icon is USER, which closes the ring back to
			// the first submenu.
			ButtonSettingLeftMenu.BackgroundImage = HomeRes.ic_device;
			ButtonSettingRightMenu.Visible = true;
			ButtonSettingRightMenu.BackgroundImage = HomeRes.ic_user;
			ButtonSetting01.Visible = true;
			ButtonSetting01.BackgroundImage = HomeRes.log_system_log;
			// This uses the same three positions as the network layout.
			ButtonSetting01.Location = new Point(BASE_LOC_X + 55, BASE_LOC_Y + 155);
			ButtonSetting01.Text = HomeRes.StringLogSystemlog;
			ButtonSetting02.Visible = true;
			ButtonSetting02.BackgroundImage = HomeRes.log_camera_log;
			ButtonSetting02.Location = new Point(BASE_LOC_X + 215, BASE_LOC_Y + 155);
			ButtonSetting02.Text = HomeRes.StringLogCamera;
			ButtonSetting03.Visible = true;
			ButtonSetting03.BackgroundImage = HomeRes.log_search_log;
			ButtonSetting03.Location = new Point(BASE_LOC_X + 380, BASE_LOC_Y + 155);
			ButtonSetting03.Text = HomeRes.StringLogSearchlog;
			this.ResumeLayout();
		}

		/// <summary>
		/// 비활성화 시 타이머 정지
		/// </summary>
		private void FormHome_Deactivate(object sender, EventArgs e)
		{
			// The clock stops while another form is active. A later activation or SizeChanged
			// calls timer_Elapsed and starts it again.
			timer.Stop();

			Console.WriteLine("FormHome_Deactivate");

			// Tab Key 는 FormMain 이벤트에서 처리하고 있기 때문에 이벤트를 처리하지 못한다
		}

		private void FormHome_Activated(object sender, EventArgs e)
		{
			// Calling the tick handler directly refreshes the labels at once, rather than a second
			// later, and starts the timer again after deactivation stopped it.
			timer_Elapsed(null, null);
		}

		/// <summary>
		/// OnFormClosing
		/// 상위 클래스의 메서드는 별도의 메서드를 호출하는가? Designer 에 등록이 되어있나? 자동으로 처리되는가?
		/// FormClosing 에서 처리하지 않으면 SizeChanged 를 통해 다시 그려지는 것 처럼 보인다
		///
		/// SizeChanged 는 폼이 초기화진행중이라도 호출되기 때문에 Timer 핸들러를 제어할 수 없다
		///
		/// 이런 스피드의 문제는 Tab Key 의 処理에서 발생된다
		///
		/// </summary>
		private void FormHome_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stopping the timer here means no tick can write to the labels while the form is
			// closing.
			timer.Stop();
		}

		/// <summary>
		/// 근태 편성
		/// </summary>
		private void ButtonTAScheduleMgmt_Click(object sender, EventArgs e)
		{
			// Each attendance button only raises its own static event, and the subscriber decides
			// which screen to open.
			FormHome.evtTAScheduleMgmt();
		}

		/// <summary>
		/// 근태 배치
		/// </summary>
		private void ButtonTAScheduleAssign_Click(object sender, EventArgs e)
		{
			FormHome.evtTAScheduleAssign();
		}

		/// <summary>
		/// 근태 개별 통계
		/// </summary>
		private void ButtonTAReportPerson_Click(object sender, EventArgs e)
		{
			FormHome.evtTAReportPerson();
		}

		/// <summary>
		/// 근태 기간 통계
		/// </summary>
		private void ButtonTAReportPeriod_Click(object sender, EventArgs e)
		{
			FormHome.evtTAReportPeriod();
		}

		/// <summary>
		/// 근태 정보 조회 수정
		/// </summary>
		private void ButtonTASearchNFixEvent_Click(object sender, EventArgs e)
		{
			FormHome.evtTASearchNFixEvent();
		}

		/// <summary>
		/// 근태 백업 및 복원
		/// </summary>
		private void ButtonTABackupNRecovery_Click(object sender, EventArgs e)
		{
			FormHome.evtTABackupNRecovery();
		}

		/// <summary>
		/// 식수 개별 통계
		/// </summary>
		private void ButtonFSReportPerson_Click(object sender, EventArgs e)
		{
			// The meal-service buttons follow the same pattern, with one event per button.
			FormHome.evtFSReportPerson();
		}

		/// <summary>
		/// 식수 기간 통계
		/// </summary>
		private void ButtonFSReportPeriod_Click(object sender, EventArgs e)
		{
			FormHome.evtFSReportPeriod();
		}

		/// <summary>
		/// 식수 일정
		/// </summary>
		private void ButtonFSSchedule_Click(object sender, EventArgs e)
		{
			FormHome.evtFSSchedule();
		}

		/// <summary>
		/// 식수 정보 조회 수정
		/// </summary>
		private void ButtonFSSearchNFixEvent_Click(object sender, EventArgs e)
		{
			// The designer field for this button is named buttonFSSearchNFixEvent in lower camel
			// case, but its Click is wired to this handler.
			FormHome.evtFSSearchNFixEvent();
		}

		/// <summary>
		/// 출입통제
		/// </summary>
		private void ButtonDoorManager_Click(object sender, EventArgs e)
		{
			// The unqualified name refers to the same static event as FormHome.evtDoorManager.
			evtDoorManager();
		}

		/// <summary>
		/// 출입통제 신호 조회 (기존 경보선택)
		/// </summary>
		private void ButtonACSearchNFix_Click(object sender, EventArgs e)
		{
			// This button raises evtSearchNFixEvent, not evtTASearchNFixEvent or
			// evtFSSearchNFixEvent, so the access-control search has its own subscriber.
			evtSearchNFixEvent();
		}

		/// <summary>
		/// 타임존
		/// </summary>
		private void ButtonTimezone_Click(object sender, EventArgs e)
		{
			// Like the other launchers, this click throws if no handler is attached to
			// evtTimezone.
			evtTimezone();
		}
	}
}
