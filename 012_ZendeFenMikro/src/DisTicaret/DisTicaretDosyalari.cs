namespace ZendeFen.Mikro.DisTicaret
{
    /// <summary>An export file (IHRACAT_DOSYALARI): code and name. The strings start empty, never null.</summary>
    public class Ihracat
    {
        public string ihr_kod { get; set; } = "";
        public string ihr_isim { get; set; } = "";
    }

    /// <summary>An import file (ITHALAT_DOSYALARI): code and name. The strings start empty, never null.</summary>
    public class Ithalat
    {
        public string ith_kod { get; set; } = "";
        public string ith_isim { get; set; } = "";
    }
}
