using System.Text;
using ZendeFen.Mikro.Data.Api.RestServisleri;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// Changes a stock card's warehouse addresses through the legacy route StokAmbarAdresiDegistirV2,
/// which answers "OK" or a "Hata : ..." text. Reported once, through OnStokAmbarAdresiDegistirTaskBitti:
/// empty on success, else the error text.
/// </summary>
public class StokAmbarAdresiDegistirTask
{
    private const int AsgariSurum = 1;

    public delegate void StokAmbarAdresiDegistirTaskBittiHandler(object? sender, string cevap);

    public event StokAmbarAdresiDegistirTaskBittiHandler? OnStokAmbarAdresiDegistirTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, string stokKodu, string ambarAdresleri)
    {
        string cevap;
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length == 0)
            {
                var adres = EskiYolIstegi.Adres(kontrol.ServisAdresi, "StokAmbarAdresiDegistirV2", stokKodu ?? "", ambarAdresleri ?? "",
                    AppBase._MikroDBName);
                byte[]? veri = EskiYolIstegi.Cagir("StokAmbarAdresiDegistir", adres, null, 30000, out cevap);
                if (veri != null)
                {
                    string metin = Encoding.UTF8.GetString(veri).Trim().Trim('"');
                    cevap = metin == "OK" ? "" : "Hata : " + metin;
                }
            }
        }
        catch (System.Exception ex)
        {
            cevap = "Hata : " + ex.Message;
        }
        OnStokAmbarAdresiDegistirTaskBitti?.Invoke(this, cevap);
    }
}
