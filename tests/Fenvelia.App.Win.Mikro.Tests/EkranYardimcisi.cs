using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Data.SqlClient;
using Xunit;
using ZendeFen.Mikro;

// WinForms under Mono: the screens of all test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenvelia.App.Win.Mikro.Tests
{
    /// <summary>
    /// What the screen tests share: the program's settings over a firm database of the SQL stand-in,
    /// the controls and menu entries of a screen by name, a key press, and the modal windows a screen
    /// opens while an action runs (message boxes are read and closed, other dialogs are answered).
    /// </summary>
    internal static class EkranYardimcisi
    {
        /// <summary>The settings the program builds at start (Program.UygulamaBilgileriniKur) for firm database <paramref name="firma"/>.</summary>
        public static MikroUygulamaBilgileri Bilgiler(SqlStandIn sql, string firma, int kullaniciNo = 1)
        {
            string klasor = Path.Combine(Path.GetTempPath(), "fenvelia-ekran-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            string dosya = Path.Combine(klasor, Program.BaglantiDosyasi);
            File.WriteAllText(dosya,
                "<Config><SqlServer>" + sql.Sunucu + "</SqlServer><SqlUserName>sa</SqlUserName><SqlPassword>x</SqlPassword>" +
                "<MikroAnaDBName>MikroDB_V16</MikroAnaDBName><MikroFirmaDBName>" + firma + "</MikroFirmaDBName><MikroKullaniciNo>" + kullaniciNo + "</MikroKullaniciNo></Config>");
            var mub = new MikroUygulamaBilgileri();
            Program.UygulamaBilgileriniKur(mub, dosya);
            return mub;
        }

        /// <summary>One value read with @p0, @p1 … bound to the values.</summary>
        public static object Deger(SqlStandIn sql, string db, string sorgu, params object[] degerler)
        {
            using (var c = new SqlConnection($"Server={sql.Sunucu};Database={db};User Id=sa;Password=x;Encrypt=false"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sorgu;
                    for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
                    return cmd.ExecuteScalar();
                }
            }
        }

        public static T Kontrol<T>(Control ekran, string ad) where T : Control
            => (T)ekran.Controls.Find(ad, true).Single();

        public static ToolStripMenuItem Menu(Form ekran, string ad)
            => Ogeler(ekran.MainMenuStrip.Items).Single(m => m.Name == ad);

        private static IEnumerable<ToolStripMenuItem> Ogeler(ToolStripItemCollection ogeler)
        {
            foreach (var m in ogeler.OfType<ToolStripMenuItem>())
            {
                yield return m;
                foreach (var alt in Ogeler(m.DropDownItems)) yield return alt;
            }
        }

        /// <summary>The user presses <paramref name="tus"/> in the control.</summary>
        public static void TusaBas(Control c, Keys tus)
            => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(tus) });

        /// <summary>
        /// The user types or picks <paramref name="deger"/> in a cell of the grid control <paramref name="grid"/>: the cell's
        /// editor opens, takes the value and the edit ends. Row <paramref name="satir"/> is the grid's row; the last one is the new row.
        /// </summary>
        public static void HucreyeYaz(Control ekran, string grid, int satir, string kolon, object deger)
        {
            var gc = Kontrol<GridControl>(ekran, grid);
            var tablo = gc.Controls.OfType<DataGridView>().Single();
            tablo.CurrentCell = tablo.Rows[satir].Cells[kolon];
            tablo.BeginEdit(true);
            ((ColumnView)gc.MainView).ActiveEditor.EditValue = deger;
            tablo.EndEdit();
        }

        /// <summary>
        /// The user types <paramref name="metin"/> into a cell of the grid control <paramref name="grid"/> and presses Enter: each key
        /// goes, as the message loop hands it on, to the control that has the focus (key down, then its character unless the key
        /// was taken as a command; key up to the control that has the focus then).
        /// </summary>
        public static void HucreyeTusla(Control ekran, string grid, int satir, string kolon, string metin)
        {
            var tablo = Kontrol<GridControl>(ekran, grid).Controls.OfType<DataGridView>().Single();
            tablo.Focus();
            tablo.CurrentCell = tablo.Rows[satir].Cells[kolon];
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<Control> odak = () =>
            {
                Control o = ekran;
                for (Control ic; (ic = o.Controls.Cast<Control>().FirstOrDefault(k => k.ContainsFocus)) != null;) o = ic;
                return o;
            };
            bool Gonder(Control hedef, int mesaj, int deger)
            {
                var m = Message.Create(hedef.Handle, mesaj, (IntPtr)deger, IntPtr.Zero);
                if (hedef.PreProcessMessage(ref m)) return true;
                wndProc.Invoke(hedef, new object[] { m });
                return false;
            }
            foreach (char c in metin + "\r")
            {
                Keys tus = c == '\r' ? Keys.Enter : c == '.' ? Keys.OemPeriod : (Keys)char.ToUpperInvariant(c);
                Control hedef = odak();
                if (!Gonder(hedef, 0x100, (int)tus)) Gonder(hedef, 0x102, c);
                Gonder(odak(), 0x101, (int)tus);
                Application.DoEvents();
            }
        }

        /// <summary>Presses the bulk entry screens' transfer button and waits for the end of the run; the status line's last text.</summary>
        public static string Aktar(Control ekran, Diyaloglar d)
        {
            var durum = Kontrol<Label>(ekran, "label_islem_adi");
            d.Calistir(() =>
            {
                Kontrol<SimpleButton>(ekran, "sb_Secili_Evraklari_aktar").PerformClick();
                for (var son = DateTime.UtcNow.AddSeconds(60); durum.Text != "İşlem tamam" && durum.Text != "Hata var." && DateTime.UtcNow < son;)
                    Application.DoEvents();
            });
            return durum.Text;
        }
    }

    /// <summary>
    /// Runs an action of a screen and handles the modal windows it opens: a message box's text is kept
    /// in <see cref="Mesajlar"/> and the box is closed (with <see cref="MesajCevabi"/> when one is given); any other window is handed to the answerer,
    /// which fills it and closes it. Windows are looked for on the screen's own thread, inside the
    /// modal loop, by a WinForms timer.
    /// </summary>
    internal sealed class Diyaloglar
    {
        public List<string> Mesajlar { get; } = new List<string>();
        public List<Type> AcilanPencereler { get; } = new List<Type>();
        public DialogResult MesajCevabi { get; set; } = DialogResult.None;

        public void Calistir(Action eylem, Action<Form> cevapla = null)
        {
            var islenen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || !islenen.Add(f)) continue;
                        var metin = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (metin != null)
                        {
                            Mesajlar.Add((string)metin.GetValue(f));
                            if (MesajCevabi != DialogResult.None) f.DialogResult = MesajCevabi;
                            f.Close();
                            continue;
                        }
                        AcilanPencereler.Add(f.GetType());
                        if (cevapla != null) cevapla(f);
                        else f.Close();
                    }
                };
                t.Start();
                eylem();
                Application.DoEvents();
            }
        }
    }
}
