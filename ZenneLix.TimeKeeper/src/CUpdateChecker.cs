using System;
using System.Windows.Forms;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Writes updater settings files in the working directory and compares a remote version file
    /// with the running version.
    /// </summary>
    public class CUpdateChecker
    {
        /// <summary>
        /// Stays empty until ReadConfigFile succeeds. CheckUpdatePath and IsNewUpdateExists both
        /// depend on that call happening first.
        /// </summary>
        private string updateServerAddress = "";
        private string versionInfoFileName = "version.txt";

       
        private System.Net.WebClient webClient = null;

        // latest error encountered
        private string LastError = "";
        private bool winBit = false;

        public CUpdateChecker()
        {
            webClient = new System.Net.WebClient();
        }

        /// <summary>
        /// Acts only on 64-bit Windows. There it always rewrites start.ini. It rewrites update.ini
        /// and prompts the user to run SmartUpdater.exe only when the loaded server address is not
        /// the 64-bit path. If ReadConfigFile has not run, the address is empty, so that prompt
        /// always appears.
        /// </summary>
        public void CheckWindowVersion()
        {
            winBit = checkOsBit();

            if (winBit)
            {
                changeStartINI();

                bool versionCheck = CheckUpdatePath();

                if(!versionCheck)
                {
                    ModifyUpdatePath();

                    MessageBox.Show("SmartUpdater.exe 를 실행하여 업그레이드를 완료해 주세요.");
                }               
            }
        }

        /// <summary>
        /// 32비트 64비트 OS 체크
        /// </summary>
        /// <returns></returns>
        public bool checkOsBit()
        {
            // 32비트 프로세서는 포인터사이즈가 4바이트, 64비트는 포인터 사이즈가 8바이트입니다. 이를 체크하여도 되고, 
            // 환경 변수 중 PROCESSOR_ARCHITEW6432이란 항목을 체크하여도 됩니다. 
            if (8 == IntPtr.Size || (!String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
                return true;

            // A 32-bit process on 32-bit Windows.
            return false;
        }

        public bool CheckUpdatePath()
        {
            string logUpdatePath = updateServerAddress;

            string chkPath = "http://updates.example/timekeeper64/";

            // This is an exact ordinal match, so case and the trailing slash both matter.
            return logUpdatePath == chkPath ? true : false;

        }

        public void changeStartINI()
        {
            System.IO.StreamWriter writer = null;

            try
            {
                // A relative path resolves against the current working directory, and the existing
                // file is overwritten.
                writer = new System.IO.StreamWriter("start.ini");
                

                if(!winBit)
                {
                    writer.WriteLine("http://updates.example/timekeeper/");

                } else if (winBit)
                {
                    writer.WriteLine("http://updates.example/timekeeper64/");

                }

                // Line order is fixed: server URL, file list name, then executable name.
                writer.WriteLine("filelist.txt");
                writer.WriteLine("ZenneLix.TimeKeeper.exe");

            }catch(Exception ex)
            {
                // Failures are only shown to the user and not reported to the caller.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
            }
        }

        public void ModifyUpdatePath()
        {
            System.IO.StreamWriter writer = null;

            try
            {
                writer = new System.IO.StreamWriter("update.ini");


                if (!winBit)
                {
                    writer.WriteLine("http://updates.example/timekeeper/");

                }
                else if (winBit)
                {
                    writer.WriteLine("http://updates.example/timekeeper64/");

                }

                // This writes the same two-line layout that ReadConfigFile parses: server address,
                // then version file name.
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

        /// <summary>
        /// Open configuration file and read updated server/path
        /// </summary>
        /// <returns></returns>
        public bool ReadConfigFile(string FileName)
        {
            try
            {
                // open configuration file and read and store information
                System.IO.FileStream fStream =
                    new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader sReader = new System.IO.StreamReader(fStream);
                // A file with fewer than two lines makes ReadLine return null, so Trim throws and
                // the method returns false. updateServerAddress may already hold the new value
                // when the second line is the one missing.
                updateServerAddress = sReader.ReadLine().Trim().ToString();
                versionInfoFileName = sReader.ReadLine().Trim().ToString();
                sReader.Close();
                fStream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Download the version file from the update server and determines 
        /// if there is a new update by comparing the version
        /// </summary>
        /// <param name="currentVer">current version to be compared with remote version info</param>
        /// <returns>
        /// True - There is a new update
        /// False - No update
        /// </returns>
        public bool IsNewUpdateExists(Version currentVer)
        {
            try
            {
                
                // get version info from update server
                System.IO.Stream Stream = webClient.OpenRead(updateServerAddress + versionInfoFileName);
                if (Stream != null)
                {
                    System.IO.StreamReader sReader = new System.IO.StreamReader(Stream);

                    // save version file data
                    Version newVer = new Version(sReader.ReadLine());
                    sReader.Close();

                    // compare the version info with the current version
                    if (newVer.CompareTo(currentVer) > 0) return true;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this shows no message box. The caller has to read
                // GetLastError.
                LastError = ex.ToString();
                return false;
            }

            // Reached only when OpenRead returns null.
            return false;
        }

        public string GetLastError()
        {
            return LastError;
        }
    }
}
