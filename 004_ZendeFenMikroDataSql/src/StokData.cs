/*
 * Reads, looks up and creates stock cards and their related codes on an open SQL Server
 * connection. Card reads share one column list, StokKolonlari, and one mapper, StokOku, which
 * reads by position, so the two must change together. Single, bulk and desktop reads all pass
 * through them. On version 17 or later databases, StokOku can also switch on colour and size
 * tracking from the card's codes, a choice V17Eslemesi makes once per call. Writing is
 * insert-only: StokKaydet adds a card when the code is not yet present and leaves existing cards
 * alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok kartı okuma/yazma (STOKLAR), müşteriye özel stok kodu (MULTIKOD_TANIMLARI) ve stok barkodları
    /// (BARKOD_TANIMLARI). Renk/beden ve fiyat okumaları aynı sınıfın diğer parçalarındadır.
    /// </summary>
    public static partial class StokData
    {
        /// <summary>Stok kartının okunan kolonları; <see cref="StokOku"/> bu sırayla okur.</summary>
        internal const string StokKolonlari =
            "sto_kod, sto_isim, sto_kisa_ismi, sto_yabanci_isim, sto_anagrup_kod, sto_altgrup_kod, sto_kategori_kodu, " +
            "sto_marka_kodu, sto_model_kodu, sto_reyon_kodu, sto_sektor_kodu, sto_sezon_kodu, sto_uretici_kodu, " +
            "sto_ambalaj_kodu, sto_beden_kodu, sto_renk_kodu, sto_yer_kod, sto_sat_cari_kod, " +
            "sto_birim1_ad, sto_birim2_ad, sto_birim3_ad, sto_birim4_ad, " +
            "sto_cins, sto_doviz_cinsi, sto_detay_takip, sto_toptan_vergi, sto_perakende_vergi, " +
            "sto_bedenli_takip, sto_renk_detayli, sto_standartmaliyet, " +
            "sto_birim1_katsayi, sto_birim1_agirlik, sto_birim1_en, sto_birim1_boy, sto_birim1_yukseklik, sto_birim1_dara, " +
            "sto_birim2_katsayi, sto_birim2_agirlik, sto_birim2_en, sto_birim2_boy, sto_birim2_yukseklik, sto_birim2_dara, " +
            "sto_birim3_katsayi, sto_birim3_agirlik, sto_birim3_en, sto_birim3_boy, sto_birim3_yukseklik, sto_birim3_dara, " +
            "sto_birim4_katsayi, sto_birim4_agirlik, sto_birim4_en, sto_birim4_boy, sto_birim4_yukseklik, sto_birim4_dara";

        /// <summary>Kod yoksa null.</summary>
        public static Stok GetStok(SqlConnection openedconnection, string sto_kod,
            enum_toptan_perakende toptan_perakende = enum_toptan_perakende.Toptan, bool v17RenkBedenEsle = true)
        {
            // The column order comes from StokKolonlari and must match the indices StokOku reads.
            using (var cmd = new SqlCommand("SELECT TOP 1 " + StokKolonlari + " FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @sto_kod", openedconnection))
            {
                // A null code is sent as "", which matches only a card with an empty code.
                cmd.Parameters.AddWithValue("@sto_kod", sto_kod ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    if (!reader.Read()) return null;
                    // toptan_perakende decides the line VAT pointer, and the V17 switch decides
                    // whether codes imply tracking; StokOku applies both.
                    return StokOku(reader, toptan_perakende, V17Eslemesi(openedconnection, v17RenkBedenEsle));
                }
            }
        }

        /// <summary>Kendi bağlantısını açıp kapatan biçim (masaüstü ekranları); kart yoksa sto_kod'u boş kart.</summary>
        public static Stok GetStok(SqlBaglantiBilgileri baglantibilgileri, string dbName, string sto_kod,
            enum_toptan_perakende toptan_perakende = enum_toptan_perakende.Toptan)
        {
            using (var db = new SqlDB())
            {
                db.ConnectionOpen(baglantibilgileri, dbName);
                // A missing card becomes a new, empty Stok, so desktop callers never get null and
                // must test sto_kod instead.
                return GetStok(db.Connection, sto_kod, toptan_perakende) ?? new Stok();
            }
        }

        /// <summary>Bulunan kartlar koduyla; bulunmayan kod sözlükte yer almaz.</summary>
        public static Dictionary<string, Stok> GetStoklarToplu(SqlConnection openedconnection, ICollection<string> stokKodlari,
            enum_toptan_perakende toptan_perakende, bool v17RenkBedenEsle = true)
        {
            // Keys compare case-insensitively, so a caller can look up a card with a code in any
            // casing.
            var sonuc = new Dictionary<string, Stok>(StringComparer.OrdinalIgnoreCase);
            // Null and empty codes are dropped, and codes differing only in case collapse to one,
            // so ["A1", "a1", "", null] sends a single parameter.
            var kodlar = (stokKodlari ?? new List<string>()).Where(k => !string.IsNullOrEmpty(k)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            // With no usable code, the empty dictionary returns without touching the database or
            // reading the version.
            if (kodlar.Count == 0) return sonuc;
            // The version is read once for the whole batch rather than once per slice or per card.
            bool esle = V17Eslemesi(openedconnection, v17RenkBedenEsle);

            // SQL Server takes at most 2100 parameters per statement, so the codes go in slices.
            const int dilim = 500;
            // Example: 1200 codes run as slices starting at 0, 500 and 1000, the last holding 200
            // codes, three queries in all.
            for (int bas = 0; bas < kodlar.Count; bas += dilim)
            {
                var parca = kodlar.Skip(bas).Take(dilim).ToList();
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = openedconnection;
                    var adlar = new List<string>();
                    for (int i = 0; i < parca.Count; i++)
                    {
                        // Parameter names restart at @k0 in every slice, since each slice builds a
                        // fresh command.
                        adlar.Add("@k" + i);
                        cmd.Parameters.AddWithValue("@k" + i, parca[i]);
                    }
                    cmd.CommandText = "SELECT " + StokKolonlari + " FROM STOKLAR WITH (NOLOCK) WHERE sto_kod IN (" + string.Join(",", adlar) + ")";
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var stok = StokOku(reader, toptan_perakende, esle);
                            // The key is the code as stored in the database; a later row whose
                            // code is equal under case-insensitive comparison overwrites an
                            // earlier one.
                            sonuc[stok.sto_kod] = stok;
                        }
                    }
                }
            }
            return sonuc;
        }

        /// <summary>Stok kartının kalite kontrol kodu; kart yoksa "".</summary>
        public static string GetKaliteKontrolKodu(SqlConnection openedconnection, string sto_kod)
        {
            using (var cmd = new SqlCommand("SELECT TOP 1 sto_kalkon_kodu FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @sto_kod", openedconnection))
            {
                cmd.Parameters.AddWithValue("@sto_kod", sto_kod ?? "");
                object deger = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no card matches and DBNull when the column is
                // null; both become "".
                return deger == null || deger is DBNull ? "" : Convert.ToString(deger);
            }
        }

        /// <summary>Carinin bu stok için kullandığı kod (multi kod); tanım yoksa "".</summary>
        public static string GetMultiKod(SqlConnection openedconnection, string cari_kod, string sto_kod)
        {
            // Only definitions with mk_iptal = 0 count for this customer and stock pair.
            using (var cmd = new SqlCommand(
                "SELECT TOP 1 mk_kod FROM MULTIKOD_TANIMLARI WITH (NOLOCK) WHERE mk_cari_kodu = @cari_kod AND mk_stok_kodu = @sto_kod AND mk_iptal = 0",
                openedconnection))
            {
                cmd.Parameters.AddWithValue("@cari_kod", cari_kod ?? "");
                cmd.Parameters.AddWithValue("@sto_kod", sto_kod ?? "");
                object deger = cmd.ExecuteScalar();
                // No definition and a null code both come back as "", so callers cannot tell the
                // two apart.
                return deger == null || deger is DBNull ? "" : Convert.ToString(deger);
            }
        }

        /// <summary>Stoğun barkodları, ana barkod önce.</summary>
        public static List<string> GetStokBarkodlari(SqlConnection openedconnection, string sto_kod)
        {
            var liste = new List<string>();
            // bar_master DESC puts the master barcode first, and the rest follow in code order; a
            // stock with no barcodes gives an empty list.
            using (var cmd = new SqlCommand(
                "SELECT bar_kodu FROM BARKOD_TANIMLARI WITH (NOLOCK) WHERE bar_stokkodu = @sto_kod ORDER BY bar_master DESC, bar_kodu",
                openedconnection))
            {
                cmd.Parameters.AddWithValue("@sto_kod", sto_kod ?? "");
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read()) liste.Add(SQL.GetSafeString(reader, 0));
                }
            }
            return liste;
        }

        /// <summary>
        /// Kartı yoksa yeni stok kartı açar; kart zaten varsa dokunmaz ve false döner.
        /// </summary>
        public static bool StokKaydet(SqlConnection openedconnection, Stok stok, int mikroKullaniciNo)
        {
            // Without a card or a code nothing is written and false is returned, the same answer
            // as for an existing card, so false alone does not tell the cases apart.
            if (stok == null || string.IsNullOrEmpty(stok.sto_kod)) return false;
            using (var kontrol = new SqlCommand("SELECT COUNT(*) FROM STOKLAR WITH (NOLOCK) WHERE sto_kod = @sto_kod", openedconnection))
            {
                kontrol.Parameters.AddWithValue("@sto_kod", stok.sto_kod);
                // The existence check runs as its own statement before the insert.
                if (Convert.ToInt32(kontrol.ExecuteScalar()) > 0) return false;
            }

            // Databases above version 15 also get a new sto_Guid; at 15 or below the column is
            // left out.
            bool guidli = MikroUtility.GetMikroVersiyon(openedconnection.Database) > 15;
            // Each pair is a column name and its value. Null strings on the card are written as
            // "", and both the creation and last-update fields take the given user number and the
            // current time.
            var alanlar = new List<KeyValuePair<string, object>>
            {
                new("sto_DBCno", (short)0), new("sto_SpecRECno", 0), new("sto_iptal", false), new("sto_fileid", (short)13),
                new("sto_hidden", false), new("sto_kilitli", false), new("sto_degisti", false), new("sto_checksum", 0),
                new("sto_create_user", (short)mikroKullaniciNo), new("sto_create_date", DateTime.Now),
                new("sto_lastup_user", (short)mikroKullaniciNo), new("sto_lastup_date", DateTime.Now),
                new("sto_special1", ""), new("sto_special2", ""), new("sto_special3", ""),
                new("sto_kod", stok.sto_kod), new("sto_isim", stok.sto_isim ?? ""), new("sto_kisa_ismi", stok.sto_kisa_ismi ?? ""),
                new("sto_yabanci_isim", stok.sto_yabanci_isim ?? ""), new("sto_sat_cari_kod", stok.sto_sat_cari_kod ?? ""),
                new("sto_cins", (byte)stok.sto_cins), new("sto_doviz_cinsi", (byte)stok.sto_doviz_cinsi),
                new("sto_detay_takip", (byte)stok.sto_detay_takip),
                new("sto_birim1_ad", stok.sto_birim1_ad ?? ""), new("sto_birim1_katsayi", stok.sto_birim1_katsayi),
                new("sto_birim2_ad", stok.sto_birim2_ad ?? ""), new("sto_birim2_katsayi", stok.sto_birim2_katsayi),
                new("sto_birim3_ad", stok.sto_birim3_ad ?? ""), new("sto_birim3_katsayi", stok.sto_birim3_katsayi),
                new("sto_birim4_ad", stok.sto_birim4_ad ?? ""), new("sto_birim4_katsayi", stok.sto_birim4_katsayi),
                new("sto_toptan_vergi", (byte)stok.sto_toptan_vergi_yeni), new("sto_perakende_vergi", (byte)stok.sto_perakende_vergi_yeni),
                new("sto_anagrup_kod", stok.sto_anagrup_kod ?? ""), new("sto_altgrup_kod", stok.sto_altgrup_kod ?? ""),
                new("sto_kategori_kodu", stok.sto_kategori_kodu ?? ""), new("sto_marka_kodu", stok.sto_marka_kodu ?? ""),
                new("sto_model_kodu", stok.sto_model_kodu ?? ""), new("sto_reyon_kodu", stok.sto_reyon_kodu ?? ""),
                new("sto_sektor_kodu", stok.sto_sektor_kodu ?? ""), new("sto_uretici_kodu", stok.sto_uretici_kodu ?? ""),
                new("sto_ambalaj_kodu", stok.sto_ambalaj_kodu ?? ""), new("sto_beden_kodu", stok.sto_beden_kodu ?? ""),
                new("sto_renk_kodu", stok.sto_renk_kodu ?? ""), new("sto_standartmaliyet", stok.sto_standartmaliyet),
            };
            // Index 0 puts the Guid at the head of the column list; names and parameters are built
            // from the same list, so position does not affect matching.
            if (guidli) alanlar.Insert(0, new("sto_Guid", Guid.NewGuid()));

            using (var cmd = new SqlCommand())
            {
                cmd.Connection = openedconnection;
                // Column list and parameter list are both generated from alanlar in the same
                // order, so they always line up; a new field needs only a new pair.
                cmd.CommandText = "INSERT INTO STOKLAR (" + string.Join(", ", alanlar.Select(a => a.Key)) + ") VALUES (" +
                                  string.Join(", ", alanlar.Select(a => "@" + a.Key)) + ")";
                foreach (var a in alanlar) cmd.Parameters.AddWithValue("@" + a.Key, a.Value);
                // True only when the server reports an inserted row.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>Masaüstü biçimi: bağlantıyı kendisi açar.</summary>
        public static bool YeniStokKaydet(SqlBaglantiBilgileri baglantibilgileri, string dbName, Stok stok, int mikroKullaniciNo)
        {
            using (var db = new SqlDB())
            {
                db.ConnectionOpen(baglantibilgileri, dbName);
                return StokKaydet(db.Connection, stok, mikroKullaniciNo);
            }
        }

        /// <summary>
        /// V17'de (MikroDesktop) renk/beden takibi karttaki kodlardan çıkarılır; ayar kapalıysa ya
        /// da sürüm eskiyse yalnızca kartın bayrakları geçer.
        /// </summary>
        private static bool V17Eslemesi(SqlConnection connection, bool v17RenkBedenEsle)
            => v17RenkBedenEsle && MikroUtility.GetMikroVersiyon(connection.Database) >= 17;

        /// <summary>
        /// Reads one card row by position in StokKolonlari order: index 0 is sto_kod, 22 to 26 the
        /// type, currency, detail and tax fields, and 30 to 53 four blocks of six values per unit,
        /// katsayi through dara. The line VAT pointer takes the retail tax field only for
        /// Perakende; any other value, including the default Toptan, takes the wholesale one.
        /// </summary>
        internal static Stok StokOku(SqlDataReader r, enum_toptan_perakende toptan_perakende, bool v17RenkBedenEsle)
        {
            var s = new Stok
            {
                sto_kod = SQL.GetSafeString(r, 0),
                sto_isim = SQL.GetSafeString(r, 1),
                sto_kisa_ismi = SQL.GetSafeString(r, 2),
                sto_yabanci_isim = SQL.GetSafeString(r, 3),
                sto_anagrup_kod = SQL.GetSafeString(r, 4),
                sto_altgrup_kod = SQL.GetSafeString(r, 5),
                sto_kategori_kodu = SQL.GetSafeString(r, 6),
                sto_marka_kodu = SQL.GetSafeString(r, 7),
                sto_model_kodu = SQL.GetSafeString(r, 8),
                sto_reyon_kodu = SQL.GetSafeString(r, 9),
                sto_sektor_kodu = SQL.GetSafeString(r, 10),
                sto_sezon_kodu = SQL.GetSafeString(r, 11),
                sto_uretici_kodu = SQL.GetSafeString(r, 12),
                sto_ambalaj_kodu = SQL.GetSafeString(r, 13),
                sto_beden_kodu = SQL.GetSafeString(r, 14),
                sto_renk_kodu = SQL.GetSafeString(r, 15),
                sto_yer_kod = SQL.GetSafeString(r, 16),
                sto_sat_cari_kod = SQL.GetSafeString(r, 17),
                sto_birim1_ad = SQL.GetSafeString(r, 18),
                sto_birim2_ad = SQL.GetSafeString(r, 19),
                sto_birim3_ad = SQL.GetSafeString(r, 20),
                sto_birim4_ad = SQL.GetSafeString(r, 21),
                sto_cins = SQL.GetSafeInt32(r, 22),
                sto_doviz_cinsi = SQL.GetSafeInt32(r, 23),
                sto_detay_takip = SQL.GetSafeInt32(r, 24),
                sto_toptan_vergi_yeni = SQL.GetSafeInt32(r, 25),
                sto_perakende_vergi_yeni = SQL.GetSafeInt32(r, 26),
                sto_bedenli_takip = SQL.GetSafeBoolean(r, 27),
                sto_renkDetayli = SQL.GetSafeBoolean(r, 28),
                sto_standartmaliyet = SQL.GetSafeDouble(r, 29),
                sto_birim1_katsayi = SQL.GetSafeDouble(r, 30),
                sto_birim1_agirlik = SQL.GetSafeDouble(r, 31),
                sto_birim1_en = SQL.GetSafeDouble(r, 32),
                sto_birim1_boy = SQL.GetSafeDouble(r, 33),
                sto_birim1_yukseklik = SQL.GetSafeDouble(r, 34),
                sto_birim1_dara = SQL.GetSafeDouble(r, 35),
                sto_birim2_katsayi = SQL.GetSafeDouble(r, 36),
                sto_birim2_agirlik = SQL.GetSafeDouble(r, 37),
                sto_birim2_en = SQL.GetSafeDouble(r, 38),
                sto_birim2_boy = SQL.GetSafeDouble(r, 39),
                sto_birim2_yukseklik = SQL.GetSafeDouble(r, 40),
                sto_birim2_dara = SQL.GetSafeDouble(r, 41),
                sto_birim3_katsayi = SQL.GetSafeDouble(r, 42),
                sto_birim3_agirlik = SQL.GetSafeDouble(r, 43),
                sto_birim3_en = SQL.GetSafeDouble(r, 44),
                sto_birim3_boy = SQL.GetSafeDouble(r, 45),
                sto_birim3_yukseklik = SQL.GetSafeDouble(r, 46),
                sto_birim3_dara = SQL.GetSafeDouble(r, 47),
                sto_birim4_katsayi = SQL.GetSafeDouble(r, 48),
                sto_birim4_agirlik = SQL.GetSafeDouble(r, 49),
                sto_birim4_en = SQL.GetSafeDouble(r, 50),
                sto_birim4_boy = SQL.GetSafeDouble(r, 51),
                sto_birim4_yukseklik = SQL.GetSafeDouble(r, 52),
                sto_birim4_dara = SQL.GetSafeDouble(r, 53),
            };

            // The mapping only switches tracking on: a card with a size code gets
            // sto_bedenli_takip, and one with a colour code gets sto_renkDetayli. Empty codes
            // leave the flags as read from the card.
            if (v17RenkBedenEsle)
            {
                if (s.sto_beden_kodu.Length > 0) s.sto_bedenli_takip = true;
                if (s.sto_renk_kodu.Length > 0) s.sto_renkDetayli = true;
            }

            // The line's VAT pointer follows the wholesale or retail choice of the read.
            s.ekleme_bilgileri.vergi_pntr = toptan_perakende == enum_toptan_perakende.Perakende
                ? s.sto_perakende_vergi_yeni
                : s.sto_toptan_vergi_yeni;
            return s;
        }
    }
}
