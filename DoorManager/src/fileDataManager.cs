/*
 * Writes timestamped lines to one log file per day under a relative "log" folder, removes old log
 * files, and turns bytes into hex or decimal text for device messages. The folder is created only
 * by the constructor, so an instance must exist before the static logWriter or deleteOldLogFile
 * run; until then logWriter's write fails and is silently dropped, and deleteOldLogFile throws.
 * Because the path is relative, it resolves against the current working directory. The last group
 * of methods only forward to another class.
 */
using System;
using System.IO;
using System.Text;

namespace DoorManager
{
    class fileDataManager
    {
        private string logPath = "log";

        string datePatt = "yyyy-MM-dd";
        string datePatt1 = "yyyy-MM-dd HH:mm:ss";

        public fileDataManager()
        {
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }
        }

        /// <summary>
        /// Appends one line, the "yyyy-MM-dd HH:mm:ss" timestamp followed directly by the message
        /// with no separator, to log[yyyy-MM-dd].log for the current day. Every exception is caught
        /// and dropped, so logging never throws back to callers such as DBManager.
        /// </summary>
        public static void logWriter(String log)
        {
            string datePatt = "yyyy-MM-dd";
            string datePatt1 = "yyyy-MM-dd HH:mm:ss";

            string logPath = "log";
            try
            {
                DateTime day = System.DateTime.Now;
                DateTime curTime = System.DateTime.Now;
                string today = day.ToString(datePatt);
                string logFileName = Path.Combine(logPath, "log[" + today + "].log");
                // Both branches leave the same line in the file; the first creates the file, the
                // second appends to it.
                if (!File.Exists(logFileName))
                {
                    using (StreamWriter txt = new StreamWriter(logFileName, false, Encoding.Default))
                    {
                        txt.Write(curTime.ToString(datePatt1) + log + "\r\n");
                    }
                }
                else
                {
                    File.AppendAllText(logFileName, curTime.ToString(datePatt1) + log + "\r\n", Encoding.Default);
                }
            }
            catch (System.Exception e)
            {

                String logStr = e.StackTrace.ToString() + "\n" + e.ToString();
            }

        }

        /// <summary>
        /// Instance twin of logWriter that writes the same line format to the same daily file.
        /// </summary>
        public void logAdder(String log)
        {
            string logPath = "log";
            try
            {
                DateTime day = System.DateTime.Now;
                DateTime curTime = System.DateTime.Now;
                string today = day.ToString(datePatt);
                string logFileName = Path.Combine(logPath, "log[" + today + "].log");
                if (!File.Exists(logFileName))
                {
                    using (StreamWriter txt = new StreamWriter(logFileName, false, Encoding.Default))
                    {
                        txt.Write(curTime.ToString(datePatt1) + log + "\r\n");
                    }
                }
                else
                {
                    File.AppendAllText(logFileName, curTime.ToString(datePatt1) + log + "\r\n", Encoding.Default);
                }
            }
            catch (System.Exception e)
            {

                String logStr = e.StackTrace.ToString() + "\n" + e.ToString();
            }

        }


        /// <summary>
        /// Deletes daily logs dated seven or more days before today.
        /// </summary>
        public static void deleteOldLogFile()
        {
            DirectoryInfo directoryInfo = new DirectoryInfo("log");
            FileInfo[] fileInfoes = directoryInfo.GetFiles("*.log");


            foreach (FileInfo fileInfo in fileInfoes)
            {
                string fileName = fileInfo.Name;
                // Characters 4 to 13 are the yyyy-MM-dd part after "log["; every *.log in the
                // folder must follow that name, because a shorter or non-date name makes this or
                // the conversion throw, and nothing here catches it.
                string fileDate = fileName.Substring(4, 10);

                DateTime logFileDate = Convert.ToDateTime(fileDate);
                DateTime compareDate = System.DateTime.Now.AddDays(-7);

                // The parsed date is midnight while compareDate keeps the current time of day, so
                // a file dated exactly seven days back already counts as older.
                if (logFileDate < compareDate)
                {
                    fileName = Path.Combine("log", fileName);
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                }
            }

        }


