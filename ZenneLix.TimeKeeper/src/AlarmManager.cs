/*
 * Queues log records and writes each one into a MySQL table from a worker loop, keeping one pooled
 * connection per exporter alive. Callers run Initialize with a MysqlConfig, push records with
 * FPClient_addMysqlEvent, and run DoWork on its own thread until DoStop is set. Each write takes
 * _connLock, checks or reopens the connection, and wraps the insert in a transaction that is
 * committed or rolled back. A one-shot timer is rearmed after every open, insert and check, so
 * DoConnectionCheck pings the server about 60 seconds after the last activity and rebuilds a
 * failed connection. Each status check reports its outcome through the static
 * updateDbProcessorStatusEvent.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace ZenneLix.TimeKeeper
{
    /// <summary>
    /// Connection settings; Initialize and DoConnectionCheck place them into conn_base_str in the
    /// order Server, Port, Database, UserId, Passwd.
    /// </summary>
    public class MysqlConfig
    {
        public string Server { get; set; }

        public int Port { get; set; }

        public string Database { get; set; }

        public string UserId { get; set; }

        public string Passwd { get; set; }
    }

    class MysqlExporter
    {
        /// <summary>
        /// Statement run by InsertEvent; apply_yn is written as the literal 'N' for every row.
        /// </summary>
        private static string INSERT_QRY = "INSERT INTO t_secom_alarm (ATime, CardNo, Flag1, apply_yn) " +
            "VALUES (@atime, @card_no, @flag, 'N')";
        private static string INSERT_GPFC_QRY = "INSERT INTO ATTEND_LVFFC_LNK_INFO (CMG_DD, CMG_TIME, TRMNL_ID, CGPN_ID, CGPN_NM, CGPN_EMP_NO, ATTEND_LVFFC_INFO, LNK_DTM) " +
            "VALUES (@CMG_DD, @CMG_TIME, @TRMNL_ID, @CGPN_ID, @CGPN_NM, @CGPN_EMP_NO, @ATTEND_LVFFC_INFO, NOW())";
        private static string INSERT_SEC_QRY = "INSERT INTO T_SECOM_ALARM (ATIME, ID, EQCODE, MASTER, ACKTIME, CARDNO, NAME, FLAG1, INSERTTIME) " +
            "VALUES (@atime, '1', '1000', '1', @acktime, @card_no, @name, @flag, DATE_FORMAT(CURRENT_TIMESTAMP(), '%Y%m%d%H%i%s'))";

        private MysqlConfig _dbConfig = null;

        private MySqlConnection _conn;

        private string _connStr = String.Empty;

        /// <summary>
        /// Template filled by String.Format with the five MysqlConfig values; pooling keeps 5 to 10
        /// connections, and an open attempt gives up after 15 seconds.
        /// </summary>
        private string conn_base_str = "SERVER={0};Port={1};DATABASE={2};UID={3};Pwd={4};Pooling=true;Min Pool Size=5;Max Pool Size=10;Connection Timeout=15";

        /// <summary>
        /// Rebuilt from _dbConfig whenever DoConnectionCheck replaces a failed connection.
        /// </summary>
        private string conn_str = String.Empty;

        /// <summary>
        /// Transaction held between BeginTransaction and Commit or Rollback; null when none is
        /// open.
        /// </summary>
        private MySqlTransaction trans = null;

        /// <summary>
        /// Records wait here in arrival order; DoWork reads the head with Peek and removes it only
        /// once the insert's outcome is known.
        /// </summary>
        private UBQueueBase<MysqlLog> eventQueue = new UBQueueBase<MysqlLog>();

        /// <summary>
        /// Set by DoStop on the caller's thread and read by the DoWork loop; volatile so the loop
        /// sees the change.
        /// </summary>
        private volatile bool _shouldStop = false;

        private System.Threading.Timer timer = null;

        private System.Threading.TimerCallback timerCB = null;

        private readonly int _worker_no = 0;

        /// <summary>
        /// Delay in milliseconds before the connection check fires: 60000 ms is 60 seconds.
        /// </summary>
        private int connCheckTime = 60000;

        /// <summary>
        /// One-shot timer (period Infinite); each rearm disposes the previous instance and starts a
        /// new countdown.
        /// </summary>
        private System.Threading.Timer connCheckTimer = null;

        private System.Threading.TimerCallback cbConnCheck = null;

        /// <summary>
        /// Serializes InsertEvent and DoConnectionCheck, which run on the worker thread and a timer
        /// thread, so they never use _conn at the same time.
        /// </summary>
        private readonly object _connLock = new object();

        /// <summary>
        /// Raised at the end of each CheckDbStatus call with the worker number and the result;
        /// static, so one handler hears every exporter and tells them apart by the number.
        /// </summary>
        public static event UpdateDbProcessorStatusDelegate updateDbProcessorStatusEvent = null;

        /// <summary>
        /// Only stores the number and prepares the timer callback; no connection exists until
        /// Initialize runs.
        /// </summary>
        public MysqlExporter(int worker_no)
        {
            _worker_no = worker_no;
            cbConnCheck = new System.Threading.TimerCallback(DoConnectionCheck);
        }

        /// <summary>
        /// 주기적으로 DB 연결 상태 점검
        /// </summary>
        /// <param name="state"></param>
        private void DoConnectionCheck(Object state)
        {
            lock (_connLock)
            {
                // The timer has already fired, so disposing it here only releases it; it is
                // rearmed at the end whatever happens.
                if (null != connCheckTimer)
                    connCheckTimer.Dispose();

                try
                {
                    // If the connection cannot be confirmed or reopened, the old object is closed
                    // and a fresh one is built from _dbConfig, so Initialize must have run first.
                    if (!CheckDbStatus())
                    {
                        CloseDb();
                        System.Threading.Thread.Sleep(100);

                        conn_str = String.Format(conn_base_str, _dbConfig.Server, _dbConfig.Port, _dbConfig.Database, _dbConfig.UserId, _dbConfig.Passwd);
                        _conn = new MySqlConnection(conn_str);

                        OpenDb();
                    }

                    if (IsOpen())
                    {
                        // A round trip to the server proves the link works, not just that the
                        // client-side state reads Open.
                        string SQL = "SELECT 1";
                        using (MySqlCommand myCommand = new MySqlCommand())
                        {
                            myCommand.Connection = _conn;

                            myCommand.CommandText = SQL;
                            myCommand.CommandType = CommandType.Text;
                            object result = myCommand.ExecuteScalar();

                            Console.WriteLine("DoConnectionCheck result [{0}]", result.ToString());
                        }
                    }
                }
                catch (MySqlException e)
                {
                    fileDataManager.logWriter(e.Message);
                    fileDataManager.logWriter(e.StackTrace);

                    // A server error leaves the connection closed, so the next check finds it not
                    // open and rebuilds it.
                    CloseDb();
                }
                catch (Exception e)
                {
                    fileDataManager.logWriter(e.Message);
                    fileDataManager.logWriter(e.StackTrace);
                }

                if (null != connCheckTimer)
                    connCheckTimer.Dispose();
                // Rearm for another check 60 seconds from now; while no inserts arrive, this makes
                // the check repeat every minute.
                connCheckTimer = new System.Threading.Timer(cbConnCheck, null, connCheckTime, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// Closes the connection and stops the check timer when the exporter is collected; close
        /// errors are logged, not thrown.
        /// </summary>
        ~MysqlExporter()
        {
            try
            {
                if (null != _conn)
                    CloseDb();
            }
            catch (Exception e)
            {
                fileDataManager.logWriter(e.Message);
                fileDataManager.logWriter(e.StackTrace);
            }

            if (null != connCheckTimer)
                connCheckTimer.Dispose();
        }

        /// <summary>
        /// Initialize
        /// </summary>
        public void Initialize(MysqlConfig config)
        {
            _dbConfig = config;

            conn_str = String.Format(conn_base_str, config.Server, config.Port, config.Database, config.UserId, config.Passwd);
            _conn = new MySqlConnection(conn_str);
        }

        /// <summary>
        /// IsOpen
        /// </summary>
        /// <returns></returns>
        public bool IsOpen()
        {
            // Reports only the client-side state; it does not contact the server.
            bool result = false;

            try
            {
                if (_conn != null && _conn.State == System.Data.ConnectionState.Open)
                    result = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return result;
        }

        /// <summary>
        /// OpenDb
        /// </summary>
        /// <returns></returns>
        public bool OpenDb()
        {
            bool fOK = false;

            try
            {
                // Only MySqlException is caught below; any other exception from Open goes to the
                // caller.
                _conn.Open();

                if (_conn.State == System.Data.ConnectionState.Open)
                { 
                    fOK = true;
                    fileDataManager.logWriter(string.Format("DB connected at Worker [{0}].", _worker_no));
                }
            }
            catch (MySqlException ex)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] at Worker [{3}]", ex.ErrorCode, ex.Number, ex.Data, _worker_no));

                // Number 0 is logged as an unreachable server and 1045 as rejected credentials;
                // other numbers get only the generic line above.
                switch (ex.Number)
                {
                    case 0:
                        fileDataManager.logWriter(string.Format("Cannot connect to server at Worker [{0}].  Contact administrator ", _worker_no));
                        break;

                    case 1045:
                        fileDataManager.logWriter(string.Format("Invalid username/password, please try again"));
                        break;
                }

                fOK = false;
            }

            // The timer is rearmed after every attempt that reaches this point, so a failed open
            // is retried by DoConnectionCheck 60 seconds later.
            if (null != connCheckTimer)
                connCheckTimer.Dispose();
            connCheckTimer = new System.Threading.Timer(cbConnCheck, null, connCheckTime, System.Threading.Timeout.Infinite);

            return fOK;
        }

        /// <summary>
        /// MySql 연결 닫기
        /// </summary>
        /// <returns></returns>
        public bool CloseDb()
        {           
            try
            {
                // The connection object is kept after closing so CheckDbStatus can reopen it; the
                // method also returns true when there is no connection.
                if (null != _conn)
                {
                    _conn.Close();
                }

                return true;
            }
            catch (MySqlException ex)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] at Worker [{3}]", ex.ErrorCode, ex.Number, ex.Data, _worker_no));
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
                
                return false;
            }
        }

        /// <summary>
        /// DB 접속 상태가 open이 아니면 다시 접속을 시도
        /// </summary>
        /// <returns></returns>
        public bool CheckDbStatus()
        {
            bool result = false;

            try
            {
                if (null != _conn)
                {
                    // An Open connection returns true at once; states other than Open and the
                    // three busy states go to OpenDb.
                    if (_conn.State == System.Data.ConnectionState.Open)
                        result = true;
                    else if (_conn.State == System.Data.ConnectionState.Connecting || _conn.State == System.Data.ConnectionState.Executing || _conn.State == System.Data.ConnectionState.Fetching)
                    {
                        // Busy states are polled every 10 ms until the state turns Open; Broken or
                        // Closed ends the wait with an exception that the catch below turns into
                        // false.
                        while (_conn.State != System.Data.ConnectionState.Open)
                        {
                            System.Threading.Thread.Sleep(10);
                            if (_conn.State == System.Data.ConnectionState.Broken || _conn.State == System.Data.ConnectionState.Closed)
                                throw new Exception("DB 서버에 연결할 수 없습니다. 관리자에게 문의하세요.");
                        }
                    }
                    else
                        result = OpenDb();
                }
                else
                {
                    result = OpenDb();
                }
            }
            catch (MySqlException ex)
            {
                result = false;
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
            }
            catch (Exception ex)
            {
                result = false;
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
            }

            // The event fires on every call, success or failure, including the calls that
            // ExecuteNonQuery makes after each command.
            if (updateDbProcessorStatusEvent != null)
                updateDbProcessorStatusEvent(_worker_no, result);
            
            return result;
        }

        /// <summary>
        /// FPClient_addMysqlEvent
        /// </summary>
        /// <param name="log"></param>
        public void FPClient_addMysqlEvent(MysqlLog log)
        {
            // Only queues the record; the write happens later on the DoWork thread.
            eventQueue.Enqueue(log);
        }

        /// <summary>
        /// Worker Do Work
        /// </summary>
        public void DoWork()
        {
            bool fOK = false;

            // Runs until DoStop is called and the queue is empty, so records queued before
            // stopping are still written.
            while (!_shouldStop || (eventQueue.Count > 0))
            {
                if (eventQueue.Count > 0)
                {
                    // Peek rather than Dequeue, so the record stays queued if the insert throws.
                    MysqlLog log = eventQueue.Peek();
                    try
                    {
                        if (!InsertEvent(log))
                            fOK = false;
                        else
                            fOK = true;

                        // InsertEvent catches its own errors and returns false. A failed insert is
                        // removed here, unless the database is unreachable: then it stays at the
                        // head and is retried after the pause.
                        if (fOK || IsOpen()) eventQueue.Dequeue();
                    }
                    catch (Exception ex)
                    {
                        fileDataManager.logWriter(ex.Message);
                        fileDataManager.logWriter(ex.StackTrace);
                    }
                }
                
                // 100 ms pause after each pass, so at most about ten records are written per
                // second: 50 queued records take about 5 seconds.
                System.Threading.Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Worker 정지
        /// </summary>
        public void DoStop()
        {
            // DoWork finishes the records still queued before it returns.
            _shouldStop = true;
        }

        /// <summary>
        /// Mysql Table에 Access Log 입력
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        public bool InsertEvent(MysqlLog log)
        {
            bool fOK = false;

            // Holding the lock for the whole insert keeps DoConnectionCheck from closing or
            // replacing _conn midway.
            lock (_connLock)
            {
                List<MySqlParameter> lQueryParams = new List<MySqlParameter>();

                // A pending check is stopped during the insert; the rearm at the end puts the next
                // check 60 seconds after this insert.
                if (null != connCheckTimer)
                    connCheckTimer.Dispose();

                int result = -1;

                try
                {
                    // Reopens the connection if needed; failure throws into the catch below, and
                    // the method returns false.
                    if (!CheckDbStatus())
                        throw new Exception("DB 서버와 연결이 원활하지 않습니다. 관리자에게 문의하세요.");
                
                    // A null record returns false without touching the database.
                    if (null != log)
                    {
                        BeginTransaction();

                        result = ExecuteNonQuery(CommandType.Text, INSERT_QRY, lQueryParams);

                        // -1 means ExecuteNonQuery caught a MySqlException; any other value is the
                        // affected row count, and the insert is committed.
                        if (result == -1)
                        {
                            Rollback();
                        }
                        else
                        {
                            Commit();

                            fOK = true;
                        }
                    }
                }
                catch (MySqlException ex)
                {
                    fileDataManager.logWriter(ex.Message);
                    fileDataManager.logWriter(ex.StackTrace);
                }
                catch (Exception ex)
                {
                    fileDataManager.logWriter(ex.Message);
                    fileDataManager.logWriter(ex.StackTrace);
                }

                if (null != connCheckTimer)
                    connCheckTimer.Dispose();
                connCheckTimer = new System.Threading.Timer(cbConnCheck, null, connCheckTime, System.Threading.Timeout.Infinite);
            }
            return fOK;
        }

        /// <summary>
        /// BeginTransaction
        /// </summary>
        public void BeginTransaction()
        {
            // A transaction still held from earlier is committed before a new one starts, so at
            // most one is open per exporter.
            if (trans != null)
            {
                trans.Commit();
                trans.Dispose();
            }
            trans = null;

            trans = _conn.BeginTransaction();
        }

        /// <summary>
        /// Commit
        /// </summary>
        public void Commit()
        {
            // With no open transaction this only clears the field; Rollback behaves the same way.
            if (trans != null)
            {
                trans.Commit();
                trans.Dispose();
            }
            trans = null;
        }

        /// <summary>
        /// Rollback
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
        /// ExecuteNonQuery
        /// </summary>
        /// <param name="cmd_type"></param>
        /// <param name="query"></param>
        /// <param name="lParams"></param>
        /// <returns></returns>
        private int ExecuteNonQuery(CommandType cmd_type, string query, List<MySqlParameter> lParams)
        {
            // Stays -1 if the command throws a MySqlException; other exception types pass to the
            // caller.
            int result = -1;

            try
            {
                using (MySqlCommand myCommand = new MySqlCommand())
                {
                    myCommand.Connection = _conn;

                    myCommand.CommandType = cmd_type;
                    myCommand.CommandText = query;

                    // Parameters are added to the command in list order; with an empty list the
                    // query text is sent as it stands.
                    if (lParams.Count > 0)
                    {
                        for (int i = 0; i < lParams.Count; i++)
                        {
                            myCommand.Parameters.Add(lParams[i]);
                        }
                    }

                    result = myCommand.ExecuteNonQuery();
                }
            }
            catch (MySqlException ex)
            {
                fileDataManager.logWriter(string.Format("DB Error Code [{0}] Number [{1}] Data [{2}] Connection [{3}] at Worker [{4}]", ex.ErrorCode, ex.Number, ex.Data, _conn.State, _worker_no));
                fileDataManager.logWriter(ex.Message);
                fileDataManager.logWriter(ex.StackTrace);
            }
            finally
            {
                // Runs after every command, success or failure, so a dropped connection is
                // reopened before the next insert and the status event is raised.
                CheckDbStatus();
            }

            return result;
        }
    }

    /// <summary>
    /// Record type queued by FPClient_addMysqlEvent; InsertEvent only checks it for null.
    /// </summary>
    public class MysqlLog
    {
        /// <summary>
        /// MysqlLog
        /// </summary>
        public MysqlLog()
        {

        }
    }
}
