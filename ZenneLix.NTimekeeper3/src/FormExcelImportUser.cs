/*
 * Lets a user pick an Excel .xls file, loads its sheet named Sheet1 into a grid through the ACE
 * OLE DB provider, and writes each grid row into the user tables through the shared DBManager. The
 * three button handlers work in sequence: file selection sets fileName, import fills dgvUserList
 * from that file, and save reads the grid cells by position rather than by header name. Saving
 * runs in one transaction. Each row updates or inserts the user and fingerprint records and adds a
 * work record if none exists, and any failing row rolls back the whole batch. Exceptions in every
 * handler are logged through NLog rather than shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ZenneLix.NTimekeeper3
{
    public partial class FormExcelImportUser : Form
    {
        /// <summary>
        /// Taken from FormMain.DBM when the form is created; every read, write and transaction in
        /// the save handler goes through this one instance.
        /// </summary>
        private DBManager dbm = FormMain.DBM;
        /// <summary>
        /// Stays null until a file is chosen with OK; the import handler treats null or empty as no
        /// file selected.
        /// </summary>
        private string fileName = null;

        /// <summary>
        /// Shared by all instances; each catch below writes the stack trace, message and source
        /// joined by newlines.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public FormExcelImportUser()
        {
            InitializeComponent();
        }

        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists .xls first; the All files entry lets another extension be chosen, but the
                // connection string below still opens it as Excel 8.0.
                ofkExcelUpload.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*";
                DialogResult dlgResult = ofkExcelUpload.ShowDialog();

                // On Cancel both the text box and fileName keep their earlier values.
                if (dlgResult == DialogResult.OK)
                {
                    tbFileName.Text = ofkExcelUpload.FileName;
                    fileName = ofkExcelUpload.FileName;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void btnImportData_Click(object sender, EventArgs e)
        {
            try 
            {
                // Only fileName is checked, so a path typed into tbFileName by hand is never used.
                if (fileName != null && fileName.Length > 0)
                {                   
                    // HDR=YES makes the sheet's first row the column headers, so the grid's
                    // columns take those names and the data starts at the second row; Excel 8.0 is
                    // the .xls format.
                    string connstr = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;HDR=YES;\"";
                    OleDbConnection conn = new OleDbConnection(connstr);
                    conn.Open();

                    // Only the worksheet named Sheet1 is read; a workbook without a sheet of that
                    // name throws, and the catch below only logs it, leaving the grid as it was.
                    string strSql = "SELECT * FROM [Sheet1$]";

                    OleDbCommand cmd = new OleDbCommand(strSql, conn);
                    OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);

                    DataTable dtExcel = new DataTable();
                    adapter.Fill(dtExcel);
                    // The designer turns off AllowUserToAddRows, so Rows.Count later equals the
                    // number of sheet rows, with no blank new row.
                    dgvUserList.DataSource = dtExcel;

                    dtExcel.Dispose();
                    adapter.Dispose();
                    cmd.Dispose();

                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show("파일을 선택해 주십시오");
                }
            }
            catch (Exception ex)
            {
                // Any OLE DB failure, such as a missing provider or an unreadable file, ends here
                // and is only logged; the user sees no message.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }

        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            try
            {
                // The count shown covers every grid row, including rows later skipped for a blank
                // employee ID; only Yes starts the save.
                if (MessageBox.Show("총 " + dgvUserList.Rows.Count.ToString() + " 건의 정보를 업데이트 합니다.", "사용자 정보 업데이트", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    dbm.BeginTransaction();
                    // A failing row is logged by the inner catch and the loop goes on. Any
                    // failure rolls the whole batch back, so no row is left half written.
                    bool failed = false;
                    for (int i = 0; i < dgvUserList.Rows.Count; i++) 
                    {
                        try 
                        {
                            // Empty Excel cells arrive as DBNull, whose ToString gives an empty
                            // string, so blanks become "" here; a sheet with fewer than twelve
                            // columns throws on these lines and marks the batch failed.
                            string empID = dgvUserList.Rows[i].Cells[0].Value.ToString().Trim();
                            // Leading zeros are stripped, so "00123" becomes "123" and "000"
                            // becomes an empty string.
                            string cardNo = dgvUserList.Rows[i].Cells[1].Value.ToString().Trim().TrimStart('0');
                            string workCode = dgvUserList.Rows[i].Cells[2].Value.ToString().Trim();
                            string userName = dgvUserList.Rows[i].Cells[3].Value.ToString().Trim();
                            string deptCode = dgvUserList.Rows[i].Cells[4].Value.ToString().Trim();
                            string deptName = dgvUserList.Rows[i].Cells[5].Value.ToString().Trim();
                            string nightSpan = dgvUserList.Rows[i].Cells[6].Value.ToString().Trim();
                            string grade = dgvUserList.Rows[i].Cells[7].Value.ToString().Trim();
                            string workPart = dgvUserList.Rows[i].Cells[8].Value.ToString().Trim();
                            string workGroup = dgvUserList.Rows[i].Cells[9].Value.ToString().Trim();
                            string birthday = dgvUserList.Rows[i].Cells[10].Value.ToString().Trim();
                            // The flag is "1" when column 11 holds any non-blank text, else "0".
                            string photo = dgvUserList.Rows[i].Cells[11].Value.ToString().Trim().Length > 0 ? "1" : "0";
                            string photoPath = dgvUserList.Rows[i].Cells[11].Value.ToString().Trim();
                            string phoneNumer = "";
                            // Column 12 is optional: if it is missing, this throws, and the phone
                            // number stays empty instead of the row failing.
                            try
                            {
                                phoneNumer = dgvUserList.Rows[i].Cells[12].Value.ToString().Trim();
                            }
                            catch { }
                            // Start and end validity are the same day: today's local date as
                            // yyyy-MM-dd.
                            string validStartDate = DateTime.Now.ToString("yyyy-MM-dd");
                            string validEndDate = DateTime.Now.ToString("yyyy-MM-dd");
                            string fpVersion = "0";
                            string fpContinousCnt = "1";
                            string fpContinousTime = "0";
                            string fpAliveCheckLevel = "1";
                            string fpSecu = "0";
                            string scan1TemplateLen = "0";
                            string scan2TemplateLen = "0";
                            string scan3TemplateLen = "0";
                            string scan4TemplateLen = "0";
                            string scan5TemplateLen = "0";
                            string scan6TemplateLen = "0";
                            string scan7TemplateLen = "0";
                            string scan8TemplateLen = "0";
                            bool fpUpdated = true;
                            bool fpValid = true;
                            bool fpRemoved = true;

                            // A row with a blank employee ID writes nothing and does not set
                            // failed, so it neither stops nor rolls back the batch.
                            if (empID.Length > 0)
                            {
                                // The existing record decides update versus insert, so importing
                                // the same sheet twice updates rather than duplicates.
                                // Each sheet column goes to the userInfo column of its name: the name,
                                // the department name, the grade as 직급 (userPosition) and the phone.
                                // The columns the sheet does not hold keep their stored values.
                                string[] userInfo = dbm.getUserInfo(empID);
                                if (userInfo != null)
                                {
                                    dbm.updateUserInfoToDBWithNoShiftCodeWithWholeInfo(empID, userName, userInfo[2], deptName, grade, userInfo[5], userInfo[6], phoneNumer, userInfo[8], userInfo[9]);
                                }
                                else
                                {
                                    dbm.insertUserInfoToDBWithNoShiftCode(empID, userName, "", deptName, grade, "", "", phoneNumer, "");
                                }

                                // The card number is the terminal's user number (userFPAuthID, which the
                                // events carry), the validity dates go to the two auth dates, the
                                // security level and validity flag to theirs. A new record gets no
                                // authentication mode, card, password or display flag; an existing one
                                // keeps its own.
                                string fpValidation = fpValid ? "1" : "0";
                                string[] userFPInfo = dbm.getUserFPInfo(empID);
                                if (userFPInfo != null)
                                {
                                    // Elements 20 to 22 are stored as strings and become true only
                                    // when they equal "1" exactly.
                                    dbm.updateUserFPInfoToDB(empID, cardNo, userFPInfo[2], userFPInfo[3], userFPInfo[4], validStartDate, validEndDate, userFPInfo[7], fpSecu, userFPInfo[9], fpValidation, userFPInfo[11],
                                        userFPInfo[20] == "1", userFPInfo[21] == "1", userFPInfo[22] == "1", userFPInfo[12], userFPInfo[13], userFPInfo[14], userFPInfo[15], userFPInfo[16], userFPInfo[17], userFPInfo[18], userFPInfo[19]);
                                }
                                else
                                {
                                    // A new record takes "0" or an empty string for every field
                                    // except the card number, dates, security level and
                                    // validation, and false for the three flags.
                                    dbm.insertUserFPInfoToDB(empID, cardNo, "", "0", "", validStartDate, validEndDate, "0", fpSecu, "0", fpValidation, "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
                                }

                                userWorkInfo workInfo = dbm.getUserWorkInfo(empID);
                                // An existing work record is left untouched; a missing one is
                                // created with status 정상, starting today, with false as its flag
                                // and an end date fifteen years from now.
                                if (workInfo == null)
                                {
                                    workInfo = new userWorkInfo(empID, "정상", DateTime.Today, false, DateTime.Now.AddYears(15));
                                    dbm.insertUserWorkInfoToDB(workInfo);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                            // Only records the failure; the loop keeps going so that every bad row
                            // gets logged before the rollback.
                            failed = true;
                        }
                    }
                    // Rows written before a failure are undone as well, since they share the
                    // transaction begun above.
                    if (failed)
                    {
                        dbm.RollbackTransaction();
                        MessageBox.Show("사용자 정보 저장 중 오류가 발생하여 저장하지 않았습니다.");
                    }
                    else
                    {
                        dbm.CommitTransaction();
                        MessageBox.Show("사용자 정보 입력이 끝났습니다");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures of the confirmation box, BeginTransaction, Commit or Rollback;
                // these are logged only, with no message to the user.
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }
        }
    }
}
