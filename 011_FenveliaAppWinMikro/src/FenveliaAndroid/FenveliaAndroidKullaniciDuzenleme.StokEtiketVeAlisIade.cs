/*
 * Sets position, size, alignment and caption of each label and editor, and adds controls to two
 * tab pages.
 */
using DevExpress.XtraEditors;
using ZendeFen.Core.Data.Sql;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        /// <summary>
        /// Two long label texts are read from the form's resources instead of inline strings.
        /// </summary>
        private void InitializeComponentPart64()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveliaAndroidKullaniciDuzenleme));
            this.EkleyebilecegiSezonKodlariSatinAlmaTalep.TabIndex = 382;
            // 
            // labelControl1027
            // 
            this.labelControl1027.Appearance.Options.UseTextOptions = true;
            this.labelControl1027.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1027.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1027.Location = new System.Drawing.Point(8, 309);
            this.labelControl1027.Name = "labelControl1027";
            this.labelControl1027.Size = new System.Drawing.Size(117, 13);
            this.labelControl1027.TabIndex = 381;
            this.labelControl1027.Text = "Sezon kodları :";
            // 
            // EkleyebilecegiKategorilerSatinAlmaTalep
            // 
            this.EkleyebilecegiKategorilerSatinAlmaTalep.Location = new System.Drawing.Point(131, 280);
            this.EkleyebilecegiKategorilerSatinAlmaTalep.Name = "EkleyebilecegiKategorilerSatinAlmaTalep";
            this.EkleyebilecegiKategorilerSatinAlmaTalep.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiKategorilerSatinAlmaTalep.TabIndex = 380;
            // 
            // labelControl1028
            // 
            this.labelControl1028.Appearance.Options.UseTextOptions = true;
            this.labelControl1028.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1028.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1028.Location = new System.Drawing.Point(8, 283);
            this.labelControl1028.Name = "labelControl1028";
            this.labelControl1028.Size = new System.Drawing.Size(117, 13);
            this.labelControl1028.TabIndex = 379;
            this.labelControl1028.Text = "Kategori kodları :";
            // 
            // labelControl1029
            // 
            this.labelControl1029.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1029.Appearance.Options.UseFont = true;
            this.labelControl1029.Appearance.Options.UseTextOptions = true;
            this.labelControl1029.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1029.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1029.Location = new System.Drawing.Point(36, 153);
            this.labelControl1029.Name = "labelControl1029";
            this.labelControl1029.Size = new System.Drawing.Size(194, 19);
            this.labelControl1029.TabIndex = 378;
            this.labelControl1029.Text = "Ekleyebileceği stok grupları";
            // 
            // EkleyebilecegiReyonlarSatinAlmaTalep
            // 
            this.EkleyebilecegiReyonlarSatinAlmaTalep.Location = new System.Drawing.Point(131, 228);
            this.EkleyebilecegiReyonlarSatinAlmaTalep.Name = "EkleyebilecegiReyonlarSatinAlmaTalep";
            this.EkleyebilecegiReyonlarSatinAlmaTalep.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiReyonlarSatinAlmaTalep.TabIndex = 375;
            // 
            // labelControl1030
            // 
            this.labelControl1030.Appearance.Options.UseTextOptions = true;
            this.labelControl1030.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1030.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1030.Location = new System.Drawing.Point(8, 231);
            this.labelControl1030.Name = "labelControl1030";
            this.labelControl1030.Size = new System.Drawing.Size(117, 13);
            this.labelControl1030.TabIndex = 376;
            this.labelControl1030.Text = "Reyon kodları :";
            // 
            // EkleyebilecegiMarkalarSatinAlmaTalep
            // 
            this.EkleyebilecegiMarkalarSatinAlmaTalep.Location = new System.Drawing.Point(131, 254);
            this.EkleyebilecegiMarkalarSatinAlmaTalep.Name = "EkleyebilecegiMarkalarSatinAlmaTalep";
            this.EkleyebilecegiMarkalarSatinAlmaTalep.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiMarkalarSatinAlmaTalep.TabIndex = 377;
            // 
            // labelControl1031
            // 
            this.labelControl1031.Appearance.Options.UseTextOptions = true;
            this.labelControl1031.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1031.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1031.Location = new System.Drawing.Point(8, 257);
            this.labelControl1031.Name = "labelControl1031";
            this.labelControl1031.Size = new System.Drawing.Size(117, 13);
            this.labelControl1031.TabIndex = 374;
            this.labelControl1031.Text = "Marka kodları :";
            // 
            // EkleyebilecegiUreticilerSatinAlmaTalep
            // 
            this.EkleyebilecegiUreticilerSatinAlmaTalep.Location = new System.Drawing.Point(131, 202);
            this.EkleyebilecegiUreticilerSatinAlmaTalep.Name = "EkleyebilecegiUreticilerSatinAlmaTalep";
            this.EkleyebilecegiUreticilerSatinAlmaTalep.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiUreticilerSatinAlmaTalep.TabIndex = 373;
            // 
            // labelControl1032
            // 
            this.labelControl1032.Appearance.Options.UseTextOptions = true;
            this.labelControl1032.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1032.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1032.Location = new System.Drawing.Point(8, 205);
            this.labelControl1032.Name = "labelControl1032";
            this.labelControl1032.Size = new System.Drawing.Size(117, 13);
            this.labelControl1032.TabIndex = 372;
            this.labelControl1032.Text = "Üretici kodları :";
            // 
            // EkleyebilecegiAnaGruplarSatinAlmaTalep
            // 
            this.EkleyebilecegiAnaGruplarSatinAlmaTalep.Location = new System.Drawing.Point(131, 176);
            this.EkleyebilecegiAnaGruplarSatinAlmaTalep.Name = "EkleyebilecegiAnaGruplarSatinAlmaTalep";
            this.EkleyebilecegiAnaGruplarSatinAlmaTalep.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiAnaGruplarSatinAlmaTalep.TabIndex = 371;
            // 
            // labelControl1033
            // 
            this.labelControl1033.Appearance.Options.UseTextOptions = true;
            this.labelControl1033.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1033.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1033.Location = new System.Drawing.Point(8, 179);
            this.labelControl1033.Name = "labelControl1033";
            this.labelControl1033.Size = new System.Drawing.Size(117, 13);
            this.labelControl1033.TabIndex = 370;
            this.labelControl1033.Text = "Ana grup kodları";
            // 
            // labelControl723
            // 
            this.labelControl723.Appearance.Options.UseTextOptions = true;
            this.labelControl723.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl723.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl723.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl723.Location = new System.Drawing.Point(158, 36);
            this.labelControl723.Name = "labelControl723";
            this.labelControl723.Size = new System.Drawing.Size(568, 39);
            this.labelControl723.TabIndex = 271;
            this.labelControl723.Text = resources.GetString("labelControl723.Text");
            // 
            // EvrakSeri_SatinAlmaTalep
            // 
            this.EvrakSeri_SatinAlmaTalep.Location = new System.Drawing.Point(84, 39);
            this.EvrakSeri_SatinAlmaTalep.Name = "EvrakSeri_SatinAlmaTalep";
            this.EvrakSeri_SatinAlmaTalep.Properties.MaxLength = 100;
            this.EvrakSeri_SatinAlmaTalep.Size = new System.Drawing.Size(68, 20);
            this.EvrakSeri_SatinAlmaTalep.TabIndex = 270;
            // 
            // labelControl724
            // 
            this.labelControl724.Appearance.Options.UseTextOptions = true;
            this.labelControl724.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl724.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl724.Location = new System.Drawing.Point(17, 42);
            this.labelControl724.Name = "labelControl724";
            this.labelControl724.Size = new System.Drawing.Size(61, 13);
            this.labelControl724.TabIndex = 269;
            this.labelControl724.Text = "Evrak seri :";
            // 
            // Goster_AnaMenu_SatinAlma_Talep
            // 
            this.Goster_AnaMenu_SatinAlma_Talep.Location = new System.Drawing.Point(17, 17);
            this.Goster_AnaMenu_SatinAlma_Talep.Name = "Goster_AnaMenu_SatinAlma_Talep";
            this.Goster_AnaMenu_SatinAlma_Talep.Properties.Caption = "Satın alma talep fişi girebilir";
            this.Goster_AnaMenu_SatinAlma_Talep.Size = new System.Drawing.Size(141, 20);
            this.Goster_AnaMenu_SatinAlma_Talep.TabIndex = 268;
            // 
            // xtraTabPage68
            // 
            this.xtraTabPage68.Controls.Add(this.labelControl818);
            this.xtraTabPage68.Controls.Add(this.labelControl1205);
            this.xtraTabPage68.Controls.Add(this.labelControl1206);
            this.xtraTabPage68.Controls.Add(this.StokEtiketBasimiKaynakDepoNo);
            this.xtraTabPage68.Controls.Add(this.labelControl1034);
            this.xtraTabPage68.Controls.Add(this.labelControl1035);
            this.xtraTabPage68.Controls.Add(this.labelControl1036);
            this.xtraTabPage68.Controls.Add(this.labelControl1037);
            this.xtraTabPage68.Controls.Add(this.labelControl1038);
            this.xtraTabPage68.Controls.Add(this.labelControl1039);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiSezonKodlariStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1040);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiKategorilerStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1041);
            this.xtraTabPage68.Controls.Add(this.labelControl1042);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiReyonlarStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1043);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiMarkalarStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1044);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiUreticilerStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1045);
            this.xtraTabPage68.Controls.Add(this.EkleyebilecegiAnaGruplarStokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl1046);
            this.xtraTabPage68.Controls.Add(this.labelControl725);
            this.xtraTabPage68.Controls.Add(this.EvrakSeri_StokEtiketBasimi);
            this.xtraTabPage68.Controls.Add(this.labelControl726);
            this.xtraTabPage68.Controls.Add(this.Goster_AnaMenu_Stok_Etiket_Basimi);
            this.xtraTabPage68.Name = "xtraTabPage68";
            this.xtraTabPage68.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage68.Text = "Stok etiket basımı evrağı";
            // 
            // labelControl818
            // 
            this.labelControl818.Appearance.Options.UseTextOptions = true;
            this.labelControl818.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl818.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl818.Location = new System.Drawing.Point(176, 107);
            this.labelControl818.Name = "labelControl818";
            this.labelControl818.Size = new System.Drawing.Size(449, 13);
            this.labelControl818.TabIndex = 419;
            this.labelControl818.Text = "Genel depo tanımlamak için -1 değerini veriniz.";
            // 
            // labelControl1205
            // 
            this.labelControl1205.Appearance.Options.UseTextOptions = true;
            this.labelControl1205.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1205.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1205.Location = new System.Drawing.Point(176, 88);
            this.labelControl1205.Name = "labelControl1205";
            this.labelControl1205.Size = new System.Drawing.Size(449, 13);
            this.labelControl1205.TabIndex = 418;
            this.labelControl1205.Text = "Farklı kaynak depo no vermek için depo no seçiniz. Sıfır verilmesi durumunda dikkate alınmaz.";
            // 
            // labelControl1206
            // 
            this.labelControl1206.Appearance.Options.UseTextOptions = true;
            this.labelControl1206.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1206.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1206.Location = new System.Drawing.Point(10, 88);
            this.labelControl1206.Name = "labelControl1206";
            this.labelControl1206.Size = new System.Drawing.Size(87, 13);
            this.labelControl1206.TabIndex = 417;
            this.labelControl1206.Text = "Kaynak depo no :";
            // 
            // StokEtiketBasimiKaynakDepoNo
            // 
            this.StokEtiketBasimiKaynakDepoNo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.StokEtiketBasimiKaynakDepoNo.Location = new System.Drawing.Point(103, 85);
            this.StokEtiketBasimiKaynakDepoNo.Name = "StokEtiketBasimiKaynakDepoNo";
            this.StokEtiketBasimiKaynakDepoNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StokEtiketBasimiKaynakDepoNo.Size = new System.Drawing.Size(67, 20);
            this.StokEtiketBasimiKaynakDepoNo.TabIndex = 416;
            // 
            // labelControl1034
            // 
            this.labelControl1034.Appearance.Options.UseTextOptions = true;
            this.labelControl1034.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1034.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1034.Location = new System.Drawing.Point(531, 324);
            this.labelControl1034.Name = "labelControl1034";
            this.labelControl1034.Size = new System.Drawing.Size(192, 13);
            this.labelControl1034.TabIndex = 388;
            this.labelControl1034.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1035
            // 
            this.labelControl1035.Appearance.Options.UseTextOptions = true;
            this.labelControl1035.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1035.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1035.Location = new System.Drawing.Point(531, 298);
            this.labelControl1035.Name = "labelControl1035";
            this.labelControl1035.Size = new System.Drawing.Size(192, 13);
            this.labelControl1035.TabIndex = 387;
            this.labelControl1035.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1036
            // 
            this.labelControl1036.Appearance.Options.UseTextOptions = true;
            this.labelControl1036.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1036.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1036.Location = new System.Drawing.Point(531, 272);
            this.labelControl1036.Name = "labelControl1036";
            this.labelControl1036.Size = new System.Drawing.Size(192, 13);
            this.labelControl1036.TabIndex = 386;
            this.labelControl1036.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1037
            // 
            this.labelControl1037.Appearance.Options.UseTextOptions = true;
            this.labelControl1037.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1037.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1037.Location = new System.Drawing.Point(531, 246);
            this.labelControl1037.Name = "labelControl1037";
            this.labelControl1037.Size = new System.Drawing.Size(192, 13);
            this.labelControl1037.TabIndex = 385;
            this.labelControl1037.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1038
            // 
            this.labelControl1038.Appearance.Options.UseTextOptions = true;
            this.labelControl1038.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1038.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1038.Location = new System.Drawing.Point(531, 220);
            this.labelControl1038.Name = "labelControl1038";
            this.labelControl1038.Size = new System.Drawing.Size(192, 13);
            this.labelControl1038.TabIndex = 384;
            this.labelControl1038.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // labelControl1039
            // 
            this.labelControl1039.Appearance.Options.UseTextOptions = true;
            this.labelControl1039.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1039.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1039.Location = new System.Drawing.Point(531, 194);
            this.labelControl1039.Name = "labelControl1039";
            this.labelControl1039.Size = new System.Drawing.Size(192, 13);
            this.labelControl1039.TabIndex = 383;
            this.labelControl1039.Text = "Birden fazla seçeneği virgül ile ayırınız";
            // 
            // EkleyebilecegiSezonKodlariStokEtiketBasimi
            // 
            this.EkleyebilecegiSezonKodlariStokEtiketBasimi.Location = new System.Drawing.Point(130, 321);
            this.EkleyebilecegiSezonKodlariStokEtiketBasimi.Name = "EkleyebilecegiSezonKodlariStokEtiketBasimi";
            this.EkleyebilecegiSezonKodlariStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiSezonKodlariStokEtiketBasimi.TabIndex = 382;
            // 
            // labelControl1040
            // 
            this.labelControl1040.Appearance.Options.UseTextOptions = true;
            this.labelControl1040.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1040.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1040.Location = new System.Drawing.Point(7, 324);
            this.labelControl1040.Name = "labelControl1040";
            this.labelControl1040.Size = new System.Drawing.Size(117, 13);
            this.labelControl1040.TabIndex = 381;
            this.labelControl1040.Text = "Sezon kodları :";
            // 
            // EkleyebilecegiKategorilerStokEtiketBasimi
            // 
            this.EkleyebilecegiKategorilerStokEtiketBasimi.Location = new System.Drawing.Point(130, 295);
            this.EkleyebilecegiKategorilerStokEtiketBasimi.Name = "EkleyebilecegiKategorilerStokEtiketBasimi";
            this.EkleyebilecegiKategorilerStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiKategorilerStokEtiketBasimi.TabIndex = 380;
            // 
            // labelControl1041
            // 
            this.labelControl1041.Appearance.Options.UseTextOptions = true;
            this.labelControl1041.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1041.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1041.Location = new System.Drawing.Point(7, 298);
            this.labelControl1041.Name = "labelControl1041";
            this.labelControl1041.Size = new System.Drawing.Size(117, 13);
            this.labelControl1041.TabIndex = 379;
            this.labelControl1041.Text = "Kategori kodları :";
            // 
            // labelControl1042
            // 
            this.labelControl1042.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1042.Appearance.Options.UseFont = true;
            this.labelControl1042.Appearance.Options.UseTextOptions = true;
            this.labelControl1042.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1042.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1042.Location = new System.Drawing.Point(35, 166);
            this.labelControl1042.Name = "labelControl1042";
            this.labelControl1042.Size = new System.Drawing.Size(194, 19);
            this.labelControl1042.TabIndex = 378;
            this.labelControl1042.Text = "Ekleyebileceği stok grupları";
            // 
            // EkleyebilecegiReyonlarStokEtiketBasimi
            // 
            this.EkleyebilecegiReyonlarStokEtiketBasimi.Location = new System.Drawing.Point(130, 243);
            this.EkleyebilecegiReyonlarStokEtiketBasimi.Name = "EkleyebilecegiReyonlarStokEtiketBasimi";
            this.EkleyebilecegiReyonlarStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiReyonlarStokEtiketBasimi.TabIndex = 375;
            // 
            // labelControl1043
            // 
            this.labelControl1043.Appearance.Options.UseTextOptions = true;
            this.labelControl1043.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1043.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1043.Location = new System.Drawing.Point(7, 246);
            this.labelControl1043.Name = "labelControl1043";
            this.labelControl1043.Size = new System.Drawing.Size(117, 13);
            this.labelControl1043.TabIndex = 376;
            this.labelControl1043.Text = "Reyon kodları :";
            // 
            // EkleyebilecegiMarkalarStokEtiketBasimi
            // 
            this.EkleyebilecegiMarkalarStokEtiketBasimi.Location = new System.Drawing.Point(130, 269);
            this.EkleyebilecegiMarkalarStokEtiketBasimi.Name = "EkleyebilecegiMarkalarStokEtiketBasimi";
            this.EkleyebilecegiMarkalarStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiMarkalarStokEtiketBasimi.TabIndex = 377;
            // 
            // labelControl1044
            // 
            this.labelControl1044.Appearance.Options.UseTextOptions = true;
            this.labelControl1044.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1044.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1044.Location = new System.Drawing.Point(7, 272);
            this.labelControl1044.Name = "labelControl1044";
            this.labelControl1044.Size = new System.Drawing.Size(117, 13);
            this.labelControl1044.TabIndex = 374;
            this.labelControl1044.Text = "Marka kodları :";
            // 
            // EkleyebilecegiUreticilerStokEtiketBasimi
            // 
            this.EkleyebilecegiUreticilerStokEtiketBasimi.Location = new System.Drawing.Point(130, 217);
            this.EkleyebilecegiUreticilerStokEtiketBasimi.Name = "EkleyebilecegiUreticilerStokEtiketBasimi";
            this.EkleyebilecegiUreticilerStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiUreticilerStokEtiketBasimi.TabIndex = 373;
            // 
            // labelControl1045
            // 
            this.labelControl1045.Appearance.Options.UseTextOptions = true;
            this.labelControl1045.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1045.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1045.Location = new System.Drawing.Point(7, 220);
            this.labelControl1045.Name = "labelControl1045";
            this.labelControl1045.Size = new System.Drawing.Size(117, 13);
            this.labelControl1045.TabIndex = 372;
            this.labelControl1045.Text = "Üretici kodları :";
            // 
            // EkleyebilecegiAnaGruplarStokEtiketBasimi
            // 
            this.EkleyebilecegiAnaGruplarStokEtiketBasimi.Location = new System.Drawing.Point(130, 191);
            this.EkleyebilecegiAnaGruplarStokEtiketBasimi.Name = "EkleyebilecegiAnaGruplarStokEtiketBasimi";
            this.EkleyebilecegiAnaGruplarStokEtiketBasimi.Size = new System.Drawing.Size(395, 20);
            this.EkleyebilecegiAnaGruplarStokEtiketBasimi.TabIndex = 371;
            // 
            // labelControl1046
            // 
            this.labelControl1046.Appearance.Options.UseTextOptions = true;
            this.labelControl1046.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1046.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1046.Location = new System.Drawing.Point(7, 194);
            this.labelControl1046.Name = "labelControl1046";
            this.labelControl1046.Size = new System.Drawing.Size(117, 13);
            this.labelControl1046.TabIndex = 370;
            this.labelControl1046.Text = "Ana grup kodları";
            // 
            // labelControl725
            // 
            this.labelControl725.Appearance.Options.UseTextOptions = true;
            this.labelControl725.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl725.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl725.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl725.Location = new System.Drawing.Point(159, 35);
            this.labelControl725.Name = "labelControl725";
            this.labelControl725.Size = new System.Drawing.Size(568, 39);
            this.labelControl725.TabIndex = 271;
            this.labelControl725.Text = resources.GetString("labelControl725.Text");
            // 
            // EvrakSeri_StokEtiketBasimi
            // 
            this.EvrakSeri_StokEtiketBasimi.Location = new System.Drawing.Point(85, 38);
            this.EvrakSeri_StokEtiketBasimi.Name = "EvrakSeri_StokEtiketBasimi";
            this.EvrakSeri_StokEtiketBasimi.Properties.MaxLength = 100;
            this.EvrakSeri_StokEtiketBasimi.Size = new System.Drawing.Size(68, 20);
            this.EvrakSeri_StokEtiketBasimi.TabIndex = 270;
            // 
            // labelControl726
            // 
            this.labelControl726.Appearance.Options.UseTextOptions = true;
            this.labelControl726.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl726.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl726.Location = new System.Drawing.Point(18, 41);
            this.labelControl726.Name = "labelControl726";
            this.labelControl726.Size = new System.Drawing.Size(61, 13);
            this.labelControl726.TabIndex = 269;
            this.labelControl726.Text = "Evrak seri :";
            // 
            // Goster_AnaMenu_Stok_Etiket_Basimi
            // 
            this.Goster_AnaMenu_Stok_Etiket_Basimi.Location = new System.Drawing.Point(18, 16);
            this.Goster_AnaMenu_Stok_Etiket_Basimi.Name = "Goster_AnaMenu_Stok_Etiket_Basimi";
            this.Goster_AnaMenu_Stok_Etiket_Basimi.Properties.Caption = "Stok etiket basımı girebilir";
            this.Goster_AnaMenu_Stok_Etiket_Basimi.Size = new System.Drawing.Size(141, 20);
            this.Goster_AnaMenu_Stok_Etiket_Basimi.TabIndex = 268;
            // 
            // xtraTabPage69
            // 
            this.xtraTabPage69.Controls.Add(this.labelControl1047);
            this.xtraTabPage69.Controls.Add(this.labelControl1048);
            this.xtraTabPage69.Controls.Add(this.labelControl1049);
            this.xtraTabPage69.Controls.Add(this.labelControl1050);
            this.xtraTabPage69.Controls.Add(this.labelControl1051);
            this.xtraTabPage69.Controls.Add(this.labelControl1391);
            this.xtraTabPage69.Controls.Add(this.labelControl1392);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku);
            this.xtraTabPage69.Controls.Add(this.labelControl1393);
            this.xtraTabPage69.Controls.Add(this.labelControl1394);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1395);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1396);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1397);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto3Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1398);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto2Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1399);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto1Yuzdesi);
            this.xtraTabPage69.Controls.Add(this.labelControl1400);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiKaynakDepoDegistirebilir);
            this.xtraTabPage69.Controls.Add(this.labelControl1185);
            this.xtraTabPage69.Controls.Add(this.labelControl1186);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiSatisinIadesiKaynakDepoNo);
            this.xtraTabPage69.Controls.Add(this.labelControl1052);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiSezonKodlariAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1053);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiKategorilerAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1054);
            this.xtraTabPage69.Controls.Add(this.labelControl1055);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiReyonlarAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1056);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiMarkalarAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1057);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiUreticilerAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1058);
            this.xtraTabPage69.Controls.Add(this.EkleyebilecegiAnaGruplarAlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl1059);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiCagrilabilir);
            this.xtraTabPage69.Controls.Add(this.labelControl744);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiFaturalastirmaSadeceOnaylanmislar);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiFaturalastirmaEvrakSeri);
            this.xtraTabPage69.Controls.Add(this.labelControl740);
            this.xtraTabPage69.Controls.Add(this.AlisIadeTalepFisiFaturalastirabilir);
            this.xtraTabPage69.Controls.Add(this.labelControl732);
            this.xtraTabPage69.Controls.Add(this.labelControl735);
            this.xtraTabPage69.Controls.Add(this.EvrakSeri_AlisIadeTalep);
            this.xtraTabPage69.Controls.Add(this.labelControl736);
            this.xtraTabPage69.Controls.Add(this.Goster_AnaMenu_Alis_Iade_Talep);
            this.xtraTabPage69.Controls.Add(this.labelControl738);
            this.xtraTabPage69.Controls.Add(this.labelControl739);
            this.xtraTabPage69.Controls.Add(this.YazdirmaAlisIadeTalepSatirlarArasiBeklemeSuresi);
            this.xtraTabPage69.Controls.Add(this.YazdirmaAlisIadeTalepBluetoothAygitIsmi);
            this.xtraTabPage69.Controls.Add(this.labelControl741);
            this.xtraTabPage69.Controls.Add(this.labelControl742);
            this.xtraTabPage69.Controls.Add(this.YazdirmaAlisIadeTalepSablonAdi);
            this.xtraTabPage69.Controls.Add(this.labelControl743);
            this.xtraTabPage69.Controls.Add(this.YazdirmaAlisIadeTalepSadeceAktarilanlariYazdirabilir);
            this.xtraTabPage69.Name = "xtraTabPage69";
            this.xtraTabPage69.Size = new System.Drawing.Size(818, 622);
            this.xtraTabPage69.Text = "Alış iade talep fişi (Satışın iadesi)";
            // 
            // labelControl1047
            // 
            this.labelControl1047.Appearance.Options.UseTextOptions = true;
            this.labelControl1047.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1047.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1047.Location = new System.Drawing.Point(365, 367);
            this.labelControl1047.Name = "labelControl1047";
            this.labelControl1047.Size = new System.Drawing.Size(427, 35);
            this.labelControl1047.TabIndex = 644;
            this.labelControl1047.Text = "Stok kartında seçilen alana 20,10,0,0,0,0 şeklinde altı iskonto için değer girilmesi gerekir.\r\nFormata uygun değer girilmediği taktirde üstteki değerler kullanılır.";
            // 
            // labelControl1048
            // 
            this.labelControl1048.Appearance.Options.UseTextOptions = true;
            this.labelControl1048.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1048.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1048.Location = new System.Drawing.Point(573, 319);
            this.labelControl1048.Name = "labelControl1048";
            this.labelControl1048.Size = new System.Drawing.Size(169, 19);
            this.labelControl1048.TabIndex = 643;
            this.labelControl1048.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1049
            // 
            this.labelControl1049.Appearance.Options.UseTextOptions = true;
            this.labelControl1049.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1049.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1049.Location = new System.Drawing.Point(573, 294);
            this.labelControl1049.Name = "labelControl1049";
            this.labelControl1049.Size = new System.Drawing.Size(169, 19);
            this.labelControl1049.TabIndex = 642;
            this.labelControl1049.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1050
            // 
            this.labelControl1050.Appearance.Options.UseTextOptions = true;
            this.labelControl1050.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1050.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1050.Location = new System.Drawing.Point(573, 267);
            this.labelControl1050.Name = "labelControl1050";
            this.labelControl1050.Size = new System.Drawing.Size(169, 19);
            this.labelControl1050.TabIndex = 641;
            this.labelControl1050.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1051
            // 
            this.labelControl1051.Appearance.Options.UseTextOptions = true;
            this.labelControl1051.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1051.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1051.Location = new System.Drawing.Point(573, 244);
            this.labelControl1051.Name = "labelControl1051";
            this.labelControl1051.Size = new System.Drawing.Size(169, 19);
            this.labelControl1051.TabIndex = 640;
            this.labelControl1051.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1391
            // 
            this.labelControl1391.Appearance.Options.UseTextOptions = true;
            this.labelControl1391.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1391.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1391.Location = new System.Drawing.Point(573, 216);
            this.labelControl1391.Name = "labelControl1391";
            this.labelControl1391.Size = new System.Drawing.Size(169, 19);
            this.labelControl1391.TabIndex = 639;
            this.labelControl1391.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // labelControl1392
            // 
            this.labelControl1392.Appearance.Options.UseTextOptions = true;
            this.labelControl1392.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1392.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1392.Location = new System.Drawing.Point(573, 189);
            this.labelControl1392.Name = "labelControl1392";
            this.labelControl1392.Size = new System.Drawing.Size(169, 19);
            this.labelControl1392.TabIndex = 638;
            this.labelControl1392.Text = "Sıfır verilirse ekranda gösterilmez.";
            // 
            // AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku
            // 
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.FormattingEnabled = true;
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.Location = new System.Drawing.Point(597, 345);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.Name = "AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.Size = new System.Drawing.Size(183, 21);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskontoStoktanOku.TabIndex = 637;
            // 
            // labelControl1393
            // 
            this.labelControl1393.Appearance.Options.UseTextOptions = true;
            this.labelControl1393.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1393.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1393.Location = new System.Drawing.Point(351, 348);
            this.labelControl1393.Name = "labelControl1393";
            this.labelControl1393.Size = new System.Drawing.Size(240, 13);
            this.labelControl1393.TabIndex = 636;
            this.labelControl1393.Text = "Maksimum iskonto yüzdesini stok kartından oku :";
            // 
            // labelControl1394
            // 
            this.labelControl1394.Appearance.Options.UseTextOptions = true;
            this.labelControl1394.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1394.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1394.Location = new System.Drawing.Point(355, 322);
            this.labelControl1394.Name = "labelControl1394";
            this.labelControl1394.Size = new System.Drawing.Size(152, 13);
            this.labelControl1394.TabIndex = 635;
            this.labelControl1394.Text = "Maksimum iskonto 6 yüzdesi : ";
            // 
            // AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi
            // 
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Location = new System.Drawing.Point(513, 319);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Name = "AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto6Yuzdesi.TabIndex = 634;
            // 
            // labelControl1395
            // 
            this.labelControl1395.Appearance.Options.UseTextOptions = true;
            this.labelControl1395.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1395.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1395.Location = new System.Drawing.Point(355, 296);
            this.labelControl1395.Name = "labelControl1395";
            this.labelControl1395.Size = new System.Drawing.Size(152, 13);
            this.labelControl1395.TabIndex = 633;
            this.labelControl1395.Text = "Maksimum iskonto 5 yüzdesi : ";
            // 
            // AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi
            // 
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Location = new System.Drawing.Point(513, 293);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Name = "AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto5Yuzdesi.TabIndex = 632;
            // 
            // labelControl1396
            // 
            this.labelControl1396.Appearance.Options.UseTextOptions = true;
            this.labelControl1396.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1396.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1396.Location = new System.Drawing.Point(355, 270);
            this.labelControl1396.Name = "labelControl1396";
            this.labelControl1396.Size = new System.Drawing.Size(152, 13);
            this.labelControl1396.TabIndex = 631;
            this.labelControl1396.Text = "Maksimum iskonto 4 yüzdesi : ";
            // 
            // AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi
            // 
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Location = new System.Drawing.Point(513, 267);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Name = "AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Properties.IsFloatValue = false;
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Properties.Mask.EditMask = "N00";
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.Size = new System.Drawing.Size(54, 20);
            this.AlisIadeTalepFisiSatisinIadesiMaksimumIskonto4Yuzdesi.TabIndex = 630;
            // 
            // labelControl1397
            // 
            this.labelControl1397.Appearance.Options.UseTextOptions = true;
            this.labelControl1397.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1397.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1397.Location = new System.Drawing.Point(355, 244);
            this.labelControl1397.Name = "labelControl1397";
            this.labelControl1397.Size = new System.Drawing.Size(152, 13);
            this.labelControl1397.TabIndex = 629;
        }
    }
}
