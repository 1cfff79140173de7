/*
 * Serves generic definition lists by mapping each definition type to a fixed table description and
 * building SQL from those names. TabloBul resolves the type before any connection opens and throws
 * on unmapped types. The reads list codes and names, fetch one name or read package lines, and
 * TanimKaydetAsync inserts a new card after a duplicate-code check. Table and column names come
 * only from the mapping, while caller values travel as parameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Core.Listeler;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Stoklar.StokPaketleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Tanım listeleri (stok grupları, marka, reyon …, cari bölge/grup, ödeme planı, paket), tanım
    /// adı, stok paket satırları ve yeni tanım kartı.
    /// </summary>
    public class TanimListesiSqlRepository : ITanimListesiRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public TanimListesiSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>Tanım türünün tablosu, kod/ad kolonları, varsa üst kod kolonu ve kayıt ön eki.</summary>
        private sealed class Tablo
        {
            /// <summary>
            /// Ust is filled only for the sub-group type and enables the parent-code filter. OnEk
            /// is the column prefix used to build the INSERT column list and is empty for the
            /// non-writable types.
            /// </summary>
            public string Ad = "", Kod = "", Isim = "", Ust = "", OnEk = "";
            /// <summary>
            /// False for the package, barcode label and payment plan types. TanimKaydetAsync
            /// refuses those before touching the database, which also keeps an INSERT from being
            /// built with an empty prefix.
            /// </summary>
            public bool Yazilabilir = true;
        }

        /// <summary>
        /// A new Tablo is built on every call, so no mapping state is shared between calls. Any
        /// type outside this switch throws ArgumentOutOfRangeException.
        /// </summary>
        private static Tablo TabloBul(enum_TanimTuru tur) => tur switch
        {
            enum_TanimTuru.StokPaket => new Tablo { Ad = "STOK_PAKET_TANIMLARI", Kod = "pak_kodu", Isim = "pak_ismi", Yazilabilir = false },
            enum_TanimTuru.StokSektor => new Tablo { Ad = "STOK_SEKTORLERI", Kod = "sktr_kod", Isim = "sktr_ismi", OnEk = "sktr" },
            enum_TanimTuru.StokReyon => new Tablo { Ad = "STOK_REYONLARI", Kod = "ryn_kod", Isim = "ryn_ismi", OnEk = "ryn" },
            enum_TanimTuru.StokUretici => new Tablo { Ad = "STOK_URETICILERI", Kod = "urt_kod", Isim = "urt_ismi", OnEk = "urt" },
            enum_TanimTuru.StokAltGrup => new Tablo { Ad = "STOK_ALT_GRUPLARI", Kod = "sta_kod", Isim = "sta_isim", Ust = "sta_ana_grup_kod", OnEk = "sta" },
            enum_TanimTuru.StokAnaGrup => new Tablo { Ad = "STOK_ANA_GRUPLARI", Kod = "san_kod", Isim = "san_isim", OnEk = "san" },
            enum_TanimTuru.StokMarka => new Tablo { Ad = "STOK_MARKALARI", Kod = "mrk_kod", Isim = "mrk_ismi", OnEk = "mrk" },
            enum_TanimTuru.StokModel => new Tablo { Ad = "STOK_MODEL_TANIMLARI", Kod = "mdl_kodu", Isim = "mdl_ismi", OnEk = "mdl" },
            enum_TanimTuru.BarkodEtiket => new Tablo { Ad = "BARKOD_ETIKET_DIZAYNLARI", Kod = "BED_no", Isim = "BED_isim", Yazilabilir = false },
            enum_TanimTuru.CariBolge => new Tablo { Ad = "CARI_HESAP_BOLGELERI", Kod = "bol_kod", Isim = "bol_ismi", OnEk = "bol" },
            enum_TanimTuru.CariGrup => new Tablo { Ad = "CARI_HESAP_GRUPLARI", Kod = "crg_kod", Isim = "crg_isim", OnEk = "crg" },
            enum_TanimTuru.OdemePlani => new Tablo { Ad = "ODEME_PLANLARI", Kod = "odp_no", Isim = "odp_adi", Yazilabilir = false },
            _ => throw new ArgumentOutOfRangeException(nameof(tur), tur, null),
        };

        /// <summary>Kod sırasıyla; alt grup listesi verilen ana gruba daraltılır.</summary>
        public Task<List<GenelListe>> GetListeAsync(enum_TanimTuru tur, string? ustKod = null, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var t = TabloBul(tur);
            var liste = new List<GenelListe>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // The parent filter applies only when the type has an Ust column and a parent code was
            // given; otherwise ustKod is ignored. Example: StokAltGrup with ustKod A gives SELECT
            // DISTINCT sta_kod, sta_isim FROM STOK_ALT_GRUPLARI WITH (NOLOCK) WHERE
            // sta_ana_grup_kod = @ust ORDER BY sta_kod. DISTINCT drops repeated code/name pairs.
            bool ustle = t.Ust.Length > 0 && !string.IsNullOrEmpty(ustKod);
            cmd.CommandText = "SELECT DISTINCT " + t.Kod + ", " + t.Isim + " FROM " + t.Ad + " WITH (NOLOCK)" +
                              (ustle ? " WHERE " + t.Ust + " = @ust" : "") + " ORDER BY " + t.Kod;
            if (ustle) cmd.Parameters.AddWithValue("@ust", ustKod);
            using var r = cmd.ExecuteReader();
            while (r.Read()) liste.Add(new GenelListe(SQL.GetSafeString(r, 0), SQL.GetSafeString(r, 1)));
            return Task.FromResult(liste);
        }

        /// <summary>Tanımın adı; kod yoksa "".</summary>
        public Task<string> GetAdAsync(enum_TanimTuru tur, string kod, string? ustKod = null, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var t = TabloBul(tur);
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // The parent rule is the same as for the list. Without a parent code, a sub-group code
            // present under several main groups gives whichever row TOP 1 reaches.
            bool ustle = t.Ust.Length > 0 && !string.IsNullOrEmpty(ustKod);
            cmd.CommandText = "SELECT TOP 1 " + t.Isim + " FROM " + t.Ad + " WITH (NOLOCK) WHERE " + t.Kod + " = @kod" +
                              (ustle ? " AND " + t.Ust + " = @ust" : "");
            // A null code is sent as an empty string.
            cmd.Parameters.AddWithValue("@kod", kod ?? "");
            if (ustle) cmd.Parameters.AddWithValue("@ust", ustKod);
            // ExecuteScalar yields null when no row matches and DBNull when the name is NULL. Both
            // map to an empty string, and any other value is converted with the invariant culture.
            object deger = cmd.ExecuteScalar();
            return Task.FromResult(deger == null || deger is DBNull ? "" : Convert.ToString(deger, CultureInfo.InvariantCulture) ?? "");
        }

        /// <summary>Paketin satırları satır sırasıyla; paket kodu boşsa bütün paket satırları.</summary>
        public Task<List<STOK_PAKET_TANIMLARI>> GetStokPaketAsync(string? paketKodu, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var liste = new List<STOK_PAKET_TANIMLARI>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // Without a package code the WHERE is dropped, and every line is returned, grouped by
            // package code and then by line number.
            bool kodla = !string.IsNullOrEmpty(paketKodu);
            cmd.CommandText = "SELECT pak_Guid, pak_RECid_DBCno, pak_RECid_RECno, pak_satirno, pak_master_tip, pak_detay_tip, pak_stokkod, " +
                              "pak_miktar, pak_fiyat, pak_vergidahilfl, pak_ve_veya FROM STOK_PAKET_TANIMLARI WITH (NOLOCK)" +
                              (kodla ? " WHERE pak_kodu = @paket" : "") + " ORDER BY pak_kodu, pak_satirno";
            if (kodla) cmd.Parameters.AddWithValue("@paket", paketKodu);
            using var r = cmd.ExecuteReader();
            while (r.Read())
            {
                // Columns are read by position, so each index must match the SELECT order above.
                // Inserting a column shifts every later index.
                liste.Add(new STOK_PAKET_TANIMLARI
                {
                    pak_Guid = SQL.GetSafeGuid(r, 0),
                    pak_RECid_DBCno = SQL.GetSafeInt16(r, 1),
                    pak_RECid_RECno = SQL.GetSafeInt32(r, 2),
                    pak_satirno = SQL.GetSafeInt32(r, 3),
                    pak_master_tip = SQL.GetSafeByte(r, 4),
                    pak_detay_tip = SQL.GetSafeByte(r, 5),
                    pak_stokkod = SQL.GetSafeString(r, 6),
                    pak_miktar = SQL.GetSafeDouble(r, 7),
                    pak_fiyat = SQL.GetSafeDouble(r, 8),
                    pak_vergidahilfl = SQL.GetSafeByte(r, 9),
                    pak_ve_veya = SQL.GetSafeByte(r, 10),
                });
            }
            return Task.FromResult(liste);
        }

        /// <summary>
        /// Kod boş değilse ve tanım yoksa yeni kart açar; kod varsa ya da tür kodla açılan bir
        /// tanım değilse (paket, etiket, ödeme planı) false döner.
        /// </summary>
        public Task<bool> TanimKaydetAsync(enum_TanimTuru tur, string kod, string ad, int mikroKullaniciNo, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            var t = TabloBul(tur);
            // Non-writable types and blank or whitespace-only codes return false before a
            // connection is opened.
            if (!t.Yazilabilir || string.IsNullOrWhiteSpace(kod)) return Task.FromResult(false);
            using var conn = _factory.CreateOpenConnection();
            using (var kontrol = conn.CreateCommand())
            {
                kontrol.CommandText = "SELECT COUNT(*) FROM " + t.Ad + " WHERE " + t.Kod + " = @kod";
                kontrol.Parameters.AddWithValue("@kod", kod);
                // A positive count means the code already exists, so false is returned without
                // inserting.
                if (Convert.ToInt32(kontrol.ExecuteScalar(), CultureInfo.InvariantCulture) > 0) return Task.FromResult(false);
            }

            string p = t.OnEk;
            using var cmd = conn.CreateCommand();
            // Column names are the type's prefix plus fixed suffixes. For StokMarka they start
            // with mrk_Guid and mrk_DBCno and end with mrk_kod and mrk_ismi. The flag and
            // record-number columns get 0 and the three special columns get empty strings. The
            // same user and timestamp fill both the create and last-update fields.
            cmd.CommandText = "INSERT INTO " + t.Ad + " (" + p + "_Guid, " + p + "_DBCno, " + p + "_SpecRECno, " + p + "_iptal, " + p + "_hidden, " +
                              p + "_kilitli, " + p + "_degisti, " + p + "_checksum, " + p + "_create_user, " + p + "_create_date, " + p + "_lastup_user, " +
                              p + "_lastup_date, " + p + "_special1, " + p + "_special2, " + p + "_special3, " + t.Kod + ", " + t.Isim + ") " +
                              "VALUES (@guid, 0, 0, 0, 0, 0, 0, 0, @kullanici, @simdi, @kullanici, @simdi, '', '', '', @kod, @ad)";
            cmd.Parameters.AddWithValue("@guid", Guid.NewGuid());
            // The user number is sent as a 16-bit value.
            cmd.Parameters.AddWithValue("@kullanici", (short)mikroKullaniciNo);
            // The timestamp is the local clock time of the machine running this code.
            cmd.Parameters.AddWithValue("@simdi", DateTime.Now);
            // The stored code is trimmed of surrounding whitespace.
            cmd.Parameters.AddWithValue("@kod", kod.Trim());
            // A null name is stored as an empty string.
            cmd.Parameters.AddWithValue("@ad", ad ?? "");
            // True when the insert reports at least one affected row.
            return Task.FromResult(cmd.ExecuteNonQuery() > 0);
        }
    }
}
