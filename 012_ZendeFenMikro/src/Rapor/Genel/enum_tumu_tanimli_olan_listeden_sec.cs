/*
 * Three members with implicit values: Tumu 0, TanimliOlan 1, ListedenSec 2.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_tumu_tanimli_olan_listeden_sec
    {
        Tumu,
        TanimliOlan,
        ListedenSec
    }
}
