/*
 * Reads and updates Mikro's VERILEN_TEKLIFLER rows for recalling offers and for approving them.
 * Each repository call opens a connection from the factory, runs a static data helper on it
 * synchronously and wraps the result with Task.FromResult. As a result, the connection is disposed
 * only after the work ends, and cancellation is checked only once, before any SQL runs.
 * TeklifKalaniKapatmaData closes the remaining open lines of one document: it validates the
 * reason, checks that the reason exists in KAPAMA_NEDENLERI_TANIMLARI, then runs one batch that
 * updates the lines and returns their count through an output parameter. An optional scope object
 * held by each repository instance is passed into every data call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;
using ZendeFen.Data.Abstract;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Mikro'nun kendi Verilen Teklifler'i (VERILEN_TEKLIFLER) uzerinden TeklifCagirmaData'yi calistirir.
    /// </summary>
    public class TeklifCagirmaSqlRepository : ITeklifCagirmaRepository
    {
        private readonly ISqlConnectionFactory _factory;
        /// <summary>
        /// Optional scope passed unchanged to every data call; in KapatmaMetni a null scope adds no
        /// filter.
        /// </summary>
        private readonly TeklifKapsami _kapsam;

        public TeklifCagirmaSqlRepository(ISqlConnectionFactory factory, TeklifKapsami kapsam = null)
        {
            _factory = factory;
            _kapsam = kapsam;
        }

        public Task<List<TeklifCagirmaListItem>> TekliflerAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            // A null request is replaced with a default one, so the data helper never receives
            // null.
            return Task.FromResult(TeklifCagirmaData.Teklifler(cn, istek ?? new TeklifCagirmaIstegi(), _kapsam));
        }

        public Task<List<TeklifCagirmaSatiri>> SatirlarAsync(TeklifCagirmaIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            return Task.FromResult(TeklifCagirmaData.Satirlar(cn, istek ?? new TeklifCagirmaIstegi(), _kapsam));
        }

        public Task<int> KalaniKapatAsync(string evrakSeri, int evrakSira, string kapamaNedeni, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // A blank reason is rejected here before a connection is opened; KalaniKapat repeats
            // the check on the trimmed value because it is public and can be called directly.
            if (string.IsNullOrWhiteSpace(kapamaNedeni)) throw new TeklifCagirmaHatasi("Kapama nedeni seçilmeli.");
            using var cn = _factory.CreateOpenConnection();
            // Tum yazim mantigi (UPDATE + neden kontrolu + sayim) tek yardimcida.
            return Task.FromResult(TeklifKalaniKapatmaData.KalaniKapat(cn, evrakSeri ?? "", evrakSira, kapamaNedeni, _kapsam));
        }
    }

    /// <summary>
    /// Teklif kalanini kapatma: acik satirlarda TKL_KAPAT_FL = 1 ve tkl_kapatmanedenkod = @neden yazar;
    /// filtre belge tanimlayicisina (@seri,@sira) sabittir.
    /// </summary>
    public static class TeklifKalaniKapatmaData
    {
        /// <summary>"Acik" kosulu (iptal degil, kapatilmamis, teslim edilecek miktar kaldi).</summary>
        public const string AcikSatir =
            "t.tkl_iptal = 0 AND (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar)";

        /// <summary>
        /// Name of the output parameter that receives the count set by the last statement of
        /// KapatmaMetni; KalaniKapat adds it and SayimOku reads it.
        /// </summary>
        public const string SayimParametresi = "@kapatilanSayisi";

        /// <summary>
        /// Kapama nedeninin KAPAMA_NEDENLERI_TANIMLARI tablosunda kayitli olup olmadigini sorgular.
        /// </summary>
        public const string NedenTanimiMetni =
            "SELECT CASE WHEN EXISTS (SELECT 1 FROM KAPAMA_NEDENLERI_TANIMLARI WITH (NOLOCK) WHERE Kpm_kod = @neden) THEN 1 ELSE 0 END";

        /// <summary>Tek SqlCommand icin derlenmis metin.</summary>
        public static string KapatmaMetni(string evrakSeri, int evrakSira, string kapamaNedeni, TeklifKapsami kapsam,
            SqlParameterCollection p, bool cariTipiVar = true)
        {
            // OUTPUT ... INTO: kapatilan sayisini "rows affected" yerine @kapatilan tablosundan sayiyoruz.
            string s =
                "DECLARE @kapatilan TABLE (tkl_evrakno_sira int NOT NULL); " +
                "UPDATE t " +
                "SET t.tkl_lastup_date = GETDATE(), t.TKL_KAPAT_FL = 1, t.tkl_kapatmanedenkod = @neden " +
                "OUTPUT inserted.tkl_evrakno_sira INTO @kapatilan " +
                "FROM VERILEN_TEKLIFLER AS t" + TeklifSqlParcalari.Birlesimler(cariTipiVar) +
                " WHERE t.tkl_evrakno_seri = @seri AND t.tkl_evrakno_sira = @sira" +
                " AND t.tkl_iptal = 0 AND (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar)";

            // Parameters go into the caller's collection, so p must belong to the command that
            // runs the returned text; the reason is trimmed, so " X " is written as "X".
            p.Add("@neden", System.Data.SqlDbType.NVarChar, 4000).Value = (kapamaNedeni ?? "").Trim();
            p.Add("@seri", System.Data.SqlDbType.NVarChar, 4000).Value = evrakSeri ?? "";
            p.Add("@sira", System.Data.SqlDbType.Int).Value = evrakSira;

            // The scope filter is appended after the fixed WHERE conditions and may add its own
            // parameters to p; with a null scope, every open line of the document is closed.
            if (kapsam != null)
                s += TeklifSqlParcalari.KapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p, cariTipiVar);

            // The final statement copies the number of rows captured by OUTPUT into
            // @kapatilanSayisi, which the caller must add as an output parameter. For a document
            // with 3 open lines and 2 already closed lines, the value is 3.
            return s + "; SET @kapatilanSayisi = (SELECT COUNT(*) FROM @kapatilan);";
        }

        public static bool NedenTanimliMi(SqlConnection openedconnection, string kapamaNedeni)
        {
            using var cmd = openedconnection.CreateCommand();
            cmd.CommandText = NedenTanimiMetni;
            cmd.Parameters.Add("@neden", System.Data.SqlDbType.NVarChar, 4000).Value = (kapamaNedeni ?? "").Trim();
            object val = cmd.ExecuteScalar();
            // The query yields 1 or 0; only a non-null, non-zero value counts as defined.
            return val != null && val != DBNull.Value
                && System.Convert.ToInt32(val, System.Globalization.CultureInfo.InvariantCulture) != 0;
        }

        public static int KalaniKapat(SqlConnection openedconnection, string evrakSeri, int evrakSira, string kapamaNedeni, TeklifKapsami kapsam)
        {
            // The order of steps matters: a blank reason throws, a non-positive number returns 0
            // before any query runs, an undefined reason throws, and only then does the update
            // run.
            string neden = (kapamaNedeni ?? "").Trim();
            if (neden.Length == 0) throw new TeklifCagirmaHatasi("Kapama nedeni seçilmeli.");
            // Gecersiz sira numarasinda hata yerine 0 donuyoruz.
            if (evrakSira <= 0) return 0;
            // Tanimsiz kapama nedenini uygun mesajla reddediyoruz.
            if (!NedenTanimliMi(openedconnection, neden))
                throw new TeklifCagirmaHatasi("Seçilen kapama nedeni Mikro'da tanımlı değil; başka bir kapama nedeni seçin.");

            using var cmd = openedconnection.CreateCommand();
            // The schema probe runs on the same connection before execution and decides which
            // cari-type join and filter expressions the text uses.
            cmd.CommandText = KapatmaMetni(evrakSeri, evrakSira, neden, kapsam, cmd.Parameters, MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection));
            // Output direction lets the batch write the count back into this parameter, which is
            // read after ExecuteNonQuery completes.
            cmd.Parameters.Add(SayimParametresi, System.Data.SqlDbType.Int).Direction =
                System.Data.ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            return SayimOku(cmd.Parameters[SayimParametresi].Value);
        }

        /// <summary>
        /// Cikis parametresini int'e cevirir; bos ya da cevrilemeyen degerde 0 doner.
        /// </summary>
        public static int SayimOku(object deger)
        {
            // Examples: DBNull gives 0, 3 gives 3, and a non-numeric string raises FormatException
            // and gives 0; other exception types still propagate.
            if (deger == null || deger is DBNull) return 0;
            try { return Convert.ToInt32(deger, CultureInfo.InvariantCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            { return 0; }
        }
    }

    /// <summary>
    /// Teklif Onaylama (VERILEN_TEKLIFLER.tkl_OnaylayanKulNo). Kayit, tkl_OnaylayanKulNo &lt;&gt; 0 olunca onayli sayilir.
    /// Mikro'da kademeli onay aciksa (<see cref="TeklifOnaylamaData.KademeliOnayAcikMi(SqlConnection)"/>)
    /// onay Mikro'nun Evrak Onaylama ekranindan yapilmalidir.
    /// </summary>
    public class TeklifOnaylamaSqlRepository : ITeklifOnaylamaRepository
    {
        private readonly ISqlConnectionFactory _factory;
        private readonly int _mikroKullaniciNo;
        /// <summary>
        /// Scope applied to list requests and to approval and rejection updates; may be null.
        /// </summary>
        private readonly TeklifOnaylamaIstegi _kapsam;

        /// <summary>
        /// <paramref name="mikroKullaniciNo"/> = onaylayan olarak yazilan Mikro kullanici numarasi — yoksa onay
        /// yazimi reddedilir. <paramref name="kapsam"/>: kullanicinin cari listeleme hakki + aktif grup/temsilci.
        /// </summary>
        public TeklifOnaylamaSqlRepository(ISqlConnectionFactory factory, int mikroKullaniciNo, TeklifOnaylamaIstegi kapsam = null)
        {
            _factory = factory;
            _mikroKullaniciNo = mikroKullaniciNo;
            _kapsam = kapsam;
        }

        public Task<System.Collections.Generic.List<TeklifOnaylamaListItem>> ListeAsync(TeklifOnaylamaIstegi istek, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            using var cn = _factory.CreateOpenConnection();
            // The request is passed through KapsamiUygula with the stored scope before listing; a
            // null request starts from a default one.
            return Task.FromResult(TeklifOnaylamaData.OnayBekleyenler(cn, (istek ?? new TeklifOnaylamaIstegi()).KapsamiUygula(_kapsam)));
        }

        public Task<int> OnaylaAsync(string evrakSeri, int evrakSira, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            // A non-positive user number is refused before any connection is opened. Approval is
            // recognised by tkl_OnaylayanKulNo <> 0, so writing 0 would leave the rows looking
            // unapproved.
            if (_mikroKullaniciNo <= 0)
                throw new TeklifOnaylamaHatasi("Kullanıcının Mikro kullanıcı numarası tanımlı değil; onaylayan yazılamaz.");

            using var cn = _factory.CreateOpenConnection();
            // The tiered-approval check runs on the same connection before the update, so no row
            // changes when it is on.
            if (TeklifOnaylamaData.KademeliOnayAcikMi(cn))
                throw new TeklifOnaylamaHatasi("Bu firmada verilen teklifler için Mikro'nun kademeli onayı açık; teklif onayı şimdilik Mikro'nun Evrak Onaylama ekranından yapılmalı.");
            // Returns the number of lines updated, which is 0 when the document has no pending
            // open lines within scope.
            return Task.FromResult(TeklifOnaylamaData.Onayla(cn, evrakSeri, evrakSira, _mikroKullaniciNo, _kapsam));
        }

        public Task<int> ReddetAsync(string evrakSeri, int evrakSira, string kapamaNedeni, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            if (string.IsNullOrWhiteSpace(kapamaNedeni)) throw new TeklifOnaylamaHatasi("Kapama nedeni seçilmeli.");

            using var cn = _factory.CreateOpenConnection();
            // Rejection does not consult the tiered-approval setting; it closes the pending lines
            // with the given reason.
            return Task.FromResult(TeklifOnaylamaData.Reddet(cn, evrakSeri, evrakSira, kapamaNedeni, _kapsam));
        }
    }
}
