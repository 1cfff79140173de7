using System;
using System.Collections.Generic;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro
{
    /// <summary>
    /// Seri kartının (STOK_SERINO_TANIMLARI) Mikro'nun kendi yazdığı gibi tutulması: normal satışta
    /// garanti bitişi stok kartının garanti süresinden hesaplanır, satış iadesinde kartın satış tarafı
    /// boşaltılır. Kapatma kararı bağlanan okuyucudan okunur; bağlı değilken ya da okunamadığında açık.
    /// </summary>
    public static class SeriKartiMikroUyumu
    {
        public const string KapatmaBayragi = "seri_karti_mikro_uyumu_kapat";

        /// <summary>Garanti süre tipleri (STOKLAR.sto_garanti_sure_tipi).</summary>
        public const int SureTipiGun = 0, SureTipiAy = 1, SureTipiYil = 2;

        public static Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                try { return KarariOku?.Invoke() ?? true; } catch (Exception) { return true; }
            }
        }

        /// <summary>Satış faturası ya da satış irsaliyesi, iade değil.</summary>
        public static bool NormalSatisMi(enum_GenelEvrakTipleri tip, enum_cha_normal_Iade normalIade)
            => SatisMi(tip) && normalIade == enum_cha_normal_Iade.Normal;

        /// <summary>İade olarak kesilen satış faturası ya da satış irsaliyesi.</summary>
        public static bool SatisIadesiMi(enum_GenelEvrakTipleri tip, enum_cha_normal_Iade normalIade)
            => SatisMi(tip) && normalIade == enum_cha_normal_Iade.Iade;

        /// <summary>İade olarak kesilen alış faturası ya da alış irsaliyesi.</summary>
        public static bool AlisIadesiMi(enum_GenelEvrakTipleri tip, enum_cha_normal_Iade normalIade)
            => (tip == enum_GenelEvrakTipleri.AlisFaturasi || tip == enum_GenelEvrakTipleri.AlisIrsaliyesi)
               && normalIade == enum_cha_normal_Iade.Iade;

        private static bool SatisMi(enum_GenelEvrakTipleri tip)
            => tip == enum_GenelEvrakTipleri.SatisFaturasi || tip == enum_GenelEvrakTipleri.SatisIrsaliyesi;

        /// <summary>
        /// Satış tarihine garanti süresi eklenir (süre tipi gün, ay ya da yıl; tanınmayan tip gün
        /// sayılır). Süre yoksa ya da satış tarihi boşsa (Mikro'nun boş tarihi) null.
        /// </summary>
        public static DateTime? GarantiBitisi(DateTime satisTarihi, int sure, int sureTipi)
        {
            if (sure <= 0 || satisTarihi <= UretimYazmaSozlesmesi.MikroBosTarih) return null;
            switch (sureTipi)
            {
                case SureTipiAy: return satisTarihi.AddMonths(sure);
                case SureTipiYil: return satisTarihi.AddYears(sure);
                default: return satisTarihi.AddDays(sure);
            }
        }

        /// <summary>
        /// Satış iadesinde boşaltılan seri kartı alanları ve boş değerleri: satış carisi, satış evrakı,
        /// tarihi ve fiyatları, garanti tarihleri.
        /// </summary>
        public static readonly IReadOnlyList<(string, object)> SatisIadesindeBosalanAlanlar = new List<(string, object)>
        {
            ("chz_sat_cari_kodu", ""),
            ("chz_st_cari_kodu", ""),
            ("chz_st_evr_seri", ""),
            ("chz_st_evr_sira", 0),
            ("chz_st_tarih", UretimYazmaSozlesmesi.MikroBosTarih),
            ("chz_st_fiati_ana", 0d),
            ("chz_st_fiati_alt", 0d),
            ("chz_st_fiati_orj", 0d),
            ("chz_garanti_baslangic", UretimYazmaSozlesmesi.MikroBosTarih),
            ("chz_garanti_bitis", UretimYazmaSozlesmesi.MikroBosTarih),
            ("chz_GrnBasTarihi", UretimYazmaSozlesmesi.MikroBosTarih),
        };
    }
}
