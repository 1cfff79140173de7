/*
 * Reads price label template files from the device file system. An injected function maps a bare
 * file name to a full path; by default it uses the app's per-company label path. Names are checked
 * before any path is built: Var returns false and OkuAsync throws for names that contain
 * separators, a colon, "..", or invalid file name characters.
 */
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.AppCore
{
    public sealed class CihazFormKaynagi : IFiyatEtiketiFormKaynagi
    {
        private readonly System.Func<string, string> _yol;

        public CihazFormKaynagi()
            : this(ad => AppBase.GetFiyatEtiketiFileNameWithPath(AppBase._FirmaID, ad))
        {
        }

        public CihazFormKaynagi(System.Func<string, string> yol)
        {
            // A null path function is rejected at construction, so _yol is never null.
            _yol = yol ?? throw new System.ArgumentNullException(nameof(yol));
        }

        public static bool AdGecerli(string dosyaAdi)
        {
            if (string.IsNullOrWhiteSpace(dosyaAdi))
                return false;

            if (dosyaAdi.IndexOfAny(new[] { '/', '\\', ':' }) >= 0)
                return false;

            if (dosyaAdi.Contains(".."))
                return false;

            if (dosyaAdi.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                return false;

            return true;
        }

        public bool Var(string dosyaAdi)
        {
            return AdGecerli(dosyaAdi) && System.IO.File.Exists(_yol(dosyaAdi));
        }

        public async System.Threading.Tasks.Task<string> OkuAsync(string dosyaAdi, int textEncoder, System.Threading.CancellationToken ct = default)
        {
            if (!AdGecerli(dosyaAdi))
                throw new System.ArgumentException("Geçersiz şablon adı: " + dosyaAdi, nameof(dosyaAdi));

            string yol = _yol(dosyaAdi);

            // FileInfo.Length throws if the file does not exist, so a missing template fails here.
            long boyut = new System.IO.FileInfo(yol).Length;
            // The limit is 256 KiB (262,144 bytes), and larger files are rejected before any bytes
            // are read.
            if (boyut > 256 * 1024)
                throw new System.InvalidOperationException("Şablon dosyası çok büyük (" + boyut + " bayt): " + dosyaAdi);

            byte[] ham = await System.IO.File.ReadAllBytesAsync(yol, ct);

            // The bytes are decoded with the code page number given in textEncoder;
            // Encoding.GetEncoding throws for a code page it cannot supply.
            using var okuyucu = new System.IO.StreamReader(
                new System.IO.MemoryStream(ham),
                System.Text.Encoding.GetEncoding(textEncoder));
            return await okuyucu.ReadToEndAsync(ct);
        }
    }
}
