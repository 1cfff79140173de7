using System;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
	/// <summary>
	///     ESC/POS GS v 0 (raster bit image) için 1-bit monochrome raster taşıyıcısı.
	/// </summary>
	public sealed class EscPosRasterGorsel
	{
		private const int BaslikUzunlugu = 9;

		public int GenislikDot { get; }
		public int Yukseklik { get; }

		/// <summary>Siyah dot için bit1, beyaz için bit0. Her satır <see cref="SatirByteSayisi"/> byte (padding zorunlu).</summary>
		public byte[] Veri { get; }

		/// <summary>8-dot hizalamayla satır byte genişliği (GS v 0).</summary>
		public int SatirByteSayisi => (GenislikDot + 7) / 8;

		public EscPosRasterGorsel(int genislikDot, int yukseklik, byte[] veri)
		{
			// These limits also keep width and height within the two 16-bit fields of the FRLG
			// header.
			if (genislikDot <= 0 || genislikDot > 2048)
				throw new ArgumentOutOfRangeException(nameof(genislikDot), "Raster genişliği 1-2048 dot aralığında olmalı.");
			if (yukseklik <= 0 || yukseklik > 4096)
				throw new ArgumentOutOfRangeException(nameof(yukseklik), "Raster yüksekliği 1-4096 dot aralığında olmalı.");
			// Each row is padded to whole bytes: a width of 10 dots needs 2 bytes per row, so 10 ×
			// 5 needs 10 bytes.
			int satirByte = (genislikDot + 7) / 8;
			long beklenenByte = (long)satirByte * yukseklik;
			if (veri == null || veri.Length != beklenenByte)
				throw new ArgumentException(
					$"Raster veri boyu {(veri != null ? veri.Length : 0)}, beklenen {beklenenByte} (genişlik {genislikDot} dot × yükseklik {yukseklik}).",
					nameof(veri));
			GenislikDot = genislikDot;
			Yukseklik = yukseklik;
			Veri = veri;
		}

		/// <summary>
		///     Gri tonlu piksel dizisinden (0=siyah, 255=beyaz; satır-öncelikli, tam <c>genislikDot*yukseklik</c> eleman) FRLG paketi üret.
		///     Eşik'in altında kalan pikseller siyah dot olarak işaretlenir (MSB önce, soldan sağa).
		/// </summary>
		public static byte[] GriVeridenFrlgPaketle(int genislikDot, int yukseklik, byte[] griPikseller, int esik = 128)
		{
			if (genislikDot <= 0 || genislikDot > 2048 || yukseklik <= 0 || yukseklik > 4096)
				throw new ArgumentOutOfRangeException(nameof(genislikDot), $"Geçersiz boyut: {genislikDot}x{yukseklik}.");
			if (griPikseller == null || griPikseller.Length != genislikDot * yukseklik)
				throw new ArgumentException(
					$"Gri veri boyu {(griPikseller != null ? griPikseller.Length : 0)}, beklenen {genislikDot * yukseklik}.",
					nameof(griPikseller));

			int satirByte = (genislikDot + 7) / 8;
			// The buffer starts all zero, so every dot not set below stays white, including the
			// padding bits past the width in each row's last byte.
			byte[] paket = new byte[BaslikUzunlugu + satirByte * yukseklik];
			paket[0] = (byte)'F';
			paket[1] = (byte)'R';
			paket[2] = (byte)'L';
			paket[3] = (byte)'G';
			paket[4] = 1; // sürüm
			paket[5] = (byte)(genislikDot & 0xFF);
			paket[6] = (byte)((genislikDot >> 8) & 0xFF);
			paket[7] = (byte)(yukseklik & 0xFF);
			paket[8] = (byte)((yukseklik >> 8) & 0xFF);

			for (int y = 0; y < yukseklik; y++)
			{
				for (int x = 0; x < genislikDot; x++)
				{
					// Strictly below the threshold is black: with the default 128, grey 127 prints
					// and 128 stays blank.
					if (griPikseller[y * genislikDot + x] < esik) // siyah dot = bit1
						paket[BaslikUzunlugu + y * satirByte + (x >> 3)] |= (byte)(0x80 >> (x & 7));
				}
			}

			return paket;
		}

		/// <summary>FRLG paketini parse et.</summary>
		public static EscPosRasterGorsel BinVerisinden(byte[] bin)
		{
			if (bin == null || bin.Length < BaslikUzunlugu)
				throw new ArgumentException("FRLG raster verisi eksik (başlık okunamadı).", nameof(bin));
			if (bin[0] != 'F' || bin[1] != 'R' || bin[2] != 'L' || bin[3] != 'G')
				throw new ArgumentException("FRLG imzası bulunamadı — bu bir ESC/POS logo .bin dosyası değil.", nameof(bin));
			if (bin[4] != 1)
				throw new ArgumentException($"Bilinmeyen FRLG sürümü: {bin[4]} (desteklenen: 1).", nameof(bin));

			// Width and height are little-endian 16-bit values; 384 dots is stored as bytes 0x80,
			// 0x01.
			int genislikDot = bin[5] | (bin[6] << 8);
			int yukseklik = bin[7] | (bin[8] << 8);
			// Everything after the 9-byte header is taken as raster data, so trailing or missing
			// bytes are rejected by the constructor's size check rather than here.
			byte[] veri = new byte[bin.Length - BaslikUzunlugu];
			Array.Copy(bin, BaslikUzunlugu, veri, 0, veri.Length);
			return new EscPosRasterGorsel(genislikDot, yukseklik, veri);
		}
	}
}
