/*
 * Builds one document-level condition from a keyed parameter set. It reads each setting by a key
 * spelled like its property and casts the two integer codes straight to enums. The constructor
 * fills only the definition properties. The result properties start as false, zero and empty, and
 * the eligibility check writes them later; PromosyonTanimi then reads sart_uygun and sart_katsayi.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Promosyon;

/// <summary>
/// Evrak bazlı şart: stok alanı (tip) operatörle değere uyan satırların toplam miktarı, tutarı ve
/// çeşidi alt sınırları. Uygunluk denetimi uyan satırları, katsayıyı (toplamın eşiğe kaç kez
/// sığdığı) ve çeşit katsayılarını yazar.
/// </summary>
public class EvrakBazliUrunSartiTanimi
{
    public EvrakBazliUrunSartiTanimi(Parametreler p)
    {
        // A null parameter set is swapped for an empty one, so every read below starts from an
        // object. PromosyonTanimi passes each stored condition entry through this constructor.
        p ??= new Parametreler();
        sart_ismi = p._GetParametre("sart_ismi")._GetString;
        sart_tipi = (enum_promosyon_urun_sart_tipi)p._GetParametre("sart_tipi")._GetInt;
        sart_operator = (enum_promosyon_operator)p._GetParametre("sart_operator")._GetInt;
        sart_deger = p._GetParametre("sart_deger")._GetString;
        sart_toplam_minimum_miktar = p._GetParametre("sart_toplam_minimum_miktar")._GetDouble;
        sart_toplam_minimum_tutar = p._GetParametre("sart_toplam_minimum_tutar")._GetDouble;
        sart_toplam_minimum_cesit = p._GetParametre("sart_toplam_minimum_cesit")._GetDouble;
        sart_toplam_minimum_cesit_miktari = p._GetParametre("sart_toplam_minimum_cesit_miktari")._GetDouble;
    }

    public string sart_ismi { get; set; } = "";
    public enum_promosyon_urun_sart_tipi sart_tipi { get; set; }
    public enum_promosyon_operator sart_operator { get; set; }
    public string sart_deger { get; set; } = "";
    public double sart_toplam_minimum_miktar { get; set; }
    public double sart_toplam_minimum_tutar { get; set; }
    public double sart_toplam_minimum_cesit { get; set; }
    public double sart_toplam_minimum_cesit_miktari { get; set; }

    public bool sart_uygun { get; set; }
    public int sart_katsayi { get; set; }
    public List<int> sart_cesit_katsayilari { get; set; } = new List<int>();
    public List<int> uygun_indexler { get; set; } = new List<int>();
}
