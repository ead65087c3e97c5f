/*
 * Loads one employee's meal records for a period through the shared database manager and fills a
 * read-only grid with one row per meal, then a totals row. The search control drives the form. Its
 * search event fills the grid and the employee text boxes. Its print and export events read that
 * grid back, and both take their title from getTitle, which combines the search dates with those
 * text boxes. The constructor attaches four handlers, and FormClosing detaches the same four.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Shows one employee's meals for a period, one row per meal, followed by a totals row. The
    /// grid can be printed or exported to XLS or CSV.
    /// </summary>
    public class FormMealPeriodicReport : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this shared instance is already
        /// set when loadInitInfo calls into it.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Set only in loadInitInfo. It stays null if the meal schedule load throws first.
        /// </summary>
        private Hashtable htShiftAdjustmentList = null;

        /// <summary>
        /// These hold the last selected employee and are overwritten on each search. The auth ID
        /// and company name are the keys passed to the meal query.
        /// </summary>
        private String stUserCompany;
        private String stUserDepartment;
        private String stUserID;
        private String stUserAuthID;
        private String stUserName;
        private String stUserPosition;

        /// <summary>
        /// Supplied by the caller and passed unchanged to PrintDGV on every print.
        /// </summary>
        private PrintDocument printDoc;

        private TextBox tbUserAuthID;

        private SplitContainer scUserMontlyReport;

        /// <summary>
        /// Static, so all instances of this form share one logger.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();


        /// <summary>
        /// InitializeComponent has to run first because the handler wiring below uses ucSearchUser,
        /// which it creates.
        /// </summary>
        public FormMealPeriodicReport(PrintDocument printDoc)
        {
            InitializeComponent();
            this.printDoc = printDoc;

            // Runs before the event handlers are attached, so the data is loaded before any search
            // can fire.
            loadInitInfo();

            ucSearchUser.btnPrintClick += new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent += new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.ExportReportEvent += new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
            // FormCodeMgmt.UpdateCodeAction is static, so it holds a reference to this form until
            // the handler is removed in FormClosing.
            FormCodeMgmt.UpdateCodeAction += new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

            // 순수한 조회만 수행하고 결과를 보여주는 기능을 담당한다.
            ucSearchUser.SetPersonOnly();
        }

        private void FormMealPeriodicReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a new delegate works because delegates with the same target and method
            // compare equal. Without this, the closed form stays reachable and UpdateCodes would
            // run on a closed form.
            FormCodeMgmt.UpdateCodeAction -= new FormCodeMgmt.UpdateCodeHandler(FormCodeMgmt_UpdateCodeAction);

            // The three search control handlers attached in the constructor are removed the same
            // way, by equal delegates.
            ucSearchUser.btnPrintClick -= new EventHandler(ucSearchUser_btnPrintClick);
            ucSearchUser.SearchSelectedUserEvent -= new UCSearchUser.SearchSelectedUser(ucSearchUser_SearchSelectedUserEvent);
            ucSearchUser.ExportReportEvent -= new UCSearchUser.ExportReport(ucSearchUser_ExportReportEvent);
        }

        /// <summary>
        /// Rebuilds the grid for the chosen employee. It clears the grid, shows the employee
        /// fields, queries meals by auth ID and company between the chosen bounds, adds a row per
        /// meal and ends with the totals row.
        /// </summary>
        private void ucSearchUser_SearchSelectedUserEvent(userInfoSummary ui, bool bOvercheck)
        {
            logger.Info("ucSearchUser_SearchSelectedUserEvent");
            Cursor.Current = Cursors.WaitCursor;
            // The search button is disabled so a second search cannot start while this one runs.
            // The finally block always enables it again.
            ucSearchUser.EnableSearchBtn = false;
            try
            {
                // shiftAmt counts meals, while selfAmt and compAmt add up the two shares across
                // all rows.
                int shiftAmt = 0;
                int selfAmt = 0;
                int compAmt = 0;
                int totAmt = 0;

                string mealType;
                int nTotal;
                string[] row;

                // Clearing first keeps a second search from appending to the rows of the first.
                dgvUserPeriodicReport.Rows.Clear();
                stUserID = ui.userID;
                stUserAuthID = ui.userAuthID;
                stUserName = ui.userName;
                stUserCompany = ui.userCompanyName;
                stUserDepartment = ui.userDepartmentName;
                stUserPosition = ui.userPosition;

                // getTitle reads these boxes, so print and export titles follow the last search.
                tbUSerCompany.Text = stUserCompany;
                tbUserDepartment.Text = stUserDepartment;
                tbUserID.Text = stUserID;
                tbUserAuthID.Text = stUserAuthID;
                tbUserName.Text = stUserName;

                // bDateFormat chooses between the date-only and the date-time bounds from the
                // search control.
                DateTime startDateTime = ucSearchUser.bDateFormat ? Convert.ToDateTime(ucSearchUser.SearchStartDate) : Convert.ToDateTime(ucSearchUser.SearchStartDateTime);
                DateTime endDateTime = ucSearchUser.bDateFormat ? Convert.ToDateTime(ucSearchUser.SearchEndDate) : Convert.ToDateTime(ucSearchUser.SearchEndDateTime);

                ArrayList list = dbm.getPeriodicMealReport(
                  stUserAuthID,
                  stUserCompany,
                  Convert.ToDateTime(startDateTime),
                  Convert.ToDateTime(endDateTime));
                // Each ArrayList item is cast to mealReport. An item of any other type throws
                // InvalidCastException, which the catch below handles.
                foreach (mealReport mr in list)
                {
                    mealType = "";
                    // An unknown code leaves the type cell empty, but the amounts are still
                    // counted.
                    switch (mr.mealType)
                    {
                        case "001": mealType = "아침"; break;
                        case "002": mealType = "점심"; break;
                        case "003": mealType = "저녁"; break;
                        case "004": mealType = "간식"; break;
                        case "005": mealType = "야식"; break;
                    }

                    // The row total is the employee share plus the company share, for example 3000
                    // + 2000 = 5000.
                    nTotal = mr.selfPaidMoney + mr.companyPaidMoney;
                    // The order must match the six grid columns: date, time, type, self share,
                    // company share, total. Date and time both come from mealDate, formatted with
                    // two different Utils patterns.
                    row = new string[] {
            mr.mealDate.ToString(Utils.DATE_SHORT),
            mr.mealDate.ToString(Utils.TIME_SHORT),
            mealType,
            mr.selfPaidMoney.ToString(),
            mr.companyPaidMoney.ToString(),
            nTotal.ToString()
          };
                    dgvUserPeriodicReport.Rows.Add(row);
                    // Counts once per meal, whatever its type code, including unknown codes.
                    shiftAmt += 1;
                    selfAmt += mr.selfPaidMoney;
                    compAmt += mr.companyPaidMoney;
                }

                // Equals the sum of the row totals. For example, self 6000 + company 4000 gives
                // 10000.
                totAmt = selfAmt + compAmt;
                // The totals row is always added, even when the list is empty. Its first cell
                // holds the meal count, such as "3회", in the date column.
                row = new string[] {
          shiftAmt.ToString() + "회",
          "합계",
          "",
          selfAmt.ToString(),
          compAmt.ToString(),
          totAmt.ToString()
        };
                dgvUserPeriodicReport.Rows.Add(row);
                // Resizing comes after the totals row so the widths also fit the totals.
                dgvUserPeriodicReport.AutoResizeColumns();

                // Shown only on success. The catch path shows no message and only logs.
                MessageBox.Show("검색완료");
            }
            catch (Exception e)
            {
                // Failures are logged. Rows added before the failure are removed, so no partial
                // report without a totals row stays in the grid.
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                dgvUserPeriodicReport.Rows.Clear();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                ucSearchUser.EnableSearchBtn = true;
            }
        }

        /// <summary>
        /// Passes the grid as it stands at click time, the title from getTitle and the stored
        /// PrintDocument to PrintDGV.
        /// </summary>
        private void ucSearchUser_btnPrintClick(object sender, EventArgs e)
        {
            PrintDGV dgvPrinter = new PrintDGV();
            dgvPrinter.Print_DataGridView(dgvUserPeriodicReport, getTitle(), printDoc);
        }

        /// <summary>
        /// Exports the current grid under the getTitle name. The file format comes from the report
        /// type chosen on the search control.
        /// </summary>
        private void ucSearchUser_ExportReportEvent(ReportTypeEnums type)
        {
            // After a search reaches the totals row, the grid is never empty. This check stops
            // export only before that point, and a search with no meals exports just the totals
            // row.
            if (dgvUserPeriodicReport.Rows.Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.");
            }
            else
            {
                try
                {
                    // Only Excel selects XLS. Every other ReportTypeEnums value falls through to
                    // CSV.
                    if (type == ReportTypeEnums.Excel)
                        Utils.reportExtract("XLS", getTitle(), dgvUserPeriodicReport);
                    else
                        Utils.reportExtract("CSV", getTitle(), dgvUserPeriodicReport);
                }
                catch (Exception e)
                {
                    // Export failures are logged but not reported to the user.
                    logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                }
            }

            // Runs on every path, including an empty grid and a failed export, so the report type
            // choice is reset each time.
            ucSearchUser.ClearReportType();
        }

        /// <summary>
        /// Called once from the constructor.
        /// </summary>
        private void loadInitInfo()
        {
            // The meal schedule and shift data are loaded once, when the form is built. If loading
            // fails it is only logged, and the form still opens.
            try
            {
                // 식사 정책 로딩
                dbm.loadMealSchedule();
                htShiftAdjustmentList = new Hashtable();

                // Replaces the empty table created just above. If this call throws, the empty
                // table stays.
                htShiftAdjustmentList = dbm.getAdjustReasonListWithHashTable();
                dbm.loadShiftListData();

            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }
        }

        /// <summary>
        /// Forwards each code update notification from FormCodeMgmt to the search control's
        /// UpdateCodes.
        /// </summary>
        private void FormCodeMgmt_UpdateCodeAction()
        {
            ucSearchUser.UpdateCodes();
        }

        /// <summary>
        /// The start and end parts always use the date-only strings, even when the search ran with
        /// date-time bounds. Before the first search the text boxes are empty, so the title is just
        /// the prefix and the dates.
        /// </summary>
        private string getTitle()
        {
            // Example: "식수 개별통계-<start>-<end> company department name". Any empty text box is left
            // out along with its space.
            string title = "식수 개별통계" + "-" + ucSearchUser.SearchStartDate + "-" + ucSearchUser.SearchEndDate;

            if (tbUSerCompany.Text.Length > 0)
            {
                title = title + " " + tbUSerCompany.Text;
            }

            if (tbUserDepartment.Text.Length > 0)
            {
                title = title + " " + tbUserDepartment.Text;
            }

            if (tbUserName.Text.Length > 0)
            {
                title = title + " " + tbUserName.Text;
            }

            return title;
        }

        #region 자동 생성된 코드
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.TextBox tbUserDepartment;
        private System.Windows.Forms.TextBox tbUSerCompany;
        private System.Windows.Forms.DataGridView dgvUserPeriodicReport;
        private System.Windows.Forms.GroupBox gbPeriodicReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMealDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMealTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMealType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSelfPaidMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvCompanyPaidMoney;
        /// <summary>
        /// This column holds each row's self plus company total, and the grand total in the last
        /// row.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 합계;
        private System.ComponentModel.IContainer components = null;
        private UCSearchUser ucSearchUser;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, meaning the call came from
            // Dispose rather than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbUserAuthID = new System.Windows.Forms.TextBox();
            this.scUserMontlyReport = new System.Windows.Forms.SplitContainer();
            this.ucSearchUser = new ZenneLix.NTimekeeper3.UCSearchUser();
            this.gbPeriodicReport = new System.Windows.Forms.GroupBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.tbUserDepartment = new System.Windows.Forms.TextBox();
            this.tbUSerCompany = new System.Windows.Forms.TextBox();
            this.dgvUserPeriodicReport = new System.Windows.Forms.DataGridView();
            this.dgvMealDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMealTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMealType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSelfPaidMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCompanyPaidMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.합계 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.scUserMontlyReport)).BeginInit();
            this.scUserMontlyReport.Panel1.SuspendLayout();
            this.scUserMontlyReport.Panel2.SuspendLayout();
            this.scUserMontlyReport.SuspendLayout();
            this.gbPeriodicReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPeriodicReport)).BeginInit();
            this.SuspendLayout();
            // 
            // tbUserAuthID
            // 
            this.tbUserAuthID.Location = new System.Drawing.Point(116, 19);
            this.tbUserAuthID.Name = "tbUserAuthID";
            this.tbUserAuthID.ReadOnly = true;
            this.tbUserAuthID.Size = new System.Drawing.Size(70, 21);
            this.tbUserAuthID.TabIndex = 17;
            // 
            // scUserMontlyReport
            // 
            this.scUserMontlyReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scUserMontlyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scUserMontlyReport.Location = new System.Drawing.Point(3, 3);
            this.scUserMontlyReport.Name = "scUserMontlyReport";
            this.scUserMontlyReport.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scUserMontlyReport.Panel1
            // 
            this.scUserMontlyReport.Panel1.Controls.Add(this.ucSearchUser);
            // 
            // scUserMontlyReport.Panel2
            // 
            this.scUserMontlyReport.Panel2.Controls.Add(this.gbPeriodicReport);
            this.scUserMontlyReport.Size = new System.Drawing.Size(842, 569);
            this.scUserMontlyReport.SplitterDistance = 269;
            this.scUserMontlyReport.TabIndex = 2;
            // 
            // ucSearchUser
            // 
            this.ucSearchUser.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ucSearchUser.bRetireUsers = false;
            this.ucSearchUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchUser.EnableSearchBtn = true;
            this.ucSearchUser.Location = new System.Drawing.Point(0, 0);
            this.ucSearchUser.Name = "ucSearchUser";
            this.ucSearchUser.Padding = new System.Windows.Forms.Padding(6);
            this.ucSearchUser.Size = new System.Drawing.Size(838, 265);
            this.ucSearchUser.TabIndex = 0;
            this.ucSearchUser.VisibleCbOvercheck = false;
            this.ucSearchUser.VisibleCbReport = true;
            this.ucSearchUser.VisibleClbTA = false;
            this.ucSearchUser.VisiblePrintBtn = true;
            this.ucSearchUser.VisibleTimeFormat = true;
            // 
            // gbPeriodicReport
            // 
            this.gbPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPeriodicReport.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbPeriodicReport.Controls.Add(this.tbUserAuthID);
            this.gbPeriodicReport.Controls.Add(this.tbUserName);
            this.gbPeriodicReport.Controls.Add(this.tbUserID);
            this.gbPeriodicReport.Controls.Add(this.tbUserDepartment);
            this.gbPeriodicReport.Controls.Add(this.tbUSerCompany);
            this.gbPeriodicReport.Controls.Add(this.dgvUserPeriodicReport);
            this.gbPeriodicReport.Location = new System.Drawing.Point(3, 3);
            this.gbPeriodicReport.Name = "gbPeriodicReport";
            this.gbPeriodicReport.Size = new System.Drawing.Size(833, 286);
            this.gbPeriodicReport.TabIndex = 11;
            this.gbPeriodicReport.TabStop = false;
            this.gbPeriodicReport.Text = "식수 개별통계";
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(192, 19);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.ReadOnly = true;
            this.tbUserName.Size = new System.Drawing.Size(100, 21);
            this.tbUserName.TabIndex = 13;
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(10, 19);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.ReadOnly = true;
            this.tbUserID.Size = new System.Drawing.Size(100, 21);
            this.tbUserID.TabIndex = 12;
            // 
            // tbUserDepartment
            // 
            this.tbUserDepartment.Location = new System.Drawing.Point(404, 19);
            this.tbUserDepartment.Name = "tbUserDepartment";
            this.tbUserDepartment.ReadOnly = true;
            this.tbUserDepartment.Size = new System.Drawing.Size(100, 21);
            this.tbUserDepartment.TabIndex = 11;
            // 
            // tbUSerCompany
            // 
            this.tbUSerCompany.Location = new System.Drawing.Point(298, 19);
            this.tbUSerCompany.Name = "tbUSerCompany";
            this.tbUSerCompany.ReadOnly = true;
            this.tbUSerCompany.Size = new System.Drawing.Size(100, 21);
            this.tbUSerCompany.TabIndex = 10;
            // 
            // dgvUserPeriodicReport
            // 
            this.dgvUserPeriodicReport.AllowUserToAddRows = false;
            this.dgvUserPeriodicReport.AllowUserToDeleteRows = false;
            this.dgvUserPeriodicReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserPeriodicReport.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvUserPeriodicReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserPeriodicReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvMealDate,
            this.dgvMealTime,
            this.dgvMealType,
            this.dgvSelfPaidMoney,
            this.dgvCompanyPaidMoney,
            this.합계});
            this.dgvUserPeriodicReport.Location = new System.Drawing.Point(6, 45);
            this.dgvUserPeriodicReport.MultiSelect = false;
            this.dgvUserPeriodicReport.Name = "dgvUserPeriodicReport";
            this.dgvUserPeriodicReport.ReadOnly = true;
            this.dgvUserPeriodicReport.RowHeadersVisible = false;
            this.dgvUserPeriodicReport.RowTemplate.Height = 23;
            this.dgvUserPeriodicReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserPeriodicReport.Size = new System.Drawing.Size(821, 234);
            this.dgvUserPeriodicReport.TabIndex = 4;
            // 
            // dgvMealDate
            // 
            this.dgvMealDate.HeaderText = "날짜";
            this.dgvMealDate.Name = "dgvMealDate";
            this.dgvMealDate.ReadOnly = true;
            this.dgvMealDate.Width = 70;
            // 
            // dgvMealTime
            // 
            this.dgvMealTime.HeaderText = "시간";
            this.dgvMealTime.Name = "dgvMealTime";
            this.dgvMealTime.ReadOnly = true;
            this.dgvMealTime.Width = 110;
            // 
            // dgvMealType
            // 
            this.dgvMealType.HeaderText = "종류";
            this.dgvMealType.Name = "dgvMealType";
            this.dgvMealType.ReadOnly = true;
            this.dgvMealType.Width = 80;
            // 
            // dgvSelfPaidMoney
            // 
            this.dgvSelfPaidMoney.HeaderText = "자기부담금";
            this.dgvSelfPaidMoney.Name = "dgvSelfPaidMoney";
            this.dgvSelfPaidMoney.ReadOnly = true;
            // 
            // dgvCompanyPaidMoney
            // 
            this.dgvCompanyPaidMoney.HeaderText = "회사부담금";
            this.dgvCompanyPaidMoney.Name = "dgvCompanyPaidMoney";
            this.dgvCompanyPaidMoney.ReadOnly = true;
            // 
            // 합계
            // 
            this.합계.HeaderText = "합계";
            this.합계.Name = "합계";
            this.합계.ReadOnly = true;
            // 
            // FormMealPeriodicReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(848, 575);
            this.Controls.Add(this.scUserMontlyReport);
            this.DoubleBuffered = true;
            this.Name = "FormMealPeriodicReport";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "식수 개별통계";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMealPeriodicReport_FormClosing);
            this.scUserMontlyReport.Panel1.ResumeLayout(false);
            this.scUserMontlyReport.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scUserMontlyReport)).EndInit();
            this.scUserMontlyReport.ResumeLayout(false);
            this.gbPeriodicReport.ResumeLayout(false);
            this.gbPeriodicReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserPeriodicReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
