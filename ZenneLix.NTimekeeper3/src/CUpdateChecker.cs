/*
 * Checks whether a newer program version is published. GetCurrentVersion reads the local version
 * from version.txt, and ReadConfigFile loads the update address and the remote version-file name
 * into fields. IsNewUpdateExists then downloads that remote file and compares the two versions, so
 * ReadConfigFile must succeed first; otherwise updateUrl stays empty, the Uri cannot be built, and
 * the check returns false with LastError set. changeStartINI and ModifyUpdatePath overwrite
 * start.ini and update.ini with fixed contents, and CheckUpdatePath tells whether the loaded
 * address equals that fixed address.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace ZenneLix.NTimekeeper3
{
    public class CUpdateChecker
    {
        public static readonly string UPDATER = "SmartUpdater.exe";

        #region vals
        /// <summary>
        /// Empty until ReadConfigFile sets it from the first line of the config file;
        /// IsNewUpdateExists trims trailing slashes from it before appending the file name.
        /// </summary>
        private string updateUrl = "";
        /// <summary>
        /// Default remote file name, replaced by the second line of the config file.
        /// </summary>
        private string versionFile = "version.txt";

        /// <summary>
        /// One WebClient per checker, reused by every IsNewUpdateExists call.
        /// </summary>
        private WebClient webClient = new WebClient();

        /// <summary>
        /// Only IsNewUpdateExists sets this; ReadConfigFile and the ini writers report errors in a
        /// message box instead.
        /// </summary>
        private string LastError = string.Empty;
        #endregion

        public CUpdateChecker()
        {
        }
        // 현재 수행 중인 타임키퍼의 버전을 가져온다.
        internal Version GetCurrentVersion()
        {
            Version currentVersion = null;

            try
            {
                // Relative path, so the file is looked up in the process's current working
                // directory.
                string filepath = "version.txt";
                System.IO.FileStream fs = new System.IO.FileStream(filepath,
                    System.IO.FileMode.Open, System.IO.FileAccess.Read);

                System.IO.StreamReader reader = new System.IO.StreamReader(fs);

                // Only the first line is used. An empty file makes ReadLine return null, and a
                // missing file or badly formed version text throws; every such failure ends in the
                // catch and returns null.
                currentVersion = new Version(reader.ReadLine().Trim());

                reader.Close();
                fs.Close();
            }
            catch
            {
                return null;
            }
            return currentVersion;
        }

        public bool CheckUpdatePath()
        {
            string standardPath = "http://updates.example/timekeeper3_lite";

            // Exact, case-sensitive equality, so an address that differs only by a trailing slash
            // gives false.
            return (updateUrl == standardPath) ? true : false;
        }

        public void changeStartINI()
        {
            System.IO.StreamWriter writer = null;
            try
            {
                // The default StreamWriter constructor truncates an existing start.ini. It writes
                // three lines: the update address, a file-list name and the executable name.
                writer = new System.IO.StreamWriter("start.ini");
                writer.WriteLine("http://updates.example/timekeeper3_lite");
                writer.WriteLine("filelist.txt");
                writer.WriteLine("ZenneLix.NTimekeeper3.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closing in finally flushes the buffered lines and releases the file even after
                // an error.
                if (writer != null)
                    writer.Close();
            }
        }

        public void ModifyUpdatePath()
        {
            System.IO.StreamWriter writer = null;
            try
            {
                // Writes the address and the version-file name in the same order ReadConfigFile
                // reads them, so ReadConfigFile("update.ini") afterwards loads exactly these
                // values.
                writer = new System.IO.StreamWriter("update.ini");
                writer.WriteLine("http://updates.example/timekeeper3_lite");
                writer.WriteLine("version.txt");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        public bool ReadConfigFile(string FileName)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(FileName, 
                    System.IO.FileMode.Open, System.IO.FileAccess.Read);

                System.IO.StreamReader reader = new System.IO.StreamReader(fs);

                // A file with fewer than two lines makes ReadLine return null and Trim throw, so
                // the method returns false. If only the first line is present, updateUrl has
                // already changed by then.
                updateUrl = reader.ReadLine().Trim().ToString();
                versionFile = reader.ReadLine().Trim().ToString();

                reader.Close();

                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        public bool IsNewUpdateExists(Version currentVer)
        {
            try
            {
                // For example, a base ending in "/" plus "version.txt" becomes base +
                // "/version.txt", with no doubled slash.
                System.IO.Stream stream = webClient.OpenRead(
                              new Uri(updateUrl.TrimEnd('/') + "/" + versionFile));

                if (stream != null)
                {
                    System.IO.StreamReader reader = new System.IO.StreamReader(stream);

                    Version newVersion = new Version(reader.ReadLine());

                    reader.Close();

                    // Strictly greater counts as newer, so equal versions give false.
                    // Version.CompareTo(null) returns a positive value, so when GetCurrentVersion
                    // returned null, any remote version counts as newer.
                    if (newVersion.CompareTo(currentVer) > 0)
                        return true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is kept for GetLastError. Returning false makes a
                // network failure look the same as "no update".
                LastError = ex.ToString();
                return false;
            }
            return false;
        }

        public string GetLastError()
        {
            return LastError;
        }
    }
}
