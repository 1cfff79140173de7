/*
 * These handlers answer the legacy mobile client's binary routes and one JSON integration route.
 * Each binary route first checks the user with KullaniciDogrula. It then reads the posted body
 * through the BinaryReader from GovdeOkuyucu, opens a connection with the credentials that check
 * returned, and writes its result gzip-compressed through GzipYaz. A failure in reading or
 * querying is logged and answered with WriteBinaryError instead. CariDetayDoldur fills one
 * CariDetayBilgileri for both GetCariDetayBilgileri and the JSON CariDetay route, and the user's
 * parameter switches decide which figures it fills. The statement-file routes hand their body to
 * the shared file writers DosyaOlusturYaz and RaporDosyasiYaz.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Entegrasyon;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part: the customer statement and detail, the statement file and the
/// customer transfer of the integration.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>
    /// Body (CariHesapHareketleriRestclient): string account code, int32 account kind, string
    /// currency groups, int64 start ticks, int64 end ticks. Answers gzip of the row count and the
    /// 21 fields of each statement row.
    /// </summary>
    public static async Task GetCariHesapEkstre(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
    {
        // The check yields either a credential set or an error text; a null credential means the
        // user was refused, and hata is the text the client receives.
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        // satirlar is filled inside the try and written outside it, so the answer starts only
        // after reading and querying have succeeded. A failure while writing the gzip answer is
        // not caught here.
        List<CariHesapEkstre> satirlar;
        try
        {
            using BinaryReader r = await GovdeOkuyucu(ctx);
            // The fields must be read in the order the client writes them: code, kind, currency
            // groups, start ticks, end ticks. A short body makes the reader throw, and the catch
            // turns that into an error answer.
            string kod = r.ReadString();
            var cins = (enum_cha_cari_cins)r.ReadInt32();
            string grupNolari = r.ReadString();
            // The Int64 values are DateTime.Ticks from the client, turned back into DateTime
            // values with an unspecified kind.
            var bas = new DateTime(r.ReadInt64());
            var bit = new DateTime(r.ReadInt64());
            // The connection holder is disposed at the end of the try block, before the answer is
            // written.
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            satirlar = CariHesapHareketleriData.GetCariHesapEkstre(sqlDb.Connection, kod, cins, grupNolari, bas, bit);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        await GzipYaz(ctx, w =>
        {
            // The layout is an Int32 count followed by the 21 fields of each row, in the fixed
            // order the client reads them back. Null strings are written as "" because
            // BinaryWriter.Write(string) throws on null.
            w.Write(satirlar.Count);
            foreach (CariHesapEkstre s in satirlar)
            {
                // Dates travel as Int64 ticks and enums as Int32, matching the reads on the client
                // side.
                w.Write(s.cha_tarihi.Ticks);
                w.Write(s.cha_evrakno_seri ?? "");
                w.Write(s.cha_evrakno_sira);
                w.Write(s.cha_belge_no ?? "");
                w.Write((int)s.cha_evrak_tip);
                w.Write((int)s.cha_cinsi);
                w.Write(s.cha_trefno ?? "");
                w.Write(s.cha_vade.Ticks);
                w.Write(s.cha_aciklama ?? "");
                w.Write(s.cha_grupno);
                w.Write((int)s.cha_cari_cins);
                w.Write(s.cha_kod ?? "");
                w.Write(s.cha_karsidgrupno);
                w.Write((int)s.cha_kasa_hizmet);
                w.Write(s.cha_kasa_hizkod ?? "");
                w.Write(s.cha_srmrkkodu ?? "");
                w.Write(s.cha_karsisrmrkkodu ?? "");
                w.Write(s.cha_projekodu ?? "");
                w.Write(s.meblag);
                w.Write(s.bakiye);
                w.Write(s.cha_ciro_cari_kodu ?? "");
            }
        });
    }

    /// <summary>
    /// Body: CariDetayBilgileri (CariRestclient.GetCariDetaylari) naming the customer and the
    /// switches. Answers it filled in, gzip-compressed (layout version 1).
    /// </summary>
    public static async Task GetCariDetayBilgileri(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string mikrodbname)
    {
        var (kimlik, hata) = await KullaniciDogrula(kullanici_adi, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }
        CariDetayBilgileri detay;
        try
        {
            using BinaryReader r = await GovdeOkuyucu(ctx);
            // A null result from the reader becomes an exception, so a body that cannot be read
            // takes the same logged error path as a failed query.
            detay = CariDetayBilgileri.ReadFromBinaryReader(r) ?? throw new InvalidDataException("Cari detay bilgileri okunamadı.");
            using var sqlDb = new SqlDB();
            sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
            // The code is taken from the embedded card when the client sent one with a non-empty
            // cari_kod, and otherwise from CariKodu.
            string kod = string.IsNullOrEmpty(detay.cari?.cari_kod) ? detay.CariKodu : detay.cari.cari_kod;
            // The statement period runs from 1 January of the current year to today.
            CariDetayDoldur(kimlik, sqlDb.Connection, detay, kod, new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }
        // Layout version 1 is passed so the writer produces the form the client reads back.
        await GzipYaz(ctx, w => CariDetayBilgileri.WriteToBinaryWriter(detay, w, 1));
    }

    /// <summary>
    /// Fills the detail of one customer: its card and texts; and, each where the user's
    /// HakGormeCari* right is on, its balance, open orders and waybills, the statement of the
    /// period (one titled group), its latest debit and credit movements, this and last year's turnover, the
    /// collections still to be made and their amount-weighted due date (adat), the cheque, credit
    /// and guarantee figures of /api/GetRiskBilgileri, earlier orders and the note board.
    /// </summary>
    private static void CariDetayDoldur(MobilKimlik kimlik, SqlConnection conn, CariDetayBilgileri detay, string kod, DateTime bas, DateTime bit)
    {
        // A null result and a row with an empty code both count as not found. The exception ends
        // the calling route with its error answer.
        Cari cari = CariData.GetCariByCariKod(conn, kod) ?? throw new InvalidDataException("Cari bulunamadı: " + kod);
        if (string.IsNullOrEmpty(cari.cari_kod)) throw new InvalidDataException("Cari bulunamadı: " + kod);
        detay.cari = cari;
        detay.CariKodu = cari.cari_kod;
        // The two title halves are joined by a space and trimmed, so a missing second half leaves
        // no trailing space.
        detay.CariUnvan = (cari.cari_unvan1 + " " + cari.cari_unvan2).Trim();
        detay.VergiDairesi = cari.cari_vdaire_adi ?? "";
        detay.VergiNo = cari.cari_vdaire_no ?? "";
        detay.CariGrupText = cari.cari_grup_kodu ?? "";
        detay.CariBolgeText = cari.cari_bolge_kodu ?? "";
        // Hak reads one user parameter as a boolean. Each figure guarded by it is filled only when
        // its switch is on; otherwise the field keeps the value it already had, which is the value
        // read from the client in GetCariDetayBilgileri.
        Parametreler p = KullaniciParametreleri(kimlik);
        bool Hak(string ad) => p._GetParametre(ad)._GetBoolean;
        // The balance is always queried, even when the user may not see it, because the
        // collections list and the risk summary below are computed from it.
        double bakiye = CariData.GetBakiye(conn, cari.cari_kod, -1);
        if (Hak("HakGormeCariBakiye")) detay.Bakiye = bakiye;
        if (Hak("HakGormeCariKarsilanmamisSiparis"))
            detay.KarsilanmamisSiparisTutari = CariData.GetKarsilanmamisSiparisTutari(conn, cari.cari_kod, -1, -1, -1, false, "", false);
        if (Hak("HakGormeCariFaturalasmamisBakiye"))
            detay.FaturalasmamisIrsaliyeTutari = CariData.GetFaturalasmamisIrsaliyeTutari(conn, cari.cari_kod,
                cari.cari_doviz_cinsi, cari.cari_doviz_cinsi1, cari.cari_doviz_cinsi2, -1, -1, -1, false, "");

        if (Hak("HakGormeCariEkstre"))
        {
            // The end bound is moved to the last second of the end day, so movements later on that
            // day are included; an end of 00:00 on some day becomes 23:59:59 of that day.
            var ekstre = CariHesapHareketleriData.GetCariHesapEkstre(conn, cari.cari_kod, enum_cha_cari_cins.Carimiz, "", bas, bit.Date.AddDays(1).AddSeconds(-1));
            // The list always starts with one title row carrying the period as "dd.MM.yyyy -
            // dd.MM.yyyy", followed by one row per movement.
            detay.CariEkstreItems = new List<CariEkstre>
            {
                new CariEkstre { BaslikMi = true, BaslikMesaji = bas.ToString("dd.MM.yyyy") + " - " + bit.ToString("dd.MM.yyyy") },
            };
            foreach (CariHesapEkstre s in ekstre)
                detay.CariEkstreItems.Add(new CariEkstre
                {
                    cha_tarihi = s.cha_tarihi,
                    VadeTarihi = s.cha_vade,
                    cha_evrakno_seri = s.cha_evrakno_seri,
                    cha_evrakno_sira = s.cha_evrakno_sira,
                    cha_tip = s.meblag >= 0 ? enum_cha_tip.Borc : enum_cha_tip.Alacak,
                    cha_evrak_tip = s.cha_evrak_tip,
                    cha_meblag = Math.Abs(s.meblag),
                    Bakiye = s.bakiye,
                    DovizCinsi = cari.cari_doviz_cinsi,
                });
        }
        if (Hak("HakGormeCariSonBorcHareketi"))
            (detay.SonBorcHareketiTutari, detay.SonBorcHareketiTarihi, detay.SonBorcHareketiEvrakTipi) = SonHareket(conn, cari.cari_kod, enum_cha_tip.Borc);
        if (Hak("HakGormeCariSonAlacakHareketi"))
            (detay.SonAlacakHareketiTutari, detay.SonAlacakHareketiTarihi, detay.SonAlacakHareketiEvrakTipi) = SonHareket(conn, cari.cari_kod, enum_cha_tip.Alacak);

        detay.IskontoKodu = cari.cari_satis_isk_kod ?? "";
        // The representative, payment plan and price list texts are filled for every user; no
        // switch guards them.
        detay.TemsilciAdi = CariPersonelData.AdSoyad(CariPersonelData.GetCariPersonel(conn, cari.cari_temsilci_kodu));
        // CariDetayDoldur is synchronous, so it blocks on the repository's async lookup with
        // GetAwaiter().GetResult(). The plan number is passed as invariant-culture text.
        detay.OdemePlaniText = MikroSqlFactory.CreateTanimListesiRepository(kimlik.Baglanti, kimlik.MikroDbName)
            .GetAdAsync(enum_TanimTuru.OdemePlani, cari.cari_odemeplan_no.ToString(CultureInfo.InvariantCulture)).GetAwaiter().GetResult();
        detay.FiyatListesiText = FiyatListesiData.GetFiyatListesi(conn, cari.cari_satis_fk)?.sfl_aciklama ?? "";
        if (Hak("HakGormeCariYazBozTahtasi")) detay.YazBozTahtasi = YazBozTahtasi(conn, cari.cari_kod);
        // Each turnover covers one calendar year, from 1 January up to but not including the next
        // 1 January.
        if (Hak("HakGormeCariBuYilCirosu")) detay.BuYilCirosu = Ciro(conn, cari.cari_kod, DateTime.Today.Year);
        if (Hak("HakGormeCariGecenYilCirosu")) detay.GecenYilCirosu = Ciro(conn, cari.cari_kod, DateTime.Today.Year - 1);
        if (Hak("HakGormeCariOncekiSiparisler"))
            detay.OncekiSiparisler = SiparislerData.GetSiparisSatirlari(conn, new SiparisSatirIstegi { CariKodu = cari.cari_kod, SiparisTipi = enum_sip_tip.Satis });

        // The collections are always computed, because the adat date below is derived from them;
        // only showing the list itself is guarded.
        var tahsilatlar = CariData.GetYapilacakTahsilatlar(conn, cari.cari_kod, bakiye, -1, -1, -1, false, "", false, "", false).ToList();
        if (Hak("HakGormeCariYapilacakTahsilatlar")) detay.YapilacakTahsilatlarItemSource = tahsilatlar;
        double acik = tahsilatlar.Sum(t => t.Meblag);
        // The adat date is the amount-weighted mean of the due dates, counted in days from
        // DateTime.MinValue and rounded. For example, 100 due on day 10 and 300 due on day 20 give
        // (1000 + 6000) / 400 = 17.5, which rounds to the even day 18. The field is skipped when
        // the open total is zero or negative, so the division never runs on zero.
        if (Hak("HakGormeCariAdatVadesi") && acik > 0)
            detay.AdataVadesi = DateTime.MinValue.AddDays(Math.Round(tahsilatlar.Sum(t => t.Meblag * (t.VadeTarihi.Date - DateTime.MinValue).TotalDays) / acik));

        // Risk is computed in the customer's three currencies and uses the user's
        // CariCirolanmisCekinRiskSuresi parameter. The call is waited on synchronously, like the
        // payment plan lookup.
        CariRiskBilgileri risk = MikroSqlFactory.CreateCariHesapRepository(kimlik.Baglanti, kimlik.MikroDbName).GetRiskBilgileriAsync(cari.cari_kod,
            cari.cari_doviz_cinsi, cari.cari_doviz_cinsi1, cari.cari_doviz_cinsi2, p._GetParametre("CariCirolanmisCekinRiskSuresi")._GetInt,
            0, -1, -1, -1, false, "").GetAwaiter().GetResult();
        // The summary feeds the remaining-credit pair at the end of this method. For example, a
        // defined credit of 10000 with 4000 remaining reports a risk total of 6000.
        CariRiskOzetiSonucu ozet = CariRiskOzeti.Hesapla(p, risk, bakiye, true);
        if (Hak("HakGormeCariCekRiski"))
            (detay.OdenmemisCekTutariKendisi, detay.OdenmemisCekTutariMusterisi) = (risk.CekRiskiKendisi, risk.CekRiskiMusterisi);
        if (Hak("HakGormeCariTanimliKredisi")) detay.CariTeminatlari = risk.Teminatlar;
        // The risk total is what the remaining credit takes off the guarantees.
        if (Hak("HakGormeCariKalanKredisi"))
            (detay.KalanKrediTutari, detay.RiskTutariToplam) = (ozet.KalanKredi, ozet.TanimliKredi - ozet.KalanKredi);
    }

    /// <summary>The customer's note board: the mye_TextData row of its card (table number and Guid); "" when there is none.</summary>
    private static string YazBozTahtasi(SqlConnection conn, string kod)
    {
        using SqlCommand cmd = conn.CreateCommand();
        // The note row is matched to the card by its table id and Guid. TOP 1 keeps a single
        // match, and a missing row or a non-string value gives "".
        cmd.CommandText = "SELECT TOP 1 t.Data FROM mye_TextData t WITH (NOLOCK) INNER JOIN CARI_HESAPLAR c WITH (NOLOCK) " +
                          "ON t.TableID = c.cari_fileid AND t.Record_uid = c.cari_Guid WHERE c.cari_kod = @kod";
        cmd.Parameters.AddWithValue("@kod", kod ?? "");
        return cmd.ExecuteScalar() as string ?? "";
    }

    /// <summary>Turnover of the year: the customer's sales invoices, not cancelled, in the local currency.</summary>
    private static double Ciro(SqlConnection conn, string kod, int yil)
    {
        using SqlCommand cmd = conn.CreateCommand();
        // Each amount is multiplied by its row's rate when that rate is positive, and by 1
        // otherwise. For example, 100 at a rate of 30 counts as 3000, while 100 with no rate
        // counts as 100. ISNULL makes a year with no invoices return 0, so the conversion never
        // sees DBNull.
        cmd.CommandText = "SELECT ISNULL(SUM(cha_meblag * (CASE WHEN ISNULL(cha_d_kur, 0) > 0 THEN cha_d_kur ELSE 1 END)), 0) " +
                          "FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_cari_cins = 0 AND cha_kod = @kod AND cha_evrak_tip = @tip " +
                          "AND ISNULL(cha_iptal, 0) = 0 AND cha_tarihi >= @bas AND cha_tarihi < @bit";
        cmd.Parameters.AddWithValue("@kod", kod ?? "");
        cmd.Parameters.AddWithValue("@tip", (byte)enum_cha_evrak_tip.SatisFaturasi);
        // The range is half-open, from 1 January of yil up to but excluding 1 January of the
        // following year.
        cmd.Parameters.AddWithValue("@bas", new DateTime(yil, 1, 1));
        cmd.Parameters.AddWithValue("@bit", new DateTime(yil + 1, 1, 1));
        return Convert.ToDouble(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
    }

    /// <summary>Amount, date and document type of the customer's latest debit (credit) movement; zeros when there is none.</summary>
    private static (double, DateTime, enum_cha_evrak_tip) SonHareket(SqlConnection conn, string kod, enum_cha_tip tip)
    {
        using SqlCommand cmd = conn.CreateCommand();
        // The newest row wins by date; series, sequence and line number, all descending, break
        // ties within the same date.
        cmd.CommandText = "SELECT TOP 1 cha_meblag, cha_tarihi, cha_evrak_tip FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) " +
                          "WHERE cha_cari_cins = 0 AND cha_kod = @kod AND cha_tip = @tip AND ISNULL(cha_iptal, 0) = 0 " +
                          "ORDER BY cha_tarihi DESC, cha_evrakno_seri DESC, cha_evrakno_sira DESC, cha_satir_no DESC";
        cmd.Parameters.AddWithValue("@kod", kod ?? "");
        cmd.Parameters.AddWithValue("@tip", (byte)tip);
        using SqlDataReader r = cmd.ExecuteReader();
        // With no matching movement the result is amount 0, DateTime.MinValue and the enum's
        // default value.
        if (!r.Read()) return (0, DateTime.MinValue, default);
        // A DBNull document type is read as 0 before the cast.
        return (r.GetSafeDouble(0), r.GetSafeDateTime(1), (enum_cha_evrak_tip)Convert.ToInt32(r.GetValue(2) is DBNull ? 0 : r.GetValue(2)));
    }

    /// <summary>
    /// This variant takes the database name from the firm's configuration instead of the route.
    /// </summary>
    public static Task SendCariEkstre(HttpContext ctx, string firmaid)
        => SendCariEkstreV2(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Body: string format, string form file, then the statement (CariEkstreButun, version 1).
    /// Answers the statement rendered with the firm's form file.
    /// </summary>
    public static Task SendCariEkstreV2(HttpContext ctx, string firmaid, string mikrodbname)
        => DosyaOlusturYaz(ctx, firmaid, (p, r) =>
        {
            // The format and the form file name must come before the statement in the body, since
            // the reader is consumed in that order.
            string format = r.ReadString(), dosyaismi = r.ReadString();
            return p.EkstreDosyasiAsync(format, dosyaismi, CariEkstreButun.ReadFromBinaryReader(r));
        });

    /// <summary>Body: the statement (CariEkstreButun, version 1), as CariRestclient.GetCariEkstreFile posts it; answers the file.</summary>
    public static Task GetRaporCariEkstre(HttpContext ctx, string firmaid, string kullanici_adi, string sifre, string format, string dosyaismi, string mikrodbname)
        => RaporDosyasiYaz(ctx, firmaid, kullanici_adi, sifre, mikrodbname,
            (p, r) => p.EkstreDosyasiAsync(format, dosyaismi, CariEkstreButun.ReadFromBinaryReader(r)));

    /// <summary>
    /// Integration: finds the customer of the JSON CariAktarRequest or opens it, for the user in
    /// the X-FirmaId / X-KullaniciAdi / X-Sifre / X-Veritabani headers; answers CariAktarResponse.
    /// </summary>
    public static async Task CariAktar(HttpContext ctx)
    {
        // The user's name, password and database come from the request headers rather than from
        // the route.
        var (kimlik, hata) = await KullaniciDogrula(FenveliaKimlik.Kullanici(ctx), FenveliaKimlik.Sifre(ctx), FenveliaKimlik.Veritabani(ctx));
        if (kimlik == null)
        {
            // Both refusals and failures are answered in the CariAktarResponse shape with Hata
            // filled, so the client always parses the same JSON.
            await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(new CariAktarResponse { Hata = hata }));
            return;
        }
        CariAktarResponse cevap;
        try
        {
            // A body that is the JSON literal null becomes an empty request before it is passed to
            // the repository.
            var istek = await ctx.Request.ReadFromJsonAsync<CariAktarRequest>() ?? new CariAktarRequest();
            cevap = await new CariAktarSqlRepository(MikroSqlFactory.Fabrika(kimlik.Baglanti, kimlik.MikroDbName)).AktarAsync(istek);
        }
        catch (Exception ex)
        {
            LogHelper.LogError(ex.ToString());
            // The exception text goes into Hata, and the full exception is logged.
            cevap = new CariAktarResponse { Hata = "Hata : " + ex.Message };
        }
        await ResponseHelper.WriteTextMessage(ctx, JsonSerializer.Serialize(cevap));
    }
}
