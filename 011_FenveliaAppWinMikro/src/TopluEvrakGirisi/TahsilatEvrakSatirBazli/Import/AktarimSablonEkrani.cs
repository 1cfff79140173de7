using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.TahsilatEvrakSatirBazli.Import
{
    /// <summary>
    /// The editors of an import template, shared by the TXT/CSV and the SQL template screens. Every editor is
    /// named after the template parameter it shows and has the type the import reads it as: "…_kullan" and the
    /// other yes/no settings as check boxes, positions, lengths and firm/branch/database numbers as whole-number
    /// spin boxes, the choice lists as combo boxes (value = stored number), the rest as text.
    /// </summary>
    internal static class AktarimSablonEkrani
    {
        private static readonly HashSet<string> Bayraklar = new HashSet<string>
        {
            "cari_Portal_Enabled", "cari_il_bilgisi_plaka_kodu", "cari_unvan_turkce_karakterleri_kaldir",
            "evrak_sira_otomatik_ver", "evrakvedetaylarayrisatirlarda", "kayit_id_otomatik_ver"
        };

        private static readonly HashSet<string> Sayilar = new HashSet<string> { "firma_no", "sube_no", "dbc_no", "bilgilerin_baslangic_satiri" };

        /// <summary>Pages by the leading word of the parameter name; what matches none goes on the first page.</summary>
        private static readonly string[][] Sayfalar =
        {
            new[] { "Genel" },
            new[] { "Evrak", "evrak_", "belge_", "kur_" },
            new[] { "Satır", "satir_" },
            new[] { "Cari", "cari_" },
            new[] { "Proje / Sorumluluk / Plasiyer", "proje_", "sor_mer_", "pro_", "som_", "plasiyer_" },
            new[] { "Açıklamalar", "aciklama", "ozel_alan_" },
            new[] { "Kriterler", "kriter_", "kayit_id_", "otomatik_hesap_" },
        };

        /// <summary>
        /// Builds one editor per parameter of <paramref name="varsayilan"/> on the pages of <paramref name="tc"/>;
        /// a parameter whose editor is already a field of the form (given in <paramref name="hazir"/>) gets that one.
        /// </summary>
        internal static void EditorleriKur(XtraTabControl tc, Parametreler varsayilan, IDictionary<string, Control> hazir,
            KeyEventHandler tusaBasildi, MouseEventHandler tiklandi)
        {
            var sayfalar = Sayfalar.Select(s => new XtraTabPage(s[0]) { AutoScroll = true }).ToArray();
            var siralar = new int[sayfalar.Length];
            foreach (Parametre p in varsayilan.ParametreListesi)
            {
                string ad = p.ParametreAdi;
                if (ad == "SablonAdi" || ad == "KriterListesi" || ad == "XslDosyaAdi") continue;
                Control editor;
                if (!hazir.TryGetValue(ad, out editor)) editor = EditorYap(ad);
                editor.Name = ad;
                if (editor is CheckEdit) editor.MouseClick += tiklandi;
                else if (editor is ComboBox) { editor.MouseClick += tiklandi; editor.KeyDown += tusaBasildi; }
                else editor.KeyDown += tusaBasildi;
                int s = SayfaNo(ad);
                Yerlestir(sayfalar[s], editor, editor is CheckEdit ? null : ad, siralar[s]++);
            }
            tc.TabPages.AddRange(sayfalar);
        }

        private static int SayfaNo(string ad)
        {
            for (int i = 1; i < Sayfalar.Length; i++)
                if (Sayfalar[i].Skip(1).Any(ad.StartsWith)) return i;
            return 0;
        }

        private static Control EditorYap(string ad)
        {
            if (ad.EndsWith("_kullan") || Bayraklar.Contains(ad))
            {
                var c = new CheckEdit();
                c.Properties.Caption = ad;
                return c;
            }
            if (ad.EndsWith("_baslangic") || ad.EndsWith("_uzunluk") || Sayilar.Contains(ad))
            {
                var s = new SpinEdit();
                s.Properties.IsFloatValue = false;
                return s;
            }
            if (ad == "Query") return new MemoEdit();
            return new TextEdit();
        }

        /// <summary>Rows of 26 px, 20 to a column: caption, then the editor beside it.</summary>
        internal static void Yerlestir(Control kap, Control editor, string baslik, int sira)
        {
            int x = 10 + (sira / 20) * 520, y = 10 + (sira % 20) * 26;
            if (baslik != null)
                kap.Controls.Add(new LabelControl { Text = baslik, Location = new Point(x, y + 3), AutoSize = true });
            editor.SetBounds(baslik != null ? x + 270 : x, y, baslik != null ? 220 : 490, editor is MemoEdit ? 20 * 26 - 6 : 20);
            kap.Controls.Add(editor);
        }

        /// <summary>Shows the values of <paramref name="parametreler"/> in the editors named after them.</summary>
        internal static void EkranaYaz(Control kok, Parametreler parametreler, CheckedListBox kriterListesi)
        {
            foreach (Parametre p in parametreler.ParametreListesi)
            {
                if (p.ParametreAdi == "KriterListesi")
                {
                    var secili = p._GetString.Split(',').Where(k => k != "").ToList();
                    for (int i = 0; i < kriterListesi.Items.Count; i++)
                        kriterListesi.SetItemChecked(i, secili.Contains(kriterListesi.Items[i].ToString()));
                    continue;
                }
                Control c = kok.Controls.Find(p.ParametreAdi, true).FirstOrDefault();
                if (c is CheckEdit ce) ce.Checked = p._GetBoolean;
                else if (c is SpinEdit se) se.Value = p._GetInt;
                else if (c is ComboBox cb) cb.SelectedValue = p._GetInt;
                else if (c is TextEdit te) te.Text = p._GetString;
            }
        }

        /// <summary>Takes the editors' values into the parameters named after them.</summary>
        internal static void EkrandanOku(Control kok, Parametreler parametreler, CheckedListBox kriterListesi)
        {
            foreach (Parametre p in parametreler.ParametreListesi)
            {
                if (p.ParametreAdi == "KriterListesi")
                {
                    p._SetString = string.Join(",", kriterListesi.CheckedItems.Cast<object>().Select(k => k.ToString()));
                    continue;
                }
                Control c = kok.Controls.Find(p.ParametreAdi, true).FirstOrDefault();
                if (c is CheckEdit ce) p._SetBoolean = ce.Checked;
                else if (c is SpinEdit se) p._SetInt = (int)se.Value;
                else if (c is ComboBox cb) { if (cb.SelectedValue is int secim) p._SetInt = secim; }
                else if (c is TextEdit te) p._SetString = te.Text;
            }
        }
    }
}
