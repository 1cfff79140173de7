/*
 * Fetches return-request documents and their lines through one shared pattern. ServisKontrolu
 * checks the service against a minimum version, and KontrolHatasi turns that check into text. Only
 * empty text lets IadeTalepleriRestclient be called with the firm, user and password from AppBase.
 * Null entries in the reply are dropped, any exception becomes "Hata : " plus its message, and the
 * event is raised once on the calling thread whatever happened.
 */
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.IadeTalepleri;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// A customer's purchase-return request documents through the legacy route (IadeTalepleriRestclient).
/// Reported once, through OnGetIadeTalepleriListItemBitti: the error text (empty on success) and the list.
/// </summary>
public class GetIadeTalepleriListItemTask
{
    /// <summary>
    /// Minimum service version handed to ServisKontrolu.
    /// </summary>
    private const int AsgariSurum = 285;

    public delegate void GetIadeTalepleriListItemBittiHandler(object? sender, string veriHatasi, List<IadeTalepleriListItem> liste);

    public event GetIadeTalepleriListItemBittiHandler? OnGetIadeTalepleriListItemBitti;

    public void Baslat(IServerFenveliaRestService rest, string cariKodu)
    {
        string hata;
        var liste = new List<IadeTalepleriListItem>();
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            hata = EskiYolIstegi.KontrolHatasi(kontrol);
            // On a failed check the list stays empty and hata carries the check's text.
            if (hata.Length == 0)
                liste = IadeTalepleriRestclient.GetIadeTalepleriListItem(kontrol.ServisAdresi, AppBase._FirmaID, AppBase._KullaniciAdi,
                    AppBase._Sifre, cariKodu).Where(x => x != null).Select(x => x!).ToList();
        }
        catch (System.Exception ex)
        {
            // liste is assigned only after the whole call and filter finish, so an exception here
            // always reports an empty list.
            hata = "Hata : " + ex.Message;
        }
        // Raised outside the try, so an exception thrown by a handler reaches the caller of
        // Baslat.
        OnGetIadeTalepleriListItemBitti?.Invoke(this, hata, liste);
    }
}

/// <summary>
/// The lines of one purchase-return request document through the legacy route. Reported once,
/// through OnGetIadeTalepSatirlariBitti.
/// </summary>
public class GetIadeTalepSatirlariTask
{
    private const int AsgariSurum = 285;

    public delegate void GetIadeTalepSatirlariBittiHandler(object? sender, string veriHatasi, List<IADE_TALEPLERI> liste);

    public event GetIadeTalepSatirlariBittiHandler? OnGetIadeTalepSatirlariBitti;

    public void Baslat(IServerFenveliaRestService rest, string evrakSeri, int evrakSira)
    {
        string hata;
        var liste = new List<IADE_TALEPLERI>();
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            hata = EskiYolIstegi.KontrolHatasi(kontrol);
            if (hata.Length == 0)
                liste = IadeTalepleriRestclient.GetIadeTalepSatirlari(kontrol.ServisAdresi, AppBase._FirmaID, AppBase._KullaniciAdi,
                    AppBase._Sifre, evrakSeri, evrakSira).Where(x => x != null).Select(x => x!).ToList();
        }
        catch (System.Exception ex)
        {
            hata = "Hata : " + ex.Message;
        }
        OnGetIadeTalepSatirlariBitti?.Invoke(this, hata, liste);
    }
}
