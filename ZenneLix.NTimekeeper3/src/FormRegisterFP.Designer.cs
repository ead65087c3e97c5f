using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormRegisterFP : System.Windows.Forms.Form
    {
        System.Windows.Forms.Button btnFormClose;
        System.Windows.Forms.Button RegisterScannedInput;
        System.Windows.Forms.ProgressBar pbReaderStatus;
        System.Windows.Forms.Button btnRegisterFP;
        System.Windows.Forms.CheckBox cbUserFPData5;
        System.Windows.Forms.CheckBox cbUserFPData4;
        System.Windows.Forms.CheckBox cbUserFPData3;
        System.Windows.Forms.CheckBox cbUserFPData2;
        System.Windows.Forms.CheckBox cbUserFPData1;
        System.Windows.Forms.Label lbUserFPData;
        System.Windows.Forms.GroupBox gbPBPictureData;
        System.Windows.Forms.PictureBox pbFinger3;
        System.Windows.Forms.PictureBox pbFinger2;
        System.Windows.Forms.PictureBox pbFinger1;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFormClose = new System.Windows.Forms.Button();
            this.RegisterScannedInput = new System.Windows.Forms.Button();
            this.pbReaderStatus = new System.Windows.Forms.ProgressBar();
            this.btnRegisterFP = new System.Windows.Forms.Button();
            this.cbUserFPData5 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData4 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData3 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData2 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData1 = new System.Windows.Forms.CheckBox();
            this.lbUserFPData = new System.Windows.Forms.Label();
            this.gbPBPictureData = new System.Windows.Forms.GroupBox();
            this.pbFinger3 = new System.Windows.Forms.PictureBox();
            this.pbFinger2 = new System.Windows.Forms.PictureBox();
            this.pbFinger1 = new System.Windows.Forms.PictureBox();
            this.gbPBPictureData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFormClose
            // 
            this.btnFormClose.Location = new System.Drawing.Point(294, 225);
            this.btnFormClose.Name = "btnFormClose";
            this.btnFormClose.Size = new System.Drawing.Size(127, 21);
            this.btnFormClose.TabIndex = 105;
            this.btnFormClose.Text = "닫기";
            this.btnFormClose.UseVisualStyleBackColor = true;
            this.btnFormClose.Click += new System.EventHandler(this.btnFormClose_Click);
            // 
            // RegisterScannedInput
            // 
            this.RegisterScannedInput.Location = new System.Drawing.Point(294, 201);
            this.RegisterScannedInput.Name = "RegisterScannedInput";
            this.RegisterScannedInput.Size = new System.Drawing.Size(127, 21);
            this.RegisterScannedInput.TabIndex = 104;
            this.RegisterScannedInput.Text = "스캔된 지문등록";
            this.RegisterScannedInput.UseVisualStyleBackColor = true;
            this.RegisterScannedInput.Click += new System.EventHandler(this.RegisterScannedInput_Click);
            // 
            // pbReaderStatus
            // 
            this.pbReaderStatus.Location = new System.Drawing.Point(5, 178);
            this.pbReaderStatus.Maximum = 3;
            this.pbReaderStatus.Name = "pbReaderStatus";
            this.pbReaderStatus.Size = new System.Drawing.Size(416, 15);
            this.pbReaderStatus.Step = 1;
            this.pbReaderStatus.TabIndex = 103;
            // 
            // btnRegisterFP
            // 
            this.btnRegisterFP.Location = new System.Drawing.Point(11, 225);
            this.btnRegisterFP.Name = "btnRegisterFP";
            this.btnRegisterFP.Size = new System.Drawing.Size(121, 21);
            this.btnRegisterFP.TabIndex = 102;
            this.btnRegisterFP.Text = "지문읽기";
            this.btnRegisterFP.UseVisualStyleBackColor = true;
            this.btnRegisterFP.Click += new System.EventHandler(this.btnRegisterFP_Click);
            // 
            // cbUserFPData5
            // 
            this.cbUserFPData5.AutoSize = true;
            this.cbUserFPData5.Enabled = false;
            this.cbUserFPData5.Location = new System.Drawing.Point(211, 201);
            this.cbUserFPData5.Name = "cbUserFPData5";
            this.cbUserFPData5.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData5.TabIndex = 101;
            this.cbUserFPData5.Text = "5";
            this.cbUserFPData5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData5.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData4
            // 
            this.cbUserFPData4.AutoSize = true;
            this.cbUserFPData4.Enabled = false;
            this.cbUserFPData4.Location = new System.Drawing.Point(172, 201);
            this.cbUserFPData4.Name = "cbUserFPData4";
            this.cbUserFPData4.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData4.TabIndex = 100;
            this.cbUserFPData4.Text = "4";
            this.cbUserFPData4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData4.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData3
            // 
            this.cbUserFPData3.AutoSize = true;
            this.cbUserFPData3.Enabled = false;
            this.cbUserFPData3.Location = new System.Drawing.Point(133, 201);
            this.cbUserFPData3.Name = "cbUserFPData3";
            this.cbUserFPData3.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData3.TabIndex = 99;
            this.cbUserFPData3.Text = "3";
            this.cbUserFPData3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData3.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData2
            // 
            this.cbUserFPData2.AutoSize = true;
            this.cbUserFPData2.Enabled = false;
            this.cbUserFPData2.Location = new System.Drawing.Point(94, 201);
            this.cbUserFPData2.Name = "cbUserFPData2";
            this.cbUserFPData2.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData2.TabIndex = 98;
            this.cbUserFPData2.Text = "2";
            this.cbUserFPData2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData2.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData1
            // 
            this.cbUserFPData1.AutoSize = true;
            this.cbUserFPData1.Enabled = false;
            this.cbUserFPData1.Location = new System.Drawing.Point(55, 201);
            this.cbUserFPData1.Name = "cbUserFPData1";
            this.cbUserFPData1.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData1.TabIndex = 97;
            this.cbUserFPData1.Text = "1";
            this.cbUserFPData1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData1.UseVisualStyleBackColor = true;
            // 
            // lbUserFPData
            // 
            this.lbUserFPData.AutoSize = true;
            this.lbUserFPData.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserFPData.Location = new System.Drawing.Point(12, 202);
            this.lbUserFPData.Name = "lbUserFPData";
            this.lbUserFPData.Size = new System.Drawing.Size(29, 12);
            this.lbUserFPData.TabIndex = 96;
            this.lbUserFPData.Text = "지문";
            // 
            // gbPBPictureData
            // 
            this.gbPBPictureData.Controls.Add(this.pbFinger3);
            this.gbPBPictureData.Controls.Add(this.pbFinger2);
            this.gbPBPictureData.Controls.Add(this.pbFinger1);
            this.gbPBPictureData.Location = new System.Drawing.Point(5, 3);
            this.gbPBPictureData.Margin = new System.Windows.Forms.Padding(0);
            this.gbPBPictureData.Name = "gbPBPictureData";
            this.gbPBPictureData.Size = new System.Drawing.Size(416, 172);
            this.gbPBPictureData.TabIndex = 95;
            this.gbPBPictureData.TabStop = false;
            // 
            // pbFinger3
            // 
            this.pbFinger3.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger3.Location = new System.Drawing.Point(282, 18);
            this.pbFinger3.Name = "pbFinger3";
            this.pbFinger3.Size = new System.Drawing.Size(126, 144);
            this.pbFinger3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger3.TabIndex = 8;
            this.pbFinger3.TabStop = false;
            // 
            // pbFinger2
            // 
            this.pbFinger2.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger2.Location = new System.Drawing.Point(145, 18);
            this.pbFinger2.Name = "pbFinger2";
            this.pbFinger2.Size = new System.Drawing.Size(126, 144);
            this.pbFinger2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger2.TabIndex = 7;
            this.pbFinger2.TabStop = false;
            // 
            // pbFinger1
            // 
            this.pbFinger1.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger1.Location = new System.Drawing.Point(8, 18);
            this.pbFinger1.Name = "pbFinger1";
            this.pbFinger1.Size = new System.Drawing.Size(126, 144);
            this.pbFinger1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger1.TabIndex = 6;
            this.pbFinger1.TabStop = false;
            // 
            // FormRegisterFP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(427, 255);
            this.Controls.Add(this.btnFormClose);
            this.Controls.Add(this.RegisterScannedInput);
            this.Controls.Add(this.pbReaderStatus);
            this.Controls.Add(this.btnRegisterFP);
            this.Controls.Add(this.cbUserFPData5);
            this.Controls.Add(this.cbUserFPData4);
            this.Controls.Add(this.cbUserFPData3);
            this.Controls.Add(this.cbUserFPData2);
            this.Controls.Add(this.cbUserFPData1);
            this.Controls.Add(this.lbUserFPData);
            this.Controls.Add(this.gbPBPictureData);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegisterFP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "지문등록";
            this.Load += new System.EventHandler(this.FormRegisterFP_Load);
            this.gbPBPictureData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        //for izzix
        #region SCAN
        private const int IMAGE_SIZE_MAX = 120800;
        private const int FEATURE_SIZE_MAX = 480;
        private const int FEATURE_SIZE_ISO_MAX = 630;

        public static int FPAPIERR_NO = 0;
        public static int FPAPIERR_OK = 1;
        public static int FPAPIERR_GENERAL_ERROR = -1;
        public static int FPAPIERR_CAN_NOT_OPEN_DEVICE = -2;
        public const int FPAPIERR_MATCH_FAILED = -101;
        public const int FPAPIERR_CAN_NOT_ALLOC_MEMORY = -201;
        public const int FPAPIERR_VECT_FAILED = -301;
        public const int FPAPIERR_INVALID_IMAGESIZE = -401;
        public const int FPAPIERR_FAKER_FINGERPRINT = -501;
        public const int FPAPIERR_LEFT_FINGERPRINT = -601;
        public const int FPAPIERR_RIGHT_FINGERPRINT = -602;
        public const int FPAPIERR_UP_FINGERPRINT = -603;
        public const int FPAPIERR_DOWN_FINGERPRINT = -604;
        public const int FPAPIERR_SMALL_FINGERPRINT = -605;
        public const int FPAPIERR_EXTRACT_FAILED = -606;
        public const int FPAPIERR_EXTRACT_INPUT_VALUE = -607;
        public const int FPAPIERR_TOO_WET = -701;
        public const int FPAPIERR_TOO_DRY = -702;

        public const int IZZIX_FS10	= (3);
        public const int IZZIX_FS10_S = (51);
        public const int IZZIX_FS11	= (4);
        public const int IZZIX_FS11_S = (52);
        public const int IZZIX_FS20	= (5);
        public const int IZZIX_FS20_S = (53);
        public const int IZZIX_FS20ITO = (54);
        public const int IZZIX_FS11P = (7);
        public const int IZZIX_FS11PQ_T1 = (8);
        public const int IZZIX_FS11PQ_T2 = (9);
        public const int IZZIX_FS11PQ_T3 = (10);
        public const int IZZIX_FS11PQ_T4 = (11);
        public const int IZZIX_FS11PQ_T1E1 = (12);
        public const int IZZIX_FS11PQ_T1E2 = (13);
        public const int IZZIX_TCS1 = (16);
        public const int IZZIX_TCS2 = (17);
        public const int IZZIX_AS1 = (18);
        public const int IZZIX_MS1 = (19);
        public const int IZZIX_C500A = (20);
        public const int IZZIX_ATS1	= (32);
        public const int IZZIX_VFS201	= (33);
        public const int IZZIX_FS20V = (128);
        public const int IZZIX_FS11PV = (129);
        public const int IZZIX_FS20V_ITO = (130);
        public const int IZZIX_FS20VC = (131);
        public const int IZZIX_FS20VC_ITO = (132);

        public const int IZZIX_FS23V = (133);
        public const int IZZIX_FS26V = (134);
        public const int IZZIX_FS28V = (135);
        public const int IZZIX_FS20VE = (136);
        public const int IZZIX_FS20VE_ITO = (137);
        public const int IZZIX_FS23V2 = (138);
        public const int IZZIX_FS28V_ITO = (139);
        public const int IZZIX_FS20VN_ITO = (140);
        public const int IZZIX_FS28VC = (141);
        public const int IZZIX_FS28VC_ITO = (142);

        public const int IZZIX_FS11PWE_C = (144);
        public const int IZZIX_FS11PWE_G = (145);
        public const int IZZIX_FS11PWE = (146);
        public const int IZZIX_FS11PWM_C = (147);
        public const int IZZIX_FS11PWM_G = (148);
        public const int IZZIX_FS11PWM = (149);

        public const int IZZIX_SF1013M = (41);
        public const int IZZIX_SF201 = (42);
        public const int IZZIX_SF301 = (43);
        public const int IZZIX_TCETx1 = (61);
        public const int IZZIX_NB2020 = (71);

        public const int IZZIX_DEV_UNKNOWN = 0;
        public const int IZZIX_DEV_FD1000 = 1;
        public const int IZZIX_DEV_FD1000V = 2;
        public const int IZZIX_DEV_FM1000 = 3;
        public const int IZZIX_DEV_FM1000V = 4;
        public const int IZZIX_DEV_FD2000 = 5;
        public const int IZZIX_DEV_FD2000V = 6;
        public const int IZZIX_DEV_FD3000 = 7;
        public const int IZZIX_DEV_FD3100 = 8;
        public const int IZZIX_DEV_FD4000 = 9;
        public const int IZZIX_DEV_CB1000 = 10;

        public const int COR_IMG_X = 280;
        public const int COR_IMG_Y = 320;

        public const int COR_IMG_X_FS11PQ = 300;
        public const int COR_IMG_Y_FS11PQ = 360;

        public const int COR_IMG_X_FS11PQ_T1E1 = 280;
        public const int COR_IMG_Y_FS11PQ_T1E1 = 360;

        public const int COR_IMG_X_FS11PQ_T1E2 = 300;
        public const int COR_IMG_Y_FS11PQ_T1E2 = 300;

        public const int COR_IMG_X_SF3013M = 280;
        public const int COR_IMG_Y_SF3013M = 320;

        private int DeviceNumber = 0;
        private int nProduct = -1;
        private int nSensor = -1;
        private int nCorX = COR_IMG_X;
        private int nCorY = COR_IMG_Y;

        [DllImport("izzixOEMAPI32.dll")]
        public static extern int GetCaptureImageEx(int DeviceNumber
                                                    ,[Out] byte[] m_pRawImage
                                                    ,int nIntegrationTime
                                                    ,int nGain);
        [DllImport("izzixOEMAPI32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int getExtractFeatureEx(byte[] m_pRawImage
                                                    ,int width
                                                    ,int height
                                                    ,[Out] byte[] fpdata
                                                    ,Int32[] pFeatureCount
                                                    ,Int32[] pFeatureScore);
        [DllImport("izzixOEMAPI32.dll")]
        public static extern int CollectFeature([Out] byte[] fpdata1
                                                ,[Out] byte[] fpdata2
                                                ,[Out] byte[] fpdata3
                                                ,[Out] byte[] fpdata);
        [DllImport("izzixOEMAPI32.dll")]
        public static extern int GetTouchStatus(int DeviceNumber
                                                ,out bool bTouch);
        [DllImport("izzixOEMAPI32.dll")]
        public static extern int IsAvailableDevice(int DeviceNumber);
        [DllImport("izzixOEMAPI32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int CollectFeatureEx(byte[] pFeatureVect1
                                                    ,byte[] pFeatureVect2
                                                    ,byte[] pFeatureVect3
                                                    ,[Out] byte[] pCollectVect
                                                    ,Int32[] pFeatureCount);
        [DllImport("izzixOEMAPI32.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetDevInfos(int DeviceNumber
                                                , Int32[] nProductType
                                                , Int32[] nSensorType);
        #endregion

        System.Drawing.Bitmap m_OriginalBmp1;
        System.Drawing.Bitmap m_OriginalBmp2;
        System.Drawing.Bitmap m_OriginalBmp3;
        bool m_breadBmp1 = false;
        bool m_breadBmp2 = false;
        bool m_breadBmp3 = false;

        public delegate void forwardFPInfo(ArrayList FPDataList);

        public static event forwardFPInfo forwardFPInfoAction;

        ArrayList FPDataList = new ArrayList();
        int fpDataCount = 0;
    }
}
