/*
 * Two SQLite type lists; the second has DOUBLE but no REAL or BLOB.
 */
namespace ZendeFen.Mikro.Enumler;

public enum enum_SqliteDataType
{
    TEXT,
    INTEGER,
    REAL,
    BLOB
}

public enum enum_sqlite_data_tip
{
    TEXT,
    INTEGER,
    DOUBLE
}
