namespace ZenneLix.TimeKeeper
{
    partial class HomeMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeMain));
            this.PanelMain = new DoubleBufferedPanel();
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
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettingTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSplitBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTA)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PanelMain.BackgroundImage")));
            this.PanelMain.Controls.Add(this.ButtonACSearchNFix);
            this.PanelMain.Controls.Add(this.buttonFSSearchNFixEvent);
            this.PanelMain.Controls.Add(this.ButtonTABackupNRecovery);
            this.PanelMain.Controls.Add(this.ButtonTASearchNFixEvent);
            this.PanelMain.Controls.Add(this.ButtonSetting02);
            this.PanelMain.Controls.Add(this.ButtonSetting05);
            this.PanelMain.Controls.Add(this.ButtonSetting01);
            this.PanelMain.Controls.Add(this.ButtonSettingHome);
            this.PanelMain.Controls.Add(this.ButtonSettingRightMenu);
            this.PanelMain.Controls.Add(this.ButtonSettingLeftMenu);
            this.PanelMain.Controls.Add(this.ButtonSettingRight);
            this.PanelMain.Controls.Add(this.ButtonSettingLeft);
            this.PanelMain.Controls.Add(this.ButtonSetting06);
            this.PanelMain.Controls.Add(this.ButtonSetting03);
            this.PanelMain.Controls.Add(this.PictureBoxSettingTitle);
            this.PanelMain.Controls.Add(this.ButtonTimezone);
            this.PanelMain.Controls.Add(this.ButtonDoorManager);
            this.PanelMain.Controls.Add(this.LabelAC);
            this.PanelMain.Controls.Add(this.LabelFS);
            this.PanelMain.Controls.Add(this.LabelTA);
            this.PanelMain.Controls.Add(this.PictureBoxAC);
            this.PanelMain.Controls.Add(this.ButtonFSReportPeriod);
            this.PanelMain.Controls.Add(this.ButtonFSReportPerson);
            this.PanelMain.Controls.Add(this.ButtonFSSchedule);
            this.PanelMain.Controls.Add(this.ButtonFSTableMgmt);
            this.PanelMain.Controls.Add(this.PictureBoxFS);
            this.PanelMain.Controls.Add(this.ButtonTAReportPeriod);
            this.PanelMain.Controls.Add(this.ButtonTAReportPerson);
            this.PanelMain.Controls.Add(this.ButtonTAScheduleAssign);
            this.PanelMain.Controls.Add(this.ButtonTAScheduleMgmt);
            this.PanelMain.Controls.Add(this.PictureBoxSplitBar);
            this.PanelMain.Controls.Add(this.LabelTADate);
            this.PanelMain.Controls.Add(this.PictureBoxTA);
            this.PanelMain.Controls.Add(this.LabelTAClock);
            this.PanelMain.Controls.Add(this.ButtonSetting04);
            this.PanelMain.Controls.Add(this.LabelSettingTitle);
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(960, 544);
            this.PanelMain.TabIndex = 2;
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
            this.ButtonACSearchNFix.Location = new System.Drawing.Point(208, 433);
            this.ButtonACSearchNFix.Name = "ButtonACSearchNFix";
            this.ButtonACSearchNFix.Size = new System.Drawing.Size(60, 100);
            this.ButtonACSearchNFix.TabIndex = 65;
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
            this.buttonFSSearchNFixEvent.Location = new System.Drawing.Point(488, 159);
            this.buttonFSSearchNFixEvent.Name = "buttonFSSearchNFixEvent";
            this.buttonFSSearchNFixEvent.Size = new System.Drawing.Size(60, 100);
            this.buttonFSSearchNFixEvent.TabIndex = 64;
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
            this.ButtonTABackupNRecovery.Location = new System.Drawing.Point(78, 159);
            this.ButtonTABackupNRecovery.Name = "ButtonTABackupNRecovery";
            this.ButtonTABackupNRecovery.Size = new System.Drawing.Size(60, 100);
            this.ButtonTABackupNRecovery.TabIndex = 39;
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
            this.ButtonTASearchNFixEvent.Location = new System.Drawing.Point(12, 159);
            this.ButtonTASearchNFixEvent.Name = "ButtonTASearchNFixEvent";
            this.ButtonTASearchNFixEvent.Size = new System.Drawing.Size(60, 100);
            this.ButtonTASearchNFixEvent.TabIndex = 37;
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
            this.ButtonSetting02.Location = new System.Drawing.Point(573, 423);
            this.ButtonSetting02.Name = "ButtonSetting02";
            this.ButtonSetting02.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting02.TabIndex = 63;
            this.ButtonSetting02.Text = "장비설정";
            this.ButtonSetting02.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting02.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting02.UseVisualStyleBackColor = false;
            this.ButtonSetting02.Click += new System.EventHandler(this.ButtonSetting02_Click);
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
            this.ButtonSetting05.Location = new System.Drawing.Point(803, 423);
            this.ButtonSetting05.Name = "ButtonSetting05";
            this.ButtonSetting05.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting05.TabIndex = 56;
            this.ButtonSetting05.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting05.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting05.UseVisualStyleBackColor = false;
            this.ButtonSetting05.Click += new System.EventHandler(this.ButtonSetting05_Click);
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
            this.ButtonSetting01.Location = new System.Drawing.Point(498, 423);
            this.ButtonSetting01.Name = "ButtonSetting01";
            this.ButtonSetting01.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting01.TabIndex = 55;
            this.ButtonSetting01.Text = "사용자";
            this.ButtonSetting01.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting01.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting01.UseVisualStyleBackColor = false;
            this.ButtonSetting01.Click += new System.EventHandler(this.ButtonSetting01_Click);
            // 
            // ButtonSettingHome
            // 
            this.ButtonSettingHome.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingHome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ButtonSettingHome.BackgroundImage")));
            this.ButtonSettingHome.FlatAppearance.BorderSize = 0;
            this.ButtonSettingHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.249999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ButtonSettingHome.Location = new System.Drawing.Point(898, 303);
            this.ButtonSettingHome.Name = "ButtonSettingHome";
            this.ButtonSettingHome.Size = new System.Drawing.Size(50, 50);
            this.ButtonSettingHome.TabIndex = 52;
            this.ButtonSettingHome.Tag = "MAIN";
            this.ButtonSettingHome.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingHome.UseVisualStyleBackColor = false;
            this.ButtonSettingHome.Visible = false;
            this.ButtonSettingHome.Click += new System.EventHandler(this.ButtonSettingHome_Click);
            // 
            // ButtonSettingRightMenu
            // 
            this.ButtonSettingRightMenu.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingRightMenu.FlatAppearance.BorderSize = 0;
            this.ButtonSettingRightMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingRightMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingRightMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingRightMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.249999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingRightMenu.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingRightMenu.Location = new System.Drawing.Point(879, 363);
            this.ButtonSettingRightMenu.Name = "ButtonSettingRightMenu";
            this.ButtonSettingRightMenu.Size = new System.Drawing.Size(50, 40);
            this.ButtonSettingRightMenu.TabIndex = 51;
            this.ButtonSettingRightMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingRightMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingRightMenu.UseVisualStyleBackColor = false;
            this.ButtonSettingRightMenu.Click += new System.EventHandler(this.ButtonSettingRight_Click);
            // 
            // ButtonSettingLeftMenu
            // 
            this.ButtonSettingLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingLeftMenu.FlatAppearance.BorderSize = 0;
            this.ButtonSettingLeftMenu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingLeftMenu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingLeftMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingLeftMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.249999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingLeftMenu.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingLeftMenu.Location = new System.Drawing.Point(505, 363);
            this.ButtonSettingLeftMenu.Name = "ButtonSettingLeftMenu";
            this.ButtonSettingLeftMenu.Size = new System.Drawing.Size(50, 40);
            this.ButtonSettingLeftMenu.TabIndex = 50;
            this.ButtonSettingLeftMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingLeftMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingLeftMenu.UseVisualStyleBackColor = false;
            this.ButtonSettingLeftMenu.Visible = false;
            this.ButtonSettingLeftMenu.Click += new System.EventHandler(this.ButtonSettingLeft_Click);
            // 
            // ButtonSettingRight
            // 
            this.ButtonSettingRight.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingRight.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.right_arrow;
            this.ButtonSettingRight.FlatAppearance.BorderSize = 0;
            this.ButtonSettingRight.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingRight.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.249999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingRight.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingRight.Location = new System.Drawing.Point(933, 363);
            this.ButtonSettingRight.Name = "ButtonSettingRight";
            this.ButtonSettingRight.Size = new System.Drawing.Size(15, 40);
            this.ButtonSettingRight.TabIndex = 49;
            this.ButtonSettingRight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingRight.UseVisualStyleBackColor = false;
            this.ButtonSettingRight.Click += new System.EventHandler(this.ButtonSettingRight_Click);
            // 
            // ButtonSettingLeft
            // 
            this.ButtonSettingLeft.BackColor = System.Drawing.Color.Transparent;
            this.ButtonSettingLeft.BackgroundImage = global::ZenneLix.TimeKeeper.Properties.Resources.left_arrow;
            this.ButtonSettingLeft.FlatAppearance.BorderSize = 0;
            this.ButtonSettingLeft.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.ButtonSettingLeft.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.ButtonSettingLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ButtonSettingLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.249999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ButtonSettingLeft.ForeColor = System.Drawing.Color.White;
            this.ButtonSettingLeft.Location = new System.Drawing.Point(488, 363);
            this.ButtonSettingLeft.Name = "ButtonSettingLeft";
            this.ButtonSettingLeft.Size = new System.Drawing.Size(15, 40);
            this.ButtonSettingLeft.TabIndex = 48;
            this.ButtonSettingLeft.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSettingLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSettingLeft.UseVisualStyleBackColor = false;
            this.ButtonSettingLeft.Click += new System.EventHandler(this.ButtonSettingLeft_Click);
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
            this.ButtonSetting06.Location = new System.Drawing.Point(869, 418);
            this.ButtonSetting06.Name = "ButtonSetting06";
            this.ButtonSetting06.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting06.TabIndex = 46;
            this.ButtonSetting06.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting06.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting06.UseVisualStyleBackColor = false;
            this.ButtonSetting06.Click += new System.EventHandler(this.ButtonSetting06_Click);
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
            this.ButtonSetting03.Location = new System.Drawing.Point(673, 423);
            this.ButtonSetting03.Name = "ButtonSetting03";
            this.ButtonSetting03.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting03.TabIndex = 45;
            this.ButtonSetting03.Text = "정보통신";
            this.ButtonSetting03.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting03.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting03.UseVisualStyleBackColor = false;
            this.ButtonSetting03.Click += new System.EventHandler(this.ButtonSetting03_Click);
            // 
            // PictureBoxSettingTitle
            // 
            this.PictureBoxSettingTitle.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxSettingTitle.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxSettingTitle.Image")));
            this.PictureBoxSettingTitle.Location = new System.Drawing.Point(673, 318);
            this.PictureBoxSettingTitle.Name = "PictureBoxSettingTitle";
            this.PictureBoxSettingTitle.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxSettingTitle.TabIndex = 42;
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
            this.ButtonTimezone.Location = new System.Drawing.Point(409, 432);
            this.ButtonTimezone.Name = "ButtonTimezone";
            this.ButtonTimezone.Size = new System.Drawing.Size(60, 100);
            this.ButtonTimezone.TabIndex = 34;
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
            this.ButtonDoorManager.Location = new System.Drawing.Point(12, 432);
            this.ButtonDoorManager.Name = "ButtonDoorManager";
            this.ButtonDoorManager.Size = new System.Drawing.Size(60, 100);
            this.ButtonDoorManager.TabIndex = 33;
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
            this.LabelAC.Location = new System.Drawing.Point(197, 318);
            this.LabelAC.Name = "LabelAC";
            this.LabelAC.Size = new System.Drawing.Size(93, 26);
            this.LabelAC.TabIndex = 25;
            this.LabelAC.Text = "출입통제";
            this.LabelAC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelFS
            // 
            this.LabelFS.BackColor = System.Drawing.Color.Transparent;
            this.LabelFS.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelFS.ForeColor = System.Drawing.Color.White;
            this.LabelFS.Location = new System.Drawing.Point(780, 40);
            this.LabelFS.Name = "LabelFS";
            this.LabelFS.Size = new System.Drawing.Size(85, 27);
            this.LabelFS.TabIndex = 24;
            this.LabelFS.Text = "식수";
            this.LabelFS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTA
            // 
            this.LabelTA.BackColor = System.Drawing.Color.Transparent;
            this.LabelTA.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTA.ForeColor = System.Drawing.Color.White;
            this.LabelTA.Location = new System.Drawing.Point(300, 40);
            this.LabelTA.Name = "LabelTA";
            this.LabelTA.Size = new System.Drawing.Size(85, 27);
            this.LabelTA.TabIndex = 23;
            this.LabelTA.Text = "근태";
            this.LabelTA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictureBoxAC
            // 
            this.PictureBoxAC.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxAC.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxAC.Image")));
            this.PictureBoxAC.Location = new System.Drawing.Point(200, 347);
            this.PictureBoxAC.Name = "PictureBoxAC";
            this.PictureBoxAC.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxAC.TabIndex = 22;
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
            this.ButtonFSReportPeriod.Location = new System.Drawing.Point(869, 195);
            this.ButtonFSReportPeriod.Name = "ButtonFSReportPeriod";
            this.ButtonFSReportPeriod.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSReportPeriod.TabIndex = 21;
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
            this.ButtonFSReportPerson.Location = new System.Drawing.Point(793, 195);
            this.ButtonFSReportPerson.Name = "ButtonFSReportPerson";
            this.ButtonFSReportPerson.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSReportPerson.TabIndex = 20;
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
            this.ButtonFSSchedule.Location = new System.Drawing.Point(716, 195);
            this.ButtonFSSchedule.Name = "ButtonFSSchedule";
            this.ButtonFSSchedule.Size = new System.Drawing.Size(60, 64);
            this.ButtonFSSchedule.TabIndex = 18;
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
            this.ButtonFSTableMgmt.Location = new System.Drawing.Point(488, 86);
            this.ButtonFSTableMgmt.Name = "ButtonFSTableMgmt";
            this.ButtonFSTableMgmt.Size = new System.Drawing.Size(145, 62);
            this.ButtonFSTableMgmt.TabIndex = 17;
            this.ButtonFSTableMgmt.Text = "식단표관리";
            this.ButtonFSTableMgmt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonFSTableMgmt.UseVisualStyleBackColor = false;
            this.ButtonFSTableMgmt.Visible = false;
            // 
            // PictureBoxFS
            // 
            this.PictureBoxFS.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxFS.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxFS.Image")));
            this.PictureBoxFS.Location = new System.Drawing.Point(780, 70);
            this.PictureBoxFS.Name = "PictureBoxFS";
            this.PictureBoxFS.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxFS.TabIndex = 16;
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
            this.ButtonTAReportPeriod.Location = new System.Drawing.Point(409, 195);
            this.ButtonTAReportPeriod.Name = "ButtonTAReportPeriod";
            this.ButtonTAReportPeriod.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAReportPeriod.TabIndex = 15;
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
            this.ButtonTAReportPerson.Location = new System.Drawing.Point(344, 195);
            this.ButtonTAReportPerson.Name = "ButtonTAReportPerson";
            this.ButtonTAReportPerson.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAReportPerson.TabIndex = 14;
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
            this.ButtonTAScheduleAssign.Location = new System.Drawing.Point(279, 195);
            this.ButtonTAScheduleAssign.Name = "ButtonTAScheduleAssign";
            this.ButtonTAScheduleAssign.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAScheduleAssign.TabIndex = 13;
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
            this.ButtonTAScheduleMgmt.Location = new System.Drawing.Point(214, 195);
            this.ButtonTAScheduleMgmt.Name = "ButtonTAScheduleMgmt";
            this.ButtonTAScheduleMgmt.Size = new System.Drawing.Size(60, 64);
            this.ButtonTAScheduleMgmt.TabIndex = 12;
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
            this.PictureBoxSplitBar.Location = new System.Drawing.Point(30, 131);
            this.PictureBoxSplitBar.Name = "PictureBoxSplitBar";
            this.PictureBoxSplitBar.Size = new System.Drawing.Size(167, 2);
            this.PictureBoxSplitBar.TabIndex = 11;
            this.PictureBoxSplitBar.TabStop = false;
            // 
            // LabelTADate
            // 
            this.LabelTADate.BackColor = System.Drawing.Color.Transparent;
            this.LabelTADate.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTADate.ForeColor = System.Drawing.Color.White;
            this.LabelTADate.Location = new System.Drawing.Point(40, 135);
            this.LabelTADate.Name = "LabelTADate";
            this.LabelTADate.Size = new System.Drawing.Size(150, 21);
            this.LabelTADate.TabIndex = 10;
            this.LabelTADate.Text = "2013-04-30";
            this.LabelTADate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PictureBoxTA
            // 
            this.PictureBoxTA.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxTA.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxTA.Image")));
            this.PictureBoxTA.Location = new System.Drawing.Point(300, 70);
            this.PictureBoxTA.Name = "PictureBoxTA";
            this.PictureBoxTA.Size = new System.Drawing.Size(85, 85);
            this.PictureBoxTA.TabIndex = 9;
            this.PictureBoxTA.TabStop = false;
            // 
            // LabelTAClock
            // 
            this.LabelTAClock.BackColor = System.Drawing.Color.Transparent;
            this.LabelTAClock.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelTAClock.ForeColor = System.Drawing.Color.White;
            this.LabelTAClock.Location = new System.Drawing.Point(24, 86);
            this.LabelTAClock.Name = "LabelTAClock";
            this.LabelTAClock.Size = new System.Drawing.Size(173, 42);
            this.LabelTAClock.TabIndex = 8;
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
            this.ButtonSetting04.Location = new System.Drawing.Point(737, 423);
            this.ButtonSetting04.Name = "ButtonSetting04";
            this.ButtonSetting04.Size = new System.Drawing.Size(60, 100);
            this.ButtonSetting04.TabIndex = 5;
            this.ButtonSetting04.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ButtonSetting04.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ButtonSetting04.UseVisualStyleBackColor = false;
            this.ButtonSetting04.Click += new System.EventHandler(this.ButtonSetting04_Click);
            // 
            // LabelSettingTitle
            // 
            this.LabelSettingTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelSettingTitle.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LabelSettingTitle.ForeColor = System.Drawing.Color.White;
            this.LabelSettingTitle.Location = new System.Drawing.Point(543, 363);
            this.LabelSettingTitle.Name = "LabelSettingTitle";
            this.LabelSettingTitle.Size = new System.Drawing.Size(95, 29);
            this.LabelSettingTitle.TabIndex = 0;
            this.LabelSettingTitle.Text = "설정";
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Elapsed);
            // 
            // HomeMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(960, 544);
            this.Controls.Add(this.PanelMain);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Name = "HomeMain";
            this.Text = "홈";
            this.Deactivate += new System.EventHandler(this.HomeMain_Deactivate);
            this.Activated += new System.EventHandler(this.HomeMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HomeMain_FormClosing);
            this.Load += new System.EventHandler(this.HomeMain_Load);
            this.SizeChanged += new System.EventHandler(this.HomeMain_SizeChanged);
            this.PanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSettingTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxSplitBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxTA)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal DoubleBufferedPanel PanelMain;
        internal System.Windows.Forms.Button ButtonSetting02;
        internal System.Windows.Forms.Button ButtonSetting05;
        internal System.Windows.Forms.Button ButtonSetting01;
        internal System.Windows.Forms.Button ButtonSettingHome;
        internal System.Windows.Forms.Button ButtonSettingRightMenu;
        internal System.Windows.Forms.Button ButtonSettingLeftMenu;
        internal System.Windows.Forms.Button ButtonSettingRight;
        internal System.Windows.Forms.Button ButtonSettingLeft;
        internal System.Windows.Forms.Button ButtonSetting06;
        internal System.Windows.Forms.Button ButtonSetting03;
        internal System.Windows.Forms.PictureBox PictureBoxSettingTitle;
        internal System.Windows.Forms.Button ButtonTABackupNRecovery;
        internal System.Windows.Forms.Button ButtonTASearchNFixEvent;
        internal System.Windows.Forms.Button ButtonTimezone;
        internal System.Windows.Forms.Button ButtonDoorManager;
        internal System.Windows.Forms.Label LabelAC;
        internal System.Windows.Forms.Label LabelFS;
        internal System.Windows.Forms.Label LabelTA;
        internal System.Windows.Forms.PictureBox PictureBoxAC;
        internal System.Windows.Forms.Button ButtonFSReportPeriod;
        internal System.Windows.Forms.Button ButtonFSReportPerson;
        internal System.Windows.Forms.Button ButtonFSSchedule;
        internal System.Windows.Forms.Button ButtonFSTableMgmt;
        internal System.Windows.Forms.PictureBox PictureBoxFS;
        internal System.Windows.Forms.Button ButtonTAReportPeriod;
        internal System.Windows.Forms.Button ButtonTAReportPerson;
        internal System.Windows.Forms.Button ButtonTAScheduleAssign;
        internal System.Windows.Forms.Button ButtonTAScheduleMgmt;
        internal System.Windows.Forms.PictureBox PictureBoxSplitBar;
        internal System.Windows.Forms.Label LabelTADate;
        internal System.Windows.Forms.PictureBox PictureBoxTA;
        internal System.Windows.Forms.Label LabelTAClock;
        internal System.Windows.Forms.Button ButtonSetting04;
        internal System.Windows.Forms.Label LabelSettingTitle;
        private System.Windows.Forms.Timer timer;
        internal System.Windows.Forms.Button buttonFSSearchNFixEvent;
        internal System.Windows.Forms.Button ButtonACSearchNFix;
    }
}
