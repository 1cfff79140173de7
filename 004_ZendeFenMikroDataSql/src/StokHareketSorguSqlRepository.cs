/*
 * Runs two read-only NOLOCK queries over STOK_HAREKETLERI. GetMuhurPaletleriAsync lists the
 * distinct, non-empty party codes of uncancelled rows with the given belge no and evrak type 1 or
 * 13. GetSonIrsaliyeUrunleriAsync picks an account's latest matching document through a TOP 1
 * subquery and returns all of its lines through SonEvrakUrunSqlRepository.UrunleriOku. It chooses
 * the invoice-link column from the Mikro version of the connected database.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Mühürün irsaliyedeki paletleri ve carinin son satış irsaliyesindeki ürünler.
    /// </summary>
    public class StokHareketSorguSqlRepository : IStokHareketSorguRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokHareketSorguSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Açılış mühürünün (irsaliyenin belge no'su) irsaliye satırlarındaki paletler (parti
        /// kodları), tekil ve sıralı; hepsi irsaliyede var ve henüz okutulmamış olarak döner.
        /// </summary>
        public Task<List<MUHUR_PALETLERI>> GetMuhurPaletleriAsync(string muhur, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<MUHUR_PALETLERI>();
            // A null or empty seal returns an empty list without opening a connection.
            if (string.IsNullOrEmpty(muhur)) return Task.FromResult(liste);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            cmd.CommandText = "SELECT DISTINCT sth_parti_kodu FROM STOK_HAREKETLERI WITH (NOLOCK) " +
                              "WHERE sth_belge_no = @muhur AND sth_evraktip IN (1, 13) AND sth_iptal = 0 AND sth_parti_kodu <> '' ORDER BY sth_parti_kodu";
            cmd.Parameters.AddWithValue("@muhur", muhur);
            using var r = cmd.ExecuteReader();
            // The flags are fixed here: every party code found is marked as present on the
            // document and not scanned.
            while (r.Read())
                liste.Add(new MUHUR_PALETLERI { MuhurKodu = muhur, PaletKodu = SQL.GetSafeString(r, 0), IrsaliyedeVar = true, Okutuldu = false });
            return Task.FromResult(liste);
        }

        /// <summary>
        /// Carinin faturalanmış ya da faturalanmamış son satış irsaliyesinin satırları (V16 ve
        /// sonrası fatura Guid'i, öncesi fatura kayıt no'su ile ayrılır).
        /// </summary>
        public Task<List<StokListItemFiyatveMiktarli>> GetSonIrsaliyeUrunleriAsync(bool faturalasmis, string cariKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // Versions above 15 compare the Guid column with Guid.Empty; older ones compare the
            // record number with 0. For example, version 16 with faturalasmis true gives
            // "sth_fat_uid <> @bos".
            string faturaKosulu = MikroUtility.GetMikroVersiyon(conn.Database) > 15
                ? (faturalasmis ? "sth_fat_uid <> @bos" : "sth_fat_uid = @bos")
                : (faturalasmis ? "sth_fat_recid_recno <> 0" : "sth_fat_recid_recno = 0");
            // The same condition is used twice: as written in the subquery, and with every "sth_"
            // turned into "H.sth_" by Replace in the outer query. Any column added here must
            // therefore start with sth_, and no literal may contain that text.
            string kosul = "sth_cari_kodu = @cari AND sth_tip = 1 AND sth_evraktip = 1 AND sth_normal_iade = 0 AND sth_iptal = 0 AND " + faturaKosulu;
            // The unit price is tutar / miktar, and NULLIF turns a zero quantity into NULL instead
            // of a division error; tutar 150 with miktar 3 gives 50. The subquery picks the
            // document with the latest date, then the highest sira. The outer join returns that
            // document's lines, filtered again by the same condition.
            string sql =
                "SELECT H.sth_stok_kod, ISNULL(S.sto_isim, ''), H.sth_miktar, H.sth_birim_pntr, H.sth_tutar / NULLIF(H.sth_miktar, 0), H.sth_har_doviz_cinsi " +
                "FROM STOK_HAREKETLERI H WITH (NOLOCK) " +
                "INNER JOIN (SELECT TOP 1 sth_evrakno_seri AS seri, sth_evrakno_sira AS sira FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE " + kosul +
                " ORDER BY sth_tarih DESC, sth_evrakno_sira DESC) SON ON SON.seri = H.sth_evrakno_seri AND SON.sira = H.sth_evrakno_sira " +
                "LEFT JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod = H.sth_stok_kod " +
                "WHERE " + kosul.Replace("sth_", "H.sth_") + " ORDER BY H.sth_satirno";
            // A null account code is sent as "" rather than as a null value. @bos is always added,
            // even when the older-version condition does not use it.
            return Task.FromResult(SonEvrakUrunSqlRepository.UrunleriOku(conn, sql, c =>
            {
                c.Parameters.AddWithValue("@cari", cariKodu ?? "");
                c.Parameters.AddWithValue("@bos", System.Guid.Empty);
            }));
        }
    }
}
