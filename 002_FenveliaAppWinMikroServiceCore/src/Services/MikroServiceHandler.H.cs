using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.CyveVio;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>
/// Legacy mobile API. This part (H): writing the device's offline documents.
/// </summary>
public static partial class MikroServiceHandler
{
    /// <summary>SaveOfflineEvrakV3 on the firm's database from data/servisbilgileri.xml.</summary>
    public static Task SaveOfflineEvrakV2(HttpContext ctx, string firmaid)
        => SaveOfflineEvrakV3(ctx, firmaid, ConfigHelper.GetMikroDbName(firmaid));

    /// <summary>
    /// Writes one offline record. Request body (BinaryWriter): user name, password, then the
    /// record: OfflineRECno, Tipi, AktarimDurumu (int32 each), YeniKayit (bool), the byte count and
    /// the record bytes: a document (<see cref="Evrak.WriteToByteArray(Evrak)"/>) or, by Tipi, a visit,
    /// day start/end, note-board text or new customer, each written by
    /// <see cref="EvrakYazmaSqlRepository"/> to its own table (number 0): a visit to _ZIYARET_HAREKETLERI,
    /// a day start/end to _FENVELIA_GUN_BASLA_BITIR, a note-board text to the customer card's mye_TextData
    /// row, a new customer as its CARI_HESAPLAR card. The document's OfflineGuid
    /// keys the offline log: a document already written is not written again and answers its
    /// stored number; while another request holds the write lease the answer says so. The
    /// document and its log mark are committed together; then each promotion the document applies
    /// is counted once in _CYVEVIO (<see cref="PromosyonlariSay"/>). Answer (gzip BinaryWriter):
    /// Basarili, Hata, the written number, and the record as written (the four fields, byte count,
    /// bytes).
    /// </summary>
    public static async Task SaveOfflineEvrakV3(HttpContext ctx, string firmaid, string mikrodbname)
    {
        string kullanici, sifre;
        var kayit = new OfflineEvrakV2();
        try
        {
            using var ms = new MemoryStream();
            await ctx.Request.Body.CopyToAsync(ms);
            ms.Position = 0;
            using var r = new BinaryReader(ms);
            kullanici = r.ReadString();
            sifre = r.ReadString();
            kayit.OfflineRECno = r.ReadInt32();
            kayit.Tipi = (enum_AndroidAktarimTipi)r.ReadInt32();
            kayit.AktarimDurumu = (enum_EvrakAktarimDurumu)r.ReadInt32();
            kayit.YeniKayit = r.ReadBoolean();
            kayit.Evrak = r.ReadBytes(r.ReadInt32());
        }
        catch (Exception ex) when (ex is EndOfStreamException || ex is IOException)
        {
            await ResponseHelper.WriteBinaryError(ctx, "Hata : İstek okunamadı.");
            return;
        }

        var (kimlik, hata) = await KullaniciDogrula(kullanici, sifre, mikrodbname);
        if (kimlik == null)
        {
            await ResponseHelper.WriteBinaryError(ctx, hata);
            return;
        }

        EvrakYazmaSonucu sonuc;
        int sira;
        Guid uid = Guid.Empty;
        try
        {
            var parametreler = KullaniciParametreleri(kimlik);
            if (kayit.Tipi != enum_AndroidAktarimTipi.Evrak)
            {
                // A visit, day start/end, note-board text or new customer: written by its own key, without a number.
                sira = 0;
                sonuc = await MikroSqlFactory.CreateEvrakYazmaRepository(kimlik.Baglanti, kimlik.MikroDbName, parametreler).KaydetAsync(kayit);
            }
            else
            {
                var evrak = Evrak.ReadFromByteArray(parametreler, kayit.Evrak);
                uid = evrak.OfflineGuid;
                using var sqlDb = new SqlDB();
                sqlDb.ConnectionOpen(kimlik.Baglanti, kimlik.MikroDbName);
                var c = sqlDb.Connection;
                OfflineLogDeposu.Hazirla(c);
                CyveVioData.CyveVioTablosuOlustur(kimlik.Baglanti, kimlik.MikroDbName);
                var talep = OfflineLogDeposu.YazmaHakkiTalepEt(c, kimlik.MikroDbName, uid, (int)evrak.evraktipi, evrak.EvrakNoSeri,
                    evrak.EvrakNoSira, kimlik.Kullanici, MukerrerKayitPolitikasi.VarsayilanKira);
                if (talep.Karar == enum_MukerrerKayitKarari.ZatenYazildi)
                {
                    sira = talep.KayitliSira;
                    sonuc = new EvrakYazmaSonucu { Basarili = true, Kayit = kayit };
                }
                else if (talep.Karar == enum_MukerrerKayitKarari.IslemDevamEdiyor)
                {
                    await ResponseHelper.WriteBinaryError(ctx, "Hata : Evrak şu anda yazılıyor, biraz sonra yeniden deneyin.");
                    return;
                }
                else
                {
                    try
                    {
                        var repo = MikroSqlFactory.CreateEvrakYazmaRepository(kimlik.Baglanti, kimlik.MikroDbName, parametreler);
                        using var trx = c.BeginTransaction();
                        sonuc = repo.Kaydet(c, trx, kayit);
                        sira = sonuc.Basarili ? Evrak.ReadFromByteArray(parametreler, sonuc.Kayit.Evrak).EvrakNoSira : 0;
                        if (sonuc.Basarili)
                        {
                            OfflineLogDeposu.YazildiIsaretle(c, trx, uid, sira);
                            trx.Commit();
                            PromosyonlariSay(kimlik, c, evrak);
                        }
                        else
                            trx.Rollback();
                    }
                    finally
                    {
                        OfflineLogDeposu.KirayiBirak(kimlik.MikroDbName, uid);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[SaveOfflineEvrak] " + ex);
            await ResponseHelper.WriteBinaryError(ctx, "Hata : " + ex.Message);
            return;
        }

        await GzipYaz(ctx, w =>
        {
            w.Write(sonuc.Basarili);
            w.Write(sonuc.Hata);
            w.Write(sira);
            w.Write(sonuc.Kayit.OfflineRECno);
            w.Write((int)sonuc.Kayit.Tipi);
            w.Write((int)sonuc.Kayit.AktarimDurumu);
            w.Write(sonuc.Kayit.YeniKayit);
            w.Write(sonuc.Kayit.Evrak.Length);
            w.Write(sonuc.Kayit.Evrak);
        });
    }

    /// <summary>
    /// Counts each promotion the written document applies (each distinct mf_promosyon_kodu of its
    /// order and stock lines) once through <see cref="CyveVioData.PromosyonUygulamasiSay"/>: under
    /// the document's customer and rep (the card's rep when the document has none) and the customer
    /// card's sector, region and group, with the firm and branch of the first line that applies it.
    /// The document is already committed, so a failed count is logged and the save still answers.
    /// </summary>
    private static void PromosyonlariSay(MobilKimlik kimlik, SqlConnection c, Evrak evrak)
    {
        try
        {
            var promosyonlar = evrak.GetSiparisler().Select(s => (Kod: s.mf_promosyon_kodu, Firma: s.sip_firmano, Sube: s.sip_subeno))
                .Concat(evrak.GetStokHareketleri().Select(h => (Kod: h.mf_promosyon_kodu, Firma: h.sth_firmano, Sube: h.sth_subeno)))
                .Where(p => !string.IsNullOrEmpty(p.Kod)).DistinctBy(p => p.Kod).ToList();
            if (promosyonlar.Count == 0) return;
            var kart = CariData.GetCariByCariKod(c, evrak.CariKodu);
            foreach (var (kod, firma, sube) in promosyonlar)
                CyveVioData.PromosyonUygulamasiSay(kimlik.Baglanti, kimlik.MikroDbName, new CYVEVIO
                {
                    Fenvelia_firmano = firma, Fenvelia_subeno = sube, Fenvelia_tarih = evrak.EvrakTarihi,
                    Fenvelia_kullanici_adi = kimlik.Kullanici, Fenvelia_cari_kodu = evrak.CariKodu,
                    Fenvelia_temsilci_kodu = string.IsNullOrEmpty(evrak.TemsilciKodu) ? kart.cari_temsilci_kodu : evrak.TemsilciKodu,
                    Fenvelia_promosyon_kodu = kod, Fenvelia_aciklama3 = kart.cari_sektor_kodu,
                    Fenvelia_aciklama4 = kart.cari_bolge_kodu, Fenvelia_aciklama5 = kart.cari_grup_kodu,
                });
        }
        catch (Exception ex)
        {
            LogHelper.LogError("[SaveOfflineEvrak] promosyon sayacı: " + ex);
        }
    }
}
