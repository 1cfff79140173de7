/*
 * Records a day-start or day-end event. Olustur builds the GuneBaslaBitir model from the current
 * local time and the caller's strings. KaydetAsync serializes it with WriteToByteArray into an
 * OfflineEvrakV2 flagged as a new record and passes it to the document-writing repository. A
 * missing data source is logged under "gun_basla_bitir_yazma" and yields null. Failures while
 * building or serializing reach the caller.
 */
using System;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Temsilciler;
using ZendeFen.Mikro.Utility;
using System.Globalization;

namespace ZendeFen.Mikro.Services;

// Gün Başla / Gün Bitir evrakını kurar, OfflineEvrakV2 zarfına koyar ve depoya yazar.
public sealed class GunBaslaBitirYazmaService
{
    // GuneBaslaBitir.WriteToByteArray'a verilen kayıt sürümü.
    private const int KayitSurumu = 1;

    private readonly ZendeFen.Data.Abstract.IEvrakYazmaRepository _repo;

    public GunBaslaBitirYazmaService(ZendeFen.Data.Abstract.IEvrakYazmaRepository repo) => _repo = repo;

    // Kaynak seçilemezse (VeriKaynagiYokException) telemetriye yazılır ve null döner.
    public async System.Threading.Tasks.Task<EvrakYazmaSonucu?> KaydetAsync(enum_GuneBaslaBitir tip, string temsilciKodu, string aracKm, string mesaj, System.Threading.CancellationToken ct = default)
    {
        // Built outside the try block, so exceptions from Olustur or WriteToByteArray are not
        // turned into null.
        var evrak = Olustur(tip, temsilciKodu, aracKm, mesaj);
        var o = new OfflineEvrakV2
        {
            Tipi = tip == enum_GuneBaslaBitir.Basla ? enum_AndroidAktarimTipi.GunBasi : enum_AndroidAktarimTipi.GunSonu,
            YeniKayit = true,
            AktarimDurumu = enum_EvrakAktarimDurumu.Aktarildi,
            Evrak = GuneBaslaBitir.WriteToByteArray(evrak, KayitSurumu)
        };
        try
        {
            return await _repo.KaydetAsync(o, ct);
        }
        catch (ZendeFen.Data.Abstract.VeriKaynagiYokException ex)
        {
            SenkronTelemetri.KaynakSecilemedi("gun_basla_bitir_yazma", ex.Operasyon, ex.Sebep, ex.Mod);
            return null;
        }
    }

    // Saf model kurucu: Tarih = bugün, Saati = bugün + şimdiki saat:dakika:saniye. Enlem/Boylam sıfır.
    // Arac_Km sayı değilse 0.
    public static GuneBaslaBitir Olustur(enum_GuneBaslaBitir tip, string temsilciKodu, string aracKm, string mesaj)
    {
        // Read once so that Tarih and Saati come from the same instant, even when the call happens
        // near midnight.
        DateTime n = DateTime.Now;
        var evrak = new GuneBaslaBitir
        {
            Tipi = tip,
            Temsilci_Kodu = temsilciKodu ?? "",
            Tarih = n.Date,
            Saati = n.Date.AddHours(n.Hour).AddMinutes(n.Minute).AddSeconds(n.Second),
            Enlem = 0,
            Boylam = 0,
            Arac_Km = int.TryParse(aracKm, NumberStyles.Integer, CultureInfo.InvariantCulture, out int km) ? km : 0,
            Mesaj = mesaj ?? ""
        };
        return evrak;
    }
}
