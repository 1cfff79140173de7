/*
 * Routes document and report downloads to one of two paths after a server check. CalistirAsync
 * runs on the thread pool and builds ServisKontrolu with the caller's minimum version. It turns a
 * failing check into an error result with a localized message. It uses EvrakIndirmeService only
 * when EvrakIndirmeDurum.Acik is set and HeaderKimlikDurum accepts the checked address. Otherwise
 * it runs the event-based legacy task and converts the task's reply, so both paths return
 * EvrakIndirmeSonucu.
 */
using System.IO;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakIndirmeKopru
{
    /// <summary>
    /// These are the minimum versions handed to ServisKontrolu: EvrakAsync requires 285 and
    /// GenelEvrakRaporuAsync requires 1.
    /// </summary>
    private const int AsgariSurumEvrak = 285;
    private const int AsgariSurumRapor = 1;

    private readonly EvrakIndirmeService _servis;

    public EvrakIndirmeKopru(EvrakIndirmeService servis)
    {
        _servis = servis;
    }

    public Task<EvrakIndirmeSonucu> EvrakAsync(IServerFenveliaRestService rest, enum_GenelEvrakTipleri evrakTipi,
        string evrakSeri, int evrakSira, CancellationToken ct = default)
    {
        // Read once on the calling thread before Task.Run, and reused as the fallback when the
        // legacy task yields no Evrak.
        var parametreler = AppBase.KullaniciParametreleri;
        return CalistirAsync(rest, AsgariSurumEvrak,
            () => _servis.EvrakAsync(parametreler, evrakTipi, evrakSeri, evrakSira, ct),
            () =>
            {
                var task = new GetEvrakTask();
                var cevap = "";
                Evrak? evrak = null;
                task.OnGetEvrakTaskBitti += delegate(object? s, string c, Evrak? e)
                {
                    cevap = c;
                    evrak = e;
                };
                // The outcome is read right after Baslat returns, so only values the event has set
                // by then count. An empty reply is treated as success.
                task.Baslat(rest, evrakTipi, evrakSeri, evrakSira);

                if (!string.IsNullOrEmpty(cevap))
                    return EvrakIndirmeSonucu.Hatali(new EvrakIndirmeHatasi(cevap));
                return EvrakIndirmeSonucu.EvrakTamam(evrak ?? new Evrak(parametreler));
            }, ct);
    }

    public Task<EvrakIndirmeSonucu> GenelEvrakRaporuAsync(IServerFenveliaRestService rest, string dosyaYolu,
        string format, string formDosyaAdi, enum_GenelEvrakTipleri evrakTipi, string evrakSeri, string evrakSira,
        bool teklifMi, enum_sip_cins siparisCinsi = enum_sip_cins.sck_irsaliyelesmemis_siparisler,
        CancellationToken ct = default)
    {
        return CalistirAsync(rest, AsgariSurumRapor,
            async () =>
            {
                var sonuc = await _servis.GenelEvrakRaporuAsync(format, formDosyaAdi, evrakTipi, evrakSeri,
                    evrakSira, teklifMi, siparisCinsi, ct);
                // A failed service result is returned unchanged and no file is touched.
                if (!sonuc.Basarili)
                    return sonuc;
                try
                {
                    // Dosya is non-null here because every successful service result carries an
                    // array. An empty array still writes an empty file.
                    DosyayaYaz(dosyaYolu, sonuc.Dosya!);
                    return EvrakIndirmeSonucu.DosyaYazildi(dosyaYolu);
                }
                catch (Exception ex)
                {
                    return EvrakIndirmeSonucu.Hatali(new EvrakIndirmeHatasi("Dosya yazılamadı.", ex));
                }
            },
            () =>
            {
                var task = new GenelEvrakIndirTask();
                var cevap = "";
                // Starts as the requested path and is replaced by the path reported in the
                // completion event.
                var olusan = dosyaYolu;
                task.OnGenelEvrakIndirBitti += delegate(object? s, string c, string d, string f)
                {
                    cevap = c;
                    olusan = d;
                };
                task.Baslat(rest, dosyaYolu, format, formDosyaAdi, evrakTipi, evrakSeri, evrakSira, teklifMi);

                if (!string.IsNullOrEmpty(cevap))
                    return EvrakIndirmeSonucu.Hatali(new EvrakIndirmeHatasi(cevap));
                return EvrakIndirmeSonucu.DosyaYazildi(olusan);
            }, ct);
    }

    /// <summary>
    /// Removes an existing file first. A failed delete is only logged and the write still runs, so
    /// the write's own exception reaches the caller's catch as "Dosya yazılamadı.".
    /// </summary>
    private static void DosyayaYaz(string yol, byte[] icerik)
    {
        if (File.Exists(yol))
        {
            try
            {
                File.Delete(yol);
            }
            catch (Exception ex)
            {
                SenkronTelemetri.Hata("evrak_raporu_eski_dosya_silinemedi", ex);
            }
        }
        File.WriteAllBytes(yol, icerik);
    }

    private static Task<EvrakIndirmeSonucu> CalistirAsync(IServerFenveliaRestService rest, int asgariSurum,
        Func<Task<EvrakIndirmeSonucu>> yeniYol, Func<EvrakIndirmeSonucu> eskiYol, CancellationToken ct)
    {
        return Task.Run(async () =>
        {
            ServisKontrolu kontrol;
            try
            {
                // A constructor exception becomes an error result rather than a faulted task.
                kontrol = new ServisKontrolu(asgariSurum, rest);
            }
            catch (Exception ex)
            {
                return EvrakIndirmeSonucu.Hatali(new EvrakIndirmeHatasi("Sunucuya ulaşılamadı.", ex));
            }
            if (kontrol.Sonuc != enum_servis_kontrol_sonuc.Tamam)
                return EvrakIndirmeSonucu.Hatali(new EvrakIndirmeHatasi(OnUcusMesaji(kontrol.Sonuc)));

            // OperationCanceledException rethrown by EvrakIndirmeService ends the returned task
            // instead of producing a result.
            if (EvrakIndirmeDurum.Acik && HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                return await yeniYol();
            return eskiYol();
        }, ct);
    }

    private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc)
    {
        // Unlisted values fall back to the same message as ServisErisimHatasi.
        return sonuc switch
        {
            enum_servis_kontrol_sonuc.InternetBaglantisiYok => MikroLocalizationResource.guncelleme_internete_baglanilamadi,
            enum_servis_kontrol_sonuc.ServisErisimHatasi => MikroLocalizationResource.guncelleme_servise_erisilemedi,
            enum_servis_kontrol_sonuc.ServisGuncellenmeli => MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte,
            _ => MikroLocalizationResource.guncelleme_servise_erisilemedi,
        };
    }
}
