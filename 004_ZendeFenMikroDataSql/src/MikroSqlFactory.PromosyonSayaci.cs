/*
 * Creates a PromosyonSayaciSqlRepository over Fabrika for the given connection details and
 * database name.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static PromosyonSayaciSqlRepository CreatePromosyonSayaciRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new PromosyonSayaciSqlRepository(Fabrika(baglanti, mikroDbName));
}
