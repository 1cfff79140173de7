using System;

namespace Fenvelia.App.Win.Mikro.Ayarlar
{
    partial class PromosyonTanimlariForm
    {
        private void evrakbazlibedelsiz_minimum_miktar4_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar4")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar4.Value;
        }
        private void evrakbazlibedelsiz_minimum_miktar5_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar5")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar5.Value;    
        }

        private void evrakbazlibedelsiz_minimum_miktar6_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar6")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar6.Value;   
        }

        private void evrakbazlibedelsiz_minimum_miktar7_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar7")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar7.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar8_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar8")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar8.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar9_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar9")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar9.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar10_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar10")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar10.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar11_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar11")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar11.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar12_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar12")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar12.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar13_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar13")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar13.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar14_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar14")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar14.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar15_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar15")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar15.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar16_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar16")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar16.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar17_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar17")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar17.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar18_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar18")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar18.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar19_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar19")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar19.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar20_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar20")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar20.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar21_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar21")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar21.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar22_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar22")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar22.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar23_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar23")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar23.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar24_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar24")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar24.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar25_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar25")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar25.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar26_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar26")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar26.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar27_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar27")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar27.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar28_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar28")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar28.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar29_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar29")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar29.Value;
        }

        private void evrakbazlibedelsiz_minimum_miktar30_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_minimum_miktar30")._SetInt = (int)evrakbazlibedelsiz_minimum_miktar30.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar1_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar1")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar1.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar2_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar2")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar2.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar3_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar3")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar3.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar4_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar4")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar4.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar5_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar5")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar5.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar6_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar6")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar6.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar7_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar7")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar7.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar8_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar8")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar8.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar9_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar9")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar9.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar10_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar10")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar10.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar11_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar11")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar11.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar12_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar12")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar12.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar13_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar13")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar13.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar14_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar14")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar14.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar15_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar15")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar15.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar16_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar16")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar16.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar17_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar17")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar17.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar18_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar18")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar18.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar19_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar19")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar19.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar20_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar20")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar20.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar21_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar21")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar21.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar22_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar22")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar22.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar23_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar23")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar23.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar24_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar24")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar24.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar25_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar25")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar25.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar26_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar26")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar26.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar27_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar27")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar27.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar28_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar28")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar28.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar29_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar29")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar29.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_miktar30_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_miktar30")._SetInt = (int)evrakbazlibedelsiz_bedelsiz_miktar30.Value;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi1_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi1")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi1.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi2_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi2")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi2.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi3_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi3")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi3.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi4_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi4")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi4.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi5_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi5")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi5.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi6_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi6")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi6.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi7_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi7")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi7.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi8_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi8")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi8.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi9_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi9")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi9.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi10_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi10")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi10.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi11_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi11")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi11.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi12_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi12")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi12.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi13_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi13")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi13.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi14_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi14")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi14.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi15_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi15")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi15.Checked;

        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi16_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi16")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi16.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi17_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi17")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi17.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi18_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi18")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi18.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi19_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi19")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi19.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi20_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi20")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi20.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi21_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi21")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi21.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi22_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi22")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi22.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi23_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi23")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi23.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi24_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi24")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi24.Checked;
        }
        private void evrakbazlibedelsiz_bedelsiz_stoktipi25_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi25")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi25.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi26_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi26")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi26.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi27_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi27")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi27.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi28_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi28")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi28.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi29_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi29")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi29.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stoktipi30_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stoktipi30")._SetBoolean = evrakbazlibedelsiz_bedelsiz_stoktipi30.Checked;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu1_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu1")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu1.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu2_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu2")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu2.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu3_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu3")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu3.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu4_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu4")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu4.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu5_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu5")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu5.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu6_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu6")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu6.Text;
        }

        private void evrakbazlibedelsiz_bedelsiz_stokkodu7_EditValueChanged(object sender, EventArgs e)
        {
            _promosyontanimi.genelayarlar._GetParametre("evrakbazlibedelsiz_bedelsiz_stokkodu7")._SetString = evrakbazlibedelsiz_bedelsiz_stokkodu7.Text;
        }
    }
}
