/*
 * Declares four parameterless asynchronous operations, none of which returns a value.
 */
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface IBarkodYuzeyi
{
    Task OkumaBasarili();
    Task OkumaBasarisiz();
    Task Odaklan();
    Task EkraniTazele();
}
