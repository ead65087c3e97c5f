/*
 * Backs up and restores event records for either work or meal data, chosen by radio buttons.
 * Backup asks dbm for the rows between the two pickers and writes them to an .xls file through
 * Export2Excel. Restore runs in three steps that must happen in order: file select stores the path
 * in fileName, import reads Sheet1$ of that workbook into dgvDataList, and save deletes existing
 * events in the grid's time span and re-inserts the grid rows through dbm. Failures in each
 * handler are written with fileDataManager.logWriter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    public partial class DataBackupForm : Form
    {
        /// <summary>
        /// Created once in the constructor and shared by the backup and restore handlers.
        /// </summary>
        private DBManager dbm;

        public DataBackupForm()
        {
            InitializeComponent();
            dbm = new DBManager();
            // The start picker is moved to the first day of the current month, built as a
            // "year-month-01" string and parsed back; for example, on the 17th it becomes the 1st.
            // The end picker keeps its default value.
            dtpSearchStartDay.Value = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-01") ;

        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            DataSet dtTemp = null;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            try {
                // The name is the start and end days as eight-digit yyyyMMdd stamps joined by '-',
                // followed by the kind suffix added below. Restore later looks for that suffix's
                // keyword in the chosen file name.
                string savefile = dtpSearchStartDay.Value.ToString("yyyyMMdd") + "-" + dtpSearchEndDay.Value.ToString("yyyyMMdd");
                if (rbWorkData.Checked) {
                    savefile += "근태기록.xls";
                    dtTemp = dbm.backupFPEventData("0",dtpSearchStartDay.Value, dtpSearchEndDay.Value);
                }
                else
                {
                    savefile += "식수기록.xls";
                    dtTemp = dbm.backupFPEventData("1", dtpSearchStartDay.Value, dtpSearchEndDay.Value);
                }
                
                // Anything above 65000 rows is refused with a request to shorten the period.
                // Exactly 65000 rows still goes on to the confirmation dialog.
                if (dtTemp.Tables[0].Rows.Count > 65000) {
                    MessageBox.Show("총"+ dtTemp.Tables[0].Rows.Count.ToString() +"건으로 데이터가 너무 많습니다. 65000 건 이하가 되도록 기간을 줄여 주십시오.");
                } else {
                    if (MessageBox.Show("총" + dtTemp.Tables[0].Rows.Count.ToString() + "건의 데이터가 백업됩니다", "데이터 백업", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool ret = Export2Excel.exportToExcel(dtTemp.Tables[0], savefile);
                        if (ret) MessageBox.Show("백업이 끝났습니다");
                        else MessageBox.Show("백업을 진행 할 수 없습니다");
                    }
                }

            } catch (Exception er) {
                // Failures are logged and reported to the user.
                fileDataManager.logWriter( er.StackTrace.ToString() + "\n" + er.Message + "\n" + er.Source);
                MessageBox.Show("백업을 진행 할 수 없습니다" + Environment.NewLine + er.Message);
            }
            // Reached after both the normal and the catch paths, so the wait cursor is always
            // cleared.
            Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            try
            { 
                ofkExcelUpload.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*";
                if (ofkExcelUpload.ShowDialog() == DialogResult.OK) {
                    tbFileName.Text = ofkExcelUpload.FileName;
                    // Import and save read this field, not tbFileName, so text typed into the box
                    // by hand has no effect.
                    fileName = ofkExcelUpload.FileName;
                }
            } catch (Exception er) {
                fileDataManager.logWriter( er.StackTrace.ToString() + "\n" + er.Message + "\n" + er.Source);
            }
        }
        /// <summary>
        /// Stays null until a file is picked in the dialog; import checks for null or empty before
        /// opening it.
        /// </summary>
        string fileName = null;
        
        private void btnImportData_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (fileName != null && fileName.Length > 0)
                {
                    string strQuery = string.Empty;

                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Uses the ACE OLEDB provider with the Excel 8.0 (.xls) format, and HDR=YES so
                    // the first sheet row supplies the column names used in the query.
                    string connString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;HDR=YES;\"";
                    OleDbConnection objConn = new OleDbConnection(connString);
                    objConn.Open();
                    DataTable dtSchema = objConn.GetSchema("COLUMNS");
                    // If Sheet1$ has no FPSystemID column, the query substitutes the constant 1.
                    // Either way the grid gets the same ten columns in the same order, which save
                    // depends on when it reads cells 0 to 9.
                    DataRow[] drColumns = (dtSchema.Select("TABLE_NAME='Sheet1$' AND COLUMN_NAME='FPSystemID'"));
                    if (drColumns.Length != 0)
                    {
                        strQuery = "SELECT eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo,  FPLocation, FPIP, FPSystemID FROM [Sheet1$]";
                    }
                    else
                    {
                        strQuery = "SELECT eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo,  FPLocation, FPIP, 1 AS FPSystemID FROM [Sheet1$]";
                    }
                    using (var cmd = new OleDbCommand(strQuery, objConn))
                    {
                        var adapter = new System.Data.OleDb.OleDbDataAdapter(cmd);
                        var dataTable = new DataTable();
                        adapter.Fill(dataTable);
                        dgvDataList.DataSource = dataTable;
                        dataTable.Dispose();
                        adapter.Dispose();
                        cmd.Dispose();
                    }
                    objConn.Close();
                    objConn.Dispose();

                } else {
                    MessageBox.Show("파일을 선택해 주십시오");
                }
            }
            catch (Exception er)
            {

                fileDataManager.logWriter(er.StackTrace.ToString() + "\n" + er.Message + "\n" + er.Source);
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;

        }

        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            string eventTime, eventType, eventMode, eventStatus, TA, userAuthID, eventUpdateInfo, FPLocation, FPIP, FPSystemID;

            int retNum = 0;
            ArrayList errorData = new ArrayList();
            try {
                // Contains is applied to the whole path, so the keyword check matches "근태" or "식수"
                // anywhere in it, including folder names.
                if (rbRestoreMealData.Checked && fileName.Contains("근태"))
                {
                    MessageBox.Show("식수데이터를 선택했으나 파일은 근태데이터입니다.");
                    return;
                }
                if (rbRestoreWorkData.Checked && fileName.Contains("식수"))
                {
                    MessageBox.Show("근태데이터를 선택했으나 파일은 식수데이터입니다.");
                    return;
                }


                // The count shown is the grid row count, which has no extra blank row because
                // AllowUserToAddRows is false.
                if (MessageBox.Show("총 " + dgvDataList.Rows.Count.ToString() + " 건의 정보를 업데이트 합니다. *주의* 같은 기간내 기존 데이타는 모두 삭제후 복구됩니다. 근태 및 식수 선택 여부를 정확히 확인하십시오 ", "정보 업데이트", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    string tableName = "001";
                    if (rbRestoreWorkData.Checked) tableName = "001";
                    else tableName = "002";
                    // The deleted span runs from the eventTime of the first row to that of the
                    // last row, so it covers every imported row only when the rows are in time
                    // order.
                    DateTime startDay = Convert.ToDateTime(dgvDataList.Rows[0].Cells[0].Value.ToString());
                    DateTime endDay = Convert.ToDateTime(dgvDataList.Rows[dgvDataList.Rows.Count-1].Cells[0].Value.ToString());

                    ArrayList arData = new ArrayList();
                    for(int i = 0; i < dgvDataList.Rows.Count; i++)
                    { 
                        DataGridViewRow row = dgvDataList.Rows[i];

                        eventTime = row.Cells[0].Value.ToString();
                        eventType = row.Cells[1].Value.ToString();
                        eventMode = row.Cells[2].Value.ToString();
                        eventStatus = row.Cells[3].Value.ToString();
                        TA = row.Cells[4].Value.ToString();
                        userAuthID = row.Cells[5].Value.ToString();
                        eventUpdateInfo = row.Cells[6].Value.ToString();
                        FPLocation = row.Cells[7].Value.ToString();
                        FPIP = row.Cells[8].Value.ToString();
                        FPSystemID = row.Cells[9].Value.ToString();

                        // In this array FPIP comes before FPLocation and eventUpdateInfo is left
                        // blank. The insert methods receive the data in this order.
                        string[] row2 = new string[] { eventTime, eventType, eventMode, eventStatus, TA, userAuthID, "", FPIP, FPLocation, FPSystemID };
                        arData.Add(row2);

                    }
                    // Existing events in the span are deleted before any insert runs, and the mode
                    // is chosen by the same radio button as the insert call below.
                    dbm.deleteEventInfo(rbRestoreWorkData.Checked ? FPTypeEnums.TA_MODE : FPTypeEnums.FS_MODE, startDay, endDay);
                    // Only the work insert fills errorData with problem entries; the meal insert
                    // reports failure only through its return value.
                    if(rbRestoreWorkData.Checked ) retNum = dbm.insertInOutEvent(arData, ref errorData);
                    else if(rbRestoreMealData.Checked ) retNum = dbm.insertMealEvent(arData);

                    // A return of -1 or any entry in errorData produces a message listing those
                    // entries instead of the completion message.
                    if (retNum == -1 || errorData.Count > 0)
                    {
                        string strErr = "오류가 있습니다. 이상 데이터 : ";
                        // Entries are cast to int. Any other type throws, and the outer catch
                        // reports it.
                        foreach (int t in errorData) {
                            strErr += t.ToString(); strErr += ", ";
                        }
                        MessageBox.Show(strErr);
                    } else  MessageBox.Show("복구가 끝났습니다");
                }
            } catch (Exception er) {
                fileDataManager.logWriter(er.StackTrace.ToString() + "\n" + er.Message + "\n" + er.Source);
                MessageBox.Show("복구를 진행 할 수 없습니다" + Environment.NewLine + er.Message);
            }
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Empty, but the designer subscribes it to CellContentClick, so removing it means removing
        /// that subscription too.
        /// </summary>
        private void dgvDataList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
