/*
 * Declares two asynchronous operations: Goster takes a title string, Gizle takes nothing.
 */
using System.Threading.Tasks;

namespace ZendeFen.Mikro.AppCore;

public interface IMesguliyetGostergesi
{
    Task Goster(string baslik);
    Task Gizle();
}
