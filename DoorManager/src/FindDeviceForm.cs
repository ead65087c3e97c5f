/*
 * Lets the user find devices on the network, copy a reply into the entry boxes, and store it with
 * a location in the database, next to a grid of stored devices that can also be deleted. The
 * constructor sends false through updateCommState, subscribes to the static FPClient discovery
 * event, creates DBManager and FPClient, loads the stored list and starts the client's listener. A
 * search clears the results grid and runs findDevices on a worker thread. Each reply comes back
 * through the static event, is skipped if already listed, and is handed to the UI thread to become
 * a row. A successful add or delete raises saveModuleListEvent, and Dispose must unsubscribe from
 * FPClient before disposing fpc.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DoorManager
{
    /// <summary>
    /// A stored device is identified by its IP and port pair throughout: the duplicate check on
    /// add, the delete call and the grid cells read by both.
    /// </summary>
    public class FindDeviceForm : Form
    {
        /// <summary>
        /// The parameter order follows the dgvSearchDevice column order, because updateDeviceDate
        /// passes its own arguments back through this delegate.
        /// </summary>
        public delegate void updateDeviceDataDelegate(string deviceID, string port, string IPAddress,
            string gateway, string subnetMask, string MaxConn, string MacAddress, string Version);

        /// <summary>
        /// Split horizontally: Panel1 holds the search group with its entry boxes and result grid,
        /// and Panel2 holds the stored device list.
        /// </summary>
        private SplitContainer scFindDevice;

        private GroupBox gbSearchDevice;
        private TextBox tbDevicePort;
        private Label lbDevicePort;
        private Button btnRegistDevice;
        private TextBox tbDeivceIP;
        private Label lbDeviceIP;
        private TextBox tbDeviceID;
        private Label lbDeviceID;
        private TextBox tbDeviceLocation;
        private Label lbDeviceLocation;
        private Button btnDeviceSearch;
        /// <summary>
        /// Read-only, single full-row selection, and rows are only added by updateDeviceDate. Its
        /// column order fixes the cell indices 0 to 7 that the click handler and the discovery
        /// handler read.
        /// </summary>
        private DataGridView dgvSearchDevice;
        private DataGridViewTextBoxColumn dgvDeviceID;
        private DataGridViewTextBoxColumn dgvDevicePort;
        private DataGridViewTextBoxColumn dgvDeviceIPAddress;
        private DataGridViewTextBoxColumn dgvDeviceGateway;
        private DataGridViewTextBoxColumn dgvSubnetMask;
        private DataGridViewTextBoxColumn dgvDeviceMaxConnection;
        private DataGridViewTextBoxColumn dgvDeviceMagAddress;
        private DataGridViewTextBoxColumn dgvDeviceVersion;

        private GroupBox gbRegisteredDevice;
        private Label lbRegisterModuleMessage;
        /// <summary>
        /// Mirrors the database list. Cells 0 to 3 are ID, IP, port and location, in the order the
        /// four columns are added in InitializeComponent.
        /// </summary>
        private DataGridView dgvRegisteredDeviceList;
        private DataGridViewTextBoxColumn dgvRFPSystemID;
        private DataGridViewTextBoxColumn dgvRFPSystemIP;
        private DataGridViewTextBoxColumn dgvRFPSystemPort;
        private DataGridViewTextBoxColumn dgvRFPLocation;
        /// <summary>
        /// Stays null unless designer components are added to it, which is why Dispose checks it
        /// before disposing.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// This is static, so it is shared by every FindDeviceForm instance. A subscriber stays
        /// attached until it removes itself, even after the form that raised the event is gone.
        /// </summary>
        private static saveModuleListHandler saveModuleListEvent;
        /// <summary>
        /// Created in the constructor before loadInitValue, which needs it straight away. Every
        /// read, insert and delete of the stored list goes through this instance.
        /// </summary>
        private DBManager dbm;
        /// <summary>
        /// One client per form: loadInitValue starts its listener, the search button runs its
        /// findDevices on a worker thread, and Dispose releases it.
        /// </summary>
        private FPClient fpc;

        //find device forms 닫힐 때 fp 자원 dispose를 안해주면 setlistener 쪽으로 값이 계속 들어옴
        protected override void Dispose(bool disposing)
        {
            // The unsubscribe comes before fpc.Dispose so that no device callback reaches this
            // form while its client is being torn down. The event is static, so without it the
            // form stays reachable and keeps receiving results after it closes.
            FPClient.findDeviceListenerHandlerAction -= FPClient_findDeviceListenerHandlerAction;
            fpc.Dispose();
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group is built between SuspendLayout or BeginInit and the matching ResumeLayout or
        /// EndInit, so layout is worked out once after all properties are set. The order of the
        /// Columns.AddRange arrays sets the cell indices used elsewhere in the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorManager.FindDeviceForm));
            this.scFindDevice = new System.Windows.Forms.SplitContainer();
            this.gbSearchDevice = new System.Windows.Forms.GroupBox();
            this.tbDevicePort = new System.Windows.Forms.TextBox();
            this.lbDevicePort = new System.Windows.Forms.Label();
            this.btnRegistDevice = new System.Windows.Forms.Button();
            this.tbDeivceIP = new System.Windows.Forms.TextBox();
            this.lbDeviceIP = new System.Windows.Forms.Label();
            this.tbDeviceID = new System.Windows.Forms.TextBox();
            this.lbDeviceID = new System.Windows.Forms.Label();
            this.tbDeviceLocation = new System.Windows.Forms.TextBox();
            this.lbDeviceLocation = new System.Windows.Forms.Label();
            this.btnDeviceSearch = new System.Windows.Forms.Button();
            this.dgvSearchDevice = new System.Windows.Forms.DataGridView();
            this.dgvDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDevicePort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceGateway = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSubnetMask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceMaxConnection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceMagAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRegisteredDevice = new System.Windows.Forms.GroupBox();
            this.lbRegisterModuleMessage = new System.Windows.Forms.Label();
            this.dgvRegisteredDeviceList = new System.Windows.Forms.DataGridView();
            this.dgvRFPSystemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRFPSystemIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRFPSystemPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRFPLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scFindDevice.Panel1.SuspendLayout();
            this.scFindDevice.Panel2.SuspendLayout();
            this.scFindDevice.SuspendLayout();
            this.gbSearchDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDevice)).BeginInit();
            this.gbRegisteredDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisteredDeviceList)).BeginInit();
            this.SuspendLayout();
            // 
            // scFindDevice
            // 
            this.scFindDevice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scFindDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scFindDevice.Location = new System.Drawing.Point(0, 0);
            this.scFindDevice.Name = "scFindDevice";
            this.scFindDevice.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scFindDevice.Panel1
            // 
            this.scFindDevice.Panel1.Controls.Add(this.gbSearchDevice);
            // 
            // scFindDevice.Panel2
            // 
            this.scFindDevice.Panel2.Controls.Add(this.gbRegisteredDevice);
            this.scFindDevice.Size = new System.Drawing.Size(899, 510);
            this.scFindDevice.SplitterDistance = 274;
            this.scFindDevice.TabIndex = 1;
            // 
            // gbSearchDevice
            // 
            this.gbSearchDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSearchDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbSearchDevice.Controls.Add(this.tbDevicePort);
            this.gbSearchDevice.Controls.Add(this.lbDevicePort);
            this.gbSearchDevice.Controls.Add(this.btnRegistDevice);
            this.gbSearchDevice.Controls.Add(this.tbDeivceIP);
            this.gbSearchDevice.Controls.Add(this.lbDeviceIP);
            this.gbSearchDevice.Controls.Add(this.tbDeviceID);
            this.gbSearchDevice.Controls.Add(this.lbDeviceID);
            this.gbSearchDevice.Controls.Add(this.tbDeviceLocation);
            this.gbSearchDevice.Controls.Add(this.lbDeviceLocation);
            this.gbSearchDevice.Controls.Add(this.btnDeviceSearch);
            this.gbSearchDevice.Controls.Add(this.dgvSearchDevice);
            this.gbSearchDevice.Location = new System.Drawing.Point(3, 3);
            this.gbSearchDevice.Name = "gbSearchDevice";
            this.gbSearchDevice.Size = new System.Drawing.Size(889, 264);
            this.gbSearchDevice.TabIndex = 0;
            this.gbSearchDevice.TabStop = false;
            this.gbSearchDevice.Text = "검색";
            // 
            // tbDevicePort
            // 
            this.tbDevicePort.Location = new System.Drawing.Point(326, 15);
            this.tbDevicePort.MaxLength = 5;
            this.tbDevicePort.Name = "tbDevicePort";
            this.tbDevicePort.Size = new System.Drawing.Size(48, 21);
            this.tbDevicePort.TabIndex = 11;
            // 
            // lbDevicePort
            // 
            this.lbDevicePort.AutoSize = true;
            this.lbDevicePort.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDevicePort.Location = new System.Drawing.Point(296, 19);
            this.lbDevicePort.Name = "lbDevicePort";
            this.lbDevicePort.Size = new System.Drawing.Size(27, 12);
            this.lbDevicePort.TabIndex = 14;
            this.lbDevicePort.Text = "Port";
            // 
            // btnRegistDevice
            // 
            this.btnRegistDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegistDevice.Location = new System.Drawing.Point(684, 14);
            this.btnRegistDevice.Name = "btnRegistDevice";
            this.btnRegistDevice.Size = new System.Drawing.Size(88, 26);
            this.btnRegistDevice.TabIndex = 15;
            this.btnRegistDevice.Text = "장비추가";
            this.btnRegistDevice.UseVisualStyleBackColor = true;
            this.btnRegistDevice.Click += new System.EventHandler(this.btnRegistDevice_Click);
            // 
            // tbDeivceIP
            // 
            this.tbDeivceIP.Location = new System.Drawing.Point(190, 15);
            this.tbDeivceIP.Name = "tbDeivceIP";
            this.tbDeivceIP.Size = new System.Drawing.Size(100, 21);
            this.tbDeivceIP.TabIndex = 9;
            // 
            // lbDeviceIP
            // 
            this.lbDeviceIP.AutoSize = true;
            this.lbDeviceIP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDeviceIP.Location = new System.Drawing.Point(152, 19);
            this.lbDeviceIP.Name = "lbDeviceIP";
            this.lbDeviceIP.Size = new System.Drawing.Size(16, 12);
            this.lbDeviceIP.TabIndex = 8;
            this.lbDeviceIP.Text = "IP";
            // 
            // tbDeviceID
            // 
            this.tbDeviceID.Location = new System.Drawing.Point(47, 14);
            this.tbDeviceID.Name = "tbDeviceID";
            this.tbDeviceID.Size = new System.Drawing.Size(100, 21);
            this.tbDeviceID.TabIndex = 7;
            // 
            // lbDeviceID
            // 
            this.lbDeviceID.AutoSize = true;
            this.lbDeviceID.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDeviceID.Location = new System.Drawing.Point(12, 18);
            this.lbDeviceID.Name = "lbDeviceID";
            this.lbDeviceID.Size = new System.Drawing.Size(16, 12);
            this.lbDeviceID.TabIndex = 6;
            this.lbDeviceID.Text = "ID";
            // 
            // tbDeviceLocation
            // 
            this.tbDeviceLocation.Location = new System.Drawing.Point(427, 14);
            this.tbDeviceLocation.Name = "tbDeviceLocation";
            this.tbDeviceLocation.Size = new System.Drawing.Size(100, 21);
            this.tbDeviceLocation.TabIndex = 13;
            // 
            // lbDeviceLocation
            // 
            this.lbDeviceLocation.AutoSize = true;
            this.lbDeviceLocation.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbDeviceLocation.Location = new System.Drawing.Point(390, 18);
            this.lbDeviceLocation.Name = "lbDeviceLocation";
            this.lbDeviceLocation.Size = new System.Drawing.Size(29, 12);
            this.lbDeviceLocation.TabIndex = 4;
            this.lbDeviceLocation.Text = "장소";
            // 
            // btnDeviceSearch
            // 
            this.btnDeviceSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeviceSearch.Location = new System.Drawing.Point(793, 14);
            this.btnDeviceSearch.Name = "btnDeviceSearch";
            this.btnDeviceSearch.Size = new System.Drawing.Size(88, 26);
            this.btnDeviceSearch.TabIndex = 17;
            this.btnDeviceSearch.Text = "장비검색";
            this.btnDeviceSearch.UseVisualStyleBackColor = true;
            this.btnDeviceSearch.Click += new System.EventHandler(this.btnDeviceSearch_Click);
            // 
            // dgvSearchDevice
            // 
            this.dgvSearchDevice.AllowUserToAddRows = false;
            this.dgvSearchDevice.AllowUserToDeleteRows = false;
            this.dgvSearchDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSearchDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchDevice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvDeviceID,
            this.dgvDevicePort,
            this.dgvDeviceIPAddress,
            this.dgvDeviceGateway,
            this.dgvSubnetMask,
            this.dgvDeviceMaxConnection,
            this.dgvDeviceMagAddress,
            this.dgvDeviceVersion});
            this.dgvSearchDevice.Location = new System.Drawing.Point(6, 44);
            this.dgvSearchDevice.MultiSelect = false;
            this.dgvSearchDevice.Name = "dgvSearchDevice";
            this.dgvSearchDevice.ReadOnly = true;
            this.dgvSearchDevice.RowHeadersVisible = false;
            this.dgvSearchDevice.RowTemplate.Height = 23;
            this.dgvSearchDevice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSearchDevice.Size = new System.Drawing.Size(876, 214);
            this.dgvSearchDevice.TabIndex = 0;
            // 
            // dgvDeviceID
            // 
            this.dgvDeviceID.HeaderText = "ID";
            this.dgvDeviceID.Name = "dgvDeviceID";
            this.dgvDeviceID.ReadOnly = true;
            // 
            // dgvDevicePort
            // 
            this.dgvDevicePort.HeaderText = "Port";
            this.dgvDevicePort.Name = "dgvDevicePort";
            this.dgvDevicePort.ReadOnly = true;
            // 
            // dgvDeviceIPAddress
            // 
            this.dgvDeviceIPAddress.HeaderText = "IP";
            this.dgvDeviceIPAddress.Name = "dgvDeviceIPAddress";
            this.dgvDeviceIPAddress.ReadOnly = true;
            // 
            // dgvDeviceGateway
            // 
            this.dgvDeviceGateway.HeaderText = "gateway";
            this.dgvDeviceGateway.Name = "dgvDeviceGateway";
            this.dgvDeviceGateway.ReadOnly = true;
            // 
            // dgvSubnetMask
            // 
            this.dgvSubnetMask.HeaderText = "Subnet Mast";
            this.dgvSubnetMask.Name = "dgvSubnetMask";
            this.dgvSubnetMask.ReadOnly = true;
            this.dgvSubnetMask.Width = 110;
            // 
            // dgvDeviceMaxConnection
            // 
            this.dgvDeviceMaxConnection.HeaderText = "최대연결수";
            this.dgvDeviceMaxConnection.Name = "dgvDeviceMaxConnection";
            this.dgvDeviceMaxConnection.ReadOnly = true;
            // 
            // dgvDeviceMagAddress
            // 
            this.dgvDeviceMagAddress.HeaderText = "Mac Address";
            this.dgvDeviceMagAddress.Name = "dgvDeviceMagAddress";
            this.dgvDeviceMagAddress.ReadOnly = true;
            this.dgvDeviceMagAddress.Width = 110;
            // 
            // dgvDeviceVersion
            // 
            this.dgvDeviceVersion.HeaderText = "버전";
            this.dgvDeviceVersion.Name = "dgvDeviceVersion";
            this.dgvDeviceVersion.ReadOnly = true;
            // 
            // gbRegisteredDevice
            // 
            this.gbRegisteredDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRegisteredDevice.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbRegisteredDevice.Controls.Add(this.lbRegisterModuleMessage);
            this.gbRegisteredDevice.Controls.Add(this.dgvRegisteredDeviceList);
            this.gbRegisteredDevice.Location = new System.Drawing.Point(3, 3);
            this.gbRegisteredDevice.Name = "gbRegisteredDevice";
            this.gbRegisteredDevice.Size = new System.Drawing.Size(889, 222);
            this.gbRegisteredDevice.TabIndex = 0;
            this.gbRegisteredDevice.TabStop = false;
            this.gbRegisteredDevice.Text = "장비목록";
            // 
            // lbRegisterModuleMessage
            // 
            this.lbRegisterModuleMessage.AutoSize = true;
            this.lbRegisterModuleMessage.Location = new System.Drawing.Point(21, 24);
            this.lbRegisterModuleMessage.Name = "lbRegisterModuleMessage";
            this.lbRegisterModuleMessage.Size = new System.Drawing.Size(180, 12);
            this.lbRegisterModuleMessage.TabIndex = 3;
            this.lbRegisterModuleMessage.Text = "삭제는 [Delete] 키를 누르세요. ";
            // 
            // dgvRegisteredDeviceList
            // 
            this.dgvRegisteredDeviceList.AllowUserToAddRows = false;
            this.dgvRegisteredDeviceList.AllowUserToDeleteRows = false;
            this.dgvRegisteredDeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRegisteredDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegisteredDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvRFPSystemID,
            this.dgvRFPSystemIP,
            this.dgvRFPSystemPort,
            this.dgvRFPLocation});
            this.dgvRegisteredDeviceList.Location = new System.Drawing.Point(6, 48);
            this.dgvRegisteredDeviceList.MultiSelect = false;
            this.dgvRegisteredDeviceList.Name = "dgvRegisteredDeviceList";
            this.dgvRegisteredDeviceList.ReadOnly = true;
            this.dgvRegisteredDeviceList.RowHeadersVisible = false;
            this.dgvRegisteredDeviceList.RowTemplate.Height = 23;
            this.dgvRegisteredDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegisteredDeviceList.Size = new System.Drawing.Size(875, 167);
            this.dgvRegisteredDeviceList.TabIndex = 0;
            // 
            // dgvRFPSystemID
            // 
            this.dgvRFPSystemID.HeaderText = "ID";
            this.dgvRFPSystemID.Name = "dgvRFPSystemID";
            this.dgvRFPSystemID.ReadOnly = true;
            // 
            // dgvRFPSystemIP
            // 
            this.dgvRFPSystemIP.HeaderText = "IP";
            this.dgvRFPSystemIP.Name = "dgvRFPSystemIP";
            this.dgvRFPSystemIP.ReadOnly = true;
            // 
            // dgvRFPSystemPort
            // 
            this.dgvRFPSystemPort.HeaderText = "Port";
            this.dgvRFPSystemPort.Name = "dgvRFPSystemPort";
            this.dgvRFPSystemPort.ReadOnly = true;
            // 
            // dgvRFPLocation
            // 
            this.dgvRFPLocation.HeaderText = "위치";
            this.dgvRFPLocation.Name = "dgvRFPLocation";
            this.dgvRFPLocation.ReadOnly = true;
            // 
            // FindDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 510);
            this.Controls.Add(this.scFindDevice);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FindDeviceForm";
            this.Text = "장비검색";
            this.scFindDevice.Panel1.ResumeLayout(false);
            this.scFindDevice.Panel2.ResumeLayout(false);
            this.scFindDevice.ResumeLayout(false);
            this.gbSearchDevice.ResumeLayout(false);
            this.gbSearchDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchDevice)).EndInit();
            this.gbRegisteredDevice.ResumeLayout(false);
            this.gbRegisteredDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisteredDeviceList)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Other windows subscribe here to hear that the stored device list changed. The event
        /// fires only after a successful add or delete.
        /// </summary>
        public static event saveModuleListHandler saveModuleListHandlerAction
        {
            // Forwards to the static field, so subscriptions add up across every FindDeviceForm
            // and outlive the form that raised the event.
            add { saveModuleListEvent += value; }
            // Removing a handler that was never added leaves the delegate unchanged.
            remove { saveModuleListEvent -= value; }
        }

        /// <summary>
        /// NTimekeeper3 pauses its terminal polling while this form is open: false on open, true on close.
        /// </summary>
        public static event ToggleCommStatus updateCommState;

        /// <summary>
        /// InitializeComponent has to run first, because the handlers below attach to controls it
        /// creates. dbm and fpc have to exist before loadInitValue, which uses both.
        /// </summary>
        public FindDeviceForm()
        {
            InitializeComponent();
            // The null check covers the case where nothing has subscribed, since raising a null
            // event would throw.
            if (updateCommState != null) updateCommState(false);
            this.FormClosing += new FormClosingEventHandler(FindDeviceForm_FormClosing);
            // The event is static on FPClient, so this subscription belongs to the class rather
            // than to the fpc instance created below. It has to be undone in Dispose.
            FPClient.findDeviceListenerHandlerAction += new FPClient.findDeviceListenerHandler(FPClient_findDeviceListenerHandlerAction);
            dgvRegisteredDeviceList.KeyDown += new KeyEventHandler(dgvRegisteredDeviceList_KeyDown);

            tbDeviceID.KeyPress += new KeyPressEventHandler(tbDeviceID_KeyPress);
            tbDevicePort.KeyPress += new KeyPressEventHandler(tbDevicePort_KeyPress);

            // The method group form is the same as wrapping the handler in a new
            // DataGridViewCellMouseEventHandler.
            dgvSearchDevice.CellMouseClick += dgvSearchDevice_CellMouseClick;

            dbm = new DBManager();
            fpc = new FPClient();

            // Runs last, so the stored grid is filled and the listener is started only after both
            // clients exist.
            loadInitValue();
        }

        private void FindDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Mirrors the false sent in the constructor, so the paused state lasts exactly as long
            // as the form is open.
            if (updateCommState != null) updateCommState(true);
        }

        /// <summary>
        /// Clicking the header row gives RowIndex -1. The indexing then throws, and the exception
        /// is caught and logged, so nothing is copied into the text boxes.
        /// </summary>
        private void dgvSearchDevice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A cell whose Value is null also throws on ToString, and the catch logs it.
                // Fields assigned before the throw keep their new text.
                tbDeviceID.Text = dgvSearchDevice.Rows[e.RowIndex].Cells[0].Value.ToString();
                tbDevicePort.Text = dgvSearchDevice.Rows[e.RowIndex].Cells[1].Value.ToString();
                tbDeivceIP.Text = dgvSearchDevice.Rows[e.RowIndex].Cells[2].Value.ToString();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        private void tbDeviceID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are let through. Char.IsNumber also accepts
            // non-ASCII numeric characters.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                // Setting Handled drops the keystroke. For example '7' and backspace get through,
                // while 'a' or '.' is discarded.
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same filter as the ID box. Together with MaxLength 5, a port is at most five digits,
        /// for example "50000".
        /// </summary>
        private void tbDevicePort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The grid is cleared before the search starts, so only replies from this search are
        /// listed. The search runs on a background thread so the window stays responsive, and it
        /// won't keep the process alive after exit.
        /// </summary>
        private void btnDeviceSearch_Click(object sender, EventArgs e)
        {
            dgvSearchDevice.Rows.Clear();

            Thread findDeviceThread = new Thread(fpc.findDevices);
            findDeviceThread.IsBackground = true;
            findDeviceThread.Start();
        }

        private void dgvRegisteredDeviceList_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Only the Delete key is acted on, and every other key passes through untouched.
                if (e.KeyCode == Keys.Delete)
                {
                    // Answering No leaves the database and the grid unchanged.
                    if (MessageBox.Show("*주의* 선택된 장비 정보가 삭제됩니다", "장비 정보 삭제", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // MultiSelect is off, so SelectedRows[0] is the single chosen row. With no
                        // row selected this throws, and the exception is logged.
                        int selectedRowIndex = dgvRegisteredDeviceList.SelectedRows[0].Index;
                        // Cells 1 and 2 hold IP and port because loadInitValue and loadModuleList
                        // fill the row in that order.
                        string ip = dgvRegisteredDeviceList.SelectedRows[0].Cells[1].Value.ToString();
                        string port = dgvRegisteredDeviceList.SelectedRows[0].Cells[2].Value.ToString();

                        // The device is matched by IP and port (cells 1 and 2), the same pair the
                        // add path uses for uniqueness.
                        int deleted = dbm.deleteFPList(ip, port);

                        // The grid row is removed, and listeners are notified, only when the
                        // database reports at least one deleted row. Otherwise the grid stays as
                        // it was.
                        if (deleted > 0)
                        {
                            // The index was taken before the database call, and the grid has not
                            // changed in between, so it still points at the confirmed row.
                            dgvRegisteredDeviceList.Rows.RemoveAt(selectedRowIndex);
                            // Subscribers are told only after both the database and the grid have
                            // dropped the device.
                            OnSaveModuleListHandlerAction();
                        }
                        else
                            MessageBox.Show("삭제 할 수 없습니다\n");
                    }
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// This runs for every discovery reply, which can come off the UI thread. A device already
        /// in the grid with the same deviceID and IPAddress is skipped, so repeated replies add one
        /// row. The port is not part of that match.
        /// </summary>
        private void FPClient_findDeviceListenerHandlerAction(deviceData data)
        {
            // Stays false unless an existing row matches, and then the reply is added.
            bool isFind = false;

            try
            {
                for (int i = 0; i < dgvSearchDevice.Rows.Count; i++)
                {
                    string deviceID = dgvSearchDevice.Rows[i].Cells[0].Value.ToString();
                    string IPAddress = dgvSearchDevice.Rows[i].Cells[2].Value.ToString();
                    if (deviceID == data.deviceID && IPAddress == data.IPAddress)
                    {
                        isFind = true;
                        break;
                    }
                }

                if (!isFind)
                {
                    // Arguments follow the column order expected by updateDeviceDate.
                    updateDeviceDate(data.deviceID, data.port, data.IPAddress, data.gateway, data.subnetMask, data.MaxConn, data.MacAddress, data.Version);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        private void updateDeviceDate(string deviceID, string port, string IPAddress, string gateway, 
                                                        string subnetMask, string MaxConn, string MacAddress, string Version)
        {
            try
            {
                // A call from a worker thread is re-sent through Invoke, which blocks until the UI
                // thread has added the row. The call then re-enters this method on the UI thread
                // and takes the else branch.
                if (dgvSearchDevice.InvokeRequired)
                {
                    // Points back at this same method, so the UI-thread call adds the row through
                    // the else branch.
                    updateDeviceDataDelegate addListDelegate = new updateDeviceDataDelegate(updateDeviceDate);
                    this.Invoke(addListDelegate, deviceID, port, IPAddress, gateway, subnetMask, MaxConn, MacAddress, Version);
                }
                else
                {
                    // The array order must match the dgvSearchDevice column order: ID, Port, IP,
                    // gateway, subnet mask, max connections, MAC, version. The click handler reads
                    // cells 0 to 2 by these positions.
                    String[] tmp = new String[8];
                    tmp[0] = deviceID;
                    tmp[1] = port;
                    tmp[2] = IPAddress;
                    tmp[3] = gateway;
                    tmp[4] = subnetMask;
                    tmp[5] = MaxConn;
                    tmp[6] = MacAddress;
                    tmp[7] = Version;

                    // The string array is passed as the params object array through array
                    // covariance, so each element fills one cell in column order.
                    dgvSearchDevice.Rows.Add(tmp);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// Carries no data. It only signals that the stored list changed.
        /// </summary>
        public delegate void saveModuleListHandler();
        protected void OnSaveModuleListHandlerAction()
        {
            // Skipped when no window has subscribed, since invoking a null delegate would throw.
            if (saveModuleListEvent != null)
                saveModuleListEvent();
        }

        /// <summary>
        /// The stored devices are loaded first and the discovery listener is started afterwards. A
        /// null list from the database leaves the grid empty but still starts the listener.
        /// </summary>
        private void loadInitValue()
        {
            try
            {
                // Clearing first means a repeat call rebuilds the grid instead of appending
                // duplicates.
                dgvRegisteredDeviceList.Rows.Clear();
                ArrayList fpInfoList = dbm.getFPList();

                int moduleCount = 0;

                if (fpInfoList != null)
                {
                    // foreach casts each element to FPInfo, so an element of another type throws
                    // InvalidCastException, and the catch logs it.
                    foreach (FPInfo fp in fpInfoList)
                    {
                        string deviceID = fp.DeviceID;
                        string deviceIP = fp.DeviceIP;
                        string devicePort = fp.DevicePort;
                        string location = fp.Location;

                        DataGridViewRow dataRow = new DataGridViewRow();
                        // CreateCells gives the row one cell per grid column, which makes indices
                        // 0 to 3 valid for the four columns.
                        dataRow.CreateCells(dgvRegisteredDeviceList);
                        dataRow.Cells[0].Value = deviceID;
                        dataRow.Cells[1].Value = deviceIP;
                        dataRow.Cells[2].Value = devicePort;
                        dataRow.Cells[3].Value = location;

                        dgvRegisteredDeviceList.Rows.Add(dataRow);
                        moduleCount++;
                    }
                }

                // If getFPList or filling the grid throws, the catch skips this line, so the
                // listener does not start.
                fpc.Listener();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        private void btnRegistDevice_Click(object sender, EventArgs e)
        {
            // Set only by the duplicate scan below, and it decides between inserting and showing
            // the duplicate message.
            bool isFind = false;
            try
            {
                string deviceID = tbDeviceID.Text;
                string deviceIP = tbDeivceIP.Text;
                string devicePort = tbDevicePort.Text;
                string deviceLocation = tbDeviceLocation.Text;

                // Only the first empty field in the order ID, IP, Port, location is reported.
                // Nothing is saved until all four are filled.
                if ((deviceID.Length == 0) || (deviceIP.Length == 0) ||
                    (devicePort.Length == 0) || (deviceLocation.Length == 0))
                {
                    if (deviceID.Length == 0)
                        MessageBox.Show("ID는 필수입니다");
                    else if (deviceIP.Length == 0)
                        MessageBox.Show("IP는 필수입니다");
                    else if (devicePort.Length == 0)
                        MessageBox.Show("Port는 필수입니다");
                    else if (deviceLocation.Length == 0)
                        MessageBox.Show("장소는 필수입니다");
                }
                else
                {
                    // The prompt shows the IP and location. Choosing No skips saving, but
                    // loadModuleList below still runs.
                    if (MessageBox.Show("장비를 추가 하시겠습니까? " + deviceIP + " " + deviceLocation, "장비 추가", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // A device counts as a duplicate when both its IP and its port equal a
                        // stored row. The same IP with a different port is accepted.
                        for (int i = 0; i < dgvRegisteredDeviceList.Rows.Count; i++)
                        {
                            string compairIP = dgvRegisteredDeviceList.Rows[i].Cells[1].Value.ToString();
                            string comairPort = dgvRegisteredDeviceList.Rows[i].Cells[2].Value.ToString();
                            string ip = dgvRegisteredDeviceList.Rows[i].Cells[3].Value.ToString();

                            if (deviceIP == compairIP && devicePort == comairPort)
                            {
                                isFind = true;
                                break;
                            }
                        }

                        if (!isFind)
                        {
                            // These fixed values go into every device added here, whatever was
                            // typed.
                            string time = "001";
                            bool isBlocked = false;
                            bool isNewCard = false;
                            string extcfg = "";

                            // The first argument is passed as an empty string and the last as
                            // false. Only the four typed fields come from the form.
                            FPInfo fpInfo = new FPInfo("", deviceID, deviceIP, devicePort, deviceLocation, time, isBlocked, isNewCard, extcfg, false);
                            int result = dbm.insertFPList(fpInfo);
                            // A result of zero or below counts as failure, so the grid is left
                            // alone and no listener is notified.
                            if (result <= 0)
                            {
                                MessageBox.Show("장비 추가에 실패했습니다");
                            }
                            else
                            {
                                // The row is built the same way as in loadModuleList, so the
                                // delete and duplicate checks read the same cells.
                                DataGridViewRow dataRow = new DataGridViewRow();
                                dataRow.CreateCells(dgvRegisteredDeviceList);
                                dataRow.Cells[0].Value = deviceID;
                                dataRow.Cells[1].Value = deviceIP;
                                dataRow.Cells[2].Value = devicePort;
                                dataRow.Cells[3].Value = deviceLocation;

                                dgvRegisteredDeviceList.Rows.Add(dataRow);

                                // Raised only after a successful insert, so subscribers never hear
                                // about a rejected or failed add.
                                OnSaveModuleListHandlerAction();
                            }
                        }
                        else
                        {
                            // Shown when both IP and port match a stored row, and nothing is
                            // written in that case.
                            MessageBox.Show("IP, Port 중 한가지는 기존 등록 정보와 달라야합니다. 장비가 이미 존재합니다");
                        }
                    }
                }

                // This runs on every click, including cancel and validation failure. It rebuilds
                // the grid from the database, replacing the row added just above with what was
                // actually stored.
                loadModuleList();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }

        /// <summary>
        /// This clears and refills dgvRegisteredDeviceList from dbm.getFPList. Cells 0 to 3 hold
        /// ID, IP, port and location, the positions that the delete and duplicate checks read.
        /// </summary>
        private void loadModuleList()
        {
            try
            {
                // The grid is emptied before the query, so if getFPList throws, the grid stays
                // empty rather than showing stale rows.
                dgvRegisteredDeviceList.Rows.Clear();

                ArrayList fpInfoList = dbm.getFPList();
                // Iterates the list directly, with no null check on fpInfoList. A null result
                // throws here, and the catch logs it.
                foreach (FPInfo fp in fpInfoList)
                {
                    string deviceID = fp.DeviceID;
                    string deviceIP = fp.DeviceIP;
                    string devicePort = fp.DevicePort;
                    string location = fp.Location;

                    DataGridViewRow dataRow = new DataGridViewRow();
                    dataRow.CreateCells(dgvRegisteredDeviceList);
                    dataRow.Cells[0].Value = deviceID;
                    dataRow.Cells[1].Value = deviceIP;
                    dataRow.Cells[2].Value = devicePort;
                    dataRow.Cells[3].Value = location;

                    // Rows are appended in the order getFPList returns them, so the grid shows the
                    // database order.
                    dgvRegisteredDeviceList.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.ToString());
            }
        }
    }
}
