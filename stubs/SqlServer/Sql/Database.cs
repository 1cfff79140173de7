// Stand-in for SQL Server (stubs/SqlServer): the data folder (one SQLite file per database name, created on first
// use from schema.sql), the SQLite connection of one client session, and the system catalogue (sys.*,
// INFORMATION_SCHEMA) answered from SQLite's own catalogue through temporary views.
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn.Sql;

/// <summary>
/// Keeps one SQLite file per database name in a folder. Each new file is built as a ".new" file
/// that is renamed only after its schema commits. SqliteSession opens the current file as main,
/// attaches others on demand, runs one statement at a time and turns SQLite error texts into SQL
/// Server error numbers.
/// </summary>
public sealed class DataStore
{
    readonly object _gate = new();
    public string Folder { get; }
    readonly string _schemaSql;

    public DataStore(string folder, string schemaSql)
    {
        Folder = Path.GetFullPath(folder);
        Directory.CreateDirectory(Folder);
        _schemaSql = schemaSql;
    }

    /// <summary>
    /// Every character other than a letter, digit, '_', '-' or '.' becomes '_', so names such as "a
    /// b" and "a_b" share one file, whereas SQL Server keeps them as two databases.
    /// </summary>
    static string Safe(string db) => new(db.Select(ch => char.IsLetterOrDigit(ch) || ch is '_' or '-' or '.' ? ch : '_').ToArray());

    public IEnumerable<string> Names() => Directory.EnumerateFiles(Folder, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n);

    public string Find(string db) => Names().FirstOrDefault(n => n.Equals(Safe(db), StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Only tempdb counts as present without a file; master, model and msdb exist here only if
    /// their files do, while SQL Server always has all four.
    /// </summary>
    public bool Exists(string db) => db != null && (Find(db) != null || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase));

    /// <summary>Path of the database's file; a new file gets the host ERP's tables from schema.sql.</summary>
    public string FileFor(string db)
    {
        lock (_gate)
        {
            var name = Find(db);
            if (name != null) return Path.Combine(Folder, name + ".sqlite");
            var path = Path.Combine(Folder, Safe(db) + ".sqlite");
            var tmp = path + ".new";
            File.Delete(tmp);
            using (var c = new SqliteConnection($"Data Source={tmp};Pooling=False"))
            {
                c.Open();
                Functions.Register(c, () => db, Exists);
                using var tx = c.BeginTransaction();
                using var cmd = c.CreateCommand();
                cmd.Transaction = tx;
                cmd.CommandText = _schemaSql + "\nCREATE TABLE IF NOT EXISTS _standin_triggers (name nvarchar(128) COLLATE NOCASE PRIMARY KEY, parent nvarchar(128) COLLATE NOCASE, definition ntext);";
                cmd.ExecuteNonQuery();
                tx.Commit();
                cmd.Transaction = null;
                cmd.CommandText = "PRAGMA journal_mode=WAL;";
                cmd.ExecuteNonQuery();
            }
            File.Move(tmp, path);
            return path;
        }
    }

    public bool Drop(string db)
    {
        var name = Find(db);
        if (name == null) return false;
        // The files are deleted without checking whether a session is still using the database;
        // SQL Server refuses to drop a database that is in use.
        foreach (var suffix in new[] { "", "-wal", "-shm" }) File.Delete(Path.Combine(Folder, name + ".sqlite" + suffix));
        return true;
    }
}

/// <summary>Result of one SQLite statement.</summary>
public sealed class RawResult
{
    public string[] Names = Array.Empty<string>();
    public string[] DeclTypes = Array.Empty<string>();
    public List<object[]> Rows = new();
    public int Changes;
}

/// <summary>The SQLite connection of one session: its current database as main, other databases attached on demand.</summary>
public sealed class SqliteSession : IDisposable
{
    readonly DataStore _store;
    public SqliteConnection Conn { get; private set; }
    public string Database { get; private set; }
    readonly Dictionary<string, string> _attached = new(StringComparer.OrdinalIgnoreCase);

