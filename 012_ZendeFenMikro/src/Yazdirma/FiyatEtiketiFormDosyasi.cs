namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>A price label form file on the server: its name and its change time (ticks), which keys the cache.</summary>
    public sealed class FiyatEtiketiFormDosyasi
    {
        public string Ad { get; set; } = "";
        public long Zaman { get; set; }
    }

    /// <summary>
    /// Where label templates are read from: the device's template folder or the server's form list.
    /// </summary>
    public interface IFiyatEtiketiFormKaynagi
    {
        bool Var(string dosyaAdi);

        /// <summary>The template's text, decoded with code page <paramref name="textEncoder"/>.</summary>
        System.Threading.Tasks.Task<string> OkuAsync(string dosyaAdi, int textEncoder, System.Threading.CancellationToken ct = default);
    }
}
