/*
 * Saves a document marked as a received quote into the quote tables of the accounting database, as
 * extra rows next to a purchase order. Kaydet runs the whole path inside the caller's open
 * transaction. It first applies in-memory checks on the document type, the user's rights, the
 * database version and the row contents, each turning a non-empty message into a permanent
 * rejection. It then reads the quote definition and the next sequence number under lock hints,
 * checks that the code and sequence pair is still free, and inserts one quote row per order row
 * plus an optional description row. The transaction is shared by every query, so the locks it
 * takes last until the caller commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.MikroAPI;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class AlinanTeklifKaydi
    {
        /// <summary>
        /// Rejection class attached to every permanent rejection thrown here, both for validation
        /// failures and for inserts the database refuses.
        /// </summary>
        public const string RetSinifi = "alinan_teklif_giris";
        public const string TeklifTablosu = "ALINAN_TEKLIFLER";
        public const string AciklamaTablosu = "EVRAK_ACIKLAMALARI";
        public const string TanimTablosu = "TEKLIF_TANIMLARI";
        public const string KodParametresi = "@kod";
        public const string SiraParametresi = "@sira";
        public const string DosyaParametresi = "@dosya";
        public const int AnaProgramNo = 1;
        public const string SurumNo = "17.05c";
        /// <summary>
        /// Written as the expense tax pointer only when a row carries a non-zero expense; otherwise
        /// the column gets 0.
        /// </summary>
        public const int MasrafVergiPntr = 4;

        /// <summary>
        /// Written unchanged into altkl_birim_pntr on every quote row.
        /// </summary>
        public const int BirimPntr = 1;

        /// <summary>
        /// User-facing rejection texts, returned by the validation helpers and turned into
        /// exceptions by Reddet.
        /// </summary>
        public const string EvrakTipiMetni = "Evrak kaydedilemedi: alınan teklif işareti yalnız verilen sipariş evrakında (konsinye sipariş ve aday cari hariç) yazılabilir.";
        public const string TanimYokMetni = "Evrak kaydedilemedi: alınan teklifin teklif tanımı (kodu) boş ya da geçersiz. Tanımı yeniden seçin.";
        public const string SatirYokMetni = "Evrak kaydedilemedi: alınan teklifte satır yok.";
        public const string TeklifBagliMetni = "Evrak kaydedilemedi: alınan teklif girişinde tekliften çağrılmış satır olamaz.";
        public const string DovizliMetni = "Evrak kaydedilemedi: alınan teklif girişinde dövizli satır desteklenmiyor (ölçülmedi). Teklifi TL girin ya da Mikro'dan girin.";
        public const string StokDisiMetni = "Evrak kaydedilemedi: alınan teklif girişinde yalnız stok satırı desteklenir (hizmet / masraf satırı Mikro'dan girilmeli).";
        public const string VaryantliMetni = "Evrak kaydedilemedi: alınan teklif girişinde renk / beden / varyant ya da seri numaralı satır desteklenmiyor.";
        public const string FiyatsizMetni = "Evrak kaydedilemedi: alınan teklifte miktarı ya da birim fiyatı girilmemiş satır var.";
        public const string IskontoTuruMetni = "Evrak kaydedilemedi: aynı sıradaki iskonto / masraf satırlarda farklı türde (yüzde / tutar); Mikro'da tür evrak geneli. Satırları aynı türle girin.";
        public const string DesteklenmeyenSatirMetni = "Evrak kaydedilemedi: alınan teklif girişinde parti / lot bilgisi ya da ÖTV taşıyan satır desteklenmiyor (alınan teklifte parti / lot ve ÖTV tutulmuyor). Satırı partisiz ve ÖTV'siz girin ya da teklifi Mikro'dan girin.";

        /// <summary>
        /// Format templates filled with CultureInfo.InvariantCulture; {0} is always the trimmed
        /// quote code.
        /// </summary>
        public const string TanimBulunamadiSablonu = "Evrak kaydedilemedi: {0} kodlu teklif tanımı Mikro'da bulunamadı (silinmiş olabilir). Tanımı yeniden seçin.";
        public const string TanimIptalSablonu = "Evrak kaydedilemedi: {0} kodlu teklif tanımı Mikro'da iptal edilmiş.";
        public const string SiraCakismasiSablonu = "Evrak kaydedilemedi: {0} teklif kodunda {1} sıra numarasıyla Mikro'da zaten kayıt var ({2} — Mikro'da silinmiş bir teklifin kalıntısı olabilir). Yeniden gönderin; sürerse Mikro'dan kontrol edin.";
        public const string YazilamadiSablonu = "Evrak kaydedilemedi: alınan teklif Mikro'ya yazılamadı — {0} kaydı reddedildi (SQL hata no {1}: {2}). Teklifi Mikro'dan girin.";

        /// <summary>
        /// HOLDLOCK keeps the definition row (or the empty key range, when the code is absent)
        /// locked until the transaction ends, so the definition cannot be cancelled or created
        /// between this check and the inserts.
        /// </summary>
        public const string TanimOkumaMetni =
            "SELECT TOP 1 tt.teklif_kodu, CAST(ISNULL(tt.teklif_iptal,0) AS int), ISNULL(tt.teklif_proje,N''), ISNULL(tt.teklif_srmmrk,N'') FROM TEKLIF_TANIMLARI AS tt WITH (HOLDLOCK) WHERE tt.teklif_kodu = @kod";
        /// <summary>
        /// Returns MAX+1 for the code, or 1 when it has no rows, because ISNULL turns the empty MAX
        /// into 0. Example: existing sequences 1, 2 and 5 give 6. UPDLOCK with HOLDLOCK makes a
        /// second session computing the same number wait until this transaction finishes.
        /// </summary>
        public const string SiraOkumaMetni =
            "SELECT ISNULL(MAX(a.altkl_sira_no), 0) + 1 FROM ALINAN_TEKLIFLER AS a WITH (UPDLOCK, HOLDLOCK) WHERE a.altkl_teklif_kodu = @kod";
        /// <summary>
        /// One row with two counts: quote rows already at this code and sequence, and description
        /// rows keyed exactly as AciklamaKolonlari writes them. A leftover description with no
        /// quote rows is therefore still detected.
        /// </summary>
        public const string CakismaOkumaMetni =
            "SELECT (SELECT COUNT(*) FROM ALINAN_TEKLIFLER AS a WITH (UPDLOCK, HOLDLOCK) WHERE a.altkl_teklif_kodu = @kod AND a.altkl_sira_no = @sira), (SELECT COUNT(*) FROM EVRAK_ACIKLAMALARI AS e WITH (UPDLOCK, HOLDLOCK) WHERE e.egk_dosyano = @dosya AND e.egk_hareket_tip = 0 AND e.egk_evr_tip = 0 AND e.egk_evr_seri = N'' AND e.egk_evr_sira = @sira AND e.egk_evr_ustkod = @kod)";
        /// <summary>
        /// Lists insertable columns of both tables; computed and identity columns are excluded
        /// because they cannot take explicit values.
        /// </summary>
        public const string KolonOkumaMetni =
            "SELECT OBJECT_NAME(c.object_id), c.name FROM sys.columns AS c WHERE c.object_id IN (OBJECT_ID(@t1), OBJECT_ID(@t2)) AND c.is_computed = 0 AND c.is_identity = 0";

        /// <summary>
        /// Null-safe: a null document counts as unmarked.
        /// </summary>
        public static bool Isaretli(Evrak evrak)
        {
            return evrak != null && evrak.AlinanTeklifMi;
        }

        /// <summary>
        /// Unmarked documents always pass; a marked one passes only as an order document.
        /// </summary>
        public static string EvrakTipiReddi(Evrak evrak)
        {
            return Isaretli(evrak) && evrak.evraktipi != enum_GenelEvrakTipleri.Sipariş ? EvrakTipiMetni : "";
        }

        /// <summary>
        /// Checks run in this order, so a user without the right gets that message even on an older
        /// version. Example: version 15 with the right returns the version message; version 16 or
        /// higher then depends only on the API flag.
        /// </summary>
        public static string YazimYoluReddi(bool yetkili, int mikroVersiyonu, bool mikroApiKullan)
        {
            if (!yetkili) return "Alınan teklif girişi yetkiniz yok.";
            if (mikroVersiyonu < 16) return "Bu firmanın Mikro sürümünde (V15) alınan teklif Fenvelia'dan girilemez; teklifi Mikro'dan girin.";
            if (mikroApiKullan) return "Mikro API ile gönderen kullanıcıda alınan teklif girişi desteklenmiyor; teklifi Mikro'dan girin.";
            return "";
        }

        /// <summary>
        /// Row-level rules live in AlinanTeklifGirisiKurali; this only maps the resulting code to
        /// its message text.
        /// </summary>
        public static string IcerikReddi(Evrak evrak)
        {
            return Ileti(AlinanTeklifGirisiKurali.IcerikDenetle(evrak));
        }

        /// <summary>
        /// Yok maps to the empty string, which Reddet treats as success; any value without its own
        /// case falls back to the document-type message.
        /// </summary>
        public static string Ileti(enum_AlinanTeklifGirisHatasi hata)
        {
            switch (hata)
            {
                case enum_AlinanTeklifGirisHatasi.Yok: return "";
                case enum_AlinanTeklifGirisHatasi.EvrakTipiTutmuyor: return EvrakTipiMetni;
                case enum_AlinanTeklifGirisHatasi.TanimYok: return TanimYokMetni;
                case enum_AlinanTeklifGirisHatasi.SatirYok: return SatirYokMetni;
                case enum_AlinanTeklifGirisHatasi.TeklifBagliSatir: return TeklifBagliMetni;
                case enum_AlinanTeklifGirisHatasi.Dovizli: return DovizliMetni;
                case enum_AlinanTeklifGirisHatasi.StokDisi: return StokDisiMetni;
                case enum_AlinanTeklifGirisHatasi.Varyantli: return VaryantliMetni;
                case enum_AlinanTeklifGirisHatasi.Fiyatsiz: return FiyatsizMetni;
                case enum_AlinanTeklifGirisHatasi.IskontoTuruKarisik: return IskontoTuruMetni;
                case enum_AlinanTeklifGirisHatasi.DesteklenmeyenSatir: return DesteklenmeyenSatirMetni;
                default: return EvrakTipiMetni;
            }
        }

        /// <summary>
        /// A null state is treated as not found, so it yields the not-found message; a found and
        /// active definition returns empty.
        /// </summary>
        public static string TanimReddi(TanimDurumu tanim, string kod)
        {
            tanim ??= new TanimDurumu();
            string k = (kod ?? "").Trim();
            if (!tanim.Bulundu) return string.Format(CultureInfo.InvariantCulture, TanimBulunamadiSablonu, k);
            if (tanim.Iptal) return string.Format(CultureInfo.InvariantCulture, TanimIptalSablonu, k);
            return "";
        }

        /// <summary>
        /// Both counts zero means the slot is free. When both tables hold a row, the message names
        /// the quote table. Example: (0, 1) names EVRAK_ACIKLAMALARI.
        /// </summary>
        public static string CakismaReddi(int teklifSatiri, int aciklama, string kod, int sira)
        {
            if (teklifSatiri <= 0 && aciklama <= 0) return "";
            string nerede = teklifSatiri > 0 ? TeklifTablosu : AciklamaTablosu;
            return string.Format(CultureInfo.InvariantCulture, SiraCakismasiSablonu, (kod ?? "").Trim(), sira, nerede);
        }

        /// <summary>
        /// Zero, negative or a missing row defaults to address 1.
        /// </summary>
        public static int AdresNo(SIPARISLER satir)
        {
            return satir == null || satir.sip_adresno <= 0 ? 1 : satir.sip_adresno;
        }

        /// <summary>
        /// Years up to 1900 count as unset; the fallback is the document date, then the contract's
        /// empty date. The time part is always dropped.
        /// </summary>
        public static DateTime TeklifTarihi(Evrak evrak, SIPARISLER satir)
        {
            return (satir == null || satir.sip_tarih.Year <= 1900 ? (evrak?.EvrakTarihi ?? AlinanTeklifGirisiSozlesmesi.BosTarih) : satir.sip_tarih).Date;
        }

        /// <summary>
        /// An unset document date on the row falls back to the quote date, including that method's
        /// own fallbacks.
        /// </summary>
        public static DateTime BelgeTarihi(Evrak evrak, SIPARISLER satir)
        {
            return satir == null || satir.sip_belge_tarih.Year <= 1900 ? TeklifTarihi(evrak, satir) : satir.sip_belge_tarih.Date;
        }

        /// <summary>
        /// Row delivery date first, then the document's dispatch date, then the empty date; only
        /// the first two are cut to the date part.
        /// </summary>
        public static DateTime TeslimatTarihi(Evrak evrak, SIPARISLER satir)
        {
            if (satir != null && satir.sip_teslim_tarih.Year > 1900) return satir.sip_teslim_tarih.Date;
            if (evrak != null && evrak.SevkTeslimTarihi.Year > 1900) return evrak.SevkTeslimTarihi.Date;
            return AlinanTeklifGirisiSozlesmesi.BosTarih;
        }

        /// <summary>
        /// Blankness is judged after trimming, but the original untrimmed value is returned.
        /// Example: ("  ", "P1") gives "P1"; all blank or a null array gives "".
        /// </summary>
        public static string IlkDolu(params string[] degerler)
        {
            return (degerler ?? Array.Empty<string>()).FirstOrDefault(d => (d ?? "").Trim().Length > 0) ?? "";
        }

        /// <summary>
        /// Only null or "" counts as empty here, so a whitespace-only line still triggers the
        /// description insert.
        /// </summary>
        public static bool AciklamaVarMi(Evrak evrak)
        {
            return evrak != null && new[]
            {
                evrak.Aciklama1, evrak.Aciklama2, evrak.Aciklama3, evrak.Aciklama4, evrak.Aciklama5,
                evrak.Aciklama6, evrak.Aciklama7, evrak.Aciklama8, evrak.Aciklama9, evrak.Aciklama10,
            }.Any(a => (a ?? "") != "");
        }

        /// <summary>
        /// Builds the ordered column and value list for one quote row. Null arguments are replaced
        /// with empty objects, so a missing tip or slot array falls back to defaults. All rows of
        /// one document share the definition code and sequence and differ by satirNo.
        /// </summary>
        public static List<AdayCariDonusumu.Kolon> TeklifKolonlari(SIPARISLER s, Evrak evrak, TanimDurumu tanim, int sira, int satirNo, int durum, int[] turler, bool[] yuvalar, Guid guid)
        {
            s ??= new SIPARISLER();
            tanim ??= new TanimDurumu();
            turler ??= new int[10];
            yuvalar ??= new bool[10];
            // The sum of absolute expenses is compared with a tiny threshold so floating-point
            // residue such as 1e-12 counts as no expense; this flag drives both expense tax
            // columns.
            bool masrafVar = Math.Abs(s.sip_masraf_1) + Math.Abs(s.sip_masraf_2) + Math.Abs(s.sip_masraf_3) + Math.Abs(s.sip_masraf_4) > 0.000000001;
            // Read once so the create and last-update dates are identical.
            object simdi = AdayCariDonusumu.Simdi;
            var k = new List<AdayCariDonusumu.Kolon>
            {
                new("altkl_Guid", guid),
                new("altkl_DBCno", 0),
                new("altkl_SpecRECno", 0),
                new("altkl_iptal", false),
                new("altkl_fileid", 291),
                new("altkl_hidden", false),
                new("altkl_kilitli", false),
                new("altkl_degisti", false),
                new("altkl_checksum", 0),
                new("altkl_create_user", s.sip_create_user),
                new("altkl_create_date", simdi),
                new("altkl_lastup_user", s.sip_lastup_user),
                new("altkl_lastup_date", simdi),
                new("altkl_special1", s.sip_special1 ?? ""),
                new("altkl_special2", s.sip_special2 ?? ""),
                new("altkl_special3", s.sip_special3 ?? ""),
                new("altkl_MainProgramNo", AnaProgramNo),
                new("altkl_VersionNo", SurumNo),
                new("altkl_MenuNo", "23041"),
                new("altkl_MikroSpecial1", ""),
                new("altkl_MikroSpecial2", ""),
                new("altkl_MikroSpecial3", ""),
                new("altkl_ExternalProgramType", 0),
                new("altkl_ExternalProgramId", ""),
                new("altkl_Hash", 0L),
                new("altkl_firmano", s.sip_firmano),
                new("altkl_subeno", s.sip_subeno),
                new("altkl_teklif_kodu", tanim.Kodu),
                new("altkl_sira_no", sira),
                new("altkl_satirno", satirNo),
                new("altkl_tarihi", TeklifTarihi(evrak, s)),
                new("altkl_belge_no", s.sip_belgeno ?? ""),
                new("altkl_belge_tarih", BelgeTarihi(evrak, s)),
                new("altkl_cari_kodu", s.sip_musteri_kod ?? ""),
                new("altkl_cari_adres_no", AdresNo(s)),
                new("altkl_cari_yetkili_uid", Guid.Empty),
                new("altkl_teslimat_tarihi", TeslimatTarihi(evrak, s)),
                new("altkl_odeme_plani", 0),
                new("altkl_teslim_turu", ""),
                new("altkl_proje_kodu", IlkDolu(s.sip_projekodu, tanim.ProjeKodu)),
                new("altkl_srmmrk_kodu", IlkDolu(s.sip_cari_sormerk, s.sip_stok_sormerk, tanim.SorumlulukMerkeziKodu)),
                new("altkl_sorumlu_kodu", s.sip_satici_kod ?? ""),
                new("altkl_hareket_tipi", 0),
                new("altkl_hareket_kodu", s.sip_stok_kod ?? ""),
                new("altkl_miktar", s.sip_miktar),
                new("altkl_birim_fiyati", s.sip_b_fiyat),
                new("altkl_tutar", s.sip_tutar),
                new("altkl_doviz_cins", s.sip_doviz_cinsi),
                new("altkl_doviz_kur", s.sip_doviz_kuru > 0 ? s.sip_doviz_kuru : 1d),
                new("altkl_alt_doviz_kur", s.sip_alt_doviz_kuru),
                new("altkl_iskonto1", s.sip_iskonto_1),
                new("altkl_iskonto2", s.sip_iskonto_2),
                new("altkl_iskonto3", s.sip_iskonto_3),
                new("altkl_iskonto4", s.sip_iskonto_4),
                new("altkl_iskonto5", s.sip_iskonto_5),
                new("altkl_iskonto6", s.sip_iskonto_6),
                new("altkl_masraf1", s.sip_masraf_1),
                new("altkl_masraf2", s.sip_masraf_2),
                new("altkl_masraf3", s.sip_masraf_3),
                new("altkl_masraf4", s.sip_masraf_4),
                new("altkl_vergi_pntr", s.sip_vergi_pntr),
                new("altkl_vergi", s.sip_vergi),
                new("altkl_masraf_vergi_pnt", masrafVar ? MasrafVergiPntr : 0),
                new("altkl_masraf_vergi", masrafVar ? s.sip_masvergi : 0d),
            };
            // Columns 1 to 10 get the document-wide discount or expense type; a shorter array uses
            // AlinanTeklifGirisiKurali.VarsayilanTur for the missing positions.
            for (int i = 0; i < 10; i++)
            {
                k.Add(new AdayCariDonusumu.Kolon("altkl_isk_mas" + (i + 1).ToString(CultureInfo.InvariantCulture), turler.Length > i ? turler[i] : AlinanTeklifGirisiKurali.VarsayilanTur(i)));
            }
            // Slot usage flags; positions beyond the array's length are written as false.
            for (int i = 0; i < 10; i++)
            {
                k.Add(new AdayCariDonusumu.Kolon("altkl_sat_iskmas" + (i + 1).ToString(CultureInfo.InvariantCulture), yuvalar.Length > i && yuvalar[i]));
            }
            k.AddRange(new List<AdayCariDonusumu.Kolon>
            {
                new("altkl_vergisiz_fl", s.sip_vergisiz_fl),
                new("altkl_fiyat_liste_no", 0),
                new("altkl_paket_kod", ""),
                new("altkl_teslimdepo", 0),
                new("altkl_aciklama", s.sip_aciklama ?? ""),
                new("altkl_onaylayan_kullanici", 0),
                new("altkl_durumu", durum),
                new("altkl_satal_talep_uid", Guid.Empty),
                new("altkl_siparis_uid", Guid.Empty),
                new("altkl_prosiparis_uid", Guid.Empty),
                new("altkl_birim_pntr", BirimPntr),
                new("altkl_cari_tipi", 0),
            });
            // Column names match the target table; filtering to existing columns happens in Yaz
            // through OlanKolonlar.
            return k;
        }

        /// <summary>
        /// Builds the single description row for the quote. The key fields (file number, movement
        /// and document type 0, empty series, sequence, parent code) are the same ones
        /// CakismaOkumaMetni counts, so a row written here blocks reuse of the sequence.
        /// </summary>
        public static List<AdayCariDonusumu.Kolon> AciklamaKolonlari(Evrak evrak, string kod, int sira, int kullanici, Guid guid)
        {
            object simdi = AdayCariDonusumu.Simdi;
            return new List<AdayCariDonusumu.Kolon>
            {
                new("egk_Guid", guid),
                new("egk_DBCno", 0),
                new("egk_SpecRECno", 0),
                new("egk_iptal", false),
                new("egk_fileid", 66),
                new("egk_hidden", false),
                new("egk_kilitli", false),
                new("egk_degisti", false),
                new("egk_checksum", 0),
                new("egk_create_user", kullanici),
                new("egk_create_date", simdi),
                new("egk_lastup_user", kullanici),
                new("egk_lastup_date", simdi),
                new("egk_special1", ""),
                new("egk_special2", ""),
                new("egk_special3", ""),
                new("egk_MainProgramNo", AnaProgramNo),
                new("egk_VersionNo", SurumNo),
                new("egk_MenuNo", "23041"),
                new("egk_MikroSpecial1", ""),
                new("egk_MikroSpecial2", ""),
                new("egk_MikroSpecial3", ""),
                new("egk_ExternalProgramType", 0),
                new("egk_ExternalProgramId", ""),
                new("egk_Hash", 0L),
                new("egk_dosyano", 291),
                new("egk_hareket_tip", 0),
                new("egk_evr_tip", 0),
                new("egk_evr_seri", ""),
                new("egk_evr_sira", sira),
                new("egk_evr_ustkod", kod ?? ""),
                new("egk_evr_doksayisi", 0),
                new("egk_evracik1", evrak?.Aciklama1 ?? ""),
                new("egk_evracik2", evrak?.Aciklama2 ?? ""),
                new("egk_evracik3", evrak?.Aciklama3 ?? ""),
                new("egk_evracik4", evrak?.Aciklama4 ?? ""),
                new("egk_evracik5", evrak?.Aciklama5 ?? ""),
                new("egk_evracik6", evrak?.Aciklama6 ?? ""),
                new("egk_evracik7", evrak?.Aciklama7 ?? ""),
                new("egk_evracik8", evrak?.Aciklama8 ?? ""),
                new("egk_evracik9", evrak?.Aciklama9 ?? ""),
                new("egk_evracik10", evrak?.Aciklama10 ?? ""),
                new("egk_sipgenkarorani", 0d),
                new("egk_kargokodu", ""),
                new("egk_kargono", ""),
                new("egk_tesaltarihi", AlinanTeklifGirisiSozlesmesi.AciklamaBosTarihi),
                new("egk_tesalkisi", ""),
                new("egk_prevwiewsayisi", 0),
                new("egk_emailsayisi", 0),
                new("egk_Evrakopno_verildi_fl", false),
            };
        }

        public static SqlCommand Komut(string metin, string kod, int sira = 0)
        {
            var komut = new SqlCommand(metin);
            komut.Parameters.Add(KodParametresi, SqlDbType.NVarChar, 4000).Value = kod ?? "";
            if (metin.Contains(SiraParametresi, StringComparison.Ordinal)) komut.Parameters.Add(SiraParametresi, SqlDbType.Int).Value = sira;
            if (metin.Contains(DosyaParametresi, StringComparison.Ordinal)) komut.Parameters.Add(DosyaParametresi, SqlDbType.Int).Value = 291;
            return komut;
        }

        /// <summary>
        /// Exposes just the document-type check so callers can reject before opening a transaction.
        /// </summary>
        public static void EvrakTipiniDenetle(Evrak evrak)
        {
            Reddet(EvrakTipiReddi(evrak));
        }

        /// <summary>
        /// Cheap in-memory checks run before any query. The definition is then read and validated,
        /// and the sequence is computed from the code stored in the database rather than the
        /// trimmed input. Any rejection throws KaliciRetIstisnasi and stops before anything is
        /// written. Returns the sequence number the rows were written under.
        /// </summary>
        public static int Kaydet(SqlConnection baglanti, SqlTransaction islem, Evrak evrak, MikroApiBilgileri mikroApi)
        {
            Reddet(EvrakTipiReddi(evrak));
            Reddet(YazimYoluReddi(Yetkili(evrak), MikroUtility.GetMikroVersiyon(baglanti.Database), mikroApi != null && mikroApi.MikroApiKullan));
            Reddet(IcerikReddi(evrak));
            // With staged approval enabled for this setting, entry is refused outright instead of
            // writing rows that would skip that approval.
            if (TeklifOnaylamaData.KademeliOnayAcikMi(baglanti, islem, 5412))
            {
                Reddet("Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif girişi şimdilik Mikro'dan yapılmalı.");
            }
            string kod = evrak.AlinanTeklifKodu.Trim();
            TanimDurumu tanim = TanimOku(baglanti, islem, kod);
            Reddet(TanimReddi(tanim, kod));
            int sira = SiraOku(baglanti, islem, tanim.Kodu);
            return Yaz(baglanti, islem, evrak, tanim, sira);
        }

        /// <summary>
        /// Public on its own, so the sequence may come from outside; it rechecks the code and
        /// sequence pair before inserting. Column metadata is read once per call. Each order row
        /// becomes one quote row with its own GUID and a zero-based row number.
        /// </summary>
        public static int Yaz(SqlConnection baglanti, SqlTransaction islem, Evrak evrak, TanimDurumu tanim, int sira)
        {
            tanim ??= new TanimDurumu();
            (int teklifSatiri, int aciklama) = CakismaOku(baglanti, islem, tanim.Kodu, sira);
            Reddet(CakismaReddi(teklifSatiri, aciklama, tanim.Kodu, sira));
            var olan = KolonlariOku(baglanti, islem);
            List<SIPARISLER> satirlar = evrak.GetSiparisler().Where(s => s != null).ToList();
            // Discount types and used slots are derived over all rows together, so every inserted
            // row carries the same document-wide values.
            int[] turler = AlinanTeklifGirisiKurali.EvrakGeneliTurler(satirlar);
            bool[] yuvalar = AlinanTeklifGirisiKurali.KullanilanYuvalar(satirlar);
            int durumu = evrak.AlinanTeklifDogusDurumu;
            for (int i = 0; i < satirlar.Count; i++)
            {
                Guid uid = Guid.NewGuid();
                SqlCommand komut = AdayCariDonusumu.InsertKomutu(TeklifTablosu, TeklifKolonlari(satirlar[i], evrak, tanim, sira, i, durumu, turler, yuvalar, uid), OlanKolonlar(olan, TeklifTablosu));
                Calistir(baglanti, islem, komut, TeklifTablosu);
            }
            if (AciklamaVarMi(evrak))
            {
                // The description row takes the first row's creator; with no rows it uses the
                // document's user number.
                int kullanici = satirlar.Count > 0 ? satirlar[0].sip_create_user : evrak.mikrouserno;
                SqlCommand komut = AdayCariDonusumu.InsertKomutu(AciklamaTablosu, AciklamaKolonlari(evrak, tanim.Kodu, sira, kullanici, Guid.NewGuid()), OlanKolonlar(olan, AciklamaTablosu));
                Calistir(baglanti, islem, komut, AciklamaTablosu);
            }
            // The sequence is returned unchanged; it is not recomputed after insert.
            return sira;
        }

        /// <summary>
        /// Any missing link in the parameter chain, or a false value, means no right.
        /// </summary>
        public static bool Yetkili(Evrak evrak)
        {
            return evrak?.kullaniciParametreleri?._GetParametre("Goster_AnaMenu_Alinan_Teklif")?._GetBoolean == true;
        }

        /// <summary>
        /// Null or empty means passed; any other text becomes a permanent rejection of class
        /// RetSinifi.
        /// </summary>
        private static void Reddet(string ret)
        {
            if (!string.IsNullOrEmpty(ret)) throw new EvrakKayitHatasiKarari.KaliciRetIstisnasi(ret, RetSinifi);
        }

        /// <summary>
        /// No row yields a default state with Bulundu false, which TanimReddi reports as not found.
        /// Field indexes follow the SELECT order in TanimOkumaMetni.
        /// </summary>
        private static TanimDurumu TanimOku(SqlConnection baglanti, SqlTransaction islem, string kod)
        {
            using SqlCommand c = Komut(TanimOkumaMetni, kod);
            c.Connection = baglanti;
            c.Transaction = islem;
            using SqlDataReader r = c.ExecuteReader();
            if (!r.Read()) return new TanimDurumu();
            return new TanimDurumu { Bulundu = true, Kodu = SQL.GetSafeString(r, 0), Iptal = SQL.GetSafeInt32(r, 1) != 0, ProjeKodu = SQL.GetSafeString(r, 2), SorumlulukMerkeziKodu = SQL.GetSafeString(r, 3) };
        }

        /// <summary>
        /// Null or DBNull falls back to 1; the SQL already returns 1 for a code with no rows.
        /// </summary>
        private static int SiraOku(SqlConnection baglanti, SqlTransaction islem, string kod)
        {
            using SqlCommand c = Komut(SiraOkumaMetni, kod);
            c.Connection = baglanti;
            c.Transaction = islem;
            object v = c.ExecuteScalar();
            return v == null || v == DBNull.Value ? 1 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An empty result is read as (0, 0), meaning no collision.
        /// </summary>
        private static (int teklifSatiri, int aciklama) CakismaOku(SqlConnection baglanti, SqlTransaction islem, string kod, int sira)
        {
            using SqlCommand c = Komut(CakismaOkumaMetni, kod, sira);
            c.Connection = baglanti;
            c.Transaction = islem;
            using SqlDataReader r = c.ExecuteReader();
            return r.Read() ? (SQL.GetSafeInt32(r, 0), SQL.GetSafeInt32(r, 1)) : (0, 0);
        }

        /// <summary>
        /// Maps table name to its set of column names, both compared case-insensitively, so lookups
        /// by the constant table names match however the catalog cases them.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> KolonlariOku(SqlConnection baglanti, SqlTransaction islem)
        {
            var bulunan = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            using var komut = new SqlCommand(KolonOkumaMetni, baglanti, islem);
            komut.Parameters.Add("@t1", SqlDbType.NVarChar, 4000).Value = TeklifTablosu;
            komut.Parameters.Add("@t2", SqlDbType.NVarChar, 4000).Value = AciklamaTablosu;
            using SqlDataReader r = komut.ExecuteReader();
            while (r.Read())
            {
                string tablo = SQL.GetSafeString(r, 0);
                string kolon = SQL.GetSafeString(r, 1);
                if (!bulunan.TryGetValue(tablo, out Dictionary<string, string> hedef))
                {
                    hedef = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    bulunan[tablo] = hedef;
                }

                hedef[kolon] = kolon;
            }

            return bulunan;
        }

        /// <summary>
        /// Returns null when the table was not found or had no columns, rather than an empty map.
        /// </summary>
        private static IReadOnlyDictionary<string, string> OlanKolonlar(Dictionary<string, Dictionary<string, string>> olan, string tablo)
        {
            return olan != null && olan.TryGetValue(tablo, out Dictionary<string, string> o) && o.Count > 0 ? o : null;
        }

        /// <summary>
        /// The command is disposed after running whatever the outcome. Only errors classified as
        /// "sql_bilinmeyen" become a permanent rejection carrying the table, error number and
        /// trimmed message; all other SQL errors propagate unchanged to the caller.
        /// </summary>
        private static void Calistir(SqlConnection baglanti, SqlTransaction islem, SqlCommand komut, string tablo)
        {
            using (komut)
            {
                komut.Connection = baglanti;
                komut.Transaction = islem;
                try
                {
                    komut.ExecuteNonQuery();
                }
                catch (SqlException hata) when (EvrakKayitHatasiKarari.Istisnadan(hata.Number, hata).Sinif == "sql_bilinmeyen")
                {
                    throw new EvrakKayitHatasiKarari.KaliciRetIstisnasi(string.Format(CultureInfo.InvariantCulture, YazilamadiSablonu, tablo, hata.Number, hata.Message.Trim()), RetSinifi);
                }
            }
        }

        /// <summary>
        /// Result of the definition read. The string setters turn null into "", so callers can trim
        /// or format the values without null checks; a new instance starts as not found and not
        /// cancelled.
        /// </summary>
        public sealed class TanimDurumu
        {
            public bool Bulundu { get; set; }
            public string Kodu { get => _kodu; set => _kodu = value ?? ""; }
            public bool Iptal { get; set; }
            public string ProjeKodu { get => _proje; set => _proje = value ?? ""; }
            public string SorumlulukMerkeziKodu { get => _srm; set => _srm = value ?? ""; }

            private string _kodu = "";
            private string _proje = "";
            private string _srm = "";
        }
    }
}
