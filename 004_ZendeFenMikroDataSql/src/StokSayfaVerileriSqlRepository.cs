/*
 * Fills the stock page's option list from one definition table chosen by the listing option. Tablo
 * maps the option to a table, code column and name column. GetAsync may swap that choice for the
 * sub-group table, builds a SELECT from those names and reads each row into a code/name pair. A
 * null request is treated as the all-stocks option, which has no table, so an empty result comes
 * back without a connection.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok sayfasının seçenek tanımları: seçeneğin tanım tablosundan kod ve ad, koda göre sıralı;
    /// ana grupta aktif grup verilmişse o grubun alt grupları. Tüm stoklarda tanım yoktur.
    /// </summary>
    public class StokSayfaVerileriSqlRepository : IStokSayfaVerileriRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokSayfaVerileriSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>Seçeneğin tanım tablosu ile kod ve ad kolonları; tüm stoklarda null.</summary>
        private static string[]? Tablo(enum_StokListelemeSecenekleri secenek) => secenek switch
        {
            enum_StokListelemeSecenekleri.AnaGrup => new[] { "STOK_ANA_GRUPLARI", "san_kod", "san_isim" },
            enum_StokListelemeSecenekleri.Kategori => new[] { "STOK_KATEGORILERI", "ktg_kod", "ktg_isim" },
            enum_StokListelemeSecenekleri.Marka => new[] { "STOK_MARKALARI", "mrk_kod", "mrk_ismi" },
            enum_StokListelemeSecenekleri.Reyon => new[] { "STOK_REYONLARI", "ryn_kod", "ryn_ismi" },
            enum_StokListelemeSecenekleri.Sektor => new[] { "STOK_SEKTORLERI", "sktr_kod", "sktr_ismi" },
            enum_StokListelemeSecenekleri.Uretici => new[] { "STOK_URETICILERI", "urt_kod", "urt_ismi" },
            _ => null,
        };

        public Task<StokSayfaVerileriSonucu> GetAsync(StokSayfaVerileriIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var sonuc = new StokSayfaVerileriSonucu();
            var secenek = istek?.Secenek ?? enum_StokListelemeSecenekleri.TumStoklar;
            string[]? t = Tablo(secenek);
            if (t == null) return Task.FromResult(sonuc);
            // The null check on the table comes first, and a null request falls back to
            // TumStoklar, which maps to null. So istek! is only reached with a non-null request.
            bool altGruplar = secenek == enum_StokListelemeSecenekleri.AnaGrup && !string.IsNullOrEmpty(istek!.AktifGrup);
            if (altGruplar) t = new[] { "STOK_ALT_GRUPLARI", "sta_kod", "sta_isim" };

            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // For Marka this builds SELECT mrk_kod, mrk_ismi FROM STOK_MARKALARI WITH (NOLOCK)
            // ORDER BY mrk_kod. For AnaGrup with an active group, the WHERE on sta_ana_grup_kod is
            // added, and its parameter is set below under the same condition, so the two must
            // change together.
            cmd.CommandText = "SELECT " + t[1] + ", " + t[2] + " FROM " + t[0] + " WITH (NOLOCK)" +
                              (altGruplar ? " WHERE sta_ana_grup_kod = @grup" : "") + " ORDER BY " + t[1];
            if (altGruplar) cmd.Parameters.AddWithValue("@grup", istek!.AktifGrup);
            using var r = cmd.ExecuteReader();
            while (r.Read()) sonuc.Tanimlar.Add(new KeyValuePair<string, string>(SQL.GetSafeString(r, 0), SQL.GetSafeString(r, 1)));
            return Task.FromResult(sonuc);
        }
    }
}
