using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Domain tiplerinin (ör. cari listesi satırı) ihtiyaç anında okuduğu cari bayrakları;
/// somut sağlayıcıyı host bağlar (<see cref="MikroOkuma.Port"/>).
/// </summary>
public partial interface IMikroOkumaPortu
{
    bool GetEFaturaCarisiMi(string cariKodu);
    bool GetKilitliMi(string cariKodu);
    bool GetZiyaretEdilmisMi(string temsilciKodu, string cariKodu, int adresNo, DateTime tarih);
}
