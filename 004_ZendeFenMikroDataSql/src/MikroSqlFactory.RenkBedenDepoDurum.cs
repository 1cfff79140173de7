/*
 * Creates a RenkBedenDepoDurumSqlRepository over Fabrika for the given connection details and the
 * named database.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static RenkBedenDepoDurumSqlRepository CreateRenkBedenDepoDurumRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new RenkBedenDepoDurumSqlRepository(Fabrika(baglanti, mikroDbName));
}
