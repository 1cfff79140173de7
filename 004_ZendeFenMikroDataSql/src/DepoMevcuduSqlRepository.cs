/*
 * Supplies the stock figures for a warehouse stock calculation. HesaplaAsync opens a connection
 * and hands DepoMevcuduHesabi a reader bound to it, and the calculation calls the reader's methods
 * as it needs them. Each reader method picks a SQL template, narrows it by appending text, and
 * runs it through Sayi and Komut, which bind only the parameters the text names. All reads share
 * the one connection opened for the call, and warehouse 0 turns every warehouse filter off.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Depo mevcudu: hesap <see cref="DepoMevcuduHesabi"/>'nda, miktarlar bu sınıfın SQL okuyucusundan
    /// (STOK_HAREKETLERI, SIPARISLER, STOK_SERINO_TANIMLARI) gelir. Depo 0 bütün depolardır.
    /// </summary>
    public class DepoMevcuduSqlRepository : IDepoMevcuduRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public DepoMevcuduSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<DepoMevcuduSonucu> HesaplaAsync(DepoMevcuduIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var conn = _factory.CreateOpenConnection();
            // The reader lives only for this call: the connection closes when the method returns,
            // so Hesapla must finish all its reads synchronously.
            return Task.FromResult(DepoMevcuduHesabi.Hesapla(istek, new Okuyucu(conn)));
        }

        /// <summary>Bir açık bağlantı üzerinde miktar okumaları.</summary>
        private sealed class Okuyucu : IDepoMevcuduOkuyucu
        {
            private readonly SqlConnection _c;

            public Okuyucu(SqlConnection c) => _c = c;

            // Entries add to the warehouse, exits take from it; a transfer counts for both of its
            // warehouses and, for all warehouses together, nets to zero.
            private const string DepoMiktariSql =
                "SELECT ISNULL(SUM(CASE " +
                "WHEN @depo = 0 AND sth_tip = 0 THEN sth_miktar " +
                "WHEN @depo = 0 AND sth_tip = 1 THEN -sth_miktar " +
                "WHEN @depo <> 0 AND sth_tip IN (0, 2) AND sth_giris_depo_no = @depo THEN sth_miktar " +
                "WHEN @depo <> 0 AND sth_tip IN (1, 2) AND sth_cikis_depo_no = @depo THEN -sth_miktar " +
                "ELSE 0 END), 0) FROM STOK_HAREKETLERI WITH (NOLOCK) WHERE sth_stok_kod = @stok AND sth_iptal = 0";

            /// <summary>
            /// Appended to the movement sum, it narrows the sum to one batch and lot.
            /// </summary>
            private const string PartiLotKosulu = " AND sth_parti_kodu = @parti AND sth_lot_no = @lot";

            // Open order quantity: sales orders (sip_tip 0) or purchase orders (1), not closed,
            // by kind (proforma 2 or the rest).
            private const string SiparisSql =
                "SELECT ISNULL(SUM(sip_miktar - sip_teslim_miktar), 0) FROM SIPARISLER WITH (NOLOCK) " +
                "WHERE sip_stok_kod = @stok AND sip_tip = @tip AND sip_iptal = 0 AND sip_kapat_fl = 0 AND sip_miktar > sip_teslim_miktar " +
                "AND (@depo = 0 OR sip_depono = @depo)";

            /// <summary>
            /// Example for warehouse 5: an entry of 10 into warehouse 5 and a transfer of 4 out of
            /// it give 10 - 4 = 6; with warehouse 0 the transfer matches no branch and adds 0. The
            /// flag does not change the query.
            /// </summary>
            public double DepoMiktari(string stokKodu, int depoNo, bool ozetTablodanOku)
                // The summary table is a read shortcut of the device side; the movement sum gives
                // the same figure.
                => Sayi(DepoMiktariSql, stokKodu, depoNo);

            public double DepoMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo)
                => Sayi(DepoMiktariSql + PartiLotKosulu, stokKodu, depoNo, partiKodu, lotNo);

            /// <summary>
            /// Open sales orders without proformas; tip is passed by name so parti and lot keep
            /// their defaults.
            /// </summary>
            public double AcikSiparisMiktari(string stokKodu, int depoNo)
                => Sayi(SiparisSql + " AND sip_cins <> 2", stokKodu, depoNo, tip: 0);

            /// <summary>
            /// Positional arguments fill parti, lot and tip in the order Sayi declares them.
            /// </summary>
            public double AcikSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo)
                => Sayi(SiparisSql + " AND sip_cins <> 2 AND sip_parti_kodu = @parti AND sip_lot_no = @lot", stokKodu, depoNo, partiKodu, lotNo, 0);

            public double ProformaSiparisMiktari(string stokKodu, int depoNo)
                => Sayi(SiparisSql + " AND sip_cins = 2", stokKodu, depoNo, tip: 0);

            public double ProformaSiparisMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo)
                => Sayi(SiparisSql + " AND sip_cins = 2 AND sip_parti_kodu = @parti AND sip_lot_no = @lot", stokKodu, depoNo, partiKodu, lotNo, 0);

            /// <summary>
            /// Goods on the way are the open purchase orders, tip 1, that are not proforma.
            /// </summary>
            public double YoldakiMalMiktari(string stokKodu, int depoNo)
                => Sayi(SiparisSql + " AND sip_cins <> 2", stokKodu, depoNo, tip: 1);

            public double YoldakiMalMiktariPartiLot(string stokKodu, int depoNo, string partiKodu, int lotNo)
                => Sayi(SiparisSql + " AND sip_cins <> 2 AND sip_parti_kodu = @parti AND sip_lot_no = @lot", stokKodu, depoNo, partiKodu, lotNo, 1);

            /// <summary>
            /// The figure is the number of non-cancelled definitions of this serial, limited to
            /// those whose last warehouse is the given one unless the warehouse is 0.
            /// </summary>
            public double SeriNoMevcudu(string stokKodu, int depoNo, string seriNo)
                => Sayi("SELECT COUNT(*) FROM STOK_SERINO_TANIMLARI WITH (NOLOCK) WHERE chz_stok_kodu = @stok AND chz_serino = @seri " +
                        "AND chz_iptal = 0 AND (@depo = 0 OR chz_son_depo_no = @depo)", stokKodu, depoNo, seri: seriNo);

            /// <summary>
            /// Every call throws, whatever the arguments.
            /// </summary>
            public IEnumerable<GenelListDouble> DepoMiktariRafli(string stokKodu, int depoNo)
                // Shelf tracking keeps its shelves outside the ERP's movement table, and no table of
                // it is part of this program.
                => throw new NotSupportedException("Raf kırılımı okunamaz: raf takibinin tablosu tanımlı değil.");

            public IEnumerable<GenelListDouble> DepoMiktariPartili(string stokKodu, int depoNo)
            {
                var liste = new List<GenelListDouble>();
                // The sum turns into a grouped query by inserting sth_parti_kodu before the SUM
                // and appending GROUP BY, which needs the template to start with exactly "SELECT
                // ISNULL(SUM("; lines with an empty batch code are left out.
                using var cmd = Komut(DepoMiktariSql.Replace("SELECT ISNULL(SUM(", "SELECT sth_parti_kodu, ISNULL(SUM(") +
                                      " AND sth_parti_kodu <> '' GROUP BY sth_parti_kodu ORDER BY sth_parti_kodu", stokKodu, depoNo, null, 0, 0, null);
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    double miktar = SQL.GetSafeDouble(r, 1);
                    // Batches whose net comes to zero are dropped, so a batch moved fully out of
                    // the warehouse is not listed.
                    if (miktar != 0) liste.Add(new GenelListDouble { Kod = SQL.GetSafeString(r, 0), Miktar = miktar });
                }
                return liste;
            }

            /// <summary>
            /// Every template returns one value that ISNULL or COUNT keeps from being NULL, and it
            /// is converted with the invariant culture.
            /// </summary>
            private double Sayi(string sql, string stokKodu, int depoNo, string? parti = null, int lot = 0, int tip = 0, string? seri = null)
            {
                using var cmd = Komut(sql, stokKodu, depoNo, parti, lot, tip, seri);
                return Convert.ToDouble(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Commands run on the shared connection without a transaction, and the caller disposes
            /// each one.
            /// </summary>
            private SqlCommand Komut(string sql, string stokKodu, int depoNo, string? parti, int lot, int tip, string? seri)
            {
                var cmd = new SqlCommand(sql, _c);
                // @stok and @depo are bound for every template since all of them use both; the
                // rest only when the text names them, with null strings bound as empty.
                cmd.Parameters.AddWithValue("@stok", stokKodu ?? "");
                cmd.Parameters.AddWithValue("@depo", depoNo);
                if (sql.Contains("@parti")) cmd.Parameters.AddWithValue("@parti", parti ?? "");
                if (sql.Contains("@lot")) cmd.Parameters.AddWithValue("@lot", lot);
                if (sql.Contains("@tip")) cmd.Parameters.AddWithValue("@tip", tip);
                if (sql.Contains("@seri")) cmd.Parameters.AddWithValue("@seri", seri ?? "");
                return cmd;
            }
        }
    }
}
