using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>Byte output of a document on a receipt printer.</summary>
    public static class EscPosEvrakCiktisi
    {
        /// <summary>
        /// Start/end commands given as hex text ("1B 40", "1B-40", "1B:40"); bad hex throws
        /// <see cref="System.ArgumentException"/>.
        /// </summary>
        public static byte[] HexKomutlariniCoz(string hex) => YazdirmaHexKomutlari.Coz(hex);

        /// <summary>
        /// Şablon metninin termal yazıcı çıktısı. Sıra: başlangıç komutları, (ESC/POS'ta) kod sayfası ve
        /// font, üstteki görseller (firma logosu, e-belge logosu, QR), metin satırları, e-arşiv ibaresi,
        /// imza, alttaki görseller, besleme ve kesme. Logo ve QR'ın konumu seçeneklerden gelir; e-belge
        /// logosu, ibare ve QR yalnız e-belgede basılır. Yazıcı dili Zebra ise aynı içerik CPCL ile
        /// kurulur (ESC/POS komutu gönderilmez). Bir satır seçilen kodlamayla yazılamazsa ASCII'ye
        /// düşülür ve <paramref name="asciiyeDusuldu"/> true olur.
        /// </summary>
        public static byte[] Olustur(IReadOnlyList<string> metin, EscPosEvrakSecenekleri secenekler, ref bool asciiyeDusuldu)
        {
            var s = secenekler ?? new EscPosEvrakSecenekleri();
            metin ??= Array.Empty<string>();
            int dot = s.GenislikDot;
            bool eBelge = s.EBelgeTipi != EscPosEBelgeTipi.Yok;

            EscPosRasterGorsel firmaLogo = s.FirmaLogoBas ? EBelgeLogoDeposu.Base64tenOku(s.FirmaLogoBase64, dot) : null;
            EscPosRasterGorsel eBelgeLogo = eBelge && s.EBelgeLogoBas
                ? EBelgeLogoDeposu.Base64tenOku(s.GibLogoBase64, dot) ?? EBelgeLogoDeposu.GibLogoGetir(dot)
                : null;
            EscPosRasterGorsel imza = EBelgeLogoDeposu.Base64tenOku(s.ImzaBase64, dot);
            string qr = eBelge ? s.QrVeri ?? "" : "";
            string ibare = s.EBelgeTipi == EscPosEBelgeTipi.EArsiv ? (s.EArsivIbaresi ?? "").Trim() : "";

            byte[] baslangic = Array.Empty<byte>();
            if (!string.IsNullOrWhiteSpace(s.BaslangicHexKomutlari))
            {
                try { baslangic = HexKomutlariniCoz(s.BaslangicHexKomutlari); }
                catch (ArgumentException) { }
            }

            if (s.YaziciDili != EscPosYaziciDili.EscPos)
            {
                int kodSayfasi = ZebraCpclKomutOlusturucu.MetinKodSayfasi(s.TextEncoder);
                var z = new ZebraCpclKomutOlusturucu();
                z.HamBayt(baslangic);
                if (!s.FirmaLogoAltta) z.Gorsel(firmaLogo, s.YaziciDili, dot);
                if (!s.EBelgeLogoAltta) z.Gorsel(eBelgeLogo, s.YaziciDili, dot);
                if (!s.QrAltta) z.QrKod(qr, dot);
                foreach (var satir in metin) z.MetinSatiri(satir, kodSayfasi);
                if (ibare.Length > 0) z.MetinSatiri(ibare, kodSayfasi);
                z.Gorsel(imza, s.YaziciDili, dot);
                if (s.EBelgeLogoAltta) z.Gorsel(eBelgeLogo, s.YaziciDili, dot);
                if (s.FirmaLogoAltta) z.Gorsel(firmaLogo, s.YaziciDili, dot);
                if (s.QrAltta) z.QrKod(qr, dot);
                z.BosSatir(4);
                if (z.AsciiyeDusuldu) asciiyeDusuldu = true;
                return z.Uret();
            }

            var e = new EscPosKomutOlusturucu();
            e.Baslat();
            e.HamBayt(baslangic);
            int? kod = EscPosKodSayfasiSecenekleri.Coz(s.KodSayfasiNo, s.TextEncoder);
            if (kod.HasValue) e.KodSayfasi(kod.Value);
            int? font = EscPosFontSecenekleri.Coz(s.FontNo);
            if (font.HasValue) e.Font(font.Value);
            if (!s.FirmaLogoAltta) e.Gorsel(firmaLogo, s.GorselKomutu);
            if (!s.EBelgeLogoAltta) e.Gorsel(eBelgeLogo, s.GorselKomutu);
            if (!s.QrAltta) e.QrKod(qr, dot);
            foreach (var satir in metin) e.MetinSatiri(satir, s.TextEncoder);
            if (ibare.Length > 0) e.MetinSatiri(ibare, s.TextEncoder);
            e.Gorsel(imza, s.GorselKomutu);
            if (s.EBelgeLogoAltta) e.Gorsel(eBelgeLogo, s.GorselKomutu);
            if (s.FirmaLogoAltta) e.Gorsel(firmaLogo, s.GorselKomutu);
            if (s.QrAltta) e.QrKod(qr, dot);
            e.BosSatir(4);
            if (s.Kesme) e.Kes();
            if (e.AsciiyeDusuldu) asciiyeDusuldu = true;
            return e.Uret();
        }
    }
}
