/*
 * Runs the basic-data screens' jobs against the test database, mostly by calling DBManager
 * directly and reading each result back, so each add, rename or delete is checked through the list
 * or lookup a screen would use. Each test deletes its own keys before inserting, so a row left by
 * an earlier failed run cannot change an insert's result. Most tests remove their rows again at
 * the end, some inside finally blocks. Enrol drives FormRegisterFP's static native calls in
 * capture, extract and merge order, and the user test stores the merged template so it can check
 * that a new ID carries it along.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenneLix.NTimekeeper3;
using ZenneLix.TimeKeeper;

namespace ZenneLix.Tests
{
    /// <summary>
    /// The basic-data screens' jobs through the DBManager calls the screens make, on the
    /// test output's database; the user's fingerprint through FormRegisterFP's native calls to the
    /// izzixOEMAPI32 stand-in. Each test clears its own rows first.
    /// </summary>
    public class BasicDataTests
    {
        [Fact]
        public void Code_form_adds_changes_and_deletes_a_company()
        {
            using (DBManager dbm = new DBManager())
            {
                // Clearing the code first lets the insert report exactly one row even after an
                // earlier run left T91 behind.
                dbm.deleteCompanyList("T91");
                Assert.Equal(1, dbm.insertCompanyList("T91", "시험회사"));
                Assert.Equal(1, dbm.updateCompanyList("T91", "바뀐회사"));
                // Company rows come back as string arrays with the code at index 0 and the name at
                // index 1, so the rename is checked by reading it back.
                Assert.Contains(dbm.getCompanyList().Cast<string[]>(), c => c[0] == "T91" && c[1] == "바뀐회사");

                Assert.Equal(1, dbm.deleteCompanyList("T91"));
                Assert.DoesNotContain(dbm.getCompanyList().Cast<string[]>(), c => c[0] == "T91");

                // The form refuses a code that is stored, a hidden adjustment reason (type 9) among them.
                string message = null;
                using (FormCodeMgmt form = new FormCodeMgmt())
                {
                    // The form is shown before setInitType is called and its text boxes are
                    // filled.
                    form.Show();
                    form.setInitType("adjust");
                    // Find with true searches nested containers as well, so the boxes are found
                    // wherever they sit in the layout.
                    form.Controls.Find("tbCode", true)[0].Text = "994";
                    form.Controls.Find("tbName", true)[0].Text = "중복";
                    // btnAdd_Click is private, so it is reached through reflection with a null
                    // sender. WhileModal runs it while the callback captures the message box text
                    // and closes the box with OK, so the modal dialog cannot block the test.
                    InquiryOvertimeTests.WhileModal(box => { message = ExcelImportBackupTests.MessageText(box); box.DialogResult = DialogResult.OK; },
                        () => form.GetType().GetMethod("btnAdd_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
                }
                Assert.Equal("존재하는 코드입니다.", message);
                Assert.True(dbm.getAdjustReasonListWithHashTable().ContainsKey("999"));
            }
        }

        [Fact]
        public void User_form_adds_renames_resigns_and_deletes_a_user_with_its_rows()
        {
            byte[] template;
            // The finally block clears IZZIX_FINGER, which Enrol sets, even when the device check
            // or the enrolment throws, so later tests do not run with it set.
            try
            {
                Assert.Equal(FormRegisterFP.FPAPIERR_OK, FormRegisterFP.IsAvailableDevice(0));
                template = Enrol("hong-index");
            }
            finally
            {
                Environment.SetEnvironmentVariable("IZZIX_FINGER", null);
            }
            Assert.NotNull(template);

            using (DBManager dbm = new DBManager())
            {
                dbm.deleteUserInfo("t-u1");
                dbm.deleteUserInfo("t-u2");
                dbm.insertUserInfoToDB("t-u1", "김철수", "T회사", "", "", "", "", "", "", "");
                // The auth ID 9101 is the second argument, and the later lookups and list checks
                // find it at index 1 of each user row.
                dbm.insertUserFPInfoToDB("t-u1", "9101", "", "1", "00000000ABCD1234", "2001-01-01 00:00:00", "2099-12-31 00:00:00", "0", "0", "2", "1", "0",
                    false, false, false, "1", "1", "0", "0", "0", "0", "0", "0");
                dbm.insertUserWorkInfoToDB(new userWorkInfo("t-u1", "정상", new DateTime(2001, 1, 1), false, new DateTime(2099, 1, 1)));
                // The merged template goes in the first data slot; the other four slots get
                // one-byte arrays.
                dbm.insertUserFPDataToDB("t-u1", template, new byte[1], new byte[1], new byte[1], new byte[1]);
                Assert.Contains(dbm.getUserListWithDetailInfo("T회사", "", "", "", "", false).Cast<string[]>(), u => u[0] == "t-u1" && u[1] == "9101");

                // A new ID carries the card, fingerprint and work rows with it.
                Assert.Equal(1, dbm.updateUserID("t-u1", "t-u2"));
                // The lookup by auth ID 9101 now returns t-u2, which shows that the card row moved
                // with the ID.
                Assert.Equal("t-u2", dbm.getUserFPInfoUserIDByFPUserAuthID("9101"));
                // Comparing the bytes read back with the enrolled template shows the fingerprint
                // row moved intact.
                Assert.Equal(template, (byte[])dbm.getUserFPData("t-u2")[0]);
                Assert.Contains(dbm.getUserListWithDetailInfo("T회사", "", "", "", "", false).Cast<string[]>(), u => u[0] == "t-u2");

                // The user is marked resigned with an end date of 2002-02-02.
                Assert.Equal(1, dbm.updateUserWorkInfoToDB(new userWorkInfo("t-u2", "퇴직", new DateTime(2001, 1, 1), true, new DateTime(2002, 2, 2))));
                // With the last argument true, the list still includes the resigned user.
                Assert.Contains(dbm.getUserListWithDetailInfo("T회사", "", "", "", "", true).Cast<string[]>(), u => u[0] == "t-u2");
                Assert.Equal(new DateTime(2002, 2, 2), dbm.getUserWorkInfo("t-u2").userResignationDate);

                dbm.deleteUserInfo("t-u2");
                Assert.Null(dbm.getUserInfo("t-u2"));
                // An empty result shows the fingerprint data went with the user, not only the user
                // row.
                Assert.Empty(dbm.getUserFPData("t-u2"));
            }
        }

        /// <summary>
        /// Three scans as FormRegisterFP makes them, merged into one template; null when the
        /// scanner refuses.
        /// </summary>
        private static byte[] Enrol(string finger)
        {
            // Three feature buffers and their counts are kept so that CollectFeatureEx can merge
            // all three at the end.
            byte[][] features = new byte[3][];
            int[] counts = new int[3];
            Environment.SetEnvironmentVariable("IZZIX_FINGER", finger);
            for (int i = 0; i < 3; i++)
            {
                // The image buffer holds COR_IMG_X times COR_IMG_Y bytes, and the same dimensions
                // are passed to the extractor.
                byte[] image = new byte[FormRegisterFP.COR_IMG_X * FormRegisterFP.COR_IMG_Y];
                features[i] = new byte[480];
                // The one-element arrays receive the count and score that the native extractor
                // writes back.
                int[] count = new int[1], score = new int[1];
                // A failed capture or extraction on any of the three scans returns null at once;
                // the caller asserts that the result is not null.
                if (FormRegisterFP.GetCaptureImageEx(0, image, 100, 40) != FormRegisterFP.FPAPIERR_OK
                    || FormRegisterFP.getExtractFeatureEx(image, FormRegisterFP.COR_IMG_X, FormRegisterFP.COR_IMG_Y, features[i], count, score) != FormRegisterFP.FPAPIERR_OK)
                    return null;
                // Only the count is kept; the score is read and then dropped.
                counts[i] = count[0];
            }
            byte[] template = new byte[480];
            // The template is returned only when the merge reports FPAPIERR_OK.
            return FormRegisterFP.CollectFeatureEx(features[0], features[1], features[2], template, counts) == FormRegisterFP.FPAPIERR_OK ? template : null;
        }

        [Fact]
        public void Shift_code_form_saves_conditions_and_a_rotation()
        {
            using (DBManager dbm = new DBManager())
            {
                // The schedule rows are deleted before the shift itself, the same order used in
                // the cleanup below.
                dbm.deleteAllShiftSchedule("T-ROT");
                dbm.deleteShiftInfo("T-ROT");
                Assert.Equal(1, dbm.insertShiftInfo("T-ROT", "교대"));
                DateTime start = new DateTime(2001, 3, 1);
                // The second argument, 2, comes back at index 1 of the detail row. The dates come
                // back as text: start (2001-03-01 00:00) is at index 15, and start plus nine hours
                // comes back as 09:00 at index 18.
                dbm.updateShiftDetailInfo("T-ROT", 2, false, 0, true, 30, 120, 10, true, 5, false, 0, false, 0, start,
                    true, start, start.AddHours(9), false, start, start.AddHours(18), false);
                dbm.insertShiftSchedule("T-ROT", "1", "09:00", "18:00", "60", "근무");
                dbm.insertShiftSchedule("T-ROT", "2", "00:00", "00:00", "0", "휴무");

                string[] detail = dbm.getShiftDetailInfo("T-ROT");
                Assert.Equal("2", detail[1]);
                Assert.Equal("2001-03-01 00:00:00", detail[15]);
                Assert.Equal("09:00", detail[18]);
                // Filtering by type returns only that type's days: day 1 for the work type and day
                // 2 for the day off.
                Assert.Equal(new[] { "1" }, dbm.getShiftSchedule("T-ROT", "근무").Cast<string[]>().Select(s => s[1]));
                Assert.Equal(new[] { "2" }, dbm.getShiftSchedule("T-ROT", "휴무").Cast<string[]>().Select(s => s[1]));

                dbm.updateShiftInfo("T-ROT", "바뀐교대");
                Assert.Contains(dbm.getShiftInfoList().Cast<string[]>(), s => s[0] == "T-ROT" && s[1] == "바뀐교대");
                dbm.deleteAllShiftSchedule("T-ROT");
                dbm.deleteShiftInfo("T-ROT");
                // After the schedule and the shift are deleted, the detail lookup returns null
                // rather than an empty row.
                Assert.Null(dbm.getShiftDetailInfo("T-ROT"));
            }
        }

        [Fact]
        public void Shift_assignment_form_gives_a_user_shifts_in_order()
        {
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteShiftAssignedSchedule("t-as");
                dbm.deleteShiftInfo("T-A1");
                dbm.deleteShiftInfo("T-A2");
                dbm.insertShiftInfo("T-A1", "주간");
                dbm.insertShiftInfo("T-A2", "야간");
                dbm.insertShiftAssignedSchedule("t-as", "1", new DateTime(2001, 1, 1), new DateTime(2001, 6, 30), "T-A1");
                dbm.insertShiftAssignedSchedule("t-as", "2", new DateTime(2001, 7, 1), new DateTime(2001, 12, 31), "T-A2");

                ArrayList assigned = dbm.getShiftAssignedSchedule("t-as");
                // Each assignment row holds the order, the start and end dates as yyyy-MM-dd, the
                // shift code and the shift's name from its info row.
                Assert.Equal(new[] { "1", "2001-01-01", "2001-06-30", "T-A1", "주간" }, (string[])assigned[0]);
                Assert.Equal("야간", ((string[])assigned[1])[4]);
                // 2001-08-01 falls in the second range (07-01 to 12-31), so the lookup returns
                // T-A2 rather than T-A1.
                Assert.Equal("T-A2", dbm.getScheduleCode("t-as", new DateTime(2001, 8, 1)));

                dbm.deleteShiftAssignedSchedule("t-as");
                Assert.Empty(dbm.getShiftAssignedSchedule("t-as"));
                dbm.deleteShiftInfo("T-A1");
                dbm.deleteShiftInfo("T-A2");
            }
        }

        [Fact]
        public void Holiday_form_keeps_holidays_and_a_users_adjusted_days()
        {
            DateTime day = new DateTime(2001, 5, 5);
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteHolidaySchedule("T-H1");
                dbm.deleteUserAdjustmentOverDate("t-adj", day);
                Assert.Equal(1, dbm.insertHolidaySchedule("T-H1", day, "어린이날"));
                // The update moves the holiday one day, to 2001-05-06, and renames it under the
                // same code.
                dbm.updateHolidaySchedule("T-H1", day.AddDays(1), "대체휴일");
                // Single makes the test fail if T-H1 appears more than once in the list.
                Holiday holiday = dbm.getHolidayScheduleList().Cast<Holiday>().Single(h => h.holidayCode == "T-H1");
                Assert.Equal(day.AddDays(1), holiday.holidayDate);
                Assert.Equal("대체휴일", holiday.holidayName);
                Assert.Equal(1, dbm.deleteHolidaySchedule("T-H1"));

                dbm.insertUserAdjustment("t-adj", day, "T01");
                dbm.updateUserAdjustment("t-adj", day, "T02");
                // The adjustment row holds the day as yyyy-MM-dd and the reason code, which is now
                // T02 after the update.
                Assert.Equal(new[] { "2001-05-05", "T02" }, dbm.getUserAdjustmentList("t-adj", day, day).Cast<string[]>().Single());
                Assert.Equal(1, dbm.deleteUserAdjustment("t-adj", day, "T02"));
                Assert.Empty(dbm.getUserAdjustmentList("t-adj", day, day));
            }
        }

        [Fact]
        public void Meal_form_schedule_is_what_meal_polling_matches()
        {
            using (DBManager dbm = new DBManager())
            {
                // This clears the whole meal table, not only this test's rows; the finally block
                // clears it again so no test schedule remains.
                dbm.deleteAllMealSchedule();
                try
                {
                    dbm.insertMealSchedule("1", "07:00", "09:00", "001", "1000", "2000");
                    dbm.insertMealSchedule("2", "11:30", "13:30", "002", "0", "5000");

                    // 12:00 falls inside the 11:30–13:30 window, so the lunch row matches, and the
                    // sixth insert argument comes back as the company-paid amount, 5000.
                    mealSchedule lunch = dbm.checkMealSchedule(new DateTime(2001, 1, 2, 12, 0, 0));
                    Assert.Equal("002", lunch.mealType);
                    Assert.Equal(5000, lunch.mealCompanyPaidMoney);
                    // 10:00 falls between the two windows (after 09:00, before 11:30), so no
                    // schedule matches and the result is null.
                    Assert.Null(dbm.checkMealSchedule(new DateTime(2001, 1, 2, 10, 0, 0)));
                }
                finally
                {
                    dbm.deleteAllMealSchedule();
                }
            }
        }

        [Fact]
        public void Time_zone_form_zone_is_sent_to_terminals_with_its_daily_hours()
        {
            using (DBManager dbm = new DBManager())
            {
                dbm.deleteWeeklyTimeZone(91);
                dbm.deleteDailyTimeZone(91);
                // The terminal's own zones ship with the database and are not sent.
                Assert.Equal(new[] { 0, 1 }, dbm.getWeeklyTimeZoneList().Cast<weeklyTimeZone>().Select(w => w.timeZoneIndex).Where(i => i < 2).OrderBy(i => i));

                // The daily zone stores one byte for each of the 24 hours.
                byte[] hours = new byte[24];
                hours[9] = 0xFF;
                dbm.insertDailyTimeZone(new dailyTimeZone("근무", 91, hours));
                weeklyTimeZone week = new weeklyTimeZone("근무", 91);
                // Five days use zone 91 and the last two use zone 1.
                week.setTimeCodeDay(new[] { 91, 91, 91, 91, 91, 1, 1 });
                dbm.insertWeeklyTimeZone(week);
                try
                {
                    // The first four bytes of timeCodeDay, read as an Int32, give the first day's
                    // zone, 91.
                    Assert.Equal(91, BitConverter.ToInt32(dbm.getWeeklyTimeZoneListInNotEssential().Cast<weeklyTimeZone>().Single(w => w.timeZoneIndex == 91).timeCodeDay, 0));
                    Assert.Equal(hours, dbm.getDailyTimeZoneListInNotEssential().Cast<dailyTimeZone>().Single(d => d.timeZoneIndex == 91).timeCodeHour);

                    // The same array is changed and saved, so the re-read must match the updated
                    // bytes.
                    hours[10] = 0x03;
                    dbm.updateDailyTimeZone(new dailyTimeZone("근무", 91, hours));
                    Assert.Equal(hours, dbm.getDailyTimeZone(91).Cast<dailyTimeZone>().Single().timeCodeHour);
                }
                finally
                {
                    dbm.deleteWeeklyTimeZone(91);
                    dbm.deleteDailyTimeZone(91);
                }
                // An empty result after the finally block confirms the cleanup removed the weekly
                // zone.
                Assert.Empty(dbm.getWeeklyTimeZone(91));
            }
        }
    }
}
