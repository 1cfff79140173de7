/*
 * Event handlers of PromosyonTanimlariForm that copy values from the form's editors into the
 * shared _promosyontanimi definition. The numbered row handlers scan satir_bazli_bedelsiz_urunler
 * for the entry whose "sart_ismi" equals AktifSatirBazliBedelsizUrun. They write one numbered
 * "miktar" or "bedelsiz" double into that entry. Two buttons delete or add such entries, set
 * DegisiklikVar and then call EkranBilgiGuncelle. The remaining handlers write checkbox, lookup,
 * text and numeric values straight into the genelayarlar parameter set.
 * AktifSatirBazliBedelsizUrun must name the intended entry before its editors change, or the edit
 * lands in another entry or in none.
 */
#pragma warning disable S2368 // Public methods should not have multidimensional array parameters
#pragma warning disable S1104 // Fields should not have public accessibility

#region USINGS
using ZendeFen.Core;
using ZendeFen.Mikro;
using ZendeFen.Mikro.ParametreTanimlari;
using System;
using System.Windows.Forms;

#endregion USINGS

namespace Fenvelia.App.Win.Mikro.Ayarlar {
    public partial class PromosyonTanimlariForm : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Writes this editor's value under "sart_4_miktar" of the active entry. Every numbered
        /// handler below follows this same shape and differs only in the key string and the control
        /// it reads, so the two must be changed together.
        /// </summary>
        private void Satir_bazli_sart_4_miktar_EditValueChanged(object sender, EventArgs e) {
            // With no definition loaded, the edit is dropped rather than held back, so the value
            // must be entered again once a definition exists.
            if (_promosyontanimi == null)
                return;
            // A linear scan with no break: if two entries share the active name, both receive the
            // value, and if none matches, nothing is written and no message appears.
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                // String == is ordinal and case-sensitive, so with AktifSatirBazliBedelsizUrun
                // "Kampanya" an entry named "kampanya" is not updated.
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    // The value is stored as a double, so an editor showing 2.5 stores 2.5. The
                    // evrakbazlibedelsiz minimum handlers at the end of the file store ints
                    // instead.
                    p._GetParametre("sart_4_miktar")._SetDouble = (double)satir_bazli_sart_4_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Condition 5. A key string that does not match its control would file one editor's value
        /// under another number's key without any error, so keep both in step when copying this
        /// pattern.
        /// </summary>
        private void Satir_bazli_sart_5_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_5_miktar")._SetDouble = (double)satir_bazli_sart_5_miktar.Value;
                }
            }
        }

        /// <summary>
        /// The target entry is chosen by AktifSatirBazliBedelsizUrun at the moment the event fires.
        /// If that name changes while this editor still shows an old value, the next change writes
        /// into the newly active entry.
        /// </summary>
        private void Satir_bazli_sart_6_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_6_miktar")._SetDouble = (double)satir_bazli_sart_6_miktar.Value;
                }
            }
        }

        /// <summary>
        /// These row handlers change the entry in place and do not set DegisiklikVar; in this file
        /// only the add and delete buttons set it.
        /// </summary>
        private void Satir_bazli_sart_7_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_7_miktar")._SetDouble = (double)satir_bazli_sart_7_miktar.Value;
                }
            }
        }

        /// <summary>
        /// When satir_bazli_bedelsiz_urunler is empty, the loop body never runs and the handler
        /// ends without effect.
        /// </summary>
        private void Satir_bazli_sart_8_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_8_miktar")._SetDouble = (double)satir_bazli_sart_8_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Each handler reads only its own editor, so every numbered key is updated on its own, one
        /// event at a time.
        /// </summary>
        private void Satir_bazli_sart_9_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_9_miktar")._SetDouble = (double)satir_bazli_sart_9_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Keys from 10 upward are written without zero padding, as "sart_10_miktar", and any code
        /// reading them must use the same spelling.
        /// </summary>
        private void Satir_bazli_sart_10_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_10_miktar")._SetDouble = (double)satir_bazli_sart_10_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_11_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_11_miktar")._SetDouble = (double)satir_bazli_sart_11_miktar.Value;
                }
            }
        }

        /// <summary>
        /// The match reads "sart_ismi" through _GetString for every entry on every change, so the
        /// work grows with the number of entries in the list.
        /// </summary>
        private void Satir_bazli_sart_12_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_12_miktar")._SetDouble = (double)satir_bazli_sart_12_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_13_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_13_miktar")._SetDouble = (double)satir_bazli_sart_13_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_14_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_14_miktar")._SetDouble = (double)satir_bazli_sart_14_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Condition 15 follows the same guard, scan and exact-name match as the handlers above.
        /// </summary>
        private void Satir_bazli_sart_15_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_15_miktar")._SetDouble = (double)satir_bazli_sart_15_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_16_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_16_miktar")._SetDouble = (double)satir_bazli_sart_16_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_17_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_17_miktar")._SetDouble = (double)satir_bazli_sart_17_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_18_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_18_miktar")._SetDouble = (double)satir_bazli_sart_18_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_19_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_19_miktar")._SetDouble = (double)satir_bazli_sart_19_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Condition 20. A value typed here reaches no entry when AktifSatirBazliBedelsizUrun names
        /// nothing in the list.
        /// </summary>
        private void Satir_bazli_sart_20_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_20_miktar")._SetDouble = (double)satir_bazli_sart_20_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_21_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_21_miktar")._SetDouble = (double)satir_bazli_sart_21_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_22_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_22_miktar")._SetDouble = (double)satir_bazli_sart_22_miktar.Value;
                }
            }
        }

        private void Satir_bazli_sart_23_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_23_miktar")._SetDouble = (double)satir_bazli_sart_23_miktar.Value;
                }
            }
        }

        /// <summary>
        /// Condition 24 is the highest "miktar" key set in this file.
        /// </summary>
        private void Satir_bazli_sart_24_miktar_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_24_miktar")._SetDouble = (double)satir_bazli_sart_24_miktar.Value;
                }
            }
        }

        /// <summary>
        /// From here the handlers fill the "sart_N_bedelsiz" keys for conditions 1 to 24, using the
        /// same null guard, full scan and exact name match as the "miktar" handlers.
        /// </summary>
        private void Satir_bazli_sart_1_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_1_bedelsiz")._SetDouble = (double)satir_bazli_sart_1_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Condition 2. Like every handler in this group, it writes only when _promosyontanimi is
        /// set and an entry carries the active name.
        /// </summary>
        private void Satir_bazli_sart_2_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_2_bedelsiz")._SetDouble = (double)satir_bazli_sart_2_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_3_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_3_bedelsiz")._SetDouble = (double)satir_bazli_sart_3_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// "miktar" and "bedelsiz" for one number land in the same Parametreler entry: for
        /// condition 4, "sart_4_miktar" and "sart_4_bedelsiz" both go to the entry whose name is
        /// active.
        /// </summary>
        private void Satir_bazli_sart_4_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_4_bedelsiz")._SetDouble = (double)satir_bazli_sart_4_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_5_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_5_bedelsiz")._SetDouble = (double)satir_bazli_sart_5_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_6_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_6_bedelsiz")._SetDouble = (double)satir_bazli_sart_6_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_7_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_7_bedelsiz")._SetDouble = (double)satir_bazli_sart_7_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_8_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_8_bedelsiz")._SetDouble = (double)satir_bazli_sart_8_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Fractions are kept here too, so an editor value of 1.5 is stored as 1.5 under
        /// "sart_9_bedelsiz".
        /// </summary>
        private void Satir_bazli_sart_9_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_9_bedelsiz")._SetDouble = (double)satir_bazli_sart_9_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_10_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_10_bedelsiz")._SetDouble = (double)satir_bazli_sart_10_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_11_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_11_bedelsiz")._SetDouble = (double)satir_bazli_sart_11_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_12_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_12_bedelsiz")._SetDouble = (double)satir_bazli_sart_12_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_13_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_13_bedelsiz")._SetDouble = (double)satir_bazli_sart_13_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Condition 14. When two entries share the active name, both receive the value, as in the
        /// other handlers.
        /// </summary>
        private void Satir_bazli_sart_14_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_14_bedelsiz")._SetDouble = (double)satir_bazli_sart_14_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_15_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_15_bedelsiz")._SetDouble = (double)satir_bazli_sart_15_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_16_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_16_bedelsiz")._SetDouble = (double)satir_bazli_sart_16_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_17_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_17_bedelsiz")._SetDouble = (double)satir_bazli_sart_17_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_18_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_18_bedelsiz")._SetDouble = (double)satir_bazli_sart_18_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_19_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_19_bedelsiz")._SetDouble = (double)satir_bazli_sart_19_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Condition 20. Zero is written like any other value and is not treated as a request to
        /// clear the key.
        /// </summary>
        private void Satir_bazli_sart_20_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_20_bedelsiz")._SetDouble = (double)satir_bazli_sart_20_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_21_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_21_bedelsiz")._SetDouble = (double)satir_bazli_sart_21_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_22_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_22_bedelsiz")._SetDouble = (double)satir_bazli_sart_22_bedelsiz.Value;
                }
            }
        }

        private void Satir_bazli_sart_23_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_23_bedelsiz")._SetDouble = (double)satir_bazli_sart_23_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Condition 24 is the highest "bedelsiz" key set in this file.
        /// </summary>
        private void Satir_bazli_sart_24_bedelsiz_EditValueChanged(object sender, EventArgs e) {
            if (_promosyontanimi == null)
                return;
            foreach (Parametreler p in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                if (p._GetParametre("sart_ismi")._GetString == AktifSatirBazliBedelsizUrun) {
                    p._GetParametre("sart_24_bedelsiz")._SetDouble = (double)satir_bazli_sart_24_bedelsiz.Value;
                }
            }
        }

        /// <summary>
        /// Deletes the entry selected in lbc_satir_bazli after asking for confirmation.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e) {
            // With nothing selected, the click is ignored silently, whereas SimpleButton2_Click
            // reports its empty case with a message.
            if (lbc_satir_bazli.SelectedValue == null)
                return;
            // The name comes from the list's SelectedValue, not from AktifSatirBazliBedelsizUrun,
            // so the list selection decides which entry is removed.
            string aktifsart = lbc_satir_bazli.SelectedValue.ToString();
            DialogResult res = MessageBox.Show(aktifsart + " şartını silmek istediğinize emin misiniz?", "Onaylama", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes returns before anything changes.
            if (res != DialogResult.Yes)
                return;
            // The delete runs before the flag is set and before EkranBilgiGuncelle, so the refresh
            // works from the definition that no longer holds this name.
            _promosyontanimi.satir_bazli_bedelisiz_urun_sil(aktifsart);
            DegisiklikVar = true;
            EkranBilgiGuncelle();
        }

        /// <summary>
        /// Adds a new entry named by te_eklenecek_satir_bazli, refusing empty text and any name
        /// already present in satir_bazli_bedelsiz_urunler.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e) {
            // Only the exact empty string is rejected; a name made of spaces passes this test and
            // is added as typed.
            if (te_eklenecek_satir_bazli.Text != "") {
                bool kayitvar = false;
                // Stops at the first entry whose "sart_ismi" equals the text exactly. The check is
                // case-sensitive, so "Sart1" can be added next to "sart1".
                foreach (Parametreler p2 in _promosyontanimi.satir_bazli_bedelsiz_urunler) {
                    if (p2._GetParametre("sart_ismi")._GetString == te_eklenecek_satir_bazli.Text) {
                        kayitvar = true;
                        break;
                    }
                }
                if (!kayitvar) {
                    // The text is passed without trimming. The flag and the refresh follow in the
                    // same order as in the delete button.
                    _promosyontanimi.satir_bazli_bedelisiz_urun_ekle(te_eklenecek_satir_bazli.Text);
                    DegisiklikVar = true;
                    EkranBilgiGuncelle();
                } else
                    MessageBox.Show("Şart adı kullanılmış. Lütfen başka bir şart adı seçiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else
                MessageBox.Show("Eklenecek kaydın adını girmelisiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Copies the checkbox state into the boolean "iskonto_1_sil" of genelayarlar. These six
        /// handlers have no null guard, so they expect _promosyontanimi to be loaded when they
        /// fire.
        /// </summary>
        private void iskonto_1_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_1_sil")._SetBoolean = iskonto_1_sil.Checked;
        }

        /// <summary>
        /// The key and the checkbox share the name "iskonto_2_sil", the same pairing used by the
        /// other five handlers.
        /// </summary>
        private void iskonto_2_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_2_sil")._SetBoolean = iskonto_2_sil.Checked;
        }

        private void iskonto_3_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_3_sil")._SetBoolean = iskonto_3_sil.Checked;
        }

        private void iskonto_4_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_4_sil")._SetBoolean = iskonto_4_sil.Checked;
        }

        /// <summary>
        /// Checked maps to true and unchecked maps to false under "iskonto_5_sil".
        /// </summary>
        private void iskonto_5_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_5_sil")._SetBoolean = iskonto_5_sil.Checked;
        }

        private void iskonto_6_sil_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("iskonto_6_sil")._SetBoolean = iskonto_6_sil.Checked;
        }

        private void tc_parametreler_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Stores the lookup's selected value as an int under "evrakbazlibedelsiz_grup".
        /// </summary>
        private void evrakbazlibedelsiz_grup_SelectedIndexChanged(object sender, EventArgs e) {
            // Any exception is swallowed, including a missing definition or a failed cast, so the
            // stored value stays as it was and the user sees nothing.
            try {
                // The null check skips the state where nothing is selected. The (int) cast is an
                // unboxing, so it succeeds only when SelectedValue holds a boxed int; any other
                // type throws, and the catch then swallows that exception.
                if (evrakbazlibedelsiz_grup.SelectedValue != null)
                    _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_grup")._SetInt = (int)evrakbazlibedelsiz_grup.SelectedValue;
            } catch {
            }
        }

        /// <summary>
        /// Writes the editor's current text as a string; as above, failures are caught and ignored,
        /// and the previous value remains.
        /// </summary>
        private void evrakbazlibedelsiz_grup_deger_EditValueChanged(object sender, EventArgs e) {
            try {
                _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_grup_deger")._SetString = evrakbazlibedelsiz_grup_deger.Text;
            } catch {
            }
        }

        /// <summary>
        /// Converting to int drops the fraction, so 3.9 is stored as 3. These three handlers have
        /// neither a null guard nor a try/catch.
        /// </summary>
        private void evrakbazlibedelsiz_minimum_miktar1_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar1")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar1.Value;
        }

        /// <summary>
        /// Same int conversion for the second minimum quantity, so 0.5 is stored as 0.
        /// </summary>
        private void evrakbazlibedelsiz_minimum_miktar2_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar2")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar2.Value;
        }

        /// <summary>
        /// Same int conversion for the third minimum quantity, written to
        /// "evrakbazlibedelsiz_minimum_miktar3".
        /// </summary>
        private void evrakbazlibedelsiz_minimum_miktar3_EditValueChanged(object sender, EventArgs e) {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar3")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar3.Value;
        }
    }
}
