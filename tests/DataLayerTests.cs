/*
 * Checks the shared data layer through DBManager on the test database: schema checks, login,
 * terminal records, clock events and the periodic report. Each test opens its own DBManager and
 * deletes its keys first. The report test builds a full setup of user, shift, schedule, assignment
 * and two clock events, then loads shift and adjustment data before asking for the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DoorManager;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// The data jobs all three programs rest on, through NTimekeeper3's DBManager on the test
    /// output's Database/name.db (made from schema.sql). Each test clears its own rows first.
    /// </summary>
    public class DataLayerTests
    {
        [Fact]
        public void Shipped_schema_needs_no_migration()
        {
            // The schema text is taken before and after the checks; if they are equal, neither
            // check changed any table, index or trigger.
            string before = SchemaText();
            using (DBManager dbm = new DBManager())
            {
                dbm.CheckDBVersion();
                // CheckUpdateOverTime returns true on the schema as shipped.
                Assert.True(dbm.CheckUpdateOverTime());
            }
            Assert.Equal(before, SchemaText());
        }

        [Fact]
        public void Login_accepts_admin_and_refuses_a_wrong_password()
        {
            using (DBManager dbm = new DBManager())
            {
                // The shipped admin account logs in with access to every company, which the
                // loginedCompany value 전체 stands for.
                CLoginResult ok = dbm.CheckLogin("admin", "admin1234");
                Assert.True(ok.bLogined);
                Assert.Equal("전체", ok.loginedCompany);
                Assert.False(dbm.CheckLogin("admin", "admin").bLogined);
            }
        }

        [Fact]
        public void Terminal_is_registered_listed_and_deleted()
        {
            using (DBManager dbm = new DBManager())
            {
                // Terminals are deleted by IP and port, the same pair used by the cleanup below.
                dbm.deleteFPList("127.0.0.77", "4077");
                dbm.insertFPList(new FPInfo("", "77", "127.0.0.77", "4077", "test door", "001", false, false, "", false));
                Assert.Contains(dbm.getFPList().Cast<FPInfo>(), f => f.DeviceID == "77" && f.DeviceIP == "127.0.0.77" && f.DevicePort == "4077");

                dbm.deleteFPList("127.0.0.77", "4077");
                Assert.DoesNotContain(dbm.getFPList().Cast<FPInfo>(), f => f.DeviceIP == "127.0.0.77");
            }
        }

        [Fact]
        public void Clock_event_comes_back_in_the_backup()
        {
            DateTime day = new DateTime(2001, 2, 3);
            using (DBManager dbm = new DBManager())
            {
                // The day is cleared first so that Single below finds only this test's event.
                dbm.deleteEventInfo(FPTypeEnums.WORK_TYPE, day, day);
                dbm.insertInOutEvent("2001-02-03 08:59:00", "인증", "1", "0", "1", "7001", "", "127.0.0.1", "door", "1");

                // The backup is a DataSet; its eventTime column comes back as a DateTime even
                // though the event was inserted as text.
                DataRow row = dbm.backupFPEventData(FPTypeEnums.IN_OUT_TIME_FP, day, day).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(new DateTime(2001, 2, 3, 8, 59, 0), row["eventTime"]);
                Assert.Equal("7001", row["userAuthID"]);
                Assert.Equal("1", row["TA"]);
                // The meal backup for the same day is empty, so in/out events are kept apart from
                // meal events.
                Assert.Empty(dbm.backupFPEventData(FPTypeEnums.MEAL_FP, day, day).Tables[0].Rows);
            }
        }

        [Fact]
        public void Day_shift_report_gives_late_early_leave_and_work_time()
        {
            DateTime day = new DateTime(2001, 2, 5);
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteUserInfo("t-late");
                dbm.deleteAllShiftSchedule("T-DAY");
                dbm.deleteShiftInfo("T-DAY");
                dbm.deleteEventInfo(FPTypeEnums.TA_MODE, day, day);

                // 09:00-18:00 with a 60-minute break, every day; no grace minutes.
                dbm.insertUserInfoToDB("t-late", "홍길동", "회사", "부서", "", "", "", "", "", "");
                dbm.insertUserFPInfoToDB("t-late", "7002", "", "0", "", "2000-01-01", "2099-12-31", "0", "0", "0", "1", "0", false, false, false, "0", "0", "0", "0", "0", "0", "0", "0");
                dbm.insertUserWorkInfoToDB(new userWorkInfo("t-late", "정상", new DateTime(2000, 1, 1), false, new DateTime(2099, 1, 1)));
                dbm.insertShiftInfo("T-DAY", "주간");
                dbm.updateShiftDetailInfo("T-DAY", 1, false, 0, false, 0, 0, 0, false, 0, false, 0, false, 0, new DateTime(2001, 1, 1),
                    false, day, day, false, day, day, false);
                dbm.insertShiftSchedule("T-DAY", "1", "09:00", "18:00", "60", "근무");
                dbm.insertShiftAssignedSchedule("t-late", "1", new DateTime(2001, 1, 1), new DateTime(2001, 12, 31), "T-DAY");
                // The user clocks in at 09:20 and out at 17:30 against the 09:00–18:00 shift.
                dbm.insertInOutEvent("2001-02-05 09:20:00", "인증", "1", "0", "1", "7002", "", "127.0.0.1", "door", "1");
                dbm.insertInOutEvent("2001-02-05 17:30:00", "인증", "1", "0", "2", "7002", "", "127.0.0.1", "door", "1");

                // The shift list and the user's adjustments are loaded first, then the report runs
                // over base data for the same one-day range.
                dbm.loadShiftListData();
                dbm.loadUserAdjustmentList(new[] { "t-late" }, day, day);
                string[] report = dbm.getUserPeriodicReport(new[] { "t-late", "7002", "", "", "", "" }, day, day, dbm.getSearchBaseData(day, day)).Cast<string[]>().Single();

                Assert.Equal("2001-02-05 09:20:00", report[1]);
                Assert.Equal("2001-02-05 17:30:00", report[2]);
                // Late by 20 minutes (09:20 − 09:00) and early leave of 30 minutes (18:00 −
                // 17:30).
                Assert.Equal("00:20:00", report[10]);
                Assert.Equal("00:30:00", report[11]);
                // Work time is 17:30 − 09:20 = 8h10, less the 60-minute break = 7h10, written
                // without zero padding.
                Assert.Equal("7:10:0", report[7]);
            }
        }

        /// <summary>
        /// Reads every row of sqlite_master ordered by name as type, name and SQL text, so any
        /// change to the schema changes the joined string.
        /// </summary>
        private static string SchemaText()
        {
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "name.db");
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + db + ";Version=3;"))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT type, name, sql FROM sqlite_master ORDER BY name", con))
            {
                con.Open();
                List<string> rows = new List<string>();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(reader[0] + " " + reader[1] + " " + reader[2]);
                }
                return string.Join("\n", rows);
            }
        }
    }
}
