/*
 * Queues attendance log entries and writes them to Oracle from a worker loop, while a one-shot
 * timer keeps the connection alive. Initialize must run before anything else, because it builds
 * the connection string and the OracleConnection. Producers call FPClient_addOracleEvent, and
 * DoWork drains the queue on its own thread through InsertEvent, which checks the connection and
 * wraps the write in a transaction. Every database call first disposes the check timer and then
 * re-arms it for 60 seconds, so DoConnectionCheck only runs after a quiet minute. CheckDbStatus
 * reports each result, together with the worker number, through the static status event.
 */
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// These values fill the placeholders in conn_base_str: Server becomes HOST, Port becomes PORT,
    /// Database becomes SERVICE_NAME, then User Id and Password.
    /// </summary>
    class OracleConfig
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string Database { get; set; }
        public string UserId { get; set; }
        public string Passwd { get; set; }
    }

    class OracleExporter
    {
        /// <summary>
        /// Stays null until Initialize runs. DoConnectionCheck replaces it with a new object when
        /// it reconnects.
        /// </summary>
        private OracleConnection _conn = null;
        /// <summary>
        /// Created once in the constructor, so every re-armed timer calls the same
        /// DoConnectionCheck.
        /// </summary>
        private TimerCallback cbConnCheck = null;

        /// <summary>
        /// The placeholders {0} to {4} are filled from OracleConfig. The pool settings keep at
        /// least 10 connections and set a lifetime for each connection.
        /// </summary>
        private string conn_base_str = "Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVICE_NAME={2})));User Id={3};Password={4};Min Pool Size=10;Connection Lifetime=100000;";
        private string conn_str = string.Empty;

        /// <summary>
        /// Holds at most one open transaction per exporter. BeginTransaction, Commit and Rollback
        /// each set it back to null when they finish.
        /// </summary>
        private OracleTransaction trans = null;

        /// <summary>
        /// Filled by FPClient_addOracleEvent and drained only by DoWork. An entry stays at the head
        /// until DoWork dequeues it.
        /// </summary>
        private UBQueueBase<OracleLog> eventQueue = new UBQueueBase<OracleLog>();

        /// <summary>
        /// Marked volatile so the DoWork loop sees the flag when DoStop sets it from another
        /// thread.
        /// </summary>
        private volatile bool _shouldStop = false;

        private static string INSERT_QRY = "";

        private static string INSERT_YJFMC_QRY = "INSERT INTO T_CAPS_TENTER (E_DATE, E_TIME, G_ID, E_ID, E_IDNO, E_MODE) VALUES (:E_DATE, :E_TIME, 0, 0, :E_IDNO, :E_MODE)";

        private static string INSERT_GPFGY_QRY = "INSERT INTO FINGER_DATA (FD_DATE, FD_TIME, FD_NAME, T01_MODE, T01_INS_DATE) VALUES (:FD_DATE, :FD_TIME, :FD_NAME, :T01_MODE, SYSDATE)";

        private static string INSERT_GPGCF_QRY = "INSERT INTO FINGERORIGINAL (ID, STATUS, FDATE, EMPCD, USERNM, ADMINFLAG, FINGERTIME, FINGERGUBUN, COMPANY, REGISTDT, VINDICATIONID, FINGERYEAR, FINGERMONTH) VALUES (FINGERORIGINAL_SQL.NEXTVAL, 'RGST', :FDATE, :EMPCD, :USERNM, '0', :FINGERTIME, :FINGERGUBUN, '예시회사', SYSDATE, '0', :FINGERYEAR, :FINGERMONTH)";

        /// <summary>
        /// worker number
        /// </summary>
        private readonly int _worker_no = 0;

        /// <summary>
        /// DB 설정
        /// </summary>
        private OracleConfig _dbConfig = null;

        /// <summary>
        /// This event is static, so every exporter raises it. Handlers receive the worker number
        /// and whether the connection is usable.
        /// </summary>
        public static event UpdateDbProcessorStatusDelegate updateDbProcessorStatusEvent = null;

        /// <summary>
        /// DB 프로세서 상태 검사 주기
        /// </summary>
        private readonly int connCheckTime = 60000;
        /// <summary>
        /// Created with a period of -1, so it fires only once, connCheckTime milliseconds later.
        /// Each operation disposes it and makes a new one.
        /// </summary>
        private Timer connCheckTimer = null;

        /// <summary>
        /// Only stores the worker number and the callback. Nothing connects until Initialize is
        /// called and a later call opens the connection.
        /// </summary>
        public OracleExporter(int worker_no)
        {
            _worker_no = worker_no;
            cbConnCheck = new TimerCallback(DoConnectionCheck);
        }

        /// <summary>
        /// Runs on a thread-pool timer thread. If the connection is not usable, it rebuilds it from
        /// the stored config, then sends a trivial query as a probe, and finally schedules its own
        /// next run.
        /// </summary>
        private void DoConnectionCheck(object state)
        {
            // Disposes the timer that just fired, so no second timer stays live next to the one
            // created at the end.
            if (connCheckTimer != null)
                connCheckTimer.Dispose();

            try
            {
                //단순체크
                if (!CheckDbStatus())
                {
                    // By this point CheckDbStatus has already tried OpenDb. The old connection is
                    // therefore closed and a new OracleConnection object is built and opened after
                    // a 100 ms pause.
                    CloseDb();
                    System.Threading.Thread.Sleep(100);
                    // Needs _dbConfig from Initialize. If it is missing, the
                    // NullReferenceException is logged by the general catch and the check is tried
                    // again on the next run.
                    conn_str = string.Format(conn_base_str, _dbConfig.Server, _dbConfig.Port, _dbConfig.Database, _dbConfig.UserId, _dbConfig.Passwd);
                    _conn = new OracleConnection(conn_str);
                    OpenDb();
                }

                if (IsOpen())
                {
                    //Select Current Time
                    string query = "SELECT SYSDATE FROM DUAL";

                    using (OracleCommand cmd = new OracleCommand())
                    {
                        cmd.Connection = _conn;
                        cmd.CommandText = query;
                        cmd.CommandType = System.Data.CommandType.Text;

                        // An OracleException here, for example from a dropped link, reaches the
                        // catch below, which closes the connection so the next run reconnects.
                        object res = cmd.ExecuteScalar();
                        Console.WriteLine("DoConnectionCheck result [{0}]", res.ToString());
                    }

                }
            }
            catch (OracleException ex)
            {
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);

                // Only Oracle errors close the connection. Other exceptions are logged and leave
                // it as it is.
                CloseDb();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
            }

            if (connCheckTimer != null)
                connCheckTimer.Dispose();
            // Re-arms the timer once for 60000 ms, so the checks keep chaining for as long as the
            // object lives.
            connCheckTimer = new Timer(cbConnCheck, null, connCheckTime, -1);
        }

        /// <summary>
        /// The finalizer closes the connection and the timer when the object is garbage collected.
        /// A close failure is logged and does not stop the timer from being disposed.
        /// </summary>
        ~OracleExporter()
        {
            try
            {
                if (_conn != null)
                    CloseDb();
            }
            catch (Exception ex)
            {
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
            }

            if (connCheckTimer != null)
                connCheckTimer.Dispose();
        }

        /// <summary>
        /// Does not open the connection. It keeps the config so DoConnectionCheck can rebuild the
        /// connection later.
        /// </summary>
        public void Initialize(OracleConfig config)
        {
            _dbConfig = config;
            conn_str = string.Format(conn_base_str, config.Server, config.Port, config.Database, config.UserId, config.Passwd);
            _conn = new OracleConnection(conn_str);
        }

        /// <summary>
        /// Returns true only in the Open state. Connecting, Executing, Fetching, Broken and Closed
        /// all return false.
        /// </summary>
        public bool IsOpen()
        {
            bool ret = false;
            try
            {
                if (_conn != null && _conn.State == System.Data.ConnectionState.Open) ret = true;
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Disposes the check timer before opening and re-arms it afterwards, whether the open
        /// succeeded or not. Only OracleException is caught: a null _conn, or other exceptions,
        /// reach the caller.
        /// </summary>
        public bool OpenDb()
        {
            bool ret = false;
            if (connCheckTimer != null)
                connCheckTimer.Dispose();

            try
            {
                _conn.Open();
                if (_conn.State == System.Data.ConnectionState.Open)
                {
                    ret = true;
                    fileDataManager.logWriter(string.Format("DB connected at Worker [{0}].", _worker_no));
                }
            }
            catch (OracleException e)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] at Worker [{3}]", e.ErrorCode, e.Number, e.Data, _worker_no));

                // Numbers 0 and 1045 get an extra log message. Any other number is logged only by
                // the generic line above.
                switch (e.Number)
                {
                    case 0:

                        fileDataManager.logWriter(string.Format("Cannot connect to server at Worker [{0}].  Contact administrator ", _worker_no));
                        break;

                    case 1045:
                        fileDataManager.logWriter(string.Format("Invalid username/password, please try again"));
                        break;
                }

                ret = false;
            }

            connCheckTimer = new Timer(cbConnCheck, null, connCheckTime, -1);
            return ret;
        }

        /// <summary>
        /// Returns true when _conn is null as well. It returns false only on an OracleException;
        /// other exceptions reach the caller.
        /// </summary>
        public bool CloseDb()
        {
            try
            {
                if (_conn != null)
                {
                    _conn.Close();
                }

                return true;
            }
            catch (OracleException e)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] at Worker [{3}]", e.ErrorCode, e.Number, e.Data, _worker_no));
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);

                return false;
            }
        }

        /// <summary>
        /// In the Open state it returns true. In the Connecting, Executing or Fetching states it
        /// polls every 10 ms and throws if the state turns Broken or Closed. In any other state, or
        /// with a null connection, the result comes from OpenDb.
        /// </summary>
        public bool CheckDbStatus()
        {
            bool bStatus = false;
            try
            {
                if (_conn != null)
                {
                    if (_conn.State == System.Data.ConnectionState.Open) bStatus = true;
                    else if (_conn.State == System.Data.ConnectionState.Connecting || _conn.State == System.Data.ConnectionState.Executing || _conn.State == System.Data.ConnectionState.Fetching)
                    {
                        // Processes attempt to reset the connection a number of times.
                        while (_conn.State != System.Data.ConnectionState.Open)
                        {
                            // The poll has no time limit. It only ends when the state becomes
                            // Open, Broken or Closed.
                            System.Threading.Thread.Sleep(10);
                            if (_conn.State == System.Data.ConnectionState.Broken || _conn.State == System.Data.ConnectionState.Closed)
                                throw new Exception("DB 서버에 연결할 수 없습니다. 관리자에게 문의하세요.");
                        }
                    }
                    else bStatus = OpenDb();
                }
                else
                {
                    bStatus = OpenDb();
                }
            }
            catch (OracleException e)
            {
                bStatus = false;
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }
            catch (Exception e)
            {
                bStatus = false;
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }

            // Raised on every call, including the calls from InsertEvent and from the finally
            // block in ExecuteNonQuery, so subscribers see a status for each write.
            if (updateDbProcessorStatusEvent != null)
                updateDbProcessorStatusEvent(_worker_no, bStatus);

            return bStatus;
        }

        /// <summary>
        /// Only enqueues the entry. The database write happens later on the DoWork thread.
        /// </summary>
        public void FPClient_addOracleEvent(OracleLog log)
        {
            eventQueue.Enqueue(log);
        }

        /// <summary>
        /// A blocking loop meant for a dedicated thread. After DoStop it keeps running until the
        /// queue is empty. For example, with three entries left and the database reachable it
        /// writes all three, about 100 ms apart, and then returns.
        /// </summary>
        public void DoWork()
        {
            bool status = false;
            while (!_shouldStop || eventQueue.Count > 0)
            {
                if (eventQueue.Count > 0)
                {
                    // Uses Peek instead of Dequeue, so an entry that could not be written stays
                    // first in line for the next pass.
                    OracleLog log = eventQueue.Peek();

                    try
                    {
                        if (InsertEvent(log)) status = true;
                        else status = false;

                        // A false result still removes the event, unless the database is
                        // unreachable: then it stays at the head and is retried after the pause.
                        if (status || IsOpen()) eventQueue.Dequeue();
                    }
                    catch (Exception e)
                    {
                        fileDataManager.logWriter(e.Message);
                        fileDataManager.logWriter(e.StackTrace);
                    }
                }

                // The pause runs on every pass, even when the queue is empty, so at most about ten
                // entries are written per second.
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Only sets the flag. It does not wait for DoWork to finish.
        /// </summary>
        public void DoStop()
        {
            _shouldStop = true;
        }

        /// <summary>
        /// Event instance insert
        /// </summary>
        /// <param name="log"></param>
        public bool InsertEvent(OracleLog log)
        {
            // Returns true only after a commit. A null log, a failed connection check or a failed
            // statement all return false.
            bool status = false;
            List<OracleParameter> lstParams = new List<OracleParameter>();

            // CheckDbStatus,OpenDb 에서 CheckDbStatusTimer 초기화 되기에 사용전에 Dispose함
            if (connCheckTimer != null)
                connCheckTimer.Dispose();

            // -1 is the same failure value that ExecuteNonQuery returns.
            int lastInsertId = -1;
            try
            {
                if (CheckDbStatus() == false)
                    throw new Exception("DB 서버와 연결이 원활하지 않습니다. 관리자에게 문의하세요.");

                // A null entry skips the database. In DoWork, a false result with an open
                // connection then removes it from the queue.
                if (log != null)
                {
                    BeginTransaction();

                    lastInsertId = ExecuteNonQuery(CommandType.Text, INSERT_QRY, lstParams);

                    // -1 comes only from an OracleException caught in ExecuteNonQuery. Any row
                    // count, including 0, is committed.
                    if (lastInsertId == -1)
                    {
                        Rollback();
                    }
                    else
                    {
                        Commit();

                        status = true;
                    }
                }
            }
            catch (OracleException e)
            {
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }

            if (connCheckTimer != null)
                connCheckTimer.Dispose();
            // Re-arms the idle check so it runs 60 seconds after the last write.
            connCheckTimer = new Timer(cbConnCheck, null, connCheckTime, -1);
            return status;
        }

        /// <summary>
        /// A transaction left open from before is committed, not rolled back, before the new one
        /// starts.
        /// </summary>
        public void BeginTransaction()
        {
            if (trans != null)
            {
                trans.Commit();
                trans.Dispose();
            }

            trans = null;
            trans = _conn.BeginTransaction();
        }

        /// <summary>
        /// Does nothing when no transaction is open. It always clears trans afterwards.
        /// </summary>
        public void Commit()
        {
            if (trans != null)
            {
                trans.Commit();
                trans.Dispose();
            }

            trans = null;
        }

        /// <summary>
        /// Does nothing when no transaction is open. It always clears trans, so the next
        /// BeginTransaction starts fresh.
        /// </summary>
        public void Rollback()
        {
            if (trans != null)
            {
                trans.Rollback();
                trans.Dispose();
            }

            trans = null;
        }

        /// <summary>
        /// <seealso cref="OracleCommand.ExecuteNonQuery()"/>
        /// </summary>
        /// <returns>Affected Rows</returns>
        private int ExecuteNonQuery(CommandType cmd_type, string query, List<OracleParameter> lParams)
        {
            // Keeps -1 as the result when an OracleException occurs. Otherwise it returns the
            // driver's count of affected rows.
            int result = -1;
            try
            {
                using (OracleCommand cmd = new OracleCommand())
                {
                    cmd.Connection = _conn;
                    cmd.CommandType = cmd_type;
                    cmd.CommandText = query;
                    // Parameters are added in list order. Since BindByName is not set, that order
                    // must match the order of the placeholders in the query.
                    if (lParams.Count > 0)
                    {
                        for (int i = 0; i < lParams.Count; i++)
                        {
                            cmd.Parameters.Add(lParams[i]);
                        }
                    }
                    result = cmd.ExecuteNonQuery();
                }
            }
            catch (OracleException e)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] Connection [{3}] at Worker [{4}]", e.ErrorCode, e.Number, e.Data, _conn.State, _worker_no));
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }
            finally
            {
                // Checks the connection again after every statement, successful or not. The check
                // may reopen the connection and raise the status event, but it does not change the
                // result returned.
                CheckDbStatus();
            }

            return result;
        }
    }
}
