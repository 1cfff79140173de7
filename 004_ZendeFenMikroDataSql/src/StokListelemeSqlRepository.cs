/*
 * Returns one page of stock codes and names from STOKLAR. GrupKolonu maps the listing option to a
 * filter column, and GetListeAsync builds the WHERE clause from it, the optional sub group and the
 * search text. It pages with OFFSET/FETCH ordered by sto_kod and asks for one row more than the
 * page size to learn whether another page exists. The result carries the trimmed rows, the cursor
 * for the next call and that flag.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Stok listesinin bir sayfası (STOKLAR): seçenek ve aktif grubuyla daraltılmış, kodda ya da
    /// adda aranmış, koda göre sıralı; imleçten başlayan en çok sayfa boyutu kadar satır.
    /// </summary>
    public class StokListelemeSqlRepository : IStokListelemeRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public StokListelemeSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        /// <summary>Seçeneğin daralttığı STOKLAR kolonu; tüm stoklarda "".</summary>
        internal static string GrupKolonu(enum_StokListelemeSecenekleri secenek) => secenek switch
        {
            enum_StokListelemeSecenekleri.AnaGrup => "sto_anagrup_kod",
            enum_StokListelemeSecenekleri.Kategori => "sto_kategori_kodu",
            enum_StokListelemeSecenekleri.Marka => "sto_marka_kodu",
            enum_StokListelemeSecenekleri.Reyon => "sto_reyon_kodu",
            enum_StokListelemeSecenekleri.Sektor => "sto_sektor_kodu",
            enum_StokListelemeSecenekleri.Uretici => "sto_uretici_kodu",
            _ => "",
        };

        /// <summary>
        /// Aktif grup boşsa seçenek daraltmaz; ana grupta aktif alt grup da daraltır. Bir fazla satır
        /// okunarak sonraki sayfanın varlığı anlaşılır.
        /// </summary>
        public Task<StokListelemeSonucu> GetListeAsync(StokListelemeIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            istek ??= new StokListelemeIstegi();
            // A negative cursor starts at 0. A page size of zero or less falls back to
            // StokListeSayfalayici.VarsayilanSayfaBoyutu.
            int imlec = istek.Imlec < 0 ? 0 : istek.Imlec;
            int boyut = istek.SayfaBoyutu > 0 ? istek.SayfaBoyutu : StokListeSayfalayici.VarsayilanSayfaBoyutu;
            string kolon = GrupKolonu(istek.Secenek);
            // Grouping needs both a mapped column and a non-empty active group. An option that
            // maps to "" ignores AktifGrup entirely.
            bool grupla = kolon.Length > 0 && !string.IsNullOrEmpty(istek.AktifGrup);
            // The sub-group filter applies only with AnaGrup and only on top of an active main
            // group.
            bool altGrupla = grupla && istek.Secenek == enum_StokListelemeSecenekleri.AnaGrup && !string.IsNullOrEmpty(istek.AktifAltGrup);
            // A search that is null, empty or only whitespace adds no clause.
            bool ara = !string.IsNullOrWhiteSpace(istek.Arama);

            var satirlar = new List<StokListItem>();
            using var conn = _factory.CreateOpenConnection();
            using var cmd = conn.CreateCommand();
            // "WHERE 1 = 1" lets every optional clause start with AND. The column name comes only
            // from GrupKolonu's fixed set, and all values travel as parameters.
            cmd.CommandText = "SELECT sto_kod, sto_isim FROM STOKLAR WITH (NOLOCK) WHERE 1 = 1" +
                              (grupla ? " AND " + kolon + " = @grup" : "") +
                              (altGrupla ? " AND sto_altgrup_kod = @altgrup" : "") +
                              (ara ? " AND (sto_kod LIKE @ara OR sto_isim LIKE @ara)" : "") +
                              " ORDER BY sto_kod OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
            if (grupla) cmd.Parameters.AddWithValue("@grup", istek.AktifGrup);
            if (altGrupla) cmd.Parameters.AddWithValue("@altgrup", istek.AktifAltGrup);
            // The search text is trimmed before it is wrapped, so " ab " matches as "%ab%".
            if (ara) cmd.Parameters.AddWithValue("@ara", "%" + istek.Arama.Trim() + "%");
            cmd.Parameters.AddWithValue("@imlec", imlec);
            // One extra row is requested; it only signals that another page exists and is never
            // returned.
            cmd.Parameters.AddWithValue("@adet", boyut + 1);
            using (var r = cmd.ExecuteReader())
            {
                while (r.Read()) satirlar.Add(new StokListItem { sto_kod = SQL.GetSafeString(r, 0), sto_isim = SQL.GetSafeString(r, 1) });
            }

            // With boyut 20 and imlec 40, reading 21 rows sets dahaVar, drops the 21st row and
            // gives SonrakiImlec 60. Reading 7 rows leaves dahaVar false and gives 47.
            bool dahaVar = satirlar.Count > boyut;
            if (dahaVar) satirlar.RemoveAt(boyut);
            return Task.FromResult(new StokListelemeSonucu { Satirlar = satirlar, SonrakiImlec = imlec + satirlar.Count, DahaVarMi = dahaVar });
        }
    }
}
