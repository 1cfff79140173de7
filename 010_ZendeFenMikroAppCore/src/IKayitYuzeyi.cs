/*
 * Declares three parameterless asynchronous operations; implementers return only completion, no
 * value.
 */
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface IKayitYuzeyi
{
    Task TaslagiIptalEt();
    Task GuncellemeBaslat();
    Task KayitSonrasiniIsle();
}
