/*
 * Backs up and restores two kinds of fingerprint event records through one form. The backup panel
 * asks DBManager for the records of the chosen kind between two picker dates and hands the first
 * table to Export2Excel as an .xls file. Restore takes three clicks in order: choose a file, which
 * stores the path in fileName; import, which reads Sheet1 into the grid sorted by time; and save.
 * Save rebuilds each grid row as a string array, deletes the stored events of the chosen kind
 * between the first and last grid times, then inserts the array. The fileName field and the grid
 * contents carry state from one click to the next.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using NLog;

using System.Collections;

namespace ZenneLix.NTimekeeper3
{
    public class FormDataBackup : System.Windows.Forms.Form
    {

        #region 변수선언
        /// <summary>
        /// Static, so every instance shares one logger; each catch block here writes to it at Debug
        /// level.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only btnFileSelect_Click sets this, and only when the dialog returns OK. It stays null
        /// until then, and cancelling a later dialog keeps the earlier path.
        /// </summary>
        string fileName = null;

        /// <summary>
        /// Read once while the form is constructed; every handler uses that reference.
        /// </summary>
        DBManager dbm = FormMain.DBM;
        #endregion

        #region 생성자
        public FormDataBackup()
        {
            // Creates the controls, so it must run before the start picker is set below.
            InitializeComponent();

            // Default the backup range to start on the first day of the current month.
            dtpSearchStartDay.Value = Convert.ToDateTime(System.DateTime.Now.Year.ToString() + "-" + System.DateTime.Now.Month.ToString() + "-01");
        }

        #endregion

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Stays null if the DBManager call throws; the catch then handles it.
            DataSet ds = null;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try
            {

                // The file name carries the date range and the record-type word. The restore step
                // looks for 근태 or 식수 in the file name, so a renamed file skips that check.
                string excelFileName = dtpSearchStartDay.Value.ToString("yyyyMMdd") + "-" + dtpSearchEndDay.Value.ToString("yyyyMMdd");
                // This radio pair belongs to the backup panel and is separate from the restore
                // pair.
                if (rbWorkData.Checked == true)
                {
                    excelFileName += "근태기록.xls";
                    // backupFPEventData itself includes the whole end day.
                    ds = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, dtpSearchStartDay.Value, dtpSearchEndDay.Value);
                }
                else
                {
                    excelFileName += "식수기록.xls";
                    ds = dbm.backupFPEventData(FPTypeEnums.MEAL_FP, dtpSearchStartDay.Value, dtpSearchEndDay.Value);
                }

                // This keeps the export below the 65,536-row limit of an .xls sheet.
                if (ds.Tables[0].Rows.Count > 65000)
                {
                    // 65,000 rows still reaches the confirmation; 65,001 or more writes nothing
                    // and returns the user to the dates.
                    MessageBox.Show("총" + ds.Tables[0].Rows.Count.ToString() + "건으로 데이터가 너무 많습니다. 65000 건 이하가 되도록 기간을 줄여 주십시오.");
                }
                else if (MessageBox.Show("총" + ds.Tables[0].Rows.Count.ToString() + "건의 데이터가 백업됩니다", "데이터 백업", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A false return gets the same text as a thrown error, but without any
                    // exception detail.
                    bool success = Export2Excel.exportToExcel(ds.Tables[0], excelFileName);

                    if (success == true)
                        MessageBox.Show("백업이 끝났습니다");
                    else MessageBox.Show("백업을 진행 할 수 없습니다");
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged at Debug level and reported to the user.
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                MessageBox.Show("백업을 진행 할 수 없습니다" + Environment.NewLine + ex.Message);
            }
            // This line runs after the catch, so the cursor is reset even when the backup throws.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Cancelling the dialog leaves both the text box and fileName unchanged.
        /// </summary>
        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            try
            {
                ofkExcelUpload.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*";
                if (ofkExcelUpload.ShowDialog() == DialogResult.OK)
                {
                    tbFileName.Text = ofkExcelUpload.FileName;
                    // Import and restore read only this field, so typing a path into the text box
                    // by hand has no effect.
                    fileName = ofkExcelUpload.FileName;
                }
            }
            catch (System.Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void btnImportData_Click(object sender, EventArgs e)
        {
            try
            {
                if (fileName != null && fileName.Length > 0)
                {

                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // Excel 파일을 Connection 하는 부분  
                    string sConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";" +
                                               "; Extended Properties = \"Excel 8.0;HDR=Yes;IMEX=1\";";

                    // HDR=Yes makes the first sheet row supply the column names used in the
                    // SELECT, and IMEX=1 reads mixed-type columns as text. If the ACE provider is
                    // missing, Open throws and the catch only logs.
                    OleDbConnection objConn = new OleDbConnection(sConnectionString);


                    objConn.Open();

                    // The column order here is the cell order that btnSaveToDB_Click reads by
                    // index 0 to 9. The data must be on a sheet named Sheet1.
                    string sSql = "SELECT eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo,  FPLocation, FPIP, FPSystemID " +

                                  "FROM [Sheet1$]";

                    OleDbCommand objCmd = new OleDbCommand(sSql, objConn);

                    OleDbDataAdapter objAdapter1 = new OleDbDataAdapter(objCmd);

                    DataTable objDataTable = new DataTable();

                    objAdapter1.Fill(objDataTable);

                    // The grid now holds the rows that save will read. Save takes them from the
                    // grid, not from this table.
                    dgvDataList.DataSource = objDataTable;

                    // Sort by eventTime so that the first and last grid rows hold the earliest and
                    // latest times.
                    dgvDataList.Sort(dgvDataList.Columns[0], System.ComponentModel.ListSortDirection.Ascending);

                    objDataTable.Dispose();
                    objAdapter1.Dispose();
                    objCmd.Dispose();
                    objConn.Close();
                    objConn.Dispose();
                }
                else
                {
                    MessageBox.Show("파일을 선택해 주십시오");
                }

            }
            catch (System.Exception ex)
            {
                // Import failures are only logged; no message box is shown.
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Restores the grid rows into the database, replacing stored events of the chosen kind
        /// within the grid's time span.
        /// </summary>
        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            string eventDateTime;
            string eventType;
            string eventMode;
            string eventStatus;
            string TA;
            string userAuthID;
            string eventUpdateInfo;
            string FPLocation;
            string FPIP;
            string FPSystemID;

            // Set only by an insert call; -1 counts as failure below.
            int result = 0;
            // Passed by ref to the insert methods, which fill it; the report below reads each
            // entry as an int.
            ArrayList abnormalData = new ArrayList();
            try
            {

                // This check only looks for a type word in the file name. A file with neither word
                // passes. If no file was chosen, fileName is null, the call throws, and the catch
                // logs it without saving anything.
                if (rbRestoreMealData.Checked == true && fileName.Contains("근태")==true)
                {
                    MessageBox.Show("식수데이터를 선택했으나 파일은 근태데이터입니다.");
                }
                else if (rbRestoreWorkData.Checked == true && fileName.Contains("식수")==true)
                {
                    MessageBox.Show("근태데이터를 선택했으나 파일은 식수데이터입니다.");
                }
                else
                {
                    // The count shown is the grid row count. AllowUserToAddRows is false, so no
                    // blank new-row placeholder is included.
                    if (MessageBox.Show("총 " + dgvDataList.Rows.Count.ToString() + " 건의 정보를 업데이트 합니다. *주의* 같은 기간내 기존 데이타는 모두 삭제후 복구됩니다. 근태 및 식수 선택 여부를 정확히 확인하십시오 ", "정보 업데이트", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                        // The grid needs at least one row here. With an empty grid, this throws
                        // and nothing is inserted.
                        DateTime sd = Convert.ToDateTime(dgvDataList.Rows[0].Cells[0].Value.ToString());
                        // sd and ed come from the two end rows, so the delete range depends on the
                        // grid still being in the ascending eventTime order the import set.
                        // Re-sorting by another column header moves them.
                        DateTime ed = Convert.ToDateTime(dgvDataList.Rows[dgvDataList.Rows.Count - 1].Cells[0].Value.ToString());
                        ArrayList alData = new ArrayList();

                        for (int ix = 0; ix < dgvDataList.Rows.Count; ix++)
                        {
                            DataGridViewRow row = dgvDataList.Rows[ix];

                            // Each time is parsed and rewritten in Utils.DATE_LONG format. Any
                            // cell that does not parse throws and stops the whole restore before
                            // any insert.
                            eventDateTime = Convert.ToDateTime(row.Cells[0].Value.ToString().Trim()).ToString(Utils.DATE_LONG); ;
                            // An empty Excel cell arrives as DBNull, and DBNull.ToString() gives
                            // an empty string.
                            eventType = row.Cells[1].Value.ToString();
                            eventMode = row.Cells[2].Value.ToString();
                            eventStatus = row.Cells[3].Value.ToString();
                            TA = row.Cells[4].Value.ToString();
                            userAuthID = row.Cells[5].Value.ToString();
                            eventUpdateInfo = row.Cells[6].Value.ToString();
                            FPLocation = row.Cells[7].Value.ToString();
                            FPIP = row.Cells[8].Value.ToString();
                            FPSystemID = row.Cells[9].Value.ToString();

                            // This array order differs from the grid column order. FPIP comes
                            // before FPLocation, and the update-info slot is always sent empty.
                            String[] tmp = { eventDateTime, eventType, eventMode, eventStatus, TA, userAuthID, "", FPIP, FPLocation, FPSystemID };


                            // alData holds one ten-string array per grid row, in grid order.
                            alData.Add(tmp);
                        }

                        // The delete runs before any insert. Nothing in this method puts the
                        // deleted rows back if the insert then reports errors.
                        dbm.deleteEventInfo(rbRestoreWorkData.Checked ? FPTypeEnums.TA_MODE : FPTypeEnums.FS_MODE, sd, ed);
                        // If neither restore option is checked, no insert runs and result stays 0.
                        if (rbRestoreWorkData.Checked == true) result = dbm.insertInOutEvent(alData, ref abnormalData);
                        else if (rbRestoreMealData.Checked == true) result = dbm.insertMealEvent(alData, ref abnormalData);




                        // A result of -1 or any entry in abnormalData is reported as an error.
                        // Each entry must be an int, or the foreach cast throws.
                        if (result == -1 || abnormalData.Count > 0)
                        {
                            // Each entry is followed by a comma and space. For example, entries 3
                            // and 7 make the message end with "3, 7, ".
                            string abnormalList = "오류가 있습니다. 이상 데이터 : ";
                            foreach (int i in abnormalData)
                            {
                                abnormalList += i.ToString();
                                abnormalList += ", ";
                            }
                            MessageBox.Show(abnormalList);
                        }
                        else MessageBox.Show("복구가 끝났습니다");
                    }
                }

            }
            catch (System.Exception ex)
            {
                logger.Debug(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                // Any throw in the steps above lands here, including an unparsable time or a null
                // cell, and shows the exception text.
                MessageBox.Show("복구를 진행 할 수 없습니다" + Environment.NewLine + ex.Message);
            }
            // Runs after the catch, so the cursor returns to default on every path.
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The restore pair sits in gbUserInfoList and the backup pair in gbBackup. Radio buttons
        /// are exclusive only within their container, so each pair keeps its own selection.
        /// </summary>
        private System.Windows.Forms.RadioButton rbRestoreMealData;
        private System.Windows.Forms.RadioButton rbRestoreWorkData;
        private System.Windows.Forms.DataGridView dgvDataList;
        private System.Windows.Forms.Button btnSaveToDB;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Button btnFileSelect;
        private System.Windows.Forms.GroupBox gbUserInfoList;
        private System.Windows.Forms.OpenFileDialog ofkExcelUpload;
        private System.Windows.Forms.RadioButton rbMealData;
        private System.Windows.Forms.RadioButton rbWorkData;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.GroupBox gbBackup;
        private System.Windows.Forms.Label lbSearchPeriod;
        private System.Windows.Forms.DateTimePicker dtpSearchEndDay;
        private System.Windows.Forms.DateTimePicker dtpSearchStartDay;

        /// <summary>
        /// Never assigned in this file, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds both panels. Both in/out radio buttons start checked, and the three buttons are
        /// wired to their Click handlers. The grid disallows user-added rows, which keeps its last
        /// row a data row for the restore range.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rbRestoreMealData = new System.Windows.Forms.RadioButton();
            this.rbRestoreWorkData = new System.Windows.Forms.RadioButton();
            this.dgvDataList = new System.Windows.Forms.DataGridView();
            this.btnSaveToDB = new System.Windows.Forms.Button();
            this.btnImportData = new System.Windows.Forms.Button();
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.btnFileSelect = new System.Windows.Forms.Button();
            this.gbUserInfoList = new System.Windows.Forms.GroupBox();
            this.ofkExcelUpload = new System.Windows.Forms.OpenFileDialog();
            this.rbMealData = new System.Windows.Forms.RadioButton();
            this.rbWorkData = new System.Windows.Forms.RadioButton();
            this.btnBackup = new System.Windows.Forms.Button();
            this.gbBackup = new System.Windows.Forms.GroupBox();
            this.lbSearchPeriod = new System.Windows.Forms.Label();
            this.dtpSearchEndDay = new System.Windows.Forms.DateTimePicker();
            this.dtpSearchStartDay = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).BeginInit();
            this.gbUserInfoList.SuspendLayout();
            this.gbBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbRestoreMealData
            // 
            this.rbRestoreMealData.AutoSize = true;
            this.rbRestoreMealData.Location = new System.Drawing.Point(524, 23);
            this.rbRestoreMealData.Name = "rbRestoreMealData";
            this.rbRestoreMealData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreMealData.TabIndex = 80;
            this.rbRestoreMealData.TabStop = true;
            this.rbRestoreMealData.Text = "식수";
            this.rbRestoreMealData.UseVisualStyleBackColor = true;
            // 
            // rbRestoreWorkData
            // 
            this.rbRestoreWorkData.AutoSize = true;
            this.rbRestoreWorkData.Checked = true;
            this.rbRestoreWorkData.Location = new System.Drawing.Point(465, 23);
            this.rbRestoreWorkData.Name = "rbRestoreWorkData";
            this.rbRestoreWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbRestoreWorkData.TabIndex = 79;
            this.rbRestoreWorkData.TabStop = true;
            this.rbRestoreWorkData.Text = "근태";
            this.rbRestoreWorkData.UseVisualStyleBackColor = true;
            // 
            // dgvDataList
            // 
            this.dgvDataList.AllowUserToAddRows = false;
            this.dgvDataList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataList.Location = new System.Drawing.Point(11, 49);
            this.dgvDataList.Name = "dgvDataList";
            this.dgvDataList.RowHeadersVisible = false;
            this.dgvDataList.RowTemplate.Height = 23;
            this.dgvDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataList.Size = new System.Drawing.Size(660, 340);
            this.dgvDataList.TabIndex = 59;
            // 
            // btnSaveToDB
            // 
            this.btnSaveToDB.Location = new System.Drawing.Point(583, 21);
            this.btnSaveToDB.Name = "btnSaveToDB";
            this.btnSaveToDB.Size = new System.Drawing.Size(87, 21);
            this.btnSaveToDB.TabIndex = 5;
            this.btnSaveToDB.Text = "DB복원";
            this.btnSaveToDB.UseVisualStyleBackColor = true;
            this.btnSaveToDB.Click += new System.EventHandler(this.btnSaveToDB_Click);
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(356, 20);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(87, 21);
            this.btnImportData.TabIndex = 4;
            this.btnImportData.Text = "가져오기";
            this.btnImportData.UseVisualStyleBackColor = true;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(93, 20);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(257, 21);
            this.tbFileName.TabIndex = 3;
            // 
            // btnFileSelect
            // 
            this.btnFileSelect.Location = new System.Drawing.Point(11, 18);
            this.btnFileSelect.Name = "btnFileSelect";
            this.btnFileSelect.Size = new System.Drawing.Size(75, 23);
            this.btnFileSelect.TabIndex = 2;
            this.btnFileSelect.Text = "파일선택";
            this.btnFileSelect.UseVisualStyleBackColor = true;
            this.btnFileSelect.Click += new System.EventHandler(this.btnFileSelect_Click);
            // 
            // gbUserInfoList
            // 
            this.gbUserInfoList.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbUserInfoList.Controls.Add(this.rbRestoreMealData);
            this.gbUserInfoList.Controls.Add(this.rbRestoreWorkData);
            this.gbUserInfoList.Controls.Add(this.dgvDataList);
            this.gbUserInfoList.Controls.Add(this.btnSaveToDB);
            this.gbUserInfoList.Controls.Add(this.btnImportData);
            this.gbUserInfoList.Controls.Add(this.tbFileName);
            this.gbUserInfoList.Controls.Add(this.btnFileSelect);
            this.gbUserInfoList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserInfoList.Location = new System.Drawing.Point(3, 62);
            this.gbUserInfoList.Name = "gbUserInfoList";
            this.gbUserInfoList.Size = new System.Drawing.Size(683, 397);
            this.gbUserInfoList.TabIndex = 4;
            this.gbUserInfoList.TabStop = false;
            this.gbUserInfoList.Text = "복구";
            // 
            // rbMealData
            // 
            this.rbMealData.AutoSize = true;
            this.rbMealData.Location = new System.Drawing.Point(524, 25);
            this.rbMealData.Name = "rbMealData";
            this.rbMealData.Size = new System.Drawing.Size(47, 16);
            this.rbMealData.TabIndex = 78;
            this.rbMealData.TabStop = true;
            this.rbMealData.Text = "식수";
            this.rbMealData.UseVisualStyleBackColor = true;
            // 
            // rbWorkData
            // 
            this.rbWorkData.AutoSize = true;
            this.rbWorkData.Checked = true;
            this.rbWorkData.Location = new System.Drawing.Point(465, 25);
            this.rbWorkData.Name = "rbWorkData";
            this.rbWorkData.Size = new System.Drawing.Size(47, 16);
            this.rbWorkData.TabIndex = 77;
            this.rbWorkData.TabStop = true;
            this.rbWorkData.Text = "근태";
            this.rbWorkData.UseVisualStyleBackColor = true;
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(583, 23);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(87, 21);
            this.btnBackup.TabIndex = 76;
            this.btnBackup.Text = "백업";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // gbBackup
            // 
            this.gbBackup.BackColor = System.Drawing.Color.LightSkyBlue;
            this.gbBackup.Controls.Add(this.rbMealData);
            this.gbBackup.Controls.Add(this.rbWorkData);
            this.gbBackup.Controls.Add(this.btnBackup);
            this.gbBackup.Controls.Add(this.lbSearchPeriod);
            this.gbBackup.Controls.Add(this.dtpSearchEndDay);
            this.gbBackup.Controls.Add(this.dtpSearchStartDay);
            this.gbBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBackup.Location = new System.Drawing.Point(3, 3);
            this.gbBackup.Name = "gbBackup";
            this.gbBackup.Size = new System.Drawing.Size(683, 59);
            this.gbBackup.TabIndex = 3;
            this.gbBackup.TabStop = false;
            this.gbBackup.Text = "백업";
            // 
            // lbSearchPeriod
            // 
            this.lbSearchPeriod.AutoSize = true;
            this.lbSearchPeriod.BackColor = System.Drawing.Color.LightSkyBlue;
            this.lbSearchPeriod.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSearchPeriod.Location = new System.Drawing.Point(24, 25);
            this.lbSearchPeriod.Name = "lbSearchPeriod";
            this.lbSearchPeriod.Size = new System.Drawing.Size(45, 12);
            this.lbSearchPeriod.TabIndex = 75;
            this.lbSearchPeriod.Text = "기    간";
            // 
            // dtpSearchEndDay
            // 
            this.dtpSearchEndDay.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchEndDay.Location = new System.Drawing.Point(201, 22);
            this.dtpSearchEndDay.Name = "dtpSearchEndDay";
            this.dtpSearchEndDay.Size = new System.Drawing.Size(108, 21);
            this.dtpSearchEndDay.TabIndex = 74;
            // 
            // dtpSearchStartDay
            // 
            this.dtpSearchStartDay.CustomFormat = "yyyy-MM-dd";
            this.dtpSearchStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchStartDay.Location = new System.Drawing.Point(87, 22);
            this.dtpSearchStartDay.Name = "dtpSearchStartDay";
            this.dtpSearchStartDay.Size = new System.Drawing.Size(108, 21);
            this.dtpSearchStartDay.TabIndex = 73;
            // 
            // FormDataBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(689, 462);
            this.Controls.Add(this.gbUserInfoList);
            this.Controls.Add(this.gbBackup);
            this.Name = "FormDataBackup";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "백업 및 복구";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataList)).EndInit();
            this.gbUserInfoList.ResumeLayout(false);
            this.gbUserInfoList.PerformLayout();
            this.gbBackup.ResumeLayout(false);
            this.gbBackup.PerformLayout();
            this.ResumeLayout(false);


        }
        #endregion

    }
}
