/*
 * Works out which table a document type's rows go to, along with the type, movement type and file
 * number values that identify them, and writes and reads those rows by reflecting over a row
 * object's public simple properties. KimlikBul picks a Kimlik for a document or type. Kolonlar
 * turns its Tablo into key column names. SatirEkle inserts the properties that match the table's
 * writable columns, which are read from sys.columns. Two process-wide caches are shared: column
 * sets keyed by server, database and table, and simple property lists keyed by type. On the way
 * back, KartOku, SatirOku and SatirDok fill objects from a data reader, converting each value
 * through Cevir.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.UretimTalepleri;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Evrak motorunun satır katmanı: evrak tipinin hangi tabloya ve hangi anahtarlarla yazıldığı,
    /// satır nesnesinin kolonlarla eşleşen alanlarının parametreli INSERT'ü ve okunan satırın nesneye
    /// dökülmesi. Kolon listesi veritabanının kendi kataloğundan okunur; satır nesnesinin aynı adlı
    /// (büyük/küçük harf duyarsız) alanları yazılır, tabloda karşılığı olmayan alanlar atlanır.
    /// </summary>
    public static partial class EvrakData
    {
        /// <summary>Evrak tipinin satırlarının yazıldığı tablo.</summary>
        internal enum EvrakTablosu { Yok, Siparis, StokHareket, CariHareket, IadeTalep, SatinalmaTalep, DepolarArasiSiparis, Sayim, EtiketBas, MuhurPalet, VerilenTeklif, UretimTalep }

        /// <summary>Evrak tipinin tablo ve anahtar kimliği.</summary>
        internal sealed class Kimlik
        {
            /// <summary>
            /// Yok means the type has no table here, and Kolonlar throws NotSupportedException for
            /// it, so Tablo must be checked before asking for column names.
            /// </summary>
            public EvrakTablosu Tablo;
            /// <summary>Sipariş: sip_tip; stok: sth_evraktip; cari: cha_evrak_tip; iade talebi: itlp_tip; tip kolonu olmayan tablolarda 0.</summary>
            public int EvrakTip;
            /// <summary>Açıklama satırının hareket tipi (egk_hareket_tip).</summary>
            public int HareketTip;
            /// <summary>Açıklama satırının dosya numarası (egk_dosyano) ve satırların fileid'si; bilinmiyorsa 0.</summary>
            public int DosyaNo;
        }

        /// <summary>
        /// These are used as DosyaNo by the Siparis, Stok and Cari helpers in KimlikBul and by the
        /// label printing case.
        /// </summary>
        internal const int SiparisDosyaNo = 21;
        internal const int StokHareketDosyaNo = 16;
        internal const int CariHareketDosyaNo = 51;
        internal const int EtiketBasDosyaNo = 155;

        /// <summary>
        /// Evrak tipinin kimliği; okunamayan/yazılamayan tiplerde Tablo = Yok. Sipariş tiplerinde
        /// alınan (satış) siparişler sip_tip 0, verilen (alış) siparişler 1; stok tiplerinde
        /// sth_evraktip, finans tiplerinde cha_evrak_tip. İade talebi, satınalma talebi, depolar arası
        /// sipariş, sayım, etiket basımı, üretim talebi ve mühür paleti evrakları satırlarının kendi
        /// tablosuna yazılır; mühürle mal kabulü depo giriş fişidir.
        /// </summary>
        internal static Kimlik KimlikBul(enum_GenelEvrakTipleri tip)
        {
            // Production document types are checked before the switch, so any type
            // UretimEvrakKimligi recognizes always goes to stock movements with its own evrak and
            // movement type, even if a case below also lists it.
            if (UretimEvrakKimligi.TryGet(tip, out var u))
                return new Kimlik { Tablo = EvrakTablosu.StokHareket, EvrakTip = (int)u.EvrakTip, HareketTip = (int)u.Tip, DosyaNo = StokHareketDosyaNo };

            // Several spellings of the same document type share one case group, so each group
            // yields one identical Kimlik.
            switch (tip)
            {
                // Received order types map to sip_tip Talep and outgoing ones to Temin; Siparis
                // writes that same value into both EvrakTip and HareketTip.
                case enum_GenelEvrakTipleri.AlinanSiparis:
                case enum_GenelEvrakTipleri.ProformaSiparis:
                case enum_GenelEvrakTipleri.InternetSiparisi:
                case enum_GenelEvrakTipleri.SIPARIS_GIRISI:
                case enum_GenelEvrakTipleri.ALINANSIPARIS:
                case enum_GenelEvrakTipleri.SIPARIS:
                case enum_GenelEvrakTipleri.ALINAN_SIPARIS:
                    return Siparis(enum_sip_tip.Talep);
                case enum_GenelEvrakTipleri.VerilenSiparis:
                case enum_GenelEvrakTipleri.AlisSiparisi:
                case enum_GenelEvrakTipleri.VERILEN_SIPARIS_GIRISI:
                case enum_GenelEvrakTipleri.VERILENSIPARIS:
                    return Siparis(enum_sip_tip.Temin);

                // Each stock case pairs an sth_evraktip with a direction: sales invoices and
                // waybills go out, purchase ones and the count entry and seal acceptance slips
                // come in, and transfers use DepoTransfer.
                case enum_GenelEvrakTipleri.SatisFaturasi:
                case enum_GenelEvrakTipleri.FATURA_SATIS:
                case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Satis:
                    return Stok(enum_sth_evraktip.CikisFaturasi, enum_sth_tip.Cikis);
                case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                case enum_GenelEvrakTipleri.IRSALIYE:
                    return Stok(enum_sth_evraktip.CikisIrsaliyesi, enum_sth_tip.Cikis);
                case enum_GenelEvrakTipleri.AlisFaturasi:
                case enum_GenelEvrakTipleri.FATURA_ALIS:
                case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Alis:
                    return Stok(enum_sth_evraktip.GirisFaturasi, enum_sth_tip.Giris);
                case enum_GenelEvrakTipleri.AlisIrsaliyesi:
                case enum_GenelEvrakTipleri.ALINANIRSALIYE:
                case enum_GenelEvrakTipleri.IADEEDILENIRSALIYE:
                    return Stok(enum_sth_evraktip.GirisIrsaliyesi, enum_sth_tip.Giris);
                case enum_GenelEvrakTipleri.DepolarArasiSevk:
                case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
                case enum_GenelEvrakTipleri.DepolarArasiNakliyeOnaylama:
                case enum_GenelEvrakTipleri.StokVirmanFisi:
                    return Stok(enum_sth_evraktip.DepolarArasiTransferFisi, enum_sth_tip.DepoTransfer);
                case enum_GenelEvrakTipleri.SayimGirisiDepoFisi:
                case enum_GenelEvrakTipleri.MuhurIleMalKabulu:
                    return Stok(enum_sth_evraktip.DepoGirisFisi, enum_sth_tip.Giris);
                case enum_GenelEvrakTipleri.SarfCikisiDepoFisi:
                    return Stok(enum_sth_evraktip.DepoCikisFisi, enum_sth_tip.Cikis);

                // Account movements carry no movement type, so Cari sets HareketTip to 0 and only
                // the receipt or payment voucher type differs between these cases.
                case enum_GenelEvrakTipleri.Tahsilat:
                case enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariCeki:
                case enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariSenedi:
                    return Cari(enum_cha_evrak_tip_tahsilat);
                case enum_GenelEvrakTipleri.Tediye:
                    return Cari((int)CariHesapHareket.enum_cha_evrak_tip.TediyeMakbuzu);
                // The bulk collection screen's note (BONO) and cheque (SENET) documents: their rows carry the receipt and payment types.
                case enum_GenelEvrakTipleri.BONO:
                    return Cari(enum_cha_evrak_tip_tahsilat);
                case enum_GenelEvrakTipleri.SENET:
                    return Cari((int)CariHesapHareket.enum_cha_evrak_tip.TediyeMakbuzu);

                // Return requests: itlp_tip 0 for the purchase request (sale's return), 1 for the sales request, as Evrak.AddUrun sets it.
                case enum_GenelEvrakTipleri.AlisIadeTalepFisiSatisinIadesi:
                    return new Kimlik { Tablo = EvrakTablosu.IadeTalep, EvrakTip = 0 };
                case enum_GenelEvrakTipleri.SatisIadeTalepFisiAlisinIadesi:
                    return new Kimlik { Tablo = EvrakTablosu.IadeTalep, EvrakTip = 1 };
                // Tables without a type column keep EvrakTip and HareketTip at 0, and DosyaNo
                // stays 0 unless a case sets it, as label printing and production requests do.
                case enum_GenelEvrakTipleri.SatinAlmaTalep:
                    return new Kimlik { Tablo = EvrakTablosu.SatinalmaTalep };
                case enum_GenelEvrakTipleri.DepolarArasiSiparis:
                    return new Kimlik { Tablo = EvrakTablosu.DepolarArasiSiparis };
                case enum_GenelEvrakTipleri.SayimSonuclariGirisFisi:
                    return new Kimlik { Tablo = EvrakTablosu.Sayim };
                case enum_GenelEvrakTipleri.StokEtiketBasimi:
                    return new Kimlik { Tablo = EvrakTablosu.EtiketBas, DosyaNo = EtiketBasDosyaNo };
                case enum_GenelEvrakTipleri.UretimTalepFisi:
                    return new Kimlik { Tablo = EvrakTablosu.UretimTalep, DosyaNo = UretimTalebiEslemesi.TabloNo };
                case enum_GenelEvrakTipleri.EvdebexPromosyonMuhur:
                    return new Kimlik { Tablo = EvrakTablosu.MuhurPalet };
                // Any type not listed falls here, so a caller that goes on to Kolonlar without
                // checking Tablo gets an exception.
                default:
                    return new Kimlik { Tablo = EvrakTablosu.Yok };
            }

            // These local helpers bind each table's file number to its tip values, so every case
            // of one table gets the same DosyaNo and the same mapping from tip to HareketTip.
            static Kimlik Siparis(enum_sip_tip t) => new Kimlik { Tablo = EvrakTablosu.Siparis, EvrakTip = (int)t, HareketTip = (int)t, DosyaNo = SiparisDosyaNo };
            static Kimlik Stok(enum_sth_evraktip et, enum_sth_tip t) => new Kimlik { Tablo = EvrakTablosu.StokHareket, EvrakTip = (int)et, HareketTip = (int)t, DosyaNo = StokHareketDosyaNo };
            static Kimlik Cari(int et) => new Kimlik { Tablo = EvrakTablosu.CariHareket, EvrakTip = et, HareketTip = 0, DosyaNo = CariHareketDosyaNo };
        }

        /// <summary>Evrakın kimliği: verilen teklif VERILEN_TEKLIFLER'e, diğerleri tipinin tablosuna.</summary>
        internal static Kimlik KimlikBul(Evrak evrak)
            => evrak.VerilenTeklifMi ? new Kimlik { Tablo = EvrakTablosu.VerilenTeklif } : KimlikBul(evrak.evraktipi);

        /// <summary>
        /// The collection, its cheque and note variants and BONO all share this receipt voucher
        /// type through one constant.
        /// </summary>
        private const int enum_cha_evrak_tip_tahsilat = (int)CariHesapHareket.enum_cha_evrak_tip.TahsilatMakbuzu;

        /// <summary>Tablonun (evrak anahtar kolonlarının) adları; tabloda olmayan anahtar null (sayımda seri, tip ve belge no).</summary>
        internal static (string Tablo, string Seri, string Sira, string EvrakTip, string BelgeNo, string Satir) Kolonlar(EvrakTablosu t)
        {
            // Each tuple gives the table, then the series, sequence, type, document number and
            // line number columns; null marks a key the table lacks. For example, SAYIM_SONUCLARI
            // has only sym_evrakno and sym_satirno, and VERILEN_TEKLIFLER has no type or document
            // number column.
            switch (t)
            {
                case EvrakTablosu.Siparis: return ("SIPARISLER", "sip_evrakno_seri", "sip_evrakno_sira", "sip_tip", "sip_belgeno", "sip_satirno");
                case EvrakTablosu.StokHareket: return ("STOK_HAREKETLERI", "sth_evrakno_seri", "sth_evrakno_sira", "sth_evraktip", "sth_belge_no", "sth_satirno");
                case EvrakTablosu.CariHareket: return ("CARI_HESAP_HAREKETLERI", "cha_evrakno_seri", "cha_evrakno_sira", "cha_evrak_tip", "cha_belge_no", "cha_satir_no");
                case EvrakTablosu.IadeTalep: return ("IADE_TALEPLERI", "itlp_evrak_seri", "itlp_evrak_sira", "itlp_tip", "itlp_belge_no", "itlp_satir_no");
                case EvrakTablosu.SatinalmaTalep: return ("SATINALMA_TALEPLERI", "stl_evrak_seri", "stl_evrak_sira", null, "stl_belge_no", "stl_satir_no");
                case EvrakTablosu.DepolarArasiSiparis: return ("DEPOLAR_ARASI_SIPARISLER", "ssip_evrakno_seri", "ssip_evrakno_sira", null, "ssip_belgeno", "ssip_satirno");
                case EvrakTablosu.Sayim: return ("SAYIM_SONUCLARI", null, "sym_evrakno", null, null, "sym_satirno");
                case EvrakTablosu.EtiketBas: return ("ETIKET_BAS", "Etkb_evrakno_seri", "Etkb_evrakno_sira", null, "Etkb_belge_no", "Etkb_satirno");
                case EvrakTablosu.MuhurPalet: return ("MUHUR_PALETLERI", "EvrakNoSeri", "EvrakNoSira", null, "BelgeNo", "SatirNo");
                case EvrakTablosu.VerilenTeklif: return ("VERILEN_TEKLIFLER", "tkl_evrakno_seri", "tkl_evrakno_sira", null, null, "tkl_satirno");
                case EvrakTablosu.UretimTalep: return ("URETIM_TALEPLERI", "utl_evrak_seri", "utl_evrak_sira", null, "utl_belge_no", "utl_satir_no");
                default: throw new NotSupportedException("Evrak tipinin tablosu yok.");
            }
        }

        // ── tablo kolonları ──

        // Key: server | database | table. The column set of a table does not change while the
        // service runs.
        private static readonly ConcurrentDictionary<string, HashSet<string>> _kolonlar = new ConcurrentDictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Tablonun yazılabilir (hesaplanmayan, kimlik olmayan) kolonları.</summary>
        internal static HashSet<string> TabloKolonlari(SqlConnection baglanti, SqlTransaction islem, string tablo)
        {
            // Including server and database in the key stops connections to different databases
            // from sharing one cached set for the same table name.
            string anahtar = baglanti.DataSource + "|" + baglanti.Database + "|" + tablo;
            if (_kolonlar.TryGetValue(anahtar, out var hazir))
                return hazir;
            var kolonlar = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // OBJECT_ID resolves the name in the connection's current database. Computed and
            // identity columns are left out because an INSERT cannot supply them. The command is
            // enlisted in the caller's transaction so it runs on the same connection while that
            // transaction is open.
            using (var cmd = new SqlCommand("SELECT c.name FROM sys.columns AS c WHERE c.object_id = OBJECT_ID(@t1) AND c.is_computed = 0 AND c.is_identity = 0", baglanti, islem))
            {
                cmd.Parameters.AddWithValue("@t1", tablo);
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        kolonlar.Add(r.GetString(0));
            }
            // An empty set, as when the name does not resolve, is returned but not cached, so a
            // later call queries the catalog again. Two threads missing at once both query, and
            // the later write simply replaces an equal set.
            if (kolonlar.Count > 0)
                _kolonlar[anahtar] = kolonlar;
            return kolonlar;
        }

        // ── satır nesnesi ↔ kolon ──

        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> _alanlar = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>Tipin yazılıp okunabilen basit alanları (sayı, metin, tarih, Guid, bayrak, enum).</summary>
        private static PropertyInfo[] Alanlar(Type t) => _alanlar.GetOrAdd(t, x => x.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && BasitMi(p.PropertyType))
            .ToArray());

        /// <summary>
        /// Nullable types, arrays and class-typed properties fail this test, so Alanlar never
        /// writes or reads them; bool and char count as primitive and pass.
        /// </summary>
        private static bool BasitMi(Type t)
            => t.IsEnum || t.IsPrimitive || t == typeof(string) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(decimal);

        /// <summary>Mikro'nun boş tarihi; SQL Server datetime 1753 öncesini almaz.</summary>
        internal static readonly DateTime BosTarih = new DateTime(1899, 12, 30);

        /// <summary>
        /// Normalizes a property value for a parameter. Null becomes an empty string rather than
        /// SQL NULL, enums go as their int value, and any date before SQL Server datetime's lower
        /// bound is replaced, so default(DateTime) is sent as BosTarih.
        /// </summary>
        private static object KolonDegeri(object deger)
        {
            switch (deger)
            {
                case null: return "";
                case Enum e: return Convert.ToInt32(e, CultureInfo.InvariantCulture);
                case DateTime d: return d < new DateTime(1753, 1, 1) ? BosTarih : d;
                default: return deger;
            }
        }

        /// <summary>
        /// Satırı tabloya yazar: <paramref name="onek"/> ile başlayan ve tabloda kolonu olan alanlar,
        /// üstüne <paramref name="ek"/> değerleri. Değerler parametre olarak gider.
        /// </summary>
        internal static void SatirEkle(SqlConnection baglanti, SqlTransaction islem, string tablo, string onek, object satir,
            IDictionary<string, object> ek = null)
        {
            // The column set comes from the cache or the catalog, so row properties without a
            // matching writable column are dropped without error.
            var kolonlar = TabloKolonlari(baglanti, islem, tablo);
            var degerler = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // Only properties whose name starts with onek are taken, case-insensitively. With onek
            // sip_, for example, a helper property named Tutar is skipped even if the table had a
            // Tutar column.
            foreach (var p in Alanlar(satir.GetType()))
                if (p.Name.StartsWith(onek, StringComparison.OrdinalIgnoreCase) && kolonlar.Contains(p.Name))
                    degerler[p.Name] = KolonDegeri(p.GetValue(satir));
            // ek entries are applied after the properties, so an entry overwrites a property of
            // the same name, matched case-insensitively. Keys that are not writable columns are
            // ignored.
            if (ek != null)
                foreach (var k in ek)
                    if (kolonlar.Contains(k.Key))
                        degerler[k.Key] = KolonDegeri(k.Value);

            // Column names and parameter names share this list's index, so columns a and b give
            // VALUES (@p0,@p1) with @p0 bound to a's value.
            var adlar = degerler.Keys.ToList();
            using (var cmd = new SqlCommand(
                "INSERT INTO " + tablo + " (" + string.Join(",", adlar) + ") VALUES (" + string.Join(",", adlar.Select((a, i) => "@p" + i)) + ")",
                baglanti, islem))
            {
                for (int i = 0; i < adlar.Count; i++)
                    cmd.Parameters.AddWithValue("@p" + i, degerler[adlar[i]] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Okuyucunun bulunduğu satırı yeni bir <typeparamref name="T"/>'ye döker (aynı adlı alanlar).</summary>
        internal static T SatirOku<T>(SqlDataReader r) where T : new()
        {
            // T needs a parameterless constructor, and properties the reader has no column for
            // keep the values that constructor gave them.
            var satir = new T();
            SatirDok(r, satir);
            return satir;
        }

        /// <summary>
        /// Fills an existing object, so properties with no matching reader column keep their prior
        /// values; SatirOku calls it on a new T.
        /// </summary>
        internal static void SatirDok(SqlDataReader r, object satir)
        {
            // The name map is rebuilt on each call from the cached property list. Reader columns
            // are matched case-insensitively, so sip_Tip in the result fills a property named
            // sip_tip.
            var alanlar = Alanlar(satir.GetType()).ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < r.FieldCount; i++)
            {
                // Columns without a property are skipped. If a result set repeats a column name,
                // the property is set once per occurrence and the later value remains.
                if (!alanlar.TryGetValue(r.GetName(i), out var p))
                    continue;
                p.SetValue(satir, Cevir(r.GetValue(i), p.PropertyType));
            }
        }

        private static object Cevir(object v, Type t)
        {
            // NULL, DBNull and blank strings aimed at a non-string target become the type's
            // default, so a blank in a decimal property gives 0m. A string target gets an empty
            // string instead of null.
            if (v == null || v is DBNull || (v is string bos && bos.Trim() == "" && t != typeof(string)))
                return t == typeof(string) ? "" : t.IsValueType ? Activator.CreateInstance(t) : null;
            var inv = CultureInfo.InvariantCulture;
            // Enums are built from the stored int without a definedness check, so a stored 7
            // yields the value 7 even when no member has it.
            if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(v, inv));
            if (t == typeof(Guid)) return v is Guid g ? g : Guid.Parse(Convert.ToString(v, inv));
            // Booleans accept any numeric value: a stored 2 reads as true and 0 as false.
            if (t == typeof(bool)) return v is bool b ? b : Convert.ToDouble(v, inv) != 0;
            if (t == typeof(string)) return Convert.ToString(v, inv);
            if (t == typeof(DateTime)) return Convert.ToDateTime(v, inv);
            // Remaining types go through Convert.ChangeType with the invariant culture, so a
            // decimal value read into an int property is converted by Convert's rounding rules,
            // and a value with no conversion path throws.
            return Convert.ChangeType(v, t, inv);
        }

        /// <summary>Tek bir kartı (cari, depo, proje …) anahtar kolonuyla okur; yoksa boş kart.</summary>
        internal static T KartOku<T>(SqlConnection baglanti, SqlTransaction islem, string tablo, string anahtarKolon, object anahtar) where T : new()
        {
            // NOLOCK reads without waiting on other transactions' locks and can return uncommitted
            // rows. TOP 1 without ORDER BY picks an arbitrary row when the key is not unique.
            using (var cmd = new SqlCommand("SELECT TOP 1 * FROM " + tablo + " WITH (NOLOCK) WHERE " + anahtarKolon + "=@k", baglanti, islem))
            {
                // A null key is compared as an empty string rather than SQL NULL, since an
                // equality test against NULL would match no row.
                cmd.Parameters.AddWithValue("@k", anahtar ?? "");
                using (var r = cmd.ExecuteReader())
                    return r.Read() ? SatirOku<T>(r) : new T();
            }
        }
    }
}
