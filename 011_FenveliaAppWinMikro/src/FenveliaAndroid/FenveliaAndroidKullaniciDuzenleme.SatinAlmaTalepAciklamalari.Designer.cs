using DevExpress.XtraEditors;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid;

public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
{
    private void InitializeComponentPart63()
    {
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1129.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1129).Location = new global::System.Drawing.Point(27, 34);
        ((global::System.Windows.Forms.Control)labelControl1129).Name = "labelControl1129";
        ((global::System.Windows.Forms.Control)labelControl1129).Size = new global::System.Drawing.Size(56, 13);
        ((global::System.Windows.Forms.Control)labelControl1129).TabIndex = 7;
        ((global::System.Windows.Forms.Control)labelControl1129).Text = "Evrak sıra";
        ((global::System.Windows.Forms.Control)labelControl1130).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1130.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1130.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1130).Location = new global::System.Drawing.Point(35, 61);
        ((global::System.Windows.Forms.Control)labelControl1130).Name = "labelControl1130";
        ((global::System.Windows.Forms.Control)labelControl1130).Size = new global::System.Drawing.Size(48, 13);
        ((global::System.Windows.Forms.Control)labelControl1130).TabIndex = 8;
        ((global::System.Windows.Forms.Control)labelControl1130).Text = "Belge no";
        ((global::System.Windows.Forms.Control)labelControl1131).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1131.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1131.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1131).Location = new global::System.Drawing.Point(21, 88);
        ((global::System.Windows.Forms.Control)labelControl1131).Name = "labelControl1131";
        ((global::System.Windows.Forms.Control)labelControl1131).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1131).TabIndex = 9;
        ((global::System.Windows.Forms.Control)labelControl1131).Text = "Açıklama 1";
        ((global::System.Windows.Forms.Control)labelControl1132).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1132.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1132.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1132).Location = new global::System.Drawing.Point(21, 115);
        ((global::System.Windows.Forms.Control)labelControl1132).Name = "labelControl1132";
        ((global::System.Windows.Forms.Control)labelControl1132).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1132).TabIndex = 10;
        ((global::System.Windows.Forms.Control)labelControl1132).Text = "Açıklama 2";
        ((global::System.Windows.Forms.Control)labelControl1136).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1136.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1136.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1136).Location = new global::System.Drawing.Point(21, 142);
        ((global::System.Windows.Forms.Control)labelControl1136).Name = "labelControl1136";
        ((global::System.Windows.Forms.Control)labelControl1136).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1136).TabIndex = 11;
        ((global::System.Windows.Forms.Control)labelControl1136).Text = "Açıklama 3";
        ((global::System.Windows.Forms.Control)labelControl1137).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1137.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1137.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1137).Location = new global::System.Drawing.Point(21, 169);
        ((global::System.Windows.Forms.Control)labelControl1137).Name = "labelControl1137";
        ((global::System.Windows.Forms.Control)labelControl1137).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1137).TabIndex = 12;
        ((global::System.Windows.Forms.Control)labelControl1137).Text = "Açıklama 4";
        ((global::System.Windows.Forms.Control)labelControl1138).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1138.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1138.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1138).Location = new global::System.Drawing.Point(21, 196);
        ((global::System.Windows.Forms.Control)labelControl1138).Name = "labelControl1138";
        ((global::System.Windows.Forms.Control)labelControl1138).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1138).TabIndex = 13;
        ((global::System.Windows.Forms.Control)labelControl1138).Text = "Açıklama 5";
        ((global::System.Windows.Forms.Control)labelControl1139).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1139.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1139.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1139).Location = new global::System.Drawing.Point(21, 223);
        ((global::System.Windows.Forms.Control)labelControl1139).Name = "labelControl1139";
        ((global::System.Windows.Forms.Control)labelControl1139).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1139).TabIndex = 14;
        ((global::System.Windows.Forms.Control)labelControl1139).Text = "Açıklama 6";
        ((global::System.Windows.Forms.Control)labelControl1140).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1140.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1140.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1140).Location = new global::System.Drawing.Point(21, 250);
        ((global::System.Windows.Forms.Control)labelControl1140).Name = "labelControl1140";
        ((global::System.Windows.Forms.Control)labelControl1140).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1140).TabIndex = 15;
        ((global::System.Windows.Forms.Control)labelControl1140).Text = "Açıklama 7";
        ((global::System.Windows.Forms.Control)labelControl1141).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1141.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1141.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1141).Location = new global::System.Drawing.Point(21, 277);
        ((global::System.Windows.Forms.Control)labelControl1141).Name = "labelControl1141";
        ((global::System.Windows.Forms.Control)labelControl1141).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1141).TabIndex = 16;
        ((global::System.Windows.Forms.Control)labelControl1141).Text = "Açıklama 8";
        ((global::System.Windows.Forms.Control)labelControl1142).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1142.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1142.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1142).Location = new global::System.Drawing.Point(21, 304);
        ((global::System.Windows.Forms.Control)labelControl1142).Name = "labelControl1142";
        ((global::System.Windows.Forms.Control)labelControl1142).Size = new global::System.Drawing.Size(62, 13);
        ((global::System.Windows.Forms.Control)labelControl1142).TabIndex = 17;
        ((global::System.Windows.Forms.Control)labelControl1142).Text = "Açıklama 9";
        ((global::System.Windows.Forms.Control)labelControl1143).Anchor = global::System.Windows.Forms.AnchorStyles.Right;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1143.Appearance).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1143.Appearance.Options).UseFont = true;
        ((global::System.Windows.Forms.Control)labelControl1143).Location = new global::System.Drawing.Point(14, 331);
        ((global::System.Windows.Forms.Control)labelControl1143).Name = "labelControl1143";
        ((global::System.Windows.Forms.Control)labelControl1143).Size = new global::System.Drawing.Size(69, 13);
        ((global::System.Windows.Forms.Control)labelControl1143).TabIndex = 18;
        ((global::System.Windows.Forms.Control)labelControl1143).Text = "Açıklama 10";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Degistirme).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Degistirme).Location = new global::System.Drawing.Point(113, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Degistirme).Name = "SatinAlmaTalepAciklama9Degistirme";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama9Degistirme.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Degistirme).Size = new global::System.Drawing.Size(17, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Degistirme).TabIndex = 94;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Degistirme).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Degistirme).Location = new global::System.Drawing.Point(113, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Degistirme).Name = "SatinAlmaTalepAciklama10Degistirme";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama10Degistirme.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Degistirme).Size = new global::System.Drawing.Size(17, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Degistirme).TabIndex = 145;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).Location = new global::System.Drawing.Point(173, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).Name = "SatinAlmaTalepAciklama9Gorme";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama9Gorme.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Gorme).TabIndex = 140;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).Location = new global::System.Drawing.Point(173, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).Name = "SatinAlmaTalepAciklama10Gorme";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama10Gorme.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Gorme).TabIndex = 146;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoVarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoVarsayilanDeger).Location = new global::System.Drawing.Point(210, 58);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoVarsayilanDeger).Name = "SatinAlmaTalepBelgeNoVarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoVarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoVarsayilanDeger).TabIndex = 163;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1VarsayilanDeger).Location = new global::System.Drawing.Point(210, 85);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1VarsayilanDeger).Name = "SatinAlmaTalepAciklama1VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1VarsayilanDeger).TabIndex = 143;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).Location = new global::System.Drawing.Point(335, 31);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).Name = "SatinAlmaTalepEvrakSiraZorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepEvrakSiraZorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakSiraZorunlu).TabIndex = 185;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).Location = new global::System.Drawing.Point(335, 58);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).Name = "SatinAlmaTalepBelgeNoZorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepBelgeNoZorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoZorunlu).TabIndex = 186;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2VarsayilanDeger).Location = new global::System.Drawing.Point(210, 112);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2VarsayilanDeger).Name = "SatinAlmaTalepAciklama2VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2VarsayilanDeger).TabIndex = 147;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3VarsayilanDeger).Location = new global::System.Drawing.Point(210, 139);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3VarsayilanDeger).Name = "SatinAlmaTalepAciklama3VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3VarsayilanDeger).TabIndex = 117;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4VarsayilanDeger).Location = new global::System.Drawing.Point(210, 166);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4VarsayilanDeger).Name = "SatinAlmaTalepAciklama4VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4VarsayilanDeger).TabIndex = 117;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5VarsayilanDeger).Location = new global::System.Drawing.Point(210, 193);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5VarsayilanDeger).Name = "SatinAlmaTalepAciklama5VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5VarsayilanDeger).TabIndex = 117;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6VarsayilanDeger).Location = new global::System.Drawing.Point(210, 220);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6VarsayilanDeger).Name = "SatinAlmaTalepAciklama6VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6VarsayilanDeger).TabIndex = 121;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7VarsayilanDeger).Location = new global::System.Drawing.Point(210, 247);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7VarsayilanDeger).Name = "SatinAlmaTalepAciklama7VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7VarsayilanDeger).TabIndex = 119;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).Location = new global::System.Drawing.Point(335, 85);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).Name = "SatinAlmaTalepAciklama1Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama1Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1Zorunlu).TabIndex = 200;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).Location = new global::System.Drawing.Point(335, 112);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).Name = "SatinAlmaTalepAciklama2Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama2Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2Zorunlu).TabIndex = 188;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).Location = new global::System.Drawing.Point(335, 139);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).Name = "SatinAlmaTalepAciklama3Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama3Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).RightToLeft = global::System.Windows.Forms.RightToLeft.No;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3Zorunlu).TabIndex = 189;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4Zorunlu).Location = new global::System.Drawing.Point(335, 166);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4Zorunlu).Name = "SatinAlmaTalepAciklama4Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama4Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4Zorunlu).TabIndex = 220;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8VarsayilanDeger).Location = new global::System.Drawing.Point(210, 274);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8VarsayilanDeger).Name = "SatinAlmaTalepAciklama8VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8VarsayilanDeger).TabIndex = 221;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9VarsayilanDeger).Location = new global::System.Drawing.Point(210, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9VarsayilanDeger).Name = "SatinAlmaTalepAciklama9VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9VarsayilanDeger).TabIndex = 222;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10VarsayilanDeger).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10VarsayilanDeger).Location = new global::System.Drawing.Point(210, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10VarsayilanDeger).Name = "SatinAlmaTalepAciklama10VarsayilanDeger";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10VarsayilanDeger).Size = new global::System.Drawing.Size(96, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10VarsayilanDeger).TabIndex = 223;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepBelgeNoMinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMinimumUzunluk).Location = new global::System.Drawing.Point(382, 58);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMinimumUzunluk).Name = "SatinAlmaTalepBelgeNoMinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepBelgeNoMinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMinimumUzunluk).TabIndex = 398;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama1MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MinimumUzunluk).Location = new global::System.Drawing.Point(382, 85);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MinimumUzunluk).Name = "SatinAlmaTalepAciklama1MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama1MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MinimumUzunluk).TabIndex = 399;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama2MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MinimumUzunluk).Location = new global::System.Drawing.Point(382, 112);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MinimumUzunluk).Name = "SatinAlmaTalepAciklama2MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama2MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MinimumUzunluk).TabIndex = 400;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama3MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MinimumUzunluk).Location = new global::System.Drawing.Point(382, 139);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MinimumUzunluk).Name = "SatinAlmaTalepAciklama3MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama3MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MinimumUzunluk).TabIndex = 401;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama4MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MinimumUzunluk).Location = new global::System.Drawing.Point(382, 166);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MinimumUzunluk).Name = "SatinAlmaTalepAciklama4MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama4MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MinimumUzunluk).TabIndex = 402;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama5MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MinimumUzunluk).Location = new global::System.Drawing.Point(382, 193);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MinimumUzunluk).Name = "SatinAlmaTalepAciklama5MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama5MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MinimumUzunluk).TabIndex = 403;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama6MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MinimumUzunluk).Location = new global::System.Drawing.Point(382, 220);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MinimumUzunluk).Name = "SatinAlmaTalepAciklama6MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama6MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MinimumUzunluk).TabIndex = 404;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama7MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MinimumUzunluk).Location = new global::System.Drawing.Point(382, 247);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MinimumUzunluk).Name = "SatinAlmaTalepAciklama7MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama7MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MinimumUzunluk).TabIndex = 405;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama8MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MinimumUzunluk).Location = new global::System.Drawing.Point(382, 274);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MinimumUzunluk).Name = "SatinAlmaTalepAciklama8MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama8MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MinimumUzunluk).TabIndex = 406;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama9MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MinimumUzunluk).Location = new global::System.Drawing.Point(382, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MinimumUzunluk).Name = "SatinAlmaTalepAciklama9MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama9MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MinimumUzunluk).TabIndex = 407;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MinimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama10MinimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MinimumUzunluk).Location = new global::System.Drawing.Point(382, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MinimumUzunluk).Name = "SatinAlmaTalepAciklama10MinimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama10MinimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MinimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MinimumUzunluk).TabIndex = 408;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepBelgeNoMaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMaksimumUzunluk).Location = new global::System.Drawing.Point(459, 58);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMaksimumUzunluk).Name = "SatinAlmaTalepBelgeNoMaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepBelgeNoMaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepBelgeNoMaksimumUzunluk).TabIndex = 411;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama1MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 85);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MaksimumUzunluk).Name = "SatinAlmaTalepAciklama1MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama1MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama1MaksimumUzunluk).TabIndex = 412;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama2MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 112);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MaksimumUzunluk).Name = "SatinAlmaTalepAciklama2MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama2MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama2MaksimumUzunluk).TabIndex = 413;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama3MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 139);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MaksimumUzunluk).Name = "SatinAlmaTalepAciklama3MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama3MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama3MaksimumUzunluk).TabIndex = 414;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama4MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 166);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MaksimumUzunluk).Name = "SatinAlmaTalepAciklama4MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama4MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama4MaksimumUzunluk).TabIndex = 415;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama5MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 193);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MaksimumUzunluk).Name = "SatinAlmaTalepAciklama5MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama5MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5MaksimumUzunluk).TabIndex = 416;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama6MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 220);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MaksimumUzunluk).Name = "SatinAlmaTalepAciklama6MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama6MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6MaksimumUzunluk).TabIndex = 417;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama7MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 247);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MaksimumUzunluk).Name = "SatinAlmaTalepAciklama7MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama7MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7MaksimumUzunluk).TabIndex = 418;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama8MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 274);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MaksimumUzunluk).Name = "SatinAlmaTalepAciklama8MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama8MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8MaksimumUzunluk).TabIndex = 419;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama9MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MaksimumUzunluk).Name = "SatinAlmaTalepAciklama9MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama9MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9MaksimumUzunluk).TabIndex = 420;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MaksimumUzunluk).Dock = global::System.Windows.Forms.DockStyle.Fill;
        ((global::DevExpress.XtraEditors.BaseEdit)SatinAlmaTalepAciklama10MaksimumUzunluk).EditValue = new global::System.Decimal(new int[4]);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MaksimumUzunluk).Location = new global::System.Drawing.Point(459, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MaksimumUzunluk).Name = "SatinAlmaTalepAciklama10MaksimumUzunluk";
        ((global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)SatinAlmaTalepAciklama10MaksimumUzunluk.Properties).Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MaksimumUzunluk).Size = new global::System.Drawing.Size(70, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10MaksimumUzunluk).TabIndex = 421;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5Zorunlu).Location = new global::System.Drawing.Point(335, 193);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5Zorunlu).Name = "SatinAlmaTalepAciklama5Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama5Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama5Zorunlu).TabIndex = 422;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6Zorunlu).Location = new global::System.Drawing.Point(335, 220);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6Zorunlu).Name = "SatinAlmaTalepAciklama6Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama6Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama6Zorunlu).TabIndex = 423;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7Zorunlu).Location = new global::System.Drawing.Point(335, 247);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7Zorunlu).Name = "SatinAlmaTalepAciklama7Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama7Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama7Zorunlu).TabIndex = 424;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8Zorunlu).Location = new global::System.Drawing.Point(335, 274);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8Zorunlu).Name = "SatinAlmaTalepAciklama8Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama8Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama8Zorunlu).TabIndex = 425;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Zorunlu).Location = new global::System.Drawing.Point(335, 301);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Zorunlu).Name = "SatinAlmaTalepAciklama9Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama9Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama9Zorunlu).TabIndex = 426;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Zorunlu).Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Zorunlu).Location = new global::System.Drawing.Point(335, 328);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Zorunlu).Name = "SatinAlmaTalepAciklama10Zorunlu";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepAciklama10Zorunlu.Properties).Caption = "";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Zorunlu).Size = new global::System.Drawing.Size(18, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepAciklama10Zorunlu).TabIndex = 427;
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan).Location = new global::System.Drawing.Point(18, 331);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan).Name = "SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan";
        ((global::DevExpress.XtraEditors.Repository.BaseRepositoryItemCheckEdit)SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan.Properties).Caption = "Evrak bazlı alan özelliklerini kullan";
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan).Size = new global::System.Drawing.Size(197, 20);
        ((global::System.Windows.Forms.Control)SatinAlmaTalepEvrakBazliAlanOzellikleriniKullan).TabIndex = 398;
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1021.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1021.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1021.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1021).Location = new global::System.Drawing.Point(532, 309);
        ((global::System.Windows.Forms.Control)labelControl1021).Name = "labelControl1021";
        ((global::System.Windows.Forms.Control)labelControl1021).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1021).TabIndex = 388;
        ((global::System.Windows.Forms.Control)labelControl1021).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1022.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1022.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1022.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1022).Location = new global::System.Drawing.Point(532, 283);
        ((global::System.Windows.Forms.Control)labelControl1022).Name = "labelControl1022";
        ((global::System.Windows.Forms.Control)labelControl1022).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1022).TabIndex = 387;
        ((global::System.Windows.Forms.Control)labelControl1022).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1023.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1023.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1023.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1023).Location = new global::System.Drawing.Point(532, 257);
        ((global::System.Windows.Forms.Control)labelControl1023).Name = "labelControl1023";
        ((global::System.Windows.Forms.Control)labelControl1023).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1023).TabIndex = 386;
        ((global::System.Windows.Forms.Control)labelControl1023).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1024.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1024.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1024.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1024).Location = new global::System.Drawing.Point(532, 231);
        ((global::System.Windows.Forms.Control)labelControl1024).Name = "labelControl1024";
        ((global::System.Windows.Forms.Control)labelControl1024).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1024).TabIndex = 385;
        ((global::System.Windows.Forms.Control)labelControl1024).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1025.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1025.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1025.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1025).Location = new global::System.Drawing.Point(532, 205);
        ((global::System.Windows.Forms.Control)labelControl1025).Name = "labelControl1025";
        ((global::System.Windows.Forms.Control)labelControl1025).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1025).TabIndex = 384;
        ((global::System.Windows.Forms.Control)labelControl1025).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::DevExpress.Utils.AppearanceOptions)labelControl1026.Appearance.Options).UseTextOptions = true;
        ((global::DevExpress.Utils.AppearanceObject)labelControl1026.Appearance).TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Near;
        labelControl1026.AutoSizeMode = global::DevExpress.XtraEditors.LabelAutoSizeMode.None;
        ((global::System.Windows.Forms.Control)labelControl1026).Location = new global::System.Drawing.Point(532, 179);
        ((global::System.Windows.Forms.Control)labelControl1026).Name = "labelControl1026";
        ((global::System.Windows.Forms.Control)labelControl1026).Size = new global::System.Drawing.Size(192, 13);
        ((global::System.Windows.Forms.Control)labelControl1026).TabIndex = 383;
        ((global::System.Windows.Forms.Control)labelControl1026).Text = "Birden fazla seçeneği virgül ile ayırınız";
        ((global::System.Windows.Forms.Control)EkleyebilecegiSezonKodlariSatinAlmaTalep).Location = new global::System.Drawing.Point(131, 306);
        ((global::System.Windows.Forms.Control)EkleyebilecegiSezonKodlariSatinAlmaTalep).Name = "EkleyebilecegiSezonKodlariSatinAlmaTalep";
        ((global::System.Windows.Forms.Control)EkleyebilecegiSezonKodlariSatinAlmaTalep).Size = new global::System.Drawing.Size(395, 20);
    }
}
