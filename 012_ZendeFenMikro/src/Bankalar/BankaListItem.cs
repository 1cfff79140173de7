namespace ZendeFen.Mikro.Bankalar
{
	/// <summary>One bank account of a pick list. The string fields start empty, never null.</summary>
	public class BankaListItem
	{
		public string ban_kod { get; set; } = "";
		public string ban_ismi { get; set; } = "";
		public string ban_sube { get; set; } = "";
		public string ban_hesapno { get; set; } = "";
		public int ban_doviz_cinsi { get; set; }
	}
}
