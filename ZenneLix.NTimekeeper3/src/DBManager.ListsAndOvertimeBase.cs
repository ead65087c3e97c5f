/*
 * Reads job positions, login entries, meal schedule rows, new user IDs, overtime schedule rows,
 * overtime rules and overtime user IDs from the database through ExecuteQuery. Each method builds
 * its SQL text, binds values as DBParam parameters and reads the first table of the returned
 * DataSet. Columns are copied by position, so each SELECT list and the index reads below it must
 * change together. Every method catches any exception, logs its stack trace, message and source
 * through logger, and returns what it had built so far: an empty or partly filled list, a default
 * object, null or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Text;
using NLog;
using ZenneLix.NTimekeeper3.Overtime;


namespace ZenneLix.NTimekeeper3
{
    /// <summary>
    /// Database management class.
    /// </summary>
    public partial class DBManager : IDisposable
    {
        /// <summary>
        /// Returns one string[2] per jobPosition row, holding code then type, both trimmed and
        /// ordered by code ascending; the list is empty when the table has no rows or the query
        /// fails.
        /// </summary>
        internal ArrayList getJobPositionList()
        {
            string sCode = string.Empty;
            ArrayList array = new ArrayList();
            string jpCode;
            string jpType;

            string[] row = null;

            try
            {
                sCode = "SELECT jobPositionCode, jobPositionType FROM jobPosition ORDER BY jobPositionCode ASC";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // ItemArray positions follow the SELECT list: 0 is jobPositionCode and
                            // 1 is jobPositionType.
                            jpCode = dt.Rows[i].ItemArray[0].ToString().Trim();
                            jpType = dt.Rows[i].ItemArray[1].ToString().Trim();

                            row = new string[2];

                            row[0] = jpCode;
                            row[1] = jpType;

                            array.Add(row);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return array;
        }

        /// <summary>
        /// Returns one string[4] per loginManagement row ordered by ID, with every value trimmed;
        /// the array order differs from the SELECT order, as set out below.
        /// </summary>
        internal ArrayList getLoginList()
        {
            string sCode = string.Empty;
            ArrayList array = new ArrayList();

            string ID = "";
            string loginID = "";
            string loginPassword = "";
            string companyName = "";

            string[] row = null;

            try
            {
                sCode = "SELECT ID, loginUserID, loginUserPassword, companyName FROM loginManagement ORDER BY ID ASC";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            ID = dt.Rows[i].ItemArray[0].ToString().Trim();
                            loginID = dt.Rows[i].ItemArray[1].ToString().Trim();
                            loginPassword = dt.Rows[i].ItemArray[2].ToString().Trim();
                            companyName = dt.Rows[i].ItemArray[3].ToString().Trim();

                            row = new string[4];

                            // Array slots are filled as companyName, loginID, password, ID, which
                            // is not the column order of the query, so readers of this list must
                            // index by this layout.
                            row[0] = companyName;
                            row[1] = loginID;
                            row[2] = loginPassword;
                            row[3] = ID;

                            array.Add(row);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return array;
        }

        /// <summary>
        /// Builds one mealSchedule per row with no ORDER BY, so the rows come in whatever order the
        /// database returns them.
        /// </summary>
        internal ArrayList getMealSchedule()
        {
            string sCode = string.Empty;
            ArrayList array = new ArrayList();

            mealSchedule ms = null;

            try
            {
                sCode = "SELECT mealCount, mealStartTime, mealEndTime, mealType, mealSelfPaidMoney, mealCompanyPaidMoney FROM mealSchedule";

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        string count;
                        string startTime;
                        string endTime;
                        string type;
                        int selfPaid;
                        int companyPaid;

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            count = dt.Rows[i].ItemArray[0].ToString().Trim();
                            startTime = dt.Rows[i].ItemArray[1].ToString().Trim();
                            endTime = dt.Rows[i].ItemArray[2].ToString().Trim();
                            type = dt.Rows[i].ItemArray[3].ToString().Trim();
                            // Both money columns are parsed from trimmed text as Int16 and widened
                            // to int; text such as "500" gives 500, but empty or non-numeric text,
                            // or a value outside -32768..32767, throws, and the catch then returns
                            // only the rows read before it.
                            selfPaid = Convert.ToInt16(dt.Rows[i].ItemArray[4].ToString().Trim());
                            companyPaid = Convert.ToInt16(dt.Rows[i].ItemArray[5].ToString().Trim());

                            // count, start time, end time and type go into the object as trimmed
                            // strings, with no parsing here.
                            ms = new mealSchedule(count, startTime, endTime, type, selfPaid, companyPaid);

                            array.Add(ms);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return array;
        }

        /// <summary>
        /// Proposes the next numeric ID as MAX(ID)+1 on userInfo; IFNULL turns the NULL from an
        /// empty table into 1, so an empty table gives "1" and a largest ID of 41 gives "42".
        /// </summary>
        internal string getNewUserID()
        {
            string newID = null;
            string sCode = "SELECT IFNULL(MAX(ID)+1, 1) AS newUserID FROM userInfo";

            try
            {
                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The single value is returned as text; newID stays null if the query
                        // fails or yields no row.
                        newID = dt.Rows[0][0].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return newID;
        }

        /// <summary>
        /// Keeps the requested userID when no userInfo row has that userID, and otherwise falls
        /// back to MAX(ID)+1 taken from the separate ID column.
        /// </summary>
        internal string getNewUserID(string userID)
        {
            string newID = string.Empty;
            string sCode = string.Empty;
            // Set only when the lookup finds at least one row with this userID; if the lookup
            // throws it stays false, so the requested userID is returned unchanged.
            bool b = false;

            sCode = "SELECT userID FROM userInfo WHERE userID = @userID";

            try
            {
                DBParam userIDParam = new DBParam("@userID", userID);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode, userIDParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        b = true;
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            // For a taken userID the result is a number such as "42", not a variant of the
            // requested text; if this second query fails, newID stays the empty string.
            if (b)
            {
                sCode = "SELECT IFNULL(MAX(ID)+1, 1) AS newUserID FROM userInfo";

                try
                {
                    using (DataTable dt = ExecuteQuery(CommandType.Text, sCode).Tables[0])
                    {
                        if (dt.Rows.Count > 0)
                        {
                            newID = dt.Rows[0][0].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
                }
            }
            else
                newID = userID;

            return newID;
        }

        /// <summary>
        /// Lists scheduled overtime for all users whose OvertimeDate falls on or after the start
        /// date and before the day after the end date, so both given dates are included.
        /// </summary>
        internal List<clsOvertimeReport> getOvertimeBase(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sCode = string.Empty;
            List<clsOvertimeReport> list = new List<clsOvertimeReport>();
            
            // Moving the end one day forward turns the strict "<" test below into an inclusive end
            // date; passing the same date as start and end selects exactly that day.
            dtEndDate = dtEndDate.AddDays(1);
            var dtEndDate4AM = dtEndDate.AddHours(4);
            try
            {
                // The outer SELECT only repeats the derived table's columns; the inner joins drop
                // overtime rows whose user has no userInfo or userFPInfo row, and a user with
                // several userFPInfo rows yields one row per match.
                sCode =
                ("SELECT x.userID, x.userFPAuthID, x.userName, x.userContractType, x.privateID, x.OvertimeDate, x.StartDate, x.EndDate, x.PermittedOvertime ");

                sCode +=
                ("FROM ( ");
                sCode +=
                ("     SELECT a.userID, c.userFPAuthID, b.userName, b.userContractType, b.privateID, a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime ");
                sCode +=
                ("     FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID " );
                sCode +=
                ("     WHERE a.OvertimeDate >= @dtStartDate AND a.OvertimeDate < @dtEndDate " );
                sCode +=
                (") x ");

                // The bounds are bound as text in the Utils.DATE_SHORT format, so the range test
                // compares OvertimeDate against these strings rather than against DateTime values.
                DBParam startDateParam = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam endDateParam = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode, startDateParam, endDateParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The row count and the per-row dumps below go to standard output, not to
                        // logger.
                        System.Console.WriteLine("getOvertimeBase has [{0}] rows", dt.Rows.Count);

                        foreach (DataRow dr in dt.Rows)
                        {
                            clsOvertimeReport or = new clsOvertimeReport();
                            or.userID = dr[0].ToString();
                            or.userFPAuthID = dr[1].ToString();
                            or.userName = dr[2].ToString();
                            or.userContractType = dr[3].ToString();
                            or.privateID = dr[4].ToString();
                            // Convert.ToDateTime and Convert.ToInt32 throw on a NULL column, which
                            // ends the loop and returns only the rows added so far.
                            or.OvertimeDate = Convert.ToDateTime(dr[5]);
                            or.StartDate = Convert.ToDateTime(dr[6]);
                            or.EndDate = Convert.ToDateTime(dr[7]);
                            or.PermittedOvertime = Convert.ToInt32(dr[8]);

                            // This method reads no clock records, so both clock times start at
                            // DateTime.MinValue.
                            or.ClockIn = DateTime.MinValue;
                            or.ClockOut = DateTime.MinValue;

                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            // Writes each public property as "name = value," on one console line
                            // for every row.
                            foreach (System.Reflection.PropertyInfo p in or.GetType().GetProperties())
                            {
                                sb.Append(string.Format("{0} = {1},", p.Name, p.GetValue(or, null)));
                            }
                            if (sb.Length > 0) System.Console.WriteLine(sb.ToString());

                            list.Add(or);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return list;
        }

        /// <summary>
        /// Same as the all-users overload, but filtered to one userID and without the derived
        /// table; the end date is likewise moved one day forward so it is included.
        /// </summary>
        internal List<clsOvertimeReport> getOvertimeBase(string userID, DateTime dtStartDate, DateTime dtEndDate)
        {
            string sCode = string.Empty;
            List<clsOvertimeReport> list = new List<clsOvertimeReport>();

            dtEndDate = dtEndDate.AddDays(1);
            var dtEndDate4AM = dtEndDate.AddHours(4);
            try
            {
                sCode += (" SELECT a.userID, c.userFPAuthID, b.userName, b.userContractType, b.privateID, a.OvertimeDate, a.StartDate, a.EndDate, a.PermittedOvertime ");
                sCode += (" FROM OvertimeSchedule a INNER JOIN userInfo b ON b.userID = a.userID INNER JOIN userFPInfo c ON c.userID = a.userID ");
                // userID is bound as a parameter, so the value is never spliced into the SQL text.
                sCode += (" WHERE a.OvertimeDate >= @dtStartDate AND a.OvertimeDate < @dtEndDate AND a.userID = @userID ");

                DBParam startDateParam = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam endDateParam = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));
                DBParam userIDParam = new DBParam("@userID", userID);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode, startDateParam, endDateParam, userIDParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        System.Console.WriteLine("getOvertimeBase has [{0}] rows", dt.Rows.Count);

                        foreach (DataRow dr in dt.Rows)
                        {
                            clsOvertimeReport or = new clsOvertimeReport();
                            or.userID = dr[0].ToString();
                            or.userFPAuthID = dr[1].ToString();
                            or.userName = dr[2].ToString();
                            or.userContractType = dr[3].ToString();
                            or.privateID = dr[4].ToString();
                            or.OvertimeDate = Convert.ToDateTime(dr[5]);
                            or.StartDate = Convert.ToDateTime(dr[6]);
                            or.EndDate = Convert.ToDateTime(dr[7]);
                            or.PermittedOvertime = Convert.ToInt32(dr[8]);

                            or.ClockIn = DateTime.MinValue;
                            or.ClockOut = DateTime.MinValue;
                            // Unlike the all-users overload, this one also sets Worktime and
                            // AdmittedOvertime to zero explicitly.
                            or.Worktime = 0;
                            or.AdmittedOvertime = 0;

                            System.Text.StringBuilder sb = new System.Text.StringBuilder();
                            foreach (System.Reflection.PropertyInfo p in or.GetType().GetProperties())
                            {
                                sb.Append(string.Format("{0} = {1},", p.Name, p.GetValue(or, null)));
                            }
                            if (sb.Length > 0) System.Console.WriteLine(sb.ToString());

                            list.Add(or);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return list;
        }

        /// <summary>
        /// Loads the overtime rule for one contract code; when there is no matching row or the
        /// query fails, the returned object is a newly constructed clsOvertimeRule with its default
        /// values rather than null.
        /// </summary>
        internal clsOvertimeRule GetOvertimeRule(string contractCode)
        {
            string sCode = string.Empty;
            clsOvertimeRule or = new clsOvertimeRule();  

            try
            {
                sCode = "SELECT contractCode, ClockIn, ClockOut, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, ";
                sCode += " WeekdaysDeduction, WeekendDeduction, WeekdaysPermitted, WeekendPermitted, IsPartTime, IsEarlyWorkOver1Hour, IsDeductionByTime FROM OvertimeRule WHERE contractCode = @code";

                DBParam code = new DBParam("@code", contractCode);

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode, code).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching row is used if several share the contract code.
                        DataRow dr = dt.Rows[0];
                        // contractCode comes from the argument, not from column 0 of the row.
                        or.contractCode = contractCode;
                        or.ClockIn = dr.ItemArray[1].ToString();
                        or.ClockOut = dr.ItemArray[2].ToString();
                        // Day flags and the three Is flags are converted to int, while the
                        // deduction and permitted values are kept as strings; a NULL in any
                        // converted column throws and leaves the rule partly filled.
                        or.Sunday = Convert.ToInt32(dr.ItemArray[3]);
                        or.Monday = Convert.ToInt32(dr.ItemArray[4]);
                        or.Tuesday = Convert.ToInt32(dr.ItemArray[5]);
                        or.Wednesday = Convert.ToInt32(dr.ItemArray[6]);
                        or.Thursday = Convert.ToInt32(dr.ItemArray[7]);
                        or.Friday = Convert.ToInt32(dr.ItemArray[8]);
                        or.Saturday = Convert.ToInt32(dr.ItemArray[9]);
                        or.WeekdaysDeduction = dr.ItemArray[10].ToString();
                        or.WeekendDeduction = dr.ItemArray[11].ToString();
                        or.WeekdaysPermitted = dr.ItemArray[12].ToString();
                        or.WeekendPermitted = dr.ItemArray[13].ToString();
                        or.IsPartTime = Convert.ToInt32(dr.ItemArray[14]);
                        or.IsEarlyWorkOver1Hour = Convert.ToInt32(dr.ItemArray[15]);
                        or.IsDeductionByTime = Convert.ToInt32(dr.ItemArray[16]);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return or;
        }

        /// <summary>
        /// Returns each userID with at least one OvertimeSchedule row in the range, listed once
        /// each through GROUP BY.
        /// </summary>
        internal List<string> getOvertimeUsers(DateTime dtStartDate, DateTime dtEndDate)
        {
            string sCode = string.Empty;
            List<string> list = new List<string>();

            try
            {
                // Unlike getOvertimeBase, the end date is not moved forward here, so it is
                // exclusive: the same date as start and end matches no rows, and callers wanting
                // the end day included must pass the following day.
                sCode = "SELECT userID FROM OvertimeSchedule where OvertimeDate >= @dtStartDate AND OvertimeDate < @dtEndDate GROUP BY userID";

                DBParam startDateParam = new DBParam("@dtStartDate", dtStartDate.ToString(Utils.DATE_SHORT));
                DBParam endDateParam = new DBParam("@dtEndDate", dtEndDate.ToString(Utils.DATE_SHORT));

                using (DataTable dt = ExecuteQuery(CommandType.Text, sCode, startDateParam, endDateParam).Tables[0])
                {
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            list.Add(dr[0].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex.StackTrace + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source);
            }

            return list;
        }
    }
}
