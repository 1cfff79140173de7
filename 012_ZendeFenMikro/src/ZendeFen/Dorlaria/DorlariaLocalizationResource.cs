/*
 * Forwards each Dorlaria screen text to the property of the same name on
 * MikroLocalizationResource; each read calls that getter again, and nothing is stored here.
 */
using ZendeFen.Mikro;

namespace ZendeFen.Dorlaria;

/// <summary>
/// Texts the Dorlaria screens use; each reads the same key of <see cref="MikroLocalizationResource"/>.
/// </summary>
public static class DorlariaLocalizationResource
{
    /// <summary>
    /// A new text needs its property on MikroLocalizationResource first, or this file will not
    /// compile.
    /// </summary>
    public static string evrakgirisi_hareket_grubu_secimi => MikroLocalizationResource.evrakgirisi_hareket_grubu_secimi;

    public static string evrakgirisi_hareket_grubu_tanimi_yok => MikroLocalizationResource.evrakgirisi_hareket_grubu_tanimi_yok;

    public static string evrakgirisi_hedef_depo_secimi => MikroLocalizationResource.evrakgirisi_hedef_depo_secimi;

    public static string evrakgirisi_kaynak_depo_secimi => MikroLocalizationResource.evrakgirisi_kaynak_depo_secimi;

    public static string evrakgirisi_nakliye_depo_secimi => MikroLocalizationResource.evrakgirisi_nakliye_depo_secimi;

    public static string evrakgirisi_siparis_karsilama => MikroLocalizationResource.evrakgirisi_siparis_karsilama;

    public static string genel_yok => MikroLocalizationResource.genel_yok;
}
