using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Builds the SQL Server repositories for one request from the connection settings and the Mikro
/// firm database name. One Create method per repository stands in its own piece
/// (MikroSqlFactory.Xxx.cs), beside the repository it builds.
/// </summary>
public static partial class MikroSqlFactory
{
    /// <summary>
    /// Connection context for the firm database; DbName and FirmaDbName are both the firm
    /// database, which the repositories read their Mikro version from.
    /// </summary>
    public static SqlConnectionContext Baglam(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SqlConnectionContext { BaglantiBilgileri = baglanti, DbName = mikroDbName ?? "", FirmaDbName = mikroDbName ?? "" };

    public static ISqlConnectionFactory Fabrika(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SqlConnectionFactory(Baglam(baglanti, mikroDbName));
}
