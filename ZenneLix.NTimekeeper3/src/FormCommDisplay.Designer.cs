namespace ZenneLix.NTimekeeper3
{
    partial class FormCommDisplay
    {
        /// <summary>
        /// 디자이너 기능을 사용하는 데 필요한 제어 변수를 포함합니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCommDisplay));
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logTimer = new System.Windows.Forms.Timer(this.components);
            this.scModuleStatus = new System.Windows.Forms.SplitContainer();
            this.gbModuleList = new System.Windows.Forms.GroupBox();
            this.tvWorkModuleMap = new ZenneLix.NTimekeeper3.BufferedTreeView();
            this.ilModuleMap = new System.Windows.Forms.ImageList(this.components);
            this.gbMealModuleList = new System.Windows.Forms.GroupBox();
            this.tvMealModuleMap = new ZenneLix.NTimekeeper3.BufferedTreeView();
            this.gbEventList = new System.Windows.Forms.GroupBox();
            this.cbMealSignal = new System.Windows.Forms.CheckBox();
            this.cbInvalidSignal = new System.Windows.Forms.CheckBox();
            this.cbDoorSignal = new System.Windows.Forms.CheckBox();
            this.cbInOutSignal = new System.Windows.Forms.CheckBox();
            this.dgvLogList = new System.Windows.Forms.DataGridView();
            this.구분 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.사번 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.인증ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.이름 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.발생시간 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.인증정보 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.출입정보 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.수신장비IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.장비ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.장소 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.부서 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scModuleStatus)).BeginInit();
            this.scModuleStatus.Panel1.SuspendLayout();
            this.scModuleStatus.Panel2.SuspendLayout();
            this.scModuleStatus.SuspendLayout();
            this.gbModuleList.SuspendLayout();
            this.gbMealModuleList.SuspendLayout();
            this.gbEventList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "발생시간";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "장소";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "장비ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "수신장비IP";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 65;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "메시지종류";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "모드";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "부서";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "부서";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "이름";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 60;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "직원ID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 60;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "부서";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 60;
            // 
            // logTimer
            // 
            this.logTimer.Interval = 5000;
            this.logTimer.Tick += new System.EventHandler(this.logTimer_Elapsed);
            // 
            // scModuleStatus
            // 
            this.scModuleStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scModuleStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.scModuleStatus.Location = new System.Drawing.Point(2, 2);
            this.scModuleStatus.Name = "scModuleStatus";
            this.scModuleStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scModuleStatus.Panel1
            // 
            this.scModuleStatus.Panel1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.scModuleStatus.Panel1.Controls.Add(this.gbModuleList);
            this.scModuleStatus.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // scModuleStatus.Panel2
            // 
            this.scModuleStatus.Panel2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.scModuleStatus.Panel2.Controls.Add(this.gbMealModuleList);
            this.scModuleStatus.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.scModuleStatus.Size = new System.Drawing.Size(318, 341);
            this.scModuleStatus.SplitterDistance = 157;
            this.scModuleStatus.TabIndex = 4;
            // 
            // gbModuleList
            // 
            this.gbModuleList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbModuleList.Controls.Add(this.tvWorkModuleMap);
            this.gbModuleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbModuleList.Location = new System.Drawing.Point(5, 5);
            this.gbModuleList.Margin = new System.Windows.Forms.Padding(0);
            this.gbModuleList.Name = "gbModuleList";
            this.gbModuleList.Padding = new System.Windows.Forms.Padding(5);
            this.gbModuleList.Size = new System.Drawing.Size(304, 143);
            this.gbModuleList.TabIndex = 1;
            this.gbModuleList.TabStop = false;
            this.gbModuleList.Text = "근태장비리스트";
            // 
            // tvWorkModuleMap
            // 
            this.tvWorkModuleMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvWorkModuleMap.ImageIndex = 0;
            this.tvWorkModuleMap.ImageList = this.ilModuleMap;
            this.tvWorkModuleMap.Location = new System.Drawing.Point(5, 19);
            this.tvWorkModuleMap.Name = "tvWorkModuleMap";
            this.tvWorkModuleMap.SelectedImageIndex = 3;
            this.tvWorkModuleMap.Size = new System.Drawing.Size(294, 119);
            this.tvWorkModuleMap.TabIndex = 0;
            // 
            // ilModuleMap
            // 
            this.ilModuleMap.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilModuleMap.ImageStream")));
            this.ilModuleMap.TransparentColor = System.Drawing.Color.Transparent;
            this.ilModuleMap.Images.SetKeyName(0, "earth.ico");
            this.ilModuleMap.Images.SetKeyName(1, "lock_ok.ico");
            this.ilModuleMap.Images.SetKeyName(2, "lock_error.ico");
            this.ilModuleMap.Images.SetKeyName(3, "lock_new.ico");
            // 
            // gbMealModuleList
            // 
            this.gbMealModuleList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbMealModuleList.Controls.Add(this.tvMealModuleMap);
            this.gbMealModuleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMealModuleList.Location = new System.Drawing.Point(5, 5);
            this.gbMealModuleList.Name = "gbMealModuleList";
            this.gbMealModuleList.Padding = new System.Windows.Forms.Padding(5);
            this.gbMealModuleList.Size = new System.Drawing.Size(304, 166);
            this.gbMealModuleList.TabIndex = 2;
            this.gbMealModuleList.TabStop = false;
            this.gbMealModuleList.Text = "식수장비리스트";
            // 
            // tvMealModuleMap
            // 
            this.tvMealModuleMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMealModuleMap.ImageIndex = 0;
            this.tvMealModuleMap.ImageList = this.ilModuleMap;
            this.tvMealModuleMap.Location = new System.Drawing.Point(5, 19);
            this.tvMealModuleMap.Name = "tvMealModuleMap";
            this.tvMealModuleMap.SelectedImageIndex = 3;
            this.tvMealModuleMap.Size = new System.Drawing.Size(294, 142);
            this.tvMealModuleMap.TabIndex = 0;
            // 
            // gbEventList
            // 
            this.gbEventList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbEventList.Controls.Add(this.cbMealSignal);
            this.gbEventList.Controls.Add(this.cbInvalidSignal);
            this.gbEventList.Controls.Add(this.cbDoorSignal);
            this.gbEventList.Controls.Add(this.cbInOutSignal);
            this.gbEventList.Controls.Add(this.dgvLogList);
            this.gbEventList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEventList.Location = new System.Drawing.Point(320, 2);
            this.gbEventList.Name = "gbEventList";
            this.gbEventList.Size = new System.Drawing.Size(587, 341);
            this.gbEventList.TabIndex = 5;
            this.gbEventList.TabStop = false;
            this.gbEventList.Text = "수신신호";
            // 
            // cbMealSignal
            // 
            this.cbMealSignal.AutoSize = true;
            this.cbMealSignal.Checked = true;
            this.cbMealSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMealSignal.Location = new System.Drawing.Point(275, 20);
            this.cbMealSignal.Name = "cbMealSignal";
            this.cbMealSignal.Size = new System.Drawing.Size(72, 16);
            this.cbMealSignal.TabIndex = 4;
            this.cbMealSignal.Text = "식수신호";
            this.cbMealSignal.UseVisualStyleBackColor = true;
            // 
            // cbInvalidSignal
            // 
            this.cbInvalidSignal.AutoSize = true;
            this.cbInvalidSignal.Checked = true;
            this.cbInvalidSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInvalidSignal.Location = new System.Drawing.Point(179, 20);
            this.cbInvalidSignal.Name = "cbInvalidSignal";
            this.cbInvalidSignal.Size = new System.Drawing.Size(84, 16);
            this.cbInvalidSignal.TabIndex = 3;
            this.cbInvalidSignal.Text = "비정상신호";
            this.cbInvalidSignal.UseVisualStyleBackColor = true;
            // 
            // cbDoorSignal
            // 
            this.cbDoorSignal.AutoSize = true;
            this.cbDoorSignal.Checked = true;
            this.cbDoorSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDoorSignal.Location = new System.Drawing.Point(95, 20);
            this.cbDoorSignal.Name = "cbDoorSignal";
            this.cbDoorSignal.Size = new System.Drawing.Size(72, 16);
            this.cbDoorSignal.TabIndex = 2;
            this.cbDoorSignal.Text = "도어신호";
            this.cbDoorSignal.UseVisualStyleBackColor = true;
            // 
            // cbInOutSignal
            // 
            this.cbInOutSignal.AutoSize = true;
            this.cbInOutSignal.Checked = true;
            this.cbInOutSignal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInOutSignal.Location = new System.Drawing.Point(11, 20);
            this.cbInOutSignal.Name = "cbInOutSignal";
            this.cbInOutSignal.Size = new System.Drawing.Size(72, 16);
            this.cbInOutSignal.TabIndex = 1;
            this.cbInOutSignal.Text = "출입신호";
            this.cbInOutSignal.UseVisualStyleBackColor = true;
            // 
            // dgvLogList
            // 
            this.dgvLogList.AllowUserToAddRows = false;
            this.dgvLogList.AllowUserToDeleteRows = false;
            this.dgvLogList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLogList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLogList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.구분,
            this.사번,
            this.인증ID,
            this.이름,
            this.발생시간,
            this.인증정보,
            this.출입정보,
            this.수신장비IP,
            this.장비ID,
            this.장소,
            this.부서});
            this.dgvLogList.Location = new System.Drawing.Point(10, 42);
            this.dgvLogList.Name = "dgvLogList";
            this.dgvLogList.ReadOnly = true;
            this.dgvLogList.RowHeadersVisible = false;
            this.dgvLogList.RowTemplate.Height = 23;
            this.dgvLogList.Size = new System.Drawing.Size(566, 292);
            this.dgvLogList.TabIndex = 0;
            // 
            // 구분
            // 
            this.구분.HeaderText = "구분";
            this.구분.Name = "구분";
            this.구분.ReadOnly = true;
            this.구분.Width = 55;
            // 
            // 사번
            // 
            this.사번.HeaderText = "사번";
            this.사번.Name = "사번";
            this.사번.ReadOnly = true;
            // 
            // 인증ID
            // 
            this.인증ID.HeaderText = "인증ID";
            this.인증ID.Name = "인증ID";
            this.인증ID.ReadOnly = true;
            // 
            // 이름
            // 
            this.이름.HeaderText = "이름";
            this.이름.Name = "이름";
            this.이름.ReadOnly = true;
            // 
            // 발생시간
            // 
            this.발생시간.HeaderText = "시간";
            this.발생시간.Name = "발생시간";
            this.발생시간.ReadOnly = true;
            this.발생시간.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // 인증정보
            // 
            this.인증정보.HeaderText = "인증정보";
            this.인증정보.Name = "인증정보";
            this.인증정보.ReadOnly = true;
            // 
            // 출입정보
            // 
            this.출입정보.HeaderText = "출입정보";
            this.출입정보.Name = "출입정보";
            this.출입정보.ReadOnly = true;
            // 
            // 수신장비IP
            // 
            this.수신장비IP.HeaderText = "수신장비IP";
            this.수신장비IP.Name = "수신장비IP";
            this.수신장비IP.ReadOnly = true;
            // 
            // 장비ID
            // 
            this.장비ID.HeaderText = "장비ID";
            this.장비ID.Name = "장비ID";
            this.장비ID.ReadOnly = true;
            this.장비ID.Width = 80;
            // 
            // 장소
            // 
            this.장소.HeaderText = "장소";
            this.장소.Name = "장소";
            this.장소.ReadOnly = true;
            this.장소.Width = 60;
            // 
            // 부서
            // 
            this.부서.HeaderText = "부서";
            this.부서.Name = "부서";
            this.부서.ReadOnly = true;
            // 
            // FormCommDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 345);
            this.Controls.Add(this.gbEventList);
            this.Controls.Add(this.scModuleStatus);
            this.DoubleBuffered = true;
            this.Name = "FormCommDisplay";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "통신상태";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommDisplay_FormClosing);
            this.Load += new System.EventHandler(this.FormCommDisplay_Load);
            this.scModuleStatus.Panel1.ResumeLayout(false);
            this.scModuleStatus.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scModuleStatus)).EndInit();
            this.scModuleStatus.ResumeLayout(false);
            this.gbModuleList.ResumeLayout(false);
            this.gbMealModuleList.ResumeLayout(false);
            this.gbEventList.ResumeLayout(false);
            this.gbEventList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLogList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.Timer logTimer;
        private System.Windows.Forms.SplitContainer scModuleStatus;
        private System.Windows.Forms.GroupBox gbModuleList;
        private BufferedTreeView tvWorkModuleMap;
        private System.Windows.Forms.ImageList ilModuleMap;
        private System.Windows.Forms.GroupBox gbMealModuleList;
        private BufferedTreeView tvMealModuleMap;
        private System.Windows.Forms.GroupBox gbEventList;
        private System.Windows.Forms.CheckBox cbMealSignal;
        private System.Windows.Forms.CheckBox cbInvalidSignal;
        private System.Windows.Forms.CheckBox cbDoorSignal;
        private System.Windows.Forms.CheckBox cbInOutSignal;
        private System.Windows.Forms.DataGridView dgvLogList;
        private System.Windows.Forms.DataGridViewTextBoxColumn 구분;
        private System.Windows.Forms.DataGridViewTextBoxColumn 사번;
        private System.Windows.Forms.DataGridViewTextBoxColumn 인증ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 이름;
        private System.Windows.Forms.DataGridViewTextBoxColumn 발생시간;
        private System.Windows.Forms.DataGridViewTextBoxColumn 인증정보;
        private System.Windows.Forms.DataGridViewTextBoxColumn 출입정보;
        private System.Windows.Forms.DataGridViewTextBoxColumn 수신장비IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn 장비ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 장소;
        private System.Windows.Forms.DataGridViewTextBoxColumn 부서;


    }
}
