/*
 * Creates a StokPozisyonBayrakSqlRepository over Fabrika for the given connection details and the
 * named database.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokPozisyonBayrakSqlRepository CreateStokPozisyonBayrakRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokPozisyonBayrakSqlRepository(Fabrika(baglanti, mikroDbName));
}
