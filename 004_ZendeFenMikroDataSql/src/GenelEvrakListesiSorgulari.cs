using System.Text;
using Microsoft.Data.SqlClient;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Data.Sql;

/// <summary>
/// General document list from customer movements. Columns: 0 key (cha_Guid, or cha_RECid_RECno
/// up to V15), 1 cha_tarihi, 2 seri, 3 sira, 4 cha_kod, 5 cari_unvan1, 6 cari_unvan2,
/// 7 cha_belge_no. Parameters: @cha_evrak_tip, @cari_kodu (only with a customer code) and those
/// of <see cref="ParametreleriEkle"/>. A search (Arama) keeps the documents whose KontrolAlani
/// column (of the movement or the customer card) contains it.
/// </summary>
public static class GenelEvrakListesiSorgulari
{
    public static string Kur(GenelEvrakListesiIstegi istek, bool guid)
    {
        var s = new StringBuilder();
        s.Append("SELECT ").Append(guid ? "cha.cha_Guid" : "cha.cha_RECid_RECno");
        s.Append(", cha.cha_tarihi, cha.cha_evrakno_seri, cha.cha_evrakno_sira, cha.cha_kod, cari.cari_unvan1, cari.cari_unvan2, cha.cha_belge_no");
        s.Append(" FROM CARI_HESAP_HAREKETLERI AS cha LEFT JOIN CARI_HESAPLAR AS cari ON cari.cari_kod = cha.cha_kod");
        s.Append(" WHERE cha.cha_evrak_tip = @cha_evrak_tip");
        if ((istek.CariKodu ?? "") != "") s.Append(" AND cha.cha_kod = @cari_kodu");
        if (istek.FirmaNo >= 0) s.Append(" AND cha.cha_firmano = @firmano");
        if (istek.SubeNo >= 0) s.Append(" AND cha.cha_subeno = @subeno");
        if (istek.AramaGuvenli() != "" && istek.KontrolAlaniGuvenli() != "") s.Append(" AND ").Append(istek.KontrolAlaniGuvenli()).Append(" LIKE @arama");
        s.Append(" ORDER BY cha.cha_tarihi DESC, cha.cha_evrakno_seri, cha.cha_evrakno_sira");
        if (istek.Adet > 0) s.Append(" OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY");
        return s.ToString();
    }

    /// <summary>
    /// Binds the firm, branch, search and paging values of <see cref="Kur"/>.
    /// </summary>
    public static void ParametreleriEkle(SqlParameterCollection p, GenelEvrakListesiIstegi istek)
    {
        p.AddWithValue("@firmano", istek.FirmaNo);
        p.AddWithValue("@subeno", istek.SubeNo);
        p.AddWithValue("@arama", "%" + istek.AramaGuvenli() + "%");
        p.AddWithValue("@imlec", istek.Imlec < 0 ? 0 : istek.Imlec);
        p.AddWithValue("@adet", istek.Adet < 0 ? 0 : istek.Adet);
    }
}
