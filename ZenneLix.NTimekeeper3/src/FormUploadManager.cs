/*
 * Connects to one terminal and sends it a chosen file, or saves a capture of its screen. In client
 * mode it opens its own FPClient connection, and in server mode (FormMain.IS_SERVER) it wraps the
 * device the server already holds. A constructor fills in the address and port and unlocks the
 * firmware sources for admins. Connect creates commM and unlocks the source and file groups, and
 * File Select sets fileName and sizes the progress bar. Upload reads the checked source into
 * sourceCode, validates firmware files, sends the file by type code, reports the result and then
 * always disconnects. Progress arrives through FPClient's static event and is moved onto the UI
 * thread before the bar steps.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using NLog;
using System.IO;


namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// The upload dialog for one terminal. It connects directly or through the server, sends logo,
    /// slide, movie or firmware files, and saves screen captures.
    /// </summary>
    public class FormUploadManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Terminal address given to a constructor. In client mode Connect pings and connects to
        /// this value, not to the text shown in tbIPInfo.
        /// </summary>
        private string deviceIP = null;

        /// <summary>
        /// Lookup key for FormMain.GetFPDevice in server mode. Only the four-argument constructor
        /// sets it, so with the other constructors the lookup receives null.
        /// </summary>
        private string systemID = null;

        /// <summary>
        /// Full path from the open-file dialog, null until a file is chosen. The upload calls get
        /// it as it is, so they receive null when nothing was picked.
        /// </summary>
        private string fileName = null;
        private string userType = null;

        /// <summary>
        /// Set to 1–7 by checkSourceInfo from the checked radio button. It stays 0 until a source
        /// is first checked, and Upload refuses to run while it is 0.
        /// </summary>
        private int sourceCode = 0;

        /// <summary>
        /// Server-mode device returned by FormMain.GetFPDevice. commM wraps it instead of opening a
        /// new socket.
        /// </summary>
        private FPInfo fp = null;

        /// <summary>
        /// Connection used by every upload and capture. It stays null until Connect creates it.
        /// After Disconnect the old instance is still referenced until the next Connect replaces
        /// it.
        /// </summary>
        private FPClient commM = null;

        /// <summary>
        /// Connect, disconnect and progress errors are logged here. Upload and validation errors
        /// are shown in message boxes instead.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        private System.Windows.Forms.RadioButton rbF1Core;
        /// <summary>
        /// Its chosen path becomes fileName. InitializeComponent sets no Filter, so any file can be
        /// picked.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdFileCheck;
        private System.Windows.Forms.RadioButton rbF1Logo;
        private System.Windows.Forms.RadioButton rbF1App;
        private System.Windows.Forms.Label lbSlideIndex;
        private System.Windows.Forms.GroupBox gbFile;
        private System.Windows.Forms.Button btnCapture;
        /// <summary>
        /// Advances by Step = 1 on each FPClient progress event. File Select sets its Maximum, and
        /// every upload attempt resets its Value to 0.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbUploadStatus;
        private System.Windows.Forms.Button btnFileUpload;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button btnFileSelect;
        /// <summary>
        /// Slide number sent with slide and F1 logo uploads. It starts at 1 with a minimum of 1,
        /// and no Maximum is set, so the NumericUpDown default of 100 applies.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSlideIndex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnDisconnect;
        /// <summary>
        /// Holds every source radio button and the slide index. Disabling it blocks any change of
        /// source.
        /// </summary>
        private System.Windows.Forms.GroupBox gbSource;
        /// <summary>
        /// The designer hides rbCore, rbApp, rbLogo, rbSlide and rbMovie (Visible = false), so the
        /// user can only click the three F1 buttons. The hidden buttons' branches still run if
        /// their Checked is set in code.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCore;
        private System.Windows.Forms.RadioButton rbApp;
        private System.Windows.Forms.RadioButton rbMovie;
        private System.Windows.Forms.RadioButton rbSlide;
        private System.Windows.Forms.RadioButton rbLogo;
        private System.Windows.Forms.GroupBox gbConnectionInfo;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.TextBox tbIPInfo;
        /// <summary>
        /// Balloon tooltips with a 100 ms automatic delay, shown even when the form is inactive
        /// (ShowAlways).
        /// </summary>
        private System.Windows.Forms.ToolTip ttUploadManager;
        /// <summary>
        /// Container that owns ttUploadManager, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the other two constructors, this one installs the digit-only KeyPress filters on
        /// the IP and port boxes. It sets no address or user type, so the admin-only sources keep
        /// the disabled state the designer gives them.
        /// </summary>
        public FormUploadManager()
        {
            InitializeComponent();
            tbIPInfo.KeyPress += new KeyPressEventHandler(tbIPInfo_KeyPress);
            tbPort.KeyPress += new KeyPressEventHandler(tbPort_KeyPress);

            // The tooltips warn that logo, slide or movie with no file chosen deletes the existing
            // file on the terminal. Logo and slide are limited to 128 KB, the same 131072 used for
            // the progress blocks.
            ttUploadManager.SetToolTip(btnFileSelect, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(tbFileName, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(btnFileUpload, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(gbFile, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(rbLogo, "최대 사이즈는 128 KB입니다");
            ttUploadManager.SetToolTip(rbSlide, "최대 사이즈는 128 KB입니다. 해당 인덱스로 전송됩니다");

            // Every form instance adds its own handler to the static event, and FormClosing
            // removes it.
            FPClient.UpdatePerformanceHandlerAction += new FPClient.UpdatePerformanceHandler(FPClient_UpdatePerformanceHandlerAction); // 진행상태바 Action - 파일 Upload
        }

        /// <summary>
        /// devicePort is only copied into tbPort, and Connect parses it from there later. No
        /// KeyPress filters are attached by this constructor.
        /// </summary>
        public FormUploadManager(string deviceIP, string devicePort , string userType)
        {
            InitializeComponent();

            this.userType = userType;
            this.deviceIP = deviceIP;

            tbIPInfo.Text = deviceIP;
            tbPort.Text = devicePort;
            // The source group stays disabled until Connect succeeds, so no upload type can be
            // picked before commM exists.
            gbSource.Enabled = false;
            // File selection is allowed before connecting. Because gbSource is disabled, no source
            // can be checked yet, so Upload only shows its select-source message and never reaches
            // commM.
            gbFile.Enabled = true;
            
            // Only the exact, case-sensitive "admin" enables the firmware sources. The designer
            // creates them disabled.
            if (userType == "admin") //일반유저는 버튼비활성화
            {
                rbCore.Enabled = true;
                rbApp.Enabled = true;
                
                rbF1App.Enabled = true;
                rbF1Logo.Enabled = true;
                rbF1Core.Enabled = true;
            }


            ttUploadManager.SetToolTip(btnFileSelect, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(tbFileName, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(btnFileUpload, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(gbFile, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(rbLogo, "최대 사이즈는 128 KB입니다");
            ttUploadManager.SetToolTip(rbSlide, "최대 사이즈는 128 KB입니다. 해당 인덱스로 전송됩니다");


            FPClient.UpdatePerformanceHandlerAction += new FPClient.UpdatePerformanceHandler(FPClient_UpdatePerformanceHandlerAction); // 진행상태바 Action - 파일 Upload
        }

        /// <summary>
        /// Same as the three-argument constructor, plus systemID, which server-mode Connect uses to
        /// find the device the server holds.
        /// </summary>
        public FormUploadManager(string systemID, string deviceIP, string devicePort, string userType)
        {
            InitializeComponent();

            this.systemID = systemID;
            this.userType = userType;
            this.deviceIP = deviceIP;

            tbIPInfo.Text = deviceIP;
            tbPort.Text = devicePort;
            gbSource.Enabled = false;
            gbFile.Enabled = true;

            if (userType == "admin") //일반유저는 버튼비활성화
            {
                rbCore.Enabled = true;
                rbApp.Enabled = true;

                rbF1App.Enabled = true;
                rbF1Logo.Enabled = true;
                rbF1Core.Enabled = true;
            }


            ttUploadManager.SetToolTip(btnFileSelect, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(tbFileName, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(btnFileUpload, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(gbFile, "로고, 슬라이드, 동영상은 파일 미선택시 기존 파일을 삭제합니다");
            ttUploadManager.SetToolTip(rbLogo, "최대 사이즈는 128 KB입니다");
            ttUploadManager.SetToolTip(rbSlide, "최대 사이즈는 128 KB입니다. 해당 인덱스로 전송됩니다");


            // The event is static and each instance subscribes, so with two dialogs open both
            // receive every progress event and each steps its own bar.
            FPClient.UpdatePerformanceHandlerAction += new FPClient.UpdatePerformanceHandler(FPClient_UpdatePerformanceHandlerAction); // 진행상태바 Action - 파일 Upload
        }

        #region Form Load / Closing Event

        private void FormUploadManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The event is static, so it holds this form until the handler is removed. A new
            // delegate removes the old one because delegates compare equal by target and method.
            FPClient.UpdatePerformanceHandlerAction -= new FPClient.UpdatePerformanceHandler(FPClient_UpdatePerformanceHandlerAction); // 진행상태바 Action - 파일 Upload
        }

        /// <summary>
        /// Only digits and backspace (char 8) are accepted. Text pasted in is not filtered.
        /// </summary>
        private void tbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            //숫자가 아니면서 backspace가 아니 것이냐?
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true; // 키누르면 사라지게
            }
        }
        /// <summary>
        /// Same filter as the port box: digits and backspace only.
        /// </summary>
        private void tbIPInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 숫자가 아니면서 Backspace 가 아니라면?
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                // The box starts disabled by the designer and Connect reads deviceIP rather than
                // this text, so the filter only matters after Disconnect re-enables the box.
                e.Handled = true; // 키누르면 사라지게
            }
        }

        #endregion

        #region Button Events


        /// <summary>
        /// On success it locks the address boxes and enables the source, file and capture controls.
        /// On any failure it shows a message and leaves those controls as they were.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            int port = 0;

            try
            {
                // This checks the deviceIP field set by a constructor, not the text box. The
                // parameterless constructor leaves it null.
                ushort parsedPort;
                if (string.IsNullOrEmpty(deviceIP) || tbPort.Text.Length == 0 || !UInt16.TryParse(tbPort.Text, out parsedPort))
                {
                    MessageBox.Show("IP, Port를 확인 해 주십시오");
                }
                else
                {
                    // The port must be within 0 to 65535, or the check above shows the message.
                    port = parsedPort;

                    // In client mode the dialog pings the terminal and opens its own TCP
                    // connection. In server mode it reuses the server's device found by systemID,
                    // and the port and ping are not used.
                    if( FormMain.IS_SERVER == false )
                    {
                        // The ping runs first, so an unreachable terminal gets the network message
                        // before any TCP connect is tried.
                        if ( FPClient.pingTest(deviceIP))
                        {
                            // The parsed port is passed back as text because this FPClient
                            // constructor takes a string.
                            commM = new FPClient(deviceIP, port.ToString());
                            // Only a true result unlocks the controls. On false, commM stays
                            // assigned but unused until the next Connect replaces it.
                            if (commM.initConnection())
                            {
                                tbIPInfo.Enabled = false;
                                tbPort.Enabled = false;
                                gbFile.Enabled = true;
                                gbSource.Enabled = true;
                                btnConnect.Enabled = false;
                                btnDisconnect.Enabled = true;
                                btnCapture.Enabled = true;
                            }
                            else
                            {
                                MessageBox.Show("장비에 접속 할 수 없습니다.");
                            }

                        }
                        else
                        {
                            MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");
                        }
                    }
                    else
                    {
                        fp = FormMain.GetFPDevice(systemID);

                        // Only a device the server already holds as connected is wrapped. No new
                        // connection is opened here.
                        if( fp != null && fp.IsConnected == true )
                        {
                            commM = new FPClient(fp);
                            tbIPInfo.Enabled = false;
                            tbPort.Enabled = false;
                            gbFile.Enabled = true;
                            gbSource.Enabled = true;
                            btnConnect.Enabled = false;
                            btnDisconnect.Enabled = true;
                            btnCapture.Enabled = true;

                        }
                        else
                        {
                            MessageBox.Show("장비에 연결 할 수 없습니다. 네트워크 상태를 확인해 주세요");

                        }
                    }

                }
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                // Only SocketException is caught. Other exceptions from FPClient or FormMain leave
                // the click handler.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Returns the controls to their pre-connect state. Upload also calls it at the end of
        /// every attempt.
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                // In server mode the connection belongs to the server, so it is left open.
                if( FormMain.IS_SERVER == false )
                    commM.endConnection();

                gbSource.Enabled = false;
                // gbFile is disabled here, unlike its enabled state in the constructors, so after
                // any disconnect a file can be chosen again only after reconnecting.
                gbFile.Enabled = false;
                btnDisconnect.Enabled = false;
                btnConnect.Enabled = false;
                tbIPInfo.Enabled = true;
                tbPort.Enabled = true;
                btnConnect.Enabled = true;
                btnCapture.Enabled = false;

            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        /// <summary>
        /// Cancelling the dialog keeps the previous fileName and progress Maximum.
        /// </summary>
        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            FileStream fs = null;
            int flgLength = 0;
            // 131072 is 128 × 1024, the block size used to size the progress bar.
            int divMax = 131072;

            try
            {
                if (ofdFileCheck.ShowDialog() == DialogResult.OK)
                {
                    tbFileName.Text = ofdFileCheck.FileName;
                    fileName = ofdFileCheck.FileName;
                    // The file is opened read-only, just to read its length, and closed straight
                    // after.
                    fs = File.Open(fileName, FileMode.Open, FileAccess.Read);

                    flgLength = Convert.ToInt32(fs.Length);
                    // One step per 131072-byte (128 KB) block plus one for the remainder, because
                    // each progress event advances the bar by Step = 1. Example: a 300,000-byte
                    // file gives 300000 / 131072 = 2, plus 1 = 3 steps. Files of 2 GB or more make
                    // Convert.ToInt32 throw, and the catch below shows that.
                    pbUploadStatus.Maximum = (flgLength / divMax) + 1; ;
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                // fileName and the text box are set before the file is opened, so the path stays
                // selected even when this error is shown.
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        /// <summary>
        /// Firmware sources are validated and confirmed before sending, while logo, slide and movie
        /// are sent with no checks. The result message depends on both the return value and the
        /// checked source.
        /// </summary>
        private void btnFileUpload_Click(object sender, EventArgs e)
        {
            int res = 0;

            try
            {
                    // The upload calls return their result synchronously on the UI thread, so the
                    // wait cursor stays up until they finish.
                    Cursor.Current = Cursors.WaitCursor;
                    // Runs first so sourceCode reflects the current selection before the zero
                    // check.
                    checkSourceInfo();

                    // sourceCode is 0 only while no source has been chosen since the form opened.
                    if (sourceCode != 0)
                    {
                        if (rbLogo.Checked)
                        {
                            // With no file chosen nothing is opened, and the upload deletes the
                            // terminal's file as the tooltips say.
                            if (fileName != null)
                            {
                                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
                                int flgLength = Convert.ToInt32(fs.Length);
                                fs.Close();
                            }
                            res = commM.singleUpload(144, fileName);
                        }
                        else if (rbSlide.Checked)
                        {
                            // With no file chosen nothing is opened, and the upload deletes the
                            // terminal's file as the tooltips say.
                            if (fileName != null)
                            {
                                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
                                int flgLength = Convert.ToInt32(fs.Length);
                                fs.Close();
                            }
                            // The slide index comes from nudSlideIndex, whose minimum is 1.
                            res = commM.slideUpload(145, Convert.ToInt16(nudSlideIndex.Value), fileName);
                        }
                        else if (rbF1Logo.Checked)
                        {
                           // The F1 logo is sent with the same code 145 and slide index as a
                           // slide, with no file-length read beforehand.
                           res = commM.slideUpload(145, Convert.ToInt16(nudSlideIndex.Value), fileName);
                        }
                        else if (rbMovie.Checked)
                        {
                            // Movies go through multiUpload with no size or header check. With no
                            // file chosen, fileName is null here, which is the delete case the
                            // tooltips describe.
                            res = commM.multiUpload(146, fileName);
                        }
                        else if (rbCore.Checked)
                        {
                            // fileValidation opens fileName itself. With no file chosen it fails
                            // inside its own try and returns false, so the invalid-file message
                            // follows its error box.
                            if (fileValidation())
                            {
                            // Only Yes starts the upload. No leaves res at 0, and nothing further
                            // is shown.
                            if (MessageBox.Show("*주의* Core 업그레이드를 시작합니다. 정확한 파일을 선택하셨습니까?", "장비 업그레이드", MessageBoxButtons.YesNo)
                                == System.Windows.Forms.DialogResult.Yes)
                            {
                                res = commM.multiUpload(147, fileName);
                            }
                            }
                            else
                            {
                                MessageBox.Show("올바른 Core파일이 아닙니다.");
                            }
                        }
                        else if (rbApp.Checked)
                        {
                            if (fileValidation())
                            {
                                if (MessageBox.Show("*주의* App 업그레이드를 시작합니다. 정확한 파일을 선택하셨습니까?", "장비 업그레이드", MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes)
                                {
                                    res = commM.multiUpload(148, fileName);
                                }
                            }
                            else
                            {
                                MessageBox.Show("올바른 APP파일이 아닙니다.");
                            }
                        }
                        else if (rbF1Core.Checked)
                        {
                            // fileValidationF1 checks only the name, so the confirmation is the
                            // only other guard before the firmware is sent.
                            if (fileValidationF1())
                            {
                                if (MessageBox.Show("*주의* F1 Core 업그레이드를 시작합니다. 정확한 파일을 선택하셨습니까?", "장비 업그레이드", MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes)
                                {
                                    res = commM.multiUpload(150, fileName);
                                }
                            }
                            else
                            {
                                MessageBox.Show("올바른 APP파일이 아닙니다.");
                            }
                        }
                        else if (rbF1App.Checked)
                        {
                            if (fileValidationF1())
                            {
                                if (MessageBox.Show("*주의* F1 App 업그레이드를 시작합니다. 정확한 파일을 선택하셨습니까?", "장비 업그레이드", MessageBoxButtons.YesNo)
                                    == System.Windows.Forms.DialogResult.Yes)
                                {
                                    res = commM.multiUpload(149, fileName);
                                }
                            }
                            else
                            {
                                MessageBox.Show("올바른 APP파일이 아닙니다.");
                            }
                        }

                        // A result of 0 means no upload ran, for example when the user answered No
                        // or validation failed. That case already showed its own message, so
                        // nothing more is shown.
                        if (res == 0)
                        {
                        }
                        else if (res == -1)
                        {
                            // With no file chosen, a slide or movie upload is a delete request, as
                            // the tooltips say. A failure may still have deleted the file, so the
                            // user is sent to the terminal screen to check.
                            if (rbSlide.Checked || rbMovie.Checked)
                                MessageBox.Show("업로드가 실패했습니다. 만약 삭제를 위해 파일을 지정하지 않았을 경우 장비화면으로 삭제 여부를 확인해 주십시오");
                            else
                                MessageBox.Show("업로드가 실패했습니다.");
                        }
                        else
                        {
                            // Any result other than 0 or -1 counts as success. Firmware sources
                            // add a request to reboot the terminal to the message.
                            if (rbLogo.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다");
                            }
                            else if (rbSlide.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다");
                            }
                            else if (rbF1Logo.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다.");
                            }
                            else if (rbMovie.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다");
                            }
                            else if (rbCore.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다. 장비를 리부트 해주세요");
                            }
                            else if (rbApp.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다. 장비를 리부트 해주세요");
                            }
                            else if (rbF1App.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다. 장비를 리부트 해주세요");
                            }
                            else if (rbF1Core.Checked)
                            {
                                MessageBox.Show("업로드가 끝났습니다. 장비를 리부트 해주세요");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("소스를 선택 하십시오");
                    }
            }
            catch (Exception ex)
            {
                // An exception in any branch skips the result messages, but the reset and
                // disconnect below still run.
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }
            // This runs after the catch, so the bar and cursor reset even when the upload throws.
            pbUploadStatus.Value = 0;
            Cursor.Current = Cursors.Default;
            // Every attempt ends by disconnecting, whether it failed or not. Another upload needs
            // a new Connect.
            btnDisconnect_Click(this, e);
        }

        /// <summary>
        /// This button is enabled only after Connect succeeds, so commM is set by the time it runs.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            // Capture and saving happen in FPClient, and this handler only turns its bool into a
            // message. Unlike Upload, it leaves the connection open.
            if (commM.getCapture() == true)
            {
                MessageBox.Show("화면 캡쳐 저장 완료!");
            }
            else
            {
                MessageBox.Show("화면 캡쳐 저장 실패!");
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Parameterless signature matching the progress handler, so the handler can pass itself to
        /// Invoke.
        /// </summary>
        public delegate void ptUpdateDelegate();
        /// <summary>
        /// FPClient may raise this from a non-UI thread. Invoke re-enters this method on the UI
        /// thread and blocks the caller until the step is drawn.
        /// </summary>
        private void FPClient_UpdatePerformanceHandlerAction()
        {
            try
            {
                // The bar belongs to the form's UI thread, so checking it tells whether the event
                // came from another thread.
                if (pbUploadStatus.InvokeRequired)
                {
                    ptUpdateDelegate d = new ptUpdateDelegate(FPClient_UpdatePerformanceHandlerAction);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    // PerformStep adds Step (1) and stops at Maximum, so events beyond the block
                    // count leave the bar full.
                    pbUploadStatus.PerformStep();
                }
            }
            catch (Exception ex)
            {
                // Any error is logged and swallowed, so the code raising the event never sees it.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            finally
            {

            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Returns true only when rbApp or rbCore is checked and the header matches its fixed
        /// string. Any exception shows a message box and returns false.
        /// </summary>
        private bool fileValidation()
        {
            bool check = false;
            // Same 131072-byte block size as File Select, and only the first block is read.
            int divMax = 131072;

            try
            {

                FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read);
                Byte[] divTotalData = new byte[divMax];
                // Up to 131072 bytes are read, but only the first 45 affect the result.
                int bufLength = fs.Read(divTotalData, 0, divMax);

                Byte[] divData = new byte[13];

                // The header check reads the 13 bytes at offsets 32 to 44 of the first block. If
                // the file is shorter than 45 bytes, the unread bytes stay zero, so the string
                // never matches and the check returns false.
                Buffer.BlockCopy(divTotalData, 32, divData, 0, 13);
                // Encoding.Default is the machine's ANSI code page. The compared text is plain
                // ASCII, so it decodes the same under any such page.
                string localp = System.Text.Encoding.Default.GetString(divData);

                if (rbApp.Checked)
                {
                    // Example: a file whose bytes 32–44 read Ramdisk-RFP40 passes as App, but the
                    // same file fails when Core is checked, because each source compares only its
                    // own string.
                    if (localp == "Ramdisk-RFP40")
                    {
                        check = true;
                    }
                }
                else if (rbCore.Checked)
                {
                    if (localp == "Linux-2.6.30.")
                    {
                        check = true;
                    }
                }


                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }

            return check;
        }

        /// <summary>
        /// F1 files are checked only by name, as a case-insensitive substring. A null fileName
        /// throws inside the try, so the method returns false.
        /// </summary>
        private bool fileValidationF1()
        {
            bool check = false;

            try
            {
                if (rbF1App.Checked)
                {
                    // fileName is the full path from the dialog, so a match anywhere in it counts.
                    // Example: any file under a folder named app passes as F1 App, whatever its
                    // own name.
                    if (fileName.ToLower().Contains("app"))
                        check = true;
                }
                else if (rbF1Core.Checked)
                {
                    if (fileName.ToLower().Contains("core"))
                        check = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }

            return check;
        }

        /// <summary>
        /// Sends every source with multiUpload, with no header check and no confirmation. It uses
        /// the same type codes as the upload button: 144 logo, 145 slide, 146 movie, 147 core, 148
        /// app, 149 F1 app, 150 F1 core.
        /// </summary>
        public void fileUpload()
        {
            // Unlike the upload button, it ignores each multiUpload result, does not reset the bar
            // and does not disconnect. commM must already be set by Connect.
            try
            {
                if (rbLogo.Checked)
                {
                    // The logo goes through multiUpload here, while the upload button uses
                    // singleUpload for code 144.
                    commM.multiUpload(144, fileName);
                }
                else if (rbSlide.Checked)
                {
                    // Slides go through multiUpload without the slide index that the upload button
                    // sends.
                    commM.multiUpload(145, fileName);
                }
                else if (rbF1Logo.Checked)
                {
                    commM.multiUpload(145, fileName);
                }
                else if (rbMovie.Checked)
                {
                    commM.multiUpload(146, fileName);
                }
                else if (rbCore.Checked)
                {
                    commM.multiUpload(147, fileName);
                }
                else if (rbApp.Checked)
                {
                    commM.multiUpload(148, fileName);
                }
                else if (rbF1App.Checked)
                {
                    commM.multiUpload(149, fileName);
                }
                else if (rbF1Core.Checked)
                {
                    commM.multiUpload(150, fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        #endregion
        #region util
        /// <summary>
        /// Maps the checked radio button to sourceCode. rbSlide and rbF1Logo share 2. If nothing is
        /// checked, the previous value stays.
        /// </summary>
        private void checkSourceInfo()
        {
            // All source buttons sit in gbSource, so at most one is checked and the order of the
            // tests does not change the result.
            try
            {
                if (rbLogo.Checked)
                    sourceCode = 1;
                else if (rbSlide.Checked)
                    sourceCode = 2;
                else if (rbF1Logo.Checked)
                    sourceCode = 2;
                else if (rbMovie.Checked)
                    sourceCode = 3;
                else if (rbCore.Checked)
                    sourceCode = 4;
                else if (rbApp.Checked)
                    sourceCode = 5;
                else if (rbF1App.Checked)
                    sourceCode = 6;
                else if (rbF1Core.Checked)
                    sourceCode = 7;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace + "\n" + ex.Message + "\n" + ex.Source);
            }
        }
        #endregion

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, and the child controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rbF1Core = new System.Windows.Forms.RadioButton();
            this.ofdFileCheck = new System.Windows.Forms.OpenFileDialog();
            this.rbF1Logo = new System.Windows.Forms.RadioButton();
            this.rbF1App = new System.Windows.Forms.RadioButton();
            this.lbSlideIndex = new System.Windows.Forms.Label();
            this.gbFile = new System.Windows.Forms.GroupBox();
            this.btnCapture = new System.Windows.Forms.Button();
            this.pbUploadStatus = new System.Windows.Forms.ProgressBar();
            this.btnFileUpload = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnFileSelect = new System.Windows.Forms.Button();
            this.nudSlideIndex = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.gbSource = new System.Windows.Forms.GroupBox();
            this.rbCore = new System.Windows.Forms.RadioButton();
            this.rbApp = new System.Windows.Forms.RadioButton();
            this.rbLogo = new System.Windows.Forms.RadioButton();
            this.rbSlide = new System.Windows.Forms.RadioButton();
            this.rbMovie = new System.Windows.Forms.RadioButton();
            this.gbConnectionInfo = new System.Windows.Forms.GroupBox();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.tbIPInfo = new System.Windows.Forms.TextBox();
            this.ttUploadManager = new System.Windows.Forms.ToolTip(this.components);
            this.gbFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideIndex)).BeginInit();
            this.gbSource.SuspendLayout();
            this.gbConnectionInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbF1Core
            // 
            this.rbF1Core.AutoSize = true;
            this.rbF1Core.Enabled = false;
            this.rbF1Core.Location = new System.Drawing.Point(9, 81);
            this.rbF1Core.Name = "rbF1Core";
            this.rbF1Core.Size = new System.Drawing.Size(50, 16);
            this.rbF1Core.TabIndex = 10;
            this.rbF1Core.TabStop = true;
            this.rbF1Core.Text = "Core";
            this.rbF1Core.UseVisualStyleBackColor = true;
            // 
            // ofdFileCheck
            // 
            this.ofdFileCheck.FileName = "openFileDialog1";
            // 
            // rbF1Logo
            // 
            this.rbF1Logo.AutoSize = true;
            this.rbF1Logo.Location = new System.Drawing.Point(9, 31);
            this.rbF1Logo.Name = "rbF1Logo";
            this.rbF1Logo.Size = new System.Drawing.Size(47, 16);
            this.rbF1Logo.TabIndex = 9;
            this.rbF1Logo.TabStop = true;
            this.rbF1Logo.Text = "로고";
            this.rbF1Logo.UseVisualStyleBackColor = true;
            // 
            // rbF1App
            // 
            this.rbF1App.AutoSize = true;
            this.rbF1App.Enabled = false;
            this.rbF1App.Location = new System.Drawing.Point(9, 103);
            this.rbF1App.Name = "rbF1App";
            this.rbF1App.Size = new System.Drawing.Size(45, 16);
            this.rbF1App.TabIndex = 8;
            this.rbF1App.TabStop = true;
            this.rbF1App.Text = "App";
            this.rbF1App.UseVisualStyleBackColor = true;
            // 
            // lbSlideIndex
            // 
            this.lbSlideIndex.AutoSize = true;
            this.lbSlideIndex.Location = new System.Drawing.Point(7, 55);
            this.lbSlideIndex.Name = "lbSlideIndex";
            this.lbSlideIndex.Size = new System.Drawing.Size(41, 12);
            this.lbSlideIndex.TabIndex = 6;
            this.lbSlideIndex.Text = "인덱스";
            // 
            // gbFile
            // 
            this.gbFile.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbFile.Controls.Add(this.btnCapture);
            this.gbFile.Controls.Add(this.pbUploadStatus);
            this.gbFile.Controls.Add(this.btnFileUpload);
            this.gbFile.Controls.Add(this.tbFileName);
            this.gbFile.Controls.Add(this.btnFileSelect);
            this.gbFile.Location = new System.Drawing.Point(166, 86);
            this.gbFile.Name = "gbFile";
            this.gbFile.Size = new System.Drawing.Size(241, 149);
            this.gbFile.TabIndex = 5;
            this.gbFile.TabStop = false;
            // 
            // btnCapture
            // 
            this.btnCapture.Enabled = false;
            this.btnCapture.Location = new System.Drawing.Point(149, 15);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(75, 23);
            this.btnCapture.TabIndex = 4;
            this.btnCapture.Text = "화면캡쳐";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // pbUploadStatus
            // 
            this.pbUploadStatus.Location = new System.Drawing.Point(7, 122);
            this.pbUploadStatus.Name = "pbUploadStatus";
            this.pbUploadStatus.Size = new System.Drawing.Size(217, 19);
            this.pbUploadStatus.Step = 1;
            this.pbUploadStatus.TabIndex = 3;
            // 
            // btnFileUpload
            // 
            this.btnFileUpload.Location = new System.Drawing.Point(7, 87);
            this.btnFileUpload.Name = "btnFileUpload";
            this.btnFileUpload.Size = new System.Drawing.Size(75, 23);
            this.btnFileUpload.TabIndex = 2;
            this.btnFileUpload.Text = "업로드";
            this.btnFileUpload.UseVisualStyleBackColor = true;
            this.btnFileUpload.Click += new System.EventHandler(this.btnFileUpload_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(7, 51);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(217, 21);
            this.tbFileName.TabIndex = 1;
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.Location = new System.Drawing.Point(7, 18);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFileSelect.TabIndex = 0;
            this.btnFileSelect.Text = "파일선택";
            this.btnFileSelect.UseVisualStyleBackColor = true;
            this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
            // 
            // nudSlideIndex
            // 
            this.nudSlideIndex.Location = new System.Drawing.Point(54, 53);
            this.nudSlideIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSlideIndex.Name = "nudSlideIndex";
            this.nudSlideIndex.Size = new System.Drawing.Size(51, 21);
            this.nudSlideIndex.TabIndex = 7;
            this.nudSlideIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "로고는 파일 미선택시 기존 파일 삭제";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(251, 17);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(55, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "연결";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(311, 17);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(55, 23);
            this.btnDisconnect.TabIndex = 3;
            this.btnDisconnect.Text = "해제";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // gbSource
            // 
            this.gbSource.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSource.Controls.Add(this.rbF1Core);
            this.gbSource.Controls.Add(this.rbF1Logo);
            this.gbSource.Controls.Add(this.rbF1App);
            this.gbSource.Controls.Add(this.nudSlideIndex);
            this.gbSource.Controls.Add(this.lbSlideIndex);
            this.gbSource.Controls.Add(this.rbCore);
            this.gbSource.Controls.Add(this.rbApp);
            this.gbSource.Controls.Add(this.rbLogo);
            this.gbSource.Controls.Add(this.rbSlide);
            this.gbSource.Controls.Add(this.rbMovie);
            this.gbSource.Location = new System.Drawing.Point(4, 86);
            this.gbSource.Name = "gbSource";
            this.gbSource.Size = new System.Drawing.Size(156, 149);
            this.gbSource.TabIndex = 4;
            this.gbSource.TabStop = false;
            this.gbSource.Text = "소스 선택";
            // 
            // rbCore
            // 
            this.rbCore.AutoSize = true;
            this.rbCore.Enabled = false;
            this.rbCore.Location = new System.Drawing.Point(83, 103);
            this.rbCore.Name = "rbCore";
            this.rbCore.Size = new System.Drawing.Size(50, 16);
            this.rbCore.TabIndex = 5;
            this.rbCore.TabStop = true;
            this.rbCore.Text = "Core";
            this.rbCore.UseVisualStyleBackColor = true;
            this.rbCore.Visible = false;
            // 
            // rbApp
            // 
            this.rbApp.AutoSize = true;
            this.rbApp.Enabled = false;
            this.rbApp.Location = new System.Drawing.Point(83, 122);
            this.rbApp.Name = "rbApp";
            this.rbApp.Size = new System.Drawing.Size(45, 16);
            this.rbApp.TabIndex = 4;
            this.rbApp.TabStop = true;
            this.rbApp.Text = "App";
            this.rbApp.UseVisualStyleBackColor = true;
            this.rbApp.Visible = false;
            // 
            // rbLogo
            // 
            this.rbLogo.AutoSize = true;
            this.rbLogo.Location = new System.Drawing.Point(9, 15);
            this.rbLogo.Name = "rbLogo";
            this.rbLogo.Size = new System.Drawing.Size(47, 16);
            this.rbLogo.TabIndex = 0;
            this.rbLogo.TabStop = true;
            this.rbLogo.Text = "로고";
            this.rbLogo.UseVisualStyleBackColor = true;
            this.rbLogo.Visible = false;
            // 
            // rbSlide
            // 
            this.rbSlide.AutoSize = true;
            this.rbSlide.Location = new System.Drawing.Point(62, 15);
            this.rbSlide.Name = "rbSlide";
            this.rbSlide.Size = new System.Drawing.Size(71, 16);
            this.rbSlide.TabIndex = 1;
            this.rbSlide.TabStop = true;
            this.rbSlide.Text = "슬라이드";
            this.rbSlide.UseVisualStyleBackColor = true;
            this.rbSlide.Visible = false;
            // 
            // rbMovie
            // 
            this.rbMovie.AutoSize = true;
            this.rbMovie.Location = new System.Drawing.Point(82, 81);
            this.rbMovie.Name = "rbMovie";
            this.rbMovie.Size = new System.Drawing.Size(59, 16);
            this.rbMovie.TabIndex = 2;
            this.rbMovie.TabStop = true;
            this.rbMovie.Text = "동영상";
            this.rbMovie.UseVisualStyleBackColor = true;
            this.rbMovie.Visible = false;
            // 
            // gbConnectionInfo
            // 
            this.gbConnectionInfo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbConnectionInfo.Controls.Add(this.label1);
            this.gbConnectionInfo.Controls.Add(this.btnDisconnect);
            this.gbConnectionInfo.Controls.Add(this.btnConnect);
            this.gbConnectionInfo.Controls.Add(this.tbPort);
            this.gbConnectionInfo.Controls.Add(this.tbIPInfo);
            this.gbConnectionInfo.Location = new System.Drawing.Point(4, 1);
            this.gbConnectionInfo.Name = "gbConnectionInfo";
            this.gbConnectionInfo.Size = new System.Drawing.Size(403, 80);
            this.gbConnectionInfo.TabIndex = 3;
            this.gbConnectionInfo.TabStop = false;
            this.gbConnectionInfo.Text = "접속정보";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(180, 19);
            this.tbPort.Name = "tbPort";
            this.tbPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbPort.Size = new System.Drawing.Size(65, 21);
            this.tbPort.TabIndex = 1;
            this.tbPort.Text = "7000";
            // 
            // tbIPInfo
            // 
            this.tbIPInfo.Enabled = false;
            this.tbIPInfo.Location = new System.Drawing.Point(9, 19);
            this.tbIPInfo.Name = "tbIPInfo";
            this.tbIPInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbIPInfo.Size = new System.Drawing.Size(163, 21);
            this.tbIPInfo.TabIndex = 0;
            // 
            // ttUploadManager
            // 
            this.ttUploadManager.AutomaticDelay = 100;
            this.ttUploadManager.IsBalloon = true;
            this.ttUploadManager.ShowAlways = true;
            this.ttUploadManager.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormUploadManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(410, 241);
            this.Controls.Add(this.gbFile);
            this.Controls.Add(this.gbSource);
            this.Controls.Add(this.gbConnectionInfo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormUploadManager";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "업로드 매니저";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUploadManager_FormClosing);
            this.gbFile.ResumeLayout(false);
            this.gbFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlideIndex)).EndInit();
            this.gbSource.ResumeLayout(false);
            this.gbSource.PerformLayout();
            this.gbConnectionInfo.ResumeLayout(false);
            this.gbConnectionInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
