using System;

namespace ZendeFen.Mikro.Yazdirma;

// Şablondaki her alanın BENZERSİZ bir adı olmalı: aynı ada sahip iki alan arasında
// (kullanıcı şablon editörünün önizlemesinde girdiği) veri eşleştirme belirsiz kalır —
// hangi Alanın düzeni neye basacak belli olmaz.
public static class SablonAlanAdlari
{
    private const string KopyaEki = "_KOPYA";

    // Giriş 'KodAlani_KOPYA1' (zaten türetilmiş) olsa bile, aynı temele (_KOPYA ondan önceki kısım) verilen
    // takip numarası artar: 'KodAlani_KOPYA2' — her '_KOPYA' eklemede numara sürekli büyür.
    public static string KopyaAdiUret(string kaynakAd, Func<string, bool>? adKullanilmis)
    {
        var taban = kaynakAd ?? "";

        var son = taban.LastIndexOf(KopyaEki, StringComparison.Ordinal);
        // son > 0 keeps a name that starts with _KOPYA whole. An empty tail counts as all digits,
        // so 'Ad_KOPYA' is cut back to 'Ad' as well.
        if (son > 0)
        {
            var tampi = taban.Substring(son + KopyaEki.Length);
            var sayiyi = true;
            foreach (var c in tampi)
                if (!char.IsDigit(c)) { sayiyi = false; break; }
            if (sayiyi)
                taban = taban.Substring(0, son);
        }

        var takip = 1;
        while (true)
        {
            var aday = taban + KopyaEki + takip;
            // With no check given, the first candidate, base_KOPYA1, is always returned.
            if (adKullanilmis is null || !adKullanilmis(aday))
                return aday;

            takip++;
        }
    }
}
