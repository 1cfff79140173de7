using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Settable connection settings and database names. The service sets them after resolving its
/// request scope; factories read them only when a connection is opened.
/// </summary>
public class SqlConnectionContext : ISqlConnectionContext
{
    public SqlBaglantiBilgileri BaglantiBilgileri { get; set; }
    public string DbName { get; set; } = "";
    public string FirmaDbName { get; set; } = "";
}
