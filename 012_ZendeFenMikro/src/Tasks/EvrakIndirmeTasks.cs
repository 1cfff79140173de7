using System.IO;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// Reads one whole document from the service's legacy route GetEvrakV2 (type number, series,
/// number). The outcome is reported once, through OnGetEvrakTaskBitti: an empty reply text and the
/// document, or a "Hata : ..." text and null.
/// </summary>
public class GetEvrakTask
{
    private const int AsgariSurum = 285;

    public delegate void GetEvrakTaskBittiHandler(object? sender, string cevap, Evrak? evrak);

    public event GetEvrakTaskBittiHandler? OnGetEvrakTaskBitti;

    public void Baslat(IServerFenveliaRestService rest, enum_GenelEvrakTipleri evrakTipi, string evrakSeri, int evrakSira)
    {
        string cevap;
        Evrak? evrak = null;
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length == 0)
            {
                var adres = EskiYolIstegi.Adres(kontrol.ServisAdresi, "GetEvrakV2",
                    EskiYolIstegi.Sayi((int)evrakTipi), evrakSeri ?? "", EskiYolIstegi.Sayi(evrakSira), AppBase._MikroDBName);
                byte[]? veri = EskiYolIstegi.Cagir("GetEvrak", adres, null, 60000, out cevap);
                if (veri != null)
                {
                    using var okuyucu = EskiYolIstegi.Okuyucu(veri);
                    string? hata = EskiYolIstegi.BasariBayragi(okuyucu);
                    if (hata != null)
                        cevap = hata;
                    else
                        evrak = Evrak.ReadFromByteArray(AppBase.KullaniciParametreleri, okuyucu.ReadBytes(okuyucu.ReadInt32()));
                }
            }
        }
        catch (System.Exception ex)
        {
            cevap = "Hata : " + ex.Message;
            evrak = null;
        }
        OnGetEvrakTaskBitti?.Invoke(this, cevap, evrak);
    }
}

/// <summary>
/// Has the service render one document with a form (legacy route GetGenelEvrakRaporV3) and writes
/// the file to the given path. Reported once, through OnGenelEvrakIndirBitti: the reply text (empty
/// on success), the written path and the format.
/// </summary>
public class GenelEvrakIndirTask
{
    private const int AsgariSurum = 1;

    public delegate void GenelEvrakIndirBittiHandler(object? sender, string cevap, string dosyaYolu, string format);

    public event GenelEvrakIndirBittiHandler? OnGenelEvrakIndirBitti;

    public void Baslat(IServerFenveliaRestService rest, string dosyaYolu, string format, string formDosyaAdi,
        enum_GenelEvrakTipleri evrakTipi, string evrakSeri, string evrakSira, bool teklifMi)
    {
        string cevap;
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length == 0)
            {
                var adres = EskiYolIstegi.Adres(kontrol.ServisAdresi, "GetGenelEvrakRaporV3", format ?? "", formDosyaAdi ?? "",
                    EskiYolIstegi.Sayi((int)evrakTipi), evrakSeri ?? "", evrakSira ?? "", AppBase._MikroDBName, EskiYolIstegi.Bayrak(teklifMi));
                byte[]? veri = EskiYolIstegi.Cagir("GetGenelEvrakRapor", adres, null, 120000, out cevap);
                if (veri != null)
                {
                    if (File.Exists(dosyaYolu))
                        File.Delete(dosyaYolu);
                    File.WriteAllBytes(dosyaYolu, veri);
                }
            }
        }
        catch (System.Exception ex)
        {
            cevap = "Hata : " + ex.Message;
        }
        OnGenelEvrakIndirBitti?.Invoke(this, cevap, dosyaYolu, format);
    }
}
