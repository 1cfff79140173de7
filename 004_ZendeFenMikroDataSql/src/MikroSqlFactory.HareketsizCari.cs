/*
 * Creates a RaporHareketsizCarilerSqlRepository under the CreateHareketsizCariRepository name,
 * over Fabrika for the given database.
 */
using ZendeFen.Core;

namespace ZendeFen.Mikro.Data.Sql;

public static partial class MikroSqlFactory
{
    public static RaporHareketsizCarilerSqlRepository CreateHareketsizCariRepository(SqlBaglantiBilgileri baglanti, string mikroDbName)
        => new RaporHareketsizCarilerSqlRepository(Fabrika(baglanti, mikroDbName));
}
