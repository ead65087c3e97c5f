/*
 * Builds a three-column grid of today's counts. loadDailyInfo reads today's stored events once and
 * clears the grid. It then has addCountRow filter that same list once for each attendance code in
 * taNames, and once more for the meal entries. Each refresh is therefore one DB query, and the
 * rows come out in taNames order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// 오늘: today's summary, docked in MDIParent's dockPanel (rbnBtnTodayInfo, rbnBtnCommDisplay).
    /// Its type name is the persist string in DockPanel.config.
    /// Counts today's attendance signals by kind and the meal signals, with the number of people,
    /// from the events stored in the DB; refreshed when shown and every minute.
    /// </summary>
    public class DailyInfoForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        fileDataManager fdm;
        //DataBase처리 부분.
        private DBManager dbm;

        /// <summary>
        /// 근태 TA 코드와 표시 이름 (FPEvent.TA)
        /// </summary>
        private static readonly string[,] taNames = { { "1", "출근" }, { "2", "퇴근" }, { "4", "외출" }, { "8", "귀사" }, { "0", "출입" } };

        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.DataGridView dgvDailyInfo;
        private System.Windows.Forms.Timer timerRefresh;
        private System.ComponentModel.IContainer components = null;

        public DailyInfoForm()
        {
            InitializeComponent();

            fdm = new fileDataManager();
            dbm = new DBManager();
        }

        private void DailyInfoForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
                loadDailyInfo();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // The timer keeps ticking while the form is hidden, and this check skips the query
            // until the form is visible again.
            if (Visible)
                loadDailyInfo();
        }

        public void loadDailyInfo()
        {
            try
            {
                DateTime today = DateTime.Today;
                lblToday.Text = today.ToString("yyyy-MM-dd dddd");

                // [3] TA, [2] userAuthID, [9] useType: 001 FPEvent, 002 FPMealEvent
                ArrayList alLogList = dbm.getUserAccessLogListWithSystemSignal(today, DateTime.Now);

                dgvDailyInfo.Rows.Clear();
                // The loop bound comes from the first dimension of taNames, so adding a code pair
                // there adds a row in that position.
                for (int i = 0; i < taNames.GetLength(0); i++)
                    addCountRow(taNames[i, 1], alLogList, "001", taNames[i, 0]);
                // A null ta makes addCountRow skip the TA test, so the meal row counts every 002
                // entry whatever its code.
                addCountRow("식수", alLogList, "002", null);
            }
            catch (Exception e)
            {
                // An exception from the query or from a row is only logged, so the grid may be
                // left empty or with only some of its rows.
                fdm.logAdder(e.StackTrace.ToString() + "\n"
                        + e.Message + "\n"
                        + e.Source);
            }
        }

        private void addCountRow(string name, ArrayList alLogList, string useType, string ta)
        {
            int count = 0;
            HashSet<string> users = new HashSet<string>();

            foreach (string[] sLog in alLogList)
            {
                // Entries with an empty auth ID are left out of both numbers. For example, TA 1
                // entries from A, A and B give a count of 3 and 2 people, because the HashSet
                // keeps A once.
                if (sLog[9] == useType && (ta == null || sLog[3] == ta) && sLog[2].Length > 0)
                {
                    count++;
                    users.Add(sLog[2]);
                }
            }

            dgvDailyInfo.Rows.Add(name, count, users.Count);
        }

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
            this.lblToday = new System.Windows.Forms.Label();
            this.dgvDailyInfo = new System.Windows.Forms.DataGridView();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDailyInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblToday
            // 
            this.lblToday.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblToday.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(600, 30);
            this.lblToday.TabIndex = 0;
            this.lblToday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvDailyInfo
            // 
            this.dgvDailyInfo.AllowUserToAddRows = false;
            this.dgvDailyInfo.AllowUserToDeleteRows = false;
            this.dgvDailyInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDailyInfo.ColumnCount = 3;
            this.dgvDailyInfo.Columns[0].HeaderText = "구분";
            this.dgvDailyInfo.Columns[1].HeaderText = "건수";
            this.dgvDailyInfo.Columns[2].HeaderText = "인원";
            this.dgvDailyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDailyInfo.Name = "dgvDailyInfo";
            this.dgvDailyInfo.ReadOnly = true;
            this.dgvDailyInfo.RowHeadersVisible = false;
            this.dgvDailyInfo.TabIndex = 1;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 60 * 1000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // DailyInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.dgvDailyInfo);
            this.Controls.Add(this.lblToday);
            this.Name = "DailyInfoForm";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Document;
            this.Text = "오늘";
            this.VisibleChanged += new System.EventHandler(this.DailyInfoForm_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDailyInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
