/*
 * Four members with implicit values, Gonder 0 through BekletTeklifBagli 3.
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_KuyrukTeklifKarari
    {
        Gonder,
        
        GonderAcilamadi,

        BekletAlinanTeklifGirisi,

        BekletTeklifBagli
    }
}
