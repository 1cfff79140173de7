/*
 * Declares three asynchronous operations taking message strings; only Sor yields a result, a bool.
 */
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface IKullaniciEtkilesimi
{
    Task ToastGoster(string mesaj);
    Task<bool> Sor(string baslik, string mesaj, string evet, string hayir);
    Task Bilgi(string baslik, string mesaj, string tamam);
}
