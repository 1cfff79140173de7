using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Stok listesini öbekler hâlinde okuyup yerelde süzerek sayfalar.
/// Teknik sayfalama <see cref="ZendeFen.Core.ListeSayfalayici"/> tarafından yapılır; burada yalnızca stoklara özgü
/// sayfa tipi ve varsayılan boyutlar kalır.
/// </summary>
public static class StokListeSayfalayici
{
    /// <summary>Varsayılan asgari sayfa boyutu.</summary>
    public const int VarsayilanSayfaBoyutu = 50;

    /// <summary>Bir okumada çekilecek varsayılan en çok ham kayıt sayısı.</summary>
    public const int VarsayilanObekBoyutu = 100;

    /// <summary>
    /// <paramref name="hamOku"/> kaynağından <paramref name="imlec"/> konumundan başlayarak öbekler hâlinde ham kayıt okur,
    /// <paramref name="suzgec"/> ile süzer, öbekleri <paramref name="obegiHazirla"/> ile hazırlar ve sonucu
    /// <see cref="StokListeSayfasi"/> olarak döndürür.
    /// </summary>
    /// <param name="hamOku">Verilen imleç ve öbek boyutu ile ham stok kayıtlarını okuyan kaynak.</param>
    /// <param name="obegiHazirla">Bir öbekteki kayıtlara gereken ek bilgileri topluca dolduran geri besleme.</param>
    /// <param name="suzgec">Kaydın sayfaya alınıp alınmayacağını belirleyen koşul.</param>
    /// <param name="imlec">Okumaya başlanacak konum; ilk sayfa için <c>0</c>.</param>
    /// <param name="asgariSayfaBoyutu">Sayfada toplanmaya çalışılacak en az kayıt sayısı.</param>
    /// <param name="obekBoyutu">Bir okumada çekilecek en çok ham kayıt sayısı.</param>
    public static StokListeSayfasi Sayfala(
        Func<int, int, List<StokListItem>> hamOku,
        Action<List<StokListItem>> obegiHazirla,
        Func<StokListItem, bool> suzgec,
        int imlec,
        int asgariSayfaBoyutu = VarsayilanSayfaBoyutu,
        int obekBoyutu = VarsayilanObekBoyutu)
    {
        // All paging work, including how the minimum page size and batch size are honoured,
        // happens in the shared pager. The arguments are passed through unchanged, so the stock
        // defaults of 50 rows per page and 100 raw records per read apply only when the caller
        // omits them.
        ZendeFen.Core.ListeSayfasi<StokListItem> sayfa = ZendeFen.Core.ListeSayfalayici.Sayfala(
            hamOku, obegiHazirla, suzgec, imlec, asgariSayfaBoyutu, obekBoyutu);
        // The generic page is repackaged as the stock-specific type so callers keep a stock page
        // type. The rows, next cursor and more-rows flag are carried over as they are.
        return new StokListeSayfasi(sayfa.Satirlar, sayfa.SonrakiImlec, sayfa.DahaVarMi);
    }
}

/// <summary>Stok listesi sayfası; bakınız <see cref="ZendeFen.Core.ListeSayfasi{T}"/>.</summary>
public sealed class StokListeSayfasi : ZendeFen.Core.ListeSayfasi<StokListItem>
{
    /// <summary>
    /// Only forwards to the base constructor. It adds no checks or state of its own.
    /// </summary>
    public StokListeSayfasi(List<StokListItem> satirlar, int sonrakiImlec, bool dahaVarMi)
        : base(satirlar, sonrakiImlec, dahaVarMi)
    {
    }
}
