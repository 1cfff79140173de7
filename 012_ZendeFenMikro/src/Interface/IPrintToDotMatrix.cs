/*
 * Declares printing text lines either to a named device or to a network address and port. Each
 * print call also takes hex command strings sent before and after, an encoder number, a page-start
 * flag and a count of trailing lines. Each operation has a Task-returning twin, and raw byte
 * printing is declared as well.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZendeFen.Mikro.Interface;
public interface IPrintToDotMatrix
{
    bool InitPrinter(string aygitismi, int YaziciSatirlarArasiBeklemeSuresi);

    bool Print(List<string> yazilacaktext, string BaslangicHexKomutlari, string BitisHexKomutlari, int TextEncoder, bool SayfaBasiGonder, int YazdirmaSonunaEklenecekSatirSayisi);

    bool PrintNetwork(List<string> yazilacaktext, string BaslangicHexKomutlari, string BitisHexKomutlari, int TextEncoder, bool SayfaBasiGonder, int YazdirmaSonunaEklenecekSatirSayisi, string ipadresi, int port);


    string GetErrorMessage();

    void Dispose();

    Task<bool> InitPrinterAsync(string aygitismi, int YaziciSatirlarArasiBeklemeSuresi);
    Task<bool> PrintAsync(List<string> yazilacaktext, string BaslangicHexKomutlari, string BitisHexKomutlari, int TextEncoder, bool SayfaBasiGonder, int YazdirmaSonunaEklenecekSatirSayisi);
    Task<bool> PrintNetworkAsync(List<string> yazilacaktext, string BaslangicHexKomutlari, string BitisHexKomutlari, int TextEncoder, bool SayfaBasiGonder, int YazdirmaSonunaEklenecekSatirSayisi, string ipadresi, int port);

    /// <summary>
    /// Byte forms send a prepared byte array instead of text lines and command strings.
    /// </summary>
    Task<bool> PrintBytesAsync(byte[] veri);
    Task<bool> PrintBytesNetworkAsync(byte[] veri, string ipadresi, int port);
}
