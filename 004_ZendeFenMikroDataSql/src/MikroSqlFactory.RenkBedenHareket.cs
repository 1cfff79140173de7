/*
 * Creates a RenkBedenHareketSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static RenkBedenHareketSqlRepository CreateRenkBedenHareketRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new RenkBedenHareketSqlRepository(Fabrika(baglanti, mikroDbName));
}
