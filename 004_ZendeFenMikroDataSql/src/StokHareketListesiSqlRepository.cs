/*
 * Builds one page of stock movement rows from a request as a parameterised SQL query. The query
 * has four fixed equality filters, an optional account-code filter and an optional LIKE search
 * over four columns, then a fixed ordering with OFFSET/FETCH paging. The column list, the source
 * and the row mapping all come from StokHareketleriData, so the select list and Oku must stay in
 * step. The work runs synchronously, and the result comes back as an already completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok hareketleri listesi: tip, cins, evrak tipi ve cari cinsine göre, isteğe bağlı cari ve
    /// arama metniyle, en yeni evrak önce, imleç/adet sayfalı.
    /// </summary>
    public class StokHareketListesiSqlRepository : IStokHareketListesiRepository
    {
        /// <summary>İstek adet vermezse bir sayfadaki satır sayısı.</summary>
        public const int VarsayilanAdet = 50;

        private readonly ISqlConnectionFactory _factory;

        public StokHareketListesiSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<CustomObservableCollection<STOK_HAREKETLERI>> GetListeAsync(StokHareketListesiIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // A null request is replaced by a default one, so the query still runs with that
            // object's default filter values.
            istek ??= new StokHareketListesiIstegi();
            var sonuc = new CustomObservableCollection<STOK_HAREKETLERI>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();

            string sql = "SELECT " + StokHareketleriData.Kolonlar + " FROM " + StokHareketleriData.Kaynak +
                         " WHERE H.sth_tip = @tip AND H.sth_cins = @cins AND H.sth_evraktip = @evrakTip AND H.sth_cari_cinsi = @cariCinsi";
            cmd.Parameters.AddWithValue("@tip", istek.Tip);
            cmd.Parameters.AddWithValue("@cins", istek.Cins);
            cmd.Parameters.AddWithValue("@evrakTip", istek.EvrakTip);
            cmd.Parameters.AddWithValue("@cariCinsi", istek.CariCinsi);
            if (!string.IsNullOrEmpty(istek.CariKodu))
            {
                sql += " AND H.sth_cari_kodu = @cariKodu";
                cmd.Parameters.AddWithValue("@cariKodu", istek.CariKodu);
            }
            // A non-empty search text is wrapped in % on both sides, so "AB" becomes "%AB%". When
            // the text is empty, no search clause and no @arama parameter are added.
            string arama = istek.AramaGuvenli();
            if (arama.Length > 0)
            {
                sql += " AND (H.sth_stok_kod LIKE @arama OR S.sto_isim LIKE @arama OR H.sth_evrakno_seri LIKE @arama OR H.sth_belge_no LIKE @arama)";
                cmd.Parameters.AddWithValue("@arama", "%" + arama + "%");
            }
            // Rows that share a date, series and sequence are ordered by line number, which keeps
            // pages from overlapping or skipping rows.
            sql += " ORDER BY H.sth_tarih DESC, H.sth_evrakno_seri, H.sth_evrakno_sira DESC, H.sth_satirno" +
                   " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            // A negative cursor is clamped to 0. An Adet of zero or less falls back to
            // VarsayilanAdet, so Adet 0 fetches 50 rows.
            cmd.Parameters.AddWithValue("@imlec", istek.Imlec < 0 ? 0 : istek.Imlec);
            cmd.Parameters.AddWithValue("@adet", istek.Adet > 0 ? istek.Adet : VarsayilanAdet);
            cmd.CommandText = sql;

            // Each row is mapped by StokHareketleriData.Oku, which reads columns by position in
            // Kolonlar order.
            using var r = cmd.ExecuteReader();
            while (r.Read()) sonuc.Add(StokHareketleriData.Oku(r));
            return Task.FromResult(sonuc);
        }
    }
}
