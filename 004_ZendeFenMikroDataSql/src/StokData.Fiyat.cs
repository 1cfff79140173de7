/*
 * Works out a unit price for a stock line by trying price sources in the order the request lists
 * them, and works out a unit cost by one fixed method. The public entry points build or take a
 * FiyatIstegi and pass it to KaynaktanFiyat. That method sends each source to one of four readers:
 * sales or purchase conditions, the sales price list, the latest stock movement, or the card's
 * standard cost. Every reader runs one TOP 1 query on the caller's open connection and returns
 * null when nothing matches. Each reader turns its main-unit figure into the requested unit
 * through BirimeCevir, which reads the unit pointer and coefficients off the same request.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Satır birim fiyatı: istekteki fiyat kaynakları sırayla denenir, sıfırdan büyük fiyat veren
    /// ilk kaynak kazanır; hiçbiri vermezse fiyat 0 ve kaynak Tanimsiz döner. Fiyatlar KDV hariç
    /// ve istenen birim içindir.
    /// </summary>
    public static partial class StokData
    {
        public static FiyatTanimlamasi GetFiyatFromMultiSource(SqlConnection openedconnection, FiyatIstegi istek)
        {
            // A null request is replaced by an empty one, and a null source list gives no
            // iterations, so both end in the Tanimsiz result rather than an exception.
            istek ??= new FiyatIstegi();
            foreach (enum_Fiyat_Kaynagi kaynak in istek.FiyatKaynaklari ?? new List<enum_Fiyat_Kaynagi>())
            {
                FiyatTanimlamasi fiyat = KaynaktanFiyat(openedconnection, istek, kaynak);
                // A price of zero or below counts as no price, so a condition row priced 0 does
                // not stop the search. Example: with sources [SatisSarti, FiyatListesi], the
                // condition returns 0 and the list returns 25, so the loop moves on and returns 25
                // tagged FiyatListesi.
                if (fiyat != null && fiyat.FiyatBrut > 0)
                {
                    // The readers never set the source themselves; it is stamped here with the
                    // source that produced the winning price.
                    fiyat.FiyatKaynagi = kaynak;
                    return fiyat;
                }
            }
            return new FiyatTanimlamasi { FiyatKaynagi = enum_Fiyat_Kaynagi.Tanimsiz };
        }

        /// <summary>Masaüstü biçimi: birim 1 için, bağlantıyı kendisi açar.</summary>
        public static FiyatTanimlamasi GetFiyatFromMultiSource(SqlBaglantiBilgileri baglantibilgileri, string dbName, string stokkodu,
            int vergi_pntr, int fiyatlisteno, bool sfl_kdvdahil, string carikodu, string cari_satis_isk_kod, int depono, DateTime tarih,
            List<enum_Fiyat_Kaynagi> FiyatKaynaklari, List<VergiTanimi> vergitanimi, int odeme_plan)
        {
            // The request always asks for unit 1. The VAT rate is taken from vergitanimi at index
            // vergi_pntr only when that index is inside the list, so a null list or an index such
            // as -1 or Count gives rate 0. That rate matters only when the price list holds
            // VAT-inclusive prices.
            var istek = new FiyatIstegi
            {
                StokKodu = stokkodu ?? "",
                BirimPntr = 1,
                VergiPntr = vergi_pntr,
                KdvYuzdesi = vergitanimi != null && vergi_pntr >= 0 && vergi_pntr < vergitanimi.Count ? vergitanimi[vergi_pntr].Yuzde : 0,
                FiyatListeNo = fiyatlisteno,
                SflKdvDahil = sfl_kdvdahil,
                CariKodu = carikodu ?? "",
                CariSatisIskKod = cari_satis_isk_kod ?? "",
                DepoNo = depono,
                Tarih = tarih,
                OdemePlan = odeme_plan,
                FiyatKaynaklari = FiyatKaynaklari ?? new List<enum_Fiyat_Kaynagi>(),
            };
            using (var db = new SqlDB())
            {
                db.ConnectionOpen(baglantibilgileri, dbName);
                return GetFiyatFromMultiSource(db.Connection, istek);
            }
        }

        /// <summary>
        /// Stoğun birim maliyeti (iskontolar düşülmüş): 1 satınalma şartından, 2 son alış
        /// fiyatından, 3 stok standart maliyetinden; 0 ya da bulunamazsa 0.
        /// </summary>
        public static double GetStokMaliyet(SqlConnection openedconnection, string sto_kod, int hesaplama_sekli)
        {
            var istek = new FiyatIstegi { StokKodu = sto_kod ?? "", Tarih = DateTime.Today };
            // Only methods 1 to 3 give a figure; any other hesaplama_sekli, or a query that finds
            // no row, ends in 0. Method 1 passes a null cari, so a purchase condition of any
            // supplier qualifies, and method 2 likewise takes the latest purchase movement from
            // any supplier.
            FiyatTanimlamasi fiyat = hesaplama_sekli switch
            {
                1 => SartFiyati(openedconnection, istek, null, "SATINALMA_SARTLARI", "sas"),
                2 => HareketFiyati(openedconnection, istek, false, null),
                3 => StandartMaliyet(openedconnection, istek),
                _ => null,
            };
            return fiyat == null ? 0 : fiyat.FiyatNetMasrafli;
        }

        private static FiyatTanimlamasi KaynaktanFiyat(SqlConnection c, FiyatIstegi istek, enum_Fiyat_Kaynagi kaynak)
        {
            switch (kaynak)
            {
                case enum_Fiyat_Kaynagi.SatisSarti:
                    // A null CariKodu becomes "", which SartFiyati treats as no customer and
                    // answers with null. Null itself is kept for the any-customer search, so a
                    // request without a customer never matches other customers' conditions.
                    return SartFiyati(c, istek, istek.CariKodu ?? "", "SATIS_SARTLARI", "sat");
                case enum_Fiyat_Kaynagi.AnaCariSatisSarti:
                    // With no parent account code the source is skipped without a query.
                    return string.IsNullOrEmpty(istek.AnaCariKodu) ? null : SartFiyati(c, istek, istek.AnaCariKodu, "SATIS_SARTLARI", "sat");
                case enum_Fiyat_Kaynagi.AlisSarti:
                    return SartFiyati(c, istek, istek.CariKodu ?? "", "SATINALMA_SARTLARI", "sas");
                case enum_Fiyat_Kaynagi.FiyatListesi:
                    return ListeFiyati(c, istek);
                case enum_Fiyat_Kaynagi.CariyeSonSatisFiyati:
                    // The cari-bound movement sources follow the same rule: "" yields null inside
                    // HareketFiyati, while the Genel cases pass null and drop the customer filter.
                    return HareketFiyati(c, istek, true, istek.CariKodu ?? "");
                case enum_Fiyat_Kaynagi.GenelSonSatisFiyati:
                    return HareketFiyati(c, istek, true, null);
                case enum_Fiyat_Kaynagi.CaridenSonAlisFiyati:
                    return HareketFiyati(c, istek, false, istek.CariKodu ?? "");
                case enum_Fiyat_Kaynagi.GenelSonAlisFiyati:
                    return HareketFiyati(c, istek, false, null);
                case enum_Fiyat_Kaynagi.StokStandartMaliyeti:
                    return StandartMaliyet(c, istek);
                default:
                    // Sources without a server-side reading give no price, so the next one is tried.
                    return null;
            }
        }

        /// <summary>Ana birim fiyatını istenen birime çevirir (katsayı kuralı <see cref="ZendeFen.Mikro.Stoklar.Stok"/>).</summary>
        private static double BirimeCevir(double anaBirimFiyati, FiyatIstegi istek)
        {
            // Only unit pointers 2 to 4 carry a coefficient. Pointer 1, pointer 0 or any other
            // value gives k = 0, and the price passes through unchanged, as it also does for a
            // unit whose coefficient is 0.
            double k = istek.BirimPntr switch { 2 => istek.Birim2Katsayi, 3 => istek.Birim3Katsayi, 4 => istek.Birim4Katsayi, _ => 0 };
            if (k == 0) return anaBirimFiyati;
            // A negative coefficient multiplies and a positive one divides. Example: a main-unit
            // price of 120 with coefficient 12 gives 120 / 12 = 10, and with coefficient -12 gives
            // 120 × 12 = 1440.
            return k < 0 ? anaBirimFiyati * -k : anaBirimFiyati / k;
        }

        /// <summary>
        /// Geçerli satış/alış şartı: tarih aralığında, depo ve ödeme planı uyan en yeni şart; cari
        /// null ise herhangi bir carinin şartı.
        /// </summary>
        private static FiyatTanimlamasi SartFiyati(SqlConnection c, FiyatIstegi istek, string cariKodu, string tablo, string on)
        {
            // An empty cari code means there is no customer to match, so nothing is queried; only
            // null removes the customer condition from the WHERE clause.
            if (cariKodu != null && cariKodu.Length == 0) return null;
            // The table and column prefix are pasted into the text, so both table/prefix pairs
            // must share the same column suffixes. Depot 0 or plan 0 rows apply to all depots or
            // plans. The DESC ordering ranks a row for the exact depot or plan ahead of the
            // general one, and then the latest start date wins.
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 " + on + "_brut_fiyat, " + on + "_doviz_cinsi FROM " + tablo + " WITH (NOLOCK) " +
                "WHERE " + on + "_stok_kod = @stok AND " + on + "_iptal = 0 " + (cariKodu == null ? "" : "AND " + on + "_cari_kod = @cari ") +
                "AND " + on + "_basla_tarih <= @tarih AND " + on + "_bitis_tarih >= @tarih " +
                "AND (" + on + "_depo_no = 0 OR " + on + "_depo_no = @depo) AND (" + on + "_odeme_plan = 0 OR " + on + "_odeme_plan = @odp) " +
                "ORDER BY " + on + "_depo_no DESC, " + on + "_odeme_plan DESC, " + on + "_basla_tarih DESC", c))
            {
                cmd.Parameters.AddWithValue("@stok", istek.StokKodu ?? "");
                if (cariKodu != null) cmd.Parameters.AddWithValue("@cari", cariKodu);
                // An unset date (MinValue) means today; otherwise the time part is dropped, so a
                // condition ending on that date still qualifies.
                cmd.Parameters.AddWithValue("@tarih", istek.Tarih == DateTime.MinValue ? DateTime.Today : istek.Tarih.Date);
                cmd.Parameters.AddWithValue("@depo", istek.DepoNo);
                cmd.Parameters.AddWithValue("@odp", istek.OdemePlan);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    // The condition's gross price is treated as a main-unit price and converted to
                    // the requested unit; no VAT handling is done here.
                    return new FiyatTanimlamasi { FiyatBrut = BirimeCevir(SQL.GetSafeDouble(r, 0), istek), DovizCinsi = SQL.GetSafeInt32(r, 1) };
                }
            }
        }

        /// <summary>
        /// Fiyat listesindeki fiyat: istenen birimin satırı varsa o, yoksa ana birim fiyatı çevrilir;
        /// depoya ve ödeme planına özel satır genel satırdan önce gelir. KDV dahil liste fiyatından
        /// KDV çıkarılır.
        /// </summary>
        private static FiyatTanimlamasi ListeFiyati(SqlConnection c, FiyatIstegi istek)
        {
            // A list number of 0 or below means no list was chosen, so the source is skipped
            // without a query.
            if (istek.FiyatListeNo <= 0) return null;
            // Candidate rows are those for the requested unit or those with unit pointer 0 or 1.
            // The CASE puts an exact-unit row first; within each group a depot-specific row beats
            // depot 0, and a plan-specific row beats plan 0.
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 sfiyat_fiyati, sfiyat_doviz, sfiyat_birim_pntr FROM STOK_SATIS_FIYAT_LISTELERI WITH (NOLOCK) " +
                "WHERE sfiyat_stokkod = @stok AND sfiyat_listesirano = @liste " +
                "AND (sfiyat_deposirano = 0 OR sfiyat_deposirano = @depo) AND (sfiyat_odemeplan = 0 OR sfiyat_odemeplan = @odp) " +
                "AND (sfiyat_birim_pntr = @birim OR sfiyat_birim_pntr <= 1) " +
                "ORDER BY CASE WHEN sfiyat_birim_pntr = @birim THEN 0 ELSE 1 END, sfiyat_deposirano DESC, sfiyat_odemeplan DESC", c))
            {
                cmd.Parameters.AddWithValue("@stok", istek.StokKodu ?? "");
                cmd.Parameters.AddWithValue("@liste", istek.FiyatListeNo);
                cmd.Parameters.AddWithValue("@depo", istek.DepoNo);
                cmd.Parameters.AddWithValue("@odp", istek.OdemePlan);
                cmd.Parameters.AddWithValue("@birim", istek.BirimPntr);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    double fiyat = SQL.GetSafeDouble(r, 0);
                    int satirBirimi = SQL.GetSafeInt32(r, 2);
                    // Only a row from another unit is converted. Example: a request for unit 2
                    // with coefficient 12 that finds only a unit-1 row priced 120 gives 10. A
                    // unit-1 request meeting a pointer-0 row passes through BirimeCevir with k = 0
                    // and keeps its price.
                    if (satirBirimi != istek.BirimPntr) fiyat = BirimeCevir(fiyat, istek);
                    // The VAT rate comes from the request, not from the list row, so it must be
                    // filled before this source is tried.
                    if (istek.SflKdvDahil) fiyat = KdvCevirici.DahildenHarice(fiyat, istek.KdvYuzdesi);
                    return new FiyatTanimlamasi { FiyatBrut = fiyat, DovizCinsi = SQL.GetSafeInt32(r, 1) };
                }
            }
        }

        /// <summary>
        /// Son satış (çıkış irsaliyesi/faturası) ya da son alış (giriş irsaliyesi/faturası) hareketinin
        /// birim fiyatı; iskontolar birim başına tutar olarak taşınır.
        /// </summary>
        private static FiyatTanimlamasi HareketFiyati(SqlConnection c, FiyatIstegi istek, bool satis, string cariKodu)
        {
            // Per-unit price and discounts are computed in SQL by dividing totals by quantity,
            // over rows with a positive quantity and sth_normal_iade = 0 only. The newest date
            // wins, and the higher document sequence breaks ties within a day.
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 sth_tutar / sth_miktar, sth_har_doviz_cinsi, sth_iskonto1 / sth_miktar, sth_iskonto2 / sth_miktar, " +
                "sth_iskonto3 / sth_miktar, sth_iskonto4 / sth_miktar, sth_iskonto5 / sth_miktar, sth_iskonto6 / sth_miktar " +
                "FROM STOK_HAREKETLERI WITH (NOLOCK) " +
                "WHERE sth_stok_kod = @stok AND sth_tip = @tip AND sth_normal_iade = 0 AND sth_evraktip IN (@evrak1, @evrak2) AND sth_miktar > 0 " +
                (cariKodu == null ? "" : "AND sth_cari_kodu = @cari ") +
                "ORDER BY sth_tarih DESC, sth_evrakno_sira DESC", c))
            {
                cmd.Parameters.AddWithValue("@stok", istek.StokKodu ?? "");
                cmd.Parameters.AddWithValue("@tip", satis ? 1 : 0);
                // Sales: dispatch note (1) and sales invoice (4); purchases: purchase invoice (3) and goods receipt note (13).
                cmd.Parameters.AddWithValue("@evrak1", satis ? 1 : 3);
                cmd.Parameters.AddWithValue("@evrak2", satis ? 4 : 13);
                if (cariKodu != null)
                {
                    // An empty cari code ends the search before the query runs, matching the rule
                    // in SartFiyati.
                    if (cariKodu.Length == 0) return null;
                    cmd.Parameters.AddWithValue("@cari", cariKodu);
                }
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    // All six discount slots get the same mode value 2. Each per-unit amount goes
                    // through BirimeCevir with the price's coefficient, so the price and its
                    // discounts stay in one unit.
                    return new FiyatTanimlamasi
                    {
                        FiyatBrut = BirimeCevir(SQL.GetSafeDouble(r, 0), istek),
                        DovizCinsi = SQL.GetSafeInt32(r, 1),
                        Iskonto_1_UygulamaSekli = 2, Iskonto_1_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 2), istek),
                        Iskonto_2_UygulamaSekli = 2, Iskonto_2_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 3), istek),
                        Iskonto_3_UygulamaSekli = 2, Iskonto_3_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 4), istek),
                        Iskonto_4_UygulamaSekli = 2, Iskonto_4_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 5), istek),
                        Iskonto_5_UygulamaSekli = 2, Iskonto_5_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 6), istek),
                        Iskonto_6_UygulamaSekli = 2, Iskonto_6_YuzdeVeyaMiktar = BirimeCevir(SQL.GetSafeDouble(r, 7), istek),
                    };
                }
            }
        }

        private static FiyatTanimlamasi StandartMaliyet(SqlConnection c, FiyatIstegi istek)
        {
            // Standard cost and currency come straight from the stock card; a missing card gives
            // null, so the source is passed over.
            using (var cmd = new SqlCommand("SELECT TOP 1 sto_standartmaliyet, sto_doviz_cinsi FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @stok", c))
            {
                cmd.Parameters.AddWithValue("@stok", istek.StokKodu ?? "");
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) return null;
                    return new FiyatTanimlamasi { FiyatBrut = BirimeCevir(SQL.GetSafeDouble(r, 0), istek), DovizCinsi = SQL.GetSafeInt32(r, 1) };
                }
            }
        }
    }
}
