/*
 * Checks two DoorManager jobs against the real database and log folder. A terminal inserted
 * through DBManager must show up as a row of the main window's only grid. The static
 * fileDataManager must append lines to today's log file and remove one dated eight days back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DoorManager;
using Xunit;
using ZenneLix.NTimekeeper3;

namespace ZenneLix.Tests
{
    /// <summary>
    /// DoorManager's own jobs: the main window lists the registered terminals, and the daily
    /// log file is written and old ones removed.
    /// </summary>
    public class DoorManagerTests
    {
        [Fact]
        public void MainWindowListsTheRegisteredTerminals()
        {
            using (DBManager dbm = new DBManager())
            {
                // Removing any leftover row with this address and port first keeps the Single
                // lookup below from meeting two rows.
                dbm.deleteFPList("127.0.0.88", "4088");
                dbm.insertFPList(new FPInfo("", "88", "127.0.0.88", "4088", "main door", "001", false, false, "", true));
                try
                {
                    using (DoorManagerForm form = new DoorManagerForm())
                    {
                        form.Show();
                        DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                        // Cells are read by position: 0 holds the id, 1 the address, 2 the port
                        // and 3 the name, as passed to FPInfo above.
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == "127.0.0.88");
                        Assert.Equal("88", row.Cells[0].Value);
                        Assert.Equal("4088", row.Cells[2].Value);
                        Assert.Equal("main door", row.Cells[3].Value);
                        form.Close();
                    }
                }
                finally
                {
                    dbm.deleteFPList("127.0.0.88", "4088");
                }
            }
        }

        [Fact]
        public void LogLinesAreWrittenAndWeekOldFilesDeleted()
        {
            // The instance is built only for what its constructor does; the log folder must exist
            // before File.WriteAllText puts the old file into it.
            new fileDataManager();
            string today = Path.Combine("log", "log[" + DateTime.Now.ToString("yyyy-MM-dd") + "].log");
            string old = Path.Combine("log", "log[" + DateTime.Now.AddDays(-8).ToString("yyyy-MM-dd") + "].log");
            File.Delete(today);
            File.WriteAllText(old, "old");

            fileDataManager.logWriter(" {first} line");
            fileDataManager.logWriter(" second line");
            fileDataManager.deleteOldLogFile();

            // Blank lines are dropped so the two messages sit at 0 and 1. EndsWith allows any
            // prefix the writer adds.
            string[] lines = File.ReadAllLines(today).Where(l => l.Length > 0).ToArray();
            Assert.EndsWith(" {first} line", lines[0]);
            Assert.EndsWith(" second line", lines[1]);
            Assert.False(File.Exists(old));
        }
    }
}
