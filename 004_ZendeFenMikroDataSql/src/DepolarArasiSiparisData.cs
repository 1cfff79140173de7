/*
 * Loads an inter-warehouse order document. It reads the lines by series and number, then each
 * line's colour/size breakdowns, then fills the document header from the first line and looks up
 * both warehouses. All reads run on the caller's open connection with one breakdown query per
 * line, and each reader is disposed before the next command runs.
 */
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// Depolar arası sipariş evrakı (DEPOLAR_ARASI_SIPARISLER): satırları, renk/beden kırılımları ve
/// başlığı (tarih, kaynak = ssip_cikdepo, hedef = ssip_girdepo). EvrakData.GetEvrak bu tabloyu
/// okumaz; evrak burada kurulur.
/// </summary>
public static class DepolarArasiSiparisData
{
    /// <summary>
    /// Evrakı seri/sıra ile okur. Satırı yoksa yalnız tipi kurulmuş boş evrak döner.
    /// </summary>
    public static Evrak GetEvrak(Parametreler kullaniciParametreleri, SqlConnection openedconnection, string seri, int sira)
    {
        var evrak = new Evrak(kullaniciParametreleri, enum_GenelEvrakTipleri.DepolarArasiSiparis, yenikayit: false);
        // Lines go into the list the document itself returns, so they end up inside evrak.
        var satirlar = evrak.GetDepolarArasiSiparisHareketleri();
        using (var cmd = new SqlCommand(
            "SELECT * FROM DEPOLAR_ARASI_SIPARISLER WITH (NOLOCK) WHERE ssip_evrakno_seri = @seri AND ssip_evrakno_sira = @sira ORDER BY ssip_satirno", openedconnection))
        {
            cmd.Parameters.AddWithValue("@seri", seri ?? "");
            cmd.Parameters.AddWithValue("@sira", sira);
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    satirlar.Add(EvrakData.SatirOku<DEPOLAR_ARASI_SIPARISLER>(r));
        }
        // Without lines no header field is set, so series, number, dates and warehouses keep what
        // the constructor gave them.
        if (satirlar.Count == 0)
            return evrak;

        // Breakdowns link to a line through its ssip_Guid and arrive ordered by variant line and
        // size number.
        foreach (var s in satirlar)
        {
            using var cmd = new SqlCommand("SELECT * FROM BEDEN_HAREKETLERI WITH (NOLOCK) WHERE BdnHar_Har_uid = @uid ORDER BY BdnHar_VarSatirNo, BdnHar_BedenNo", openedconnection);
            cmd.Parameters.AddWithValue("@uid", s.ssip_Guid);
            using var r = cmd.ExecuteReader();
            while (r.Read())
                s.renk_beden_hareketleri.Add(EvrakData.SatirOku<BEDEN_HAREKETLERI>(r));
        }

        // Header values come only from the first line, the one with the lowest ssip_satirno.
        var ilk = satirlar[0];
        evrak.EvrakNoSeri = ilk.ssip_evrakno_seri;
        evrak.EvrakNoSira = ilk.ssip_evrakno_sira;
        evrak.EvrakTarihi = ilk.ssip_tarih;
        evrak.SevkTeslimTarihi = ilk.ssip_teslim_tarih;
        // An unknown warehouse number still gives a Depo carrying that number with an empty name.
        evrak.SetKaynakDepo(DepoData.GetDepo(openedconnection, ilk.ssip_cikdepo), false);
        evrak.SetHedefDepo(DepoData.GetDepo(openedconnection, ilk.ssip_girdepo));
        return evrak;
    }
}
