/*
 * Lists orders awaiting approval and approves or rejects one of them over the service's legacy
 * routes. The list task builds the address itself, calls with no body and reads a binary reply: a
 * success flag, then a count and that many records. Approve and reject share
 * SiparisOnayIslemi.Calistir, which differs between them only in route, call name and whether a
 * closing-reason segment is added. Each task raises its event once, synchronously, whatever the
 * outcome.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Tasks;

/// <summary>
/// Orders waiting for approval through the legacy route GetSiparisOnaylamaListItemsV4 (no paging).
/// Reported once, through OnGetSiparisOnaylamaListItemBitti: the reply text (empty on success) and the list.
/// </summary>
public class GetSiparisOnaylamaListItemTask
{
    /// <summary>
    /// Minimum service version for listing; approving and rejecting pass 1.
    /// </summary>
    private const int AsgariSurum = 285;

    public delegate void GetSiparisOnaylamaListItemBittiHandler(object? sender, string cevap, List<SiparisOnaylamaListItem> liste);

    public event GetSiparisOnaylamaListItemBittiHandler? OnGetSiparisOnaylamaListItemBitti;

    public void Baslat(IServerFenveliaRestService rest, enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu,
        bool proforma, enum_sip_tip sipTip)
    {
        string cevap;
        var liste = new List<SiparisOnaylamaListItem>();
        try
        {
            var kontrol = new ServisKontrolu(AsgariSurum, rest);
            cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length == 0)
            {
                // The segments go in this order: option, group, representative, database name,
                // proforma flag, order type. Enums go as their int values, and a null group or
                // representative code becomes an empty segment.
                var adres = EskiYolIstegi.Adres(kontrol.ServisAdresi, "GetSiparisOnaylamaListItemsV4",
                    EskiYolIstegi.Sayi((int)secenek), aktifGrup ?? "", temsilciKodu ?? "", AppBase._MikroDBName,
                    EskiYolIstegi.Bayrak(proforma), EskiYolIstegi.Sayi((int)sipTip));
                byte[]? veri = EskiYolIstegi.Cagir("GetSiparisOnaylamaListItems", adres, null, 60000, out cevap);
                if (veri != null)
                {
                    using var r = EskiYolIstegi.Okuyucu(veri);
                    // A non-null result is the service's error text; it replaces cevap and the
                    // list stays empty.
                    string? hata = EskiYolIstegi.BasariBayragi(r);
                    if (hata != null)
                        cevap = hata;
                    else
                    {
                        int adet = r.ReadInt32();
                        // Each record is read in a fixed field order that must match what the
                        // service writes; with a count of 0 the list stays empty.
                        for (int i = 0; i < adet; i++)
                            liste.Add(new SiparisOnaylamaListItem
                            {
                                EvrakSeri = r.ReadString(),
                                EvrakSira = r.ReadInt32(),
                                EvrakTarihi = new System.DateTime(r.ReadInt64()),
                                TeslimTarihi = new System.DateTime(r.ReadInt64()),
                                CariKodu = r.ReadString(),
                                CariUnvan = r.ReadString(),
                                TemsilciKodu = r.ReadString(),
                                TemsilciAdi = r.ReadString(),
                                TemsilciSoyadi = r.ReadString(),
                                AraToplam = r.ReadDouble(),
                                Iskonto = r.ReadDouble(),
                                Masraf = r.ReadDouble(),
                                Vergi = r.ReadDouble(),
                                SatirSayisi = r.ReadInt32(),
                                DovizCinsi = r.ReadInt32(),
                            });
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            cevap = "Hata : " + ex.Message;
            // Dropping the records already read means a reply cut off midway never reports a
            // partial list.
            liste = new List<SiparisOnaylamaListItem>();
        }
        // Raised outside the try, so an exception thrown by a handler reaches the caller.
        OnGetSiparisOnaylamaListItemBitti?.Invoke(this, cevap, liste);
    }
}

/// <summary>Approves one order through the legacy route GetSiparisOnaylamaOnaylaV4; reported once with the reply text.</summary>
public class GetSiparisOnaylamaOnaylaTask
{
    private const int AsgariSurum = 1;

    public delegate void GetSiparisOnaylamaOnaylaBittiHandler(object? sender, string cevap);

    public event GetSiparisOnaylamaOnaylaBittiHandler? OnGetSiparisOnaylamaOnaylaBitti;

    /// <summary>
    /// evrakSira travels as a string here and goes into the path as given.
    /// </summary>
    public void Baslat(IServerFenveliaRestService rest, string evrakSeri, string evrakSira, bool proforma, enum_sip_tip sipTip)
        => OnGetSiparisOnaylamaOnaylaBitti?.Invoke(this, SiparisOnayIslemi.Calistir(rest, AsgariSurum, "GetSiparisOnaylamaOnayla",
            "GetSiparisOnaylamaOnaylaV4", evrakSeri, evrakSira, null, proforma, sipTip));
}

/// <summary>Rejects one order (with the closing reason) through the legacy route GetSiparisOnaylamaReddetV4.</summary>
public class GetSiparisOnaylamaReddetTask
{
    private const int AsgariSurum = 1;

    public delegate void GetSiparisOnaylamaReddetBittiHandler(object? sender, string cevap);

    public event GetSiparisOnaylamaReddetBittiHandler? OnGetSiparisOnaylamaReddetBitti;

    /// <summary>
    /// kapamaNedeni ?? "" keeps the reason segment present even when it is empty, whereas approval
    /// passes null and leaves the segment out.
    /// </summary>
    public void Baslat(IServerFenveliaRestService rest, string evrakSeri, string evrakSira, string kapamaNedeni, bool proforma, enum_sip_tip sipTip)
        => OnGetSiparisOnaylamaReddetBitti?.Invoke(this, SiparisOnayIslemi.Calistir(rest, AsgariSurum, "GetSiparisOnaylamaReddet",
            "GetSiparisOnaylamaReddetV4", evrakSeri, evrakSira, kapamaNedeni ?? "", proforma, sipTip));
}

internal static class SiparisOnayIslemi
{
    /// <summary>Empty on success (the service answers a true flag), else the "Hata : ..." text.</summary>
    public static string Calistir(IServerFenveliaRestService rest, int asgariSurum, string ad, string route,
        string evrakSeri, string evrakSira, string? kapamaNedeni, bool proforma, enum_sip_tip sipTip)
    {
        try
        {
            var kontrol = new ServisKontrolu(asgariSurum, rest);
            string cevap = EskiYolIstegi.KontrolHatasi(kontrol);
            if (cevap.Length > 0)
                return cevap;
            // The path becomes series, number, the reason only when one is given, database name,
            // proforma flag and order type, so a null reason shortens the path by one segment.
            var parcalar = new List<string> { evrakSeri ?? "", evrakSira ?? "" };
            if (kapamaNedeni != null)
                parcalar.Add(kapamaNedeni);
            parcalar.Add(AppBase._MikroDBName);
            parcalar.Add(EskiYolIstegi.Bayrak(proforma));
            parcalar.Add(EskiYolIstegi.Sayi((int)sipTip));
            byte[]? veri = EskiYolIstegi.Cagir(ad, EskiYolIstegi.Adres(kontrol.ServisAdresi, route, parcalar.ToArray()), null, 60000, out cevap);
            // With no data, cevap holds Cagir's reason and is returned as is.
            if (veri == null)
                return cevap;
            using var r = EskiYolIstegi.Okuyucu(veri);
            // A null from BasariBayragi means success and becomes ""; otherwise its text is
            // returned.
            return EskiYolIstegi.BasariBayragi(r) ?? "";
        }
        catch (System.Exception ex)
        {
            return "Hata : " + ex.Message;
        }
    }
}
