/*
 * Returns the stock lines of a customer's most recent order of a given type and kind, using one
 * statement. A TOP 1 subquery picks the latest document, and the outer query reads that document's
 * lines joined to stock names. UrunleriOku maps the six result columns into list items and is
 * shared internally.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Carinin verilen tip ve cinsteki son siparişinin (proforma kaynağında son proforma
    /// siparişinin) satırları: stok, miktar, birim ve birim fiyat.
    /// </summary>
    public class SonEvrakUrunSqlRepository : ISonEvrakUrunRepository
    {
        /// <summary>Sipariş cinsi: proforma sipariş (SIPARISLER.sip_cins).</summary>
        private const int ProformaCinsi = 2;

        private readonly ISqlConnectionFactory _factory;

        public SonEvrakUrunSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<List<StokListItemFiyatveMiktarli>> GetSonUrunlerAsync(enum_SonUrunKaynagi kaynak, int tip, int cins, string cariKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // The same filter is used twice: unprefixed inside the subquery, and for the outer
            // query through Replace, which turns each "sip_" into "O.sip_". Lines of the chosen
            // series and number must therefore still match customer, type, kind and sip_iptal = 0.
            // The parameter names contain no "sip_", so they stay unchanged.
            const string kosul = "sip_musteri_kod = @cari AND sip_tip = @tip AND sip_cins = @cins AND sip_iptal = 0";
            string sql =
                "SELECT O.sip_stok_kod, ISNULL(S.sto_isim, ''), O.sip_miktar, O.sip_birim_pntr, O.sip_b_fiyat, O.sip_doviz_cinsi " +
                "FROM SIPARISLER O WITH (NOLOCK) " +
                "INNER JOIN (SELECT TOP 1 sip_evrakno_seri AS seri, sip_evrakno_sira AS sira FROM SIPARISLER WITH (NOLOCK) WHERE " + kosul +
                " ORDER BY sip_tarih DESC, sip_evrakno_sira DESC) SON ON SON.seri = O.sip_evrakno_seri AND SON.sira = O.sip_evrakno_sira " +
                "LEFT JOIN STOKLAR S WITH (NOLOCK) ON S.sto_kod = O.sip_stok_kod " +
                "WHERE " + kosul.Replace("sip_", "O.sip_") + " ORDER BY O.sip_satirno";
            return Task.FromResult(UrunleriOku(conn, sql, c =>
            {
                c.Parameters.AddWithValue("@cari", cariKodu ?? "");
                c.Parameters.AddWithValue("@tip", tip);
                // For the proforma source the kind is forced to ProformaCinsi, overriding the cins
                // argument; a null customer code is sent as "".
                c.Parameters.AddWithValue("@cins", kaynak == enum_SonUrunKaynagi.Proforma ? ProformaCinsi : cins);
            }));
        }

        /// <summary>Kolonlar: stok kodu, adı, miktar, birim, birim fiyat, döviz.</summary>
        internal static List<StokListItemFiyatveMiktarli> UrunleriOku(SqlConnection conn, string sql, Action<SqlCommand> parametreler)
        {
            var liste = new List<StokListItemFiyatveMiktarli>();
            using var cmd = new SqlCommand(sql, conn);
            // The callback adds the parameters before execution, which lets other statements with
            // the same six columns reuse this mapping.
            parametreler(cmd);
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                var urun = new StokListItemFiyatveMiktarli { sto_kod = SQL.GetSafeString(r, 0), sto_isim = SQL.GetSafeString(r, 1) };
                urun.ekleme_bilgileri.Miktar = SQL.GetSafeDouble(r, 2);
                urun.ekleme_bilgileri.sth_birim_pntr = SQL.GetSafeInt32(r, 3);
                urun.ekleme_bilgileri.BirimFiyat = new FiyatTanimlamasi { FiyatBrut = SQL.GetSafeDouble(r, 4), DovizCinsi = SQL.GetSafeInt32(r, 5) };
                liste.Add(urun);
            }
            return liste;
        }
    }
}
