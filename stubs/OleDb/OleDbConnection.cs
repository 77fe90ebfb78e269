// Stand-in for System.Data.OleDb.OleDbConnection, compiled into EasyTransfer only off Windows.
// Mono does not implement OleDb (its constructor throws and its finaliser ends the process), and
// the Jet provider that Program.conStr names exists only on Windows. This connection opens the
// way it does on a machine without that provider: Open throws.
using System;
using System.Data;
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return ""; } }

        public override string ServerVersion { get { return ""; } }

        public override ConnectionState State { get { return ConnectionState.Closed; } }

        public override void Open()
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            throw new InvalidOperationException("The '" + builder["Provider"] + "' provider is not registered on the local machine.");
        }

        public override void Close()
        {
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            throw new NotSupportedException();
        }
    }
}
