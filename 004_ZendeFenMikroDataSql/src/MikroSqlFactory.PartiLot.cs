/*
 * Creates a PartiLotSqlRepository over Fabrika for the given connection details and database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static PartiLotSqlRepository CreatePartiLotRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new PartiLotSqlRepository(Fabrika(baglanti, mikroDbName));
}
