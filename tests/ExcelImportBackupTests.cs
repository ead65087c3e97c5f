/*
 * Drives the Excel user import and the event backup and restore of both programs through their own
 * forms, using reflection on private fields to set the chosen file and to click buttons. A Windows
 * Forms timer started in the constructor answers every message box that opens while a click runs:
 * it presses Yes or OK and records the box's title and text in messages, which the tests then
 * search. Sample sheets are written as .xls files into a temporary folder for each test instance,
 * and Dispose deletes that folder. The user tests delete their IDs before they start and again in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// The Excel user import and the event backup and restore through the
    /// programs' own forms: the file the dialog would hand over is set, the buttons are clicked and
    /// every message box is answered Yes/OK. The sample .xls files are written here with NPOI.
    /// </summary>
    public class ExcelImportBackupTests : IDisposable
    {
        /// <summary>
        /// A fresh Guid gives each test instance its own folder, so sheets and backup files from
        /// different tests never meet.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "zl-xls-" + Guid.NewGuid().ToString("N"));
        readonly string cwd = Environment.CurrentDirectory;
        /// <summary>
        /// Holds "title: text" for each answered box, in the order the boxes were answered; a test
        /// checks either any entry or the last one.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// This is the System.Windows.Forms timer, so Tick runs on the UI thread and only while a
        /// message loop pumps. A modal message box runs such a loop, so the box is answered from
        /// inside the click that opened it.
        /// </summary>
        readonly Timer answer = new Timer { Interval = 50 };

        public ExcelImportBackupTests()
        {
            Directory.CreateDirectory(dir);
            answer.Tick += (s, e) =>
            {
                // The boxes are found by the type name MessageBoxForm, the form MessageBox shows
                // under Mono. The list is copied first because clicking a button closes the box
                // and so changes Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // A box with neither a Yes nor an OK button is left open and is looked at
                    // again on the next tick.
                    Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                    if (yes == null)
                        continue;
                    // The text is recorded before the click, while the box still holds it.
                    messages.Add(box.Text + ": " + MessageText(box));
                    yes.PerformClick();
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        internal static string MessageText(Form box)
        {
            // The text is read from a private field; if that field is absent, "" is recorded, and
            // the box's title still appears in messages.
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? "" : (string)text.GetValue(box);
        }

        /// <summary>
        /// Every cell, dates and numbers included, is written as a string in one sheet named
        /// Sheet1, and rows[0] becomes the header row. The file goes under dir with the given name,
        /// and its full path is returned.
        /// </summary>
        string Sheet(string name, params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            string file = Path.Combine(dir, name);
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            return file;
        }

        static T Get<T>(Form form, string name)
        {
            // GetField gives null for a missing name, so a renamed control makes this throw
            // NullReferenceException rather than return a default.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // What the open-file dialog sets, then the import button.
        static void Choose(Form form, string file)
        {
            form.GetType().GetField("fileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
            // The import button reads whatever file the fileName field now names.
            Get<Button>(form, "btnImportData").PerformClick();
        }

        /// <summary>
        /// The NTimekeeper3 sheet has 13 headings and the TimeKeeper sheet has 12. Cutting either
        /// one to 11 drops the last two columns (사진 and 전화번호) from the first, and 지문템플릿 from the
        /// second.
        /// </summary>
        static readonly string[] Header002 = { "사번", "카드번호", "근무코드", "이름", "부서코드", "부서명", "야간구분", "직급", "근무파트", "근무조", "생년월일", "사진", "전화번호" };
        static readonly string[] Header003 = { "사용자코드", "이름", "소속", "직급", "직위", "그룹", "기관기호", "사번", "대분류", "중분류", "지문샘플", "지문템플릿" };

        static string[] Cut(string[] row, int count)
        {
            return row.Take(count).ToArray();
        }

        // NTimekeeper3's forms use FormMain's connection, which FormMain's Load opens (and its exit closes).
        static DBManager NTimekeeper3Database()
        {
            ZenneLix.NTimekeeper3.FormMain.DBM.OpenDatabase();
            return ZenneLix.NTimekeeper3.FormMain.DBM;
        }

        /// <summary>
        /// All users are listed with empty filters, and the one row whose first element is userID
        /// is picked, or null when there is none. SingleOrDefault throws if two rows share the ID.
        /// </summary>
        static string[] Listed(DBManager dbm, string userID)
        {
            return dbm.getUserListWithDetailInfo("", "", "", "", "", false).Cast<string[]>().SingleOrDefault(u => u[0] == userID);
        }

        /// <summary>
        /// x11a is stored before the import, and the expected rows show what the import keeps. For
        /// x11a the company 본사, the password 1234 and the private ID P-1 stay as they were. The
        /// card number "0001101" is expected as the auth ID "1101", and the department is taken
        /// from 부서명, not from 부서코드.
        /// </summary>
        [Fact]
        public void SheetOfThreeUsersLandsColumnByColumnAndAShortSheetIsRefused()
        {
            string[] ids = { "x11a", "x11b", "x11c", "x11d" };
            DBManager dbm = NTimekeeper3Database();
            foreach (string id in ids)
                dbm.deleteUserInfo(id);
            // x11a exists already: the import updates it and keeps what the sheet does not hold.
            dbm.insertUserInfoToDB("x11a", "옛이름", "본사", "옛부서", "", "정규직", "", "", "", "P-1");
            dbm.insertUserFPInfoToDB("x11a", "9", "1234", "0", "", "2000-01-01", "2000-01-01", "0", "0", "0", "1", "0", false, false, false, "1", "0", "0", "0", "0", "0", "0", "0");
            string full = Sheet("users.xls", Header002,
                new[] { "x11a", "0001101", "A", "김하나", "D1", "총무팀", "N", "과장", "P1", "G1", "1980-01-02", "", "010-1111-2222" },
                new[] { "x11b", "0001102", "A", "이두리", "D2", "인사팀", "N", "대리", "P1", "G2", "1985-03-04", "", "010-3333-4444" },
                new[] { "x11c", "0001103", "B", "박세나", "D1", "총무팀", "Y", "사원", "P2", "G1", "1990-05-06", "", "010-5555-6666" });
            // Both the header and the one data row are cut to 11 cells, so the sheet has no photo
            // or phone column at all.
            string shortSheet = Sheet("short.xls", Cut(Header002, 11), Cut(new[] { "x11d", "0001104", "A", "최네리", "D1", "총무팀", "N", "사원", "P1", "G1", "1991-01-01" }, 11));
            try
            {
                using (FormExcelImportUser form = new FormExcelImportUser())
                {
                    form.Show();
                    Choose(form, full);
                    // Three grid rows for a four-row sheet: the header row is not listed as a
                    // user.
                    Assert.Equal(3, Get<DataGridView>(form, "dgvUserList").Rows.Count);
                    Get<Button>(form, "btnSaveToDB").PerformClick();

                    // userID, authID, name, company, department, position, contract, address, phone1, phone2, password, RFID, privateID
                    Assert.Equal(new[] { "x11a", "1101", "김하나", "본사", "총무팀", "과장", "정규직", "", "010-1111-2222", "", "1234", "", "P-1" }, Listed(dbm, "x11a"));
                    // x11b is new, so every field the sheet lacks is expected empty, unlike x11a.
                    Assert.Equal(new[] { "x11b", "1102", "이두리", "", "인사팀", "대리", "", "", "010-3333-4444", "", "", "", "" }, Listed(dbm, "x11b"));
                    Assert.Equal("박세나", Listed(dbm, "x11c")[2]);
                    Assert.Equal("1", dbm.getUserFPInfo("x11a")[12]);
                    Assert.Equal("정상", dbm.getUserWorkInfo("x11c").userWorkStatus);

                    // Without the photo column the rows fail when read, nothing is stored, and the user is told.
                    Choose(form, shortSheet);
                    Get<Button>(form, "btnSaveToDB").PerformClick();
                    Assert.Null(dbm.getUserInfo("x11d"));
                    Assert.Contains(messages, m => m.Contains("저장하지 않았습니다"));
                    form.Close();
                }
            }
            finally
            {
                foreach (string id in ids)
                    dbm.deleteUserInfo(id);
            }
        }

        /// <summary>
        /// This is the same check for TimeKeeper, which uses its own DBManager disposed at the end.
        /// x10a keeps its auth ID 77, its company and its phone from before. The department comes
        /// from 소속, the position from 직급, and the private ID from 사번.
        /// </summary>
        [Fact]
        public void TimeKeeperSheetOfThreeUsersLandsColumnByColumnAndAShortSheetIsRefused()
        {
            string[] ids = { "x10a", "x10b", "x10c", "x10d" };
            using (DBManager dbm = new DBManager())
            {
                foreach (string id in ids)
                    dbm.deleteUserInfo(id);
                dbm.insertUserInfoToDB("x10a", "옛이름", "본사", "옛부서", "", "", "", "010-0000-0000", "", "");
                dbm.insertUserFPInfoToDB("x10a", "77", "", "0", "", "2000-01-01", "2000-01-01", "0", "0", "0", "1", "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
                string full = Sheet("tk-users.xls", Header003,
                    new[] { "x10a", "정하나", "기획팀", "5급", "팀장", "A", "ORG1", "S-1", "총무팀", "인사", "", "ABCD" },
                    new[] { "x10b", "최두리", "개발팀", "6급", "팀원", "A", "ORG1", "S-2", "총무팀", "회계", "", "" },
                    new[] { "x10c", "한세나", "기획팀", "7급", "팀원", "B", "ORG1", "S-3", "총무팀", "인사", "", "EF01" });
                string shortSheet = Sheet("tk-short.xls", Cut(Header003, 11), Cut(new[] { "x10d", "윤다섯", "기획팀", "7급", "팀원", "B", "ORG1", "S-4", "총무팀", "인사", "" }, 11));
                try
                {
                    using (UserInfoExelImportForm form = new UserInfoExelImportForm())
                    {
                        form.Show();
                        Choose(form, full);
                        Get<Button>(form, "btnSaveToDB").PerformClick();

                        Assert.Equal(new[] { "x10a", "77", "정하나", "본사", "기획팀", "5급", "", "", "010-0000-0000", "", "", "", "S-1" }, Listed(dbm, "x10a"));
                        Assert.Equal(new[] { "x10b", "", "최두리", "", "개발팀", "6급", "", "", "", "", "", "", "S-2" }, Listed(dbm, "x10b"));
                        Assert.Equal("한세나", Listed(dbm, "x10c")[2]);
                        // A template in the sheet turns fingerprint authentication on.
                        Assert.Equal(new[] { "1", "0", "1" }, new[] { "x10a", "x10b", "x10c" }.Select(id => dbm.getUserFPInfo(id)[12]));
                        // x10b had no earlier record, so field 5 of its fingerprint info is
                        // expected to be today's date in the DATE_LONG format.
                        Assert.Equal(DateTime.Today.ToString(Utils.DATE_LONG), dbm.getUserFPInfo("x10b")[5]);

                        Choose(form, shortSheet);
                        Get<Button>(form, "btnSaveToDB").PerformClick();
                        // Here only the absence of x10d is checked; no message text is asserted.
                        Assert.Null(dbm.getUserInfo("x10d"));
                        form.Close();
                    }
                }
                finally
                {
                    foreach (string id in ids)
                        dbm.deleteUserInfo(id);
                }
            }
        }

        /// <summary>
        /// Three events fall in 1-3 April 2002: two for 4101 and one for 4102. Each row's ten
        /// fields are passed in order to insertInOutEvent or insertMealEvent.
        /// </summary>
        static readonly string[][] Events =
        {
            new[] { "2002-04-01 08:55:00", "인증", "1", "0", "1", "4101", "", "127.0.0.1", "정문", "1" },
            new[] { "2002-04-02 18:05:00", "인증", "1", "0", "2", "4101", "", "127.0.0.1", "정문", "1" },
            new[] { "2002-04-03 09:01:00", "인증", "1", "0", "1", "4102", "", "127.0.0.1", "정문", "1" },
        };

        static string[] Stored(DBManager dbm, FPTypeEnums type)
        {
            // The events are read back for 31 March to 5 April. Each row is joined with '|', and
            // DateTime cells are formatted with DATE_LONG, so the strings compare equal whatever
            // culture formats dates.
            return dbm.backupFPEventData(type, new DateTime(2002, 3, 31), new DateTime(2002, 4, 5)).Tables[0].Rows.Cast<DataRow>()
                .Select(r => string.Join("|", r.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString(Utils.DATE_LONG) : v.ToString()))).ToArray();
        }

        // Backs up 1-3 April 2002 through the form, empties the tables, restores the file twice.
        void BackupAndRestoreTwice(Form form, DBManager dbm, FPTypeEnums type, string fileName)
        {
            DateTime start = new DateTime(2002, 4, 1), end = new DateTime(2002, 4, 3);
            // This clears 31 March (start - 1) through 5 April (end + 2), the same range that
            // Stored reads.
            dbm.deleteEventInfo(type, start.AddDays(-1), end.AddDays(2));
            foreach (string[] e in Events)
            {
                if (type == FPTypeEnums.TA_MODE)
                    dbm.insertInOutEvent(e[0], e[1], e[2], e[3], e[4], e[5], e[6], e[7], e[8], e[9]);
                else
                    dbm.insertMealEvent(e[0], e[1], e[2], e[3], e[4], e[5], e[6], e[7], e[8], e[9]);
            }
            // The day after the period stays out of the backup.
            if (type == FPTypeEnums.TA_MODE)
                dbm.insertInOutEvent("2002-04-04 09:00:00", "인증", "1", "0", "1", "4103", "", "127.0.0.1", "정문", "1");
            else
                dbm.insertMealEvent("2002-04-04 12:00:00", "인증", "1", "0", "43", "4103", "", "127.0.0.1", "식당", "1");
            // Stored sees four rows at this point (1-4 April). before keeps the first three, and
            // Assert.Equal later compares them in that order with what the restore leaves.
            string[] before = Stored(dbm, type).Take(3).ToArray();

            // The backup file is expected in the current directory; Dispose restores the directory
            // that was current before.
            Environment.CurrentDirectory = dir;
            form.Show();
            Get<DateTimePicker>(form, "dtpSearchStartDay").Value = start;
            Get<DateTimePicker>(form, "dtpSearchEndDay").Value = end;
            Get<RadioButton>(form, type == FPTypeEnums.TA_MODE ? "rbWorkData" : "rbMealData").Checked = true;
            Get<Button>(form, "btnBackup").PerformClick();
            string file = Path.Combine(dir, fileName);
            // On failure, the collected message boxes explain why no file was written.
            Assert.True(File.Exists(file), string.Join("\n", messages));

            // This delete also removes the 4 April row, so after the restore only the three
            // backed-up rows can be present, and the comparison with before is exact.
            dbm.deleteEventInfo(type, start.AddDays(-1), end.AddDays(2));
            Choose(form, file);
            Assert.Equal(3, Get<DataGridView>(form, "dgvDataList").Rows.Count);
            Get<RadioButton>(form, type == FPTypeEnums.TA_MODE ? "rbRestoreWorkData" : "rbRestoreMealData").Checked = true;
            Get<Button>(form, "btnSaveToDB").PerformClick();
            Assert.Equal(before, Stored(dbm, type));

            // Restoring the same file a second time must add nothing: the count stays 3, and the
            // last box reports that the restore finished.
            Get<Button>(form, "btnSaveToDB").PerformClick();
            Assert.Equal(3, Stored(dbm, type).Length);
            Assert.Contains("복구가 끝났습니다", messages.Last());
            // This cleanup is not in a finally block, so it runs only when every assertion above
            // has passed.
            dbm.deleteEventInfo(type, start.AddDays(-1), end.AddDays(2));
        }

        [Fact]
        public void BackupOfAPeriodRestoresIntoAnEmptyTableOnceOnly()
        {
            // NTimekeeper3's form works on FormMain's shared connection. The expected file name is
            // the period in yyyyMMdd form followed by the kind of record.
            using (FormDataBackup form = new FormDataBackup())
                BackupAndRestoreTwice(form, NTimekeeper3Database(), FPTypeEnums.TA_MODE, "20020401-20020403근태기록.xls");
        }

        [Fact]
        public void MealBackupOfAPeriodRestoresIntoAnEmptyTableOnceOnly()
        {
            // TimeKeeper's form is checked with meal events (FS_MODE), through a DBManager of its
            // own that the using block disposes.
            using (DBManager dbm = new DBManager())
            using (DataBackupForm form = new DataBackupForm())
                BackupAndRestoreTwice(form, dbm, FPTypeEnums.FS_MODE, "20020401-20020403식수기록.xls");
        }
    }
}
