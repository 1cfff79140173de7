/*
 * Holds the fixed values for entering received quote definitions: service paths, parameter names
 * and ids, menu labels, file ids, status values, length limits, messages and format templates.
 * TanimIstegiReddi checks a definition request field by field and returns "" or the first message.
 * DogusDurumu picks the starting status from a parameter. KayitEngeliSurumu compares a known
 * service version against the minimum.
 */
using System;
using System.Globalization;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif
{
    public static class AlinanTeklifGirisiSozlesmesi
    {
        public const string TanimlarYolu = "api/GetAlinanTeklifGirisTanimlari";

        public const string TanimAcYolu = "api/AlinanTeklifTanimiAc";

        public const string MenuParametresi = "Goster_AnaMenu_Alinan_Teklif";

        public const int MenuParametresiId = 4299;

        public const string DogusDurumuParametresi = "EvrakGirisiAlinanTeklifOnayliDogsun";

        public const int DogusDurumuParametresiId = 4300;

        public const string MenuEtiketi = "alinan_teklif";

        public const string MenuGrubu = "satin_alma";

        public const string MenuAltGrubu = "evraklar";

        public const int AsgariServisSurumu = 4261102;

        public const int EnAzMikroVersiyonu = 16;

        public const int KademeliOnayParametresi = 5412;

        public const int ListeEnCokAdet = 200;

        public const int TanimFileId = 290;

        public const int TeklifFileId = 291;

        public const int AciklamaFileId = 66;

        public const int AciklamaDosyaNo = 291;

        public const string TanimMenuNo = "23040";

        public const string TeklifMenuNo = "23041";

        /// <summary>
        /// DogusDurumu returns one of these two values. AlinanTeklifKarsilastirmaSatiri.Durum maps
        /// DurumOnaylandi to Onaylandi and any other value except 2 to Beklemede.
        /// </summary>
        public const int DurumBeklemede = 0;

        public const int DurumOnaylandi = 1;

        public const int TeklifKoduEnCokBoy = 25;

        public const int TanimMetniEnCokBoy = 50;

        public const int TanimKoduAlaniEnCokBoy = 25;

        public const string ServisEskiIletisi = "Alınan teklif girişi için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.";

        public const string YetkiYokIletisi = "Alınan teklif girişi yetkiniz yok.";

        public const string MikroV15Iletisi = "Bu firmanın Mikro sürümünde (V15) alınan teklif Fenvelia'dan girilemez; teklifi Mikro'dan girin.";

        public const string KademeliOnayIletisi = "Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan teklif girişi şimdilik Mikro'dan yapılmalı.";

        public const string MikroApiIletisi = "Mikro API ile gönderen kullanıcıda alınan teklif girişi desteklenmiyor; teklifi Mikro'dan girin.";

        public const string KodZorunluIletisi = "Teklif tanımının kodu girilmeli.";

        public const string IsimZorunluIletisi = "Teklif tanımının ismi girilmeli.";

        /// <summary>
        /// {0} receives the field label and {1} the limit. Uzun fills both.
        /// </summary>
        public const string AlanUzunSablonu = "Teklif tanımının {0} alanı en çok {1} karakter olabilir.";

        /// <summary>
        /// {0} receives the definition code that is already in use.
        /// </summary>
        public const string KodKullanimdaSablonu = "{0} kodlu bir teklif tanımı zaten var; listeden seçin ya da başka bir kod girin.";

        public const string EksikBilgiIletisi = "Teklif tanımı bilgisi eksik.";

        /// <summary>
        /// The first failing check wins, in this order: null request, empty code, long code, empty
        /// name, long name, long description, then project, responsibility centre and responsible
        /// person. Lengths are measured after Trim, so surrounding spaces do not count. Trim is
        /// called directly on each property, so the properties must be non-null.
        /// </summary>
        public static string TanimIstegiReddi(AlinanTeklifTanimAcIstegi istek)
        {
            if (istek == null)
            {
                return EksikBilgiIletisi;
            }

            var kod = istek.Kodu.Trim();

            if (kod.Length == 0)
            {
                return KodZorunluIletisi;
            }

            // For example, a 26-character code gives "Teklif tanımının kod alanı en çok 25
            // karakter olabilir."
            if (kod.Length > TanimKoduAlaniEnCokBoy)
            {
                return Uzun("kod", TanimKoduAlaniEnCokBoy);
            }

            var ismi = istek.Ismi.Trim();

            if (ismi.Length == 0)
            {
                return IsimZorunluIletisi;
            }

            if (ismi.Length > TanimMetniEnCokBoy)
            {
                return Uzun("isim", TanimMetniEnCokBoy);
            }

            if (istek.Aciklama.Trim().Length > TanimMetniEnCokBoy)
            {
                return Uzun("açıklama", TanimMetniEnCokBoy);
            }

            // The last three fields each have a limit of 25, written inline rather than through a
            // constant.
            if (istek.ProjeKodu.Trim().Length > 25)
            {
                return Uzun("proje", 25);
            }

            if (istek.SorumlulukMerkeziKodu.Trim().Length > 25)
            {
                return Uzun("sorumluluk merkezi", 25);
            }

            if (istek.SorumluKodu.Trim().Length > 25)
            {
                return Uzun("sorumlu", 25);
            }

            return "";
        }

        /// <summary>
        /// Returns true when the version equals the minimum or exceeds it. A version one below the
        /// minimum gives false.
        /// </summary>
        public static bool KayitEngeliSurumu(int bilinenServisSurumu)
        {
            return bilinenServisSurumu >= AsgariServisSurumu;
        }

        /// <summary>
        /// A missing parameter or a null Parametreler gives DurumOnaylandi. Only an explicit false
        /// gives DurumBeklemede.
        /// </summary>
        public static int DogusDurumu(Parametreler parametreler)
        {
            Parametre parametre = parametreler?._GetParametre(DogusDurumuParametresi);

            return parametre == null || parametre._GetBoolean ? DurumOnaylandi : DurumBeklemede;
        }

        /// <summary>
        /// The invariant culture keeps the limit number formatted the same way on every machine.
        /// </summary>
        private static string Uzun(string alan, int sinir)
        {
            return string.Format(CultureInfo.InvariantCulture, AlanUzunSablonu, alan, sinir);
        }

        /// <summary>
        /// These two fixed empty-date values differ by one day and are not interchangeable. Use
        /// each where its name applies.
        /// </summary>
        public static readonly DateTime BosTarih = new DateTime(1899, 12, 31);

        public static readonly DateTime AciklamaBosTarihi = new DateTime(1899, 12, 30);
    }
}
