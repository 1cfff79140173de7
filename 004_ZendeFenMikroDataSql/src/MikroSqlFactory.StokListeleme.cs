/*
 * Creates a StokListelemeSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static StokListelemeSqlRepository CreateStokListelemeRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new StokListelemeSqlRepository(Fabrika(baglanti, mikroDbName));
}