        /// <summary>
        /// Formats one byte as two uppercase hex digits, so 10 gives "0A"; hexConvert below does
        /// the same.
        /// </summary>
        public static string byte2Char(byte ch)
        {
            string s = "";
            s += string.Format("{0:X2}", ch);
            return s;
        }
        /// <summary>
        /// Copies count bytes from offset and writes them in array order, so {0x12, 0x34} gives
        /// "1234".
        /// </summary>
        public static string byte2String(byte[] byteStream, int offset, int count)
        {
            byte[] data = new byte[count];
            System.Buffer.BlockCopy(byteStream, offset, data, 0, count);

            string result = "";
            foreach (byte b in data)
            {
                result += string.Format("{0:X2}", b);
            }
            return result;
        }

        public static string hexConvert(byte ch)
        {
            string rc = "";
            rc += string.Format("{0:X2}", ch);
            return rc;
        }

        /// <summary>
        /// The result starts as null, so an empty array returns null rather than an empty string.
        /// </summary>
        public static string getHexString(byte[] data)
        {
            string result = null;
            for (int i = 0; i < data.Length; i++)
            {
                result += string.Format("{0:X2}", data[i]);
            }
            return result;
        }
        /// <summary>
        /// Reads count bytes as a little-endian number and returns it in decimal; on any exception
        /// it logs and returns "0".
        /// </summary>
        public static string HexToString(byte[] data, int offset, int count)
        {
            byte[] tmpArr;
            long returnVal = 0;
            string tmpBuf = null;
            try
            {
                tmpArr = new byte[count];
                System.Buffer.BlockCopy(data, offset, tmpArr, 0, count);
                // Walking backwards puts the last byte first, so the most significant byte leads
                // the hex string.
                for (int i = tmpArr.Length - 1; i > -1; i--)
                {
                    tmpBuf += string.Format("{0:X2}", tmpArr[i]);
                }
                returnVal = Convert.ToInt64(tmpBuf, 16);

            }
            catch (Exception e)
            {
                logWriter(e.StackTrace.ToString() + "\n" + e.ToString());
            }
            return returnVal.ToString();
        }

        /// <summary>
        /// Inverse of HexToString for four bytes: it writes the value little-endian. For 4660 the
        /// hex "1234" is padded to "00001234", split into 00, 00, 12 and 34, and stored from the
        /// end, giving {0x34, 0x12, 0x00, 0x00}. Only values with at most eight hex digits fit.
        /// </summary>
        public static byte[] long2Byte(long data)
        {
            byte[] tmpArr = new byte[4];
            
            string temp = string.Format("{0:X2}", data);
            String temp2 = null;
            for (int i = temp.Length; i < 8; i++)
            {
                temp2 += "0";
            }
            temp2 += temp;

            for (int i = 0; i < 4; i++)
            {
                string temp3 = temp2.Substring(i*2,2);
                tmpArr[3-i] = Convert.ToByte(temp3,16);
            }
            
            return tmpArr;
        }

        // TimeKeeper calls these through fileDataManager; DUZONManager holds the working copies.
        public static byte[] long2Byte(long data, int length) { return DUZONManager.long2Byte(data, length); }
        public static byte[] Hex2ByteforCardID(string data) { return DUZONManager.Hex2ByteforCardID(data); }
        public static string hexConvertforCardID(byte[] data, int offset, int count) { return DUZONManager.hexConvertforCardID(data, offset, count); }
        public static byte[] getDateTimeToByte(string eventTime) { return DUZONManager.getDateTimeToByte(eventTime); }
        public static byte[] getDateTimeToByteForSetTime(string eventTime) { return DUZONManager.getDateTimeToByteForSetTime(eventTime); }
        public static string getDateTimeFromMessage(byte[] dateTime, int offset, int count) { return DUZONManager.getDateTimeFromMessage(dateTime, offset, count); }
        public static string timeSpan2String(TimeSpan ts, string formatType) { return DUZONManager.timeSpan2String(ts, formatType); }
        public static string HexToAddress(byte[] data, int offset, int count) { return DUZONManager.HexToAddress(data, offset, count); }
        public static string HexToMacAddress(byte[] data, int offset, int count) { return DUZONManager.HexToMacAddress(data, offset, count); }
        public static byte[] AddressToHex(string address) { return DUZONManager.AddressToHex(address); }
        public static byte[] MacAddressToHex(string address) { return DUZONManager.MacAddressToHex(address); }
    }
}
