/*
 * Models a prospective customer card and the rules around it. `AdayCariKarti` is a flat set of
 * code, title, classification, contact and address strings. `AdayCariEsleyici` turns it into a
 * `Cari` that holds a single `CariAdres` at address number 0. `AdayCariIstegi` reads search,
 * paging, code and prefix values through a reader delegate, normalizes them and rebuilds escaped
 * query strings from them. `AdayCariDurum` opens the feature only when two parameter flags, an
 * overridable decision delegate and a version check all agree. `AdayCariKodKurali` splits a code
 * into its non-digit prefix and trailing digits, builds a LIKE prefix pattern and computes the
 * next code by incrementing the digits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Text.Json.Serialization;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;

namespace ZendeFen.Mikro.Teklif
{
    public sealed class AdayCariKarti
    {
        public Guid AdayGuid { get; set; }

        public string Kod { get; set; } = "";

        public string Unvan1 { get; set; } = "";

        public string Unvan2 { get; set; } = "";

        public string SektorKodu { get; set; } = "";

        public string BolgeKodu { get; set; } = "";

        public string GrupKodu { get; set; } = "";

        public string TemsilciKodu { get; set; } = "";

        public string WebAdresi { get; set; } = "";

        public string Email { get; set; } = "";

        public string Cadde { get; set; } = "";

        public string Mahalle { get; set; } = "";

        public string Sokak { get; set; } = "";

        public string Semt { get; set; } = "";

        public string AptNo { get; set; } = "";

        public string DaireNo { get; set; } = "";

        public string PostaKodu { get; set; } = "";

        public string Ilce { get; set; } = "";

        public string Il { get; set; } = "";

        public string Ulke { get; set; } = "";

        public string AdresKodu { get; set; } = "";

        public string TelUlkeKodu { get; set; } = "";

        public string TelBolgeKodu { get; set; } = "";

        public string TelNo { get; set; } = "";

        public string YetkiliIsim { get; set; } = "";

        public string YetkiliDahiliTel { get; set; } = "";

        public string YetkiliEmail { get; set; } = "";

        public string YetkiliCepTel { get; set; } = "";

        public bool CariKartiVar { get; set; }

        /// <summary>
        /// A card is empty when either the GUID is unset or the code is blank. A card with a GUID
        /// but Kod "  " still counts as empty. JsonIgnore keeps this derived value out of
        /// serialized output.
        /// </summary>
        [JsonIgnore]
        public bool Bos => AdayGuid == Guid.Empty || string.IsNullOrWhiteSpace(Kod);

        /// <summary>
        /// Joining with a space and then trimming leaves no stray space when one part is empty, so
        /// "ACME" and "" give "ACME".
        /// </summary>
        [JsonIgnore]
        public string Unvan => (Unvan1 + " " + Unvan2).Trim();
    }

    public sealed class AdayCariKodOnerisi
    {
        public string Onek { get; set; } = "";

        public string Kod { get; set; } = "";
    }

    public sealed class AdayCariMukerrer
    {
        public string Kaynak { get; set; } = "";

        public string Kod { get; set; } = "";

        public string Unvan { get; set; } = "";

        public string Neden { get; set; } = "";

        /// <summary>
        /// This is true only for an exact, case-sensitive match, so a Kaynak of "Cari" or "CARI"
        /// gives false.
        /// </summary>
        [JsonIgnore]
        public bool CariMi => string.Equals(Kaynak, "cari", StringComparison.Ordinal);
    }

    public sealed class AdayCariMukerrerCevabi
    {
        /// <summary>
        /// Both setters below turn null into an empty value, so readers never see null even when a
        /// deserializer assigns null.
        /// </summary>
        private string _ileti = "";
        private List<AdayCariMukerrer> _mukerrerler = new List<AdayCariMukerrer>();

        public string Ileti { get => _ileti; set => _ileti = value ?? ""; }

        public List<AdayCariMukerrer> Mukerrerler { get => _mukerrerler; set => _mukerrerler = value ?? new List<AdayCariMukerrer>(); }
    }

    public sealed class AdayCariKartVarsayilanlari
    {
        public int MikroKullaniciNo { get; set; }

        public string TemsilciKodu { get; set; } = "";

        public string BolgeKodu { get; set; } = "";

        public string GrupKodu { get; set; } = "";

        public string SektorKodu { get; set; } = "";

        public bool BuyukHarf { get; set; }

        /// <summary>
        /// Each value goes through a null-conditional chain, so a null Parametreler or a missing
        /// parameter falls back to a default: 0 for the user number and "" for the codes. BuyukHarf
        /// falls back to true, the only default here that is true.
        /// </summary>
        public static AdayCariKartVarsayilanlari KullanicininKi(Parametreler p)
        {
            return new AdayCariKartVarsayilanlari
            {
                MikroKullaniciNo = p?._GetParametre("MikroUserNo")?._GetInt ?? 0,
                TemsilciKodu = p?._GetParametre("CariPersonelKodu")?._GetString ?? "",
                BolgeKodu = p?._GetParametre("YeniCariVarsayilanBolgeKodu")?._GetString ?? "",
                GrupKodu = p?._GetParametre("YeniCariVarsayilanGrupKodu")?._GetString ?? "",
                SektorKodu = p?._GetParametre("YeniCariVarsayilanSektorKodu")?._GetString ?? "",
                BuyukHarf = p?._GetParametre("YeniCariGirislerBuyukKarakterOlsun")?._GetBoolean ?? true
            };
        }
    }

    public static class AdayCariEsleyici
    {
        /// <summary>Mikro evrak adreslerinde sabit ana adres anahtarı.</summary>
        public const int SevkAdresNo = 0;

        /// <summary>Mikro döviz yok değeri.</summary>
        public const int DovizYok = 255;

        /// <summary>
        /// A null card is replaced by an empty one, which yields a Cari with empty strings. Both
        /// currency fields get DovizYok. The shipping address number equals the adr_adres_no that
        /// Adres assigns, so it points at the single address added. `CariAdresleri = { ... }` is a
        /// collection initializer: it calls Add on the list the Cari already holds and does not
        /// assign a new list.
        /// </summary>
        public static Cari CariyeCevir(AdayCariKarti kart)
        {
            kart ??= new AdayCariKarti();

            return new Cari
            {
                cari_kod = Metin(kart.Kod),
                cari_unvan1 = Metin(kart.Unvan1),
                cari_unvan2 = Metin(kart.Unvan2),
                cari_temsilci_kodu = Metin(kart.TemsilciKodu),
                cari_bolge_kodu = Metin(kart.BolgeKodu),
                cari_grup_kodu = Metin(kart.GrupKodu),
                cari_sektor_kodu = Metin(kart.SektorKodu),
                cari_Email = Metin(kart.Email),
                cari_wwwadresi = Metin(kart.WebAdresi),
                cari_doviz_cinsi1 = DovizYok,
                cari_doviz_cinsi2 = DovizYok,
                cari_sevk_adres_no = SevkAdresNo,
                CariAdresleri = { Adres(kart) }
            };
        }

        /// <summary>
        /// Each field is copied through Metin so that none is null. CariUnvan is not trimmed,
        /// unlike AdayCariKarti.Unvan, so an empty Unvan2 gives "ACME " with a trailing space.
        /// </summary>
        public static CariAdres Adres(AdayCariKarti kart)
        {
            kart ??= new AdayCariKarti();

            return new CariAdres
            {
                adr_cari_kod = Metin(kart.Kod),
                adr_adres_no = SevkAdresNo,
                adr_cadde = Metin(kart.Cadde),
                adr_mahalle = Metin(kart.Mahalle),
                adr_sokak = Metin(kart.Sokak),
                adr_Semt = Metin(kart.Semt),
                adr_Apt_No = Metin(kart.AptNo),
                adr_Daire_No = Metin(kart.DaireNo),
                adr_posta_kodu = Metin(kart.PostaKodu),
                adr_ilce = Metin(kart.Ilce),
                adr_il = Metin(kart.Il),
                adr_ulke = Metin(kart.Ulke),
                adr_tel_ulke_kodu = Metin(kart.TelUlkeKodu),
                adr_tel_bolge_kodu = Metin(kart.TelBolgeKodu),
                adr_tel_no1 = Metin(kart.TelNo),
                CariUnvan = Metin(kart.Unvan1) + " " + Metin(kart.Unvan2)
            };
        }

        /// <summary>
        /// Maps null to "" and leaves every other value, including whitespace, as it is.
        /// </summary>
        private static string Metin(string deger)
        {
            return deger ?? "";
        }
    }

    public sealed class AdayCariIstegi
    {
        public string Arama { get; set; } = "";

        public int Imlec { get; set; }

        public int Adet { get; set; }

        public string Kod { get; set; } = "";

        public string Onek { get; set; } = "";

        /// <summary>
        /// Trims the three text fields and clamps a negative Imlec or Adet to 0, while 0 itself
        /// passes through. The object is changed in place and returned so that calls can be
        /// chained, as Coz does.
        /// </summary>
        public AdayCariIstegi Normalize()
        {
            Arama = (Arama ?? "").Trim();
            Kod = (Kod ?? "").Trim();
            Onek = (Onek ?? "").Trim();

            if (Imlec < 0)
            {
                Imlec = 0;
            }

            if (Adet < 0)
            {
                Adet = 0;
            }

            return this;
        }

        /// <summary>
        /// Arama is escaped with Uri.EscapeDataString, and the numbers use the invariant culture so
        /// that no group separators appear. For example, Arama "a b", Imlec 20 and Adet 50 give
        /// "arama=a%20b&amp;imlec=20&amp;adet=50".
        /// </summary>
        public string ListeSorguDizesi()
        {
            return "arama=" + Uri.EscapeDataString(Arama ?? "") +
                   "&imlec=" + Imlec.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                   "&adet=" + Adet.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public string KartSorguDizesi()
        {
            return "kod=" + Uri.EscapeDataString(Kod ?? "");
        }

        public string KodOnerisiSorguDizesi()
        {
            return "onek=" + Uri.EscapeDataString(Onek ?? "");
        }

        /// <summary>
        /// The reader delegate returns the raw value for a key, and a null result becomes "".
        /// Numbers are parsed by IstekOkuma.Sayi. Normalize then trims the text and clamps
        /// negatives. The keys match those written by the three query-string methods.
        /// </summary>
        public static AdayCariIstegi Coz(Func<string, string> oku)
        {
            return new AdayCariIstegi
            {
                Arama = oku("arama") ?? "",
                Imlec = IstekOkuma.Sayi(oku, "imlec"),
                Adet = IstekOkuma.Sayi(oku, "adet"),
                Kod = oku("kod") ?? "",
                Onek = oku("onek") ?? ""
            }.Normalize();
        }
    }

    /// <summary>
    /// The derived display values below each join two parts with a space and trim the result, and
    /// JsonIgnore keeps them out of serialization.
    /// </summary>
    public sealed class AdayCariListItem
    {
        public Guid AdayGuid { get; set; }

        public string Kod { get; set; } = "";

        public string Unvan1 { get; set; } = "";

        public string Unvan2 { get; set; } = "";

        public string TemsilciKodu { get; set; } = "";

        public string TemsilciAdi { get; set; } = "";

        public string TemsilciSoyadi { get; set; } = "";

        public string BolgeKodu { get; set; } = "";

        public string GrupKodu { get; set; } = "";

        public string SektorKodu { get; set; } = "";

        public string Il { get; set; } = "";

        public string Ilce { get; set; } = "";

        public string TelBolgeKodu { get; set; } = "";

        public string TelNo { get; set; } = "";

        public string CepTel { get; set; } = "";

        public string Email { get; set; } = "";

        public bool CariKartiVar { get; set; }

        [JsonIgnore]
        public string Unvan => (Unvan1 + " " + Unvan2).Trim();

        [JsonIgnore]
        public string TemsilciAdSoyad => (TemsilciAdi + " " + TemsilciSoyadi).Trim();

        /// <summary>
        /// With TelBolgeKodu "" and TelNo "5551234", this gives "5551234" with no leading space.
        /// </summary>
        [JsonIgnore]
        public string Telefon => (TelBolgeKodu + " " + TelNo).Trim();
    }

    public static class AdayCariDurum
    {
        public const string KapatmaBayragi = "aday_cari_kapat";

        /// <summary>
        /// This static delegate is shared by every caller in the process. While it is null the
        /// feature counts as open.
        /// </summary>
        public static Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                // If the delegate throws, the exception is swallowed and the feature stays open,
                // so only an explicit false closes it.
                try
                {
                    return KarariOku?.Invoke() ?? true;
                }
                catch (Exception)
                {
                    return true;
                }
            }
        }

        public static bool Kullanilabilir(Parametreler parametreler)
        {
            return Kullanilabilir(parametreler, AppBase.MikroVersiyonu);
        }

        /// <summary>
        /// All three conditions must hold. A missing parameter reads as false and disables the
        /// feature. `&amp;&amp;` short-circuits, so KarariOku is not invoked when the first flag is
        /// off.
        /// </summary>
        public static bool Kullanilabilir(Parametreler parametreler, int mikroVersiyonu)
        {
            return Bayrak(parametreler, "EvrakGirisiTeklifAdayCari")
                && Acik
                && Uygun(mikroVersiyonu, Bayrak(parametreler, "MikroAPIileGonder"));
        }

        /// <summary>
        /// For example, (16, false) gives true, (15, false) gives false and (17, true) gives false.
        /// </summary>
        public static bool Uygun(int mikroVersiyonu, bool mikroApiKullanir)
        {
            return mikroVersiyonu >= 16 && !mikroApiKullanir;
        }

        private static bool Bayrak(Parametreler parametreler, string ad)
        {
            return parametreler?._GetParametre(ad)?._GetBoolean ?? false;
        }
    }

    public static class AdayCariKodKurali
    {
        /// <summary>
        /// Escapes the LIKE wildcards in bracket form, as SQL Server uses, and appends "%". "[" is
        /// replaced first so that the brackets added by the later replacements are not escaped
        /// again. "AD_1" gives "AD[_]1%", and null gives "%".
        /// </summary>
        public static string LikeOneki(string onek)
        {
            return (onek ?? "")
                .Replace("[", "[[]")
                .Replace("%", "[%]")
                .Replace("_", "[_]") + "%";
        }

        /// <summary>
        /// Trims the code, walks back over trailing ASCII digits and returns what comes before
        /// them. "ADAY.0042" gives "ADAY.", "123" gives "" and "ABC" gives "ABC".
        /// </summary>
        public static string OnekiCikar(string kod)
        {
            var baslik = (kod ?? "").Trim();
            var onek = baslik.Length;

            while (onek > 0 && Rakam(baslik[onek - 1]))
            {
                onek--;
            }

            return baslik.Substring(0, onek);
        }

        public static string VarsayilanOnek(string enBuyukAdayKodu)
        {
            var baslik = (enBuyukAdayKodu ?? "").Trim();
            // A blank code, or one that does not end in a digit, falls back to "ADAY.". "X12"
            // gives "X", while "ABC" and "" give "ADAY.".
            return baslik.Length == 0 || !Rakam(baslik[baslik.Length - 1]) ? "ADAY." : OnekiCikar(baslik);
        }

        /// <summary>
        /// A tail that is empty or has any non-digit gives the prefix plus "001". Otherwise the
        /// tail is parsed as a BigInteger, so long tails cannot overflow. One is added and the
        /// result is padded back to the original width: "0099" gives "0100". PadLeft never
        /// truncates, so "999" grows to "1000".
        /// </summary>
        public static string Sonraki(string onek, string kuyruk)
        {
            var desen = onek ?? "";
            var sayi = (kuyruk ?? "").Trim();

            if (sayi.Length == 0 || !sayi.All(Rakam))
            {
                return desen + "1".PadLeft(3, '0');
            }

            var no = (BigInteger.Parse(sayi, System.Globalization.CultureInfo.InvariantCulture) + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
            return desen + no.PadLeft(sayi.Length, '0');
        }

        /// <summary>
        /// Only ASCII 0–9 count here, unlike char.IsDigit. This is why the digit check in Sonraki
        /// guarantees that BigInteger.Parse succeeds.
        /// </summary>
        private static bool Rakam(char c)
        {
            return c >= '0' && c <= '9';
        }
    }
}
