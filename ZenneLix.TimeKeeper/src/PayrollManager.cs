/*
 * Stores employee and company payroll settings, tax tables and pay-stub history in an Access
 * database through OLE DB, and computes gross pay, deductions and net pay for a pay period. The
 * constructor fills three in-memory caches (claim codes, federal brackets, provincial brackets),
 * and the tax methods read only those caches, so values written by the update methods reach the
 * calculations only after loadInitValue runs again. getWorkReport and getInstantPayroll drive the
 * math: hours times rates give gross pay, gross pay gives CPP and EI, and all three feed the
 * federal (getT1) and provincial (getT2) amounts. Each database method opens its own connection,
 * catches any exception, logs it and returns an empty or zero result instead of throwing.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Diagnostics;

namespace ZenneLix.TimeKeeper {
	/// <summary>
	/// Owns the cached tax tables and two helpers that the methods share; building an instance runs
	/// four database reads plus the shift-list load, so each new instance repeats that work.
	/// </summary>
	class PayrollManager {
		/// <summary>
		/// Instance logger used by the read and load methods through logAdder; the write methods
		/// log through the static fileDataManager.logWriter instead.
		/// </summary>
		fileDataManager fdm;
		/// <summary>
		/// Supplies shift data and the per-day attendance rows that the work-report methods add up;
		/// its shift list is loaded in the constructor before any report runs.
		/// </summary>
		DBManager dbm;
		string datePatt = "yyyy-MM-dd";
		/// <summary>
		/// Format for the Jet #...# date literals built into SQL text and for the stored
		/// biweeklyPayStartDay; it keeps whole seconds, so equality matches on paidDate compare to
		/// the second.
		/// </summary>
		string datePatt1 = "yyyy-MM-dd HH:mm:ss";
		/// <summary>
		/// Jet 4.0 has only a 32-bit provider, so the process must run as 32-bit. The file is
		/// db\VelvavanTimeKeeper.mdb under the application base directory.
		/// </summary>
		string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + AppDomain.CurrentDomain.BaseDirectory.ToString() + "db\\" + "VelvavanTimeKeeper.mdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
		/// <summary>
		/// Two-level cache: region string maps to a Hashtable whose keys are claim codes and whose
		/// values are ClaimCode objects; read by getClaimCode, getK1 and getK1P.
		/// </summary>
		private Hashtable htClaimCodeList = new Hashtable();
		/// <summary>
		/// Maps a province string to an ArrayList of ProvincialTaxRateCode rows kept in rateCode
		/// order, because the bracket scan in getProvincialTaxRateAndKP stops at the first match.
		/// </summary>
		private Hashtable htProvincialTaxRateList = new Hashtable();
		/// <summary>
		/// Federal bracket rows in rateCode order; getFederalTaxRate and getFederalTaxConstant scan
		/// it front to back and stop at the first matching row, so the order is part of the result.
		/// </summary>
		private ArrayList alFederalTaxRateList = new ArrayList();

		/// <summary>
		/// Construction order: make sure the database file exists, create the helpers, load shifts
		/// into dbm, then fill the three tax caches.
		/// </summary>
		public PayrollManager() {
			// NTimekeeper3's period statistics make one too, and TimeKeeper may not have run
			// before to copy the database into db\.
			new existCheckMdb();
			fdm = new fileDataManager();
			dbm = new DBManager();
			// Loads shifts into dbm first; getWorkReportPerPeriodWithHoliday later reads shift
			// details back out of dbm through getShiftDetailInfoFromHashTable.
			dbm.loadShiftListData();
			// Load failures are only logged, so an instance can end up with empty caches; the tax
			// lookups then return 0 rates and 0 claim amounts rather than failing.
			loadInitValue();
		}

		/// <summary>
		/// The three loaders fill separate caches and do not depend on each other; calling this
		/// again after updateFederalTaxRate, updateProvicialTaxRate or updateClaimCode is what lets
		/// the tax methods see the new values.
		/// </summary>
		public void loadInitValue() {
			loadClaimCode();
			loadFederalTaxRate();
			loadProvincialTaxCode();
		}

		/// <summary>
		/// Returns one user's payroll settings, or null when userID is null or empty, when no row
		/// matches, or when the query fails.
		/// </summary>
		public userPayrollInfo getUserPayrollInfo(String userID) {
			String sql = null;

			DataSet dataSet = null;
			userPayrollInfo userInfo = null;


			try {

				using (OleDbConnection conn = new OleDbConnection()) {
					conn.ConnectionString = this.ConnectionString;
					conn.Open();

					// A null or empty ID skips the query entirely, so the method returns null
					// without touching the table.
					if (userID != null && userID.Length > 0) {
						sql = "SELECT userID, userProvince, userSIN, userFederalClaimCode, userProvinceClaimCode, userPayPeriod, userRegularRate, userOvertimeRate, userRPP, userUnionDue, userRRSP, userOtherAmounts FROM userPayrollBasicInfo ";
						sql = sql + " WHERE userID = @userID";
						// The using blocks close the connection and dispose the command even when
						// Fill throws.
						using (OleDbCommand cmd = new OleDbCommand(sql, conn)) {
							// OLE DB binds parameters by their position in the SQL, not by name,
							// so each AddWithValue call must come in the same order as its
							// placeholder.
							cmd.Parameters.AddWithValue("@userID", userID);
							OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
							dataSet = new DataSet();
							adapter.Fill(dataSet);
							// Only the first matching row is read; with duplicate userID rows the
							// rest are ignored.
							if (dataSet.Tables[0].Rows.Count > 0) {
								userInfo = new userPayrollInfo();
								// ItemArray indexes follow the SELECT column order; every value
								// goes through ToString, so a database NULL becomes an empty
								// string rather than null.
								userInfo.userID = dataSet.Tables[0].Rows[0].ItemArray[0].ToString();
								userInfo.userProvince = dataSet.Tables[0].Rows[0].ItemArray[1].ToString();
								userInfo.userSIN = dataSet.Tables[0].Rows[0].ItemArray[2].ToString();
								userInfo.userFederalClaimCode = dataSet.Tables[0].Rows[0].ItemArray[3].ToString();
								userInfo.userProvinceClaimCode = dataSet.Tables[0].Rows[0].ItemArray[4].ToString();
								userInfo.userPayPeriod = dataSet.Tables[0].Rows[0].ItemArray[5].ToString();
								userInfo.userRegularRate = dataSet.Tables[0].Rows[0].ItemArray[6].ToString();
								userInfo.userOvertimeRate = dataSet.Tables[0].Rows[0].ItemArray[7].ToString();
								userInfo.userRPP = dataSet.Tables[0].Rows[0].ItemArray[8].ToString();
								userInfo.userUnionDue = dataSet.Tables[0].Rows[0].ItemArray[9].ToString();
								userInfo.userRRSP = dataSet.Tables[0].Rows[0].ItemArray[10].ToString();
								userInfo.userOtherAmounts = dataSet.Tables[0].Rows[0].ItemArray[11].ToString();
							}
						}
					}
				}
			} catch (Exception ex) {
				// The exception is logged and the method falls through to return null, the same
				// result as a missing user.
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
			return userInfo;
		}

		/// <summary>
		/// Adds a user's payroll row; returns the affected row count, which is 1 on success and 0
		/// when anything throws.
		/// </summary>
		public int insertUserPayrollInfo(userPayrollInfo upInfo) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "INSERT INTO userPayrollBasicInfo(userID, userProvince, userSIN, userFederalClaimCode, userProvinceClaimCode, userPayPeriod, userRegularRate, userOvertimeRate, userRPP, userUnionDue, userRRSP, userOtherAmounts) VALUES (@userID, @userProvince, @userSIN, @userFederalClaimCode, @userProvinceClaimCode, @userPayPeriod, @userRegularRate, @userOvertimeRate, @userRPP, @userUnionDue, @userRRSP, @userOtherAmounts)";
				OleDbCommand command = new OleDbCommand(query, conn);
				// Parameters are bound by position, so this call order must match the column order
				// in the VALUES list; the names themselves are not matched against the SQL.
				command.Parameters.AddWithValue("@userID", upInfo.userID);
				command.Parameters.AddWithValue("@userProvince", upInfo.userProvince);
				command.Parameters.AddWithValue("@userSIN", upInfo.userSIN);
				command.Parameters.AddWithValue("@userFederalClaimCode", upInfo.userFederalClaimCode);
				command.Parameters.AddWithValue("@userProvinceClaimCode", upInfo.userProvinceClaimCode);
				command.Parameters.AddWithValue("@userPayPeriod", upInfo.userPayPeriod);
				command.Parameters.AddWithValue("@userRegularRate", upInfo.userRegularRate);
				command.Parameters.AddWithValue("@userOvertimeRate", upInfo.userOvertimeRate);
				command.Parameters.AddWithValue("@userRPP", upInfo.userRPP);
				command.Parameters.AddWithValue("@useruserUnionDue", upInfo.userUnionDue);
				command.Parameters.AddWithValue("@userRRSP", upInfo.userRRSP);
				command.Parameters.AddWithValue("@userOtherAmounts", upInfo.userOtherAmounts);
				// A duplicate key or a value the column type rejects throws here; the catch logs
				// it and result stays 0.
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Rewrites every payroll column of the row whose userID matches; returns the number of
		/// rows changed, so 0 means no match or a failure.
		/// </summary>
		public int updateUserPayrollInfo(userPayrollInfo upInfo) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "UPDATE userPayrollBasicInfo Set userProvince = @userProvince, userSIN = @userSIN, userFederalClaimCode = @userFederalClaimCode, userProvinceClaimCode = @userProvinceClaimCode, userPayPeriod = @userPayPeriod, userRegularRate = @userRegularRate, userOvertimeRate = @userOvertimeRate, userRPP = @userRPP, userUnionDue = @userUnionDue, userRRSP = @userRRSP, userOtherAmounts = @userOtherAmounts ";
				query = query + " where userID = @userID";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@userProvince", upInfo.userProvince);
				command.Parameters.AddWithValue("@userSIN", upInfo.userSIN);
				command.Parameters.AddWithValue("@userFederalClaimCode", upInfo.userFederalClaimCode);
				command.Parameters.AddWithValue("@userProvinceClaimCode", upInfo.userProvinceClaimCode);
				command.Parameters.AddWithValue("@userPayPeriod", upInfo.userPayPeriod);
				command.Parameters.AddWithValue("@userRegularRate", upInfo.userRegularRate);
				command.Parameters.AddWithValue("@userOvertimeRate", upInfo.userOvertimeRate);
				command.Parameters.AddWithValue("@userRPP", upInfo.userRPP);
				command.Parameters.AddWithValue("@useruserUnionDue", upInfo.userUnionDue);
				command.Parameters.AddWithValue("@userRRSP", upInfo.userRRSP);
				command.Parameters.AddWithValue("@userOtherAmounts", upInfo.userOtherAmounts);
				// userID is added last because its placeholder sits in the WHERE clause after all
				// the SET placeholders, and OLE DB binds by position.
				command.Parameters.AddWithValue("@userID", upInfo.userID);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Finds companies whose name contains companyName and returns a list of
		/// companyPayrollInfo; a null name returns an empty list without querying.
		/// </summary>
		public ArrayList getcompanyPayrollInfo(String companyName) {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;

			companyPayrollInfo cpInfo = null;
			ArrayList resultList = new ArrayList();

			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				if (companyName != null) {
					// Wrapping the term in % makes a substring match: "Ltd" finds "Acme Ltd Inc",
					// and an empty string matches every company.
					String likeConditionStr = "%" + companyName + "%";
					sql = "SELECT companyName, weeklyPayDay, biweeklyPayStartDay, monthlyPayDay, semiMonthlyPayDay1, semiMonthlyPayDay2 FROM companyPayrollBasicInfo ";
					sql = sql + "where ";
					sql = sql + "companyName LIKE @companyName";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.AddWithValue("@companyName", likeConditionStr);
					OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
					dataSet = new DataSet();
					adapter.Fill(dataSet);
					if (dataSet.Tables[0].Rows.Count > 0) {
						for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {
							cpInfo = new companyPayrollInfo();
							cpInfo.companyName = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
							cpInfo.weeklyPayDay = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
							// The cast needs a real date in the column; a NULL there throws, and
							// the list returned holds only the rows converted before that row.
							cpInfo.biweeklyPayStartDay = (DateTime)dataSet.Tables[0].Rows[i].ItemArray[2];
							cpInfo.monthlyPayDay = dataSet.Tables[0].Rows[i].ItemArray[3].ToString();
							cpInfo.semiMonthlyPayDay1 = dataSet.Tables[0].Rows[i].ItemArray[4].ToString();
							cpInfo.semiMonthlyPayDay2 = dataSet.Tables[0].Rows[i].ItemArray[5].ToString();
							resultList.Add(cpInfo);
						}
					}
				}
			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return resultList;
		}

		/// <summary>
		/// Inserts a company's pay-day settings and returns the affected row count, or 0 on
		/// failure.
		/// </summary>
		public int insertCompanyPayrollInfo(companyPayrollInfo cpInfo) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "INSERT INTO companyPayrollBasicInfo(companyName, weeklyPayDay, biweeklyPayStartDay, monthlyPayDay, semiMonthlyPayDay1, semiMonthlyPayDay2) VALUES (@companyName, @weeklyPayDay, @biweeklyPayStartDay, @monthlyPayDay, @semiMonthlyPayDay1, @semiMonthlyPayDay2)";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@companyName", cpInfo.companyName);
				command.Parameters.AddWithValue("@weeklyPayDay", cpInfo.weeklyPayDay);
				// The start day is passed as yyyy-MM-dd HH:mm:ss text rather than a DateTime,
				// leaving the conversion to the column type to Jet.
				command.Parameters.AddWithValue("@biweeklyPayStartDay", cpInfo.biweeklyPayStartDay.ToString(datePatt1));
				command.Parameters.AddWithValue("@monthlyPayDay", cpInfo.monthlyPayDay);
				command.Parameters.AddWithValue("@semiMonthlyPayDay1", cpInfo.semiMonthlyPayDay1);
				command.Parameters.AddWithValue("@semiMonthlyPayDay2", cpInfo.semiMonthlyPayDay2);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Updates the row whose companyName equals cpInfo.companyName exactly, unlike the
		/// substring search in getcompanyPayrollInfo; returns rows changed.
		/// </summary>
		public int updateCompanyPayrollInfo(companyPayrollInfo cpInfo) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "UPDATE companyPayrollBasicInfo Set weeklyPayDay = @weeklyPayDay, biweeklyPayStartDay = @biweeklyPayStartDay, monthlyPayDay = @monthlyPayDay, semiMonthlyPayDay1 = @semiMonthlyPayDay1, semiMonthlyPayDay2 = @semiMonthlyPayDay2  ";
				query = query + " where companyName = @companyName";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@weeklyPayDay", cpInfo.weeklyPayDay);
				command.Parameters.AddWithValue("@biweeklyPayStartDay", cpInfo.biweeklyPayStartDay.ToString(datePatt1));
				command.Parameters.AddWithValue("@monthlyPayDay", cpInfo.monthlyPayDay);
				command.Parameters.AddWithValue("@semiMonthlyPayDay1", cpInfo.semiMonthlyPayDay1);
				command.Parameters.AddWithValue("@semiMonthlyPayDay2", cpInfo.semiMonthlyPayDay2);
				command.Parameters.AddWithValue("@companyName", cpInfo.companyName);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Lists active users with their payroll fields, filtered by any non-empty argument and
		/// sorted with AlphanumComparatorFast on userID; returns an empty list on no match or
		/// failure.
		/// </summary>
		public ArrayList getUserList(String userCompanyName, String userDepartmentName, String userPosition, String userContractType, String userName) {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;
			OleDbCommand cmd = null;
			OleDbDataAdapter adapter = null;

			ArrayList resultList = new ArrayList();
			ArrayList userList = new ArrayList();
			Hashtable htUserList = new Hashtable();

			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();
				cmd = new OleDbCommand();

				// Aliases: a is userInfo, b userFPInfo, c userPayrollBasicInfo, d and e both
				// userWorkInfo; the column positions read below follow this SELECT order.
				sql = "SELECT a.userID, b.userFPAuthID, a.userName, a.userCompanyName, a.userDepartmentName, a.userPosition , c.userPayPeriod, c.userRegularRate, c.userOvertimeRate, c.userProvince, c.userFederalClaimCode, c.userProvinceClaimCode, a.userAddress, c.userSIN, c.userRPP, c.userUnionDue, c.userRRSP, c.userOtherAmounts, d.userHiredDate, d.userResignationStatus, d.userResignationDate ";
				// Jet needs each extra join wrapped in parentheses. Because all joins are inner, a
				// user missing a row in any of the four tables is left out; d supplies the hire
				// and resignation columns and e is used only for the filter.
				sql += " FROM (((userInfo a INNER JOIN userFPInfo b ON a.[userID] = b.[userID]) INNER JOIN userPayrollBasicInfo c ON a.[userID] = c.[userID]) INNER JOIN userWorkInfo d ON a.[userID] = d.[userID]) INNER JOIN userWorkInfo e ON a.[userID] = e.[userID]";
				// Concatenating the bool yields the text False, so the clause reads
				// e.userResignationStatus = False and keeps only users not marked as resigned.
				sql = sql + " where e.userResignationStatus = " + false;
				// Every filter argument must be non-null because .Length is read; an empty string
				// means no filter on that column.
				if (userCompanyName.Length > 0) {
					sql = sql + " and a.userCompanyName = @userCompanyName ";
					// Parameters are added in the same order as their clauses are appended, which
					// keeps positional binding aligned however many filters are active.
					cmd.Parameters.AddWithValue("@userCompanyName", userCompanyName);
				}
				if (userDepartmentName.Length > 0) {
					sql = sql + " and a.userDepartmentName = @userDepartmentName ";
					cmd.Parameters.AddWithValue("@userDepartmentName", userDepartmentName);
				}
				if (userPosition.Length > 0) {
					sql = sql + " and a.userPosition = @userPosition ";
					cmd.Parameters.AddWithValue("@userPosition", userPosition);
				}
				if (userContractType.Length > 0) {
					sql = sql + " and a.userContractType = @userContractType ";
					cmd.Parameters.AddWithValue("@userContractType", userContractType);
				}
				if (userName.Length > 0) {
					// Name search is a substring match, so "ann" also finds "Joanne".
					String likeConditionStr = "%" + userName + "%";
					sql = sql + " and a.userName LIKE @userName";
					cmd.Parameters.AddWithValue("@userName", likeConditionStr);
				}
				// The SQL sort is a plain text order; the array sort below reorders the rows
				// again.
				sql += " order by a.userID asc";
				cmd.CommandText = sql;
				cmd.Connection = conn;
				adapter = new OleDbDataAdapter(cmd);
				dataSet = new DataSet();
				adapter.Fill(dataSet);
				if (dataSet.Tables[0].Rows.Count > 0) {
					// arrUserID holds the trimmed IDs in row order, so they can be sorted
					// separately and then used as keys into htUserList.
					String[] arrUserID = new String[dataSet.Tables[0].Rows.Count];
					for (int n = 0; n < dataSet.Tables[0].Rows.Count; n++) {
						userPayrollInfo userInfo = new userPayrollInfo();
						arrUserID[n] = dataSet.Tables[0].Rows[n].ItemArray[0].ToString().Trim();
						userInfo.userID = dataSet.Tables[0].Rows[n].ItemArray[0].ToString().Trim();
						userInfo.userFPAuthID = dataSet.Tables[0].Rows[n].ItemArray[1].ToString().Trim();
						userInfo.userName = dataSet.Tables[0].Rows[n].ItemArray[2].ToString().Trim();
						userInfo.userCompanyName = dataSet.Tables[0].Rows[n].ItemArray[3].ToString().Trim();
						userInfo.userDepartmentName = dataSet.Tables[0].Rows[n].ItemArray[4].ToString().Trim();
						userInfo.userPosition = dataSet.Tables[0].Rows[n].ItemArray[5].ToString().Trim();
						userInfo.userPayPeriod = dataSet.Tables[0].Rows[n].ItemArray[6].ToString().Trim();
						userInfo.userRegularRate = dataSet.Tables[0].Rows[n].ItemArray[7].ToString().Trim();
						userInfo.userOvertimeRate = dataSet.Tables[0].Rows[n].ItemArray[8].ToString().Trim();
						userInfo.userProvince = dataSet.Tables[0].Rows[n].ItemArray[9].ToString().Trim();
						userInfo.userFederalClaimCode = dataSet.Tables[0].Rows[n].ItemArray[10].ToString().Trim();
						userInfo.userProvinceClaimCode = dataSet.Tables[0].Rows[n].ItemArray[11].ToString().Trim();
						userInfo.userAddress = dataSet.Tables[0].Rows[n].ItemArray[12].ToString().Trim();
						userInfo.userSIN = dataSet.Tables[0].Rows[n].ItemArray[13].ToString().Trim();
						userInfo.userRPP = dataSet.Tables[0].Rows[n].ItemArray[14].ToString().Trim();
						userInfo.userUnionDue = dataSet.Tables[0].Rows[n].ItemArray[15].ToString().Trim();
						userInfo.userRRSP = dataSet.Tables[0].Rows[n].ItemArray[16].ToString().Trim();
						userInfo.userOtherAmounts = dataSet.Tables[0].Rows[n].ItemArray[17].ToString().Trim();
						// These casts require non-NULL date and boolean columns; a NULL throws,
						// and because resultList is filled only after the loop, the method then
						// returns an empty list.
						userInfo.userHiredDate = (DateTime)dataSet.Tables[0].Rows[n].ItemArray[18];
						userInfo.userResignationStatus = (bool)dataSet.Tables[0].Rows[n].ItemArray[19];
						userInfo.userResignationDate = (DateTime)dataSet.Tables[0].Rows[n].ItemArray[20];
						// A userID that appears in two rows, for example from two userWorkInfo
						// rows, makes Add throw, and the catch again leaves the result empty.
						htUserList.Add(arrUserID[n], userInfo);
					}

					// The sort uses AlphanumComparatorFast, and the final list is rebuilt by
					// looking up each sorted ID in the hashtable.
					Array.Sort(arrUserID, new AlphanumComparatorFast());
					foreach (var item in arrUserID) {
						resultList.Add(htUserList[item]);
					}
				}
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return resultList;
		}

		/// <summary>
		/// Returns the cached claim-code table for a province or region, or null if none was
		/// loaded; the returned Hashtable is the cached object itself, so changes to it alter the
		/// cache.
		/// </summary>
		public Hashtable getClaimCode(String province) {
			Hashtable result = null;
			if (htClaimCodeList.ContainsKey(province))
				result = (Hashtable)htClaimCodeList[province];
			return result;
		}

		/// <summary>
		/// Rebuilds htClaimCodeList from the ClaimCode table, grouping rows by region and then by
		/// claim code.
		/// </summary>
		public void loadClaimCode() {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;


			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				sql = "SELECT region, claimCode, minValue, maxValue FROM ClaimCode order by region ";

				OleDbCommand cmd = new OleDbCommand(sql, conn);

				OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
				dataSet = new DataSet();
				adapter.Fill(dataSet);
				// The cache is cleared only after Fill succeeds, so a failed query keeps the old
				// contents, while an error inside the loop leaves a partly rebuilt cache.
				htClaimCodeList.Clear();
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {
					ClaimCode claimInfo = new ClaimCode();
					claimInfo.region = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
					claimInfo.code = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
					claimInfo.minValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[2].ToString());
					claimInfo.maxValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[3].ToString());
					Hashtable claimCodeList = null;
					// The first row seen for a region creates that region's inner table; later
					// rows for the same region reuse it.
					if (htClaimCodeList.ContainsKey(claimInfo.region))
						claimCodeList = (Hashtable)htClaimCodeList[claimInfo.region];
					else {
						claimCodeList = new Hashtable();
						htClaimCodeList.Add(claimInfo.region, claimCodeList);
					}

					// If a region lists the same claim code twice, the first row read is kept and
					// later ones are skipped.
					if (!claimCodeList.ContainsKey(claimInfo.code)) {
						claimCodeList.Add(claimInfo.code, claimInfo);
					}
				}

			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
		}

		/// <summary>
		/// Fetches the single stored pay stub for one user, paid time and type; returns null when
		/// userID is empty, nothing matches, or the query fails.
		/// </summary>
		public PayrollPrintHistory getPayrollPrintHistory(String userID, DateTime paidDate, String type) {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;

			PayrollPrintHistory ppHistoryInfo = null;
			try {
				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				if (userID != null && userID.Length > 0) {
					sql = "SELECT userID, paidDate, payStart, payEnd, TotalOrdinaryWorkHour, TotalExtraWorkHour, RegPayment, OTPayment, CPP, EI, FedTax, ProvTax, RPPPayment, UnionDuePayment, RRSPPayment, OtherAmountsPayment, Overall, printCount, type FROM PayrollPrintHistory ";
					sql = sql + "where ";
					// paidDate is written into the SQL as a #yyyy-MM-dd HH:mm:ss# literal, so only
					// a row stored at that exact second matches; the two real parameters are bound
					// in the order userID, then type.
					sql = sql + "userID = @userID and paidDate = #" + paidDate.ToString(datePatt1) + "# ";
					sql = sql + " and type = @type ";
					OleDbCommand cmd = new OleDbCommand(sql, conn);
					cmd.Parameters.AddWithValue("@userID", userID);
					// The type is lowercased before binding.
					cmd.Parameters.AddWithValue("@type", type.ToLower());
					OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
					dataSet = new DataSet();
					adapter.Fill(dataSet);
					if (dataSet.Tables[0].Rows.Count > 0) {
						ppHistoryInfo = new PayrollPrintHistory();
						ppHistoryInfo.userID = dataSet.Tables[0].Rows[0].ItemArray[0].ToString();
						// A NULL date converts to an empty string, so this check leaves paidDate
						// at its default instead of failing on the cast.
						if (dataSet.Tables[0].Rows[0].ItemArray[1].ToString().Length > 0)

							ppHistoryInfo.paidDate = (DateTime)dataSet.Tables[0].Rows[0].ItemArray[1];
						if (dataSet.Tables[0].Rows[0].ItemArray[2].ToString().Length > 0)

							ppHistoryInfo.payStart = (DateTime)dataSet.Tables[0].Rows[0].ItemArray[2];
						if (dataSet.Tables[0].Rows[0].ItemArray[3].ToString().Length > 0)

							ppHistoryInfo.payEnd = (DateTime)dataSet.Tables[0].Rows[0].ItemArray[3];
						ppHistoryInfo.TotalOrdinaryWorkHour = dataSet.Tables[0].Rows[0].ItemArray[4].ToString();
						ppHistoryInfo.TotalExtraWorkHour = dataSet.Tables[0].Rows[0].ItemArray[5].ToString();
						ppHistoryInfo.RegPayment = dataSet.Tables[0].Rows[0].ItemArray[6].ToString();
						ppHistoryInfo.OTPayment = dataSet.Tables[0].Rows[0].ItemArray[7].ToString();
						ppHistoryInfo.CPP = dataSet.Tables[0].Rows[0].ItemArray[8].ToString();
						ppHistoryInfo.EI = dataSet.Tables[0].Rows[0].ItemArray[9].ToString();
						ppHistoryInfo.FedTax = dataSet.Tables[0].Rows[0].ItemArray[10].ToString();
						ppHistoryInfo.ProvTax = dataSet.Tables[0].Rows[0].ItemArray[11].ToString();
						ppHistoryInfo.RPPPayment = dataSet.Tables[0].Rows[0].ItemArray[12].ToString();
						ppHistoryInfo.UnionDuePayment = dataSet.Tables[0].Rows[0].ItemArray[13].ToString();
						ppHistoryInfo.RRSPPayment = dataSet.Tables[0].Rows[0].ItemArray[14].ToString();
						ppHistoryInfo.OtherAmountsPayment = dataSet.Tables[0].Rows[0].ItemArray[15].ToString();
						ppHistoryInfo.Overall = dataSet.Tables[0].Rows[0].ItemArray[16].ToString();
						// printCount is cast straight to int, so the column must hold a 32-bit
						// integer; a NULL or other numeric type throws and the method returns
						// null.
						ppHistoryInfo.printCount = (int)dataSet.Tables[0].Rows[0].ItemArray[17];
						ppHistoryInfo.type = dataSet.Tables[0].Rows[0].ItemArray[18].ToString();
					}
				}
			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return ppHistoryInfo;
		}

		/// <summary>
		/// Returns a user's pay stubs with paidDate from searchStartDate through the day after
		/// searchEndDate, oldest first, optionally limited to one type; returns null rather than an
		/// empty list when nothing matches.
		/// </summary>
		public ArrayList getPayrollPrintHistoryList(String userID, DateTime searchStartDate, DateTime searchEndDate, String type) {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;

			ArrayList resultPPHistory = null;
			try {
				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				if (userID != null && userID.Length > 0) {
					sql = "SELECT userID, paidDate, payStart, payEnd, TotalOrdinaryWorkHour, TotalExtraWorkHour, RegPayment, OTPayment, CPP, EI, FedTax, ProvTax, RPPPayment, UnionDuePayment, RRSPPayment, OtherAmountsPayment, Overall, printCount, type FROM PayrollPrintHistory ";
					sql = sql + "where ";
					// The end is moved forward one day so rows stamped later on searchEndDate are
					// included; with a midnight end this also takes in a row stamped exactly at
					// midnight of the following day, because the test is <=.
					sql = sql + "userID = @userID and paidDate >= #" + searchStartDate.ToString(datePatt1) + "# and paidDate <= #" + searchEndDate.AddDays(1).ToString(datePatt1) + "# ";
					OleDbCommand cmd = new OleDbCommand();
					cmd.Parameters.AddWithValue("@userID", userID);
					// Only the exact lowercase string "both" skips the type filter; any other
					// value is lowercased and matched.
					if (type != "both") {
						sql = sql + " and type = @type ";
						cmd.Parameters.AddWithValue("@type", type.ToLower());
					}
					sql = sql + " order by paidDate ";
					cmd.CommandText = sql;
					cmd.Connection = conn;
					OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
					dataSet = new DataSet();
					adapter.Fill(dataSet);
					// resultPPHistory is created only when rows exist, so callers must handle null
					// for an empty range.
					if (dataSet.Tables[0].Rows.Count > 0) {
						resultPPHistory = new ArrayList();
						for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {
							PayrollPrintHistory ppHistoryInfo = new PayrollPrintHistory();
							ppHistoryInfo.userID = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
							if (dataSet.Tables[0].Rows[i].ItemArray[1].ToString().Length > 0)

								ppHistoryInfo.paidDate = (DateTime)dataSet.Tables[0].Rows[i].ItemArray[1];
							if (dataSet.Tables[0].Rows[i].ItemArray[2].ToString().Length > 0)

								ppHistoryInfo.payStart = (DateTime)dataSet.Tables[0].Rows[i].ItemArray[2];
							if (dataSet.Tables[0].Rows[i].ItemArray[3].ToString().Length > 0)

								ppHistoryInfo.payEnd = (DateTime)dataSet.Tables[0].Rows[i].ItemArray[3];
							ppHistoryInfo.TotalOrdinaryWorkHour = dataSet.Tables[0].Rows[i].ItemArray[4].ToString();
							ppHistoryInfo.TotalExtraWorkHour = dataSet.Tables[0].Rows[i].ItemArray[5].ToString();
							ppHistoryInfo.RegPayment = dataSet.Tables[0].Rows[i].ItemArray[6].ToString();
							ppHistoryInfo.OTPayment = dataSet.Tables[0].Rows[i].ItemArray[7].ToString();
							ppHistoryInfo.CPP = dataSet.Tables[0].Rows[i].ItemArray[8].ToString();
							ppHistoryInfo.EI = dataSet.Tables[0].Rows[i].ItemArray[9].ToString();
							ppHistoryInfo.FedTax = dataSet.Tables[0].Rows[i].ItemArray[10].ToString();
							ppHistoryInfo.ProvTax = dataSet.Tables[0].Rows[i].ItemArray[11].ToString();
							ppHistoryInfo.RPPPayment = dataSet.Tables[0].Rows[i].ItemArray[12].ToString();
							ppHistoryInfo.UnionDuePayment = dataSet.Tables[0].Rows[i].ItemArray[13].ToString();
							ppHistoryInfo.RRSPPayment = dataSet.Tables[0].Rows[i].ItemArray[14].ToString();
							ppHistoryInfo.OtherAmountsPayment = dataSet.Tables[0].Rows[i].ItemArray[15].ToString();
							ppHistoryInfo.Overall = dataSet.Tables[0].Rows[i].ItemArray[16].ToString();
							ppHistoryInfo.printCount = (int)dataSet.Tables[0].Rows[i].ItemArray[17];
							ppHistoryInfo.type = dataSet.Tables[0].Rows[i].ItemArray[18].ToString();
							resultPPHistory.Add(ppHistoryInfo);
						}
					}
				}
			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return resultPPHistory;
		}

		/// <summary>
		/// Sums this year's stored pay stubs of the given type, from January 1 of uInfo.payDay
		/// through payDay, into uInfo's year-to-date fields.
		/// </summary>
		public void getPrintHistorySum(ref userPayrollInfo uInfo, String type) {
			ArrayList histories = null;
			double yearRegularTotal = 0;
			double yearOvertimeTotal = 0;
			double payYearTotal = 0;
			double YearCPP = 0;
			double YearEI = 0;
			double YearT1 = 0;
			double YearT2 = 0;
			double YearRPP = 0;
			double YearUnionDue = 0;
			double YearRRSP = 0;
			double YearOtherAmounts = 0;
			double YearOverall = 0;
			try {
				// The range start is built as the text yyyy-01-01 and parsed back, which gives the
				// first day of payDay's year.
				histories = getPayrollPrintHistoryList(uInfo.userID, Convert.ToDateTime(uInfo.payDay.ToString("yyyy") + "-01-01"), Convert.ToDateTime(uInfo.payDay.ToString("yyyy-MM-dd")), type);
				if (histories != null && histories.Count > 0) {
					for (int i = 0; i < histories.Count; i++) {
						PayrollPrintHistory ppHistory = (PayrollPrintHistory)histories[i];
						// Rows are summed only when their stored type equals the argument exactly,
						// including case, on top of the type filter in the query.
						if (ppHistory.type == type) {
							yearRegularTotal = yearRegularTotal + Convert.ToDouble(ppHistory.RegPayment);
							yearOvertimeTotal = yearOvertimeTotal + Convert.ToDouble(ppHistory.OTPayment);
							payYearTotal = payYearTotal + Convert.ToDouble(ppHistory.RegPayment) + Convert.ToDouble(ppHistory.OTPayment);
							YearCPP = YearCPP + Convert.ToDouble(ppHistory.CPP);
							YearEI = YearEI + Convert.ToDouble(ppHistory.EI);
							YearT1 = YearT1 + Convert.ToDouble(ppHistory.FedTax);
							YearT2 = YearT2 + Convert.ToDouble(ppHistory.ProvTax);
							YearRPP = YearRPP + Convert.ToDouble(ppHistory.RPPPayment);
							YearUnionDue = YearUnionDue + Convert.ToDouble(ppHistory.UnionDuePayment);
							YearRRSP = YearRRSP + Convert.ToDouble(ppHistory.RRSPPayment);
							YearOtherAmounts = YearOtherAmounts + Convert.ToDouble(ppHistory.OtherAmountsPayment);
							YearOverall = YearOverall + Convert.ToDouble(ppHistory.Overall);
						}
					}
					// The totals are written only when at least one stub was found; with none,
					// uInfo keeps whatever year-to-date values it already had.
					uInfo.yearRegularTotal = yearRegularTotal;
					uInfo.yearOvertimeTotal = yearOvertimeTotal;
					uInfo.payYearTotal = payYearTotal;
					uInfo.YearCPP = YearCPP;
					uInfo.YearEI = YearEI;
					uInfo.YearT1 = YearT1;
					uInfo.YearT2 = YearT2;
					uInfo.YearRPP = YearRPP;
					uInfo.YearUnionDue = YearUnionDue;
					uInfo.YearRRSP = YearRRSP;
					uInfo.YearOtherAmounts = YearOtherAmounts;
					uInfo.YearOverall = YearOverall;
				}
			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}

		/// <summary>
		/// Stores one pay stub and returns the affected row count, or 0 on failure.
		/// </summary>
		public int insertPayrollPrintHistory(PayrollPrintHistory ppHistory) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "INSERT INTO PayrollPrintHistory( userID, paidDate, payStart, payEnd, TotalOrdinaryWorkHour, TotalExtraWorkHour, RegPayment, OTPayment, CPP, EI, FedTax, ProvTax, RPPPayment, UnionDuePayment, RRSPPayment, OtherAmountsPayment, Overall, printCount, type) VALUES (@userID, @paidDate, @payStart, @payEnd, @TotalOrdinaryWorkHour, @TotalExtraWorkHour, @RegPayment, @OTPayment, @CPP, @EI, @FedTax, @ProvTax, @RPPPayment, @UnionDuePayment, @RRSPPayment, @OtherAmountsPayment, @Overall, @printCount, @type) ";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@userID", ppHistory.userID);
				// Dates here are passed as DateTime parameters, unlike the # literals used to look
				// rows up.
				command.Parameters.AddWithValue("@paidDate", ppHistory.paidDate);
				command.Parameters.AddWithValue("@payStart", ppHistory.payStart);
				command.Parameters.AddWithValue("@payEnd", ppHistory.payEnd);
				command.Parameters.AddWithValue("@TotalOrdinaryWorkHour", ppHistory.TotalOrdinaryWorkHour);
				command.Parameters.AddWithValue("@TotalExtraWorkHour", ppHistory.TotalExtraWorkHour);
				command.Parameters.AddWithValue("@RegPayment", ppHistory.RegPayment);
				command.Parameters.AddWithValue("@OTPayment", ppHistory.OTPayment);
				command.Parameters.AddWithValue("@CPP", ppHistory.CPP);
				command.Parameters.AddWithValue("@EI", ppHistory.EI);
				command.Parameters.AddWithValue("@FedTax", ppHistory.FedTax);
				command.Parameters.AddWithValue("@ProvTax", ppHistory.ProvTax);
				command.Parameters.AddWithValue("@RPPPayment", ppHistory.RPPPayment);
				command.Parameters.AddWithValue("@UnionDuePayment", ppHistory.UnionDuePayment);
				command.Parameters.AddWithValue("@RRSPPayment", ppHistory.RRSPPayment);
				command.Parameters.AddWithValue("@OtherAmountsPayment", ppHistory.OtherAmountsPayment);
				command.Parameters.AddWithValue("@Overall", ppHistory.Overall);
				command.Parameters.AddWithValue("@printCount", ppHistory.printCount);
				command.Parameters.AddWithValue("@type", ppHistory.type);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Rewrites the stored pay stub for a user and paid time; returns rows changed.
		/// </summary>
		public int updatePayrollPrintHistory(PayrollPrintHistory ppHistory) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "UPDATE PayrollPrintHistory Set payStart = @payStart, payEnd = @payEnd, TotalOrdinaryWorkHour = @TotalOrdinaryWorkHour, TotalExtraWorkHour = @TotalExtraWorkHour, RegPayment = @RegPayment, OTPayment = @OTPayment, CPP = @CPP, EI = @EI, FedTax = @FedTax, ProvTax = @ProvTax, RPPPayment = @RPPPayment, UnionDuePayment = @UnionDuePayment, RRSPPayment = @RRSPPayment, OtherAmountsPayment = @OtherAmountsPayment, Overall = @Overall, printCount = @printCount, type = @type ";
				// The match is on userID and the exact paidDate only, so every stub for that user
				// at that second is rewritten whatever its type, and type itself is set from
				// ppHistory.
				query = query + " where userID = @userID and paidDate = #" + ppHistory.paidDate.ToString(datePatt1) + "# ";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@payStart", ppHistory.payStart);
				command.Parameters.AddWithValue("@payEnd", ppHistory.payEnd);
				command.Parameters.AddWithValue("@TotalOrdinaryWorkHour", ppHistory.TotalOrdinaryWorkHour);
				command.Parameters.AddWithValue("@TotalExtraWorkHour", ppHistory.TotalExtraWorkHour);
				command.Parameters.AddWithValue("@RegPayment", ppHistory.RegPayment);
				command.Parameters.AddWithValue("@OTPayment", ppHistory.OTPayment);
				command.Parameters.AddWithValue("@CPP", ppHistory.CPP);
				command.Parameters.AddWithValue("@EI", ppHistory.EI);
				command.Parameters.AddWithValue("@FedTax", ppHistory.FedTax);
				command.Parameters.AddWithValue("@ProvTax", ppHistory.ProvTax);
				command.Parameters.AddWithValue("@RPPPayment", ppHistory.RPPPayment);
				command.Parameters.AddWithValue("@UnionDuePayment", ppHistory.UnionDuePayment);
				command.Parameters.AddWithValue("@RRSPPayment", ppHistory.RRSPPayment);
				command.Parameters.AddWithValue("@OtherAmountsPayment", ppHistory.OtherAmountsPayment);
				command.Parameters.AddWithValue("@Overall", ppHistory.Overall);
				command.Parameters.AddWithValue("@printCount", ppHistory.printCount);
				command.Parameters.AddWithValue("@type", ppHistory.type);
				command.Parameters.AddWithValue("@userID", ppHistory.userID);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Deletes the stub matching userID, type and the exact paidDate second; returns rows
		/// removed, 0 when none matched or on failure.
		/// </summary>
		public int deletePayrollPrintHistory(PayrollPrintHistory ppHistory) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				String query = "Delete from PayrollPrintHistory  ";
				query = query + " where userID = @userID and type  = @type and paidDate = #" + ppHistory.paidDate.ToString(datePatt1) + "# ";
				OleDbCommand command = new OleDbCommand(query, conn);
				command.Parameters.AddWithValue("@userID", ppHistory.userID);
				command.Parameters.AddWithValue("@type", ppHistory.type);
				result = command.ExecuteNonQuery();
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Returns the cached bracket list for a province, or null if that province was not loaded;
		/// the list is the cached object itself.
		/// </summary>
		public ArrayList getProvincialTaxCoe(String province) {
			ArrayList result = null;
			if (htProvincialTaxRateList.Contains(province))
				result = (ArrayList)htProvincialTaxRateList[province];
			return result;
		}

		/// <summary>
		/// Rebuilds htProvincialTaxRateList from provincialTaxRates.
		/// </summary>
		public void loadProvincialTaxCode() {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;

			try {

				// Cleared before connecting, so a failed load leaves no provincial brackets and
				// getProvincialTaxRateAndKP then returns 0.
				htProvincialTaxRateList.Clear();
				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				// Sorting by province and then rateCode puts each province's list in rateCode
				// order, which the first-match scan in getProvincialTaxRateAndKP depends on.
				sql = "SELECT province, rateCode, provincialTaxRate, KP, minValue, maxValue FROM provincialTaxRates order by province, rateCode ";

				OleDbCommand cmd = new OleDbCommand(sql, conn);

				OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
				dataSet = new DataSet();
				adapter.Fill(dataSet);
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {
					ProvincialTaxRateCode ptrInfo = new ProvincialTaxRateCode();
					ptrInfo.province = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
					ptrInfo.rateCode = dataSet.Tables[0].Rows[i].ItemArray[1].ToString();
					ptrInfo.provincialTaxRate = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[2].ToString());
					ptrInfo.KP = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[3].ToString());
					ptrInfo.minValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[4].ToString());
					ptrInfo.maxValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[5].ToString());
					ArrayList arrayList = null;
					// Rows are grouped by province; the first row of a province creates its list
					// and the rest append to it.
					if (htProvincialTaxRateList.Contains(ptrInfo.province))
						arrayList = (ArrayList)htProvincialTaxRateList[ptrInfo.province];
					else {
						arrayList = new ArrayList();
						htProvincialTaxRateList.Add(ptrInfo.province, arrayList);
					}

					arrayList.Add(ptrInfo);
				}

			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
		}

		/// <summary>
		/// Returns the cached list itself, so a caller that edits it changes the brackets the tax
		/// methods use.
		/// </summary>
		public ArrayList getFederalTaxRate() {
			return alFederalTaxRateList;
		}



		/// <summary>
		/// Rebuilds alFederalTaxRateList from federalTaxRate in rateCode order; it is cleared
		/// first, so a failed load leaves it empty.
		/// </summary>
		public void loadFederalTaxRate() {
			String sql = null;
			OleDbConnection conn = null;
			DataSet dataSet = null;

			try {

				alFederalTaxRateList.Clear();
				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();

				sql = "SELECT rateCode, federalTaxRate, Constant, minValue, maxValue FROM federalTaxRate ";
				sql += " order by rateCode ";

				OleDbCommand cmd = new OleDbCommand(sql, conn);

				OleDbDataAdapter adapter = new OleDbDataAdapter(sql, conn);
				dataSet = new DataSet();
				adapter.Fill(dataSet);
				for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++) {
					FederalTaxRateCode ftrInfo = new FederalTaxRateCode();

					ftrInfo.rateCode = dataSet.Tables[0].Rows[i].ItemArray[0].ToString();
					ftrInfo.federalTaxRate = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[1].ToString());
					ftrInfo.Constant = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[2].ToString());
					ftrInfo.minValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[3].ToString());
					ftrInfo.maxValue = Convert.ToDouble(dataSet.Tables[0].Rows[i].ItemArray[4].ToString());

					alFederalTaxRateList.Add(ftrInfo);
				}

			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
		}

		/// <summary>
		/// Writes each bracket back by rateCode. The parameter hides the field of the same name, so
		/// only the database changes; call loadFederalTaxRate or loadInitValue afterwards to
		/// refresh the cache.
		/// </summary>
		public int updateFederalTaxRate(ArrayList alFederalTaxRateList) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();
				String query = null;

				// Each row is a separate statement with no transaction, so an error partway leaves
				// the earlier rows already updated.
				foreach (FederalTaxRateCode federalTaxRateCode in alFederalTaxRateList) {
					query = "UPDATE federalTaxRate Set federalTaxRate = @federalTaxRate,  Constant = @Constant, maxValue = @maxValue, minValue = @minValue ";
					query = query + " where rateCode = @rateCode";
					OleDbCommand command = new OleDbCommand(query, conn);
					// Numbers are sent as text from ToString, formatted with the current culture.
					string str_federalTaxRate = federalTaxRateCode.federalTaxRate.ToString();
					string str_Constant = federalTaxRateCode.Constant.ToString();
					string str_maxValue = federalTaxRateCode.maxValue.ToString();
					string str_minValue = federalTaxRateCode.minValue.ToString();
					command.Parameters.AddWithValue("@federalTaxRate", str_federalTaxRate);
					command.Parameters.AddWithValue("@Constant", str_Constant);
					command.Parameters.AddWithValue("@maxValue", str_maxValue);
					command.Parameters.AddWithValue("@minValue", str_minValue);
					command.Parameters.AddWithValue("@rateCode", federalTaxRateCode.rateCode);

					// result is overwritten on every row, so the return value is the count for the
					// last row only, and 0 for an empty list.
					result = command.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Writes provincial brackets back, matching each on province plus rateCode; the same
		/// last-row result and no-transaction behavior as the federal update apply.
		/// </summary>
		public int updateProvicialTaxRate(ArrayList alProvincialTaxRateList) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();
				String query = null;

				foreach (ProvincialTaxRateCode provincialTaxRateCode in alProvincialTaxRateList) {
					query = "UPDATE provincialTaxRates Set provincialTaxRate = @provincialTaxRate,  KP = @KP, maxValue = @maxValue, minValue = @minValue ";
					query = query + " where province = @province and rateCode = @rateCode";
					OleDbCommand command = new OleDbCommand(query, conn);
					string str_provincialTaxRate = provincialTaxRateCode.provincialTaxRate.ToString();
					string str_KP = provincialTaxRateCode.KP.ToString();
					string str_maxValue = provincialTaxRateCode.maxValue.ToString();
					string str_minValue = provincialTaxRateCode.minValue.ToString();
					command.Parameters.AddWithValue("@provincialTaxRate", str_provincialTaxRate);
					command.Parameters.AddWithValue("@KP", str_KP);
					command.Parameters.AddWithValue("@maxValue", str_maxValue);
					command.Parameters.AddWithValue("@minValue", str_minValue);
					command.Parameters.AddWithValue("@province", provincialTaxRateCode.province);
					command.Parameters.AddWithValue("@rateCode", provincialTaxRateCode.rateCode);

					result = command.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Writes min and max values back for claim codes matched on region and code; the cache
		/// changes only after loadClaimCode runs.
		/// </summary>
		public int updateClaimCode(ArrayList alClaimCodesList) {
			OleDbConnection conn = null;
			int result = 0;
			try {

				conn = new OleDbConnection();
				conn.ConnectionString = this.ConnectionString;
				conn.Open();
				String query = null;

				// Exactly the first 11 list entries are written: a shorter list throws once the
				// index runs past its end, after the earlier rows are already saved, and any
				// entries beyond 11 are ignored.
				for (int i = 0; i < 11; i++) {
					ClaimCode claimCode = (ClaimCode)alClaimCodesList[i];
					query = "UPDATE ClaimCode Set minValue = @minValue,  maxValue = @maxValue ";
					query = query + " where region = @region and claimCode = @claimCode";
					OleDbCommand command = new OleDbCommand(query, conn);
					string str_minValue = claimCode.minValue.ToString();
					string str_maxValue = claimCode.maxValue.ToString();
					command.Parameters.AddWithValue("@minValue", str_minValue);
					command.Parameters.AddWithValue("@maxValue", str_maxValue);
					command.Parameters.AddWithValue("@region", claimCode.region);
					command.Parameters.AddWithValue("@claimCode", claimCode.code);

					result = command.ExecuteNonQuery();
				}
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			} finally {
				conn.Close();
			}
			return result;
		}

		/// <summary>
		/// Per-period CPP: the pay-period share of 3500.00 is taken off income and the rest is
		/// multiplied by 0.0495, with a floor of 0. Monthly with income 2000: 3500/12 = 291.67,
		/// 2000 − 291.67 = 1708.33, times 0.0495 gives 84.56.
		/// </summary>
		public double getCPP(String payType, double income) {
			int payPeroid = getPayPeroid(payType);
			double payAmount = 0;

			payAmount = (income - (3500.00 / payPeroid)) * 0.0495;
			// Income below the period share, for example 200 in a monthly period, would give a
			// negative amount, so it is floored to 0.
			if (payAmount < 0) payAmount = 0;

			return payAmount;
		}

		/// <summary>
		/// Per-period EI is a flat 0.0173 of the payment with no cap or floor; 2000 gives 34.60.
		/// </summary>
		public double getEI(double payment) {
			double payAmount = 0;
			payAmount = payment * 0.0173;
			return payAmount;
		}

		/// <summary>
		/// Annualizes pay after deductions: periods × (income − RPP − union − RRSP − others).
		/// Bi-weekly 1500 with RPP 50, union 20, RRSP 30 and others 0 gives 26 × 1400 = 36400.
		/// </summary>
		public double getAnnualIncome(String payType, double income, double RPP, double UNION, double RRSP, double others) {
			double annualIncome = 0;
			int payPeroid = getPayPeroid(payType);

			double shares = RPP + RRSP + UNION;
			annualIncome = payPeroid * (income - RPP - UNION - RRSP - others);
			return annualIncome;

		}

		/// <summary>
		/// Federal claim credit: the chosen code's getMaxValue() times 0.15, or 0 when the region
		/// or code is not cached. A max value of 15000 gives 2250.
		/// </summary>
		public double getK1(String region, String claimCode) {
			double claimAmount = 0;
			if (htClaimCodeList.ContainsKey(region)) {
				Hashtable claimList = (Hashtable)htClaimCodeList[region];
				if (claimList.ContainsKey(claimCode)) {
					ClaimCode code = (ClaimCode)claimList[claimCode];
					claimAmount = code.getMaxValue() * 0.15;
				}
			}
			return claimAmount;
		}

		/// <summary>
		/// Annualizes CPP and EI, adds 1044 and takes 0.15 of the total. Monthly with CPP 84.56 and
		/// EI 34.60: 1014.75 + 415.20 + 1044 = 2473.95, times 0.15 gives 371.09.
		/// </summary>
		public double getK2(String payType, double CPP, double EI) {
			double payAmount = 0;
			int payPeroid = getPayPeroid(payType);
			payAmount = ((payPeroid * CPP) + (payPeroid * EI) + 1044) * 0.15;

			return payAmount;
		}

		/// <summary>
		/// 0.15 of annual income capped at 157.65; the cap applies from 1051 upward, since 1051 ×
		/// 0.15 = 157.65.
		/// </summary>
		public double getK4(double annualIncome) {
			double payAmount = 0;
			if ((0.15 * annualIncome) > 157.65) payAmount = 157.65;
			else payAmount = 0.15 * annualIncome;
			return payAmount;
		}

		/// <summary>
		/// 0.015 of shares capped at 750, reached at shares of 50000.
		/// </summary>
		public double getLCF(double shares) {
			double payAmount = 0;

			if ((shares * 0.015) > 750) payAmount = 750;
			else payAmount = shares * 0.015;

			return payAmount;
		}

		/// <summary>
		/// Federal tax per period: ((rate × A) − constant − K1 − K2 − LCF) ÷ periods, floored at 0,
		/// where A comes from getAnnualIncome with the deductions taken off. With rate 0.15,
		/// constant 0, K1 2250, K2 371.09 and monthly A 24000: (3600 − 2250 − 371.09) ÷ 12 = 81.58.
		/// </summary>
		public double getT1(String region, String federalClaimCode, double income, String payType, double CPP, double EI, double shares, double userRPP, double userUnionDue, double userRRSP, double userOtherAmounts) {
			double payAmount = 0;
			double annualIncome = getAnnualIncome(payType, income, userRPP, userUnionDue, userRRSP, userOtherAmounts);
			double taxRate = getFederalTaxRate(annualIncome);
			double taxConstant = getFederalTaxConstant(annualIncome);
			double claimAmount = 0;
			// The claim lookup always uses the region key "federal", so the ClaimCode table needs
			// rows with that region; the region argument does not enter the result.
			claimAmount = getK1("federal", federalClaimCode);

			double use_EI_CPP = getK2(payType, CPP, EI);
			// K3 and K4 are fixed at 0 in this formula, so getK4 does not affect the result.
			double use_k3 = 0;
			double use_k4 = 0;
			double use_LCF = getLCF(shares);
			int payPeroid = getPayPeroid(payType);
			payAmount = ((taxRate * annualIncome) - taxConstant - claimAmount - use_EI_CPP - use_k3 - use_k4 - use_LCF) / payPeroid;
			// Credits larger than the annual tax would give a negative amount, so it is floored to
			// 0.
			if (payAmount < 0) payAmount = 0;

			return payAmount;
		}

		/// <summary>
		/// Picks the federal rate for an annual income from the cached brackets; the first matching
		/// row wins and 0 is returned when nothing matches or the cache is empty.
		/// </summary>
		public double getFederalTaxRate(double annualIncome) {
			double result = 0;
			foreach (FederalTaxRateCode federalTaxRateCodeInfo in this.alFederalTaxRateList) {
				// Bracket "001" includes both ends, "004" has no upper limit, and every other code
				// excludes its minimum. So if "001" ends at 50000 and "002" starts at 50000, an
				// income of exactly 50000 falls in "001".
				if (federalTaxRateCodeInfo.rateCode == "001" && federalTaxRateCodeInfo.minValue <= annualIncome && federalTaxRateCodeInfo.maxValue >= annualIncome) {
					result = federalTaxRateCodeInfo.federalTaxRate;
					break;
				} else if (federalTaxRateCodeInfo.rateCode == "004" && federalTaxRateCodeInfo.minValue <= annualIncome) {
					result = federalTaxRateCodeInfo.federalTaxRate;
					break;
				} else if (federalTaxRateCodeInfo.rateCode != "004" && federalTaxRateCodeInfo.minValue < annualIncome && federalTaxRateCodeInfo.maxValue >= annualIncome) {
					result = federalTaxRateCodeInfo.federalTaxRate;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Same bracket choice as getFederalTaxRate but returns the bracket's Constant; the two
		/// tests must stay identical or the rate and constant would come from different brackets.
		/// </summary>
		public double getFederalTaxConstant(double annualIncome) {
			double result = 0;
			foreach (FederalTaxRateCode federalTaxRateCodeInfo in this.alFederalTaxRateList) {
				if (federalTaxRateCodeInfo.rateCode == "001" && federalTaxRateCodeInfo.minValue <= annualIncome && federalTaxRateCodeInfo.maxValue >= annualIncome) {
					result = federalTaxRateCodeInfo.Constant;
					break;
				} else if (federalTaxRateCodeInfo.rateCode == "004" && federalTaxRateCodeInfo.minValue <= annualIncome) {
					result = federalTaxRateCodeInfo.Constant;
					break;
				} else if (federalTaxRateCodeInfo.rateCode != "004" && federalTaxRateCodeInfo.minValue < annualIncome && federalTaxRateCodeInfo.maxValue >= annualIncome) {
					result = federalTaxRateCodeInfo.Constant;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns a province's bracket rate when type is "rate" or its KP when type is "KP"; any
		/// other type, an unknown province or no matching bracket returns 0.
		/// </summary>
		public double getProvincialTaxRateAndKP(double annualIncome, String province, String type) {
			double result = 0;
			try {
				if (htProvincialTaxRateList.Contains(province)) {
					ArrayList prtcList = (ArrayList)htProvincialTaxRateList[province];
					foreach (ProvincialTaxRateCode rpInfo in prtcList) {
						// Same boundary rules as the federal scan, except that "005" is the
						// open-ended top bracket here.
						if (rpInfo.rateCode == "001" && rpInfo.minValue <= annualIncome && rpInfo.maxValue >= annualIncome) {
							if (type == "rate")
								result = rpInfo.provincialTaxRate;
							else if (type == "KP")
								result = rpInfo.KP;
							break;
						} else if (rpInfo.rateCode == "005" && rpInfo.minValue <= annualIncome) {
							if (type == "rate")
								result = rpInfo.provincialTaxRate;
							else if (type == "KP")
								result = rpInfo.KP;
							break;
						} else if (rpInfo.rateCode != "005" && rpInfo.minValue < annualIncome && rpInfo.maxValue >= annualIncome) {
							if (type == "rate")
								result = rpInfo.provincialTaxRate;
							else if (type == "KP")
								result = rpInfo.KP;
							break;
						}
					}
				}
			} catch (Exception ex) {
				fdm.logAdder(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
			return result;
		}

		/// <summary>
		/// Provincial claim credit: the code's getMaxValue() times 0.0506, or 0 when the region or
		/// code is not cached.
		/// </summary>
		public double getK1P(String region, String claimCode) {
			double claimAmount = 0;
			if (htClaimCodeList.ContainsKey(region)) {
				Hashtable claimList = (Hashtable)htClaimCodeList[region];
				if (claimList.ContainsKey(claimCode)) {
					ClaimCode code = (ClaimCode)claimList[claimCode];
					claimAmount = code.getMaxValue() * 0.0506;
				}
			}
			return claimAmount;
		}

		/// <summary>
		/// Annualized CPP plus EI times 0.0506; monthly CPP 84.56 and EI 34.60 give 1429.95 ×
		/// 0.0506 = 72.36.
		/// </summary>
		public double getK2P(String payType, double CPP, double EI) {
			double payAmount = 0;
			int payPeroid = getPayPeroid(payType);
			payAmount = ((payPeroid * CPP) + (payPeroid * EI)) * 0.0506;

			return payAmount;
		}

		/// <summary>
		/// Annual provincial tax before the V reduction: rate × A − KP − K1P − K2P, where A is
		/// annualized gross pay with no deductions taken off.
		/// </summary>
		public double getT4(String province, String provincialClaimCode, double income, String payType, double CPP, double EI) {
			double payAmount = 0;
			double annualIncome = getAnnualIncome(payType, income, 0, 0, 0, 0);
			double taxRate = getProvincialTaxRateAndKP(annualIncome, province, "rate");
			double taxKP = getProvincialTaxRateAndKP(annualIncome, province, "KP");
			double claimAmount = 0;
			claimAmount = getK1P(province, provincialClaimCode);

			double use_EI_CPP = getK2P(payType, CPP, EI);
			double use_k3 = 0;

			// The result stays annual and is neither divided by periods nor floored, so it can be
			// negative; getT2 does the division and the flooring.
			payAmount = (taxRate * annualIncome) - taxKP - claimAmount - use_EI_CPP - use_k3;

			return payAmount;
		}

		/// <summary>
		/// Provincial tax per period: T4 minus V minus LCP, divided by periods and floored at 0,
		/// with V based on gross annual income.
		/// </summary>
		public double getT2(String province, String provincialClaimCode, double income, String payType, double CPP, double EI, double LCP) {
			double annualIncome = getAnnualIncome(payType, income, 0, 0, 0, 0);
			int payPeroid = getPayPeroid(payType);
			double payAmount = 0;
			double T4 = getT4(province, provincialClaimCode, income, payType, CPP, EI);

			double V = 0;

			// V is 389 below 17285, falls by 0.032 per dollar up to 29441.25 and is 0 above that.
			// At 24000: 389 − (6715 × 0.032) = 174.12; at 29441.25 it reaches exactly 0, so the
			// steps join without a jump.
			if (annualIncome > 29441.25) {
				V = 0;
			} else if (annualIncome >= 17285 && annualIncome <= 29441.25) {
				V = 389 - ((annualIncome - 17285) * 0.032);
			} else if (annualIncome < 17285) {
				V = 389;
			}

			payAmount = (T4 - V - LCP) / getPayPeroid(payType);
			if (payAmount < 0) payAmount = 0;
			return payAmount;
		}

		/// <summary>
		/// Same as the shorter overload, except that V is based on annual income after the four
		/// deductions; T4 is still computed from gross pay.
		/// </summary>
		public double getT2(String province, String provincialClaimCode, double income, String payType, double CPP, double EI, double LCP, double userRPP, double userUnionDue, double userRRSP, double userOtherAmounts) {
			double annualIncome = getAnnualIncome(payType, income, userRPP, userUnionDue, userRRSP, userOtherAmounts);
			int payPeroid = getPayPeroid(payType);
			double payAmount = 0;
			double T4 = getT4(province, provincialClaimCode, income, payType, CPP, EI);

			double V = 0;

			if (annualIncome > 29441.25) {
				V = 0;
			} else if (annualIncome >= 17285 && annualIncome <= 29441.25) {
				V = 389 - ((annualIncome - 17285) * 0.032);
			} else if (annualIncome < 17285) {
				V = 389;
			}

			payAmount = (T4 - V - LCP) / getPayPeroid(payType);
			if (payAmount < 0) payAmount = 0;
			return payAmount;
		}

		/// <summary>
		/// Converts a pay-period name to periods per year: Monthly 12, Semi-Montly 24, Bi-Weekly
		/// 26, Weekly 52, Daily 240. Matching is exact and case-sensitive, and any other value,
		/// including null, gives 1, which leaves amounts un-annualized.
		/// </summary>
		public int getPayPeroid(String payType) {
			int result = 1;
			switch (payType) {
				case "Monthly":
					result = 12;
					break;
				// The key is the literal "Semi-Montly", so stored pay-period values must use that
				// exact spelling to get 24.
				case "Semi-Montly":
					result = 24;
					break;
				case "Bi-Weekly":
					result = 26;
					break;
				case "Weekly":
					result = 52;
					break;
				case "Daily":
					result = 240;
					break;
			}
			return result;
		}

		/// <summary>
		/// Recomputes year-to-date pay for uInfo across the given periods. Each period's hours come
		/// from getWorkReportPerPeriod and pass through CPP, EI, T1 and T2, and the sums replace
		/// uInfo's year fields.
		/// </summary>
		public void getWorkReport(ref userPayrollInfo uInfo, ArrayList alPayrollList) {
			TimeSpan tsTotalBreakHour = new TimeSpan();
			TimeSpan tsTotalValidExtraWorkHour = new TimeSpan();
			TimeSpan tsTotalExtraWorkHour = new TimeSpan();
			TimeSpan tsTotalEarlyHour = new TimeSpan();
			TimeSpan tsTotalOrdinaryWorkHour = new TimeSpan();
			TimeSpan tsTotalWorkHour = new TimeSpan();
			TimeSpan tsTotalLateHour = new TimeSpan();
			TimeSpan tsTotalEarlyLeaveHour = new TimeSpan();
			double yearRegularTotal = 0;
			double yearOvertimeTotal = 0;
			double payYearTotal = 0;
			double YearCPP = 0;
			double YearEI = 0;
			double YearT1 = 0;
			double YearT2 = 0;
			double YearRPP = 0;
			double YearUnionDue = 0;
			double YearRRSP = 0;
			double YearOtherAmounts = 0;
			double YearOverall = 0;
			try {
				foreach (payrollSearchInfo psInfo in alPayrollList) {
					String totalBreakHour = "";
					String totalValidExtraWorkHour = "";
					String totalExtraWorkHour = "";
					String totalEarlyHour = "";
					String totalOrdinaryWorkHour = "";
					String totalWorkHour = "";
					String totalLateHour = "";
					String totalEarlyLeaveHour = "";
					// Each call hits the database through dbm for that period's date range.
					workHourSum wHourSum = getWorkReportPerPeriod(uInfo, psInfo);
					totalBreakHour = fileDataManager.timeSpan2String(wHourSum.tsTotalBreakHour, "hourOnly");
					totalValidExtraWorkHour = fileDataManager.timeSpan2String(wHourSum.tsTotalValidExtraWorkHour, "hourOnly");
					totalExtraWorkHour = fileDataManager.timeSpan2String(wHourSum.tsTotalExtraWorkHour, "hourOnly");
					totalEarlyHour = fileDataManager.timeSpan2String(wHourSum.tsTotalEarlyWorkHour, "hourOnly");
					totalOrdinaryWorkHour = fileDataManager.timeSpan2String(wHourSum.tsTotalOrdinaryWorkHour, "hourOnly");
					totalWorkHour = fileDataManager.timeSpan2String(wHourSum.tsTotalWorkHour, "hourOnly");
					totalLateHour = fileDataManager.timeSpan2String(wHourSum.tsTotalLateWorkHour, "hourOnly");
					totalEarlyLeaveHour = fileDataManager.timeSpan2String(wHourSum.tsTotalEarlyLeaveHour, "hourOnly");

					tsTotalBreakHour = tsTotalBreakHour + wHourSum.tsTotalBreakHour;
					tsTotalValidExtraWorkHour = tsTotalValidExtraWorkHour + wHourSum.tsTotalValidExtraWorkHour;
					tsTotalExtraWorkHour = tsTotalExtraWorkHour + wHourSum.tsTotalExtraWorkHour;
					tsTotalEarlyHour = tsTotalEarlyHour + wHourSum.tsTotalEarlyWorkHour;
					tsTotalOrdinaryWorkHour = tsTotalOrdinaryWorkHour + wHourSum.tsTotalOrdinaryWorkHour;
					tsTotalWorkHour = tsTotalWorkHour + wHourSum.tsTotalWorkHour;
					tsTotalLateHour = tsTotalLateHour + wHourSum.tsTotalLateWorkHour;
					tsTotalEarlyLeaveHour = tsTotalEarlyLeaveHour + wHourSum.tsTotalEarlyLeaveHour;

					// Regular pay uses ordinary hours and overtime pay uses valid extra hours; raw
					// extra hours are not paid. 80 ordinary hours at a rate of 20 give 1600.
					double payRegSum = wHourSum.tsTotalOrdinaryWorkHour.TotalHours * Convert.ToDouble(uInfo.userRegularRate);
					yearRegularTotal = yearRegularTotal + payRegSum;

					double payOTSum = wHourSum.tsTotalValidExtraWorkHour.TotalHours * Convert.ToDouble(uInfo.userOvertimeRate);
					yearOvertimeTotal = yearOvertimeTotal + payOTSum;

					double payTotalSum = payRegSum + payOTSum;
					payYearTotal = payYearTotal + payTotalSum;

					// CPP and EI are worked out per period on that period's gross pay, so
					// deductions follow the period structure rather than a single yearly total.
					double payCPPSum = getCPP(uInfo.userPayPeriod, payTotalSum);
					YearCPP = YearCPP + payCPPSum;

					double payEISum = getEI(payTotalSum);
					YearEI = YearEI + payEISum;

					// shares is passed as 0, so the LCF credit is always 0 here, while the four
					// deductions do reduce the annual income T1 uses.
					double payT1Sum = getT1(uInfo.userProvince, uInfo.userFederalClaimCode, payTotalSum, uInfo.userPayPeriod, payCPPSum, payEISum, 0, uInfo.getUserRPP(), uInfo.getUserUnionDue(), uInfo.getUserRRSP(), uInfo.getUserOtherAmounts());
					YearT1 = YearT1 + payT1Sum;

					// The seven-argument getT2 is used, so provincial V ignores the deductions
					// that T1 takes into account.
					double payT2Sum = getT2(uInfo.userProvince, uInfo.userProvinceClaimCode, payTotalSum, uInfo.userPayPeriod, payCPPSum, payEISum, 0);
					YearT2 = YearT2 + payT2Sum;
					YearRPP = YearRPP + uInfo.getUserRPP();
					YearUnionDue = YearUnionDue + uInfo.getUserUnionDue();
					YearRRSP = YearRRSP + uInfo.getUserRRSP();
					YearOtherAmounts = YearOtherAmounts + uInfo.getUserOtherAmounts();

					// Net pay for the period: gross minus CPP, EI, both taxes and the four fixed
					// deductions, which are charged again in full every period.
					double payOverallSum = (payTotalSum - payCPPSum - payEISum - payT1Sum - payT2Sum - uInfo.getUserRPP() - uInfo.getUserUnionDue() - uInfo.getUserRRSP() - uInfo.getUserOtherAmounts());
					YearOverall = YearOverall + payOverallSum;
				}
				// Assigned only after every period succeeds; an error in any period, such as a
				// rate string that does not parse, leaves all of uInfo's year fields unchanged.
				uInfo.yearRegularTotal = yearRegularTotal;
				uInfo.yearOvertimeTotal = yearOvertimeTotal;
				uInfo.YearT1 = YearT1;
				uInfo.payYearTotal = payYearTotal;
				uInfo.YearCPP = YearCPP;
				uInfo.YearEI = YearEI;
				uInfo.YearT2 = YearT2;
				uInfo.YearRPP = YearRPP;
				uInfo.YearUnionDue = YearUnionDue;
				uInfo.YearRRSP = YearRRSP;
				uInfo.YearOtherAmounts = YearOtherAmounts;
				uInfo.YearOverall = YearOverall;
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}

		/// <summary>
		/// Adds up one user's daily attendance rows for a date range into a workHourSum of time
		/// totals and day counts.
		/// </summary>
		public workHourSum getWorkReportPerPeriod(userPayrollInfo uInfo, payrollSearchInfo pSearchInfo) {
			workHourSum wHourSum = new workHourSum();
			try {
				TimeSpan tsTotalBreakHour = new TimeSpan();
				TimeSpan tsTotalValidExtraWorkHour = new TimeSpan();
				TimeSpan tsTotalExtraWorkHour = new TimeSpan();
				TimeSpan tsTotalEarlyHour = new TimeSpan();
				TimeSpan tsTotalOrdinaryWorkHour = new TimeSpan();
				TimeSpan tsTotalWorkHour = new TimeSpan();
				TimeSpan tsTotalLateHour = new TimeSpan();
				TimeSpan tsTotalEarlyLeaveHour = new TimeSpan();
				int totalWorkingDay = 0;
				int totalLateDay = 0;
				int totalEarlyLeaveDay = 0;
				int baseCount = 0;

				// The base data for the range is fetched first and passed into
				// getUserPeriodicReport; baseCount is computed but does not enter the result.
				DataSet baseData = dbm.getSearchBaseData(pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay);
				baseCount = baseData.Tables[0].Rows.Count;
				// The user's adjustments for the same range are loaded into dbm before the report
				// rows are built.
				dbm.loadUserAdjustmentList(new String[] { uInfo.userID }, pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay);
				ArrayList searchResultList = dbm.getUserPeriodicReport(uInfo.userID, uInfo.userFPAuthID, pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay, baseData);
				// Each row is a string array. Index 1 or 2 marks attendance, 3 break, 4 extra, 5
				// valid extra, 6 early, 7 ordinary, 8 total work, 10 late and 11 early leave;
				// blank entries are skipped.
				for (int j = 0; j < searchResultList.Count; j++) {
					String[] sInfo = (String[])searchResultList[j];
					// A day counts as worked if either index 1 or index 2 is non-empty.
					if ((sInfo[1] != null && sInfo[1].Length > 0) || (sInfo[2] != null && sInfo[2].Length > 0)) {
						totalWorkingDay = totalWorkingDay + 1;
					}
					if (sInfo[3] != null && sInfo[3].Length > 0) {
						String str_breakHour = sInfo[3];
						String[] breakHour = str_breakHour.Split(':');
						// Times are parsed as H:M:S into a TimeSpan, so "08:30:00" adds 8.5 hours.
						// A value without three parts, or with a part outside Int16, throws, and
						// the method then returns an all-zero summary because the totals are
						// copied only after the loop.
						TimeSpan tsBreakHour = new TimeSpan(Convert.ToInt16(breakHour[0]), Convert.ToInt16(breakHour[1]), Convert.ToInt16(breakHour[2]));
						tsTotalBreakHour = tsTotalBreakHour + tsBreakHour;
					}
					if (sInfo[4] != null && sInfo[4].Length > 0) {
						String str_extraWorkHour = sInfo[4];
						String[] extraWorkHour = str_extraWorkHour.Split(':');
						TimeSpan tsExtraWorkHour = new TimeSpan(Convert.ToInt16(extraWorkHour[0]), Convert.ToInt16(extraWorkHour[1]), Convert.ToInt16(extraWorkHour[2]));
						tsTotalExtraWorkHour = tsTotalExtraWorkHour + tsExtraWorkHour;
					}
					if (sInfo[5] != null && sInfo[5].Length > 0) {
						String str_validExtraWorkHour = sInfo[5];
						String[] validExtraWorkHour = str_validExtraWorkHour.Split(':');
						TimeSpan tsValidExtraWorkHour = new TimeSpan(Convert.ToInt16(validExtraWorkHour[0]), Convert.ToInt16(validExtraWorkHour[1]), Convert.ToInt16(validExtraWorkHour[2]));
						tsTotalValidExtraWorkHour = tsTotalValidExtraWorkHour + tsValidExtraWorkHour;
					}
					if (sInfo[6] != null && sInfo[6].Length > 0) {
						String str_earlyWorkHour = sInfo[6];
						String[] earlyWorkHour = str_earlyWorkHour.Split(':');
						TimeSpan tsEarlyWorkHour = new TimeSpan(Convert.ToInt16(earlyWorkHour[0]), Convert.ToInt16(earlyWorkHour[1]), Convert.ToInt16(earlyWorkHour[2]));
						tsTotalEarlyHour = tsTotalEarlyHour + tsEarlyWorkHour;
					}
					if (sInfo[7] != null && sInfo[7].Length > 0) {
						String str_ordinaryWorkHour = sInfo[7];
						String[] ordinaryHour = str_ordinaryWorkHour.Split(':');
						TimeSpan tsOrdinaryWorkHour = new TimeSpan(Convert.ToInt16(ordinaryHour[0]), Convert.ToInt16(ordinaryHour[1]), Convert.ToInt16(ordinaryHour[2]));
						tsTotalOrdinaryWorkHour = tsTotalOrdinaryWorkHour + tsOrdinaryWorkHour;
					}
					if (sInfo[8] != null && sInfo[8].Length > 0) {
						String str_WorkHour = sInfo[8];
						String[] workHour = str_WorkHour.Split(':');
						TimeSpan tsWorkHour = new TimeSpan(Convert.ToInt16(workHour[0]), Convert.ToInt16(workHour[1]), Convert.ToInt16(workHour[2]));
						tsTotalWorkHour = tsTotalWorkHour + tsWorkHour;
					}
					if (sInfo[10] != null && sInfo[10].Length > 0) {
						String str_lateWorkHour = sInfo[10];
						String[] lateWorkHour = str_lateWorkHour.Split(':');
						TimeSpan tsLateWorkHour = new TimeSpan(Convert.ToInt16(lateWorkHour[0]), Convert.ToInt16(lateWorkHour[1]), Convert.ToInt16(lateWorkHour[2]));
						tsTotalLateHour = tsTotalLateHour + tsLateWorkHour;
						// A late day is counted only when a late duration string is present,
						// whatever its value, so "00:00:00" still counts.
						totalLateDay = totalLateDay + 1;
					}
					if (sInfo[11] != null && sInfo[11].Length > 0) {
						String str_earlyLeaveWorkHour = sInfo[11];
						String[] earlyLeaveWorkHour = str_earlyLeaveWorkHour.Split(':');
						TimeSpan tsEarlyLeaveWorkHour = new TimeSpan(Convert.ToInt16(earlyLeaveWorkHour[0]), Convert.ToInt16(earlyLeaveWorkHour[1]), Convert.ToInt16(earlyLeaveWorkHour[2]));
						tsTotalEarlyLeaveHour = tsTotalEarlyLeaveHour + tsEarlyLeaveWorkHour;
						totalEarlyLeaveDay = totalEarlyLeaveDay + 1;
					}
				}
				// Totals are copied into wHourSum only after every row parses, so a failure
				// returns defaults rather than partial sums.
				wHourSum.tsTotalBreakHour = tsTotalBreakHour;
				wHourSum.tsTotalValidExtraWorkHour = tsTotalValidExtraWorkHour;
				wHourSum.tsTotalExtraWorkHour = tsTotalExtraWorkHour;
				wHourSum.tsTotalEarlyWorkHour = tsTotalEarlyHour;
				wHourSum.tsTotalOrdinaryWorkHour = tsTotalOrdinaryWorkHour;
				wHourSum.tsTotalWorkHour = tsTotalWorkHour;
				wHourSum.tsTotalLateWorkHour = tsTotalLateHour;
				wHourSum.tsTotalEarlyLeaveHour = tsTotalEarlyLeaveHour;
				wHourSum.totalWorkingDay = totalWorkingDay;
				wHourSum.totalEarlyLeaveDay = totalEarlyLeaveDay;
				wHourSum.totalLateDay = totalLateDay;
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
			return wHourSum;
		}

		/// <summary>
		/// Like getWorkReportPerPeriod, but it also reads a holiday flag from each row, moves
		/// holiday hours into separate totals, sums overtime, and reports how much of a 52-hour
		/// limit remains.
		/// </summary>
		public workHourWithHolidySum getWorkReportPerPeriodWithHoliday(userPayrollInfo uInfo, payrollSearchInfo pSearchInfo) {
			workHourWithHolidySum wHourSum = new workHourWithHolidySum();
			try {
				TimeSpan tsTotalBreakHour = new TimeSpan();
				TimeSpan tsTotalValidExtraWorkHour = new TimeSpan();
				TimeSpan tsTotalExtraWorkHour = new TimeSpan();
				TimeSpan tsTotalEarlyHour = new TimeSpan();
				TimeSpan tsTotalOrdinaryWorkHour = new TimeSpan();
				TimeSpan tsTotalWorkHour = new TimeSpan();
				TimeSpan tsTotalLateHour = new TimeSpan();
				TimeSpan tsTotalEarlyLeaveHour = new TimeSpan();
				TimeSpan tsTotalHolidayWorkHour = new TimeSpan();
				TimeSpan tsTotalValidHolidayWorkHour = new TimeSpan();
				TimeSpan tsTotalOvertimeWorkHour = new TimeSpan();
				// The 52-hour figure is the limit that tsTotalRemainWorkHour is measured against
				// after the loop.
				TimeSpan tsMaxStandardWorkTime = new TimeSpan(52, 0, 0);
				TimeSpan tsTotalRemainOvertimeWorkHour, tsTotallWorkOvertimeWorkHour = new TimeSpan();
				int totalWorkingDay = 0;
				int totalLateDay = 0;
				int totalEarlyLeaveDay = 0;
				int totalHolidayWorkDay = 0;
				int baseCount = 0;

				DataSet baseData = dbm.getSearchBaseData(pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay);
				baseCount = baseData.Tables[0].Rows.Count;
				dbm.loadUserAdjustmentList(new String[] { uInfo.userID }, pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay);
				ArrayList searchResultList = dbm.getUserPeriodicReport(uInfo.userID, uInfo.userFPAuthID, pSearchInfo.SearchStartDay, pSearchInfo.SearchEndDay, baseData);
				for (int j = 0; j < searchResultList.Count; j++) {
					String[] sInfo = (String[])searchResultList[j];
					// Index 13 is parsed with Convert.ToBoolean, so it must read True or False;
					// null gives false, and any other text throws and returns a zeroed summary.
					bool holiDay = Convert.ToBoolean(sInfo[13]);
					if ((sInfo[1] != null && sInfo[1].Length > 0) || (sInfo[2] != null && sInfo[2].Length > 0)) {
						totalWorkingDay = totalWorkingDay + 1;
					}
					if (sInfo[3] != null && sInfo[3].Length > 0) {
						String str_breakHour = sInfo[3];
						String[] breakHour = str_breakHour.Split(':');
						TimeSpan tsBreakHour = new TimeSpan(Convert.ToInt16(breakHour[0]), Convert.ToInt16(breakHour[1]), Convert.ToInt16(breakHour[2]));
						tsTotalBreakHour = tsTotalBreakHour + tsBreakHour;
					}
					if (sInfo[4] != null && sInfo[4].Length > 0) {
						String str_extraWorkHour = sInfo[4];
						String[] extraWorkHour = str_extraWorkHour.Split(':');
						TimeSpan tsExtraWorkHour = new TimeSpan(Convert.ToInt16(extraWorkHour[0]), Convert.ToInt16(extraWorkHour[1]), Convert.ToInt16(extraWorkHour[2]));
						tsTotalExtraWorkHour = tsTotalExtraWorkHour + tsExtraWorkHour;
					}
					if (sInfo[5] != null && sInfo[5].Length > 0) {
						String str_validExtraWorkHour = sInfo[5];
						String[] validExtraWorkHour = str_validExtraWorkHour.Split(':');
						TimeSpan tsValidExtraWorkHour = new TimeSpan(Convert.ToInt16(validExtraWorkHour[0]), Convert.ToInt16(validExtraWorkHour[1]), Convert.ToInt16(validExtraWorkHour[2]));
						tsTotalValidExtraWorkHour = tsTotalValidExtraWorkHour + tsValidExtraWorkHour;
					}
					if (sInfo[6] != null && sInfo[6].Length > 0) {
						String str_earlyWorkHour = sInfo[6];
						String[] earlyWorkHour = str_earlyWorkHour.Split(':');
						TimeSpan tsEarlyWorkHour = new TimeSpan(Convert.ToInt16(earlyWorkHour[0]), Convert.ToInt16(earlyWorkHour[1]), Convert.ToInt16(earlyWorkHour[2]));
						tsTotalEarlyHour = tsTotalEarlyHour + tsEarlyWorkHour;
					}
					if (sInfo[7] != null && sInfo[7].Length > 0) {
						if (holiDay) {
							// The row's shift ID at index 12 looks up shift details in dbm's shift
							// cache; index 14 of those details, in minutes, becomes breakTime.
							String[] shiftInfo = dbm.getShiftDetailInfoFromHashTable(sInfo[12]);
							TimeSpan breakTime = new TimeSpan(0, Convert.ToInt32(shiftInfo[14]), 0);

							String str_HolidayWorkHour = sInfo[7];
							String[] HolidayWorkHour = str_HolidayWorkHour.Split(':');
							TimeSpan tsHolidayWorkHour = new TimeSpan(Convert.ToInt16(HolidayWorkHour[0]), Convert.ToInt16(HolidayWorkHour[1]), Convert.ToInt16(HolidayWorkHour[2]));

							// Only when shift detail 13 is "1" do holiday hours also count toward
							// valid holiday hours; otherwise they are counted only in the total.
							if (shiftInfo[13] == "1") {
								tsTotalHolidayWorkHour += tsHolidayWorkHour;
								if (breakTime.TotalMilliseconds > 0) {
									// Valid holiday hours are capped at breakTime per day: with
									// breakTime 480 minutes, 9:30 worked adds 8:00 and 6:00 worked
									// adds 6:00; a breakTime of 0 means no cap.
									if (tsHolidayWorkHour > breakTime)
										tsTotalValidHolidayWorkHour += breakTime;
									else
										tsTotalValidHolidayWorkHour += tsHolidayWorkHour;
								} else
									tsTotalValidHolidayWorkHour += tsHolidayWorkHour;
							} else {
								tsTotalHolidayWorkHour += tsHolidayWorkHour;
							}

							// Every holiday row with ordinary hours counts as a holiday work day,
							// whether or not its hours were valid.
							totalHolidayWorkDay++;
						} else {
							String str_ordinaryWorkHour = sInfo[7];
							String[] ordinaryHour = str_ordinaryWorkHour.Split(':');
							TimeSpan tsOrdinaryWorkHour = new TimeSpan(Convert.ToInt16(ordinaryHour[0]), Convert.ToInt16(ordinaryHour[1]), Convert.ToInt16(ordinaryHour[2]));
							tsTotalOrdinaryWorkHour = tsTotalOrdinaryWorkHour + tsOrdinaryWorkHour;
						}
					}
					// Index 8 feeds the work-hour total only on non-holidays; on holidays index 14
					// feeds it instead, below.
					if ((sInfo[8] != null && sInfo[8].Length > 0) && (holiDay == false)) {

						String str_WorkovertimeHour = sInfo[8];
						String[] workOvertimeHour = str_WorkovertimeHour.Split(':');
						TimeSpan tsWorkOvertimeHour = new TimeSpan(Convert.ToInt16(workOvertimeHour[0]), Convert.ToInt16(workOvertimeHour[1]), Convert.ToInt16(workOvertimeHour[2]));
						tsTotalWorkHour = tsTotalWorkHour + tsWorkOvertimeHour;
					}
					if (sInfo[10] != null && sInfo[10].Length > 0) {
						String str_lateWorkHour = sInfo[10];
						String[] lateWorkHour = str_lateWorkHour.Split(':');
						TimeSpan tsLateWorkHour = new TimeSpan(Convert.ToInt16(lateWorkHour[0]), Convert.ToInt16(lateWorkHour[1]), Convert.ToInt16(lateWorkHour[2]));
						tsTotalLateHour = tsTotalLateHour + tsLateWorkHour;
						totalLateDay = totalLateDay + 1;
					}
					if (sInfo[11] != null && sInfo[11].Length > 0) {
						String str_lateWorkHour = sInfo[11];
						String[] lateWorkHour = str_lateWorkHour.Split(':');
						TimeSpan tsLateWorkHour = new TimeSpan(Convert.ToInt16(lateWorkHour[0]), Convert.ToInt16(lateWorkHour[1]), Convert.ToInt16(lateWorkHour[2]));
						tsTotalEarlyLeaveHour = tsTotalEarlyLeaveHour + tsLateWorkHour;
						totalEarlyLeaveDay = totalEarlyLeaveDay + 1;
					}
					if ((sInfo[14] != null && sInfo[14].Length > 0) && holiDay) {

						String str_OvertimeHour = sInfo[14];
						String[] OvertimeHour = str_OvertimeHour.Split(':');
						TimeSpan tsOvertimeHour = new TimeSpan(Convert.ToInt16(OvertimeHour[0]), Convert.ToInt16(OvertimeHour[1]), Convert.ToInt16(OvertimeHour[2]));
						tsTotalWorkHour = tsTotalWorkHour + tsOvertimeHour;
					}

					// Daily overtime is valid extra (5) plus early (6), plus index 8 on holidays;
					// the fields are read through Utils.GetTimeSpanFromStr instead of the Split
					// parsing above.
					TimeSpan tsOvertime = new TimeSpan();

					tsOvertime += Utils.GetTimeSpanFromStr(sInfo[5]);
					tsOvertime += Utils.GetTimeSpanFromStr(sInfo[6]);
					if (holiDay) tsOvertime += Utils.GetTimeSpanFromStr(sInfo[8]);
					tsTotalOvertimeWorkHour += tsOvertime;

					// Index 14 is summed for every row, holiday or not, into tsTotalWorkOverTime.
					tsTotallWorkOvertimeWorkHour += Utils.GetTimeSpanFromStr(sInfo[14]);
				}
				bool compareValues;
				// The remaining time is measured against 52 hours: 40 hours worked leaves 12,
				// while 52 or more leaves 0.
				compareValues = tsTotalWorkHour.CompareTo(tsMaxStandardWorkTime) <= 0;

				if (compareValues) tsTotalRemainOvertimeWorkHour = tsMaxStandardWorkTime - tsTotalWorkHour; else tsTotalRemainOvertimeWorkHour = TimeSpan.Zero;

				wHourSum.tsTotalBreakHour = tsTotalBreakHour;
				wHourSum.tsTotalBreakHour = tsTotalBreakHour;
				wHourSum.tsTotalValidExtraWorkHour = tsTotalValidExtraWorkHour;
				wHourSum.tsTotalExtraWorkHour = tsTotalExtraWorkHour;
				wHourSum.tsTotalEarlyWorkHour = tsTotalEarlyHour;
				wHourSum.tsTotalOrdinaryWorkHour = tsTotalOrdinaryWorkHour;
				wHourSum.tsTotalWorkHour = tsTotalWorkHour;
				wHourSum.tsTotalLateWorkHour = tsTotalLateHour;
				wHourSum.tsTotalEarlyLeaveHour = tsTotalEarlyLeaveHour;
				wHourSum.totalWorkingDay = totalWorkingDay;
				wHourSum.totalEarlyLeaveDay = totalEarlyLeaveDay;
				wHourSum.totalLateDay = totalLateDay;
				wHourSum.totalHolidayWorkDay = totalHolidayWorkDay;
				wHourSum.tsTotalHolidayWorkHour = tsTotalHolidayWorkHour;
				wHourSum.tsTotalValidHolidayWorkHour = tsTotalValidHolidayWorkHour;
				wHourSum.tsTotalOvertimeWorkHour = tsTotalOvertimeWorkHour;
				wHourSum.tsTotalRemainWorkHour = tsTotalRemainOvertimeWorkHour;
				wHourSum.tsTotalWorkOverTime = tsTotallWorkOvertimeWorkHour;


			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
			return wHourSum;
		}

		/// <summary>
		/// Works out one period's pay stub from the given ordinary and extra hours and writes the
		/// amounts to uInfo as display strings, with T1 and T2 kept as doubles. 80 ordinary hours
		/// at 20 plus 5 extra at 30 give 1750 gross.
		/// </summary>
		public void getInstantPayroll(ref userPayrollInfo uInfo, TimeSpan tsTotalOrdinaryWorkHour, TimeSpan tsTotalExtraWorkHour) {
			double payRegSum = 0;
			double payOTSum = 0;
			double payTotal = 0;
			double payCPP = 0;
			double payEI = 0;
			double payT1 = 0;
			double payT2 = 0;
			double payOverall = 0;
			try {
				payRegSum = tsTotalOrdinaryWorkHour.TotalHours * Convert.ToDouble(uInfo.userRegularRate);
				payOTSum = tsTotalExtraWorkHour.TotalHours * Convert.ToDouble(uInfo.userOvertimeRate);
				payTotal = payRegSum + payOTSum;

				// This is the same CPP, EI, T1 and T2 sequence as in getWorkReport, so a single
				// stub and the year totals agree for the same hours.
				payCPP = getCPP(uInfo.userPayPeriod, payTotal);
				payEI = getEI(payTotal);

				payT1 = getT1(uInfo.userProvince, uInfo.userFederalClaimCode, payTotal, uInfo.userPayPeriod, payCPP, payEI, 0, uInfo.getUserRPP(), uInfo.getUserUnionDue(), uInfo.getUserRRSP(), uInfo.getUserOtherAmounts());
				payT2 = getT2(uInfo.userProvince, uInfo.userProvinceClaimCode, payTotal, uInfo.userPayPeriod, payCPP, payEI, 0);

				payOverall = (payTotal - payCPP - payEI - payT1 - payT2 - uInfo.getUserRPP() - uInfo.getUserUnionDue() - uInfo.getUserRRSP() - uInfo.getUserOtherAmounts());

				// Amounts are formatted with "N", using the current culture's group separator and
				// decimal digits, so 1750 may show as 1,750.00. All fields are set only after
				// every step succeeds, so a failure leaves uInfo unchanged.
				uInfo.payRegSum = payRegSum.ToString("N");
				uInfo.payOTSum = payOTSum.ToString("N");
				uInfo.payTotal = payTotal.ToString("N");
				uInfo.payCPP = payCPP.ToString("N");
				uInfo.payEI = payEI.ToString("N");
				uInfo.userT1 = payT1;
				uInfo.userT2 = payT2;
				// The four deduction fields are replaced with their "N"-formatted values, so later
				// reads through getUserRPP and the other getters see the formatted text.
				uInfo.userRPP = uInfo.getUserRPP().ToString("N");
				uInfo.userUnionDue = uInfo.getUserUnionDue().ToString("N");
				uInfo.userRRSP = uInfo.getUserRRSP().ToString("N");
				uInfo.userOtherAmounts = uInfo.getUserOtherAmounts().ToString("N");
				uInfo.payOverall = payOverall.ToString("N");
			} catch (Exception ex) {
				fileDataManager.logWriter(ex.StackTrace.ToString() + "\n" + ex.Message + "\n" + ex.Source);
			}
		}
	}
}
