using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Etiket şablonu alanları: bir alan "[ad]" ya da "[ad,başlangıç,uzunluk]" biçimindedir; ikinci
    /// biçimde değerin 1 tabanlı başlangıçtan itibaren en çok uzunluk kadar karakteri basılır
    /// (ör. "[stok_ismi,1,20]").
    /// </summary>
    public static partial class FiyatEtiketiKurali
    {
        /// <summary>Fiyat etiketi şablonlarında belgelenmiş alan adları.</summary>
        private static readonly string[] FiyatEtiketiAlanlari =
        {
            "stok_kodu", "stok_ismi", "stok_kisa_ismi", "stok_yabanci_ismi", "doviz_sembol", "perakende_kdv_yuzde",
            "toptan_kdv_yuzde", "1.birim_fiyat", "2.birim_fiyat", "3.birim_fiyat", "4.birim_fiyat",
            "1.birim_fiyat2", "2.birim_fiyat2", "3.birim_fiyat3", "4.birim_fiyat4",
            "1.birim_barkod", "2.birim_barkod", "3.birim_barkod", "4.birim_barkod",
            "1.birim_adi", "2.birim_adi", "3.birim_adi", "4.birim_adi",
            "1.birim_katsayi", "2.birim_katsayi", "3.birim_katsayi", "4.birim_katsayi",
            "1.birim_agirlik", "2.birim_agirlik", "3.birim_agirlik", "4.birim_agirlik",
            "1.birim_dara", "2.birim_dara", "3.birim_dara", "4.birim_dara",
            "1.birim_en", "2.birim_en", "3.birim_en", "4.birim_en",
            "1.birim_boy", "2.birim_boy", "3.birim_boy", "4.birim_boy",
            "1.birim_yukseklik", "2.birim_yukseklik", "3.birim_yukseklik", "4.birim_yukseklik",
            "kilogram_fiyati", "kilogram_fiyati2", "uretici_kodu", "model_kodu", "ana_grup_kodu", "alt_grup_kodu",
            "reyon_kodu", "ambalaj_kodu", "marka_kodu", "sektor_kodu", "sezon_kodu", "kategori_kodu",
            "adet", "adet_4hane", "renk", "beden", "mensei", "son_fiyat_degisiklik_tarihi", "son_fiyat2_degisiklik_tarihi",
        };

        /// <summary>
        /// Ana birim fiyatından birimin fiyatı, kart katsayısıyla: katsayı -12 (1 koli = 12 adet)
        /// ise 12 katı, 1000 (1 kg = 1000 g) ise binde biri; katsayısız birimde fiyat aynen kalır.
        /// </summary>
        public static double BirimFiyati(double anaBirimFiyati, double katsayi)
            => anaBirimFiyati * BirimKatsayiCevirici.AnaBirime(1, katsayi);

        /// <summary>Katsayının basılacak hali, işaretsiz (-12 → "12"); tanımsız (0) katsayı "".</summary>
        public static string KatsayiMetni(double katsayi)
            => katsayi == 0 ? "" : Math.Abs(katsayi).ToString("0.####", Kulturler.TR);

        /// <summary>Ana birimin kilogram fiyatı (fiyat / ana birim ağırlığı); ağırlık 0 ise "".</summary>
        public static string KilogramFiyatiMetni(double anaBirimFiyati, double anaBirimAgirligi, int ondalikHane)
            => anaBirimAgirligi <= 0 ? "" : (anaBirimFiyati / anaBirimAgirligi).ToString("N" + Math.Max(0, ondalikHane), Kulturler.TR);

        /// <summary>
        /// Şablondaki <paramref name="kontrol"/> adlı ilk alanı değerle değiştirir (aynı addaki sonraki
        /// alan bir sonraki çağrıda dolar). Ad tam eşleşmelidir: "[1.birim_fiyat" "[1.birim_fiyat2]"
        /// alanını değiştirmez. Değer önce alanın başlangıç/uzunluğuyla kırpılır, sonra
        /// <paramref name="kacis"/> ile (verilmişse) etiket diline göre kaçışlanır.
        /// </summary>
        public static string DegerDegistirme(string all, string kontrol, string deger, Func<string, string>? kacis)
        {
            if (string.IsNullOrEmpty(all) || string.IsNullOrEmpty(kontrol)) return all ?? "";
            int bas = AlanBul(all, kontrol, 0, out int son, out string ek);
            if (bas < 0) return all;
            string metin = Kirp(deger ?? "", ek);
            if (kacis != null) metin = kacis(metin);
            return all.Substring(0, bas) + metin + all.Substring(son);
        }

        /// <summary>
        /// Şablon alan adlarını belgelenen yazılışa getirir: büyük/küçük harf ve ad çevresindeki
        /// boşluklar farkı giderilir ("[ STOK_KODU ]" → "[stok_kodu]"); belgelenmemiş alanlar ve
        /// şablonun geri kalanı değişmez.
        /// </summary>
        public static string BelgelenenAdlar(string all) => AdlariBelgele(all, FiyatEtiketiAlanlari);

        /// <summary>Barkodun simgelemi: 13 hane EAN13, 8 hane EAN8, 12 hane UPCA, diğerleri CODE128; boş barkod "".</summary>
        public static string BarkodTipi(string barkod)
        {
            string b = (barkod ?? "").Trim();
            if (b.Length == 0) return "";
            if (b.All(c => c >= '0' && c <= '9'))
            {
                if (b.Length == 13) return "EAN13";
                if (b.Length == 8) return "EAN8";
                if (b.Length == 12) return "UPCA";
            }
            return "CODE128";
        }

        /// <summary>
        /// Seçili formun barkod tipine ve menşeine özel eşini arar, ilk var olanı döner:
        /// "ad_TIP_yerli.uzantı" (ya da _ithal), "ad_TIP.uzantı", "ad_yerli.uzantı", sonra formun kendisi.
        /// </summary>
        public static string SablonDosyasi(string secilenForm, bool yerliUretim, string barkodTipi, Func<string, bool> varMi)
        {
            string form = secilenForm ?? "";
            string koken = yerliUretim ? "yerli" : "ithal";
            string tip = (barkodTipi ?? "").ToLowerInvariant();
            var adaylar = new List<string>();
            if (tip.Length > 0)
            {
                adaylar.Add(Eslestir(form, tip + "_" + koken));
                adaylar.Add(Eslestir(form, tip));
            }
            adaylar.Add(Eslestir(form, koken));
            return adaylar.FirstOrDefault(a => varMi != null && varMi(a)) ?? form;
        }

        /// <summary>"ad.uzantı" → "ad_ek.uzantı".</summary>
        internal static string Eslestir(string dosya, string ek)
        {
            string ad = Path.GetFileNameWithoutExtension(dosya) + "_" + ek + Path.GetExtension(dosya);
            string dizin = Path.GetDirectoryName(dosya) ?? "";
            return dizin.Length > 0 ? Path.Combine(dizin, ad) : ad;
        }

        /// <summary>
        /// <paramref name="baslangic"/>'tan sonraki ilk "[ad]" ya da "[ad,..]" alanının yeri; alan
        /// sonu (kapanıştan sonraki konum) ve ad sonrası ek (",1,20") döner. Yoksa -1.
        /// </summary>
        internal static int AlanBul(string all, string kontrol, int baslangic, out int son, out string ek)
        {
            int i = baslangic;
            while ((i = all.IndexOf(kontrol, i, StringComparison.Ordinal)) >= 0)
            {
                int sonra = i + kontrol.Length;
                if (sonra < all.Length && (all[sonra] == ']' || all[sonra] == ','))
                {
                    int kapanis = all.IndexOf(']', sonra);
                    int satirSonu = all.IndexOf('\n', sonra);
                    if (kapanis >= 0 && (satirSonu < 0 || kapanis < satirSonu))
                    {
                        son = kapanis + 1;
                        ek = all.Substring(sonra, kapanis - sonra);
                        return i;
                    }
                }
                i = sonra;
            }
            son = -1;
            ek = "";
            return -1;
        }

        /// <summary>",başlangıç,uzunluk" ekine göre kırpma; ek yoksa ya da okunamıyorsa değer aynen.</summary>
        internal static string Kirp(string deger, string ek)
        {
            if (string.IsNullOrEmpty(ek) || ek[0] != ',') return deger;
            string[] parca = ek.Substring(1).Split(',');
            if (!int.TryParse(parca[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int bas) || bas < 1)
                return deger;
            if (bas - 1 >= deger.Length) return "";
            string kalan = deger.Substring(bas - 1);
            if (parca.Length > 1 && int.TryParse(parca[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int uzunluk)
                && uzunluk >= 0 && uzunluk < kalan.Length)
                kalan = kalan.Substring(0, uzunluk);
            return kalan;
        }

        internal static string AdlariBelgele(string all, IReadOnlyList<string> adlar)
        {
            if (string.IsNullOrEmpty(all)) return all ?? "";
            var sb = new StringBuilder(all.Length);
            int i = 0;
            while (i < all.Length)
            {
                int ac = all.IndexOf('[', i);
                if (ac < 0) { sb.Append(all, i, all.Length - i); break; }
                int kapanis = all.IndexOf(']', ac + 1);
                int satirSonu = all.IndexOf('\n', ac + 1);
                if (kapanis < 0 || (satirSonu >= 0 && satirSonu < kapanis)) { sb.Append(all, i, ac + 1 - i); i = ac + 1; continue; }
                string ic = all.Substring(ac + 1, kapanis - ac - 1);
                int virgul = ic.IndexOf(',');
                string ad = (virgul < 0 ? ic : ic.Substring(0, virgul)).Trim();
                string belgeli = adlar.FirstOrDefault(a => string.Equals(a, ad, StringComparison.OrdinalIgnoreCase));
                sb.Append(all, i, ac - i);
                if (belgeli != null)
                    sb.Append('[').Append(belgeli).Append(virgul < 0 ? "" : ic.Substring(virgul).Replace(" ", "")).Append(']');
                else
                    sb.Append(all, ac, kapanis - ac + 1);
                i = kapanis + 1;
            }
            return sb.ToString();
        }
    }
}
