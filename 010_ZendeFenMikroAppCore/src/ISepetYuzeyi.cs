/*
 * Declares one asynchronous operation taking a stock code string, returning no value.
 */
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface ISepetYuzeyi
{
    Task UrunuDuzenleAsync(string stokKodu);
}
