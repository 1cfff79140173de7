/*
 * Holds three images as Base64 strings. It also builds a default parameter set with one entry per
 * image, all under the same program constant.
 */
using Newtonsoft.Json;
using ZendeFen.Core;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
	public sealed class EscPosLogoSeti
	{
		public const string ParametreProgram = "EscPosLogolar";
		public const string AdFirmaLogo = "FirmaLogo";
		public const string AdGibLogo = "GibLogo";
		public const string AdImza = "ImzaGorseli";
		public const int IdFirmaLogo = 1;
		public const int IdGibLogo = 2;
		public const int IdImza = 3;

		/// <summary>
		/// Builds a new set on every call. Each entry pairs an Id constant (1–3) with its Ad name,
		/// and the other string arguments are left empty.
		/// </summary>
		public static Parametreler DefaultParametreler()
		{
			return new Parametreler
			{
				ParametreListesi = {
					new Parametre(ParametreProgram, "", "", "", IdFirmaLogo, AdFirmaLogo, ""),
					new Parametre(ParametreProgram, "", "", "", IdGibLogo, AdGibLogo, ""),
					new Parametre(ParametreProgram, "", "", "", IdImza, AdImza, ""),
				},
			};
		}

		/// <summary>
		/// All three strings start empty rather than null until they are assigned.
		/// </summary>
		public string FirmaLogoBase64 { get; set; } = "";
		public string GibLogoBase64 { get; set; } = "";
		public string ImzaBase64 { get; set; } = "";
	}
}
