/*
 * Creates a SonEvrakUrunSqlRepository over Fabrika for the given connection details and database
 * name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static SonEvrakUrunSqlRepository CreateSonEvrakUrunRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new SonEvrakUrunSqlRepository(Fabrika(baglanti, mikroDbName));
}
