/*
 * Exposes SQL connection settings and two database names as read-only properties.
 */
using ZendeFen.Core;
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql;

public interface ISqlConnectionContext
{
    SqlBaglantiBilgileri BaglantiBilgileri { get; }
    string DbName { get; }
    string FirmaDbName { get; }
}
