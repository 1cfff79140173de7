using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Extensions.Hosting.WindowsServices;

namespace Fenvelia.App.Win.MikroService.Core.Helpers
{
    /// <summary>
    /// Servisin başlarken kendini damgalaması (<see cref="OrtamDamgasi"/>) ve
    /// başlangıç çöküşünün hem log dosyasına hem de OS olay günlüğüne (Uygulama)
    /// yazılması (<see cref="Cokme"/>).
    /// </summary>
    public static class AcilisGunlugu
    {
        private const string OlayKaynagi = "SellaTro";
        /// <summary>
        /// This is a cut point in characters. The marker appended after the cut keeps the entry
        /// under the event log size limit.
        /// </summary>
        private const int OlayMetniTavani = 16_000; // EventLog girdi üst sınırı ~32 KB

        public static void Bilgi(string mesaj) => LogHelper.LogError("[ACILIS] " + mesaj);

        /// <summary>
        /// The crash goes to both the log file and the event log, so it stays visible even if the
        /// file write fails silently.
        /// </summary>
        public static void Cokme(string nereden, Exception ex)
        {
            var metin = $"[ACILIS] ⛔ SERVİS BAŞLATILAMADI — {nereden}{Environment.NewLine}" +
                        $"Klasör: {AppContext.BaseDirectory}{Environment.NewLine}{ex}";
            LogHelper.LogError(metin);
            OlayGunluguneYaz(metin);
        }

        /// <summary>Her başlangıçta bir kez, en üstte.</summary>
        public static void OrtamDamgasi()
        {
            // Any failure while collecting the stamp is swallowed, so startup continues.
            try
            {
                string surum = Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "?";
                bool servismi = WindowsServiceHelpers.IsWindowsService();
                Bilgi($"SellaTro başlıyor — sürüm={surum} | çalışmaBiçimi={(servismi ? "WINDOWS SERVİSİ" : "KONSOL")} | klasör={AppContext.BaseDirectory} | çalışmaDizini={Directory.GetCurrentDirectory()} | makine={Environment.MachineName} | os={Environment.OSVersion.VersionString} | 64bit={Environment.Is64BitProcess} | kullanıcı={Environment.UserName}");
            }
            catch { /* damga atmak çöktürmesin */ }
        }

        private static void OlayGunluguneYaz(string metin)
        {
            // A 20,000-character text keeps its first 16,000 characters plus the truncation
            // marker.
            if (metin.Length > OlayMetniTavani)
                metin = metin[..OlayMetniTavani] + Environment.NewLine + "… (kırpıldı)";

            try
            {
                if (!EventLog.SourceExists(OlayKaynagi))
                    EventLog.CreateEventSource(OlayKaynagi, "Application"); // kaynak oluşturmak yönetici ister
                // 1000 is the event id given to every crash entry from this source.
                EventLog.WriteEntry(OlayKaynagi, metin, EventLogEntryType.Error, 1000);
            }
            catch
            {
                // Kaynak oluşturulamadıysa genel 'Application' kaynağına düşür — yine de görünür olur
                try { EventLog.WriteEntry("Application", metin, EventLogEntryType.Error); }
                catch { /* son çare pes */ }
            }
        }
    }
}
