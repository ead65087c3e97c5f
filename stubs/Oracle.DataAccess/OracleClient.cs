// Stands in for Oracle's unmanaged ODP.NET client (Oracle.DataAccess): the members OracleExporter uses. There is
// no Oracle server or client here, so whatever would reach the server throws an OracleException.
using System;
using System.Collections.Generic;
using System.Data;

namespace Oracle.DataAccess.Client
{
    public sealed class OracleException : Exception
    {
        internal OracleException(string action)
            : base("ORA-12541: TNS:no listener (" + action + ": the Oracle.DataAccess stand-in has no Oracle server to reach)") { }

        public int Number => 12541;
        public int ErrorCode => HResult;
    }

    public sealed class OracleConnection : IDisposable
    {
        public OracleConnection(string connectionString) { }
        public ConnectionState State => ConnectionState.Closed;
        public void Open() { throw new OracleException("Open"); }
        public void Close() { }
        public OracleTransaction BeginTransaction() { throw new OracleException("BeginTransaction"); }
        public void Dispose() { }
    }

    public sealed class OracleTransaction : IDisposable
    {
        OracleTransaction() { }
        public void Commit() { throw new OracleException("Commit"); }
        public void Rollback() { throw new OracleException("Rollback"); }
        public void Dispose() { }
    }

    public sealed class OracleParameter
    {
    }

    public sealed class OracleParameterCollection
    {
        readonly List<OracleParameter> m_list = new List<OracleParameter>();
        public OracleParameter Add(OracleParameter param) { m_list.Add(param); return param; }
    }

    public sealed class OracleCommand : IDisposable
    {
        public OracleConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public OracleParameterCollection Parameters { get; } = new OracleParameterCollection();
        public object ExecuteScalar() { throw new OracleException("ExecuteScalar"); }
        public int ExecuteNonQuery() { throw new OracleException("ExecuteNonQuery"); }
        public void Dispose() { }
    }
}

namespace Oracle.DataAccess.Types
{
    // Only here so that `using Oracle.DataAccess.Types;` resolves; the code uses no type of this namespace.
    public interface INullable
    {
        bool IsNull { get; }
    }
}
