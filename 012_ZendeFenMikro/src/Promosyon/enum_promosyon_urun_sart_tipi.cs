namespace ZendeFen.Mikro.Promosyon
{
    /// <summary>
    /// Implicit values; add new condition types only at the end.
    /// </summary>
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
        stok_kategori_kodu
    }
}
