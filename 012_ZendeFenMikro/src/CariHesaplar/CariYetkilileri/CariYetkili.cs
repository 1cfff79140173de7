/*
 * Holds one customer contact as settable properties. The Cari byte layout writes its six strings
 * and then mye_unvan as an Int32.
 */
namespace ZendeFen.Mikro.CariHesaplar.CariYetkilileri;

/// <summary>Cari yetkilisi (Mikro CARI_HESAP_YETKILILERI satırı).</summary>
public class CariYetkili
{
    public string mye_isim { get; set; } = "";
    public string mye_soyisim { get; set; } = "";
    public enum_CariYetkiliUnvan mye_unvan { get; set; }
    public string mye_cep_telno { get; set; } = "";
    public string mye_is_telno { get; set; } = "";
    public string mye_dahili_telno { get; set; } = "";
    public string mye_email_adres { get; set; } = "";
}
