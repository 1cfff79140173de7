/*
 * Keeps a short, process-wide history of incoming barcode events for diagnosis. Ekle stamps each
 * event with the local time and turns its extras into one summary string. Then, under one shared
 * lock, it puts the event at the head of a list capped at twenty entries. Kayitlar hands out a
 * copy of that list and Temizle empties it, both under the same lock.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ZendeFen.Mikro.BarkodYakalama
{
    /// <summary>
    /// Gelen barkodların kaynak, action ve extra özetini kısa süreli tutan günlük.
    /// En yeni kayıt başta; en fazla <see cref="MaksimumKayit"/> kayıt saklanır.
    ///
    /// Thread-safe — Ekle, Kayitlar() ve Temizle() kilit altında çalışır.
    /// </summary>
    public static class BarkodTeshisGunlugu
    {
        public class Kayit
        {
            public DateTime Zaman { get; set; }
            public string? Kaynak { get; set; }
            public string? Action { get; set; }
            public string? ExtraOzeti { get; set; }     // "key=value" formatında birleşik
            public string? Barkod { get; set; }
            public bool KabulEdildi { get; set; }
        }

        private static readonly object _kilit = new();
        private static readonly List<Kayit> _kayitlar = new();
        private const int MaksimumKayit = 20;

        public static void Ekle(string? kaynak, string? action, IReadOnlyDictionary<string,object?>? extralar, string? barkod, bool kabulEdildi)
        {
            // The record and its summary are built before the lock is taken, so the formatting
            // work does not hold up other threads.
            var k = new Kayit
            {
                Zaman = DateTime.Now,
                Kaynak = kaynak,
                Action = action,
                ExtraOzeti = ExtraOzetle(extralar),
                Barkod = barkod,
                KabulEdildi = kabulEdildi
            };
            lock (_kilit)
            {
                // Inserting at index 0 keeps the newest entry first. Each call adds only one
                // entry, so removing the last one is enough to hold the count at twenty, and the
                // oldest entry is the one dropped.
                _kayitlar.Insert(0, k);
                if (_kayitlar.Count > MaksimumKayit)
                    _kayitlar.RemoveAt(_kayitlar.Count - 1);
            }
        }

        public static List<Kayit> Kayitlar()
        {
            // Returns a new list so callers can enumerate it without the lock, but the Kayit
            // objects inside are the same instances the log holds.
            lock (_kilit) return new List<Kayit>(_kayitlar);
        }

        public static void Temizle()
        {
            lock (_kilit) _kayitlar.Clear();
        }

        /// <summary>
        /// Entries are written in the dictionary's enumeration order: data="12345" and raw=byte[3]
        /// give "data=12345 | raw=byte[3]". A null value shows as "(null)" and an int as "(Int32)".
        /// The 500 check runs after an entry is appended, so the result can pass 500 characters by
        /// one entry.
        /// </summary>
        private static string ExtraOzetle(IReadOnlyDictionary<string, object?>? extralar)
        {
            if (extralar == null || extralar.Count == 0) return "(extra yok)";
            var sb = new StringBuilder();
            foreach (var kv in extralar)
            {
                if (sb.Length > 0) sb.Append(" | ");
                if (kv.Value is string s)
                {
                    // Çok uzunsa kırp
                    var gosterim = s.Length > 40 ? s.Substring(0, 40) + "…" : s;
                    sb.Append(kv.Key).Append('=').Append(gosterim);
                }
                else if (kv.Value is byte[] b)
                {
                    sb.Append(kv.Key).Append("=byte[").Append(b.Length).Append(']');
                }
                else
                {
                    sb.Append(kv.Key).Append("=(").Append(kv.Value?.GetType().Name ?? "null").Append(')');
                }
                // Özet çok uzadıysa dur
                if (sb.Length > 500) { break; }
            }
            return sb.ToString();
        }
    }
}
