/*
 * Reads, deletes and inserts rows of the FPInfo table in a local .mdb database through the Jet OLE
 * DB provider, mapping each row to an FPInfo object. Each public method opens its own connection
 * from the shared connection string, runs one statement and closes the connection in finally, so
 * no connection outlives a call and the calls may come in any order. Failures are not rethrown:
 * the exception is written through fileDataManager.logWriter, and the caller sees an empty or
 * partial list, or a count of 0.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data;

namespace DoorManager
{
    class DBManager
    {
        string datePatt = "yyyy-MM-dd";
        string datePatt1 = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// The database path is built from the application's base directory, not the working
        /// directory, so the db folder must sit beside the executable whatever folder the program
        /// is started from.
        /// </summary>
        string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "db\\VelvavanTimeKeeper.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        


        /// <summary>
        /// Returns an ArrayList of FPInfo, one per table row, in the order the adapter returns
        /// them; an empty table gives an empty list rather than null.
        /// </summary>
        public ArrayList getFPList()
        {
            string strSQL = null;

            //SQL문
            OleDbConnection conn = null;      //DB연결
            DataSet dataSet = null;   //DataSet생성
            ArrayList ala = null;
            try
            {
                ala = new ArrayList();
                conn = new OleDbConnection();             //DB연결 생성
                conn.ConnectionString = ConnectionString;
                conn.Open();                  //Connection을 Open한다.

                //////SQL문을 정확히 입력하지 않으면, SQL문에 있는 Table내 Column이름이 틀리거나 존재하지 않으면, Exception이 발생해 읽어 들일 수 없다.

                strSQL = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation FROM FPInfo";
                
                OleDbCommand command = new OleDbCommand(strSQL, conn); //Command 생성
                // Fill puts the result in Tables[0]; because the connection is already open, Fill
                // leaves it open for the finally block to close.
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter(strSQL, conn); //데이터 어뎁터 생성 (SELECT)
                dataSet = new DataSet();  //DataSet 생성
                dataAdapter.Fill(dataSet); //dataAdapter로부터 DataSet을 Fill한다.
                
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dataSet.Tables[0].Rows.Count; i += 1)
                    {                        
                        // Columns are read by position, so each index must match the order in the
                        // SELECT above, from 0 for CompanyName to 9 for FPActivation.
                        string CompanyName = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
                        string FPSystemID = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
                        string FPSystemIP = dataSet.Tables[0].Rows[i].ItemArray[2].ToString();
                        string FPSystemPort = dataSet.Tables[0].Rows[i].ItemArray[3].ToString();
                        string FPLocation = dataSet.Tables[0].Rows[i].ItemArray[4].ToString();
                        string FPUseType = dataSet.Tables[0].Rows[i].ItemArray[5].ToString();
                        // The three bool casts need a non-null value; a NULL in PhotoSupported,
                        // EnhancedSecurity or FPActivation throws, the catch logs it, and the rows
                        // added before it are still returned.
                        bool photoSupported = (bool)dataSet.Tables[0].Rows[i].ItemArray[6];
                        bool enhancedSecurity = (bool)dataSet.Tables[0].Rows[i].ItemArray[7];
                        string passcode = dataSet.Tables[0].Rows[i].ItemArray[8].ToString();
                        bool FPActivation = (bool)dataSet.Tables[0].Rows[i].ItemArray[9];
                        // The ten-argument constructor is used, so DeviceType stays 0 and no live
                        // connection is attached.
                        FPInfo finfo = new FPInfo(CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType,photoSupported,enhancedSecurity,passcode, FPActivation);                        
                        ala.Add(finfo);
                    }
                }
                
                
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.ToString());
            }
            finally
            {
                //반드시 Connection을 Close해준다.
                conn.Close();
            }

            return ala;
        }
        
        /// <summary>
        /// Deletes every row whose FPSystemIP and FPSystemPort both equal the arguments and returns
        /// the number of rows removed; 0 means no match or a logged failure.
        /// </summary>
        public int deleteFPList(string DeviceIP, string DevicePort)
        {
            string strSQL = null;

            //SQL문
            OleDbConnection conn = null;      //DB연결
            OleDbCommand cmd = null;

            int result = 0;
            try
            {
                conn = new OleDbConnection();             //DB연결 생성
                conn.ConnectionString = ConnectionString;
                conn.Open();                  //Connection을 Open한다.

                //////SQL문을 정확히 입력하지 않으면, SQL문에 있는 Table내 Column이름이 틀리거나 존재하지 않으면, Exception이 발생해 읽어 들일 수 없다.

                strSQL = "Delete FROM FPInfo ";
                strSQL = strSQL + " WHERE FPSystemIP = @FPSystemIP and  FPSystemPort = @FPSystemPort ";

                cmd = new OleDbCommand(strSQL, conn); //Command 생성
                // OLE DB parameters bind by position, not by name, so they must be added in the
                // order their placeholders appear in the SQL. A null argument is sent as DBNull,
                // and since an equality test against NULL is never true, it deletes nothing.
                cmd.Parameters.AddWithValue("@FPSystemIP", (object)DeviceIP ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@FPSystemPort", (object)DevicePort ?? DBNull.Value);
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.ToString());
            }
            finally
            {
                //반드시 Connection을 Close해준다.
                conn.Close();
            }

            return result;
        }

        /// <summary>
        /// Inserts one row built from the object's fields and returns the rows affected, normally
        /// 1, or 0 if the insert failed and was logged.
        /// </summary>
        public int insertFPList(FPInfo FPSystemInfo)
        {
            string strSQL = null;

            //SQL문
            OleDbConnection conn = null;      //DB연결
            OleDbCommand cmd = null;

            int result = 0;
            try
            {
                conn = new OleDbConnection();             //DB연결 생성
                conn.ConnectionString = ConnectionString;
                conn.Open();                  //Connection을 Open한다.

                //////SQL문을 정확히 입력하지 않으면, SQL문에 있는 Table내 Column이름이 틀리거나 존재하지 않으면, Exception이 발생해 읽어 들일 수 없다.
                strSQL = "INSERT INTO FPInfo(CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType,  PhotoSupported, EnhancedSecurity, Passcord, FPActivation) " +
                         "VALUES (@CompanyName, @FPSystemID, @FPSystemIP, @FPSystemPort, @FPLocation, @FPUseType, @PhotoSupported, @EnhancedSecurity, @Passcord, @FPActivation)";

                cmd = new OleDbCommand(strSQL, conn); //Command 생성

                // As in the delete, parameters bind by position, so this list has to follow the
                // column order of the INSERT; the Passcord column receives the passcode field.
                cmd.Parameters.AddWithValue("@CompanyName", FPSystemInfo.CompanyName);
                cmd.Parameters.AddWithValue("@FPSystemID", FPSystemInfo.DeviceID);
                cmd.Parameters.AddWithValue("@FPSystemIP", FPSystemInfo.DeviceIP);
                cmd.Parameters.AddWithValue("@FPSystemPort", FPSystemInfo.DevicePort);
                cmd.Parameters.AddWithValue("@FPLocation", FPSystemInfo.Location);
                cmd.Parameters.AddWithValue("@FPUseType", FPSystemInfo.UseType);
                cmd.Parameters.AddWithValue("@PhotoSupported", FPSystemInfo.photoSupported);
                cmd.Parameters.AddWithValue("@EnhancedSecurity", FPSystemInfo.enhancedSecurity);
                cmd.Parameters.AddWithValue("@Passcord", FPSystemInfo.passcode);
                cmd.Parameters.AddWithValue("@FPActivation", FPSystemInfo.FPActivation);

                result = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.StackTrace.ToString() + "\n" + e.ToString());
            }
            finally
            {
                //반드시 Connection을 Close해준다.
                conn.Close();
            }

            return result;
        }
    }
}
