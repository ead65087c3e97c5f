/*
 * Writes terminal events as tab-separated lines into one text file per day, converts between raw
 * byte fields and text (hex, board date-times, IP and MAC addresses, card IDs), exports a
 * DataGridView to CSV, Excel, HTML or PDF through save dialogs, and splits a search range into pay
 * periods by a company's payroll schedule. The instance members share logPath: the constructor
 * creates that folder, logWriter appends to the file named by the event's date, and
 * deleteOldLogFile removes files whose names carry an older date. All other members are static and
 * keep no state. Most conversions catch any exception, hand stack trace, message and source to
 * fileDataManager.logWriter, and return whatever they had built, often null. The two
 * getSearchPeriod overloads apply the same per-schedule rules; the longer one first clamps the
 * range to hire date, resignation date and the current time.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Collections;

using System.Windows.Forms;

using CompletIT.Windows.Forms.Export;
using CompletIT.Windows.Forms.Export.Html;
using CompletIT.Windows.Forms.Export.Pdf;

using System.Data.Odbc;
using System.Data.OleDb;

using System.Collections.Concurrent ;
using System.Net.NetworkInformation ;


using System.Linq.Expressions ;

using System.Security.Cryptography;

using System.Net.Sockets ;

namespace ZenneLix.TimeKeeper
{
    class DUZONManager
    { 
        /// <summary>
        /// Relative folder name, so it resolves against the process's current working directory;
        /// the constructor, logWriter and deleteOldLogFile all use it.
        /// </summary>
        private string logPath= "DUZON" ;

        private string datePatt = "yyyy-MM-dd";
        /// <summary>
        /// Compact date pattern that names each day's log file and fills the date column, e.g.
        /// 2015-07-15 becomes 20150715. deleteOldLogFile reads the first eight characters of each
        /// file name back in this layout.
        /// </summary>
        private string datePatt1 = "yyyyMMdd";
        /// <summary>
        /// Time-of-day column in 24-hour form, e.g. 14:05:09 becomes 140509.
        /// </summary>
        private string datePatt2 = "HHmmss";

        public DUZONManager()
        {
            // Creating the folder here lets logWriter's File.CreateText and deleteOldLogFile's
            // GetFiles expect it to exist.
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }
        }

        /// <summary>
        /// Builds one tab-separated line per event: a 16-character ID, the yyyyMMdd date, the
        /// HHmmss time and a two-digit code for the event kind, then writes it to that date's file.
        /// On any exception the line is lost and the error goes to fileDataManager.logWriter.
        /// </summary>
        public void logWriter(eventInfo eInfo)
        {
            string txt = "";
            try
            {
                // Both the file name and the date column come from the event's own timestamp
                // rather than the clock, so an event reported late still lands in the file for the
                // day it happened.
                string fileName = eInfo.dtEventDate.ToString(datePatt1);
                string fullPath = Path.Combine(logPath, fileName + ".txt");
                // A card value of exactly 16 characters is written as it is; otherwise the auth ID
                // is parsed as a number and zero-padded to 16 digits, e.g. "1234" becomes
                // 0000000000001234. An auth ID that does not parse throws here and nothing is
                // written.
                if (eInfo.userRFID != null && eInfo.userRFID.Length == 16) txt = txt + eInfo.userRFID + "\t";
                else txt = txt + Convert.ToInt64(eInfo.stAuthID).ToString("0000000000000000") + "\t";
                txt = txt + fileName + "\t";
                txt = txt + eInfo.dtEventDate.ToString(datePatt2) + "\t";

                // Maps stTA to the output code: "1" gives 01, "2" gives 04, "4" gives 02 and "8"
                // gives 03. Any other value appends nothing, so the line ends with the tab after
                // the time.
                switch (eInfo.stTA)
                {
                    case "1":
                        txt += "01";
                        break;
                    case "2":
                        txt += "04";
                        break;
                    case "4":
                        txt += "02";
                        break;
                    case "8":
                        txt += "03";
                        break;
                }

                // The first event of a day creates the file; later events that day are appended,
                // each followed by a newline.
                if (!File.Exists(fullPath))
                {
                    using (StreamWriter sw = File.CreateText(fullPath))
                    {                       
                            sw.WriteLine(txt, Encoding.UTF8);                      
                    }
                }
                else
                {
                    File.AppendAllText(fullPath, txt + Environment.NewLine, Encoding.UTF8);
                }
                
            }
            catch (Exception exp)
            {
                // Failures are reported through fileDataManager's static log writer, not through
                // this per-day event log.
                fileDataManager.logWriter(exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source);
            }
        }

        /// <summary>
        /// Deletes each .txt file in the log folder whose name begins with a date older than limit
        /// days before now. The date comes from the first eight characters, e.g. 20150715.txt is
        /// read as 2015-07-15.
        /// </summary>
        public void deleteOldLogFile(int limit)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(logPath);
                // GetFiles lists only .txt files directly inside the folder, not in subfolders.
                FileInfo[] files = dir.GetFiles("*.txt");
                foreach(FileInfo fileInfo in files)
                {
                    string fileName = fileInfo.Name;
                    // A name shorter than eight characters, or whose first eight characters do not
                    // form a date, throws here; the try wraps the whole loop, so that exception
                    // ends the pass and files listed after it are not checked in that call.
                    string logDate = fileName.Substring(0, 4) + "-" + fileName.Substring(4, 2) + "-" + fileName.Substring(6, 2);
                    DateTime tmDate = Convert.ToDateTime(logDate);
                    // The cutoff keeps the current time of day: with limit 7 at 2015-07-15 10:00
                    // it is 2015-07-08 10:00, so a file dated 2015-07-08 (read as midnight) is
                    // deleted while 2015-07-09 is kept.
                    DateTime todayDate = DateTime.Now.AddDays(-limit);
                                        
                    if (tmDate < todayDate)
                    {
                        fileName = Path.Combine(logPath, fileName);
                        // Checking again right before deleting skips a file that went away after
                        // the listing was taken.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                    }
                }
            }
            catch(Exception exp)
            {
                fileDataManager.logWriter(exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source);
            }
        }

        /// <summary>
        /// Formats one byte as two uppercase hex digits, e.g. 10 gives "0A".
        /// </summary>
        public static string byte2Char( byte ch )
        {
            string txt = "";
            txt += string.Format( "{0:X2}", ch );
            return txt;
        }

        /// <summary>
        /// Copies count bytes starting at offset and joins them as uppercase hex in array order,
        /// e.g. {0x12, 0xAB} gives "12AB". A range outside the array makes Buffer.BlockCopy throw,
        /// and this method does not catch it.
        /// </summary>
        public static string byte2String(byte[] byteStream, int offset, int count)
        {
            byte[] data = new byte[count];
            Buffer.BlockCopy(byteStream, offset, data, 0, count);

            string txt = "";
            foreach (byte b in data)
            {
                txt += string.Format("{0:X2}", b);
            }

            return txt;
        }

        /// <summary>
        /// Gives the same two-digit uppercase hex text as byte2Char.
        /// </summary>
        public static string hexConvert( byte ch )
        {
            string txt = "";
            txt += string.Format( "{0:X2}", ch );
            return txt;
        }

        /// <summary>
        /// Joins the whole array as uppercase hex in order. The result starts as null, so an empty
        /// array returns null rather than an empty string.
        /// </summary>
        public static string getHexString( byte[] data )
        {
            string strHexStr = null;
            for ( int i = 0; i < data.Length; i++ )
            {
                strHexStr += string.Format( "{0:X2}", data[i] );
            }

            return strHexStr;
        }

        /// <summary>
        /// Reads an eight-byte board time in the layout getDateTimeToByte writes: year in the first
        /// two bytes, then month, day, a weekday byte that is skipped, hour, minute and second, and
        /// returns "yyyy-MM-dd HH:mm:ss" text. On an exception, including a slice shorter than
        /// eight bytes, the result is null.
        /// </summary>
        public static string getDateTimeFromMessage( byte[] dateTime, int offset, int count )
        {
            string patt = "yyyy-MM-dd HH:mm:ss";
            string boardDateTime = null;

            try
            {
                byte[] tmByte = new byte[count];
                Buffer.BlockCopy( dateTime, offset, tmByte, 0, count );

                // The year comes from the first two bytes through fileDataManager.HexToString;
                // getDateTimeToByte fills them with fileDataManager.long2Byte.
                string year = fileDataManager.HexToString( tmByte, 0, 2 );
                string month = Convert.ToInt16( tmByte[2] ).ToString();
                // Single-digit parts get a leading zero, e.g. month 7 becomes "07"; the year is
                // not padded.
                if ( month.Length == 1 ) month = "0" + month;
                
                string day = Convert.ToInt16( tmByte[3] ).ToString();
                if ( day.Length == 1 ) day = "0" + day;
                
                string hour = Convert.ToInt16( tmByte[5] ).ToString();
                if ( hour.Length == 1 ) hour = "0" + hour;                
                
                string min = Convert.ToInt16( tmByte[6] ).ToString();
                if ( min.Length == 1 ) min = "0" + min;
                
                string sec = Convert.ToInt16( tmByte[7] ).ToString();
                if ( sec.Length == 1 ) sec = "0" + sec;

                boardDateTime = year + "-" + month + "-" + day + " " + hour + ":" + min + ":" + sec;

                // A field whose year converts to 0 and whose month and day are zero starts with
                // "0-00-00"; it is replaced by the current local time in the same pattern, so
                // callers always get a usable time when the board sends an empty one.
                if ( boardDateTime.StartsWith( "0-00-00" ) ) boardDateTime = DateTime.Now.ToString( patt );
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return boardDateTime;
        }

        /// <summary>
        /// Turns "yyyy-MM-dd HH:mm:ss" text into the eight-byte layout getDateTimeFromMessage
        /// reads: two year bytes from fileDataManager.long2Byte, then month, day, weekday (Sunday 0
        /// through Saturday 6), hour, minute and second. Parts are cut by fixed position, so the
        /// text must have exactly that layout.
        /// </summary>
        public static byte[] getDateTimeToByte( string eventTime )
        {
            byte[] time = null;
            try
            {
                // The array exists before any parsing, so malformed text returns a partly filled
                // eight-byte array with zeros in the unset slots, not null.
                time = new byte[8];
                string year = eventTime.Substring( 0,4 );
                string month = eventTime.Substring( 5,2 );
                string day = eventTime.Substring( 8,2 );
                // The weekday comes from parsing the whole string with Convert.ToDateTime, so this
                // line also needs the full text to be a valid date.
                string week =  ((int)Convert.ToDateTime(eventTime).DayOfWeek).ToString();
                string hour = eventTime.Substring( 11,2 );
                string min = eventTime.Substring( 14,2 );
                string sec = eventTime.Substring( 17,2 );

                int yearByte = Convert.ToInt16( year );
                byte[] yearByteArray = fileDataManager.long2Byte(yearByte, 2 );
                time[0] = yearByteArray[0];
                time[1] = yearByteArray[1];
                time[2] = (byte)Convert.ToInt16( month );
                time[3] = (byte)Convert.ToInt16( day );
                time[4] = (byte)Convert.ToInt16( week );
                time[5] = (byte)Convert.ToInt16( hour );
                time[6] = (byte)Convert.ToInt16( min );
                time[7] = (byte)Convert.ToInt16( sec );
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return time;
        }

        /*
         * DLL 호출시 Day Of Week 정보가 없음. 
         * 입력 포멧 => yyyy-MM-dd HH:mm:ss
         */
        public static byte[] getDateTimeToByteForSetTime(string eventTime)
        {
            // Seven bytes without a weekday: year in indexes 0 and 1, then month, day, hour,
            // minute and second in 2 to 6. As in getDateTimeToByte, the array is allocated before
            // parsing, so bad text returns a partly filled array.
            byte[] time = null;
            try
            {
                time = new byte[7];
                string year = eventTime.Substring(0, 4);
                string month = eventTime.Substring(5, 2);
                string day = eventTime.Substring(8, 2);
                string hour = eventTime.Substring(11, 2);
                string min = eventTime.Substring(14, 2);
                string sec = eventTime.Substring(17, 2);

                int yearByte = Convert.ToInt16(year);
                byte[] yearByteArray = new byte[2];
                yearByteArray = fileDataManager.long2Byte(yearByte, 2);

                // Only the first two bytes of fileDataManager.long2Byte's result are copied into
                // the year slots.
                Buffer.BlockCopy(yearByteArray, 0, time, 0, 2);
                time[2] = (byte)Convert.ToInt16(month);
                time[3] = (byte)Convert.ToInt16(day);
                time[4] = (byte)Convert.ToInt16(hour);
                time[5] = (byte)Convert.ToInt16(min);
                time[6] = (byte)Convert.ToInt16(sec);
            }
            catch (Exception exp)
            {
                fileDataManager.logWriter(exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source);
            }

            return time;
        }

        /// <summary>
        /// Reads count bytes from offset as a little-endian number and returns it in decimal. Bytes
        /// are hex-formatted last to first, e.g. {0x34, 0x12} gives "1234", which parses to 4660.
        /// Eight bytes with the top bit set come out negative, since Convert.ToInt64 reads 16 hex
        /// digits as two's complement; more than eight bytes, or any other failure, returns "0". A
        /// count of zero also returns "0".
        /// </summary>
        public static string HexToString( byte[] data, int offset, int count )
        {
            long returnData = 0;
            string hexString = null;
            try
            {
                byte[] cardID = new byte[count];
                Buffer.BlockCopy( data, offset, cardID, 0, count );

                for ( int i = cardID.Length - 1; i > -1; i-- )
                {
                    hexString += string.Format( "{0:X2}", cardID[i] );
                }

                returnData = Convert.ToInt64( hexString, 16 );
            }
            catch ( Exception e )
            {
				fileDataManager.logWriter( e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source );
            }

            return returnData.ToString();
        }

        public static string HexToAddress( byte[] data, int offset, int count )
        {
            string returnValue = null;
            string convert = null;
            try
            {
                byte[] tmByte = new byte[count];
                Buffer.BlockCopy( data, offset, tmByte, 0, count );

                for ( int i = tmByte.Length - 1; i > -1; i-- )
                {
                    convert = string.Format( "{0:X2}", tmByte[i] );
                    // Formatting the byte as hex and parsing it back yields the byte's decimal
                    // value.
                    returnValue += ( Convert.ToInt16( convert, 16 ) ).ToString();
                    if ( i != 0 ) returnValue += ".";
                }
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return returnValue;
        }

        public static byte[] AddressToHex( string address )
        {
            byte[] returnAddr = null;
            bool isHex = false;

            /*
             * 최초 만들 때는 xx.xx.xx.xxx 이문자열 포맷으로 만들어짐. 
             * DZ-2350 처럼 이미 만들어진 IP주소는 xx:xx:xx:xx로 나오는 경우가 있어서 체크함.
             */
            try
            {
                string[] endIPs = address.Split( '.' );
                // Text without any dot is split on ':' and each part read as hex, e.g.
                // "C0:A8:00:01" also gives {1, 0, 168, 192}.
                if(endIPs.Length<2)
                {
                    endIPs = address.Split(':');
                    isHex = true;
                }

                returnAddr = new byte[endIPs.Length];
                int iCount = endIPs.Length - 1;

                for ( int i = 0; i < endIPs.Length; i++ )
                {
                    int returnNum = 0;

                    if (isHex)
                    {
                        returnNum = Convert.ToInt16(endIPs[i], 16);
                    }
                    else
                    {
                        returnNum = Convert.ToInt16(endIPs[i]);
                    }

                    // The byte cast keeps only the low eight bits, so a decimal part such as 300
                    // is stored as 44 without an error.
                    returnAddr[iCount] = (byte)returnNum;
                    iCount--;
                }
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            // When a part fails to parse, the array is still returned, with the slots not yet
            // filled left as zero.
            return returnAddr;
        }
		
        /// <summary>
        /// Splits on ':' and parses each part as hex in the given order without reversing, e.g.
        /// "00:1A:2B:3C:4D:5E" gives {0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E}. A part that fails to
        /// parse leaves the remaining slots zero.
        /// </summary>
        public static byte[] MacAddressToHex( string address )
        {
            byte[] returnAddr = null;

            try
            {
                string[] endIPs = address.Split( ':' );
                returnAddr = new byte[endIPs.Length];

                for ( int i = 0; i < endIPs.Length; i++ )
                {
                    int returnNum = 0;
                    returnNum = Convert.ToInt16( endIPs[i], 16 );
                    returnAddr[i] = (byte)returnNum;
                }
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return returnAddr;
        }

        /// <summary>
        /// Joins count bytes in array order as uppercase hex separated by ':', the reverse of
        /// MacAddressToHex; a count of zero returns null.
        /// </summary>
        public static string HexToMacAddress( byte[] data, int offset, int count )
        {
            string returnValue = null;
            string convert = null;
            try
            {
                byte[] tmByte = new byte[count];
                Buffer.BlockCopy( data, offset, tmByte, 0, count );

                for ( int i = 0; i < tmByte.Length; i++ )
                {
                    convert = string.Format( "{0:X2}", tmByte[i] );
                    returnValue += convert;
                    if ( i != tmByte.Length - 1 ) returnValue += ":";
                }
            }
            catch ( Exception exp )
            {
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return returnValue;
        }

        /// <summary>
        /// Splits a value into four bytes, least significant first, by formatting it as hex,
        /// left-padding to eight digits and reading digit pairs into the array from its end, e.g.
        /// 0x12345 becomes "00012345" and then {0x45, 0x23, 0x01, 0x00}. For a value needing more
        /// than eight hex digits only the first eight digits are read.
        /// </summary>
        public static byte[] long2Byte(long data)
        {
            byte[] returnData = new byte[4];

            string tmString = string.Format("{0:X2}", data);
            string strHexStr = null;
            
            int tmCount = tmString.Length;
            while (tmCount < 8) { 
                strHexStr += "0";
                tmCount++;
            }
            strHexStr += tmString;

            string tmHex;
            for (int i = 0; i < 4; i++)
            {
                tmHex = strHexStr.Substring((i * 2), 2);
                returnData[3-i] = (byte)Convert.ToInt32(tmHex, 16);
            }

            return returnData;
        }

        /// <summary>
        /// Same padding and pair reading for a chosen length, e.g. 2015 with length 2 becomes
        /// "07DF" and then {0xDF, 0x07}. A value needing more than length*2 hex digits keeps only
        /// its leading digits.
        /// </summary>
        public static byte[] long2Byte(long data, int length)
        {
            byte[] returnData = new byte[length];

            string tmString = string.Format("{0:X2}", data);
            string strHexStr = null;

            int tmCount = tmString.Length;
            while (tmCount < length*2)
            {
                strHexStr += "0";
                tmCount++;
            }
            strHexStr += tmString;

            string tmHex;
            for (int i = 0; i < length; i++)
            {
                tmHex = strHexStr.Substring((i * 2), 2);
                returnData[length-1-i] = (byte)Convert.ToInt32(tmHex, 16);
            }

            return returnData;
        }

        /// <summary>
        /// Formats count bytes from offset as uppercase hex, last byte first, e.g. {0x78, 0x56,
        /// 0x34, 0x12} gives "12345678"; Hex2ByteforCardID turns that text back into the same
        /// bytes.
        /// </summary>
        public static string hexConvertforCardID( byte[] data, int offset, int count )
        {
            byte[] hexValue = new byte[count];
            Buffer.BlockCopy( data, offset, hexValue, 0, count );

            string _strHexStr = "";
            for ( int x = hexValue.Length -1; x > -1; x-- )
            {
                _strHexStr += string.Format( "{0:X2}", hexValue[x] );
            }

            return _strHexStr;
        }

        /// <summary>
        /// Parses hex text two digits at a time into a fixed four-byte array, putting the first
        /// pair at the highest index in use, so "12345678" gives {0x78, 0x56, 0x34, 0x12}. Shorter
        /// text fills only the low indexes, e.g. "1234" gives {0x34, 0x12, 0, 0}; an odd last digit
        /// is ignored; text longer than eight digits starts past index 3 and throws, which is not
        /// caught.
        /// </summary>
        public static byte[] Hex2ByteforCardID( string data )
        {
            int hexvalue = 0;
            int x = data.Length / 2 - 1;
            byte[] strReturn = new byte[4];

            for ( int i = 0; i < data.Length / 2; i++ )
            {
                string tmStr = data.Substring( i * 2, 2 );
                hexvalue = Convert.ToInt16( tmStr, 16 );
                strReturn[x] = (byte)hexvalue;
                x--;
            }

            return strReturn;
        }

        #region PayRoll 처리를 위한 메소드
        /// <summary>
        /// Chooses the export by the lower-cased type, so "CSV" and "csv" both work; a type other
        /// than csv, xls, html or pdf does nothing. Each export opens its own save dialog.
        /// </summary>
        public static void reportExtract(string type, string title, DataGridView dgv)
        {
            switch (type.ToLower())
            {
                case "csv":
                    ExtractDataToCSV(title, dgv);
                    break;
                case "xls":
                    ExportExcel(title, dgv);
                    break;
                case "html":
                    ExtractDataToHTML(title, dgv);
                    break;
                case "pdf":
                    ExtractDataToPDF(title, dgv);
                    break;
            }
        }

        /// <summary>
        /// Asks for an .xls path first and writes nothing if the dialog is cancelled. The grid's
        /// rows are copied into a DataTable that Export2Excel.exportToExcel writes to the chosen
        /// path; the confirmation box appears only when that call returns true.
        /// </summary>
        public static void ExportExcel(string title, DataGridView dataGridView)
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "xls files (*.xls)|*.xls";
            dlgSave.FileName = title;
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // The grid's columns by name, headed by their header text.
                System.Data.DataTable dt = new System.Data.DataTable();
                // Two grid columns with the same Name make Columns.Add throw, and this method has
                // no catch.
                foreach (DataGridViewColumn col in dataGridView.Columns)
                    dt.Columns.Add(col.Name).Caption = col.HeaderText;
                foreach (DataGridViewRow row in dataGridView.Rows)
                {
                    // The grid's placeholder row for new input is skipped so no empty record is
                    // exported.
                    if (row.IsNewRow) continue;
                    object[] values = new object[dt.Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        values[i] = row.Cells[i].Value;
                    dt.Rows.Add(values);
                }
                if (Export2Excel.exportToExcel(dt, dlgSave.FileName))
                    MessageBox.Show("저장 완료!");
            }
        }


        public static void ExportExcelWithNoTitle(string title, DataGridView dataGridView)
        {
        }

        /// <summary>
        /// Builds the whole CSV in memory before asking for a path: the title on the first line, a
        /// header line, then one line per data row. A grid with no rows returns before any dialog
        /// appears.
        /// </summary>
        public static void ExtractDataToCSV(string title, DataGridView dgv)
        {
            try
            {
                if (dgv.Rows.Count == 0)
                {
                    return;
                }

                StringBuilder sb = new StringBuilder();

                sb.Append(title + Environment.NewLine);

                string[] columnHeaders = new string[dgv.ColumnCount];
                
                
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    // Headers are read through the first row's cells, which the empty-grid check
                    // above guarantees exists; header text is appended as it is, without CsvField.
                    columnHeaders[i] = dgv.Rows[0].Cells[i].OwningColumn.HeaderText.ToString();

                    if (i != dgv.ColumnCount - 1)
                        sb.Append(columnHeaders[i] + ",");
                    if (i == dgv.ColumnCount - 1)
                        sb.Append(columnHeaders[i] + Environment.NewLine);
                }

                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow != true)
                    {
                        for (int i = 0; i < (row.Cells.Count ); i++)
                        {
                            if (i != row.Cells.Count - 1)
                            {
                                string txt = CsvField(row.Cells[i].Value);
                                // Image cells, whose value converts to "System.Drawing.Bitmap",
                                // add neither their text nor the comma after them.
                                if (txt != "System.Drawing.Bitmap")
                                    sb.Append(txt + ",");
                            }
                            if (i == row.Cells.Count - 1)
                            {
                                // The last cell ends the line; the newline is added even when that
                                // cell is an image.
                                string txt = CsvField(row.Cells[i].Value);
                                if (txt != "System.Drawing.Bitmap")
                                    sb.Append(txt);
                                sb.Append(Environment.NewLine);
                            }
                        }
                    }


                }

                SaveFileDialog dlgSave = new SaveFileDialog();
                dlgSave.Filter = "CSV files (*.csv)|*.csv";
                dlgSave.FileName = title;
                if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The false argument overwrites an existing file. Encoding.Default is used
                    // rather than UTF-8, so how non-ASCII text is stored depends on the machine's
                    // default encoding.
                    using (StreamWriter outfile = new StreamWriter( dlgSave.FileName, false ,Encoding.Default))
                    {
                        
                        // WriteLine adds one more newline after the final row's own newline.
                        outfile.WriteLine(sb.ToString());
                    }
                    MessageBox.Show("저장 완료!");
                }
             
            }
            catch (Exception exp)
            {
				// Failures while building or writing are logged, and no message box is shown.
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }
        }

        /// <summary>
        /// A value holding a comma or a quote is quoted, so it stays one field.
        /// </summary>
        static string CsvField(object value)
        {
            // Convert.ToString turns null and DBNull into an empty string, so empty cells become
            // empty fields. A value such as a,b is written as "a,b" in quotes, and inner quotes
            // are doubled.
            string txt = Convert.ToString(value);
            if (txt.IndexOfAny(new char[] { ',', '"' }) >= 0)
                txt = "\"" + txt.Replace("\"", "\"\"") + "\"";
            return txt;
        }

        /// <summary>
        /// Exports through the CompletIT HTML exporter to the chosen path with the exporter's
        /// default settings. Unlike the PDF export, the settings form is not shown, so the user is
        /// not asked for options.
        /// </summary>
        public static void ExtractDataToHTML(string title, DataGridView dgv)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "html files (*.html)|*.html";
            saveFileDialog1.FileName = title;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DGVEHtmlExporter exporter = new DGVEHtmlExporter();
                DGVEBaseExportSettingsEditorForm exportSettingEditorForm = DGVEExportSettingsEditorFormBuilder.CreateWrappingForm(exporter);

                exporter.DefaultSettings.ExportFileName = saveFileDialog1.FileName;
                exportSettingEditorForm.Settings = exporter.DefaultSettings;

                // Failures raised through ExportFailed show the exception's message.
                exporter.ExportFailed += new EventHandler<ExportFailedEventArgs>(exporter_ExportFailed);
                exporter.Export(dgv, exporter.DefaultSettings);

                MessageBox.Show("저장 완료!");
            }
        }

        /// <summary>
        /// Asks for a path, then shows the exporter's settings form with the defaults and that path
        /// preloaded. Cancelling the form returns without exporting; otherwise the settings as
        /// edited in the form are the ones exported.
        /// </summary>
        public static void ExtractDataToPDF(string title, DataGridView dgv)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "html files (*.pdf)|*.pdf";
            saveFileDialog1.FileName = title;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DGVEPdfExporter exporter = new DGVEPdfExporter();
                exporter.DefaultSettings.ExportFileName = saveFileDialog1.FileName;

                DGVEBaseExportSettingsEditorForm exportSettingEditorForm = DGVEExportSettingsEditorFormBuilder.CreateWrappingForm(exporter);

                exportSettingEditorForm.Settings = exporter.DefaultSettings;
                if (DialogResult.OK != exportSettingEditorForm.ShowDialog()) return;

                exporter.ExportFailed += new EventHandler<ExportFailedEventArgs>(exporter_ExportFailed);
                exporter.Export(dgv, exportSettingEditorForm.Settings);

                MessageBox.Show("저장 완료!");
            }
        }

        /// <summary>
        /// Handler shared by the HTML and PDF exports; it shows only the exception's message.
        /// </summary>
        private static void exporter_ExportFailed(object sender, ExportFailedEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        #endregion

        /// <summary>
        /// "hourOnly" folds whole days into the hour count and leaves each part unpadded, e.g. one
        /// day and 2:05:09 gives "26:5:9"; "withDay" uses TimeSpan's default format, "1.02:05:09";
        /// any other format type returns an empty string.
        /// </summary>
        public static string timeSpan2String( TimeSpan ts, string formatType )
        {
            string time = "";
            if ( formatType == "hourOnly" )
            {
                int addedHour = Convert.ToInt16( ts.Days ) * 24 + Convert.ToInt16( ts.Hours );
                time = addedHour.ToString() + ":" + ts.Minutes.ToString() + ":" + ts.Seconds.ToString();
            }
            else if ( formatType == "withDay" )
            {
                time = ts.ToString();
            }
            return time;
        }

        /// <summary>
        /// Returns payrollSearchInfo entries for the company's schedule named by payPeriod, one per
        /// pay day inside the search range, each with the pay day and the work period it covers. An
        /// unknown company or an unmatched payPeriod gives an empty list; an exception ends the
        /// method with whatever entries were already added.
        /// </summary>
        public static ArrayList getSearchPeriod(Hashtable htCompanyPayrollInfo, string payPeriod, string userCompanyName, DateTime dtSearchStartDay, DateTime dtSearchEndDay)
        {
            ArrayList returnPayrollSearchInfoList = new ArrayList();
            companyPayrollInfo tmpPayrollInfo = null;
            DateTime[] tmPeroid = new DateTime[2];
            DateTime prevMonth = DateTime.Now;
            DateTime currentMonth = DateTime.Now;
            int prevMultiply = 0;
            int currentMultiply = 0;
            DateTime payDateTmp = DateTime.Now;
            DateTime prevTmp = DateTime.Now;
            DateTime currentTmp = DateTime.Now;
            DateTime tmpDt = DateTime.Now;

            try
            {
                // The company name is the key into the payroll table; a name with no entry leaves
                // the list empty.
                if ( htCompanyPayrollInfo.Contains( userCompanyName ) )
                {
                    tmpPayrollInfo = (companyPayrollInfo)htCompanyPayrollInfo[userCompanyName];
                    switch ( payPeriod )
                    {
                        case "Monthly":
                            string dayOfMonth = tmpPayrollInfo.monthlyPayDay;

                            // (1) 시작 날짜 이후 검색 기간 안에 있는 첫 PayDay 구하기
                            do
                            {
                                // Pay day text is appended to the month, e.g. "2015-07" plus
                                // "-31". Where the month lacks that day, Convert.ToDateTime throws
                                // FormatException and the month's last day is used instead, e.g.
                                // 2015-06-31 becomes 2015-06-30.
                                tmpDt = dtSearchStartDay.AddMonths(prevMultiply);
                                string tmDate = tmpDt.ToString("yyyy-MM");
                                try
                                {
                                    payDateTmp = Convert.ToDateTime(tmDate + "-" + tmpPayrollInfo.monthlyPayDay);
                                }
                                catch (FormatException)
                                {
                                    tmpDt = dtSearchStartDay.AddMonths(prevMultiply + 1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    payDateTmp = tmpDt.AddDays(-1);
                                }

                                // The first month whose pay day lies inside the range sets
                                // prevMonth to that month's first day; the loop also stops once a
                                // pay day passes the end of the range.
                                if (payDateTmp >= dtSearchStartDay && payDateTmp <= dtSearchEndDay)
                                {
                                    prevMonth = Convert.ToDateTime(payDateTmp.ToString("yyyy-MM") + "-01");
                                    break;
                                }

                                prevMultiply++;
                            } while (payDateTmp <= dtSearchEndDay);

                            // (2) 종료 날짜 이전 검색 기간 안에 있는 마지막 PayDay 구하기
                            
                            do
                            {
                                // Walks back from the end date one month at a time; the first pay
                                // day found inside the range sets currentMonth to the last day of
                                // its month, and the loop also stops once a pay day falls before
                                // the start.
                                tmpDt = dtSearchEndDay.AddMonths(currentMultiply);
                                string tmDate = tmpDt.ToString("yyyy-MM");
                                
                                try
                                {
                                    payDateTmp = Convert.ToDateTime(tmDate + "-" + tmpPayrollInfo.monthlyPayDay);
                                }
                                catch(FormatException)
                                {
                                    tmpDt = dtSearchEndDay.AddMonths(currentMultiply +1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    payDateTmp = tmpDt.AddDays(-1);
                                }

                                if (payDateTmp >= dtSearchStartDay && payDateTmp <= dtSearchEndDay)
                                {
                                    //2015-07-15+1 = 2015-08-01 --> 2015-08-01-1 = 2015-07-31
                                    tmpDt = payDateTmp.AddMonths(1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    currentMonth = tmpDt.AddDays(-1);
                                    break;
                                }

                                currentMultiply--;

                            } while (payDateTmp >= dtSearchStartDay);

                            //prev: 2015-06-01, current : 2015-07-31
                            if (prevMonth < currentMonth)
                            {
                                payrollSearchInfo searchPeriod = null;
                                DateTime startDT = DateTime.Now;
                                int multiply = 0;

                                // Each pass makes one entry for the month prevMonth plus multiply,
                                // covering the first through last day of that pay day's month, and
                                // stops once that last day reaches currentMonth. With prev
                                // 2015-06-01, current 2015-07-31 and pay day 15 it yields pay
                                // 06-15 for 06-01 to 06-30, then pay 07-15 for 07-01 to 07-31.
                                do
                                {
                                    searchPeriod = new payrollSearchInfo();
                                    DateTime payDateDT = DateTime.Now;
                                    try
                                    {
                                        tmpDt = prevMonth.AddMonths(multiply);
                                        payDateDT = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-" + tmpPayrollInfo.monthlyPayDay);
                                    }
                                    catch(FormatException)
                                    {
                                        tmpDt = prevMonth.AddMonths(multiply + 1 );
                                        tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                        payDateDT = tmpDt.AddDays(-1);
                                    }


                                    tmpDt = prevMonth.AddMonths(  multiply + 1 );
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    // startDT is set to the last day of the entry's month, which
                                    // becomes the entry's end and the loop's stop test.
                                    startDT = tmpDt.AddDays(-1);

                                    searchPeriod.SearchStartDay = Convert.ToDateTime( payDateDT.ToString("yyyy-MM") + "-01");
                                    searchPeriod.SearchEndDay = startDT;
                                    searchPeriod.payDay = payDateDT;

                                    returnPayrollSearchInfoList.Add(searchPeriod);

                                    multiply++;
                                
                                } while (startDT < currentMonth);
                            }
                            break;
                        // The case label is the literal "Semi-Montly", so callers must pass that
                        // exact text to reach this schedule.
                        case "Semi-Montly":
                            while ( true )
                            {
                                bool set_1 = false;
                                bool set_2 = false;
                                // Both pay days are placed in the start date's month and moved by
                                // prevMultiply months. A pay day that month lacks throws
                                // FormatException here; there is no fallback, so the outer catch
                                // ends the method.
                                tmpDt = Convert.ToDateTime(dtSearchStartDay.ToString("yyyy-MM") + "-" + tmpPayrollInfo.semiMonthlyPayDay1);
                                prevTmp = tmpDt.AddMonths(prevMultiply);
                                tmpDt = Convert.ToDateTime(dtSearchStartDay.ToString("yyyy-MM") + "-" + tmpPayrollInfo.semiMonthlyPayDay2);
                                currentTmp = tmpDt.AddMonths( prevMultiply );
                                
                                payrollSearchInfo tmpSearchInfo = null;
                                // A first pay day inside the range pays for the 16th through the
                                // last day of the month before, e.g. pay day 2015-07-05 covers
                                // 2015-06-16 to 2015-06-30.
                                if ( prevTmp < dtSearchEndDay.AddDays( 1 ) && prevTmp >= dtSearchStartDay )
                                {
                                    tmpSearchInfo = new payrollSearchInfo();
                                    tmpSearchInfo.payDay = prevTmp;
                                    tmpSearchInfo.SearchStartDay = Convert.ToDateTime( prevTmp.AddMonths( -1 ).ToString( "yyyy-MM" ) + "-16" );
                                    tmpSearchInfo.SearchEndDay = Convert.ToDateTime( prevTmp.ToString( "yyyy-MM" ) + "-01" ).AddDays( -1 );
                                    returnPayrollSearchInfoList.Add( tmpSearchInfo );
                                    set_1 = true;
                                }
                                // A second pay day inside the range pays for the 1st through the
                                // 15th of its own month, e.g. 2015-07-20 covers 2015-07-01 to
                                // 2015-07-15.
                                if ( currentTmp < dtSearchEndDay.AddDays( 1 ) && currentTmp >= dtSearchStartDay )
                                {
                                    tmpSearchInfo = new payrollSearchInfo();
                                    tmpSearchInfo.payDay = currentTmp;
                                    tmpSearchInfo.SearchStartDay = Convert.ToDateTime( currentTmp.ToString( "yyyy-MM" ) + "-01" );
                                    tmpSearchInfo.SearchEndDay = Convert.ToDateTime( currentTmp.ToString( "yyyy-MM" ) + "-15" );
                                    returnPayrollSearchInfoList.Add( tmpSearchInfo );
                                    set_2 = true;
                                }
                                
                                // The loop stops at the first month in which neither pay day lands
                                // in the range.
                                if ( !set_1 && !set_2 )
                                    break;

                                prevMultiply++;
                            }                            
                            break;
                        case "Bi-Weekly":
                            DateTime stDay = tmpPayrollInfo.biweeklyPayStartDay;

                            // Pay days fall every 14 days from biweeklyPayStartDay. When that
                            // anchor is before the start, the loop steps forward whole cycles to
                            // the first aligned day on or after the start.
                            if ( stDay < dtSearchStartDay )
                            {
                                prevTmp = stDay;
                                while ( prevTmp < dtSearchStartDay )
                                {
                                    prevTmp = stDay.AddDays( prevMultiply * 14 );
                                    prevMultiply++;
                                }
                            }
                            else
                            {
                                // The anchor is at or after the start. The loop steps back to the
                                // last aligned day on or before the start, then moves forward one
                                // cycle when that day falls before the start.
                                tmpDt = stDay;
                                while ( tmpDt > dtSearchStartDay )
                                {
                                    tmpDt = stDay.AddDays( -prevMultiply * 14 );
                                    prevMultiply++;
                                }
                                prevTmp = ( tmpDt < dtSearchStartDay ) ? tmpDt.AddDays( 14 ) : tmpDt;
                            }

                            while ( true )
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                // Each pass moves 14 days further from the first aligned day and
                                // adds an entry while the pay day stays inside the range.
                                currentTmp = prevTmp.AddDays( currentMultiply * 14 );

                                if ( currentTmp < dtSearchEndDay.AddDays( 1 ) && currentTmp >= dtSearchStartDay )
                                {
                                    searchPeriod.payDay = currentTmp;

                                    // The period ends DayOfWeek + 1 days before the pay day
                                    // (Sunday counts 0) and spans 14 days. All pay days share
                                    // prevTmp's weekday. E.g. a Friday (5) pay day 2015-07-17 ends
                                    // on Saturday 2015-07-11 and starts on 2015-06-28.
                                    int lastDayOfWeek = (int)prevTmp.DayOfWeek;
                                    searchPeriod.SearchEndDay = searchPeriod.payDay.AddDays( -( lastDayOfWeek + 1 ) );
                                    searchPeriod.SearchStartDay = searchPeriod.SearchEndDay.AddDays( -13 );

                                    returnPayrollSearchInfoList.Add( searchPeriod );
                                    currentMultiply++;
                                }
                                else
                                    break;
                            }

                            break;
                        case "Weekly":
                            prevTmp = DateTime.Now;
                            currentTmp = DateTime.Now;
                            string dayOfWeek = tmpPayrollInfo.weeklyPayDay;
                            // The anchor is the named weekday in the current Sunday-to-Saturday
                            // week, from DayOfWeekToDate.
                            payDateTmp = DayOfWeekToDate(tmpPayrollInfo.weeklyPayDay);
                            // Formatting to yyyy-MM-dd and parsing back drops the time of day, so
                            // the week steps below compare at midnight.
                            prevTmp = Convert.ToDateTime(payDateTmp.ToString("yyyy-MM-dd"));

                            // Anchor before the range: step forward a week at a time until on or
                            // after the start.
                            if (prevTmp < dtSearchStartDay)
                            {
                                tmpDt = prevTmp;
                                while (tmpDt < dtSearchStartDay)
                                {
                                    tmpDt = prevTmp.AddDays(prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = tmpDt;
                            }
                            else if (prevTmp > dtSearchEndDay)
                            {
                                // Anchor after the range: step back past the end, keep stepping
                                // back to on or before the start, then move one week forward if
                                // that day landed before the start.
                                DateTime tmpV = prevTmp;
                                while (tmpV > dtSearchEndDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                while (tmpV > dtSearchStartDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = (tmpV < dtSearchStartDay) ? tmpV.AddDays(7) : tmpV;
                            }
                            else if (prevTmp <= dtSearchEndDay && prevTmp >= dtSearchStartDay)
                            {
                                // Anchor inside the range: step back to on or before the start,
                                // then one week forward if before it, giving the first pay weekday
                                // in the range.
                                DateTime tmpV = prevTmp;
                                while (tmpV > dtSearchStartDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = (tmpV < dtSearchStartDay) ? tmpV.AddDays(7) : tmpV;
                            }

                            while (true)
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                // Each pass moves a further week from the first pay weekday and
                                // adds an entry while the pay day stays inside the range.
                                tmpDt = currentTmp.AddDays(currentMultiply * 7);

                                if (tmpDt < dtSearchEndDay.AddDays(1) && tmpDt >= dtSearchStartDay)
                                {
                                    searchPeriod.payDay = tmpDt;

                                    // The period is the seven days ending DayOfWeek + 1 days
                                    // before the pay day, e.g. a Friday pay day 2015-07-17 covers
                                    // 2015-07-05 to 2015-07-11.
                                    int lastDayOfWeek = (int)currentTmp.DayOfWeek;
                                    searchPeriod.SearchEndDay = searchPeriod.payDay.AddDays(-(lastDayOfWeek + 1));
                                    searchPeriod.SearchStartDay = searchPeriod.SearchEndDay.AddDays(-6);

                                    returnPayrollSearchInfoList.Add(searchPeriod);
                                    currentMultiply++;
                                }
                                else
                                    break;
                            }

                            break;
                        case "Daily":
                            // One entry per day from the start through the end date, each paying
                            // for that day alone.
                            while (true)
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                tmpDt = dtSearchStartDay.AddDays(prevMultiply);

                                if (tmpDt < dtSearchEndDay.AddDays( 1 ) && tmpDt >= dtSearchStartDay)
                                {
                                    searchPeriod.payDay = tmpDt;
                                    searchPeriod.SearchStartDay = tmpDt;
                                    searchPeriod.SearchEndDay = tmpDt;

                                    returnPayrollSearchInfoList.Add(searchPeriod);
                                }
                                else
                                    break;
                                prevMultiply++;
                            }
                            break;
                    }
                }
            }
            catch ( Exception exp )
            {
				// An exception here returns the entries gathered so far, not an empty list.
				fileDataManager.logWriter( exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source );
            }

            return returnPayrollSearchInfoList;
        }

		/*
		 * 입사일과 퇴사일(퇴사 직원일 경우)로 Search Period를 새로 지정해주는 메소드.
		*/
        public static ArrayList getSearchPeriod(Hashtable htCompanyPayrollInfo, string payPeriod, string userCompanyName, DateTime dtSearchStartDay, DateTime dtSearchEndDay, DateTime userHiredDate, bool userResignationStatus, DateTime userResignationDate)
        {
            ArrayList returnPayrollSearchInfoList = new ArrayList();
            companyPayrollInfo tmpPayrollInfo = null;
            DateTime[] tmPeroid = new DateTime[2];
            DateTime prevMonth = DateTime.Now;
            DateTime currentMonth = DateTime.Now;
            int prevMultiply = 0;
            int currentMultiply = 0;
            DateTime payDateTmp = DateTime.Now;
            DateTime prevTmp = DateTime.Now;
            DateTime currentTmp = DateTime.Now;
            DateTime tmpDt = DateTime.Now;

            try
            {

                // The range is clamped before any period is worked out: it cannot start before the
                // hire date, cannot end after the resignation date for a resigned user, and cannot
                // end after now. After clamping the end can fall before the start.
                if (dtSearchStartDay < userHiredDate)
                {
                    dtSearchStartDay = userHiredDate;
                }

                if (userResignationStatus)
                {
                    if (dtSearchEndDay > userResignationDate)
                    {
                        dtSearchEndDay = userResignationDate;
                    }
                }

                // Compared with the current time, so a range ending today is cut at this moment.
                if (dtSearchEndDay > DateTime.Now)
                {
                    dtSearchEndDay = DateTime.Now;
                }

                if (htCompanyPayrollInfo.Contains(userCompanyName))
                {
                    tmpPayrollInfo = (companyPayrollInfo)htCompanyPayrollInfo[userCompanyName];

                    switch (payPeriod)
                    {
                        // Same monthly steps as the other overload, run on the clamped range.
                        case "Monthly":
                            string dayOfMonth = tmpPayrollInfo.monthlyPayDay;

                            // (1) 시작 날짜 이후 검색 기간 안에 있는 첫 PayDay 구하기
                            do
                            {
                                tmpDt = dtSearchStartDay.AddMonths(prevMultiply);
                                string tmDate = tmpDt.ToString("yyyy-MM");
                                // As in the other overload and step 2 below, a pay day the month
                                // lacks falls back to that month's last day.
                                try
                                {
                                    payDateTmp = Convert.ToDateTime(tmDate + "-" + tmpPayrollInfo.monthlyPayDay);
                                }
                                catch (FormatException)
                                {
                                    tmpDt = dtSearchStartDay.AddMonths(prevMultiply + 1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    payDateTmp = tmpDt.AddDays(-1);
                                }
                                if (payDateTmp >= dtSearchStartDay && payDateTmp <= dtSearchEndDay)
                                {
                                    prevMonth = Convert.ToDateTime(payDateTmp.ToString("yyyy-MM") + "-01");
                                    break;
                                }

                                prevMultiply++;
                            } while (payDateTmp <= dtSearchEndDay);

                            // (2) 종료 날짜 이전 검색 기간 안에 있는 마지막 PayDay 구하기

                            do
                            {
                                tmpDt = dtSearchEndDay.AddMonths(currentMultiply);
                                string tmDate = tmpDt.ToString("yyyy-MM");

                                try
                                {
                                    payDateTmp = Convert.ToDateTime(tmDate + "-" + tmpPayrollInfo.monthlyPayDay);
                                }
                                catch (FormatException)
                                {
                                    tmpDt = dtSearchEndDay.AddMonths(currentMultiply + 1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    payDateTmp = tmpDt.AddDays(-1);
                                }

                                if (payDateTmp >= dtSearchStartDay && payDateTmp <= dtSearchEndDay)
                                {
                                    //2015-07-15+1 = 2015-08-01 --> 2015-08-01-1 = 2015-07-31
                                    tmpDt = payDateTmp.AddMonths(1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    currentMonth = tmpDt.AddDays(-1);
                                    break;
                                }

                                currentMultiply--;

                            } while (payDateTmp >= dtSearchStartDay);

                            //prev: 2015-06-01, current : 2015-07-31
                            if (prevMonth < currentMonth)
                            {
                                payrollSearchInfo searchPeriod = null;
                                DateTime startDT = DateTime.Now;
                                int multiply = 0;

                                do
                                {
                                    searchPeriod = new payrollSearchInfo();
                                    DateTime payDateDT = DateTime.Now;
                                    try
                                    {
                                        tmpDt = prevMonth.AddMonths(multiply);
                                        payDateDT = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-" + tmpPayrollInfo.monthlyPayDay);
                                    }
                                    catch
                                    {
                                        tmpDt = prevMonth.AddMonths(multiply + 1);
                                        tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                        payDateDT = tmpDt.AddDays(-1);
                                    }


                                    tmpDt = prevMonth.AddMonths(multiply + 1);
                                    tmpDt = Convert.ToDateTime(tmpDt.ToString("yyyy-MM") + "-01");
                                    startDT = tmpDt.AddDays(-1);

                                    searchPeriod.SearchStartDay = Convert.ToDateTime(payDateDT.ToString("yyyy-MM") + "-01");
                                    searchPeriod.SearchEndDay = startDT;
                                    searchPeriod.payDay = payDateDT;

                                    returnPayrollSearchInfoList.Add(searchPeriod);

                                    multiply++;

                                } while (startDT < currentMonth);
                            }
                            break;
                        // Same semi-monthly rules as the other overload; the clamped start sets
                        // the first month tried.
                        case "Semi-Montly":
                            while (true)
                            {
                                bool set_1 = false;
                                bool set_2 = false;
                                tmpDt = Convert.ToDateTime(dtSearchStartDay.ToString("yyyy-MM") + "-" + tmpPayrollInfo.semiMonthlyPayDay1);
                                prevTmp = tmpDt.AddMonths(prevMultiply);
                                tmpDt = Convert.ToDateTime(dtSearchStartDay.ToString("yyyy-MM") + "-" + tmpPayrollInfo.semiMonthlyPayDay2);
                                currentTmp = tmpDt.AddMonths(prevMultiply);

                                payrollSearchInfo tmpSearchInfo = null;

                                if (prevTmp < dtSearchEndDay.AddDays(1) && prevTmp >= dtSearchStartDay)
                                {
                                    tmpSearchInfo = new payrollSearchInfo();
                                    tmpSearchInfo.payDay = prevTmp;
                                    tmpSearchInfo.SearchStartDay = Convert.ToDateTime(prevTmp.AddMonths(-1).ToString("yyyy-MM") + "-16");
                                    tmpSearchInfo.SearchEndDay = Convert.ToDateTime(prevTmp.ToString("yyyy-MM") + "-01").AddDays(-1);
                                    returnPayrollSearchInfoList.Add(tmpSearchInfo);
                                    set_1 = true;
                                }

                                if (currentTmp < dtSearchEndDay.AddDays(1) && currentTmp >= dtSearchStartDay)
                                {
                                    tmpSearchInfo = new payrollSearchInfo();
                                    tmpSearchInfo.payDay = currentTmp;
                                    tmpSearchInfo.SearchStartDay = Convert.ToDateTime(currentTmp.ToString("yyyy-MM") + "-01");
                                    tmpSearchInfo.SearchEndDay = Convert.ToDateTime(currentTmp.ToString("yyyy-MM") + "-15");
                                    returnPayrollSearchInfoList.Add(tmpSearchInfo);
                                    set_2 = true;
                                }

                                if (!set_1 && !set_2)
                                    break;

                                prevMultiply++;
                            }
                            break;
                        // Same 14-day alignment and period rule as the other overload, on the
                        // clamped range.
                        case "Bi-Weekly":
                            DateTime stDay = tmpPayrollInfo.biweeklyPayStartDay;

                            if (stDay < dtSearchStartDay)
                            {
                                prevTmp = stDay;
                                while (prevTmp < dtSearchStartDay)
                                {
                                    prevTmp = stDay.AddDays(prevMultiply * 14);
                                    prevMultiply++;
                                }
                            }
                            else
                            {
                                tmpDt = stDay;
                                while (tmpDt > dtSearchStartDay)
                                {
                                    tmpDt = stDay.AddDays(-prevMultiply * 14);
                                    prevMultiply++;
                                }
                                prevTmp = (tmpDt < dtSearchStartDay) ? tmpDt.AddDays(14) : tmpDt;
                            }

                            while (true)
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                currentTmp = prevTmp.AddDays(currentMultiply * 14);

                                if (currentTmp < dtSearchEndDay.AddDays(1) && currentTmp >= dtSearchStartDay)
                                {
                                    searchPeriod.payDay = currentTmp;

                                    int lastDayOfWeek = (int)prevTmp.DayOfWeek;
                                    searchPeriod.SearchEndDay = searchPeriod.payDay.AddDays(-(lastDayOfWeek + 1));
                                    searchPeriod.SearchStartDay = searchPeriod.SearchEndDay.AddDays(-13);

                                    returnPayrollSearchInfoList.Add(searchPeriod);
                                    currentMultiply++;
                                }
                                else
                                    break;
                            }

                            break;
                        // Same weekly alignment and seven-day period as the other overload, on the
                        // clamped range.
                        case "Weekly":
                            prevTmp = DateTime.Now;
                            currentTmp = DateTime.Now;
                            string dayOfWeek = tmpPayrollInfo.weeklyPayDay;
                            payDateTmp = DayOfWeekToDate(tmpPayrollInfo.weeklyPayDay);
                            prevTmp = Convert.ToDateTime(payDateTmp.ToString("yyyy-MM-dd"));

                            if (prevTmp < dtSearchStartDay)
                            {
                                tmpDt = prevTmp;
                                while (tmpDt < dtSearchStartDay)
                                {
                                    tmpDt = prevTmp.AddDays(prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = tmpDt;
                            }
                            else if (prevTmp > dtSearchEndDay)
                            {
                                DateTime tmpV = prevTmp;
                                while (tmpV > dtSearchEndDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                while (tmpV > dtSearchStartDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = (tmpV < dtSearchStartDay) ? tmpV.AddDays(7) : tmpV;
                            }
                            else if (prevTmp <= dtSearchEndDay && prevTmp >= dtSearchStartDay)
                            {
                                DateTime tmpV = prevTmp;
                                while (tmpV > dtSearchStartDay)
                                {
                                    tmpV = prevTmp.AddDays(-prevMultiply * 7);
                                    prevMultiply++;
                                }
                                currentTmp = (tmpV < dtSearchStartDay) ? tmpV.AddDays(7) : tmpV;
                            }

                            while (true)
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                tmpDt = currentTmp.AddDays(currentMultiply * 7);

                                if (tmpDt < dtSearchEndDay.AddDays(1) && tmpDt >= dtSearchStartDay)
                                {
                                    searchPeriod.payDay = tmpDt;

                                    int lastDayOfWeek = (int)currentTmp.DayOfWeek;
                                    searchPeriod.SearchEndDay = searchPeriod.payDay.AddDays(-(lastDayOfWeek + 1));
                                    searchPeriod.SearchStartDay = searchPeriod.SearchEndDay.AddDays(-6);

                                    returnPayrollSearchInfoList.Add(searchPeriod);
                                    currentMultiply++;
                                }
                                else
                                    break;
                            }

                            break;
                        case "Daily":
                            // Daily entries run from the clamped start and stop at the clamped
                            // end, which is never later than now.
                            while (true)
                            {
                                payrollSearchInfo searchPeriod = new payrollSearchInfo();
                                tmpDt = dtSearchStartDay.AddDays(prevMultiply);

                                if (tmpDt < dtSearchEndDay.AddDays(1) && tmpDt >= dtSearchStartDay)
                                {
                                    searchPeriod.payDay = tmpDt;
                                    searchPeriod.SearchStartDay = tmpDt;
                                    searchPeriod.SearchEndDay = tmpDt;

                                    returnPayrollSearchInfoList.Add(searchPeriod);
                                }
                                else
                                    break;
                                prevMultiply++;
                            }
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                fileDataManager.logWriter(exp.StackTrace.ToString() + "\n" + exp.Message + "\n" + exp.Source);
            }

            return returnPayrollSearchInfoList;
        }


        /*
         * theDay 에 들어있는 요일 문자열을 날짜로 변환하여 돌려보낸다. 
         */ 
        public static DateTime DayOfWeekToDate( string theDay )
		{
            // Returns the named weekday in the current Sunday-to-Saturday week, keeping the
            // current time of day: on Wednesday 2015-07-15, "friday" gives 2015-07-17 and "sunday"
            // gives 2015-07-12. Names are matched case-insensitively; an unknown name keeps day 0
            // and gives that week's Sunday.
            int day = 0;
            int todayOfWeek = (int)DateTime.Today.DayOfWeek;
            DateTime today = DateTime.Now.AddDays(-todayOfWeek);

            switch(theDay.ToLower())
            {
                case "sunday":
                    day = 0;
                    break;
                case "monday":
                    day = 1;
                    break;
                case "tuesday":
                    day = 2;
                    break;
                case "wednesday":
                    day = 3;
                    break;
                case "thursday":
                    day = 4;
                    break;
                case "friday":
                    day = 5;
                    break;
                case "saturday":
                    day = 6;
                    break;
                default:
                    break;
            }

            DateTime rtnV = today.AddDays(day);
            return rtnV;
		}

    }
}
