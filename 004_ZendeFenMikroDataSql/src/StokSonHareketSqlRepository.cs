/*
 * Reads a stock's latest sales or purchase movements from STOK_HAREKETLERI, newest first. One
 * parameterised query picks the movement type and two document types from the sales/purchase
 * switch and optionally narrows to a customer account. It caps the count with TOP and divides the
 * line total and each of six discounts by the quantity in SQL, so every price arrives per unit.
 * Each row becomes a StokSonHareketBilgileri carrying a FiyatTanimlamasi.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Bir stoğun cariyle (cari boşsa herkesle) son satış ya da alış hareketleri, en yeni önce:
    /// tarih, ana birim miktarı ve birim fiyat (brüt, KDV hariç, hareketin dövizinde; iskontolar
    /// birim başına tutar).
    /// </summary>
    public class StokSonHareketSqlRepository : IStokSonHareketRepository
    {
        /// <summary>Kayıt sayısı verilmezse dönen hareket sayısı.</summary>
        public const int VarsayilanKayitSayisi = 5;

        private readonly ISqlConnectionFactory _factory;

        public StokSonHareketSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<List<StokSonHareketBilgileri>> GetSonHareketlerAsync(string stokKodu, enum_SatisAlis satisAlis, string cariKodu, int kayitSayisi, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<StokSonHareketBilgileri>();
            // Any value other than Alis counts as sales, so only Alis selects the purchase type
            // and document codes.
            bool satis = satisAlis != enum_SatisAlis.Alis;
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // Rows must have a positive quantity, which is also the divisor of the per-unit
            // columns, and sth_normal_iade must be 0. The customer clause is appended only for a
            // non-empty code, and its parameter is added under the same test below. Ties on date
            // are ordered by sth_evrakno_sira descending.
            cmd.CommandText =
                "SELECT TOP (@adet) sth_tarih, sth_miktar, sth_tutar / sth_miktar, sth_har_doviz_cinsi, " +
                "sth_iskonto1 / sth_miktar, sth_iskonto2 / sth_miktar, sth_iskonto3 / sth_miktar, " +
                "sth_iskonto4 / sth_miktar, sth_iskonto5 / sth_miktar, sth_iskonto6 / sth_miktar " +
                "FROM STOK_HAREKETLERI WITH (NOLOCK) " +
                "WHERE sth_stok_kod = @stok AND sth_tip = @tip AND sth_normal_iade = 0 AND sth_evraktip IN (@evrak1, @evrak2) AND sth_miktar > 0 " +
                (string.IsNullOrEmpty(cariKodu) ? "" : "AND sth_cari_kodu = @cari ") +
                "ORDER BY sth_tarih DESC, sth_evrakno_sira DESC";
            // Zero or a negative count falls back to VarsayilanKayitSayisi, so 0 returns up to 5
            // rows. TOP takes the count as a parameter.
            cmd.Parameters.AddWithValue("@adet", kayitSayisi > 0 ? kayitSayisi : VarsayilanKayitSayisi);
            // A null stock code is sent as an empty string.
            cmd.Parameters.AddWithValue("@stok", stokKodu ?? "");
            cmd.Parameters.AddWithValue("@tip", satis ? 1 : 0);
            // Sales: dispatch note (1) and sales invoice (4); purchases: purchase invoice (3) and goods receipt note (13).
            cmd.Parameters.AddWithValue("@evrak1", satis ? 1 : 3);
            cmd.Parameters.AddWithValue("@evrak2", satis ? 4 : 13);
            if (!string.IsNullOrEmpty(cariKodu)) cmd.Parameters.AddWithValue("@cari", cariKodu);

            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                // Example: an sth_tutar of 250 over an sth_miktar of 10 gives a FiyatBrut of 25,
                // and an sth_iskonto1 of 20 becomes 2. Every discount gets application mode 2 next
                // to its per-unit value. Columns are read by position, so the SELECT order and
                // these indexes must match.
                liste.Add(new StokSonHareketBilgileri
                {
                    tarih = SQL.GetSafeDateTime(r, 0),
                    miktar = SQL.GetSafeDouble(r, 1),
                    fiyat_bilgisi = new FiyatTanimlamasi
                    {
                        FiyatBrut = SQL.GetSafeDouble(r, 2),
                        DovizCinsi = SQL.GetSafeInt32(r, 3),
                        Iskonto_1_UygulamaSekli = 2, Iskonto_1_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 4),
                        Iskonto_2_UygulamaSekli = 2, Iskonto_2_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 5),
                        Iskonto_3_UygulamaSekli = 2, Iskonto_3_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 6),
                        Iskonto_4_UygulamaSekli = 2, Iskonto_4_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 7),
                        Iskonto_5_UygulamaSekli = 2, Iskonto_5_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 8),
                        Iskonto_6_UygulamaSekli = 2, Iskonto_6_YuzdeVeyaMiktar = SQL.GetSafeDouble(r, 9),
                    },
                });
            }
            return Task.FromResult(liste);
        }
    }
}
