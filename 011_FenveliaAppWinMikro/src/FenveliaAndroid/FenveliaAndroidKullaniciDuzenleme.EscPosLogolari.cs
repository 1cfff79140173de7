/*
 * Builds and drives the company-wide ESC/POS logo section of the user editing form, with three
 * image slots stored as Base64 strings under the parameter program "EscPosLogolar".
 * EscPosLogoGrubuKur lays out the controls, and each slot's buttons call EscPosLogoYukle or
 * EscPosLogoTemizle with that slot's parameter name. Both write paths read the whole parameter set
 * first, confirm the read really reached the database, change one slot and write the set back.
 * They then call EscPosLogoDurumlariniTazele, which decodes every stored slot into the status
 * labels held in _escposLogoDurum, indexed in the same order as the slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZendeFen.Core;
using ZendeFen.Mikro;
using Microsoft.Data.SqlClient;

using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Core.Data.Sql;
using System.Security.Cryptography;
using IxmeTro.Win.Form;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Yazdirma.EscPos;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        // ===================== ESC/POS Logolar =====================
        private ComboBox _escposLogoGenislik;

        /// <summary>
        /// Rows start at y = 52 and step by 32, giving y = 52, 84 and 116 for the three slots,
        /// below the width selector at y = 20.
        /// </summary>
        private void EscPosLogoGrubuKur()
        {
            GroupBox grup = new GroupBox()
            {
                Text = "Logolar — FİRMA GENELİ (tüm kullanıcılar; Yükle/Temizle anında kaydeder)",
                Location = new Point(16, 396),
                Size = new Size(640, 190)
            };

            Label lblGenislik = new Label() { Text = "Üretim genişliği (dot):", AutoSize = true, Location = new Point(12, 24) };
            grup.Controls.Add(lblGenislik);

            _escposLogoGenislik = new ComboBox()
            {
                Location = new Point(150, 20),
                Width = 70,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            // The chosen width is read only when an image is loaded; an image already stored keeps
            // the width it was produced at.
            _escposLogoGenislik.Items.AddRange(new object[] { "384", "512", "576", "832" });
            _escposLogoGenislik.SelectedItem = "384";
            grup.Controls.Add(_escposLogoGenislik);

            Label lblEsik = new Label()
            {
                Text = "KARMA FİLODA 384 SEÇİN: 384 her yazıcıda basılır. 512/576/832 dar kafada (58mm,\n512-dot'luk 80mm vb.) SESSİZCE ATLANIR → e-Arşiv'de imzalı logo yerine metin başlık çıkar.",
                AutoSize = true,
                Location = new Point(230, 18)
            };
            grup.Controls.Add(lblEsik);

            (string Parametre, string Etiket)[] logolar = new (string Parametre, string Etiket)[]
            {
                ("FirmaLogo", "Firma logosu (her çıktı)"),
                ("GibLogo", "GİB logosu (tüm e-belge tiplerinde aynı)"),
                ("ImzaGorseli", "Yetkili imza görseli (yalnız e-Arşiv'de ekstra)")
            };

            // The index i must match the order of the name array in EscPosLogoDurumlariniTazele,
            // because both fill _escposLogoDurum by position.
            for (int i = 0; i < logolar.Length; i++)
            {
                int y = 52 + (i * 32);
                // Copying the name into a loop-local variable gives each click lambda its own
                // value; capturing the shared loop counter i instead would make every button see
                // its final value.
                string parametreAdi = logolar[i].Parametre;

                Label lbl = new Label() { Text = logolar[i].Etiket + " :", AutoSize = true, Location = new Point(12, y + 4) };
                grup.Controls.Add(lbl);

                Button btnYukle = new Button() { Text = "Yükle (PNG/JPG)...", Location = new Point(280, y), Size = new Size(120, 26) };
                btnYukle.Click += (s, e) => EscPosLogoYukle(parametreAdi);
                grup.Controls.Add(btnYukle);

                Button btnTemizle = new Button() { Text = "Temizle", Location = new Point(406, y), Size = new Size(70, 26) };
                btnTemizle.Click += (s, e) => EscPosLogoTemizle(parametreAdi);
                grup.Controls.Add(btnTemizle);

                _escposLogoDurum[i] = new Label() { Text = "-", AutoSize = true, Location = new Point(486, y + 4) };
                grup.Controls.Add(_escposLogoDurum[i]);
            }

            _escposTabPage.Controls.Add(grup);
        }

        private Parametreler EscPosLogoParametreleriniOku()
        {
            // Starting from the default set means slots with no stored row still exist in the
            // result, so _GetParametre finds them when writing.
            var parametreler = ZendeFen.Mikro.Yazdirma.EscPos.EscPosLogoSeti.DefaultParametreler();
            ParametreData.ParametreOku(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName,
                parametreler, "EscPosLogolar", "", "", "");
            return parametreler;
        }

        // Hicbir parametre veritabanindan okunamadiysa ve tabloda kayit varsa yazma iptal edilir (mukerrer kayit onlemi).
        private void EscPosLogoYazmadanOnceOkumayiDogrula(Parametreler parametreler)
        {
            bool okunanVarMi = false;
            foreach (Parametre p in parametreler.ParametreListesi)
            {
                // A non-null IDGuid or a non-zero EskiID is what marks a parameter as having come
                // from a stored row; one such parameter proves the read worked.
                if (p.IDGuid != null || p.EskiID != 0) { okunanVarMi = true; break; }
            }

            if (okunanVarMi)
            {
                return;
            }

            SqlDB db = new SqlDB();
            try
            {
                db.ConnectionOpen(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName);
                using SqlCommand cmd = db.Connection.CreateCommand();
                cmd.CommandText = "SELECT COUNT(*) FROM _FENVELIA_PARAMETRELER WITH (NOLOCK) WHERE ParametreProgram=@program";
                cmd.Parameters.AddWithValue("@program", "EscPosLogolar");
                // A count of zero means nothing has ever been saved, so an empty read is expected
                // and the first write is allowed.
                int mevcut = Convert.ToInt32(cmd.ExecuteScalar());
                // The connection is closed before the possible throw; the finally block still
                // disposes it on any path.
                db.ConnectionClose();

                if (mevcut > 0)
                {
                    throw new Exception("Mevcut logo kayıtları okunamadı (bağlantı sorunu olabilir) — mükerrer kayıt oluşmaması için işlem iptal edildi. Tekrar deneyin.");
                }
            }
            finally
            {
                if (db != null) db.Dispose();
            }
        }

        private void EscPosLogoDurumlariniTazele()
        {
            Parametreler parametreler = EscPosLogoParametreleriniOku();
            string[] parametreAdlari = { "FirmaLogo", "GibLogo", "ImzaGorseli" };
            for (int i = 0; i < parametreAdlari.Length; i++)
            {
                // A missing parameter or a null value is treated like an empty string and shown as
                // "yok".
                string b64 = parametreler._GetParametre(parametreAdlari[i])?._GetString ?? "";
                string durum = "yok";
                if (b64 != "")
                {
                    try
                    {
                        // Decoding the stored packet both checks it and gives its size; any decode
                        // failure marks the slot as corrupt without stopping the other slots.
                        EscPosRasterGorsel gorsel = EscPosRasterGorsel.BinVerisinden(Convert.FromBase64String(b64));
                        durum = $"var — {gorsel.GenislikDot}x{gorsel.Yukseklik} dot";
                    }
                    catch (Exception)
                    {
                        durum = "BOZUK (yeniden yükleyin)";
                    }
                }

                if (_escposLogoDurum[i] != null)
                {
                    _escposLogoDurum[i].Text = durum;
                }
            }
        }

        private void EscPosLogoYukle(string parametreAdi)
        {
            try
            {
                using OpenFileDialog dlg = new OpenFileDialog()
                {
                    Title = "Logo görseli seç",
                    Filter = "Görsel dosyaları (*.png;*.jpg;*.jpeg;*.bmp)|*.png;*.jpg;*.jpeg;*.bmp"
                };
                if (dlg.ShowDialog() != DialogResult.OK) return;

                // If nothing is selected, the width falls back to 384.
                int hedefGenislik = int.Parse((string)_escposLogoGenislik.SelectedItem ?? "384");
                // The image is converted before any database access, so an unreadable or too-tall
                // image fails without touching stored data.
                string b64 = EscPosLogoGorseldenBase64(dlg.FileName, hedefGenislik);

                // The full set is read fresh because ParametreYaz writes the whole set; this way
                // the two untouched slots go back with their stored values.
                Parametreler parametreler = EscPosLogoParametreleriniOku();
                EscPosLogoYazmadanOnceOkumayiDogrula(parametreler);
                parametreler._GetParametre(parametreAdi)._SetString = b64;
                bool yazildi = ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler);
                if (!yazildi)
                {
                    // A false return is turned into an exception so the single catch below reports
                    // it like any other failure.
                    throw new Exception("Parametre veritabanına yazılamadı (ParametreYaz false döndü).");
                }

                EscPosLogoDurumlariniTazele();
                DevExpress.XtraEditors.XtraMessageBox.Show("Logo kaydedildi. Cihazlara bir sonraki senkronizasyonda iner.", "ESC/POS Logo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Every failure, including the duplicate-guard exception, ends here and leaves the
                // stored logos as they were before the write was attempted.
                DevExpress.XtraEditors.XtraMessageBox.Show("Logo yüklenemedi : " + ex.Message, "ESC/POS Logo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EscPosLogoTemizle(string parametreAdi)
        {
            try
            {
                Parametreler parametreler = EscPosLogoParametreleriniOku();
                EscPosLogoYazmadanOnceOkumayiDogrula(parametreler);
                // An empty string is what the status refresh reads as "yok".
                parametreler._GetParametre(parametreAdi)._SetString = "";
                bool yazildi = ParametreData.ParametreYaz(_mikrouygulamabilgileri.baglantibilgileri, _mikrouygulamabilgileri.MikroFirmaDBName, parametreler);
                if (!yazildi)
                {
                    throw new Exception("Parametre veritabanına yazılamadı (ParametreYaz false döndü).");
                }

                EscPosLogoDurumlariniTazele();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Logo temizlenemedi : " + ex.Message, "ESC/POS Logo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Kaynak gorsel → hedefGenislik'e orantili olcek → gri (0..255, 255=beyaz) → FRLG paketi → Base64
        private static string EscPosLogoGorseldenBase64(string dosyaYolu, int hedefGenislik)
        {
            using var orijinal = new Bitmap(dosyaYolu);
            // Images narrower than the target keep their own width and are never enlarged. For
            // example, 1000x500 with a target of 384 gives a width of 384, while 200x100 stays 200
            // wide.
            int genislik = Math.Min(orijinal.Width, hedefGenislik);
            // Height keeps the aspect ratio and is at least 1: 1000x500 scaled to 384 wide gives
            // round(500 * 384 / 1000) = 192.
            int yukseklik = Math.Max(1, (int)Math.Round(((double)orijinal.Height) * genislik / orijinal.Width));
            if (yukseklik > 4096)
            {
                throw new Exception($"Logo çok yüksek ({yukseklik} dot > 4096). Kaynak görseli kırpın/küçültün.");
            }

            using var olcekli = new Bitmap(genislik, yukseklik);
            using (Graphics g = Graphics.FromImage(olcekli))
            {
                // Filling with white first makes transparent areas of a PNG come out white instead
                // of black in the grey data.
                g.Clear(Color.White);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(orijinal, new Rectangle(0, 0, genislik, yukseklik));
            }

            byte[] gri = new byte[genislik * yukseklik];
            for (int y = 0; y < yukseklik; y++)
            {
                for (int x = 0; x < genislik; x++)
                {
                    Color c = olcekli.GetPixel(x, y);
                    // Luma with 0.299/0.587/0.114 weights in integer thousandths; pure white gives
                    // (255*1000)/1000 = 255, so the result always fits in a byte. Rows are stored
                    // one after another, so pixel (x, y) sits at y * width + x.
                    gri[(y * genislik) + x] = (byte)((c.R * 299 + c.G * 587 + c.B * 114) / 1000);
                }
            }

            // The width and height passed in must match the grey array's dimensions, because the
            // packer receives the pixels as one flat array.
            return Convert.ToBase64String(EscPosRasterGorsel.GriVeridenFrlgPaketle(genislik, yukseklik, gri, 128));
        }
    }
}
