/*
 * Holds the setup of one line-based free-goods condition and the slots for its outcome. The
 * constructor reads every setting by its exact key from a Parametreler bag and converts it with
 * the matching typed accessor; after that the object is plain data. The outcome members,
 * sart_uygun and the three lists, start false and empty, and nothing in this class fills them, so
 * the code that checks the condition writes them and the code that applies the promotion reads
 * them.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Promosyon;

/// <summary>
/// Satır bazlı bedelsiz ürün şartı: şarta uyan her satırın miktarı 24 kademeden (alınan miktar →
/// bedelsiz miktar) ulaştığı en yüksek bedelsizi kazanır; birinci kademe katsayı olarak da
/// kullanılabilir. Uygunluk denetimi uyan satırları, bedelsiz miktarları ve bedelsizin verileceği
/// satırı (isteğe bağlı sepetteki en düşük birim fiyatlı uygun satır) yazar.
/// </summary>
public class SatirBazliBedelsizUrun
{
    /// <summary>
    /// Each key string must equal the text used where the Parametreler bag is filled; a key spelled
    /// differently reads whatever the bag gives for an absent name instead of the configured value.
    /// Reading is one pass in a fixed order and keeps no reference to the bag, so later changes to
    /// the bag do not reach this object.
    /// </summary>
    public SatirBazliBedelsizUrun(Parametreler p)
    {
        // A null argument is swapped for an empty Parametreler so the reads below run on a real
        // object; every property then takes the value the accessors yield for a missing key.
        p ??= new Parametreler();
        sart_ismi = p._GetParametre("sart_ismi")._GetString;
        // The stored integer is cast straight to the enum, so a number with no named member is
        // kept as that bare value rather than rejected; the same holds for sart_operator below.
        sart_tipi = (enum_promosyon_urun_sart_tipi)p._GetParametre("sart_tipi")._GetInt;
        sart_operator = (enum_promosyon_operator)p._GetParametre("sart_operator")._GetInt;
        sart_deger = p._GetParametre("sart_deger")._GetString;
        sart_1_katsayi_olarak_kullan = p._GetParametre("sart_1_katsayi_olarak_kullan")._GetBoolean;
        satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun = p._GetParametre("satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun")._GetBoolean;
        maksimum_mf_miktari = p._GetParametre("maksimum_mf_miktari")._GetDouble;
        // The 24 tiers are read as pairs, the threshold quantity then the free quantity, with keys
        // built as sart_N_miktar and sart_N_bedelsiz for N from 1 to 24; adding a tier needs a new
        // property pair, two reads here and matching keys in the stored settings.
        sart_1_miktar = p._GetParametre("sart_1_miktar")._GetDouble;
        sart_1_bedelsiz = p._GetParametre("sart_1_bedelsiz")._GetDouble;
        sart_2_miktar = p._GetParametre("sart_2_miktar")._GetDouble;
        sart_2_bedelsiz = p._GetParametre("sart_2_bedelsiz")._GetDouble;
        sart_3_miktar = p._GetParametre("sart_3_miktar")._GetDouble;
        sart_3_bedelsiz = p._GetParametre("sart_3_bedelsiz")._GetDouble;
        sart_4_miktar = p._GetParametre("sart_4_miktar")._GetDouble;
        sart_4_bedelsiz = p._GetParametre("sart_4_bedelsiz")._GetDouble;
        sart_5_miktar = p._GetParametre("sart_5_miktar")._GetDouble;
        sart_5_bedelsiz = p._GetParametre("sart_5_bedelsiz")._GetDouble;
        sart_6_miktar = p._GetParametre("sart_6_miktar")._GetDouble;
        sart_6_bedelsiz = p._GetParametre("sart_6_bedelsiz")._GetDouble;
        sart_7_miktar = p._GetParametre("sart_7_miktar")._GetDouble;
        sart_7_bedelsiz = p._GetParametre("sart_7_bedelsiz")._GetDouble;
        sart_8_miktar = p._GetParametre("sart_8_miktar")._GetDouble;
        sart_8_bedelsiz = p._GetParametre("sart_8_bedelsiz")._GetDouble;
        sart_9_miktar = p._GetParametre("sart_9_miktar")._GetDouble;
        sart_9_bedelsiz = p._GetParametre("sart_9_bedelsiz")._GetDouble;
        sart_10_miktar = p._GetParametre("sart_10_miktar")._GetDouble;
        sart_10_bedelsiz = p._GetParametre("sart_10_bedelsiz")._GetDouble;
        sart_11_miktar = p._GetParametre("sart_11_miktar")._GetDouble;
        sart_11_bedelsiz = p._GetParametre("sart_11_bedelsiz")._GetDouble;
        sart_12_miktar = p._GetParametre("sart_12_miktar")._GetDouble;
        sart_12_bedelsiz = p._GetParametre("sart_12_bedelsiz")._GetDouble;
        sart_13_miktar = p._GetParametre("sart_13_miktar")._GetDouble;
        sart_13_bedelsiz = p._GetParametre("sart_13_bedelsiz")._GetDouble;
        sart_14_miktar = p._GetParametre("sart_14_miktar")._GetDouble;
        sart_14_bedelsiz = p._GetParametre("sart_14_bedelsiz")._GetDouble;
        sart_15_miktar = p._GetParametre("sart_15_miktar")._GetDouble;
        sart_15_bedelsiz = p._GetParametre("sart_15_bedelsiz")._GetDouble;
        sart_16_miktar = p._GetParametre("sart_16_miktar")._GetDouble;
        sart_16_bedelsiz = p._GetParametre("sart_16_bedelsiz")._GetDouble;
        sart_17_miktar = p._GetParametre("sart_17_miktar")._GetDouble;
        sart_17_bedelsiz = p._GetParametre("sart_17_bedelsiz")._GetDouble;
        sart_18_miktar = p._GetParametre("sart_18_miktar")._GetDouble;
        sart_18_bedelsiz = p._GetParametre("sart_18_bedelsiz")._GetDouble;
        sart_19_miktar = p._GetParametre("sart_19_miktar")._GetDouble;
        sart_19_bedelsiz = p._GetParametre("sart_19_bedelsiz")._GetDouble;
        sart_20_miktar = p._GetParametre("sart_20_miktar")._GetDouble;
        sart_20_bedelsiz = p._GetParametre("sart_20_bedelsiz")._GetDouble;
        sart_21_miktar = p._GetParametre("sart_21_miktar")._GetDouble;
        sart_21_bedelsiz = p._GetParametre("sart_21_bedelsiz")._GetDouble;
        sart_22_miktar = p._GetParametre("sart_22_miktar")._GetDouble;
        sart_22_bedelsiz = p._GetParametre("sart_22_bedelsiz")._GetDouble;
        sart_23_miktar = p._GetParametre("sart_23_miktar")._GetDouble;
        sart_23_bedelsiz = p._GetParametre("sart_23_bedelsiz")._GetDouble;
        sart_24_miktar = p._GetParametre("sart_24_miktar")._GetDouble;
        sart_24_bedelsiz = p._GetParametre("sart_24_bedelsiz")._GetDouble;
    }

    /// <summary>
    /// Property initializers run before the constructor body, and the only constructor assigns
    /// every setting, so the empty-string defaults here and on sart_deger are always replaced by
    /// what the bag returns.
    /// </summary>
    public string sart_ismi { get; set; } = "";
    public enum_promosyon_urun_sart_tipi sart_tipi { get; set; }
    public enum_promosyon_operator sart_operator { get; set; }
    public string sart_deger { get; set; } = "";
    public bool sart_1_katsayi_olarak_kullan { get; set; }
    public bool satir_bazli_bedelsiz_urun_sepetteki_en_dusuk_urun { get; set; }
    public double maksimum_mf_miktari { get; set; }
    /// <summary>
    /// Tiers are kept as 48 separate properties rather than a collection, so any code that walks
    /// them has to name each pair; a tier whose threshold is left at 0 still exists as a pair and
    /// is not marked as empty here.
    /// </summary>
    public double sart_1_miktar { get; set; }
    public double sart_1_bedelsiz { get; set; }
    public double sart_2_miktar { get; set; }
    public double sart_2_bedelsiz { get; set; }
    public double sart_3_miktar { get; set; }
    public double sart_3_bedelsiz { get; set; }
    public double sart_4_miktar { get; set; }
    public double sart_4_bedelsiz { get; set; }
    public double sart_5_miktar { get; set; }
    public double sart_5_bedelsiz { get; set; }
    public double sart_6_miktar { get; set; }
    public double sart_6_bedelsiz { get; set; }
    public double sart_7_miktar { get; set; }
    public double sart_7_bedelsiz { get; set; }
    public double sart_8_miktar { get; set; }
    public double sart_8_bedelsiz { get; set; }
    public double sart_9_miktar { get; set; }
    public double sart_9_bedelsiz { get; set; }
    public double sart_10_miktar { get; set; }
    public double sart_10_bedelsiz { get; set; }
    public double sart_11_miktar { get; set; }
    public double sart_11_bedelsiz { get; set; }
    public double sart_12_miktar { get; set; }
    public double sart_12_bedelsiz { get; set; }
    public double sart_13_miktar { get; set; }
    public double sart_13_bedelsiz { get; set; }
    public double sart_14_miktar { get; set; }
    public double sart_14_bedelsiz { get; set; }
    public double sart_15_miktar { get; set; }
    public double sart_15_bedelsiz { get; set; }
    public double sart_16_miktar { get; set; }
    public double sart_16_bedelsiz { get; set; }
    public double sart_17_miktar { get; set; }
    public double sart_17_bedelsiz { get; set; }
    public double sart_18_miktar { get; set; }
    public double sart_18_bedelsiz { get; set; }
    public double sart_19_miktar { get; set; }
    public double sart_19_bedelsiz { get; set; }
    public double sart_20_miktar { get; set; }
    public double sart_20_bedelsiz { get; set; }
    public double sart_21_miktar { get; set; }
    public double sart_21_bedelsiz { get; set; }
    public double sart_22_miktar { get; set; }
    public double sart_22_bedelsiz { get; set; }
    public double sart_23_miktar { get; set; }
    public double sart_23_bedelsiz { get; set; }
    public double sart_24_miktar { get; set; }
    public double sart_24_bedelsiz { get; set; }

    /// <summary>
    /// Result of the check: uygun_indexler, uygun_bedelsiz_miktarlar and
    /// uygun_indexler_bedelsiz_urun_indexi each hold one entry per winning line, so the three are
    /// read by position and must be written with the same length and in the same order.
    /// </summary>
    public bool sart_uygun { get; set; }
    /// <summary>Bedelsiz kazanan satırların sırası.</summary>
    public List<int> uygun_indexler { get; set; } = new List<int>();
    /// <summary>Her kazanan satırın bedelsiz miktarı.</summary>
    public List<double> uygun_bedelsiz_miktarlar { get; set; } = new List<double>();
    /// <summary>Her kazanan satırın bedelsizinin verileceği satırın sırası.</summary>
    public List<int> uygun_indexler_bedelsiz_urun_indexi { get; set; } = new List<int>();
}
