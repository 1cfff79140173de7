namespace ZendeFen.Mikro.Rapor.TemsilciGunluk;

/// <summary>
/// One day of one sales representative: sales invoices, orders and proforma orders taken, and
/// collections by kind (cash, cheque, bond, credit card), all in the local currency.
/// </summary>
public class TemsilciGunlukRaporSatir
{
    public DateTime Tarih { get; set; }
    public string Temsilci_kodu { get; set; } = "";
    public string Temsilci_adi { get; set; } = "";
    public string Temsilci_soyadi { get; set; } = "";

    public double Satis_faturasi_tutari { get; set; }
    public double Siparis_tutari { get; set; }
    public double Proforma_siparis_tutari { get; set; }
    public double Nakit_tahsilat_tutari { get; set; }
    public double Cek_tahsilat_tutari { get; set; }
    public double Senet_tahsilat_tutari { get; set; }
    public double Kredi_karti_tutari { get; set; }

    /// <summary>Every collection of the day together.</summary>
    public double Tahsilat_genel_toplami
        => Nakit_tahsilat_tutari + Cek_tahsilat_tutari + Senet_tahsilat_tutari + Kredi_karti_tutari;
}
