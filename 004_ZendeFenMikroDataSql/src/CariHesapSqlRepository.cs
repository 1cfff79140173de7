/*
 * Reads cari account data from SQL Server by calling static CariData methods over a connection
 * opened from the injected factory and disposed when each method returns. Results are wrapped in
 * already-completed Tasks, so the queries run synchronously on the calling thread. The risk lookup
 * makes several CariData calls on one shared connection and assembles them into a single
 * CariRiskBilgileri. Listing and saving are not offered and throw NotSupportedException.
 */
using Microsoft.Data.SqlClient;

using System;

using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Core;
using ZendeFen.Data.Abstract;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary> SQL Server <see cref="ICariHesapRepository"/> implementasyonu; mevcut statik CariData motorunu kullanır. </summary>
    public class CariHesapSqlRepository : ICariHesapRepository
    {
        private readonly ISqlConnectionFactory _factory;

        public CariHesapSqlRepository(ISqlConnectionFactory factory)
        {
            _factory = factory;
        }

        public Task<Cari> GetByKodAsync(string cariKod, bool AdreslerTemsilciyeGore, string TemsilciKodu,
                                                        CancellationToken ct = default)
        {
            // Each method opens its own connection, and the using block disposes it once the
            // synchronous CariData call returns, so the returned Task never holds a live
            // connection.
            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                // The representative flag and code are handed unchanged to
                // CariData.GetCariByCariKod, and cariKod is not checked for null or empty here.
                Cari cari = CariData.GetCariByCariKod(conn, cariKod, AdreslerTemsilciyeGore, TemsilciKodu);
                return Task.FromResult(cari);
            }
        }

        public Task<double> GetBakiyeAsync(string cariKod, int chaGrupNo, int firmaNo, int subeNo,
                                                        bool sorumlulukMerkeziDetayli, string sorumlulukMerkeziKodu,
                                                        bool ozetTablodanOku, CancellationToken ct = default)
        {
            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                double bakiye = CariData.GetBakiye(conn, cariKod,
                                                        chaGrupNo, firmaNo, subeNo,
                                                        sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu);
                return Task.FromResult(bakiye);
            }
        }

        public Task<CariRiskBilgileri> GetRiskBilgileriAsync(string cariKod, int cariDovizCinsi, int cariDovizCinsi1, int cariDovizCinsi2,
                                                                        int cirolanmisCekRiskSuresi, int teminatDovizCinsi, int chaGrupNo,
                                                                        int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli,
                                                                        string sorumlulukMerkeziKodu, CancellationToken ct = default)
        {
            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                // GetOdenmemisCekTutari takes a Cari, so a minimal one is built carrying only the
                // code and its three currency fields; every other Cari field keeps its default.
                Cari cari = new Cari
                {
                    cari_kod = cariKod, cari_doviz_cinsi = cariDovizCinsi, cari_doviz_cinsi1 = cariDovizCinsi1, cari_doviz_cinsi2 = cariDovizCinsi2
                };

                // Each component is a separate CariData call on the same open connection, run in
                // initializer order. Collateral is read in teminatDovizCinsi. Unpaid cheques are
                // read twice: CekRiskiKendisi uses the Lehtar role and CekRiskiMusterisi uses
                // Kesideci. The unfilled-order total is read with its last flag fixed to false,
                // and the uninvoiced-dispatch total comes last.
                CariRiskBilgileri r = new CariRiskBilgileri
                {
                    Teminatlar = CariData.GetTeminatTutari(conn, cariKod, firmaNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, teminatDovizCinsi),
                    CekRiskiKendisi = CariData.GetOdenmemisCekTutari(conn, cari, cirolanmisCekRiskSuresi, enum_sck_imza.Lehtar, chaGrupNo,
                                                                        firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu),
                    CekRiskiMusterisi = CariData.GetOdenmemisCekTutari(conn, cari, cirolanmisCekRiskSuresi, enum_sck_imza.Kesideci, chaGrupNo,
                                                                        firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu),
                    KarsilanmamisSiparisTutari = CariData.GetKarsilanmamisSiparisTutari(conn, cariKod, chaGrupNo,
                                                                        firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu, false),
                    FaturalasmamisIrsaliyeTutari = CariData.GetFaturalasmamisIrsaliyeTutari(conn, cariKod,
                                                                        cariDovizCinsi, cariDovizCinsi1, cariDovizCinsi2, chaGrupNo,
                                                                        firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu)
                };
                return Task.FromResult(r);
            }
        }

        public Task<CustomObservableCollection<CariYapilacakTahsilatlar>> GetYapilacakTahsilatlarAsync(string cariKod, double cariBakiye, int chaGrupNo,
                                                                        int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli,
                                                                        string sorumlulukMerkeziKodu, bool projeDetayli,
                                                                        string projeKodu, CancellationToken ct = default)
        {
            using (SqlConnection conn = _factory.CreateOpenConnection())
            {
                // cariBakiye is forwarded to the query together with the project filter, and the
                // trailing false is fixed, so callers cannot change it.
                CustomObservableCollection<CariYapilacakTahsilatlar> tahsilatlar = CariData.GetYapilacakTahsilatlar(conn, cariKod,
                                                                        cariBakiye, chaGrupNo, firmaNo, subeNo, sorumlulukMerkeziDetayli,
                                                                        sorumlulukMerkeziKodu, projeDetayli, projeKodu, false);
                return Task.FromResult(tahsilatlar);
            }
        }

        /// <summary>
        /// The expression body throws NotSupportedException synchronously, before any Task exists,
        /// so the caller sees it at the call site rather than on await.
        /// </summary>
        public Task<System.Collections.Generic.IReadOnlyList<Cari>> GetAllAsync(CancellationToken ct = default)
            => throw new NotSupportedException();
        /// <summary>
        /// Saving likewise throws NotSupportedException at the call.
        /// </summary>
        public Task<bool> KaydetAsync(Cari cari, CancellationToken ct = default)
            => throw new NotSupportedException();
    }
}
