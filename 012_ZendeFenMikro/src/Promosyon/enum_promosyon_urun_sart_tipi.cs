/*
 * Fourteen stok_ members with implicit values 0 to 13, followed by upper-case STK_ aliases that
 * reuse the same values one to one.
 */
namespace ZendeFen.Mikro.Promosyon
{
    public enum enum_promosyon_urun_sart_tipi
    {
        stok_kodu,
        stok_adi,
        stok_kisa_ismi,
        stok_yabanci_adi,
        stok_ana_grup_kodu,
        stok_alt_grup_kodu,
        stok_uretici_kodu,
        stok_reyon_kodu,
        stok_ambalaj_kodu,
        stok_marka_kodu,
        stok_sektor_kodu,
        stok_model_kodu,
        stok_yil_ve_sezon_kodu,
        stok_kategori_kodu,

        // Names callers use for the condition types above (same value).
        STK_KODU = stok_kodu,
        STK_ADI = stok_adi,
        STK_KISA_ADI = stok_kisa_ismi,
        STK_YABANCI_ADI = stok_yabanci_adi,
        STK_ANAGRUP_KODU = stok_ana_grup_kodu,
        STK_ALTGRUP_KODU = stok_alt_grup_kodu,
        STK_URETICI_KODU = stok_uretici_kodu,
        STK_REYON_KODU = stok_reyon_kodu,
        STK_AMBALAJ_KODU = stok_ambalaj_kodu,
        STK_MARKA_KODU = stok_marka_kodu,
        STK_SEKTOR_KODU = stok_sektor_kodu,
        STK_MODEL_KODU = stok_model_kodu,
        /// <summary>
        /// STK_SEZON_KODU and STK_KISA_ADI map to stok_yil_ve_sezon_kodu (12) and stok_kisa_ismi
        /// (2), whose names do not follow the alias pattern.
        /// </summary>
        STK_SEZON_KODU = stok_yil_ve_sezon_kodu,
        STK_KATEGORI_KODU = stok_kategori_kodu
    }
}
