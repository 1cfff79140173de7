using System;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Core.Data.Sql
{
    /// <summary>
    /// One connection to one database of the SQL server named in SqlBaglantiBilgileri, with at
    /// most one transaction on it. Open with ConnectionOpen, release with ConnectionClose or
    /// Dispose.
    /// </summary>
    public class SqlDB : IDisposable
    {
        public SqlConnection Connection { get; private set; }
        public SqlTransaction Transaction { get; private set; }

        /// <summary>
        /// Connection string for the given database, built like the desktop screens build theirs:
        /// an empty SQL user name selects Windows authentication. Encrypt=false: the link is not
        /// encrypted.
        /// </summary>
        public static string BaglantiMetni(SqlBaglantiBilgileri baglantiBilgileri, string dbName)
        {
            var b = new SqlConnectionStringBuilder
            {
                DataSource = baglantiBilgileri.SqlServer ?? "",
                InitialCatalog = dbName ?? "",
                TrustServerCertificate = true,
                Encrypt = false
            };
            if (string.IsNullOrEmpty(baglantiBilgileri.SqlUserName))
            {
                b.IntegratedSecurity = true;
            }
            else
            {
                b.UserID = baglantiBilgileri.SqlUserName;
                b.Password = baglantiBilgileri.SqlPassword ?? "";
            }
            return b.ConnectionString;
        }

        /// <summary>
        /// Opens a new connection; a connection still open from an earlier call is closed first.
        /// Errors (server unreachable, login refused, unknown database) are thrown to the caller.
        /// </summary>
        public void ConnectionOpen(SqlBaglantiBilgileri baglantiBilgileri, string dbName)
        {
            ConnectionClose();
            var connection = new SqlConnection(BaglantiMetni(baglantiBilgileri, dbName));
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            Connection = connection;
        }

        /// <summary>
        /// Closes the connection. A transaction that was neither committed nor rolled back is
        /// rolled back by the server when the connection closes.
        /// </summary>
        public void ConnectionClose()
        {
            if (Transaction != null)
            {
                Transaction.Dispose();
                Transaction = null;
            }
            if (Connection != null)
            {
                Connection.Dispose();
                Connection = null;
            }
        }

        public void TransactionBegin()
        {
            Transaction = Connection.BeginTransaction();
        }

        public void TransactionCommit()
        {
            Transaction.Commit();
            Transaction.Dispose();
            Transaction = null;
        }

        /// <summary>
        /// Runs the command on this connection (and its open transaction, if any). The caller reads
        /// and closes the reader.
        /// </summary>
        public SqlDataReader ExecuteReader(SqlCommand command)
        {
            command.Connection = Connection;
            command.Transaction = Transaction;
            return command.ExecuteReader();
        }

        public void Dispose()
        {
            ConnectionClose();
        }
    }
}
