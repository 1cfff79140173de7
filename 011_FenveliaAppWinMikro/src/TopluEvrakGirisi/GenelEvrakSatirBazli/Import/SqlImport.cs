/*
 * Reuses the collection screen's SQL import dialog, handing it the names of the stored SQL
 * general-document templates, read from the firm database when the dialog is constructed.
 */
using ZendeFen.Mikro;

namespace Fenvelia.App.Win.Mikro.TopluEvrakGirisi.GenelEvrakSatirBazli.Import
{
    /// <summary>The collection screen's SqlImport dialog over the general-document templates.</summary>
    public class SqlImport : TahsilatEvrakSatirBazli.Import.SqlImport
    {
        public SqlImport(MikroUygulamaBilgileri mikrouygulamabilgileri)
            : base(GenelAktarimSablonlari.GetParametreAdlari(mikrouygulamabilgileri.baglantibilgileri, mikrouygulamabilgileri.MikroFirmaDBName, GenelAktarimSablonlari.SqlAnaGrup))
        {
        }
    }
}
