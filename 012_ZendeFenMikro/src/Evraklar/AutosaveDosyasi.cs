using System;
using System.IO;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Otomatik kayıt dosyasının yazma/silme mekaniği. Yalnızca dosya
    /// işlemleri burada; fişin nasıl serileştirildiği çağıranda.
    ///
    /// Yazma atomiktir: önce yan dosyaya, sonra taşımayla asıl isimle
    /// değiştirilir. Yarıda kesilen bir yazma asıl dosyanın üstüne yazılmaz.
    /// </summary>
    public static class AutosaveDosyasi
    {
        /// <summary>Yarım yazılmış yan dosyanın uzantısı.</summary>
        public const string GeciciUzanti = ".tmp";

        /// <summary>
        /// Dosyayı atomik olarak yazar: önce <paramref name="dosyaYolu"/> +
        /// <see cref="GeciciUzanti"/>, başarıyla bitince asıl isimle değiştirir.
        /// Yazma işlemi dışarıdan verilir (fişin kendi akışıyla aynı dili kullansın
        /// diye burada dosya biçimine karışmıyoruz).
        /// </summary>
        public static void AtomikYaz(string dosyaYolu, Action<Stream> govde)
        {
            if (string.IsNullOrEmpty(dosyaYolu))
                throw new ArgumentException("Autosave dosya yolu boş.", nameof(dosyaYolu));
            if (govde == null) throw new ArgumentNullException(nameof(govde));

            // The side file sits in the same directory as the target, so the move only renames
            // within it.
            var gecici = dosyaYolu + GeciciUzanti;
            try
            {
                // FileMode.Create truncates any side file left by an earlier failed attempt. The
                // stream is closed before the move, so the data is flushed and the file is not
                // held open.
                using (var akim = new FileStream(gecici, FileMode.Create))
                    govde(akim);
                // This is reached only if govde returned normally. Overwrite is true, so an
                // existing autosave is replaced in one step.
#if NETFRAMEWORK
                if (File.Exists(dosyaYolu)) File.Replace(gecici, dosyaYolu, null); else File.Move(gecici, dosyaYolu);
#else
                File.Move(gecici, dosyaYolu, true);
#endif
            }
            catch
            {
                // Any failure, including one in the move, removes the side file and rethrows the
                // original exception unchanged.
                GeciciDosyayiSil(gecici);
                throw;
            }
        }

        /// <summary>
        /// Kalıcı kayıt alındığında eski otomatik kaydı ve varsa yan dosyasını temizler.
        /// </summary>
        public static void Sil(string dosyaYolu)
        {
            if (string.IsNullOrEmpty(dosyaYolu)) return;
            // The side file is also removed, so a write that was cut off does not linger after a
            // permanent save.
            if (File.Exists(dosyaYolu)) File.Delete(dosyaYolu);
            GeciciDosyayiSil(dosyaYolu + GeciciUzanti);
        }

        private static void GeciciDosyayiSil(string gecici)
        {
            // Burada patlatmak, asıl hatayı (kaydetme hatasını) örter. Temizlenmediyse
            // bir sonraki başarılı kayıt zaten üzerine yazar.
            try { if (File.Exists(gecici)) File.Delete(gecici); }
            catch (Exception) { }
        }
    }
}
