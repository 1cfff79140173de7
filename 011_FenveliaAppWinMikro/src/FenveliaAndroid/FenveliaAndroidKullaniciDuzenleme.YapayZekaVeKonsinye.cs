/*
 * Adds parts of the user edit form that are built in code rather than in the designer, and fills
 * them from the user's parameter set `_kullaniciparametreleri`. The AI and consignment tabs are
 * created only on the first call and refilled from the parameters on every later call. Each extra
 * check box method sets its own flag, so it positions and wires the box only once. Each box's gap
 * or size is scaled by a ratio taken from a neighbouring designer control.
 * `KonsinyeParametreleriniYaz` writes back through the same `_konsinyeAlanlari` map that
 * `KonsinyeSekmesiKur` fills, so it does nothing useful until the tab has been built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;

namespace Fenvelia.App.Win.Mikro.FenveliaAndroid
{
    public partial class FenveliaAndroidKullaniciDuzenleme : XtraForm
    {
        /// <summary>
        /// Enables the over-consumption percentage editor and its two labels only when the selected
        /// consumption-check option is non-zero.
        /// </summary>
        private void UretimToleransAlaniniTazele()
        {
            // Stays 0 when `SelectedValue` is null or cannot be read as an integer, which leaves
            // the tolerance controls disabled.
            int secili = 0;
            // `SelectedValue` may arrive as a boxed int or as another object whose text is
            // numeric, so both forms are handled. For example, a string "2" parses to 2 and
            // enables the fields.
            if (UretimSarfMiktarKontrolu.SelectedValue is int)
            {
                secili = (int)UretimSarfMiktarKontrolu.SelectedValue;
            }
            else if (UretimSarfMiktarKontrolu.SelectedValue != null && int.TryParse(UretimSarfMiktarKontrolu.SelectedValue.ToString(), out int parsed))
            {
                secili = parsed;
            }

            // Any non-zero value, negative ones included, counts as requiring a tolerance.
            bool toleransGerekli = secili != 0;

            UretimSarfFazlaYuzdesi.Enabled = toleransGerekli;
            labelControl1476.Enabled = toleransGerekli;
            labelControl1431.Enabled = toleransGerekli;
        }
        /// <summary>
        /// Kullanıcının yapay zekâ araçlarını açıp kapatma sekmesini kurar.
        /// Sekme kod tarafında bir kez eklenir; her çağrıda kutular kullanıcının
        /// parametrelerinden doldurulur (parametre yoksa açık kabul edilir).
        /// </summary>
        private void YapayZekaSekmesiKur()
        {
            // A null page means this is the first call, so the page and its controls are built.
            // Later calls skip straight to loading the values.
            if (_yzTabPage == null)
            {
                _yzTabPage = new XtraTabPage { Text = "Yapay Zeka", Name = "yzTabPage" };

                _yzKullanabilirChk = new CheckBox
                {
                    Text = "Bu kullanıcı yapay zekâyı kullanabilir",
                    AutoSize = true,
                    Location = new Point(16, 16)
                };
                _yzTabPage.Controls.Add(_yzKullanabilirChk);

                var baslik = new Label
                {
                    Text = "Kullanabileceği yapay zekâ araçları (işaretli = açık):",
                    AutoSize = true,
                    Location = new Point(16, 48)
                };
                _yzTabPage.Controls.Add(baslik);

                _yzToolListesi = new CheckedListBox
                {
                    Location = new Point(16, 72),
                    Size = new Size(460, 400),
                    CheckOnClick = true,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom
                };
                // Adds one list item per entry of `YZToolYetkileri.Tools`, in that order. The
                // loading loop below reads each item's own `Yetki`, so it does not depend on that
                // order.
                foreach (YZToolYetkileri.ToolYetki tool in YZToolYetkileri.Tools)
                    _yzToolListesi.Items.Add(new YZToolItem(tool));
                _yzTabPage.Controls.Add(_yzToolListesi);

                // The page is added to `tc_parametrevehaklar` only inside the null check, so
                // repeated calls never add a duplicate tab.
                tc_parametrevehaklar.TabPages.Add(_yzTabPage);
            }

            // A missing "YapayZekaKullanabilir" parameter leaves the box checked, because `??
            // true` turns an absent parameter into "allowed".
            _yzKullanabilirChk.Checked = _kullaniciparametreleri._GetParametre("YapayZekaKullanabilir")?._GetBoolean ?? true;

            for (int i = 0; i < _yzToolListesi.Items.Count; i++)
            {
                YZToolItem item = (YZToolItem)_yzToolListesi.Items[i];
                // Each tool is looked up by its own parameter name. As with the general switch, a
                // tool without a stored parameter is shown as enabled.
                bool acik = _kullaniciparametreleri._GetParametre(item.Yetki.ParametreAdi)?._GetBoolean ?? true;
                _yzToolListesi.SetItemChecked(i, acik);
            }
        }
        /// <summary>
        /// Konsinye evrakları sekmesi (Mikro 17 ve üstü): evrak sırasındaki her
        /// evrak tipi için bir alt sekme kurulur, alanlar
        /// KonsinyeEvrakParametreleri.Evrakin tanımından gelir. Sekme kod
        /// tarafında bir kez eklenir; alanlar kullanıcının parametrelerinden
        /// doldurulur, doldurma değişiklik bayrağını etkilemez.
        /// </summary>
        private void KonsinyeSekmesiKur()
        {
            // For company databases below version 17, nothing is built or loaded, so
            // `_konsinyeAlanlari` gets no entries from this method.
            if (MikroUtility.GetMikroVersiyon(_mikrouygulamabilgileri.MikroFirmaDBName) < 17)
            {
                return;
            }
            // Builds the tab structure once: one sub-tab per document type in
            // `KonsinyeEvrakParametreleri.Sira`, with one control per field definition on each.
            if (_konsinyeTabPage == null)
            {
                _konsinyeTabPage = new XtraTabPage { Text = "Konsinye", Name = "konsinyeTabPage" };
                var altSekmeler = new XtraTabControl { Dock = DockStyle.Fill };
                foreach (enum_GenelEvrakTipleri evrakTipi in KonsinyeEvrakParametreleri.Sira)
                {
                    var sayfa = new XtraTabPage { Text = KonsinyeEvrakParametreleri.EvrakAdi(evrakTipi) };
                    var panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
                    // Vertical position of the next field, starting at 12 and advancing 28 per
                    // field. The third field, for example, sits at 12 + 2 × 28 = 68.
                    int yukseklik = 12;
                    foreach (KonsinyeEvrakParametreleri.Tanim tanim in KonsinyeEvrakParametreleri.Evrakin(evrakTipi))
                    {
                        if (tanim.Tur == KonsinyeEvrakParametreleri.AlanTuru.OnayKutusu)
                        {
                            var cb = new CheckBox { Text = tanim.Etiket, AutoSize = true, Location = new Point(16, yukseklik) };
                            // `Click` is used instead of `CheckedChanged` because setting
                            // `Checked` from code does not raise `Click`. Loading values therefore
                            // does not mark the form as changed, while a user click does.
                            cb.Click += (s, e) => DegisiklikVar = true;
                            panel.Controls.Add(cb);
                            // Controls are registered under the definition's `Ad`. The same key is
                            // later used as the parameter name for both loading and saving.
                            _konsinyeAlanlari[tanim.Ad] = cb;
                        }
                        else
                        {
                            // The label is shifted 3 pixels lower than the text box so that their
                            // text lines line up. The box itself starts at x = 260.
                            var etiket = new Label { Text = tanim.Etiket, AutoSize = true, Location = new Point(16, yukseklik + 3) };
                            panel.Controls.Add(etiket);
                            var metin = new TextBox { Location = new Point(260, yukseklik), Width = 300 };
                            // `TextChanged` also fires when the text is set from code. This is why
                            // the loading loop below saves the change flag and restores it
                            // afterwards.
                            metin.TextChanged += (s, e) => DegisiklikVar = true;
                            panel.Controls.Add(metin);
                            _konsinyeAlanlari[tanim.Ad] = metin;
                        }
                        // Text fields and check boxes take the same 28-pixel row, whichever type
                        // the field is.
                        yukseklik += 28;
                    }
                    sayfa.Controls.Add(panel);
                    altSekmeler.TabPages.Add(sayfa);
                }
                _konsinyeTabPage.Controls.Add(altSekmeler);
                // The page goes into `xtraTabControl5`, not into `tc_parametrevehaklar`, which
                // holds the AI tab.
                xtraTabControl5.TabPages.Add(_konsinyeTabPage);
            }
            // Keeps the change flag as it was before loading, because assigning text below raises
            // `TextChanged` and would set `DegisiklikVar` to true.
            bool degisiklikOncesi = DegisiklikVar;
            foreach (var kv in _konsinyeAlanlari)
            {
                string ad = kv.Key;
                Control kontrol = kv.Value;
                Parametre p = _kullaniciparametreleri._GetParametre(ad);
                // A field with no matching parameter keeps whatever value the control already
                // holds. On a later call, that can be the previous user's value.
                if (p == null) continue;
                if (kontrol is CheckBox cb)
                {
                    cb.Checked = p._GetBoolean;
                }
                else
                {
                    // Any control that is not a `CheckBox` is treated as a text field and takes
                    // the parameter's string value.
                    kontrol.Text = p._GetString;
                }
            }
            // Restores the flag so that merely opening or refreshing the tab never counts as an
            // edit.
            DegisiklikVar = degisiklikOncesi;
        }

        /// <summary>
        /// Konsinye sekmesindeki alanları kullanıcının parametrelerine yazar.
        /// </summary>
        private void KonsinyeParametreleriniYaz()
        {
            // Mirrors the loading loop: check boxes write booleans and every other control writes
            // its text, under the same parameter names.
            foreach (var kv in _konsinyeAlanlari)
            {
                string ad = kv.Key;
                Control kontrol = kv.Value;
                Parametre p = _kullaniciparametreleri._GetParametre(ad);
                // Fields without an existing parameter are skipped, so this method only updates
                // parameters and never creates them.
                if (p == null) continue;
                if (kontrol is CheckBox cb)
                {
                    p._SetBoolean = cb.Checked;
                }
                else
                {
                    p._SetString = kontrol.Text;
                }
            }
        }

        /// <summary>
        /// Tahsilat sekmesine senet numarası girilsin kutusunu, çek detayı
        /// kutusunun sağına kod tarafından bir kez ekler.
        /// </summary>
        private void TahsilatSenetNoKutusuKur()
        {
            // The flag guards against a second call, which would attach the key and mouse handlers
            // again and make them fire twice.
            if (_tahsilatSenetNoKuruldu)
            {
                return;
            }
            _tahsilatSenetNoKuruldu = true;
            // The scale is the check-detail box's current `Left` divided by 24. With `Left` = 36,
            // the ratio is 1.5, so the 24-pixel gap becomes 36 and the width becomes 390. A `Left`
            // of zero or less falls back to a ratio of 1.
            float dpiOlcu = TahsilatCekDetayiGirilsin.Left > 0 ? TahsilatCekDetayiGirilsin.Left / 24f : 1f;
            TahsilatSenetNoGirilsin.Name = "TahsilatSenetNoGirilsin";
            TahsilatSenetNoGirilsin.Properties.Caption = "Tahsilat yapılırken senet numarası girilsin";
            // Placed to the right of the check-detail box, on the same top line.
            TahsilatSenetNoGirilsin.Location = new Point(TahsilatCekDetayiGirilsin.Right + (int)Math.Round(24f * dpiOlcu), TahsilatCekDetayiGirilsin.Top);
            TahsilatSenetNoGirilsin.Size = new Size((int)Math.Round(260f * dpiOlcu), TahsilatCekDetayiGirilsin.Height);
            // Uses the same key and mouse handlers as the other parameter editors on the form.
            TahsilatSenetNoGirilsin.KeyDown += ParametreTextEdit_KeyDown;
            TahsilatSenetNoGirilsin.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage25.Controls.Add(TahsilatSenetNoGirilsin);
        }

        /// <summary>
        /// Kamera barkodunun UPC-A başındaki 0'ı silme kutusu; Evrak Girişi'ndeki
        /// BarkodOkuyucuZorunlu kutusunun hemen altına kod tarafından bir kez eklenir.
        /// </summary>
        private void KameraUpcaKutusuKur()
        {
            if (_kameraUpcaKuruldu)
            {
                return;
            }
            _kameraUpcaKuruldu = true;
            // Ratio of the barcode-required box's `Left` to 21. With `Left` = 42, the ratio is 2,
            // giving a 10-pixel gap below the box and a width of 490.
            float dpiOlcu = EvrakGirisiBarkodOkuyucuZorunlu.Left > 0 ? EvrakGirisiBarkodOkuyucuZorunlu.Left / 21f : 1f;
            KameraUpcaBastakiSifiriSil.Name = "KameraUpcaBastakiSifiriSil";
            KameraUpcaBastakiSifiriSil.Properties.Caption = "Kamera: UPC-A başındaki 0'ı sil";
            KameraUpcaBastakiSifiriSil.ToolTip = "Kamerayla okunan 12 haneli UPC-A barkodu (ABD/Kanada ürünleri) başına 0 eklenmeden, 12 hane okunur (el terminali ve diğer okuyucular gibi). Mikro'da barkodu başında 0 olan 13 haneyle tanımladıysanız kapatın.";
            // Aligned with the left edge of the barcode-required box and placed just under its
            // bottom edge.
            KameraUpcaBastakiSifiriSil.Location = new Point(EvrakGirisiBarkodOkuyucuZorunlu.Left, EvrakGirisiBarkodOkuyucuZorunlu.Bottom + (int)Math.Round(5f * dpiOlcu));
            KameraUpcaBastakiSifiriSil.Size = new Size((int)Math.Round(245f * dpiOlcu), EvrakGirisiBarkodOkuyucuZorunlu.Height);
            KameraUpcaBastakiSifiriSil.KeyDown += ParametreTextEdit_KeyDown;
            KameraUpcaBastakiSifiriSil.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage11.Controls.Add(KameraUpcaBastakiSifiriSil);
        }

        /// <summary>
        /// TT Adet kodu okuma kutusu; PashaBankYerineTTHotSalesKullan kutusunun
        /// hemen altına kod tarafından bir kez eklenir.
        /// </summary>
        private void TTAdetKoduKutusuKur()
        {
            if (_ttAdetKoduKuruldu)
            {
                return;
            }
            _ttAdetKoduKuruldu = true;
            // The ratio here is used only for the vertical gap, because the width and height are
            // copied directly from the anchor box below.
            float dpiOlcu = PashaBankYerineTTHotSalesKullan.Left > 0 ? PashaBankYerineTTHotSalesKullan.Left / 173f : 1f;
            TTAdetKoduOkuma.Name = "TTAdetKoduOkuma";
            TTAdetKoduOkuma.Properties.Caption = "TT Adet kodu okuma (250 ile başlayan)";
            TTAdetKoduOkuma.ToolTip = "Satış faturasında Gelişmiş barkod okumayla okunan 250 ile başlayan kod TT'ye sorulur, stok barkodundan bulunur ve satır 1 Adet eklenir. TT'nin Make Shipping reddi kullanıcıya gösterilir. Yalnız TT kullanan firmalar için.";
            TTAdetKoduOkuma.Location = new Point(PashaBankYerineTTHotSalesKullan.Left, PashaBankYerineTTHotSalesKullan.Bottom + (int)Math.Round(5f * dpiOlcu));
            // Copying `Size` keeps this box the same width and height as the box above it.
            TTAdetKoduOkuma.Size = PashaBankYerineTTHotSalesKullan.Size;
            TTAdetKoduOkuma.KeyDown += ParametreTextEdit_KeyDown;
            TTAdetKoduOkuma.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage89.Controls.Add(TTAdetKoduOkuma);
        }

        /// <summary>
        /// Teklif kutuları: verilen teklif onaylama, teklif raporu, alınan
        /// teklif raporu ve alınan teklif onaylama. Kod tarafından bir kez,
        /// alt alta eklenir; boyut Siparis onaylama kutusundan alınır.
        /// </summary>
        private void TeklifOnaylamaKutusuKur()
        {
            if (_teklifOnaylamaKutusuKuruldu)
            {
                return;
            }
            _teklifOnaylamaKutusuKuruldu = true;
            // Unlike the other methods, this ratio comes from the anchor's `Top` divided by 357.
            // With `Top` = 714, the ratio is 2, so the first gap is 26 pixels and each following
            // gap is 10.
            float dpiOlcu = SiparisOnaylamaKrediKontroluYap.Top > 0 ? SiparisOnaylamaKrediKontroluYap.Top / 357f : 1f;

            // Verilen teklif onaylama: sipariş onaylama kredi kontrolü kutusunun altı
            Goster_AnaMenu_Verilen_Teklif_Onaylama.Name = "Goster_AnaMenu_Verilen_Teklif_Onaylama";
            Goster_AnaMenu_Verilen_Teklif_Onaylama.Properties.Caption = "Teklif onaylama";
            Goster_AnaMenu_Verilen_Teklif_Onaylama.ToolTip = "Mobil ve web menüsünde \"Teklif onaylama\" görünür; onay bekleyen verilen teklifler onaylanır ya da kapama nedeniyle reddedilir. Sunucu da yetkiyi bu parametreden denetler. Onaylayan olarak kullanıcının Mikro kullanıcı numarası yazılır.";
            // The first box is anchored to the order-approval credit-check box and takes its size
            // from `Goster_AnaMenu_Siparis_Onaylama`.
            Goster_AnaMenu_Verilen_Teklif_Onaylama.Location = new Point(SiparisOnaylamaKrediKontroluYap.Left, SiparisOnaylamaKrediKontroluYap.Bottom + (int)Math.Round(13f * dpiOlcu));
            Goster_AnaMenu_Verilen_Teklif_Onaylama.Size = Goster_AnaMenu_Siparis_Onaylama.Size;
            Goster_AnaMenu_Verilen_Teklif_Onaylama.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Verilen_Teklif_Onaylama.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage76.Controls.Add(Goster_AnaMenu_Verilen_Teklif_Onaylama);

            // Teklif raporu: onaylamanın altı
            Goster_AnaMenu_Teklif_Raporu.Name = "Goster_AnaMenu_Teklif_Raporu";
            Goster_AnaMenu_Teklif_Raporu.Properties.Caption = "Teklif raporu";
            Goster_AnaMenu_Teklif_Raporu.ToolTip = "Mobil ve web menüsünde (Satış › Raporlar) \"Teklif raporu\" görünür: teklif listesi (açık / siparişe dönen / kapatılan, onay ve süre durumu) ve özet (dönüşüm oranı, geçerlilik yaşlandırması, temsilci ve cari kırılımı). \"Analizler\" menüsü de açık olmalı. Sunucu da yetkiyi bu parametreden denetler.";
            // Each later box reads the `Left`, `Bottom` and `Size` of the box placed just before
            // it. The four blocks must therefore stay in this order, or a box would be positioned
            // from one that has not been placed yet.
            Goster_AnaMenu_Teklif_Raporu.Location = new Point(Goster_AnaMenu_Verilen_Teklif_Onaylama.Left, Goster_AnaMenu_Verilen_Teklif_Onaylama.Bottom + (int)Math.Round(5f * dpiOlcu));
            Goster_AnaMenu_Teklif_Raporu.Size = Goster_AnaMenu_Verilen_Teklif_Onaylama.Size;
            Goster_AnaMenu_Teklif_Raporu.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Teklif_Raporu.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage76.Controls.Add(Goster_AnaMenu_Teklif_Raporu);

            // Alınan teklif raporu: teklif raporunun altı
            Goster_AnaMenu_Alinan_Teklif_Raporu.Name = "Goster_AnaMenu_Alinan_Teklif_Raporu";
            Goster_AnaMenu_Alinan_Teklif_Raporu.Properties.Caption = "Alınan teklif raporu";
            Goster_AnaMenu_Alinan_Teklif_Raporu.ToolTip = "Mobil ve web menüsünde (Satın alma › Raporlar) \"Alınan teklif raporu\" görünür: tedarikçilerden alınan teklif listesi (açık / onay bekleyen / siparişe dönen / kapatılan), özet ve tedarikçi karşılaştırması (teklif tanımı içinde ürün başına en düşük net birim fiyat). Yalnız okur. \"Analizler\" menüsü de açık olmalı; Mikro V15 desteklenmez. Sunucu da yetkiyi bu parametreden denetler.";
            Goster_AnaMenu_Alinan_Teklif_Raporu.Location = new Point(Goster_AnaMenu_Teklif_Raporu.Left, Goster_AnaMenu_Teklif_Raporu.Bottom + (int)Math.Round(5f * dpiOlcu));
            Goster_AnaMenu_Alinan_Teklif_Raporu.Size = Goster_AnaMenu_Teklif_Raporu.Size;
            Goster_AnaMenu_Alinan_Teklif_Raporu.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Alinan_Teklif_Raporu.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage76.Controls.Add(Goster_AnaMenu_Alinan_Teklif_Raporu);

            // Alınan teklif onaylama: alınan teklif raporunun altı
            Goster_AnaMenu_Alinan_Teklif_Onaylama.Name = "Goster_AnaMenu_Alinan_Teklif_Onaylama";
            Goster_AnaMenu_Alinan_Teklif_Onaylama.Properties.Caption = "Alınan teklif onaylama";
            Goster_AnaMenu_Alinan_Teklif_Onaylama.ToolTip = "Tedarikçilerden alınan tekliflerin onaylanması ve kapatılması: onay bekleyen teklifler listesi (Satın alma) ve alınan teklif raporunun karşılaştırma görünümünde satır bazında Onayla / Kapat. Mikro'ya yazar (onaylayan olarak kullanıcının Mikro kullanıcı numarası). Mikro'nun alınan teklif kademeli onayı açıksa onay Mikro'dan yapılır; Mikro V15 desteklenmez. Sunucu da yetkiyi bu parametreden denetler.";
            Goster_AnaMenu_Alinan_Teklif_Onaylama.Location = new Point(Goster_AnaMenu_Alinan_Teklif_Raporu.Left, Goster_AnaMenu_Alinan_Teklif_Raporu.Bottom + (int)Math.Round(5f * dpiOlcu));
            Goster_AnaMenu_Alinan_Teklif_Onaylama.Size = Goster_AnaMenu_Alinan_Teklif_Raporu.Size;
            Goster_AnaMenu_Alinan_Teklif_Onaylama.KeyDown += ParametreTextEdit_KeyDown;
            Goster_AnaMenu_Alinan_Teklif_Onaylama.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage76.Controls.Add(Goster_AnaMenu_Alinan_Teklif_Onaylama);
        }

        /// <summary>
        /// Alınan siparişte teklif çağırma kutusu; Seri Numarası Aktif kutusunun
        /// sağına, aynı boyutta, kod tarafından bir kez eklenir.
        /// </summary>
        private void TeklifCagirmaKutusuKur()
        {
            if (_teklifCagirmaKutusuKuruldu)
            {
                return;
            }
            _teklifCagirmaKutusuKuruldu = true;
            // Ratio of the order serial-number box's `Left` to 12. With `Left` = 24, the
            // horizontal gap becomes 32 pixels.
            float dpiOlcu = AlinanSiparisSerinoAktif.Left > 0 ? AlinanSiparisSerinoAktif.Left / 12f : 1f;
            EvrakGirisiAlinanSiparisTeklifCagir.Name = "EvrakGirisiAlinanSiparisTeklifCagir";
            EvrakGirisiAlinanSiparisTeklifCagir.Properties.Caption = "Tekliften sipariş (teklif çağır)";
            EvrakGirisiAlinanSiparisTeklifCagir.ToolTip = "Alınan siparişte, evrakın carisine verilmiş açık ve çağrılabilir teklifler listelenir; seçilen teklifin satırları fiyat, iskonto ve masraflarıyla siparişe alınır, teklifin teslim miktarı artar. Mikro'da \"Siparişe teklif fişi çağırmada onay kontrolü\" (Program akış parametreleri, Genel madde 38) açıksa yalnız onaylı teklifler gelir. Dövizli teklif, Mikro V15 ve Mikro API ile gönderen kullanıcı desteklenmez. Sunucu da yetkiyi bu parametreden denetler.";
            // Placed to the right of the serial-number box, on the same top line and with the same
            // size.
            EvrakGirisiAlinanSiparisTeklifCagir.Location = new Point(AlinanSiparisSerinoAktif.Right + (int)Math.Round(16f * dpiOlcu), AlinanSiparisSerinoAktif.Top);
            EvrakGirisiAlinanSiparisTeklifCagir.Size = AlinanSiparisSerinoAktif.Size;
            EvrakGirisiAlinanSiparisTeklifCagir.KeyDown += ParametreTextEdit_KeyDown;
            EvrakGirisiAlinanSiparisTeklifCagir.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage27.Controls.Add(EvrakGirisiAlinanSiparisTeklifCagir);
        }

        /// <summary>
        /// Teklifte aday cari kutusu; alınan sipariş çoklu döviz kutusunun
        /// sağına, aynı boyutta, kod tarafından bir kez eklenir.
        /// </summary>
        private void AdayCariKutusuKur()
        {
            if (_adayCariKutusuKuruldu)
            {
                return;
            }
            _adayCariKutusuKuruldu = true;
            // Same scheme as the quote-call box, anchored to the multi-currency box on the same
            // tab page, `xtraTabPage27`.
            float dpiOlcu = AlinanSiparisCokluDovizKullan.Left > 0 ? AlinanSiparisCokluDovizKullan.Left / 12f : 1f;
            EvrakGirisiTeklifAdayCari.Name = "EvrakGirisiTeklifAdayCari";
            EvrakGirisiTeklifAdayCari.Properties.Caption = "Teklifte aday cari (seç / aç)";
            EvrakGirisiTeklifAdayCari.ToolTip = "Teklif girişinde (ve tekliften siparişte) cari yerine Mikro'nun aday cari kartlarından biri seçilebilir ya da sahada yeni aday kartı açılabilir (kod önerisi aday ve cari kodlarını birlikte tarar). Liste kullanıcının cari listeleme kapsamıyla (bölge / grup / sektör / temsilci) süzülür; açılan kart kullanıcının temsilci ve varsayılan bölge / grup / sektör kodlarıyla damgalanır. Mikro V15 ve Mikro API ile gönderen kullanıcı desteklenmez. Sunucu da yetkiyi bu parametreden denetler.";
            EvrakGirisiTeklifAdayCari.Location = new Point(AlinanSiparisCokluDovizKullan.Right + (int)Math.Round(16f * dpiOlcu), AlinanSiparisCokluDovizKullan.Top);
            EvrakGirisiTeklifAdayCari.Size = AlinanSiparisCokluDovizKullan.Size;
            EvrakGirisiTeklifAdayCari.KeyDown += ParametreTextEdit_KeyDown;
            EvrakGirisiTeklifAdayCari.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage27.Controls.Add(EvrakGirisiTeklifAdayCari);
        }

        /// <summary>
        /// Verilen siparişte alınan teklif çağırma kutusu; verilen sipariş Seri
        /// Numarası Aktif kutusunun sağına, aynı boyutta, kod tarafından bir kez eklenir.
        /// </summary>
        private void AlinanTeklifCagirKutusuKur()
        {
            if (_alinanTeklifCagirKutusuKuruldu)
            {
                return;
            }
            _alinanTeklifCagirKutusuKuruldu = true;
            // Ratio of the serial-number box's `Left` to 19. With `Left` = 38, the ratio is 2, so
            // the box sits 32 pixels to the right of that box.
            float dpiOlcu = VerilenSiparisSerinoAktif.Left > 0 ? VerilenSiparisSerinoAktif.Left / 19f : 1f;
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.Name = "EvrakGirisiVerilenSiparisAlinanTeklifCagir";
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.Properties.Caption = "Alınan tekliften sipariş (teklif çağır)";
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.ToolTip = "Verilen siparişte, evrakın carisinden (tedarikçi) alınmış, onaylı ve siparişe dönmemiş teklifler listelenir; seçilen teklifin satırları fiyat, iskonto ve masraflarıyla siparişe alınır ve teklif satırı bu siparişe bağlanır (Mikro'daki gibi: bir teklif satırı tek siparişe döner, miktar azaltılsa da kalanı izlenmez). Dövizli teklif, aday tedarikçi, hizmet / gider satırı, Mikro V15 ve Mikro API ile gönderen kullanıcı desteklenmez. Sunucu da yetkiyi bu parametreden denetler.";
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.Location = new Point(VerilenSiparisSerinoAktif.Right + (int)Math.Round(16f * dpiOlcu), VerilenSiparisSerinoAktif.Top);
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.Size = VerilenSiparisSerinoAktif.Size;
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.KeyDown += ParametreTextEdit_KeyDown;
            EvrakGirisiVerilenSiparisAlinanTeklifCagir.MouseClick += ParametreCheckEditMouseClick;
            xtraTabPage66.Controls.Add(EvrakGirisiVerilenSiparisAlinanTeklifCagir);
        }
    }
}
