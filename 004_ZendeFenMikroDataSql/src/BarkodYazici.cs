/*
 * Adds one barcode row for a stock item. It validates the inputs and skips the insert when the
 * code is already present in BARKOD_TANIMLARI. Otherwise it hands a column map to
 * MikroKayitYazici.Yaz together with the table name, column prefix and file id.
 */
using Microsoft.Data.SqlClient;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class BarkodYazici
    {
        private const string Tablo = "BARKOD_TANIMLARI";
        private const string Onek = "bar";
        private const int FileId = 15;

        public static bool Kaydet(
            SqlConnection acikBaglanti,
            string barkod,
            string stokKodu,
            int birimPntr,
            int mikroKullaniciNo)
        {
            if (string.IsNullOrWhiteSpace(barkod))
                throw new ArgumentException("Barkod boş olamaz.", nameof(barkod));
            if (string.IsNullOrWhiteSpace(stokKodu))
                throw new ArgumentException("Stok kodu boş olamaz.", nameof(stokKodu));

            if (VarMi(acikBaglanti, barkod))
                return false;

            // Keys are matched case-insensitively. The unit pointer is narrowed to short for the
            // column, so callers are expected to pass a value in that range.
            var degerler = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase)
            {
                ["bar_kodu"]      = barkod,
                ["bar_stokkodu"]  = stokKodu,
                ["bar_birimpntr"] = (short)birimPntr
            };

            MikroKayitYazici.Yaz(
                acikBaglanti,
                Tablo,
                Onek,
                FileId,
                degerler,
                mikroKullaniciNo);

            return true;
        }

        /// <summary>
        /// Returns true when at least one row already carries exactly this code. The code is sent
        /// as a parameter rather than spliced into the SQL.
        /// </summary>
        private static bool VarMi(SqlConnection baglanti, string barkod)
        {
            const string sql = "SELECT COUNT(*) FROM BARKOD_TANIMLARI WHERE bar_kodu = @kod";
            using var cmd = new SqlCommand(sql, baglanti);
            cmd.Parameters.AddWithValue("@kod", barkod);
            return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
        }
    }
}