    public SqliteSession(DataStore store, string db) { _store = store; Open(db); }

    public void Open(string db)
    {
        var file = _store.FileFor(db);
        Conn?.Dispose();
        _attached.Clear();
        Database = db;
        Conn = new SqliteConnection($"Data Source={file};Pooling=False");
        Conn.Open();
        Functions.Register(Conn, () => Database, _store.Exists);
        // With foreign_keys off, FOREIGN KEY references are never enforced, unlike SQL Server.
        Exec("PRAGMA busy_timeout=30000; PRAGMA foreign_keys=OFF; PRAGMA recursive_triggers=OFF;");
        Exec("CREATE TABLE IF NOT EXISTS _standin_triggers (name nvarchar(128) COLLATE NOCASE PRIMARY KEY, parent nvarchar(128) COLLATE NOCASE, definition ntext);");
        foreach (var view in CatalogViews) Exec(view);
    }

    public bool InTransaction => raw.sqlite3_get_autocommit(Conn.Handle) == 0;
    public long LastInsertRowId => raw.sqlite3_last_insert_rowid(Conn.Handle);

    /// <summary>Schema alias of another database (attached under its own name); "main" for the current one.</summary>
    public string Alias(string db)
    {
        if (string.IsNullOrEmpty(db) || db.Equals(Database, StringComparison.OrdinalIgnoreCase)) return "main";
        if (db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
        if (_attached.TryGetValue(db, out var a)) return a;
        var file = _store.FileFor(db);
        a = "db_" + new string(db.Select(ch => char.IsLetterOrDigit(ch) ? ch : '_').ToArray());
        Run($"ATTACH DATABASE '{file.Replace("'", "''")}' AS \"{a}\"", null);
        _attached[db] = a;
        return a;
    }

    /// <summary>Runs the stand-in's own statements (separated by ';', no parameters).</summary>
    public void Exec(string sql)
    {
        foreach (var part in sql.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)) Run(part, null);
    }

    /// <summary>Runs one SQLite statement; parameters (@name) are bound by the binder.</summary>
    public RawResult Run(string sql, Func<string, object> binder, bool prepareOnly = false)
    {
        var db = Conn.Handle;
        int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string tail);
        if (rc != raw.SQLITE_OK) throw Error(rc, sql);
        if (stmt == null || stmt.IsInvalid) return new RawResult();
        try
        {
            if (!string.IsNullOrWhiteSpace(tail) && tail.Trim() != ";") throw new SqlError(102, "Incorrect syntax: more than one statement.");
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= n; i++)
            {
                var name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                Bind(stmt, i, binder == null ? null : binder(name));
            }
            var res = new RawResult();
            int cols = raw.sqlite3_column_count(stmt);
            res.Names = new string[cols];
            res.DeclTypes = new string[cols];
            for (int i = 0; i < cols; i++)
            {
                res.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                res.DeclTypes[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
            }
            if (prepareOnly) return res;
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[cols];
                for (int i = 0; i < cols; i++)
                    row[i] = raw.sqlite3_column_type(stmt, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                        _ => null
                    };
                res.Rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Error(rc, sql);
            res.Changes = raw.sqlite3_stmt_readonly(stmt) != 0 ? 0 : raw.sqlite3_changes(db);
            return res;
        }
        finally { raw.sqlite3_finalize(stmt); }
    }

    static void Bind(sqlite3_stmt stmt, int i, object v)
    {
        switch (v)
        {
            case null: raw.sqlite3_bind_null(stmt, i); break;
            case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
            case int n: raw.sqlite3_bind_int64(stmt, i, n); break;
            case double d: raw.sqlite3_bind_double(stmt, i, d); break;
            case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
            default: raw.sqlite3_bind_text(stmt, i, SqlType.Text(v)); break;
        }
    }

