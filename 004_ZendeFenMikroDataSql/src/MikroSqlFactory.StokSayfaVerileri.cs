/*
 * Creates a StokSayfaVerileriSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokSayfaVerileriSqlRepository CreateStokSayfaVerileriRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokSayfaVerileriSqlRepository(Fabrika(baglanti, mikroDbName));
}
