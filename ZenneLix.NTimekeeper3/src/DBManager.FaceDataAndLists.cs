/*
 * Reads and writes device, user-template, shift, time-zone, company, department and holiday data
 * in the SQLite database for DBManager, turning the first table of each result into typed objects,
 * string arrays, ArrayLists or Hashtables. Each method builds its SQL, binds any input through
 * DBParam, runs it with ExecuteDataSet, ExecuteQuery or ExecuteNonQuery, and reads columns by
 * their position in the SELECT list, so reordering a SELECT means reordering the index reads too.
 * Every method catches its own exceptions and logs them through logger. Non-void methods then
 * return whatever they had built by that point: null, false, 0, or an empty or partly filled
 * collection. The FRTypeConn methods work on FPInfo rows with DeviceType 1, getActiveFPList and
 * the parameterless getFPList on DeviceType 0, and the DateTime holiday lookup reads the shared
 * htAllHolidaySchedule table instead of the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// DB 연결 및 정보 가져오기
    /// </summary>
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// 지문인식기 정보 가져오기
        /// </summary>
        /// <returns>지문인식기 정보 리스트</returns>
        public List<FRTypeConn> getFRDeviceTypeList()
        {
            // Returns one FRTypeConn per FPInfo row with DeviceType 1. It returns null when there
            // are no rows or when the query fails before the list is created. A failure partway
            // through the rows returns the rows read so far.
            string query = string.Empty;
            List<FRTypeConn> ls = null;

            try
            {
                // Columns 0 to 5 here are the ItemArray indexes read below. passcord is position 5
                // and becomes Serial, the same value that getFRDeviceTypeInfo and
                // updateFRDeviceAddr match on.
                query = "SELECT FPSystemID, FPUseType, FPSystemIP, FPSystemPort, FPLocation, passcord FROM FPInfo WHERE DeviceType = 1";
                // The table is disposed by the using block only after every row has been copied
                // into a new FRTypeConn.
                using (var dataTable = ExecuteDataSet(CommandType.Text, query).Tables[0])
                {
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        ls = new List<FRTypeConn>();
                        for (int i = dataTable.Rows.Count, j = 0; j < i; j++)
                        {
                            DataRow dataRow = dataTable.Rows[j];
                            FRTypeConn frTypeConn = new FRTypeConn();
                            frTypeConn.FPSystemID = dataRow.ItemArray[0].ToString();
                            frTypeConn.FPUseType = dataRow.ItemArray[1].ToString();
                            frTypeConn.FPIP = dataRow.ItemArray[2].ToString();
                            // The port must be text that parses as a 32-bit integer. A NULL
                            // becomes an empty string and, like non-numeric text, throws here; the
                            // catch logs it and the list keeps only the earlier rows.
                            frTypeConn.FPSystemPort = Convert.ToInt32(dataRow.ItemArray[3].ToString());
                            frTypeConn.FPLocation = dataRow.ItemArray[4].ToString();
                            frTypeConn.Serial = dataRow.ItemArray[5].ToString();
                            // Set as a constant because the query filters on DeviceType 1 rather
                            // than selecting the column.
                            frTypeConn.DevicType = 1;

                            ls.Add(frTypeConn);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ls;
        }
        /// <summary>
        /// 지문인식기 정보 가져오기
        /// </summary>
        /// <param name="serial">지문인식기 시리얼</param>
        /// <returns>지문인식기 정보</returns>
        public FRTypeConn getFRDeviceTypeInfo(string serial)
        {
            // Looks up a DeviceType 1 row by its passcord value and returns null when no row
            // matches. If several rows share the serial, only the first row is used.
            string query = string.Empty;
            FRTypeConn frTypeConn = null;

            try
            {
                // CompanyName takes the last position instead of passcord, because the serial is
                // already known and is copied from the argument.
                query = "SELECT FPSystemID, FPUseType, FPSystemIP, FPSystemPort, FPLocation, CompanyName FROM FPInfo WHERE passcord = @serial AND DeviceType = 1";
                DBParam param = new DBParam("@serial", serial);

                using (var dataTable = ExecuteDataSet(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        DataRow dataRow = dataTable.Rows[0];

                        frTypeConn = new FRTypeConn();
                        frTypeConn.Serial = serial;
                        frTypeConn.FPSystemID = dataRow.ItemArray[0].ToString();
                        frTypeConn.FPUseType = dataRow.ItemArray[1].ToString();
                        frTypeConn.FPIP = dataRow.ItemArray[2].ToString();
                        // frTypeConn already exists when this conversion runs. A port that does
                        // not parse therefore makes the method return an object with only Serial,
                        // FPSystemID, FPUseType and FPIP set.
                        frTypeConn.FPSystemPort = Convert.ToInt32(dataRow.ItemArray[3].ToString());
                        frTypeConn.FPLocation = dataRow.ItemArray[4].ToString();
                        frTypeConn.CompanyName = dataRow.ItemArray[5].ToString();
                        frTypeConn.DevicType = 1;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return frTypeConn;
        }
        /// <summary>
        /// 지문인식기 IP 수정
        /// </summary>
        public void updateFRDeviceAddr(string serial, string ip_addr)
        {
            // Rewrites the stored IP of the DeviceType 1 row whose passcord equals serial. Errors
            // are only logged, so the caller gets no sign of failure.
            string query = string.Empty;
            List<DBParam> ls = new List<DBParam>();

            try
            {
                query = "UPDATE FPInfo SET FPSystemIP = @ip_addr WHERE passcord = @serial AND DeviceType = 1";
                DBParam param1 = new DBParam("@ip_addr", ip_addr);
                DBParam param2 = new DBParam("@serial", serial);

                // ret is whatever ExecuteNonQuery returns; it is printed to the console and not
                // passed back to the caller.
                int ret = ExecuteNonQuery(CommandType.Text, query, param1, param2);
                Console.WriteLine("updateFRDeviceAddr ret [{0}]", ret);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
        }

        /// <summary>
        /// UserFRData 존재 여부 체크
        /// </summary>
        public bool IsExistUserFRData(string userID)
        {
            // True when userFRData has at least one row for userID. False when it has none or when
            // the query throws, so a database error looks the same as a missing record.
            string query = string.Empty;
            bool reuslt = false;

            try
            {
                query = "SELECT cardNo FROM userFRData WHERE userID = @user_id";
                DBParam param = new DBParam("@user_id", userID);

                using (var dataTable = ExecuteDataSet(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        reuslt = true;
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return reuslt;
        }

        /// <summary>
        /// UserFRData 업뎃
        /// </summary>
        public int updateUserFRDataToDB(string userID, string cardNo, int authType, int userLevel, byte[] templateFile)
        {
            // Overwrites the card number, auth type, level and template of the userFRData row for
            // userID. The UPDATE changes nothing for a user without a row; insertUserFRDataToDB
            // creates that row, and IsExistUserFRData tells the two cases apart.
            string query = string.Empty;
            int result = 0;

            try
            {
                query = "UPDATE userFRData SET cardNo = @cardNo, authType = @type, userLevel = @level, templateFile = @template WHERE userID = @userID";

                DBParam param0 = new DBParam("@cardNo", cardNo);
                DBParam param1 = new DBParam("@type", authType);
                DBParam param2 = new DBParam("@level", userLevel);
                DBParam param3 = new DBParam("@template", templateFile);
                DBParam param4 = new DBParam("@userID", userID);

                ExecuteNonQuery(CommandType.Text, query, param0, param1, param2, param3, param4);
                // result is set only after ExecuteNonQuery returns without throwing. So 1 means no
                // exception, even if no row matched, and a logged exception leaves 0.
                result = 1;
            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return result;
        }

        /// <summary>
        /// UserFRData 추가
        /// </summary>
        public int insertUserFRDataToDB(string userID, string cardNo, int authType, int userLevel, byte[] templateFile)
        {
            // Adds a userFRData row with the same five values the update writes. It returns 1 when
            // ExecuteNonQuery does not throw and 0 after a logged exception. For a userID that
            // already has a row, the table's own constraints decide whether a second row is stored
            // or an error is logged.
            string query = string.Empty;
            int result = 0;

            try
            {
                query = "INSERT INTO userFRData (userID, cardNo, authType, userLevel, templateFile) VALUES (@userID, @cardNo, @type, @level, @template);";

                DBParam param0 = new DBParam("@userID", userID);
                DBParam param1 = new DBParam("@cardNo", cardNo);
                DBParam param2 = new DBParam("@type", authType);
                DBParam param3 = new DBParam("@level", userLevel);
                DBParam param4 = new DBParam("@template", templateFile);

                ExecuteNonQuery(CommandType.Text, query, param0, param1, param2, param3, param4);
                result = 1;
            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
            }

            return result;
        }

        /// <summary>
        /// 지문 단말기에서 사용할 사용자정보 반환
        /// </summary>
        /// <param name="userID">사용자ID</param>
        /// <returns>사용자정보</returns>
        public FR33_Request GetFRUserInfo(string userID)
        {
            // Builds the FR33_Request user payload for one user from userInfo, its optional
            // userFRData row and its optional userFPInfo row. It returns null when the user is not
            // in userInfo or the query fails. If a conversion throws after the object exists, the
            // partly filled object is returned.
            string query = string.Empty;
            FR33_Request result = null;
            DataSet ds = null;

            try
            {
                // The inner query left-joins userFRData to userInfo and the outer one left-joins
                // userFPInfo, so a row comes back whenever userInfo has the user, with NULLs for
                // the missing parts. cardTemplate is the first 8 characters of userRFID when
                // userRFCardUse is 1 and an empty string otherwise.
                query = "SELECT fi.userAuthStartDate AS registTime, fi.userFPAuthID AS cardNo, fi.userRFCardUse, fi.userManagementType, IIF(fi.userRFCardUse = 1, substr(fi.userRFID, 1, 8), '') AS cardTemplate,   a.userLevel, a.templateFile, a.authType, a.userName AS name, a.userPhoto AS visImg " +
                    " FROM (SELECT a.userID, a.userName, a.userPhoto, fr.userLevel, fr.authType, fr.templatefile FROM userInfo a   LEFT OUTER JOIN userFRData fr ON(fr.userID = a.userID) ) a " +
                            " LEFT OUTER JOIN userFPInfo fi ON(fi.userID = a.userID) WHERE a.userID = @user_id";
                DBParam param = new DBParam("@user_id", userID);

                using (var dataTable = ExecuteDataSet(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable != null && dataTable.Rows.Count > 0)
                    {
                        DataRow dataRow = dataTable.Rows[0];

                        result = new FR33_Request();
                        // timeinfo
                        DateTime dateTime = dataRow.Field<DateTime>("registTime");
                        // registTime is written as year/month/day with 24-hour time.
                        // userAuthStartDate must be non-NULL, because Field<DateTime> cannot turn
                        // a DBNull into a DateTime and throws.
                        result.userInfo.registTime = dateTime.ToString("yyyy/MM/dd HH:mm:ss");

                        // cardinfo
                        result.userInfo.cardInfo.cardNo = string.Format("{0:0000}", Convert.ToInt32(dataRow.Field<string>("cardNo")));
                        // The card number set just above is the userFPAuthID text parsed as an
                        // integer and zero-padded to at least four digits: "42" becomes "0042",
                        // "12345" stays "12345", NULL gives "0000" and non-numeric text throws.
                        // useRFID starts at 0, so a NULL userRFCardUse leaves the card template
                        // empty.
                        int useRFID = 0;
                        if (dataRow["userRFCardUse"] != null && dataRow["userRFCardUse"] != DBNull.Value)
                        {
                            // The column may come back as a number or a boolean. Numeric text is
                            // read as an int; anything else is read as a bool, where true counts
                            // as 1.
                            if (Utils.IsNumeric(dataRow["userRFCardUse"].ToString()))
                            {
                                useRFID = dataRow.Field<int>("userRFCardUse");
                            }
                            else
                            {
                                if (dataRow.Field<bool>("userRFCardUse"))
                                {
                                    useRFID = 1;
                                }
                            }
                        }

                        // Any positive value uses the cardTemplate from the query, which is
                        // already empty unless userRFCardUse equals 1.
                        if (useRFID > 0)
                        {
                            result.userInfo.cardInfo.cardTemplate = dataRow.Field<string>("cardTemplate");
                        }
                        else
                        {
                            result.userInfo.cardInfo.cardTemplate = "";
                        }

                        // userlevel
                        string userLevel = "2";
                        // userLevel becomes "1" when userManagementType is the number 0 or 1, or
                        // the text YES or NO. Any other value, or NULL, keeps the default "2". For
                        // example, 0 gives "1", 3 gives "2" and NULL gives "2".
                        if (dataRow["userManagementType"] != null && dataRow["userManagementType"] != DBNull.Value)
                        {
                            if (Utils.IsNumeric(dataRow["userManagementType"].ToString()))
                            {
                                // Here the numeric form is read as a 64-bit integer, while
                                // userRFCardUse above is read as an int.
                                long managementType = dataRow.Field<long>("userManagementType");
                                if (managementType == 0 || managementType == 1)
                                {
                                    userLevel = "1";
                                }
                                else
                                {
                                    userLevel = "2";
                                }
                            }
                            else
                            {
                                string isAdmin = dataRow.Field<string>("userManagementType");
                                if (isAdmin.Equals("YES") || isAdmin.Equals("NO"))
                                {
                                    userLevel = "1";
                                }
                                else
                                {
                                    userLevel = "2";
                                }
                            }
                        }

                        result.userInfo.userLevel = userLevel;

                        // templateFile
                        Byte[] f1templateFile = dataRow.Field<Byte[]>("templateFile");
                        // The stored template is sent as Base64 text. A NULL or zero-length blob,
                        // including the NULL a user without a userFRData row gets, becomes an
                        // empty string.
                        if (f1templateFile != null && f1templateFile.Length > 0)
                        {
                            result.userInfo.templateFile = Convert.ToBase64String(f1templateFile);
                        }
                        else
                        {
                            result.userInfo.templateFile = "";
                        }

                        // authType
                        if (dataRow["authType"] == DBNull.Value)
                        {
                            // A NULL authType, which the outer join produces when the user has no
                            // userFRData row, is sent as "0".
                            result.userInfo.authType = "0";
                        }
                        else
                        {
                            result.userInfo.authType = dataRow.Field<int>("authType").ToString();
                        }

                        // user
                        result.userInfo.user.name = dataRow.Field<string>("name");

                        // face
                        Byte[] visImg = dataRow.Field<Byte[]>("visImg");
                        // userPhoto is Base64-encoded into the faceVisible entry at index 0, or
                        // set to an empty string when missing. That entry must already exist on a
                        // new FR33_Request for this write to succeed.
                        if (visImg != null && visImg.Length > 0)
                        {
                            result.userInfo.faceVisible[0].visImg = Convert.ToBase64String(visImg);
                        }
                        else
                        {
                            result.userInfo.faceVisible[0].visImg = "";
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.StackTrace.ToString() + "\n" + e.Message + "\n" + e.Source);
            }

            return result;
        }

        /// <summary>
        /// 단말기 액설리스트
        /// </summary>
        public ArrayList getActiveFPList()
        {
            // Returns FPInfo objects for FPInfo rows with FPActivation 1 and DeviceType 0. The
            // list is empty when none match. A failing row ends the loop, but the rows before it
            // are kept.
            string query = string.Empty;
            FPInfo fpInfo = null;

            string strCompanyName;
            string strFPSystemID;
            string strFPSystemIP;
            string strFPSystemPort;
            string strFPLocation;
            string strFPUseType;
            bool boolPhotoSupported;
            bool boolEnhancedSecurity;
            string strPasscord;
            bool boolFPActivation;
            ArrayList ar = new ArrayList();
            try
            {
                query = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation FROM FPInfo WHERE FPActivation = 1 AND DeviceType = 0";


                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = dataTable.Rows.Count, j = 0; j < i; j++)
                        {
                            strCompanyName = dataTable.Rows[j].ItemArray[0].ToString();
                            strFPSystemID = dataTable.Rows[j].ItemArray[1].ToString();
                            strFPSystemIP = dataTable.Rows[j].ItemArray[2].ToString();
                            strFPSystemPort = dataTable.Rows[j].ItemArray[3].ToString();
                            strFPLocation = dataTable.Rows[j].ItemArray[4].ToString();
                            strFPUseType = dataTable.Rows[j].ItemArray[5].ToString();
                            // PhotoSupported, EnhancedSecurity and FPActivation are unboxed
                            // straight to bool, so these columns must come back as booleans. A
                            // NULL or an integer value throws InvalidCastException and ends the
                            // loop.
                            boolPhotoSupported = (bool)dataTable.Rows[j].ItemArray[6];
                            boolEnhancedSecurity = (bool)dataTable.Rows[j].ItemArray[7];
                            strPasscord = dataTable.Rows[j].ItemArray[8].ToString();
                            boolFPActivation = (bool)dataTable.Rows[j].ItemArray[9];

                            // This ten-argument FPInfo constructor takes no device type.
                            fpInfo = new FPInfo(strCompanyName, strFPSystemID, strFPSystemIP, strFPSystemPort, strFPLocation, strFPUseType, boolPhotoSupported, boolEnhancedSecurity, strPasscord, boolFPActivation);

                            ar.Add(fpInfo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Lists adjustment codes sorted by code, leaving out those whose adjustmentType is '9'.
        /// Each entry is a trimmed string[3] of code, reason and type.
        /// </summary>
        internal ArrayList getAdjustReasonList()
        {
            string query = string.Empty;
            string[] strTemp = null;
            ArrayList ar = new ArrayList();

            try
            {
                query = "SELECT adjustmentCode, adjustmentReason, adjustmentType FROM shiftAdjustmentCode WHERE adjustmentType <> '9' ORDER BY adjustmentCode ASC";
                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            strTemp = new string[3];
                            strTemp[0] = dataTable.Rows[i].ItemArray[0].ToString().Trim();
                            strTemp[1] = dataTable.Rows[i].ItemArray[1].ToString().Trim();
                            strTemp[2] = dataTable.Rows[i].ItemArray[2].ToString().Trim();

                            ar.Add(strTemp);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
            return ar;
        }
        /// <summary>
        /// Maps each trimmed adjustmentCode to a string[2] of reason and type. Unlike
        /// getAdjustReasonList, it keeps rows of type '9'.
        /// </summary>
        internal Hashtable getAdjustReasonListWithHashTable()
        {
            string query = string.Empty;
            string[] strTemp = null;
            Hashtable hashTable = new Hashtable();

            try
            {
                query = "SELECT adjustmentCode, adjustmentReason, adjustmentType FROM shiftAdjustmentCode ORDER BY adjustmentCode ASC";
                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            strTemp = new string[3];
                            strTemp[0] = dataTable.Rows[i].ItemArray[0].ToString().Trim();
                            strTemp[1] = dataTable.Rows[i].ItemArray[1].ToString().Trim();
                            strTemp[2] = dataTable.Rows[i].ItemArray[2].ToString().Trim();

                            string[] temp = new string[2];
                            temp[0] = strTemp[1];
                            temp[1] = strTemp[2];

                            // Hashtable.Add throws on a repeated key, so two codes that are equal
                            // after trimming stop the loop. The caller then gets only the codes
                            // read before the duplicate.
                            hashTable.Add(strTemp[0], temp);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
            return hashTable;
        }

        /// <summary>
        /// Groups every shiftAssignedSchedule row by trimmed userID into an ArrayList of
        /// shiftShedule objects keyed by that ID. The ORDER BY keeps each user's list in shiftOrder
        /// order. For example, rows (A,1), (A,2) and (B,1) give A mapped to [1, 2] and B to [1].
        /// </summary>
        internal Hashtable getAllShiftAssignedScheduleList()
        {
            string query = string.Empty;
            Hashtable ht = new Hashtable();

            try
            {
                query = "SELECT userID, shiftOrder, StartDate, EndDate, ShiftCode FROM shiftAssignedSchedule ORDER BY userID, shiftOrder ASC";
                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        string userID;
                        string shiftOrder;
                        DateTime startDate;
                        DateTime endDate;
                        string shiftCode;

                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            shiftShedule shift = null;

                            userID = dataTable.Rows[i].ItemArray[0].ToString().Trim();
                            shiftOrder = dataTable.Rows[i].ItemArray[1].ToString().Trim();
                            // StartDate and EndDate are unboxed directly to DateTime. A NULL date
                            // throws, and the table keeps only the rows read before it.
                            startDate = (DateTime)dataTable.Rows[i].ItemArray[2];
                            endDate = (DateTime)dataTable.Rows[i].ItemArray[3];
                            shiftCode = dataTable.Rows[i].ItemArray[4].ToString().Trim();

                            // The Hashtable indexer returns null for a user not yet seen, which
                            // sends control to the else branch.
                            ArrayList al = (ArrayList)ht[userID];

                            // Every list stored in the table has at least one entry. So the else
                            // branch runs only for a user's first row, where it creates and
                            // registers the list.
                            if (al != null && al.Count > 0)
                            {
                                shift = new shiftShedule(userID, shiftOrder, startDate, endDate, shiftCode);
                                al.Add(shift);
                            }
                            else
                            {
                                al = new ArrayList();
                                shift = new shiftShedule(userID, shiftOrder, startDate, endDate, shiftCode);
                                al.Add(shift);
                                ht.Add(userID, al);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ht;
        }

        /// <summary>
        /// Returns each company as a trimmed string[2] of code and name, sorted by code.
        /// </summary>
        internal ArrayList getCompanyList()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();
            string companyCode, companyName;
            string[] strTemp = null;

            try
            {
                query = "SELECT companyCode, companyName FROM company ORDER BY companyCode ASC ";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            companyCode = dataTable.Rows[i].ItemArray[0].ToString().Trim();
                            companyName = dataTable.Rows[i].ItemArray[1].ToString().Trim();

                            strTemp = new string[2];
                            strTemp[0] = companyCode;
                            strTemp[1] = companyName;
                            ar.Add(strTemp);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Returns a string[1] with the trimmed FPLocation for every FPInfo row of any device type.
        /// The rows are not sorted, and repeats are kept when devices share a location.
        /// </summary>
        internal ArrayList getLocationList()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();
            string companyCode;
            string[] strTemp = null;

            try
            {
                query = "SELECT FPLocation FROM FPInfo ";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            companyCode = dataTable.Rows[i].ItemArray[0].ToString().Trim();

                            strTemp = new string[1];
                            strTemp[0] = companyCode;

                            ar.Add(strTemp);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Returns the dailyTimeZone rows whose timeZoneIndex equals the argument, or an empty list
        /// when none match.
        /// </summary>
        internal ArrayList getDailyTimeZone(int timeZoneIndex)
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();

            try
            {
                query = "SELECT timeZoneName, timeZoneIndex, timeCodeHour FROM dailyTimeZone WHERE timeZoneIndex = @tzIndex";
                DBParam param = new DBParam("@tzIndex", timeZoneIndex);

                using (var dataTable = ExecuteQuery(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // timeCodeHour is cast straight to byte[], so it must be stored as a
                            // blob. A NULL or text value throws and ends the loop.
                            dailyTimeZone dtz = new dailyTimeZone(dataTable.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dataTable.Rows[i].ItemArray[1]), (byte[])dataTable.Rows[i].ItemArray[2]);

                            ar.Add(dtz);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Returns every daily time zone ordered by index, built the same way as in
        /// getDailyTimeZone.
        /// </summary>
        internal ArrayList getDailyTimeZoneList()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();

            try
            {
                query = "SELECT timeZoneName, timeZoneIndex, timeCodeHour FROM dailyTimeZone ORDER BY timeZoneIndex ASC";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            dailyTimeZone dtz = new dailyTimeZone(dataTable.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dataTable.Rows[i].ItemArray[1]), (byte[])dataTable.Rows[i].ItemArray[2]);

                            ar.Add(dtz);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
            return ar;
        }

        /// <summary>
        /// Same as getDailyTimeZoneList, but only for timeZoneIndex greater than 1, so indexes 0
        /// and 1 are left out.
        /// </summary>
        internal ArrayList getDailyTimeZoneListInNotEssential()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();

            try
            {
                query = "SELECT timeZoneName, timeZoneIndex, timeCodeHour FROM dailyTimeZone WHERE timeZoneIndex > 1 ORDER BY timeZoneIndex ASC";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            dailyTimeZone dtz = new dailyTimeZone(dataTable.Rows[i].ItemArray[0].ToString().Trim(), Convert.ToInt32(dataTable.Rows[i].ItemArray[1]), (byte[])dataTable.Rows[i].ItemArray[2]);

                            ar.Add(dtz);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
            return ar;
        }

        /// <summary>
        /// Returns each department as a trimmed string[2] of code and name, sorted by code.
        /// </summary>
        internal ArrayList getDepartmentList()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();
            string departmentCode, departmentName;
            string[] dept = null;
            ArrayList al = new ArrayList();
            try
            {
                query = "SELECT departmentCode, departmentName FROM department ORDER BY departmentCode ASC";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            departmentCode = dataTable.Rows[i].ItemArray[0].ToString().Trim();
                            departmentName = dataTable.Rows[i].ItemArray[1].ToString().Trim();

                            dept = new string[2];
                            dept[0] = departmentCode;
                            dept[1] = departmentName;
                            ar.Add(dept);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }
            return ar;
        }

        /// <summary>
        /// Lists every DeviceType 0 device, active or not, using the ten-argument FPInfo
        /// constructor. getActiveFPList additionally requires FPActivation 1.
        /// </summary>
        internal ArrayList getFPList()
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();
            FPInfo fp = null;

            try
            {
                query = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation FROM FPInfo WHERE DeviceType = 0";

                string strCompanyName;
                string strFPSystemID;
                string strFPSystemIP;
                string strFPSystemPort;
                string strFPLocation;
                string strFPUseType;
                bool boolPhotoSupported;
                bool boolEnhancedSecurity;
                string strPasscord;
                bool boolFPActivation;
                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            strCompanyName = dataTable.Rows[i].ItemArray[0].ToString();
                            strFPSystemID = dataTable.Rows[i].ItemArray[1].ToString();
                            strFPSystemIP = dataTable.Rows[i].ItemArray[2].ToString();
                            strFPSystemPort = dataTable.Rows[i].ItemArray[3].ToString();
                            strFPLocation = dataTable.Rows[i].ItemArray[4].ToString();
                            strFPUseType = dataTable.Rows[i].ItemArray[5].ToString();
                            boolPhotoSupported = (bool)dataTable.Rows[i].ItemArray[6];
                            boolEnhancedSecurity = (bool)dataTable.Rows[i].ItemArray[7];
                            strPasscord = dataTable.Rows[i].ItemArray[8].ToString();
                            boolFPActivation = (bool)dataTable.Rows[i].ItemArray[9];

                            fp = new FPInfo(strCompanyName, strFPSystemID, strFPSystemIP, strFPSystemPort, strFPLocation, strFPUseType, boolPhotoSupported, boolEnhancedSecurity, strPasscord, boolFPActivation);
                            ar.Add(fp);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Lists devices of every device type, filtered to one CompanyName unless the argument is
        /// the literal "전체", which takes the unfiltered query. DeviceType is read as an eleventh
        /// column and passed to the eleven-argument FPInfo constructor.
        /// </summary>
        internal ArrayList getFPList(string companyName)
        {
            string query = string.Empty;
            ArrayList ar = new ArrayList();
            FPInfo fp = null;

            try
            {
                string strCompanyName;
                string strFPSystemID;
                string strFPSystemIP;
                string strFPSystemPort;
                string strFPLocation;
                string strFPUseType;
                bool boolPhotoSupported;
                bool boolEnhancedSecurity;
                string strPasscord;
                bool boolFPActivation;
                int typedevice;

                if (companyName != "전체")
                {
                    query = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation, DeviceType FROM FPInfo WHERE CompanyName = @companyName";
                    DBParam param = new DBParam("@companyName", companyName);

                    using (var dataTable = ExecuteQuery(CommandType.Text, query, param).Tables[0])
                    {
                        if (dataTable.Rows.Count > 0)
                        {
                            for (int i = 0; i < dataTable.Rows.Count; i++)
                            {
                                strCompanyName = dataTable.Rows[i].ItemArray[0].ToString();
                                strFPSystemID = dataTable.Rows[i].ItemArray[1].ToString();
                                strFPSystemIP = dataTable.Rows[i].ItemArray[2].ToString();
                                strFPSystemPort = dataTable.Rows[i].ItemArray[3].ToString();
                                strFPLocation = dataTable.Rows[i].ItemArray[4].ToString();
                                strFPUseType = dataTable.Rows[i].ItemArray[5].ToString();
                                boolPhotoSupported = (bool)dataTable.Rows[i].ItemArray[6];
                                boolEnhancedSecurity = (bool)dataTable.Rows[i].ItemArray[7];
                                strPasscord = dataTable.Rows[i].ItemArray[8].ToString();
                                boolFPActivation = (bool)dataTable.Rows[i].ItemArray[9];
                                // Convert.ToInt32 accepts the stored integer but throws on a NULL
                                // DeviceType, which ends the loop.
                                typedevice = Convert.ToInt32(dataTable.Rows[i].ItemArray[10]);

                                fp = new FPInfo(strCompanyName, strFPSystemID, strFPSystemIP, strFPSystemPort, strFPLocation, strFPUseType, boolPhotoSupported, boolEnhancedSecurity, strPasscord, boolFPActivation, typedevice);
                                ar.Add(fp);
                            }
                        }
                    }
                }
                else
                {
                    // Both branches read the same eleven columns in the same order. A change to
                    // one SELECT list or row mapping has to be repeated in the other.
                    query = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation, DeviceType FROM FPInfo";

                    using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                    {
                        if (dataTable.Rows.Count > 0)
                        {
                            for (int i = 0; i < dataTable.Rows.Count; i++)
                            {
                                strCompanyName = dataTable.Rows[i].ItemArray[0].ToString();
                                strFPSystemID = dataTable.Rows[i].ItemArray[1].ToString();
                                strFPSystemIP = dataTable.Rows[i].ItemArray[2].ToString();
                                strFPSystemPort = dataTable.Rows[i].ItemArray[3].ToString();
                                strFPLocation = dataTable.Rows[i].ItemArray[4].ToString();
                                strFPUseType = dataTable.Rows[i].ItemArray[5].ToString();
                                boolPhotoSupported = (bool)dataTable.Rows[i].ItemArray[6];
                                boolEnhancedSecurity = (bool)dataTable.Rows[i].ItemArray[7];
                                strPasscord = dataTable.Rows[i].ItemArray[8].ToString();
                                boolFPActivation = (bool)dataTable.Rows[i].ItemArray[9];
                                typedevice = Convert.ToInt32(dataTable.Rows[i].ItemArray[10]);

                                fp = new FPInfo(strCompanyName, strFPSystemID, strFPSystemIP, strFPSystemPort, strFPLocation, strFPUseType, boolPhotoSupported, boolEnhancedSecurity, strPasscord, boolFPActivation, typedevice);
                                ar.Add(fp);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return ar;
        }

        /// <summary>
        /// Returns the device whose FPSystemID equals ta_id, of any device type. It returns null
        /// when none matches or the read fails, and uses only the first row when several match.
        /// </summary>
        internal FPInfo GetFPInfo(string ta_id)
        {
            FPInfo result = null;

            string query = null;
            try
            {
                query = "SELECT CompanyName, FPSystemID, FPSystemIP, FPSystemPort, FPLocation, FPUseType, PhotoSupported, EnhancedSecurity, Passcord, FPActivation FROM FPInfo WHERE FPSystemID = @TA_ID";
                string strCompanyName;
                string strFPSystemID;
                string strFPSystemIP;
                string strFPSystemPort;
                string strFPLocation;
                string strFPUseType;
                bool boolPhotoSupported;
                bool boolEnhancedSecurity;
                string strPasscord;
                bool boolFPActivation;
                DBParam param = new DBParam("@TA_ID", ta_id);

                using (var dataTable = ExecuteQuery(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        strCompanyName = dataTable.Rows[0].ItemArray[0].ToString();
                        strFPSystemID = dataTable.Rows[0].ItemArray[1].ToString();
                        strFPSystemIP = dataTable.Rows[0].ItemArray[2].ToString();
                        strFPSystemPort = dataTable.Rows[0].ItemArray[3].ToString();
                        strFPLocation = dataTable.Rows[0].ItemArray[4].ToString();
                        strFPUseType = dataTable.Rows[0].ItemArray[5].ToString();
                        boolPhotoSupported = (bool)dataTable.Rows[0].ItemArray[6];
                        boolEnhancedSecurity = (bool)dataTable.Rows[0].ItemArray[7];
                        strPasscord = dataTable.Rows[0].ItemArray[8].ToString();
                        boolFPActivation = (bool)dataTable.Rows[0].ItemArray[9];

                        result = new FPInfo(strCompanyName, strFPSystemID, strFPSystemIP, strFPSystemPort, strFPLocation, strFPUseType, boolPhotoSupported, boolEnhancedSecurity, strPasscord, boolFPActivation);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Looks up a holiday in the shared htAllHolidaySchedule table by the date formatted with
        /// Utils.DATE_SHORT, without querying the database. The Hashtable indexer returns null for
        /// a missing key, so a date with no entry gives null. The stored keys must use the same
        /// format for a lookup to find anything.
        /// </summary>
        internal Holiday getHolidaySchedule(DateTime holidayDate)
        {
            Holiday result = null;

            try
            {
                string date = holidayDate.ToString(Utils.DATE_SHORT);
                result = (Holiday)htAllHolidaySchedule[date];
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Reads one holiday by holidayCode straight from the database. It returns null when no row
        /// matches; otherwise the code comes from the argument and the date and name from the first
        /// matching row.
        /// </summary>
        internal Holiday getHolidaySchedule(string holidayCode)
        {
            string query = string.Empty;
            Holiday sd = null;

            try
            {
                query = "SELECT holidayCode, holidayDate, holidayName FROM HolidayScheduleList WHERE holidayCode = @code";
                DateTime holiDate;
                string holiName;
                DBParam param = new DBParam("@code", holidayCode);

                using (var dataTable = ExecuteQuery(CommandType.Text, query, param).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        // Only the date and name columns are read, because column 0 repeats the
                        // code that was passed in.
                        holiDate = (DateTime)dataTable.Rows[0].ItemArray[1];
                        holiName = dataTable.Rows[0].ItemArray[2].ToString();
                        sd = new Holiday(holidayCode, holiDate, holiName);
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return sd;
        }

        /// <summary>
        /// Lists all holidays in ascending holidayDate order.
        /// </summary>
        internal ArrayList getHolidayScheduleList()
        {
            string query = string.Empty;
            ArrayList scheduleList = new ArrayList();
            string hCode;
            DateTime hDate;
            string hName;
            Holiday temp = null;

            try
            {
                query = "SELECT holidayCode, holidayDate, holidayName FROM HolidayScheduleList ORDER BY holidayDate ASC";

                using (var dataTable = ExecuteQuery(CommandType.Text, query).Tables[0])
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            // This per-row try lets one bad row, such as a NULL holidayDate that
                            // cannot be unboxed to DateTime, be logged and skipped while later
                            // rows are still read. In the other list methods, one bad row ends the
                            // loop.
                            try
                            {
                                hCode = dataTable.Rows[i].ItemArray[0].ToString();
                                hDate = (DateTime)dataTable.Rows[i].ItemArray[1];
                                hName = dataTable.Rows[i].ItemArray[2].ToString();
                                temp = new Holiday(hCode, hDate, hName);
                                scheduleList.Add(temp);
                            }
                            catch (Exception e)
                            {
                                logger.Error(e.StackTrace + Environment.NewLine + e.Message + Environment.NewLine + e.Source);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
                logger.Error(e.StackTrace);
            }

            return scheduleList;
        }
    }
}
