using Microsoft.Data.Sqlite;

namespace ZendeFen.Core.Data.Sqlite
{
    /// <summary>
    /// One connection to a local SQLite file. The file is created on first write access if it
    /// does not exist.
    /// </summary>
    public class SqliteDatabaseHelper
    {
        private readonly string _dosyaYolu;
        private SqliteConnection _connection;

#if NETFRAMEWORK
        // On net48 no bundle sets the native SQLite provider, so it is set here once.
        static SqliteDatabaseHelper() => SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_e_sqlite3());
#endif

        public SqliteDatabaseHelper(string dosyaYolu)
        {
            _dosyaYolu = dosyaYolu;
        }

        /// <summary>
        /// Returns the open read-write connection; repeated calls share the same connection until
        /// CloseConnection.
        /// </summary>
        public SqliteConnection GetConnectionWriteable()
        {
            if (_connection == null)
            {
                var b = new SqliteConnectionStringBuilder
                {
                    DataSource = _dosyaYolu,
                    Mode = SqliteOpenMode.ReadWriteCreate
                };
                var connection = new SqliteConnection(b.ConnectionString);
                connection.Open();
                _connection = connection;
            }
            return _connection;
        }

        public void CloseConnection()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}
