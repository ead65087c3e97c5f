namespace ZenneLix.TimeKeeper
{
    partial class RegisterFPForm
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
            this.gbPBPictureData = new System.Windows.Forms.GroupBox();
            this.pbFinger3 = new System.Windows.Forms.PictureBox();
            this.pbFinger2 = new System.Windows.Forms.PictureBox();
            this.pbFinger1 = new System.Windows.Forms.PictureBox();
            this.btnRegisterFP = new System.Windows.Forms.Button();
            this.cbUserFPData5 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData4 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData3 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData2 = new System.Windows.Forms.CheckBox();
            this.cbUserFPData1 = new System.Windows.Forms.CheckBox();
            this.lbUserFPData = new System.Windows.Forms.Label();
            this.pbReaderStatus = new System.Windows.Forms.ProgressBar();
            this.RegisterScannedInput = new System.Windows.Forms.Button();
            this.btnFormClose = new System.Windows.Forms.Button();
            this.gbPBPictureData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbPBPictureData
            // 
            this.gbPBPictureData.Controls.Add(this.pbFinger3);
            this.gbPBPictureData.Controls.Add(this.pbFinger2);
            this.gbPBPictureData.Controls.Add(this.pbFinger1);
            this.gbPBPictureData.Location = new System.Drawing.Point(2, 3);
            this.gbPBPictureData.Name = "gbPBPictureData";
            this.gbPBPictureData.Size = new System.Drawing.Size(427, 176);
            this.gbPBPictureData.TabIndex = 0;
            this.gbPBPictureData.TabStop = false;
            // 
            // pbFinger3
            // 
            this.pbFinger3.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger3.Location = new System.Drawing.Point(287, 18);
            this.pbFinger3.Name = "pbFinger3";
            this.pbFinger3.Size = new System.Drawing.Size(126, 144);
            this.pbFinger3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger3.TabIndex = 5;
            this.pbFinger3.TabStop = false;
            // 
            // pbFinger2
            // 
            this.pbFinger2.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger2.Location = new System.Drawing.Point(150, 18);
            this.pbFinger2.Name = "pbFinger2";
            this.pbFinger2.Size = new System.Drawing.Size(126, 144);
            this.pbFinger2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger2.TabIndex = 4;
            this.pbFinger2.TabStop = false;
            // 
            // pbFinger1
            // 
            this.pbFinger1.BackColor = System.Drawing.SystemColors.Control;
            this.pbFinger1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFinger1.Location = new System.Drawing.Point(13, 18);
            this.pbFinger1.Name = "pbFinger1";
            this.pbFinger1.Size = new System.Drawing.Size(126, 144);
            this.pbFinger1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFinger1.TabIndex = 3;
            this.pbFinger1.TabStop = false;
            // 
            // btnRegisterFP
            // 
            this.btnRegisterFP.Location = new System.Drawing.Point(13, 231);
            this.btnRegisterFP.Name = "btnRegisterFP";
            this.btnRegisterFP.Size = new System.Drawing.Size(121, 21);
            this.btnRegisterFP.TabIndex = 91;
            this.btnRegisterFP.Text = "지문읽기";
            this.btnRegisterFP.UseVisualStyleBackColor = true;
            this.btnRegisterFP.Click += new System.EventHandler(this.btnRegisterFP_Click);
            // 
            // cbUserFPData5
            // 
            this.cbUserFPData5.AutoSize = true;
            this.cbUserFPData5.Enabled = false;
            this.cbUserFPData5.Location = new System.Drawing.Point(216, 205);
            this.cbUserFPData5.Name = "cbUserFPData5";
            this.cbUserFPData5.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData5.TabIndex = 90;
            this.cbUserFPData5.Text = "5";
            this.cbUserFPData5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData5.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData4
            // 
            this.cbUserFPData4.AutoSize = true;
            this.cbUserFPData4.Enabled = false;
            this.cbUserFPData4.Location = new System.Drawing.Point(177, 205);
            this.cbUserFPData4.Name = "cbUserFPData4";
            this.cbUserFPData4.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData4.TabIndex = 89;
            this.cbUserFPData4.Text = "4";
            this.cbUserFPData4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData4.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData3
            // 
            this.cbUserFPData3.AutoSize = true;
            this.cbUserFPData3.Enabled = false;
            this.cbUserFPData3.Location = new System.Drawing.Point(136, 205);
            this.cbUserFPData3.Name = "cbUserFPData3";
            this.cbUserFPData3.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData3.TabIndex = 88;
            this.cbUserFPData3.Text = "3";
            this.cbUserFPData3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData3.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData2
            // 
            this.cbUserFPData2.AutoSize = true;
            this.cbUserFPData2.Enabled = false;
            this.cbUserFPData2.Location = new System.Drawing.Point(98, 205);
            this.cbUserFPData2.Name = "cbUserFPData2";
            this.cbUserFPData2.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData2.TabIndex = 87;
            this.cbUserFPData2.Text = "2";
            this.cbUserFPData2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData2.UseVisualStyleBackColor = true;
            // 
            // cbUserFPData1
            // 
            this.cbUserFPData1.AutoSize = true;
            this.cbUserFPData1.Enabled = false;
            this.cbUserFPData1.Location = new System.Drawing.Point(57, 205);
            this.cbUserFPData1.Name = "cbUserFPData1";
            this.cbUserFPData1.Size = new System.Drawing.Size(30, 16);
            this.cbUserFPData1.TabIndex = 86;
            this.cbUserFPData1.Text = "1";
            this.cbUserFPData1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUserFPData1.UseVisualStyleBackColor = true;
            // 
            // lbUserFPData
            // 
            this.lbUserFPData.AutoSize = true;
            this.lbUserFPData.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserFPData.Location = new System.Drawing.Point(14, 206);
            this.lbUserFPData.Name = "lbUserFPData";
            this.lbUserFPData.Size = new System.Drawing.Size(29, 12);
            this.lbUserFPData.TabIndex = 85;
            this.lbUserFPData.Text = "지문";
            // 
            // pbReaderStatus
            // 
            this.pbReaderStatus.Location = new System.Drawing.Point(2, 185);
            this.pbReaderStatus.Maximum = 3;
            this.pbReaderStatus.Name = "pbReaderStatus";
            this.pbReaderStatus.Size = new System.Drawing.Size(427, 14);
            this.pbReaderStatus.Step = 1;
            this.pbReaderStatus.TabIndex = 92;
            // 
            // RegisterScannedInput
            // 
            this.RegisterScannedInput.Location = new System.Drawing.Point(296, 206);
            this.RegisterScannedInput.Name = "RegisterScannedInput";
            this.RegisterScannedInput.Size = new System.Drawing.Size(127, 21);
            this.RegisterScannedInput.TabIndex = 93;
            this.RegisterScannedInput.Text = "스캔된 지문등록";
            this.RegisterScannedInput.UseVisualStyleBackColor = true;
            this.RegisterScannedInput.Click += new System.EventHandler(this.RegisterScannedInput_Click);
            // 
            // btnFormClose
            // 
            this.btnFormClose.Location = new System.Drawing.Point(296, 230);
            this.btnFormClose.Name = "btnFormClose";
            this.btnFormClose.Size = new System.Drawing.Size(127, 21);
            this.btnFormClose.TabIndex = 94;
            this.btnFormClose.Text = "닫기";
            this.btnFormClose.UseVisualStyleBackColor = true;
            this.btnFormClose.Click += new System.EventHandler(this.btnFormClose_Click);
            // 
            // RegisterFPForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(433, 261);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "RegisterFPForm";
            this.Text = "지문등록";
            this.Load += new System.EventHandler(this.RegisterFPForm_Load);
            this.gbPBPictureData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFinger1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbPBPictureData;
        private System.Windows.Forms.Button btnRegisterFP;
        private System.Windows.Forms.CheckBox cbUserFPData5;
        private System.Windows.Forms.CheckBox cbUserFPData4;
        private System.Windows.Forms.CheckBox cbUserFPData3;
        private System.Windows.Forms.CheckBox cbUserFPData2;
        private System.Windows.Forms.CheckBox cbUserFPData1;
        private System.Windows.Forms.Label lbUserFPData;
        private System.Windows.Forms.ProgressBar pbReaderStatus;
        private System.Windows.Forms.Button RegisterScannedInput;
        private System.Windows.Forms.Button btnFormClose;
        private System.Windows.Forms.PictureBox pbFinger3;
        private System.Windows.Forms.PictureBox pbFinger2;
        private System.Windows.Forms.PictureBox pbFinger1;
    }
}
