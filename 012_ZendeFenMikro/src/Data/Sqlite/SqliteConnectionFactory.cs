using Microsoft.Data.Sqlite;

namespace ZendeFen.Mikro.Data.Sqlite;

/// <summary>The host's setting for the synced per-firm SQLite file (handed to 008 AddRoutingCore).</summary>
public sealed class SqliteOptions
{
    public string DbPath { get; set; } = "";
}

/// <summary>
/// Connections to the current firm's SQLite file. FirmaSession switches the file when the firm
/// changes (FirmaConnectionInfo.SqliteDbPath).
/// </summary>
public sealed class SqliteConnectionFactory
{
    public SqliteConnectionFactory(SqliteOptions options) => DbPath = options?.DbPath ?? "";

    public string DbPath { get; private set; }

    public void ChangeDatabase(string path) => DbPath = path ?? "";

    public SqliteConnection CreateConnection() =>
        new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = DbPath, Mode = SqliteOpenMode.ReadWriteCreate }.ConnectionString);
}
