/*
 * Holds one bank record as settable properties, and every string property starts as an empty
 * string, so a new instance carries no null text.
 */
namespace ZendeFen.Mikro.Bankalar
{
	public class Banka
	{
		public int ban_firma_no { get; set; }
		public string ban_kod { get; set; } = "";
		public string ban_ismi { get; set; } = "";
		public string ban_sube { get; set; } = "";
		public string ban_hesapno { get; set; } = "";
		public int ban_doviz_cinsi { get; set; }
		public string ban_TCMB_Kodu { get; set; } = "";
		public string ban_adr_cadde { get; set; } = "";
		public string ban_temsilci_email { get; set; } = "";
	}
}
