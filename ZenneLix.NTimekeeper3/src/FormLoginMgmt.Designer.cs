using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    partial class FormLoginMgmt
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
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.tbLoginUserId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbLoginManagement = new System.Windows.Forms.GroupBox();
            this.dgvLoginManagement = new System.Windows.Forms.DataGridView();
            this.companyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loginUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNewUser = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCompanyName = new System.Windows.Forms.ComboBox();
            this.btnSaveUser = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPassword2 = new System.Windows.Forms.TextBox();
            this.tbPassword1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbLoginManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoginManagement)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(277, 20);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(89, 23);
            this.btnDeleteUser.TabIndex = 2;
            this.btnDeleteUser.Text = "삭제";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // tbLoginUserId
            // 
            this.tbLoginUserId.Location = new System.Drawing.Point(264, 57);
            this.tbLoginUserId.Name = "tbLoginUserId";
            this.tbLoginUserId.Size = new System.Drawing.Size(120, 21);
            this.tbLoginUserId.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(216, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "아이디";
            // 
            // gbLoginManagement
            // 
            this.gbLoginManagement.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbLoginManagement.Controls.Add(this.dgvLoginManagement);
            this.gbLoginManagement.Controls.Add(this.btnDeleteUser);
            this.gbLoginManagement.Controls.Add(this.btnNewUser);
            this.gbLoginManagement.Controls.Add(this.tbLoginUserId);
            this.gbLoginManagement.Controls.Add(this.label2);
            this.gbLoginManagement.Controls.Add(this.label1);
            this.gbLoginManagement.Controls.Add(this.cbCompanyName);
            this.gbLoginManagement.Controls.Add(this.btnSaveUser);
            this.gbLoginManagement.Controls.Add(this.label3);
            this.gbLoginManagement.Controls.Add(this.tbPassword2);
            this.gbLoginManagement.Controls.Add(this.tbPassword1);
            this.gbLoginManagement.Controls.Add(this.label30);
            this.gbLoginManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbLoginManagement.Location = new System.Drawing.Point(3, 3);
            this.gbLoginManagement.Name = "gbLoginManagement";
            this.gbLoginManagement.Size = new System.Drawing.Size(405, 393);
            this.gbLoginManagement.TabIndex = 1;
            this.gbLoginManagement.TabStop = false;
            // 
            // dgvLoginManagement
            // 
            this.dgvLoginManagement.AllowUserToAddRows = false;
            this.dgvLoginManagement.AllowUserToDeleteRows = false;
            this.dgvLoginManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLoginManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoginManagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.companyName,
            this.loginUserID});
            this.dgvLoginManagement.Location = new System.Drawing.Point(12, 118);
            this.dgvLoginManagement.MultiSelect = false;
            this.dgvLoginManagement.Name = "dgvLoginManagement";
            this.dgvLoginManagement.ReadOnly = true;
            this.dgvLoginManagement.RowHeadersVisible = false;
            this.dgvLoginManagement.RowTemplate.Height = 23;
            this.dgvLoginManagement.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLoginManagement.Size = new System.Drawing.Size(380, 271);
            this.dgvLoginManagement.TabIndex = 7;
            this.dgvLoginManagement.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLoginManagement_CellMouseClick);
            // 
            // companyName
            // 
            this.companyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.companyName.HeaderText = "회사명";
            this.companyName.Name = "companyName";
            this.companyName.ReadOnly = true;
            // 
            // loginUserID
            // 
            this.loginUserID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.loginUserID.HeaderText = "아이디";
            this.loginUserID.Name = "loginUserID";
            this.loginUserID.ReadOnly = true;
            // 
            // btnNewUser
            // 
            this.btnNewUser.Location = new System.Drawing.Point(39, 20);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(89, 23);
            this.btnNewUser.TabIndex = 0;
            this.btnNewUser.Text = "신규";
            this.btnNewUser.UseVisualStyleBackColor = true;
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "회사";
            // 
            // cbCompanyName
            // 
            this.cbCompanyName.FormattingEnabled = true;
            this.cbCompanyName.Location = new System.Drawing.Point(80, 57);
            this.cbCompanyName.Name = "cbCompanyName";
            this.cbCompanyName.Size = new System.Drawing.Size(120, 20);
            this.cbCompanyName.TabIndex = 3;
            // 
            // btnSaveUser
            // 
            this.btnSaveUser.Location = new System.Drawing.Point(158, 20);
            this.btnSaveUser.Name = "btnSaveUser";
            this.btnSaveUser.Size = new System.Drawing.Size(89, 23);
            this.btnSaveUser.TabIndex = 1;
            this.btnSaveUser.Text = "저장";
            this.btnSaveUser.UseVisualStyleBackColor = true;
            this.btnSaveUser.Click += new System.EventHandler(this.btnSavePassword_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(216, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "한번더";
            // 
            // tbPassword2
            // 
            this.tbPassword2.Location = new System.Drawing.Point(264, 85);
            this.tbPassword2.MaxLength = 20;
            this.tbPassword2.Name = "tbPassword2";
            this.tbPassword2.Size = new System.Drawing.Size(120, 21);
            this.tbPassword2.TabIndex = 6;
            this.tbPassword2.UseSystemPasswordChar = true;
            // 
            // tbPassword1
            // 
            this.tbPassword1.Location = new System.Drawing.Point(80, 85);
            this.tbPassword1.MaxLength = 20;
            this.tbPassword1.Name = "tbPassword1";
            this.tbPassword1.Size = new System.Drawing.Size(120, 21);
            this.tbPassword1.TabIndex = 5;
            this.tbPassword1.UseSystemPasswordChar = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(20, 88);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 21;
            this.label30.Text = "비밀번호";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.HeaderText = "회사명";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.HeaderText = "아이디";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // FormLoginMgmt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(411, 399);
            this.Controls.Add(this.gbLoginManagement);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginMgmt";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "계정관리";
            this.Load += new System.EventHandler(this.FormLoginMgmt_Load);
            this.gbLoginManagement.ResumeLayout(false);
            this.gbLoginManagement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoginManagement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
