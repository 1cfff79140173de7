/*
 * Three members with explicit values: Olusturma 0, Hizmet 1, Urun 2.
 */
using System.ComponentModel.DataAnnotations;

namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_FaturaOlusturmaDurumu
    {
        Olusturma=0,
        Hizmet=1,
        Urun=2
    }
}