    SqlError Error(int rc, string sql)
    {
        var msg = raw.sqlite3_errmsg(Conn.Handle).utf8_to_string();
        var fromFunction = Functions.LastError;
        Functions.LastError = null;
        if (fromFunction != null && msg.Contains(fromFunction.Message)) return new SqlError(fromFunction.Number, fromFunction.Message, fromFunction.Class);
        int basic = rc & 0xFF;
        // A busy or locked file, after the 30-second busy timeout, is reported as deadlock victim
        // 1205, whereas SQL Server by default keeps waiting for the lock.
        if (basic == raw.SQLITE_BUSY || basic == raw.SQLITE_LOCKED)
            return new SqlError(1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.", 13);
        if (msg.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{msg[15..]}'.");
        if (msg.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{msg[16..]}'.");
        if (msg.StartsWith("UNIQUE constraint failed") || msg.Contains("PRIMARY KEY must be unique"))
            return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key ({msg}).", 14);
        if (msg.StartsWith("NOT NULL constraint failed: "))
        {
            var col = msg[28..];
            return new SqlError(515, $"Cannot insert the value NULL into column '{col[(col.IndexOf('.') + 1)..]}', table '{col.Split('.')[0]}'; column does not allow nulls.");
        }
        if (msg.StartsWith("table ") && msg.EndsWith(" already exists")) return new SqlError(2714, $"There is already an object named '{msg[6..^15].Trim('"')}' in the database.");
        if (msg.StartsWith("no such function: ")) return new SqlError(195, $"'{msg[18..]}' is not a recognized built-in function name.");
        return new SqlError(rc == raw.SQLITE_CONSTRAINT ? 547 : 102, msg);
    }

    public void Dispose() => Conn?.Dispose();

    // ---------------------------------------------------------------- system catalogue

    const string NotInternal = "substr(m.name,1,7) <> 'sqlite_' AND substr(m.name,1,9) <> '_standin_'";

    /// <summary>
    /// Every object is placed in schema dbo, every index is shown as nonclustered with index_id
    /// from 2 (never a heap or clustered index), and text columns always report Turkish_CI_AS,
    /// whatever SQL Server would show for the same definitions.
    /// </summary>
    static readonly string[] CatalogViews =
    {
        $@"CREATE TEMP VIEW sys_objects AS
           SELECT m.rowid AS object_id, m.name COLLATE NOCASE AS name, (CASE m.type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END) COLLATE NOCASE AS type,
             (CASE m.type WHEN 'table' THEN 'USER_TABLE' WHEN 'view' THEN 'VIEW' ELSE 'SQL_TRIGGER' END) COLLATE NOCASE AS type_desc, 1 AS schema_id, NULL AS principal_id,
             ifnull((SELECT p.rowid FROM main.sqlite_master p WHERE m.type = 'trigger' AND p.type = 'table' AND p.name = m.tbl_name), 0) AS parent_object_id,
             0 AS is_ms_shipped, 0 AS is_published, 0 AS is_schema_published
           FROM main.sqlite_master m WHERE m.type IN ('table','view','trigger') AND {NotInternal}
           UNION ALL
           SELECT 1000000 + t.rowid, t.name, 'TR', 'SQL_TRIGGER', 1, NULL, ifnull((SELECT p.rowid FROM main.sqlite_master p WHERE p.type = 'table' AND p.name = t.parent), 0), 0, 0, 0
           FROM main._standin_triggers t
           UNION ALL
           SELECT -m.rowid, m.name, 'U', 'USER_TABLE', 1, NULL, 0, 0, 0, 0 FROM temp.sqlite_master m WHERE m.type = 'table' AND {NotInternal}",
        "CREATE TEMP VIEW sys_tables AS SELECT * FROM sys_objects WHERE type = 'U' AND object_id > 0",
        "CREATE TEMP VIEW sys_views AS SELECT * FROM sys_objects WHERE type = 'V'",
        "CREATE TEMP VIEW sys_all_objects AS SELECT * FROM sys_objects",
        @"CREATE TEMP VIEW sys_triggers AS SELECT object_id, name, type, 1 AS parent_class, parent_object_id AS parent_id, 'SQL_TRIGGER' AS type_desc, 0 AS is_disabled,
            0 AS is_instead_of_trigger FROM sys_objects WHERE type = 'TR'",
        @"CREATE TEMP VIEW sys_sql_modules AS SELECT o.object_id, COALESCE((SELECT t.definition FROM main._standin_triggers t WHERE t.name = o.name AND o.type = 'TR'),
            (SELECT m.sql FROM main.sqlite_master m WHERE m.name = o.name)) AS definition FROM sys_objects o WHERE o.type IN ('TR', 'V')",
        "CREATE TEMP VIEW sys_schemas AS SELECT 'dbo' COLLATE NOCASE AS name, 1 AS schema_id, 1 AS principal_id UNION ALL SELECT 'sys', 4, 4",
        $@"CREATE TEMP VIEW sys_columns AS
           SELECT m.rowid AS object_id, p.name COLLATE NOCASE AS name, p.cid + 1 AS column_id, tsql_typeid(p.type) AS system_type_id, tsql_typeid(p.type) AS user_type_id,
             tsql_maxlen(p.type) AS max_length, ifnull(tsql_precision(p.type), 0) AS precision, ifnull(tsql_scale(p.type), 0) AS scale,
             CASE WHEN p.""notnull"" = 0 AND p.pk = 0 THEN 1 ELSE 0 END AS is_nullable,
             CASE WHEN p.pk = 1 AND p.type = 'INTEGER' COLLATE BINARY THEN 1 ELSE 0 END AS is_identity,
             CASE WHEN p.hidden IN (2, 3) THEN 1 ELSE 0 END AS is_computed, 0 AS is_rowguidcol,
             CASE WHEN tsql_charlen(p.type) IS NOT NULL THEN 'Turkish_CI_AS' END AS collation_name, 0 AS default_object_id
           FROM main.sqlite_master m JOIN pragma_table_xinfo(m.name, 'main') p WHERE m.type IN ('table', 'view') AND {NotInternal}
           UNION ALL
           SELECT -m.rowid, p.name, p.cid + 1, tsql_typeid(p.type), tsql_typeid(p.type), tsql_maxlen(p.type), ifnull(tsql_precision(p.type), 0), ifnull(tsql_scale(p.type), 0),
             CASE WHEN p.""notnull"" = 0 AND p.pk = 0 THEN 1 ELSE 0 END, CASE WHEN p.pk = 1 AND p.type = 'INTEGER' COLLATE BINARY THEN 1 ELSE 0 END, 0, 0, NULL, 0
           FROM temp.sqlite_master m JOIN pragma_table_xinfo(m.name, 'temp') p WHERE m.type = 'table' AND {NotInternal}",
        "CREATE TEMP VIEW sys_all_columns AS SELECT * FROM sys_columns",
        "CREATE TEMP VIEW sys_identity_columns AS SELECT * FROM sys_columns WHERE is_identity = 1",
        "CREATE TEMP VIEW sys_computed_columns AS SELECT * FROM sys_columns WHERE is_computed = 1",
        $@"CREATE TEMP VIEW sys_indexes AS
           SELECT m.rowid AS object_id,
             (CASE WHEN substr(il.name, 1, length(m.name) + 2) = m.name || '__' THEN substr(il.name, length(m.name) + 3)
                   WHEN il.origin = 'pk' THEN 'PK_' || m.name ELSE il.name END) COLLATE NOCASE AS name,
             il.seq + 2 AS index_id, 2 AS type, 'NONCLUSTERED' AS type_desc, il.""unique"" AS is_unique,
             CASE il.origin WHEN 'pk' THEN 1 ELSE 0 END AS is_primary_key, CASE il.origin WHEN 'u' THEN 1 ELSE 0 END AS is_unique_constraint,
             0 AS is_disabled, 0 AS is_hypothetical, CASE WHEN il.partial = 1 THEN 1 ELSE 0 END AS has_filter
           FROM main.sqlite_master m JOIN pragma_index_list(m.name, 'main') il WHERE m.type = 'table' AND {NotInternal}",
        "CREATE TEMP VIEW sys_types AS SELECT name COLLATE NOCASE AS name, id AS system_type_id, id AS user_type_id FROM (SELECT 'int' AS name, 56 AS id UNION ALL SELECT 'bigint', 127 UNION ALL SELECT 'nvarchar', 231 UNION ALL SELECT 'varchar', 167 UNION ALL SELECT 'datetime', 61 UNION ALL SELECT 'bit', 104 UNION ALL SELECT 'float', 62 UNION ALL SELECT 'uniqueidentifier', 36 UNION ALL SELECT 'tinyint', 48 UNION ALL SELECT 'smallint', 52 UNION ALL SELECT 'decimal', 106 UNION ALL SELECT 'varbinary', 165)",
        @"CREATE TEMP VIEW sysobjects AS SELECT name, object_id AS id, type AS xtype, type, 1 AS uid, parent_object_id AS parent_obj FROM sys_objects",
        @"CREATE TEMP VIEW syscolumns AS SELECT name, object_id AS id, column_id AS colid, system_type_id AS xtype, max_length AS length, is_nullable AS isnullable FROM sys_columns",
        $@"CREATE TEMP VIEW information_schema_tables AS
           SELECT tsql_dbname() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME,
             CASE m.type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
           FROM main.sqlite_master m WHERE m.type IN ('table', 'view') AND {NotInternal}",
        $@"CREATE TEMP VIEW information_schema_columns AS
           SELECT tsql_dbname() AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME,
             p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.""notnull"" = 0 AND p.pk = 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE,
             tsql_typename(p.type) COLLATE NOCASE AS DATA_TYPE, tsql_charlen(p.type) AS CHARACTER_MAXIMUM_LENGTH, tsql_precision(p.type) AS NUMERIC_PRECISION,
             tsql_scale(p.type) AS NUMERIC_SCALE, CASE WHEN tsql_charlen(p.type) IS NOT NULL THEN 'Turkish_CI_AS' END AS COLLATION_NAME
           FROM main.sqlite_master m JOIN pragma_table_xinfo(m.name, 'main') p WHERE m.type IN ('table', 'view') AND {NotInternal}",
        @"CREATE TEMP TABLE sys_databases (database_id int, name nvarchar(128) COLLATE NOCASE, state int, state_desc nvarchar(60), collation_name nvarchar(128), compatibility_level tinyint)"
    };

    /// <summary>Fills the sys.databases table from the data folder (done before a statement reads it).</summary>
    public void RefreshDatabases(IEnumerable<string> names)
    {
        Exec("DELETE FROM temp.sys_databases");
        int id = 5;
        foreach (var n in new[] { "master", "tempdb", "model", "msdb" }.Concat(names.Where(x => !new[] { "master", "tempdb", "model", "msdb" }.Contains(x, StringComparer.OrdinalIgnoreCase))))
        {
            // Ids from 5 are handed out in name order on every refresh, so a database's
            // database_id can change when another one is created; SQL Server keeps a database's id
            // fixed.
            int dbid = n switch { "master" => 1, "tempdb" => 2, "model" => 3, "msdb" => 4, _ => id++ };
            // Every database is shown ONLINE, with collation Turkish_CI_AS and compatibility level
            // 160.
            Run("INSERT INTO temp.sys_databases VALUES (@i, @n, 0, 'ONLINE', 'Turkish_CI_AS', 160)", p => p == "@i" ? dbid : n);
        }
    }
}
