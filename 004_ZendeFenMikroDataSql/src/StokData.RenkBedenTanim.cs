/*
 * Looks up one colour definition or one size definition by its code and copies the whole row into
 * the matching model object. Each definition holds a code, a name and forty slot names. Both
 * methods run a single parameterised TOP 1 query on the caller's open connection and return null
 * when no row has that code.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>Renk ve beden tanımları (STOK_RENK_TANIMLARI, STOK_BEDEN_TANIMLARI).</summary>
    public static partial class StokData
    {
        /// <summary>Renk tanımı (kod, ad ve 40 renk adı); kod yoksa null.</summary>
        public static STOK_RENK_TANIMLARI GetStokRenkTanimi(SqlConnection openedconnection, string kod)
        {
            // Columns come in a fixed order: code at 0, name at 1, and rnk_renk1 to rnk_renk40 at
            // 2 to 41, so colour n is always read from index n + 1.
            using (var cmd = new SqlCommand("SELECT TOP 1 rnk_kodu, rnk_ismi, rnk_renk1, rnk_renk2, rnk_renk3, rnk_renk4, rnk_renk5, rnk_renk6, rnk_renk7, rnk_renk8, rnk_renk9, rnk_renk10, rnk_renk11, rnk_renk12, rnk_renk13, rnk_renk14, rnk_renk15, rnk_renk16, rnk_renk17, rnk_renk18, rnk_renk19, rnk_renk20, rnk_renk21, rnk_renk22, rnk_renk23, rnk_renk24, rnk_renk25, rnk_renk26, rnk_renk27, rnk_renk28, rnk_renk29, rnk_renk30, rnk_renk31, rnk_renk32, rnk_renk33, rnk_renk34, rnk_renk35, rnk_renk36, rnk_renk37, rnk_renk38, rnk_renk39, rnk_renk40 FROM STOK_RENK_TANIMLARI WITH (NOLOCK) WHERE rnk_kodu = @kod", openedconnection))
            {
                // A null code is sent as an empty string, so the query still runs and matches only
                // a row whose code is empty.
                cmd.Parameters.AddWithValue("@kod", kod ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    // No matching row gives null rather than an empty definition, so callers must
                    // check before reading any slot.
                    if (!reader.Read()) return null;
                    return new STOK_RENK_TANIMLARI
                    {
                        rnk_kodu = SQL.GetSafeString(reader, 0),
                        rnk_ismi = SQL.GetSafeString(reader, 1),
                        rnk_renk1 = SQL.GetSafeString(reader, 2),
                        rnk_renk2 = SQL.GetSafeString(reader, 3),
                        rnk_renk3 = SQL.GetSafeString(reader, 4),
                        rnk_renk4 = SQL.GetSafeString(reader, 5),
                        rnk_renk5 = SQL.GetSafeString(reader, 6),
                        rnk_renk6 = SQL.GetSafeString(reader, 7),
                        rnk_renk7 = SQL.GetSafeString(reader, 8),
                        rnk_renk8 = SQL.GetSafeString(reader, 9),
                        rnk_renk9 = SQL.GetSafeString(reader, 10),
                        rnk_renk10 = SQL.GetSafeString(reader, 11),
                        rnk_renk11 = SQL.GetSafeString(reader, 12),
                        rnk_renk12 = SQL.GetSafeString(reader, 13),
                        rnk_renk13 = SQL.GetSafeString(reader, 14),
                        rnk_renk14 = SQL.GetSafeString(reader, 15),
                        rnk_renk15 = SQL.GetSafeString(reader, 16),
                        rnk_renk16 = SQL.GetSafeString(reader, 17),
                        rnk_renk17 = SQL.GetSafeString(reader, 18),
                        rnk_renk18 = SQL.GetSafeString(reader, 19),
                        rnk_renk19 = SQL.GetSafeString(reader, 20),
                        rnk_renk20 = SQL.GetSafeString(reader, 21),
                        rnk_renk21 = SQL.GetSafeString(reader, 22),
                        rnk_renk22 = SQL.GetSafeString(reader, 23),
                        rnk_renk23 = SQL.GetSafeString(reader, 24),
                        rnk_renk24 = SQL.GetSafeString(reader, 25),
                        rnk_renk25 = SQL.GetSafeString(reader, 26),
                        rnk_renk26 = SQL.GetSafeString(reader, 27),
                        rnk_renk27 = SQL.GetSafeString(reader, 28),
                        rnk_renk28 = SQL.GetSafeString(reader, 29),
                        rnk_renk29 = SQL.GetSafeString(reader, 30),
                        rnk_renk30 = SQL.GetSafeString(reader, 31),
                        rnk_renk31 = SQL.GetSafeString(reader, 32),
                        rnk_renk32 = SQL.GetSafeString(reader, 33),
                        rnk_renk33 = SQL.GetSafeString(reader, 34),
                        rnk_renk34 = SQL.GetSafeString(reader, 35),
                        rnk_renk35 = SQL.GetSafeString(reader, 36),
                        rnk_renk36 = SQL.GetSafeString(reader, 37),
                        rnk_renk37 = SQL.GetSafeString(reader, 38),
                        rnk_renk38 = SQL.GetSafeString(reader, 39),
                        rnk_renk39 = SQL.GetSafeString(reader, 40),
                        rnk_renk40 = SQL.GetSafeString(reader, 41),
                    };
                }
            }
        }

        /// <summary>Beden tanımı (kod, ad ve 40 beden adı); kod yoksa null.</summary>
        public static STOK_BEDEN_TANIMLARI GetStokBedenTanimi(SqlConnection openedconnection, string kod)
        {
            // The layout matches the colour query: bdn_kodu at 0, bdn_ismi at 1, and bdn_beden1 to
            // bdn_beden40 at 2 to 41.
            using (var cmd = new SqlCommand("SELECT TOP 1 bdn_kodu, bdn_ismi, bdn_beden1, bdn_beden2, bdn_beden3, bdn_beden4, bdn_beden5, bdn_beden6, bdn_beden7, bdn_beden8, bdn_beden9, bdn_beden10, bdn_beden11, bdn_beden12, bdn_beden13, bdn_beden14, bdn_beden15, bdn_beden16, bdn_beden17, bdn_beden18, bdn_beden19, bdn_beden20, bdn_beden21, bdn_beden22, bdn_beden23, bdn_beden24, bdn_beden25, bdn_beden26, bdn_beden27, bdn_beden28, bdn_beden29, bdn_beden30, bdn_beden31, bdn_beden32, bdn_beden33, bdn_beden34, bdn_beden35, bdn_beden36, bdn_beden37, bdn_beden38, bdn_beden39, bdn_beden40 FROM STOK_BEDEN_TANIMLARI WITH (NOLOCK) WHERE bdn_kodu = @kod", openedconnection))
            {
                // As with colours, null becomes "" so the parameter always carries a value.
                cmd.Parameters.AddWithValue("@kod", kod ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    // An unknown code returns null, never a half-filled definition.
                    if (!reader.Read()) return null;
                    return new STOK_BEDEN_TANIMLARI
                    {
                        bdn_kodu = SQL.GetSafeString(reader, 0),
                        bdn_ismi = SQL.GetSafeString(reader, 1),
                        bdn_beden1 = SQL.GetSafeString(reader, 2),
                        bdn_beden2 = SQL.GetSafeString(reader, 3),
                        bdn_beden3 = SQL.GetSafeString(reader, 4),
                        bdn_beden4 = SQL.GetSafeString(reader, 5),
                        bdn_beden5 = SQL.GetSafeString(reader, 6),
                        bdn_beden6 = SQL.GetSafeString(reader, 7),
                        bdn_beden7 = SQL.GetSafeString(reader, 8),
                        bdn_beden8 = SQL.GetSafeString(reader, 9),
                        bdn_beden9 = SQL.GetSafeString(reader, 10),
                        bdn_beden10 = SQL.GetSafeString(reader, 11),
                        bdn_beden11 = SQL.GetSafeString(reader, 12),
                        bdn_beden12 = SQL.GetSafeString(reader, 13),
                        bdn_beden13 = SQL.GetSafeString(reader, 14),
                        bdn_beden14 = SQL.GetSafeString(reader, 15),
                        bdn_beden15 = SQL.GetSafeString(reader, 16),
                        bdn_beden16 = SQL.GetSafeString(reader, 17),
                        bdn_beden17 = SQL.GetSafeString(reader, 18),
                        bdn_beden18 = SQL.GetSafeString(reader, 19),
                        bdn_beden19 = SQL.GetSafeString(reader, 20),
                        bdn_beden20 = SQL.GetSafeString(reader, 21),
                        bdn_beden21 = SQL.GetSafeString(reader, 22),
                        bdn_beden22 = SQL.GetSafeString(reader, 23),
                        bdn_beden23 = SQL.GetSafeString(reader, 24),
                        bdn_beden24 = SQL.GetSafeString(reader, 25),
                        bdn_beden25 = SQL.GetSafeString(reader, 26),
                        bdn_beden26 = SQL.GetSafeString(reader, 27),
                        bdn_beden27 = SQL.GetSafeString(reader, 28),
                        bdn_beden28 = SQL.GetSafeString(reader, 29),
                        bdn_beden29 = SQL.GetSafeString(reader, 30),
                        bdn_beden30 = SQL.GetSafeString(reader, 31),
                        bdn_beden31 = SQL.GetSafeString(reader, 32),
                        bdn_beden32 = SQL.GetSafeString(reader, 33),
                        bdn_beden33 = SQL.GetSafeString(reader, 34),
                        bdn_beden34 = SQL.GetSafeString(reader, 35),
                        bdn_beden35 = SQL.GetSafeString(reader, 36),
                        bdn_beden36 = SQL.GetSafeString(reader, 37),
                        bdn_beden37 = SQL.GetSafeString(reader, 38),
                        bdn_beden38 = SQL.GetSafeString(reader, 39),
                        bdn_beden39 = SQL.GetSafeString(reader, 40),
                        bdn_beden40 = SQL.GetSafeString(reader, 41),
                    };
                }
            }
        }
    }
}
