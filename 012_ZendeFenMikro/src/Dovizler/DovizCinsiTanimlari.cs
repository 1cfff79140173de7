using System.Collections.Generic;

namespace ZendeFen.Mikro.Dovizler;

/// <summary>Bir döviz cinsinin tanımı (Mikro kur isimleri: numara, sembol, ad).</summary>
public class DovizCinsiTanimi
{
    public int Kur_no { get; set; }
    public string Kur_sembol { get; set; } = "";
    public string Kur_adi { get; set; } = "";
}

/// <summary>
/// Firmanın döviz cinsi tanımları. Liste veri katmanınca doldurulur; tanımı olmayan numara
/// için sembolü ve adı boş bir tanım döner, böylece metin oluşturanlar null görmez.
/// </summary>
public class DovizCinsiTanimlari
{
    public List<DovizCinsiTanimi> Tanimlar { get; set; } = new List<DovizCinsiTanimi>();

    /// <summary>The same list by position (cha_d_cins / cari_doviz_cinsi index).</summary>
    public List<DovizCinsiTanimi> _doviz_cinsi_tanimlari => Tanimlar;

    public DovizCinsiTanimi GetDovizCinsiTanimi(int dovizCinsi)
    {
        foreach (DovizCinsiTanimi t in Tanimlar)
            if (t.Kur_no == dovizCinsi) return t;
        return new DovizCinsiTanimi { Kur_no = dovizCinsi };
    }
}
