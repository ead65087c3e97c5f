namespace ZenneLix.TimeKeeper
{
    partial class makeInstantPayroll
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(makeInstantPayroll));
            this.gbInstantPayroll = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpPaidDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSavePrint = new System.Windows.Forms.Button();
            this.tbOverall = new System.Windows.Forms.TextBox();
            this.lbOverall = new System.Windows.Forms.Label();
            this.tbEI = new System.Windows.Forms.TextBox();
            this.tbOtherAmountsPayment = new System.Windows.Forms.TextBox();
            this.lbOtherAmountsPayment = new System.Windows.Forms.Label();
            this.tbRRSPPayment = new System.Windows.Forms.TextBox();
            this.lbRRSPPayment = new System.Windows.Forms.Label();
            this.tbUnionDuePayment = new System.Windows.Forms.TextBox();
            this.lbUnionDuePayment = new System.Windows.Forms.Label();
            this.tbRPPPayment = new System.Windows.Forms.TextBox();
            this.lbRPPPayment = new System.Windows.Forms.Label();
            this.tbCPP = new System.Windows.Forms.TextBox();
            this.lbEI = new System.Windows.Forms.Label();
            this.lbCPP = new System.Windows.Forms.Label();
            this.tbProvTax = new System.Windows.Forms.TextBox();
            this.lbProvTax = new System.Windows.Forms.Label();
            this.tbFedTax = new System.Windows.Forms.TextBox();
            this.lBFedTax = new System.Windows.Forms.Label();
            this.tbOTPayment = new System.Windows.Forms.TextBox();
            this.lbOTPayment = new System.Windows.Forms.Label();
            this.tbRegPayment = new System.Windows.Forms.TextBox();
            this.lbRegPayment = new System.Windows.Forms.Label();
            this.gbUserInfoButton = new System.Windows.Forms.GroupBox();
            this.dtpPayDate = new System.Windows.Forms.DateTimePicker();
            this.lbPayDate = new System.Windows.Forms.Label();
            this.tbOTWorkMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRegWorkMin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbOTWorkHour = new System.Windows.Forms.TextBox();
            this.lbOTWorkHour = new System.Windows.Forms.Label();
            this.tbRegWorkHour = new System.Windows.Forms.TextBox();
            this.lbRegWorkHour = new System.Windows.Forms.Label();
            this.btnSaveUserPayrollInfo = new System.Windows.Forms.Button();
            this.gbUserPayrollBasicInfo = new System.Windows.Forms.GroupBox();
            this.tbUserPayPeriod = new System.Windows.Forms.TextBox();
            this.tbUserProvincialTC = new System.Windows.Forms.TextBox();
            this.tbUserFederalTC = new System.Windows.Forms.TextBox();
            this.tbUserProvince = new System.Windows.Forms.TextBox();
            this.tbUserOtherAmounts = new System.Windows.Forms.TextBox();
            this.lbOtherAmounts = new System.Windows.Forms.Label();
            this.tbUserRRSP = new System.Windows.Forms.TextBox();
            this.lbRRSP = new System.Windows.Forms.Label();
            this.tbUserUnionDue = new System.Windows.Forms.TextBox();
            this.lbUnionDue = new System.Windows.Forms.Label();
            this.tbUserRPP = new System.Windows.Forms.TextBox();
            this.lbRPP = new System.Windows.Forms.Label();
            this.tbUserSIN = new System.Windows.Forms.TextBox();
            this.lbUserFederalTC = new System.Windows.Forms.Label();
            this.lbUserProvincialTC = new System.Windows.Forms.Label();
            this.lbUserProvince = new System.Windows.Forms.Label();
            this.lbUserSIN = new System.Windows.Forms.Label();
            this.tbUserOvertimeRate = new System.Windows.Forms.TextBox();
            this.lbUserOvertimeRate = new System.Windows.Forms.Label();
            this.tbUserRegularRate = new System.Windows.Forms.TextBox();
            this.lbUserRegularRate = new System.Windows.Forms.Label();
            this.lbUserPayPeriod = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.lbUserID = new System.Windows.Forms.Label();
            this.gbInstantPayroll.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbUserInfoButton.SuspendLayout();
            this.gbUserPayrollBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInstantPayroll
            // 
            this.gbInstantPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbInstantPayroll.Controls.Add(this.groupBox1);
            this.gbInstantPayroll.Controls.Add(this.gbUserInfoButton);
            this.gbInstantPayroll.Controls.Add(this.gbUserPayrollBasicInfo);
            this.gbInstantPayroll.Location = new System.Drawing.Point(3, 4);
            this.gbInstantPayroll.Name = "gbInstantPayroll";
            this.gbInstantPayroll.Size = new System.Drawing.Size(558, 481);
            this.gbInstantPayroll.TabIndex = 0;
            this.gbInstantPayroll.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.groupBox1.Controls.Add(this.dtpPaidDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnSavePrint);
            this.groupBox1.Controls.Add(this.tbOverall);
            this.groupBox1.Controls.Add(this.lbOverall);
            this.groupBox1.Controls.Add(this.tbEI);
            this.groupBox1.Controls.Add(this.tbOtherAmountsPayment);
            this.groupBox1.Controls.Add(this.lbOtherAmountsPayment);
            this.groupBox1.Controls.Add(this.tbRRSPPayment);
            this.groupBox1.Controls.Add(this.lbRRSPPayment);
            this.groupBox1.Controls.Add(this.tbUnionDuePayment);
            this.groupBox1.Controls.Add(this.lbUnionDuePayment);
            this.groupBox1.Controls.Add(this.tbRPPPayment);
            this.groupBox1.Controls.Add(this.lbRPPPayment);
            this.groupBox1.Controls.Add(this.tbCPP);
            this.groupBox1.Controls.Add(this.lbEI);
            this.groupBox1.Controls.Add(this.lbCPP);
            this.groupBox1.Controls.Add(this.tbProvTax);
            this.groupBox1.Controls.Add(this.lbProvTax);
            this.groupBox1.Controls.Add(this.tbFedTax);
            this.groupBox1.Controls.Add(this.lBFedTax);
            this.groupBox1.Controls.Add(this.tbOTPayment);
            this.groupBox1.Controls.Add(this.lbOTPayment);
            this.groupBox1.Controls.Add(this.tbRegPayment);
            this.groupBox1.Controls.Add(this.lbRegPayment);
            this.groupBox1.Location = new System.Drawing.Point(5, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(548, 192);
            this.groupBox1.TabIndex = 155;
            this.groupBox1.TabStop = false;
            // 
            // dtpPaidDate
            // 
            this.dtpPaidDate.Enabled = false;
            this.dtpPaidDate.Location = new System.Drawing.Point(400, 132);
            this.dtpPaidDate.Name = "dtpPaidDate";
            this.dtpPaidDate.Size = new System.Drawing.Size(131, 21);
            this.dtpPaidDate.TabIndex = 172;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(272, 132);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 171;
            this.label3.Text = "Pay Date";
            // 
            // btnSavePrint
            // 
            this.btnSavePrint.Location = new System.Drawing.Point(8, 163);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new System.Drawing.Size(106, 23);
            this.btnSavePrint.TabIndex = 64;
            this.btnSavePrint.Text = "Save/Print";
            this.btnSavePrint.UseVisualStyleBackColor = true;
            this.btnSavePrint.Click += new System.EventHandler(this.btnSavePrint_Click);
            // 
            // tbOverall
            // 
            this.tbOverall.Location = new System.Drawing.Point(113, 130);
            this.tbOverall.Name = "tbOverall";
            this.tbOverall.ReadOnly = true;
            this.tbOverall.Size = new System.Drawing.Size(131, 21);
            this.tbOverall.TabIndex = 63;
            // 
            // lbOverall
            // 
            this.lbOverall.AutoSize = true;
            this.lbOverall.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbOverall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOverall.Location = new System.Drawing.Point(6, 132);
            this.lbOverall.Name = "lbOverall";
            this.lbOverall.Size = new System.Drawing.Size(51, 16);
            this.lbOverall.TabIndex = 62;
            this.lbOverall.Text = "Overall";
            // 
            // tbEI
            // 
            this.tbEI.Location = new System.Drawing.Point(400, 37);
            this.tbEI.MaxLength = 9;
            this.tbEI.Name = "tbEI";
            this.tbEI.ReadOnly = true;
            this.tbEI.Size = new System.Drawing.Size(131, 21);
            this.tbEI.TabIndex = 61;
            // 
            // tbOtherAmountsPayment
            // 
            this.tbOtherAmountsPayment.Location = new System.Drawing.Point(400, 107);
            this.tbOtherAmountsPayment.Name = "tbOtherAmountsPayment";
            this.tbOtherAmountsPayment.ReadOnly = true;
            this.tbOtherAmountsPayment.Size = new System.Drawing.Size(131, 21);
            this.tbOtherAmountsPayment.TabIndex = 60;
            // 
            // lbOtherAmountsPayment
            // 
            this.lbOtherAmountsPayment.AutoSize = true;
            this.lbOtherAmountsPayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbOtherAmountsPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOtherAmountsPayment.Location = new System.Drawing.Point(271, 109);
            this.lbOtherAmountsPayment.Name = "lbOtherAmountsPayment";
            this.lbOtherAmountsPayment.Size = new System.Drawing.Size(95, 16);
            this.lbOtherAmountsPayment.TabIndex = 58;
            this.lbOtherAmountsPayment.Text = "Other Amounts";
            // 
            // tbRRSPPayment
            // 
            this.tbRRSPPayment.Location = new System.Drawing.Point(113, 107);
            this.tbRRSPPayment.Name = "tbRRSPPayment";
            this.tbRRSPPayment.ReadOnly = true;
            this.tbRRSPPayment.Size = new System.Drawing.Size(131, 21);
            this.tbRRSPPayment.TabIndex = 59;
            // 
            // lbRRSPPayment
            // 
            this.lbRRSPPayment.AutoSize = true;
            this.lbRRSPPayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRRSPPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRRSPPayment.Location = new System.Drawing.Point(7, 109);
            this.lbRRSPPayment.Name = "lbRRSPPayment";
            this.lbRRSPPayment.Size = new System.Drawing.Size(46, 16);
            this.lbRRSPPayment.TabIndex = 57;
            this.lbRRSPPayment.Text = "RRSP";
            // 
            // tbUnionDuePayment
            // 
            this.tbUnionDuePayment.Location = new System.Drawing.Point(400, 84);
            this.tbUnionDuePayment.Name = "tbUnionDuePayment";
            this.tbUnionDuePayment.ReadOnly = true;
            this.tbUnionDuePayment.Size = new System.Drawing.Size(131, 21);
            this.tbUnionDuePayment.TabIndex = 56;
            // 
            // lbUnionDuePayment
            // 
            this.lbUnionDuePayment.AutoSize = true;
            this.lbUnionDuePayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUnionDuePayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnionDuePayment.Location = new System.Drawing.Point(271, 86);
            this.lbUnionDuePayment.Name = "lbUnionDuePayment";
            this.lbUnionDuePayment.Size = new System.Drawing.Size(71, 16);
            this.lbUnionDuePayment.TabIndex = 54;
            this.lbUnionDuePayment.Text = "Union Due";
            // 
            // tbRPPPayment
            // 
            this.tbRPPPayment.Location = new System.Drawing.Point(113, 84);
            this.tbRPPPayment.Name = "tbRPPPayment";
            this.tbRPPPayment.ReadOnly = true;
            this.tbRPPPayment.Size = new System.Drawing.Size(131, 21);
            this.tbRPPPayment.TabIndex = 55;
            // 
            // lbRPPPayment
            // 
            this.lbRPPPayment.AutoSize = true;
            this.lbRPPPayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRPPPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRPPPayment.Location = new System.Drawing.Point(7, 86);
            this.lbRPPPayment.Name = "lbRPPPayment";
            this.lbRPPPayment.Size = new System.Drawing.Size(36, 16);
            this.lbRPPPayment.TabIndex = 53;
            this.lbRPPPayment.Text = "RPP";
            // 
            // tbCPP
            // 
            this.tbCPP.Location = new System.Drawing.Point(113, 38);
            this.tbCPP.MaxLength = 9;
            this.tbCPP.Name = "tbCPP";
            this.tbCPP.ReadOnly = true;
            this.tbCPP.Size = new System.Drawing.Size(131, 21);
            this.tbCPP.TabIndex = 33;
            // 
            // lbEI
            // 
            this.lbEI.AutoSize = true;
            this.lbEI.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEI.Location = new System.Drawing.Point(271, 38);
            this.lbEI.Name = "lbEI";
            this.lbEI.Size = new System.Drawing.Size(20, 16);
            this.lbEI.TabIndex = 15;
            this.lbEI.Text = "EI";
            // 
            // lbCPP
            // 
            this.lbCPP.AutoSize = true;
            this.lbCPP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbCPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCPP.Location = new System.Drawing.Point(8, 39);
            this.lbCPP.Name = "lbCPP";
            this.lbCPP.Size = new System.Drawing.Size(35, 16);
            this.lbCPP.TabIndex = 11;
            this.lbCPP.Text = "CPP";
            // 
            // tbProvTax
            // 
            this.tbProvTax.Location = new System.Drawing.Point(400, 61);
            this.tbProvTax.Name = "tbProvTax";
            this.tbProvTax.ReadOnly = true;
            this.tbProvTax.Size = new System.Drawing.Size(131, 21);
            this.tbProvTax.TabIndex = 51;
            // 
            // lbProvTax
            // 
            this.lbProvTax.AutoSize = true;
            this.lbProvTax.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbProvTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProvTax.Location = new System.Drawing.Point(271, 63);
            this.lbProvTax.Name = "lbProvTax";
            this.lbProvTax.Size = new System.Drawing.Size(62, 16);
            this.lbProvTax.TabIndex = 31;
            this.lbProvTax.Text = "Prov Tax";
            // 
            // tbFedTax
            // 
            this.tbFedTax.Location = new System.Drawing.Point(113, 61);
            this.tbFedTax.Name = "tbFedTax";
            this.tbFedTax.ReadOnly = true;
            this.tbFedTax.Size = new System.Drawing.Size(131, 21);
            this.tbFedTax.TabIndex = 48;
            // 
            // lBFedTax
            // 
            this.lBFedTax.AutoSize = true;
            this.lBFedTax.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lBFedTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lBFedTax.Location = new System.Drawing.Point(7, 63);
            this.lBFedTax.Name = "lBFedTax";
            this.lBFedTax.Size = new System.Drawing.Size(58, 16);
            this.lBFedTax.TabIndex = 27;
            this.lBFedTax.Text = "Fed Tax";
            // 
            // tbOTPayment
            // 
            this.tbOTPayment.Location = new System.Drawing.Point(400, 13);
            this.tbOTPayment.Name = "tbOTPayment";
            this.tbOTPayment.ReadOnly = true;
            this.tbOTPayment.Size = new System.Drawing.Size(131, 21);
            this.tbOTPayment.TabIndex = 26;
            // 
            // lbOTPayment
            // 
            this.lbOTPayment.AutoSize = true;
            this.lbOTPayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbOTPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOTPayment.Location = new System.Drawing.Point(271, 16);
            this.lbOTPayment.Name = "lbOTPayment";
            this.lbOTPayment.Size = new System.Drawing.Size(83, 16);
            this.lbOTPayment.TabIndex = 7;
            this.lbOTPayment.Text = "OT Payment";
            // 
            // tbRegPayment
            // 
            this.tbRegPayment.Location = new System.Drawing.Point(113, 15);
            this.tbRegPayment.MaxLength = 12;
            this.tbRegPayment.Name = "tbRegPayment";
            this.tbRegPayment.ReadOnly = true;
            this.tbRegPayment.Size = new System.Drawing.Size(131, 21);
            this.tbRegPayment.TabIndex = 23;
            // 
            // lbRegPayment
            // 
            this.lbRegPayment.AutoSize = true;
            this.lbRegPayment.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRegPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRegPayment.Location = new System.Drawing.Point(8, 17);
            this.lbRegPayment.Name = "lbRegPayment";
            this.lbRegPayment.Size = new System.Drawing.Size(93, 16);
            this.lbRegPayment.TabIndex = 3;
            this.lbRegPayment.Text = "Reg. Payment";
            // 
            // gbUserInfoButton
            // 
            this.gbUserInfoButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbUserInfoButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfoButton.Controls.Add(this.dtpPayDate);
            this.gbUserInfoButton.Controls.Add(this.lbPayDate);
            this.gbUserInfoButton.Controls.Add(this.tbOTWorkMin);
            this.gbUserInfoButton.Controls.Add(this.label2);
            this.gbUserInfoButton.Controls.Add(this.tbRegWorkMin);
            this.gbUserInfoButton.Controls.Add(this.label1);
            this.gbUserInfoButton.Controls.Add(this.tbOTWorkHour);
            this.gbUserInfoButton.Controls.Add(this.lbOTWorkHour);
            this.gbUserInfoButton.Controls.Add(this.tbRegWorkHour);
            this.gbUserInfoButton.Controls.Add(this.lbRegWorkHour);
            this.gbUserInfoButton.Controls.Add(this.btnSaveUserPayrollInfo);
            this.gbUserInfoButton.Location = new System.Drawing.Point(6, 183);
            this.gbUserInfoButton.Name = "gbUserInfoButton";
            this.gbUserInfoButton.Size = new System.Drawing.Size(548, 94);
            this.gbUserInfoButton.TabIndex = 154;
            this.gbUserInfoButton.TabStop = false;
            // 
            // dtpPayDate
            // 
            this.dtpPayDate.Location = new System.Drawing.Point(112, 67);
            this.dtpPayDate.Name = "dtpPayDate";
            this.dtpPayDate.Size = new System.Drawing.Size(131, 21);
            this.dtpPayDate.TabIndex = 170;
            // 
            // lbPayDate
            // 
            this.lbPayDate.AutoSize = true;
            this.lbPayDate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbPayDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPayDate.Location = new System.Drawing.Point(6, 67);
            this.lbPayDate.Name = "lbPayDate";
            this.lbPayDate.Size = new System.Drawing.Size(64, 16);
            this.lbPayDate.TabIndex = 169;
            this.lbPayDate.Text = "Pay Date";
            // 
            // tbOTWorkMin
            // 
            this.tbOTWorkMin.Location = new System.Drawing.Point(484, 39);
            this.tbOTWorkMin.MaxLength = 2;
            this.tbOTWorkMin.Name = "tbOTWorkMin";
            this.tbOTWorkMin.Size = new System.Drawing.Size(46, 21);
            this.tbOTWorkMin.TabIndex = 168;
            this.tbOTWorkMin.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(452, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 167;
            this.label2.Text = "Min";
            // 
            // tbRegWorkMin
            // 
            this.tbRegWorkMin.Location = new System.Drawing.Point(196, 40);
            this.tbRegWorkMin.MaxLength = 2;
            this.tbRegWorkMin.Name = "tbRegWorkMin";
            this.tbRegWorkMin.Size = new System.Drawing.Size(46, 21);
            this.tbRegWorkMin.TabIndex = 164;
            this.tbRegWorkMin.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(164, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 165;
            this.label1.Text = "Min";
            // 
            // tbOTWorkHour
            // 
            this.tbOTWorkHour.Location = new System.Drawing.Point(399, 40);
            this.tbOTWorkHour.MaxLength = 5;
            this.tbOTWorkHour.Name = "tbOTWorkHour";
            this.tbOTWorkHour.Size = new System.Drawing.Size(46, 21);
            this.tbOTWorkHour.TabIndex = 166;
            this.tbOTWorkHour.Text = "0";
            // 
            // lbOTWorkHour
            // 
            this.lbOTWorkHour.AutoSize = true;
            this.lbOTWorkHour.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbOTWorkHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOTWorkHour.Location = new System.Drawing.Point(275, 42);
            this.lbOTWorkHour.Name = "lbOTWorkHour";
            this.lbOTWorkHour.Size = new System.Drawing.Size(94, 16);
            this.lbOTWorkHour.TabIndex = 163;
            this.lbOTWorkHour.Text = "OT Work Hour";
            // 
            // tbRegWorkHour
            // 
            this.tbRegWorkHour.Location = new System.Drawing.Point(113, 40);
            this.tbRegWorkHour.MaxLength = 5;
            this.tbRegWorkHour.Name = "tbRegWorkHour";
            this.tbRegWorkHour.Size = new System.Drawing.Size(46, 21);
            this.tbRegWorkHour.TabIndex = 162;
            this.tbRegWorkHour.Text = "0";
            // 
            // lbRegWorkHour
            // 
            this.lbRegWorkHour.AutoSize = true;
            this.lbRegWorkHour.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRegWorkHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRegWorkHour.Location = new System.Drawing.Point(6, 42);
            this.lbRegWorkHour.Name = "lbRegWorkHour";
            this.lbRegWorkHour.Size = new System.Drawing.Size(104, 16);
            this.lbRegWorkHour.TabIndex = 161;
            this.lbRegWorkHour.Text = "Reg. Work Hour";
            // 
            // btnSaveUserPayrollInfo
            // 
            this.btnSaveUserPayrollInfo.Location = new System.Drawing.Point(7, 15);
            this.btnSaveUserPayrollInfo.Name = "btnSaveUserPayrollInfo";
            this.btnSaveUserPayrollInfo.Size = new System.Drawing.Size(106, 23);
            this.btnSaveUserPayrollInfo.TabIndex = 160;
            this.btnSaveUserPayrollInfo.Text = "Make Payroll";
            this.btnSaveUserPayrollInfo.UseVisualStyleBackColor = true;
            this.btnSaveUserPayrollInfo.Click += new System.EventHandler(this.btnSaveUserPayrollInfo_Click);
            // 
            // gbUserPayrollBasicInfo
            // 
            this.gbUserPayrollBasicInfo.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserPayPeriod);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserProvincialTC);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserFederalTC);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserProvince);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserOtherAmounts);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbOtherAmounts);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserRRSP);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbRRSP);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserUnionDue);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUnionDue);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserRPP);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbRPP);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserSIN);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserFederalTC);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserProvincialTC);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserProvince);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserSIN);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserOvertimeRate);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserOvertimeRate);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserRegularRate);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserRegularRate);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserPayPeriod);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserName);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserName);
            this.gbUserPayrollBasicInfo.Controls.Add(this.tbUserID);
            this.gbUserPayrollBasicInfo.Controls.Add(this.lbUserID);
            this.gbUserPayrollBasicInfo.Location = new System.Drawing.Point(6, 0);
            this.gbUserPayrollBasicInfo.Name = "gbUserPayrollBasicInfo";
            this.gbUserPayrollBasicInfo.Size = new System.Drawing.Size(548, 180);
            this.gbUserPayrollBasicInfo.TabIndex = 2;
            this.gbUserPayrollBasicInfo.TabStop = false;
            // 
            // tbUserPayPeriod
            // 
            this.tbUserPayPeriod.Location = new System.Drawing.Point(113, 82);
            this.tbUserPayPeriod.MaxLength = 9;
            this.tbUserPayPeriod.Name = "tbUserPayPeriod";
            this.tbUserPayPeriod.ReadOnly = true;
            this.tbUserPayPeriod.Size = new System.Drawing.Size(131, 21);
            this.tbUserPayPeriod.TabIndex = 64;
            // 
            // tbUserProvincialTC
            // 
            this.tbUserProvincialTC.Location = new System.Drawing.Point(400, 59);
            this.tbUserProvincialTC.MaxLength = 9;
            this.tbUserProvincialTC.Name = "tbUserProvincialTC";
            this.tbUserProvincialTC.ReadOnly = true;
            this.tbUserProvincialTC.Size = new System.Drawing.Size(131, 21);
            this.tbUserProvincialTC.TabIndex = 63;
            // 
            // tbUserFederalTC
            // 
            this.tbUserFederalTC.Location = new System.Drawing.Point(113, 60);
            this.tbUserFederalTC.MaxLength = 9;
            this.tbUserFederalTC.Name = "tbUserFederalTC";
            this.tbUserFederalTC.ReadOnly = true;
            this.tbUserFederalTC.Size = new System.Drawing.Size(131, 21);
            this.tbUserFederalTC.TabIndex = 62;
            // 
            // tbUserProvince
            // 
            this.tbUserProvince.Location = new System.Drawing.Point(113, 37);
            this.tbUserProvince.MaxLength = 9;
            this.tbUserProvince.Name = "tbUserProvince";
            this.tbUserProvince.ReadOnly = true;
            this.tbUserProvince.Size = new System.Drawing.Size(131, 21);
            this.tbUserProvince.TabIndex = 61;
            // 
            // tbUserOtherAmounts
            // 
            this.tbUserOtherAmounts.Location = new System.Drawing.Point(400, 151);
            this.tbUserOtherAmounts.Name = "tbUserOtherAmounts";
            this.tbUserOtherAmounts.ReadOnly = true;
            this.tbUserOtherAmounts.Size = new System.Drawing.Size(131, 21);
            this.tbUserOtherAmounts.TabIndex = 60;
            // 
            // lbOtherAmounts
            // 
            this.lbOtherAmounts.AutoSize = true;
            this.lbOtherAmounts.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbOtherAmounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOtherAmounts.Location = new System.Drawing.Point(271, 153);
            this.lbOtherAmounts.Name = "lbOtherAmounts";
            this.lbOtherAmounts.Size = new System.Drawing.Size(95, 16);
            this.lbOtherAmounts.TabIndex = 58;
            this.lbOtherAmounts.Text = "Other Amounts";
            // 
            // tbUserRRSP
            // 
            this.tbUserRRSP.Location = new System.Drawing.Point(113, 151);
            this.tbUserRRSP.Name = "tbUserRRSP";
            this.tbUserRRSP.ReadOnly = true;
            this.tbUserRRSP.Size = new System.Drawing.Size(131, 21);
            this.tbUserRRSP.TabIndex = 59;
            // 
            // lbRRSP
            // 
            this.lbRRSP.AutoSize = true;
            this.lbRRSP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRRSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRRSP.Location = new System.Drawing.Point(7, 153);
            this.lbRRSP.Name = "lbRRSP";
            this.lbRRSP.Size = new System.Drawing.Size(46, 16);
            this.lbRRSP.TabIndex = 57;
            this.lbRRSP.Text = "RRSP";
            // 
            // tbUserUnionDue
            // 
            this.tbUserUnionDue.Location = new System.Drawing.Point(400, 128);
            this.tbUserUnionDue.Name = "tbUserUnionDue";
            this.tbUserUnionDue.ReadOnly = true;
            this.tbUserUnionDue.Size = new System.Drawing.Size(131, 21);
            this.tbUserUnionDue.TabIndex = 56;
            // 
            // lbUnionDue
            // 
            this.lbUnionDue.AutoSize = true;
            this.lbUnionDue.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUnionDue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnionDue.Location = new System.Drawing.Point(271, 130);
            this.lbUnionDue.Name = "lbUnionDue";
            this.lbUnionDue.Size = new System.Drawing.Size(71, 16);
            this.lbUnionDue.TabIndex = 54;
            this.lbUnionDue.Text = "Union Due";
            // 
            // tbUserRPP
            // 
            this.tbUserRPP.Location = new System.Drawing.Point(113, 128);
            this.tbUserRPP.Name = "tbUserRPP";
            this.tbUserRPP.ReadOnly = true;
            this.tbUserRPP.Size = new System.Drawing.Size(131, 21);
            this.tbUserRPP.TabIndex = 55;
            // 
            // lbRPP
            // 
            this.lbRPP.AutoSize = true;
            this.lbRPP.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbRPP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRPP.Location = new System.Drawing.Point(7, 130);
            this.lbRPP.Name = "lbRPP";
            this.lbRPP.Size = new System.Drawing.Size(36, 16);
            this.lbRPP.TabIndex = 53;
            this.lbRPP.Text = "RPP";
            // 
            // tbUserSIN
            // 
            this.tbUserSIN.Location = new System.Drawing.Point(400, 36);
            this.tbUserSIN.MaxLength = 9;
            this.tbUserSIN.Name = "tbUserSIN";
            this.tbUserSIN.ReadOnly = true;
            this.tbUserSIN.Size = new System.Drawing.Size(131, 21);
            this.tbUserSIN.TabIndex = 33;
            this.tbUserSIN.Visible = false;
            // 
            // lbUserFederalTC
            // 
            this.lbUserFederalTC.AutoSize = true;
            this.lbUserFederalTC.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserFederalTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserFederalTC.Location = new System.Drawing.Point(8, 62);
            this.lbUserFederalTC.Name = "lbUserFederalTC";
            this.lbUserFederalTC.Size = new System.Drawing.Size(76, 16);
            this.lbUserFederalTC.TabIndex = 19;
            this.lbUserFederalTC.Text = "Federal TC";
            // 
            // lbUserProvincialTC
            // 
            this.lbUserProvincialTC.AutoSize = true;
            this.lbUserProvincialTC.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserProvincialTC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserProvincialTC.Location = new System.Drawing.Point(271, 62);
            this.lbUserProvincialTC.Name = "lbUserProvincialTC";
            this.lbUserProvincialTC.Size = new System.Drawing.Size(88, 16);
            this.lbUserProvincialTC.TabIndex = 35;
            this.lbUserProvincialTC.Text = "Provincial TC";
            // 
            // lbUserProvince
            // 
            this.lbUserProvince.AutoSize = true;
            this.lbUserProvince.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserProvince.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserProvince.Location = new System.Drawing.Point(9, 39);
            this.lbUserProvince.Name = "lbUserProvince";
            this.lbUserProvince.Size = new System.Drawing.Size(61, 16);
            this.lbUserProvince.TabIndex = 15;
            this.lbUserProvince.Text = "Province";
            // 
            // lbUserSIN
            // 
            this.lbUserSIN.AutoSize = true;
            this.lbUserSIN.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserSIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserSIN.Location = new System.Drawing.Point(273, 39);
            this.lbUserSIN.Name = "lbUserSIN";
            this.lbUserSIN.Size = new System.Drawing.Size(30, 16);
            this.lbUserSIN.TabIndex = 11;
            this.lbUserSIN.Text = "SIN";
            this.lbUserSIN.Visible = false;
            // 
            // tbUserOvertimeRate
            // 
            this.tbUserOvertimeRate.Location = new System.Drawing.Point(400, 105);
            this.tbUserOvertimeRate.Name = "tbUserOvertimeRate";
            this.tbUserOvertimeRate.ReadOnly = true;
            this.tbUserOvertimeRate.Size = new System.Drawing.Size(131, 21);
            this.tbUserOvertimeRate.TabIndex = 51;
            // 
            // lbUserOvertimeRate
            // 
            this.lbUserOvertimeRate.AutoSize = true;
            this.lbUserOvertimeRate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserOvertimeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserOvertimeRate.Location = new System.Drawing.Point(271, 107);
            this.lbUserOvertimeRate.Name = "lbUserOvertimeRate";
            this.lbUserOvertimeRate.Size = new System.Drawing.Size(94, 16);
            this.lbUserOvertimeRate.TabIndex = 31;
            this.lbUserOvertimeRate.Text = "Overtime Rate";
            // 
            // tbUserRegularRate
            // 
            this.tbUserRegularRate.Location = new System.Drawing.Point(113, 105);
            this.tbUserRegularRate.Name = "tbUserRegularRate";
            this.tbUserRegularRate.ReadOnly = true;
            this.tbUserRegularRate.Size = new System.Drawing.Size(131, 21);
            this.tbUserRegularRate.TabIndex = 48;
            // 
            // lbUserRegularRate
            // 
            this.lbUserRegularRate.AutoSize = true;
            this.lbUserRegularRate.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserRegularRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserRegularRate.Location = new System.Drawing.Point(7, 107);
            this.lbUserRegularRate.Name = "lbUserRegularRate";
            this.lbUserRegularRate.Size = new System.Drawing.Size(88, 16);
            this.lbUserRegularRate.TabIndex = 27;
            this.lbUserRegularRate.Text = "Regular Rate";
            // 
            // lbUserPayPeriod
            // 
            this.lbUserPayPeriod.AutoSize = true;
            this.lbUserPayPeriod.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserPayPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserPayPeriod.Location = new System.Drawing.Point(8, 84);
            this.lbUserPayPeriod.Name = "lbUserPayPeriod";
            this.lbUserPayPeriod.Size = new System.Drawing.Size(75, 16);
            this.lbUserPayPeriod.TabIndex = 23;
            this.lbUserPayPeriod.Text = "Pay Period";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(400, 13);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.ReadOnly = true;
            this.tbUserName.Size = new System.Drawing.Size(131, 21);
            this.tbUserName.TabIndex = 26;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserName.Location = new System.Drawing.Point(271, 16);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(45, 16);
            this.lbUserName.TabIndex = 7;
            this.lbUserName.Text = "Name";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(113, 15);
            this.tbUserID.MaxLength = 12;
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.ReadOnly = true;
            this.tbUserID.Size = new System.Drawing.Size(131, 21);
            this.tbUserID.TabIndex = 23;
            // 
            // lbUserID
            // 
            this.lbUserID.AutoSize = true;
            this.lbUserID.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbUserID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserID.Location = new System.Drawing.Point(8, 17);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.Size = new System.Drawing.Size(53, 16);
            this.lbUserID.TabIndex = 3;
            this.lbUserID.Text = "User ID";
            // 
            // makeInstantPayroll
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(563, 488);
            this.Controls.Add(this.gbInstantPayroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "makeInstantPayroll";
            this.Text = "Instant Payroll";
            this.gbInstantPayroll.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbUserInfoButton.ResumeLayout(false);
            this.gbUserInfoButton.PerformLayout();
            this.gbUserPayrollBasicInfo.ResumeLayout(false);
            this.gbUserPayrollBasicInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInstantPayroll;
        private System.Windows.Forms.GroupBox gbUserPayrollBasicInfo;
        private System.Windows.Forms.TextBox tbUserOtherAmounts;
        private System.Windows.Forms.Label lbOtherAmounts;
        private System.Windows.Forms.TextBox tbUserRRSP;
        private System.Windows.Forms.Label lbRRSP;
        private System.Windows.Forms.TextBox tbUserUnionDue;
        private System.Windows.Forms.Label lbUnionDue;
        private System.Windows.Forms.TextBox tbUserRPP;
        private System.Windows.Forms.Label lbRPP;
        private System.Windows.Forms.TextBox tbUserSIN;
        private System.Windows.Forms.Label lbUserFederalTC;
        private System.Windows.Forms.Label lbUserProvincialTC;
        private System.Windows.Forms.Label lbUserProvince;
        private System.Windows.Forms.Label lbUserSIN;
        private System.Windows.Forms.TextBox tbUserOvertimeRate;
        private System.Windows.Forms.Label lbUserOvertimeRate;
        private System.Windows.Forms.TextBox tbUserRegularRate;
        private System.Windows.Forms.Label lbUserRegularRate;
        private System.Windows.Forms.Label lbUserPayPeriod;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.GroupBox gbUserInfoButton;
        private System.Windows.Forms.TextBox tbOTWorkHour;
        private System.Windows.Forms.Label lbOTWorkHour;
        private System.Windows.Forms.TextBox tbRegWorkHour;
        private System.Windows.Forms.Label lbRegWorkHour;
        private System.Windows.Forms.Button btnSaveUserPayrollInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbOtherAmountsPayment;
        private System.Windows.Forms.Label lbOtherAmountsPayment;
        private System.Windows.Forms.TextBox tbRRSPPayment;
        private System.Windows.Forms.Label lbRRSPPayment;
        private System.Windows.Forms.TextBox tbUnionDuePayment;
        private System.Windows.Forms.Label lbUnionDuePayment;
        private System.Windows.Forms.TextBox tbRPPPayment;
        private System.Windows.Forms.Label lbRPPPayment;
        private System.Windows.Forms.TextBox tbCPP;
        private System.Windows.Forms.Label lbEI;
        private System.Windows.Forms.Label lbCPP;
        private System.Windows.Forms.TextBox tbProvTax;
        private System.Windows.Forms.Label lbProvTax;
        private System.Windows.Forms.TextBox tbFedTax;
        private System.Windows.Forms.Label lBFedTax;
        private System.Windows.Forms.TextBox tbOTPayment;
        private System.Windows.Forms.Label lbOTPayment;
        private System.Windows.Forms.TextBox tbRegPayment;
        private System.Windows.Forms.Label lbRegPayment;
        private System.Windows.Forms.TextBox tbEI;
        private System.Windows.Forms.TextBox tbOverall;
        private System.Windows.Forms.Label lbOverall;
        private System.Windows.Forms.TextBox tbUserPayPeriod;
        private System.Windows.Forms.TextBox tbUserProvincialTC;
        private System.Windows.Forms.TextBox tbUserFederalTC;
        private System.Windows.Forms.TextBox tbUserProvince;
        private System.Windows.Forms.Button btnSavePrint;
        private System.Windows.Forms.TextBox tbOTWorkMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbRegWorkMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpPayDate;
        private System.Windows.Forms.Label lbPayDate;
        private System.Windows.Forms.DateTimePicker dtpPaidDate;
        private System.Windows.Forms.Label label3;
    }
}
