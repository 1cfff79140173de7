/*
 * Builds a signature by serializing document context, global definitions, basket display settings,
 * selected user parameters and basket rows into one binary stream, a BinaryWriter over an
 * ImzaAkisi, and then asking that stream for the signature. Each section method writes its own tag
 * byte (1 context, 5 globals, 2 settings, 3 parameters, 4 list) before its data, so the same
 * inputs given in a different call order give different bytes; callers must keep one order. A
 * shared _gecersiz flag is set by any exception or unrecognized row; after that, every section
 * method returns without writing and Imza returns null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.EtiketBas;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.SatinalmaTalepleri;
using ZendeFen.Mikro.SayimSonuclari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar
{
    public static partial class SepetImzasi
    {
        public sealed class Uretici : IDisposable
        {
            private readonly BinaryWriter _yazici;
            private bool _gecersiz;
            private readonly ImzaAkisi _akis = new();

            /// <summary>
            /// leaveOpen keeps the ImzaAkisi open when the writer is disposed, so Dispose only
            /// releases the writer.
            /// </summary>
            internal Uretici() => _yazici = new BinaryWriter(_akis, Encoding.UTF8, leaveOpen: true);

            public void Baglam(int evrakTipi, bool yeniKayit, int siralamaSecenegi)
            {
                // Once the producer is invalid, later sections add nothing, since the result will
                // be null anyway.
                if(_gecersiz) return;
                try
                {
                    _yazici.Write((byte) 1);
                    _yazici.Write(evrakTipi);
                    _yazici.Write(yeniKayit);
                    _yazici.Write(siralamaSecenegi);
                }
                catch(Exception ex) { Gecersizle(ex); }
            }

            public void Kureseller(string firmaId, CultureInfo dil, object vergiTanimlari, int vergiTanimSayisi, object dovizTanimlari)
            {
                if(_gecersiz) return;
                try
                {
                    _yazici.Write((byte) 5);
                    _yazici.Write(firmaId ?? "");
                    _yazici.Write(dil?.Name ?? "");
                    _yazici.Write(vergiTanimSayisi);
                    // RuntimeHelpers.GetHashCode gives an identity hash, so the signature follows
                    // which definition object is in use, not its contents; a null reference writes
                    // 0.
                    _yazici.Write(vergiTanimlari == null ? 0 : RuntimeHelpers.GetHashCode(vergiTanimlari));
                    _yazici.Write(dovizTanimlari == null ? 0 : RuntimeHelpers.GetHashCode(dovizTanimlari));
                }
                catch(Exception ex) { Gecersizle(ex); }
            }

            public void Ayarlar(SepetListelemeSettings ayarlar)
            {
                if(_gecersiz) return;
                try
                {
                    _yazici.Write((byte) 2);
                    // A null settings object writes a single zero byte after the tag instead of
                    // the property values.
                    if(ayarlar == null) { _yazici.Write((byte) 0); return; }
                    // Properties come in ordinal name order, so each value's position in the
                    // stream depends on the property names, not on declaration order.
                    foreach(var property in AyarProperties)
                    {
                        object deger = property.GetValue(ayarlar);
                        DegerYaz(deger);
                    }
                }
                catch(Exception ex) { Gecersizle(ex); }
            }

            public void KullaniciParametreleri(Parametreler parametreler)
            {
                if(_gecersiz) return;
                try
                {
                    _yazici.Write((byte) 3);
                    if(parametreler == null) { _yazici.Write((byte) 0); return; }
                    // Writes each listed parameter's raw value in the fixed list order; a missing
                    // parameter writes an empty string so the later positions do not shift.
                    foreach(string ad in SettingsDisiParametreler)
                    {
                        Parametre p = parametreler._GetParametre(ad);
                        _yazici.Write(p?.ParametreDegeri ?? "");
                    }
                }
                catch(Exception ex) { Gecersizle(ex); }
            }

            public void Liste(IEnumerable liste)
            {
                if(_gecersiz) return;
                try
                {
                    _yazici.Write((byte) 4);
                    if(liste == null) { _yazici.Write((byte) 0); return; }
                    // Each row is written by its own type's serializer, followed by the sub-lists
                    // for that type; a null row writes one zero byte.
                    foreach(object item in liste)
                    {
                        if(item == null) { _yazici.Write((byte) 0); continue; }

                        switch(item)
                        {
                            case STOK_HAREKETLERI hareket:
                                STOK_HAREKETLERI.WriteToBinaryWriter(hareket, _yazici, ImzaSurumu);
                                AltListeImzasi.Yaz(_yazici, hareket.renk_beden_hareketleri);
                                AltListeImzasi.Yaz(_yazici, hareket.stok_serinolari);
                                OkutulanBarkodlariYaz(hareket);
                                break;
                            case SIPARISLER satir:
                                SIPARISLER.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                AltListeImzasi.Yaz(_yazici, satir.renk_beden_hareketleri);
                                AltListeImzasi.Yaz(_yazici, satir.stok_serinolari);
                                break;
                            case DEPOLAR_ARASI_SIPARISLER satir:
                                DEPOLAR_ARASI_SIPARISLER.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                AltListeImzasi.Yaz(_yazici, satir.renk_beden_hareketleri);
                                AltListeImzasi.Yaz(_yazici, satir.stok_serinolari);
                                break;
                            case CARI_HESAP_HAREKETLERI satir:
                                CARI_HESAP_HAREKETLERI.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                break;
                            case IADE_TALEPLERI satir:
                                IADE_TALEPLERI.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                AltListeImzasi.Yaz(_yazici, satir.renk_beden_hareketleri);
                                break;
                            case SATINALMA_TALEPLERI satir:
                                SATINALMA_TALEPLERI.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                AltListeImzasi.Yaz(_yazici, satir.renk_beden_hareketleri);
                                break;
                            case SAYIM_SONUCLARI satir:
                                SAYIM_SONUCLARI.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                break;
                            case ETIKET_BAS satir:
                                ETIKET_BAS.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                break;
                            case MUHUR_PALETLERI satir:
                                MUHUR_PALETLERI.WriteToBinaryWriter(satir, _yazici, ImzaSurumu);
                                break;
                            // Any row of an unlisted type makes the whole signature invalid, and
                            // the remaining rows are skipped.
                            default:
                                _gecersiz = true;
                                return;
                        }
                    }
                }
                catch(Exception ex) { Gecersizle(ex); }
            }

            /// <summary>
            /// Null means no signature could be produced.
            /// </summary>
            public string Imza() => _gecersiz ? null : _akis.Imza();

            private void OkutulanBarkodlariYaz(STOK_HAREKETLERI hareket)
            {
                // A null list writes one zero byte; otherwise a four-byte count is followed by
                // each entry. For example, ["A", null] writes count 2, then "A" and "".
                if(hareket.OkutulanBarkodlar == null) { _yazici.Write((byte) 0); }
                else
                {
                    _yazici.Write(hareket.OkutulanBarkodlar.Count);
                    foreach(string barkod in hareket.OkutulanBarkodlar) _yazici.Write(barkod ?? "");
                }

                if(hareket.OkutulanBarkodMiktarlari == null) { _yazici.Write((byte) 0); }
                else
                {
                    _yazici.Write(hareket.OkutulanBarkodMiktarlari.Count);
                    foreach(double miktar in hareket.OkutulanBarkodMiktarlari) _yazici.Write(miktar);
                }
            }

            /// <summary>
            /// Writes each settings value in a binary form chosen by its runtime type; DateTime is
            /// written as its Ticks, and unlisted types are written as invariant-culture text so
            /// the bytes do not depend on the current culture.
            /// </summary>
            private void DegerYaz(object deger)
            {
                switch(deger)
                {
                    case null:        _yazici.Write((byte) 0); break;
                    case bool b:      _yazici.Write(b); break;
                    case string s:    _yazici.Write(s); break;
                    case int i:       _yazici.Write(i); break;
                    case long l:      _yazici.Write(l); break;
                    case double d:    _yazici.Write(d); break;
                    case decimal m:   _yazici.Write(m); break;
                    case DateTime t:  _yazici.Write(t.Ticks); break;
                    default:          _yazici.Write(Convert.ToString(deger, CultureInfo.InvariantCulture) ?? ""); break;
                }
            }

            /// <summary>
            /// Marks the producer invalid so later section calls stop writing and Imza returns
            /// null.
            /// </summary>
            private void Gecersizle(Exception ex)
            {
                _gecersiz = true;
            }

            public void Dispose() => _yazici.Dispose();
        }
    }
}
