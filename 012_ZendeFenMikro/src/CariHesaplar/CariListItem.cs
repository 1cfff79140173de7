/*
 * Holds one cari row for a list view and exposes bindable texts, visibility flags and hex color
 * strings built from its raw fields. Balances arrive only through BakiyeAyarla, which stores the
 * three group values and raises PropertyChanged for the derived balance texts and colors so a
 * bound view refreshes. The KilitliMi, ZiyaretEdilmisMi and EFaturaCarisiMi values are fetched
 * lazily from the port the first time their getters run. Each is cached behind its ...Bulundu flag
 * and fetched only when user parameters are loaded. The address, note and distance texts read
 * CariAdres, which the constructor sets to an empty instance.
 */
using System;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;
using System.ComponentModel;

namespace ZendeFen.Mikro.CariHesaplar
{
    public class CariListItem : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Re-reads MikroOkuma.Port on every access rather than capturing it once, so each lazy
        /// lookup below uses whatever port is current when it first runs.
        /// </summary>
        static ZendeFen.Mikro.Utility.IMikroOkumaPortu Veri => ZendeFen.Mikro.Utility.MikroOkuma.Port;
        /// <summary>
        /// Gate for every lazy lookup: while AppBase.KullaniciParametreleri is null, no port call
        /// is made and the ...Bulundu flag stays false. The getter answers from the current cached
        /// value, so a later read retries once parameters exist.
        /// </summary>
        static bool SunumBaglamiVar => AppBase.KullaniciParametreleri != null;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(
                this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)
            );
        }

        /// <summary>
        /// The values are assigned and BakiyeBulundu set before any event fires, so handlers that
        /// re-read the Text getters see the new numbers instead of the empty string returned while
        /// BakiyeBulundu is false. Only the Text and RengiHex properties are announced; the raw
        /// Bakiye_GrupN values and the GrupNGoster flags raise nothing.
        /// </summary>
        public void BakiyeAyarla(double grup0, double grup1, double grup2)
        {
            Bakiye_Grup0 = grup0;
            Bakiye_Grup1 = grup1;
            Bakiye_Grup2 = grup2;
            BakiyeBulundu = true;

            OnPropertyChanged(nameof(Bakiye_Grup0Text));
            OnPropertyChanged(nameof(Bakiye_Grup0RengiHex));
            OnPropertyChanged(nameof(Bakiye_Grup1Text));
            OnPropertyChanged(nameof(Bakiye_Grup1RengiHex));
            OnPropertyChanged(nameof(Bakiye_Grup2Text));
            OnPropertyChanged(nameof(Bakiye_Grup2RengiHex));
        }

        /// <summary>
        /// Currency code used to look up the symbol for group 0. Unlike cari_doviz_cinsi1 and
        /// cari_doviz_cinsi2 it has no initializer, so it starts at 0.
        /// </summary>
        public int cari_doviz_cinsi0 { get; set; }

        public string OzelNotText
        {
            get
            {
                string result = "";

                if (CariAdres != null)
                {
                    result = CariAdres.adr_ozel_not.Trim();
                }

                return result;
            }
        }
        /// <summary>
        /// The check trims first, so a note made only of spaces counts as empty: OzelNotText is
        /// then empty and this flag is false.
        /// </summary>
        public bool OzelNotGoster
        {
            get
            {
                if (CariAdres != null && !string.IsNullOrEmpty(CariAdres.adr_ozel_not.Trim()))
                {
                    return true;
                }
                return false;
            }
        }
        public string AdresText
        {
            get
            {
                string result = "";

                if (CariAdres != null)
                {
                    result = CariAdres.GosterAdres.Trim();
                }

                return result;
            }
        }
        /// <summary>
        /// Same trimmed-emptiness rule as OzelNotGoster, applied to CariAdres.GosterAdres.
        /// </summary>
        public bool AdresGoster
        {
            get
            {
                if (CariAdres != null && !string.IsNullOrEmpty(CariAdres.GosterAdres.Trim()))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Measures in kilometers from the device position in AppBase to the address GPS point,
        /// multiplies by 1000 and formats with N0, so 0.4 km becomes 400 followed by " metre". A
        /// zero latitude or a zero longitude is treated as no position and gives an empty string.
        /// </summary>
        public string MesafeText
        {
            get
            {
                string result = "";

                if (AppBase.Latitude != 0 && AppBase.Longitude != 0)
                {
                    result = (new ZendeFen.Mikro.Utility.Coordinates(AppBase.Latitude, AppBase.Longitude).DistanceTo(new ZendeFen.Mikro.Utility.Coordinates(CariAdres.adr_gps_enlem, CariAdres.adr_gps_boylam), ZendeFen.Mikro.Utility.UnitOfLength.Kilometers) * 1000).ToString("N0") + " metre";
                }

                return result;
            }
        }
        /// <summary>
        /// Uses the same both-nonzero test as MesafeText so the flag and the text agree; the stored
        /// Mesafe property plays no part.
        /// </summary>
        public bool MesafeGoster
        {
            get
            {
                if (AppBase.Latitude != 0 && AppBase.Longitude != 0)
                {
                    return true;
                }
                return false;
            }
        }

        public CariAdresleri.CariAdres CariAdres { get; set; }
        public string cari_kod { get; set; } = "";

        public string cari_unvan1 { get; set; } = "";
        public string cari_unvan2 { get; set; } = "";
        public enum_cari_hareket_tipi cari_hareket_tipi { get; set; }
        public enum_cari_tipi cari_tipi { get; set; }
        /// <summary>
        /// Both type texts come from EnumToLocalizedString on the current enum value; the initial
        /// empty string is always overwritten.
        /// </summary>
        public string CariTipText
        {
            get
            {
                string result = "";
                result = cari_tipi.EnumToLocalizedString();
                return result;
            }
        }
        public string CariHareketTipiText
        {
            get
            {
                string result = "";
                result = cari_hareket_tipi.EnumToLocalizedString();
                return result;
            }
        }
        /// <summary>
        /// Cache for CariUnvanRengiHex: KilitliMiBulundu marks that KilitliMi already holds a port
        /// result. Setting both from outside skips the port call.
        /// </summary>
        public bool KilitliMiBulundu { get; set; } = false;
        public bool KilitliMi { get; set; } = false;


        /// <summary>
        /// Visit status is shown only for route rows, the same RotaMi condition
        /// ZiyaretDurumuRengiHex needs before it queries.
        /// </summary>
        public bool ZiyaretDurumuGoster
        {
            get
            {
                if (RotaMi)
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// On the first read for a route row with parameters loaded, asks the port about the
        /// CariPersonelKodu parameter, cari_kod and the address number as of DateTime.Now, then
        /// caches the answer. Non-route rows never query and return "FF0000". A cached row keeps
        /// its first answer until ZiyaretEdilmisMiBulundu is reset.
        /// </summary>
        public string ZiyaretDurumuRengiHex
        {
            get
            {
                if (!ZiyaretEdilmisMiBulundu && RotaMi && SunumBaglamiVar)
                {
                    ZiyaretEdilmisMi = Veri.GetZiyaretEdilmisMi(AppBase.KullaniciParametreleri._GetParametre("CariPersonelKodu")._GetString, cari_kod, CariAdres.adr_adres_no, DateTime.Now);
                    ZiyaretEdilmisMiBulundu = true;
                }

                if (ZiyaretEdilmisMi)
                {
                    return "438f00";
                }

                return "FF0000";
            }
        }
        public string CariUnvanRengiStandartHex
        {
            get
            {
                return "007dac";
            }
        }
        /// <summary>
        /// Queries GetKilitliMi once per row and caches it. While KilitliMi is false the getter
        /// returns "007dac", the same value CariUnvanRengiStandartHex returns; when it is true it
        /// switches to "FF0000".
        /// </summary>
        public string CariUnvanRengiHex
        {
            get
            {
                if (!KilitliMiBulundu && SunumBaglamiVar)
                {
                    KilitliMi = Veri.GetKilitliMi(cari_kod);
                    KilitliMiBulundu = true;
                }

                if (KilitliMi)
                {
                    return "FF0000";
                }

                return "007dac";
            }
        }
        /// <summary>
        /// Always joins with a space, so an empty cari_unvan2 leaves a trailing space.
        /// </summary>
        public string CariUnvanButunText
        {
            get
            {
                return cari_unvan1 + " " + cari_unvan2;
            }
        }

        public bool EFaturaCarisiMiBulundu { get; set; } = false;
        public bool EFaturaCarisiMi { get; set; } = false;
        /// <summary>
        /// Same lazy pattern as CariUnvanRengiHex: one GetEFaturaCarisiMi call per row once
        /// parameters exist, after which the cached EFaturaCarisiMi alone decides.
        /// </summary>
        public bool EFaturaBilgisiGoster
        {
            get
            {
                if (!EFaturaCarisiMiBulundu && SunumBaglamiVar)
                {
                    EFaturaCarisiMi = Veri.GetEFaturaCarisiMi(cari_kod);
                    EFaturaCarisiMiBulundu = true;
                }

                if (EFaturaCarisiMi)
                {
                    return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Set by BakiyeAyarla. While it is false the three Text getters return empty strings, but
        /// the RengiHex getters still answer from the zero defaults.
        /// </summary>
        public bool BakiyeBulundu { get; set; } = false;
        public double Bakiye_Grup0 { get; set; } = 0;
        public double Bakiye_Grup1 { get; set; } = 0;
        public double Bakiye_Grup2 { get; set; } = 0;

        /// <summary>
        /// Builds amount, currency symbol, then label. The sign picks the label and the amount is
        /// shown as its absolute value, formatted with N2 under Kulturler.TR. For -1500 the amount
        /// is 1500 with genel_alacakli in parentheses. For 1500 the label is genel_borclu. For 0
        /// the label is empty, leaving a trailing space. The text stays empty until
        /// AppBase._doviz_cinsi_tanimlari is loaded.
        /// </summary>
        public string Bakiye_Grup0Text
        {
            get
            {
                if (!BakiyeBulundu)
                {
                    return "";
                }

                if (AppBase._doviz_cinsi_tanimlari == null)
                {
                    return "";
                }

                double sayi = Bakiye_Grup0;
                string borcluAlacakli = "";

                if (Bakiye_Grup0 < 0)
                {
                    sayi = -1 * Bakiye_Grup0;
                    borcluAlacakli = "(" + MikroLocalizationResource.genel_alacakli + ")";
                }
                else
                {
                    sayi = Bakiye_Grup0;

                    if (Bakiye_Grup0 == 0)
                    {
                        borcluAlacakli = "";
                    }
                    else
                    {
                        borcluAlacakli = "(" + MikroLocalizationResource.genel_borclu + ")";
                    }
                }

                return string.Format("{0} " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi0).Kur_sembol + " {1}", sayi.ToString("N2", Kulturler.TR), borcluAlacakli);

            }
        }

        /// <summary>
        /// Follows the same sign rule as the text: negative gives "438f00", zero "373737", positive
        /// "FF0000". It does not check BakiyeBulundu, so before a balance is set it returns the
        /// zero value.
        /// </summary>
        public string Bakiye_Grup0RengiHex
        {
            get
            {
                if (Bakiye_Grup0 < 0)
                {
                    return "438f00";
                }
                else if (Bakiye_Grup0 == 0)
                {
                    return "373737";
                }
                else
                {
                    return "FF0000";
                }
            }
        }

        /// <summary>
        /// Same layout as group 0, using Bakiye_Grup1 and the symbol for cari_doviz_cinsi1.
        /// </summary>
        public string Bakiye_Grup1Text
        {
            get
            {
                if (!BakiyeBulundu)
                {
                    return "";
                }

                if (AppBase._doviz_cinsi_tanimlari == null)
                {
                    return "";
                }

                double sayi = Bakiye_Grup1;
                string borcluAlacakli = "";

                if (Bakiye_Grup1 < 0)
                {
                    sayi = -1 * Bakiye_Grup1;
                    borcluAlacakli = "(" + MikroLocalizationResource.genel_alacakli + ")";
                }
                else
                {
                    sayi = Bakiye_Grup1;

                    if (Bakiye_Grup1 == 0)
                    {
                        borcluAlacakli = "";
                    }
                    else
                    {
                        borcluAlacakli = "(" + MikroLocalizationResource.genel_borclu + ")";
                    }
                }

                return string.Format("{0} " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi1).Kur_sembol + " {1}", sayi.ToString("N2", Kulturler.TR), borcluAlacakli);

            }
        }

        /// <summary>
        /// Group 1 is shown only once cari_doviz_cinsi1 holds something other than its initial 255.
        /// </summary>
        public bool Bakiye_Grup1Goster
        {
            get
            {
                if (cari_doviz_cinsi1 != 255)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Same sign-to-color mapping as group 0, applied to Bakiye_Grup1.
        /// </summary>
        public string Bakiye_Grup1RengiHex
        {
            get
            {
                if (Bakiye_Grup1 < 0)
                {
                    return "438f00";
                }
                else if (Bakiye_Grup1 == 0)
                {
                    return "373737";
                }
                else
                {
                    return "FF0000";
                }
            }
        }

        /// <summary>
        /// Same layout as group 0, using Bakiye_Grup2 and the symbol for cari_doviz_cinsi2.
        /// </summary>
        public string Bakiye_Grup2Text
        {
            get
            {
                if (!BakiyeBulundu)
                {
                    return "";
                }

                if (AppBase._doviz_cinsi_tanimlari == null)
                {
                    return "";
                }

                double sayi = Bakiye_Grup2;
                string borcluAlacakli = "";

                if (Bakiye_Grup2 < 0)
                {
                    sayi = -1 * Bakiye_Grup2;
                    borcluAlacakli = "(" + MikroLocalizationResource.genel_alacakli + ")";
                }
                else
                {
                    sayi = Bakiye_Grup2;

                    if (Bakiye_Grup2 == 0)
                    {
                        borcluAlacakli = "";
                    }
                    else
                    {
                        borcluAlacakli = "(" + MikroLocalizationResource.genel_borclu + ")";
                    }
                }
                return string.Format("{0} " + AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(cari_doviz_cinsi2).Kur_sembol + " {1}", sayi.ToString("N2", Kulturler.TR), borcluAlacakli);
            }
        }

        /// <summary>
        /// As for group 1, hidden while cari_doviz_cinsi2 keeps its initial 255.
        /// </summary>
        public bool Bakiye_Grup2Goster
        {
            get
            {
                if (cari_doviz_cinsi2 != 255)
                {
                    return true;
                }
                return false;
            }
        }

        public string Bakiye_Grup2RengiHex
        {
            get
            {
                if (Bakiye_Grup2 < 0)
                {
                    return "438f00";
                }
                else if (Bakiye_Grup2 == 0)
                {
                    return "373737";
                }
                else
                {
                    return "FF0000";
                }
            }
        }



        /// <summary>
        /// Both start at 255, which keeps groups 1 and 2 hidden through their Goster flags until
        /// another code is assigned.
        /// </summary>
        public int cari_doviz_cinsi1 { get; set; } = 255;
        public int cari_doviz_cinsi2 { get; set; } = 255;

        public string cari_ilce { get; set; } = "";
        public string cari_il { get; set; } = "";
        public string cari_eposta { get; set; } = "";

        public string yetkili_isim { get; set; } = "";
        public string yetkili_soyisim { get; set; } = "";
        public string yetkili_cep_telno { get; set; } = "";
        public string yetkili_eposta { get; set; } = "";

        /// <summary>
        /// RotaMi drives both visit getters. ZiyaretEdilmisMiBulundu and ZiyaretEdilmisMi are their
        /// cache and are public, so a loader can preset them and skip the port call.
        /// </summary>
        public bool RotaMi { get; set; } = false;
        public bool ZiyaretEdilmisMiBulundu { get; set; } = false;
        public bool ZiyaretEdilmisMi { get; set; } = false;
        public double Mesafe { get; set; } = 0;

        /// <summary>
        /// The empty CariAdres puts the address and note getters on their non-null branch from the
        /// start. Setting it to null later makes them return empty output.
        /// </summary>
        public CariListItem()
        {
            cari_kod = "";
            cari_unvan1 = "";
            cari_unvan2 = "";
            CariAdres = new CariAdresleri.CariAdres();
        }
    }
}
