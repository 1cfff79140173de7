/*
 * Every public method turns its arguments into a fixed event type, an event name and a string
 * dictionary, and Gonder hands the three to the one delegate stored by SinkAta. That delegate is
 * static state shared by the whole process: the last SinkAta wins, and all callers report through
 * it.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Senkron/rest çağrılarının tanı olaylarını host'un bağladığı sink'e bildirir
/// (<c>YonlendirmeTelemetri</c> ile aynı örüntü). Sink yoksa olay gönderilmez;
/// sink hatası çağıranı durdurmaz.
/// </summary>
public static class SenkronTelemetri
{
    private static Action<string, string, IDictionary<string, string>>? _sink;

    /// <summary>Sink'i atar; null verilirse olay gönderilmez.</summary>
    public static void SinkAta(Action<string, string, IDictionary<string, string>>? sink) => _sink = sink;

    /// <summary>Sink atanmış mı.</summary>
    public static bool Bagli => _sink != null;

    /// <summary>
    /// A null mod leaves the mod field out; otherwise its ToString text is sent.
    /// </summary>
    public static void KaynakSecilemedi(string olay, string operasyon, string? sebep, object? mod)
        => Gonder("kaynak_secilemedi", olay, null,
            ("operasyon", operasyon), ("sebep", sebep), ("mod", mod?.ToString()));

    public static void Hata(string olay, Exception? ex, string? detay = null, string? url = null)
        => Gonder("hata", olay, ex, ("detay", detay), ("url", url));

    public static void SunucuHatasi(string olay, int durumKodu, string url, string? detay = null)
        => Gonder("sunucu_hatasi", olay, null, ("durum", durumKodu.ToString()), ("url", url), ("detay", detay));

    public static void YanitYok(string olay, string url, string? detay = null)
        => Gonder("yanit_yok", olay, null, ("url", url), ("detay", detay));

    public static void BeklenmeyenYanit(string olay, string url, string? detay = null)
        => Gonder("beklenmeyen_yanit", olay, null, ("url", url), ("detay", detay));

    public static void SunucuMesaji(string olay, string mesaj, string url, string? detay = null)
        => Gonder("sunucu_mesaji", olay, null, ("mesaj", mesaj), ("url", url), ("detay", detay));

    public static void SunucuBicimUyusmazligi(string olay, string url, int uzunluk)
        => Gonder("sunucu_bicim_uyusmazligi", olay, null, ("url", url), ("uzunluk", uzunluk.ToString()));

    public static void SunucuNullNesne(string olay, string url, string? detay = null)
        => Gonder("sunucu_null_nesne", olay, null, ("url", url), ("detay", detay));

    /// <summary>
    /// In this method and the next two, the first argument becomes the event name rather than a
    /// fixed name; ServisSecilemedi sends no field besides olay.
    /// </summary>
    public static void LegacyUcKullanildi(string sebep, string host, int surum)
        => Gonder("legacy_uc_kullanildi", sebep, null, ("host", host), ("surum", surum.ToString()));

    public static void PinTutmadi(string host, string beklenen, string? gelen)
        => Gonder("pin_tutmadi", host, null, ("beklenen", beklenen), ("gelen", gelen));

    public static void ServisSecilemedi(string sebep)
        => Gonder("servis_secilemedi", sebep, null);

    private static void Gonder(string tur, string olay, Exception? ex, params (string Ad, string? Deger)[] alanlar)
    {
        try
        {
            // Reading the field once into a local means a SinkAta(null) on another thread between
            // the check and the call cannot lead to calling null.
            var sink = _sink;
            if (sink == null) return;
            var veri = new Dictionary<string, string> { ["olay"] = olay ?? "" };
            // Fields with a null value are dropped, so Hata("x", null) sends only olay=x.
            foreach (var (ad, deger) in alanlar)
                if (deger != null) veri[ad] = deger;
            if (ex != null)
            {
                // The exception's type name, for example WebException, and its message are added;
                // the stack trace is not sent.
                veri["hata_tipi"] = ex.GetType().Name;
                veri["hata"] = ex.Message;
            }
            sink(tur, olay ?? "", veri);
        }
        catch
        {
            // sink hatası çağrıyı durdurmamalı.
        }
    }
}
