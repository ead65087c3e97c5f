/*
 * Loads user rows from a spreadsheet the user picks into a grid, then writes each grid row into
 * the database through DBManager. The three buttons must be used in order. File selection stores
 * the path in fileName. Import reads the sheet named Sheet1 over OLE DB and binds the result to
 * dgvUserList. Save walks the grid rows by column position, upserts the user record and the
 * fingerprint record, and adds a work-info record only when none exists. Each handler catches its
 * exceptions and logs them through fileDataManager.logWriter.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using System.Windows.Forms.VisualStyles;


namespace ZenneLix.TimeKeeper
{
    public partial class UserInfoExelImportForm : Form
    {
        /// <summary>
        /// Created once in the constructor and used only by the save handler for all lookups,
        /// inserts and updates.
        /// </summary>
        private DBManager dbm;
        /// <summary>
        /// Null until a file is chosen, and the import handler checks it. Only the dialog sets it,
        /// so typing into tbFileName does not change which file is imported.
        /// </summary>
        private string fileName = null;
        public UserInfoExelImportForm()
        {
            InitializeComponent();
            dbm = new DBManager();
        }

        // 파일선택 버튼을 클릭한 경우
        private void btnFileSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The xls entry is listed first, so it is the default filter. The "All files"
                // entry still lets any file be picked, and the import connection string declares
                // Excel 8.0 regardless.
                ofkExcelUpload.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*";
                if (ofkExcelUpload.ShowDialog() == DialogResult.OK)
                {
                    tbFileName.Text = ofkExcelUpload.FileName;
                    fileName = ofkExcelUpload.FileName;
                }
            }
            catch (Exception ee)
            {
                // Failures here are only logged, and the user sees no message.
                fileDataManager.logWriter(ee.StackTrace.ToString() + "\n" + ee.Message + "\n" + ee.Source);
            }
        }

        // 가져오기 버튼을 누른 경우
        private void btnImportData_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks an import before any file is chosen. A cancelled dialog leaves the
                // previous path in place.
                if ( fileName != null && fileName.Length > 0)
                {
                    // HDR=YES makes the first sheet row the column names, so data rows start at
                    // the second spreadsheet row.
                    string Connect = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName + ";Extended Properties=\"Excel 8.0;HDR=YES;\"";
                    OleDbConnection objConn = new OleDbConnection(Connect);
                    objConn.Open();
                    // Only a sheet named exactly Sheet1 is read. Any failure to open or query it
                    // lands in the catch below, where it is logged without a message to the user.
                    string query = "SELECT * FROM [Sheet1$]";
                    OleDbCommand objCmdSelect = new OleDbCommand(query, objConn);
                    OleDbDataAdapter objAdapter1 = new OleDbDataAdapter(objCmdSelect);
                    DataTable excelTable = new DataTable();
                    objAdapter1.Fill(excelTable);

                    // The grid columns follow the sheet's column order, and the save handler reads
                    // cells by index 0 to 11 on that basis.
                    dgvUserList.DataSource = excelTable;

                    excelTable.Dispose();
                    objAdapter1.Dispose();
                    objCmdSelect.Dispose();
                    objConn.Close();
                    objConn.Dispose();

                }
                else
                {
                    // Shown when fileName is null or empty.
                    MessageBox.Show("파일을 선택해 주십시오");
                }
            }
            catch (Exception ee)
            {
                fileDataManager.logWriter(ee.StackTrace.ToString() + "\n" + ee.Message + "\n" + ee.Source);
            }
        }

        // DB저장 버튼을 누른경우
        private void btnSaveToDB_Click(object sender, EventArgs e)
        {
            // Overwritten for every row below, so the initial value only matters as a declaration.
            string strEotYN = "0";               // 지문정보 등록유무 (Default : 0)
            // An exception on any row stops the loop. Rows already saved stay saved, and the error
            // is logged and shown to the user.
            try
            {
                // The designer sets AllowUserToAddRows to false, so Rows.Count holds only imported
                // rows. Rows later skipped for an empty user code are still counted in this
                // prompt.
                if ( MessageBox.Show("총 " + dgvUserList.Rows.Count.ToString() + " 건의 정보를 업데이트 합니다.", "사용자 정보 업데이트", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for ( int i = 0; i < dgvUserList.Rows.Count; i++)
                    {
                        // Empty spreadsheet cells arrive as DBNull, whose ToString gives an empty
                        // string. Column order must match the trailing comments, because the cells
                        // are read by position.
                        string userCode = dgvUserList.Rows[i].Cells[0].Value.ToString();            // 사용자 코드
                        string userName = dgvUserList.Rows[i].Cells[1].Value.ToString();            // 이름

                        string part = dgvUserList.Rows[i].Cells[2].Value.ToString();                // 소속(팀)
                        string station = dgvUserList.Rows[i].Cells[3].Value.ToString();             // 직급
                        string positionInfo = dgvUserList.Rows[i].Cells[4].Value.ToString();         // 직위
                        string userGroup = dgvUserList.Rows[i].Cells[5].Value.ToString();
                        string orgSymbol = dgvUserList.Rows[i].Cells[6].Value.ToString();            // 기관기호
                        string sabun = dgvUserList.Rows[i].Cells[7].Value.ToString();                // 사번
                        string jobInfo = dgvUserList.Rows[i].Cells[8].Value.ToString();              // 대분류(총무팀)
                        string jobInfo2 = dgvUserList.Rows[i].Cells[9].Value.ToString();             // 중분류

                        string FPSampleInfo = dgvUserList.Rows[i].Cells[10].Value.ToString();       // 지문 Sample 정보

                        // 지문정보를 가지고 있으면 EtoYN을 1로 설정해둔다.
                        if (dgvUserList.Rows[i].Cells[11].Value.ToString().Length > 0) strEotYN = "1";
                        else strEotYN = "0";

                        // Column 11 is read twice: once above to set strEotYN ("1" for any
                        // non-empty template text, "0" for an empty cell) and once here for the
                        // value itself.
                        string FPTemplateInfo = dgvUserList.Rows[i].Cells[11].Value.ToString();      // 지문 Template 정보

                        // Both dates are today's date as yyyy-MM-dd text, for inserts and updates
                        // alike.
                        string FPTemplateRegDate = DateTime.Now.ToString("yyyy-MM-dd");             // 지문 마지막 등록일
                        string FPTemplateChgDate = DateTime.Now.ToString("yyyy-MM-dd");             // 지문 Teamplate 마지막 수정일

                        // This value and the ones down to hasPosition are fixed defaults,
                        // identical for every row. The sheet supplies none of them.
                        string defaultShiftCode = "0";                                          // 당일 적용되는 근무 시프트 코드(기본값 : 0)
                        string workKind = "1";                                                  // 근무시 정보(기본값 : 1)
                        string workStation = "0";                                               // 출장, 재택시 세부 정보(기본값 : 0)
                        string useTimeRestrict = "YES";                                         // 사용(제어)시간 체크를 할것인지 나타내는 값
                        string fingerCheckKind = "NO";                                          // 지문 Sample 연속허용 체크를 할것인지 나타내는 값(NO를 입력한 경우 연속허용, YES를 한경우 연속허용안함)
                        string confirmNo = "0";                                                 // 증명사진 DB 아이디
                        string landbAccountID = "0";                                            // 차량BD 출입문 관리용 계정 ID
                        string LDAPAccountID = "0";                                             // LDAP 사용자 관리용 계정 ID
                        string GWAccountID = "0";                                               // 전자결재용 그룹웨어 계정정보
                        string EACAccountID = "0";                                              // 연구원 출입관리 연동용 계정정보
                        string IPCAccountID = "0";                                              // 통합전산실 출입관리용 계정 ID
                        string MailGWAccountID = "0";                                           // 메일그룹 웨어용 계정 ID
                        string BarCodeNo = "0";                                                 // 사용자 바코드 번호
                        bool hasCompany = true;
                        bool hasOrg = true;
                        bool hasPosition = true;

                        // A row with an empty user code is skipped entirely, with no message.
                        if ( userCode.Length > 0 )
                        {
                            // 사원 정보를 가지고 있는지 여부를 확인후 있는 경우에는 update, 없는 경우에는 insert를 처리한다.
                            string[] userInfoArry = dbm.getUserInfo(userCode);
                            // A null result is taken to mean the user does not exist yet. userName
                            // is not passed to either user-info call; it reaches only the
                            // fingerprint record below.
                            if (userInfoArry != null)
                            {
                                dbm.updateUserInfoToAccessDBWithNoShiftCodeWithWholeInfo(userCode, part, station, positionInfo, userGroup, orgSymbol, sabun, jobInfo, jobInfo2);
                            }
                            else
                            {
                                dbm.insertUserInfoToAccessDBWithNoShiftCode(userCode, part, station, positionInfo, userGroup, orgSymbol, sabun, jobInfo, jobInfo2);
                            }

                            // The fingerprint record is upserted independently of the user record,
                            // using the same null-means-absent test.
                            string[] userFPInfoArry = dbm.getUserFPInfo(userCode);
                            // 지문 샘플 정보를 있는 경우에는 update, 없는 경우에는 insert를 처리한다.
                            if (userFPInfoArry != null)
                            {
                                dbm.updateUserFPInfoToAccessDB(userCode, userName, FPSampleInfo, strEotYN, FPTemplateInfo, FPTemplateRegDate, FPTemplateChgDate
                                    , defaultShiftCode, workKind, workStation, useTimeRestrict, fingerCheckKind, hasCompany, hasOrg, hasPosition
                                    , confirmNo, landbAccountID, LDAPAccountID, GWAccountID, EACAccountID, IPCAccountID, MailGWAccountID, BarCodeNo);
                            }
                            else
                            {
                                dbm.insertUserFPInfoToAccessDB(userCode, userName, FPSampleInfo, strEotYN, FPTemplateInfo, FPTemplateRegDate, FPTemplateChgDate
                                    , defaultShiftCode, workKind, workStation, useTimeRestrict, fingerCheckKind, hasCompany, hasOrg, hasPosition
                                    , confirmNo, landbAccountID, LDAPAccountID, GWAccountID, EACAccountID, IPCAccountID, MailGWAccountID, BarCodeNo);
                            }

                            // An existing work-info record is left untouched. Otherwise a new one
                            // is created starting today and ending fifteen years from now.
                            userWorkInfo workInfo = dbm.getUserWorkInfo(userCode);
                            if ( workInfo != null)
                            {

                            }
                            else
                            {
                                workInfo = new userWorkInfo(userCode, "정상", DateTime.Today, false, DateTime.Now.AddYears(15));
                                dbm.insertUserWorkInfoToAccessDB(workInfo);
                            }
                        }
                    }

                    
                }
                // Reached after answering No as well as after a completed loop, so this message
                // does not prove anything was saved.
                MessageBox.Show("사용자 정보 입력이 끝났습니다");
            }
            catch (Exception ee)
            {
                // Rows processed before the failing row stay written, because each call above
                // commits on its own.
                fileDataManager.logWriter(ee.StackTrace.ToString() + "\n" + ee.Message + "\n" + ee.Source);
                MessageBox.Show("사용자 정보 저장 중 오류가 발생하여 일부 정보만 저장되었습니다.\n" + ee.Message);
            }

        }

    }
}
