using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Routing;

/// <summary>
/// 🟢 Yönlendirme kararlarını ve veri kaynağı modu seçimini telemetri sink'ine bildirir.
/// Aynı karar art arda tekrar gönderilmez.
/// </summary>
public static class YonlendirmeTelemetri
{
    public const string OlayYolSecildi = "repo_yol_secildi";
    public const string OlayModSecildi = "veri_kaynagi_modu";

    /// <summary>
    /// Olayların iletildiği sink.
    /// </summary>
    private static Action<string, string, IDictionary<string, string>>? _sink;

    /// <summary>
    /// Sink'i atar; null verilirse olay gönderilmez.
    /// </summary>
    public static void SinkAta(
        Action<string, string, IDictionary<string, string>>? sink)
    {
        _sink = sink;
    }

    /// <summary>Sink atanmış mı.</summary>
    public static bool Bagli => _sink != null;

    /// <summary>
    /// Son gönderilen kararların kaydını temizler.
    /// </summary>
    public static void Sifirla() => _sonKarar.Clear();

    /// <summary>
    /// Operasyon için seçilen veri kaynağını bildirir; aynı operasyon için
    /// aynı karar tekrar gönderilmez.
    /// </summary>
    public static void YolSecildi(string operasyon, DataSource kaynak,
        string sebep, bool online, bool offlineModu)
    {
        try
        {
            // Copying the sink to a local keeps the null check and the call consistent if SinkAta
            // runs concurrently.
            var sink = _sink;
            if (sink == null) return;
            // Null or empty operations share the "bilinmiyor" slot, so their repeated decisions
            // collapse into one dedup entry.
            string op = string.IsNullOrEmpty(operasyon) ? "bilinmiyor" : operasyon!;
            // The fingerprint is source plus reason, so the same source chosen for a different
            // reason is still reported.
            string parmak = kaynak + "|" + sebep;
            if (_sonKarar.TryGetValue(op, out var onceki) && onceki == parmak) return;
            // The dedup map is cleared wholesale at 256 entries to bound memory; after that,
            // repeated decisions are sent again once.
            if (_sonKarar.Count >= 256) _sonKarar.Clear();
            _sonKarar[op] = parmak;
            var olay = new Dictionary<string, string>
            {
                ["op"] = op,
                ["kaynak"] = kaynak.ToString(),
                ["sebep"] = sebep,
                ["online"] = online ? "1" : "0",
                ["offlineModu"] = offlineModu ? "1" : "0",
            };
            // The sink runs inside the try, so a throwing sink is swallowed and never fails the
            // routing call.
            sink(OlayYolSecildi, null, olay);
        }
        catch
        {
            // sink hatası yönlendirmeyi durdurmamalı.
        }
    }

    /// <summary>
    /// Seçilen veri kaynağı modunu bildirir; değişmediyse tekrar gönderilmez.
    /// </summary>
    public static void ModSecildi(VeriKaynagiModu mod, string kaynak)
    {
        try
        {
            var sink = _sink;
            if (sink == null) return;
            // The mode entry lives in the same map as operation keys under "veri_kaynagi_modu"; an
            // operation with that exact key would collide with it.
            var parmak = mod + "|" + kaynak;
            if (_sonKarar.TryGetValue(OlayModSecildi, out var onceki)
                && onceki == parmak) return;
            // Unlike YolSecildi this path adds no size check, but it only ever writes one fixed
            // key.
            _sonKarar[OlayModSecildi] = parmak;
            var olay = new Dictionary<string, string>
            {
                ["mod"] = mod.ToString(),
                ["kaynak"] = kaynak,
            };
            sink(OlayModSecildi, null, olay);
        }
        catch
        {
            // sink hatası yönlendirmeyi durdurmamalı.
        }
    }

    /// <summary>
    /// Ordinal comparison means operation keys differing only in case are deduplicated separately.
    /// </summary>
    private static readonly ConcurrentDictionary<string, string> _sonKarar =
        new ConcurrentDictionary<string, string>(StringComparer.Ordinal);
}
