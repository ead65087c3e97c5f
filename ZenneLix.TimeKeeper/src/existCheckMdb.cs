/*
 * Makes sure a database file exists in a db folder under the application's base directory. When
 * the file is missing, it copies an initial template file from the base directory. The constructor
 * fixes the target path and runs this check-and-copy straight away.
 */
using System;
using System.IO;

namespace ZenneLix.TimeKeeper
{
    class existCheckMdb
    {
        string path;
        public existCheckMdb()
        {
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "VelvavanTimeKeeper.mdb");
            cpFile();
        }

        public void cpFile()
        {
            try
            {
                // The copy runs only when the target is missing, because CopyTo without overwrite
                // throws if the destination exists. Failures, such as a missing template file, are
                // logged and not rethrown.
                if (!checkFile())
                {
                    string dfdf = AppDomain.CurrentDomain.BaseDirectory.ToString();

                    string frompath = dfdf + "VelvavanTimeKeeper_init.mdb";
                    string frompath2 = dfdf + @"db\VelvavanTimeKeeper.mdb";
                    Directory.CreateDirectory(dfdf + @"\" + "db");
                    FileInfo fi = new FileInfo(frompath);
                    fi.CopyTo(frompath2);
                }
            }
            catch (System.Exception ex)
            {
                fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
            }
        }

        public bool checkFile()
        {
            if (File.Exists(path))
                return true;
            else
                return false;
        }
    }
}
