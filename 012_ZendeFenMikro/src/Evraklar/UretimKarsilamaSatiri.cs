using ZendeFen.Mikro.IsEmirleri;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Üretim evrakında iş emri planından karşılanacak bir satır: planlanan ve şimdiye dek
/// üretilen (net) miktar, önerilen depo, parti/lot.
/// </summary>
public class UretimKarsilamaSatiri
{
    public IsEmriPlanSatiri PlanSatiri { get; set; }

    public string StokKodu { get; set; } = "";

    public string StokAdi { get; set; } = "";

    public double Planlanan { get; set; }

    public double NetUretilen { get; set; }

    /// <summary>Plana göre daha üretilecek miktar; plan aşıldıysa 0.</summary>
    public double Kalan => Planlanan > NetUretilen ? Planlanan - NetUretilen : 0;

    public int OnerilenDepoNo { get; set; }

    public string PartiKodu { get; set; } = "";

    public int LotNo { get; set; }

    /// <summary>Stok adı varsa o, yoksa stok kodu.</summary>
    public string GosterilecekAd => string.IsNullOrWhiteSpace(StokAdi) ? StokKodu : StokAdi;
}
