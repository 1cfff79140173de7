/*
 * Reuses the collection screen's TXT/CSV import dialog, passing it the stored TXT/CSV
 * general-document template names, read from the firm database during construction.
 */
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import
{
    /// <summary>The collection screen's TxtCsvImport dialog over the general-document templates.</summary>
    public class TxtCsvImport : TahsilatEvrakSatirBazli.Import.TxtCsvImport
    {
        public TxtCsvImport(MikroUygulamaBilgileri mikrouygulamabilgileri)
            : base(GenelAktarimSablonlari.GetParametreAdlari(mikrouygulamabilgileri.baglantibilgileri, mikrouygulamabilgileri.MikroFirmaDBName, GenelAktarimSablonlari.TxtCsvAnaGrup))
        {
        }
    }
}
