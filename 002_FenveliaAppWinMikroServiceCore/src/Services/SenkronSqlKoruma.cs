using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Fenvelia.App.Win.MikroService.Core.Helpers;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Senkronizasyon (MSSql) hattında SQL'e metin olarak eklenen tanımlayıcılar ve koşullar için allow-list geçidi.
    ///
    /// `data/senkron_sql_koruma_kapali.txt` var iken tüm denetimler geçer. Reddedilen değer loglanır
    /// ve false döner.
    /// </summary>
    public static class SenkronSqlKoruma
    {
        static readonly Regex TanimlayiciRegex = new Regex(@"^[\p{L}_][\p{L}\p{Nd}_]*\z", RegexOptions.Compiled);

        static string KillSwitchDosyasi => Path.Combine(AppContext.BaseDirectory, "data", "senkron_sql_koruma_kapali.txt");

        /// <summary>Kill-switch: dosya varsa tüm senkron denetimleri geçer. Her çağrıda taze okunur.</summary>
        public static bool KorumaAktif
        {
            get
            {
                try { return !File.Exists(KillSwitchDosyasi); }
                catch { return true; }
            }
        }

        static bool Reddet(string tur, string deger)
        {
            try
            {
                var kisa = deger == null ? "(null)" : (deger.Length > 200 ? deger.Substring(0, 200) + "…" : deger);
                LogHelper.LogError("SenkronSqlKoruma reddetti (" + tur + "): '" + kisa + "' — meşruysa data/senkron_sql_koruma_kapali.txt ile kapatın (bkz. SENKRONIZASYON.md §7.9)");
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Tablo/View/Field/Param/Field2 gibi identifier parametreler — harf/alt-çizgi ile başlar, harf-rakam-alt-çizgi devam eder.
        /// </summary>
        public static bool TanimlayiciGecerli(string ad)
        {
            if (!KorumaAktif) return true;
            if (!string.IsNullOrEmpty(ad) && ad.Length <= 128 && TanimlayiciRegex.IsMatch(ad)) return true;
            return Reddet("tanimlayici", ad);
        }

        /// <summary>DB adı — boş, 128 karakterden uzun, kontrol/boşluk, tırnak, köşeli parantez, ; , ` ya da SQL yorum işareti içeren adlar reddedilir.</summary>
        public static bool VeritabaniAdiGecerli(string ad)
        {
            if (!KorumaAktif) return true;
            if (string.IsNullOrEmpty(ad) || ad.Length > 128) return Reddet("veritabani-adi", ad);
            // Tırnak, backtick, ; ve kontrol/boşluk karakterlerine karşı sert reddet.
            foreach (var ch in ad)
            {
                if (char.IsControl(ch) || char.IsWhiteSpace(ch)) return Reddet("veritabani-adi", ad);
                if (ch == '\'' || ch == '"' || ch == '[' || ch == ']' || ch == ';' || ch == '`') return Reddet("veritabani-adi", ad);
            }
            // SQL yorum işaretleri reddedilir.
            return ad.IndexOf("--", StringComparison.Ordinal) < 0 && ad.IndexOf("/*", StringComparison.Ordinal) < 0 && ad.IndexOf("*/", StringComparison.Ordinal) < 0
                ? true
                : Reddet("veritabani-adi", ad);
        }

        /// <summary>Liste — "id,code,name" tarzı identifier listeleri; her parça tek tek gerçek tanımlayıcı olmalı.</summary>
        public static bool TanimlayicilarGecerli(IEnumerable<string> adlar)
        {
            if (!KorumaAktif) return true;
            foreach (var ad in adlar) if (!TanimlayiciGecerli(ad)) return false;
            return true;
        }

        /// <summary>"a,b,c" tarzı field listesi — virgülle ayrılmış parçalar; her birine ayrı tanımlayıcı denetimi.</summary>
        public static bool AlanListesiGecerli(string fieldlar)
        {
            if (!KorumaAktif) return true;
            if (string.IsNullOrEmpty(fieldlar)) return Reddet("alan-listesi", fieldlar);
            foreach (var parca in fieldlar.Split(','))
            {
                if (!TanimlayiciGecerli(parca.Trim())) return false;
            }
            return true;
        }

        /// <summary>Alan listesi dizisi — her liste ayrı ayrı denetlenir.</summary>
        public static bool AlanListeleriGecerli(IEnumerable<string> fieldlarListesi)
        {
            if (!KorumaAktif) return true;
            foreach (var f in fieldlarListesi) if (!AlanListesiGecerli(f)) return false;
            return true;
        }

        /// <summary>
        /// Koşul (kontrolif) — boş ise koşul yoktur; değilse tek bir T-SQL boolean ifadesi olarak hatasız ayrışmalı
        /// (IF'i kapatıp deyim ekleyen metin ayrışmaz) ve OPENQUERY/OPENROWSET/OPENDATASOURCE ile başka sunucuya SQL geçirmemeli.
        /// </summary>
        public static bool KosulGecerli(string kosul)
        {
            if (!KorumaAktif || string.IsNullOrEmpty(kosul)) return true;
            var ifade = new TSql160Parser(true).ParseBooleanExpression(new StringReader(kosul), out IList<ParseError> hatalar);
            if (ifade != null && hatalar.Count == 0 && !ifade.ScriptTokenStream.Any(t => t.TokenType == TSqlTokenType.OpenQuery || t.TokenType == TSqlTokenType.OpenRowSet || t.TokenType == TSqlTokenType.OpenDataSource)) return true;
            return Reddet("kosul", kosul);
        }

        /// <summary>Sayi (id) — long olarak ayrıştırılabilen değerler geçer.</summary>
        public static bool SayiGecerli(string deger)
        {
            if (!KorumaAktif) return true;
            if (long.TryParse(deger, out _)) return true;
            return Reddet("sayi", deger);
        }
    }
}
