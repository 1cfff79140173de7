/*
 * Defines the default parameter set of a named barcode reading template and moves it to and from a
 * binary form. The constructor stores the template name and fills genelayarlar with 45 Parametre
 * entries, one per property of BarkodOkumaParametreleri. Writing passes from byte array to stream
 * to BinaryWriter and emits a version number, the template name and the parameter list, in that
 * order. Reading takes the same path back and must consume the three parts in the same order.
 */
using ZendeFen.Mikro.ParametreTanimlari;
using System.Text.Json;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Each template has its own instance. The template name is kept in _sablonadi and also as the
    /// second argument of every Parametre entry.
    /// </summary>
    public class BarkodOkumaAyarlari
    {
        /// <summary>
        /// This property is public and settable, so it can be replaced as a whole.
        /// ReadFromBinaryReader replaces the default list built in the constructor with the one it
        /// reads.
        /// </summary>
        public Parametreler genelayarlar { get; set; }
        /// <summary>
        /// This is a private auto-property rather than a field. The static write and read methods
        /// can reach it because they belong to the same class.
        /// </summary>
        private string _sablonadi { get; set; }

        /// <summary>
        /// Each constructor call builds its own fresh list of default parameters.
        /// </summary>
        public BarkodOkumaAyarlari(string SablonAdi)
        {
            _sablonadi = SablonAdi;
            genelayarlaritanimla();
        }

        void genelayarlaritanimla()
        {
            genelayarlar = new Parametreler();

            // Every entry shares the first, third and fourth arguments and carries the template
            // name as the second. The fifth argument is a running number from 1 to 45 and the
            // sixth is the field name. The value text comes last: "0" for the numeric fields, and
            // empty for SablonAdi and the text fields.
            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                        "", 1, "SablonAdi", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 2, "UzunlukKontrolu", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 3, "Uzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                        "", 4, "StokKoduBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                        "", 5, "StokKoduUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 6, "PartiKoduBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 7, "PartiKoduUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 8, "LotNoBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 9, "LotNoUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 10, "SKTYilBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                                  "", 11, "SKTYilUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 12, "SKTAyBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 13, "SKTAyUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 14, "SKTGunBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 15, "SKTGunUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 16, "MiktarBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 17, "MiktarUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 18, "MiktarOndalikBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 19, "MiktarOndalikUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 20, "BirimFiyatBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 21, "BirimFiyatUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 22, "BirimFiyatOndalikBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 23, "BirimFiyatOndalikUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 24, "StokBarkodBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 25, "StokBarkodUzunluk", "0"));



            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 26, "UretimYilBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 27, "UretimYilUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 28, "UretimAyBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 29, "UretimAyUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 30, "UretimGunBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 31, "UretimGunUzunluk", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 32, "PartiAciklamaBaslangic", "0"));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 33, "PartiAciklamaUzunluk", "0"));

            // Entries 34 to 45 are the start/end text pairs of six fields, and they start out
            // empty.
            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 34, "StokKoduBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 35, "StokKoduBitisString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 36, "StokBarkodBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 37, "StokBarkodBitisString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 38, "PartiKoduBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 39, "PartiKoduBitisString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 40, "PartiAciklamaBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 41, "PartiAciklamaBitisString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 42, "LotNoBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 43, "LotNoBitisString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 44, "MiktarBaslangicString", ""));

            genelayarlar.ParametreListesi.Add(new Parametre("BarkodOkumaAyarlari", _sablonadi, "GenelAyarlar",
                       "", 45, "MiktarBitisString", ""));
        }


        /// <summary>
        /// Writes into a fresh MemoryStream and returns its contents. The result starts with the
        /// version number, then the template name, then the parameter list.
        /// </summary>
        public static byte[] WriteToByteArray(BarkodOkumaAyarlari toSerialize, int versiyon)
        {
            System.IO.MemoryStream strm = new System.IO.MemoryStream();
            WriteToStream(toSerialize, strm, versiyon);
            return strm.ToArray();
        }
        public static void WriteToStream(BarkodOkumaAyarlari toWrite,
                         System.IO.Stream where,
                         int versiyon)
        {
            // The writer is not disposed, so it does not close the caller's stream after writing.
            System.IO.BinaryWriter wrtr = new System.IO.BinaryWriter(where);
            WriteToBinaryWriter(toWrite, wrtr, versiyon);
        }


        public static void WriteToBinaryWriter(BarkodOkumaAyarlari toWrite,
                                     System.IO.BinaryWriter writer, int versiyon)
        {
            // The header number is the smaller of the requested version and 2. For example,
            // versiyon 5 writes 2 and versiyon 1 writes 1, while zero or negative values are
            // written unchanged.
            int MaxVersiyon = 2;
            if (versiyon < MaxVersiyon) { MaxVersiyon = versiyon; }
            writer.Write(MaxVersiyon);
            // BinaryWriter writes the string with a length prefix, which lets ReadString read back
            // exactly this name. A null name throws ArgumentNullException here.
            writer.Write(toWrite._sablonadi);
            // The parameter list is always written with version 2, whatever number went into the
            // header.
            Parametreler.WriteToBinaryWriter(toWrite.genelayarlar, writer, 2);

        }

        public static BarkodOkumaAyarlari ReadFromByteArray(byte[] from)
        {

            System.IO.MemoryStream strm = new System.IO.MemoryStream(from);
            var rb = ReadFromStream(strm);
            // The stream is disposed only after reading has finished, because the reader works on
            // it directly.
            strm.Dispose();
            return rb;
        }
        public static BarkodOkumaAyarlari ReadFromStream(System.IO.Stream from)
        {

            // As on the write side, the reader is left undisposed, so it does not close the
            // caller's stream.
            System.IO.BinaryReader rdr = new System.IO.BinaryReader(from);
            var rb = ReadFromBinaryReader(rdr);
            return rb;
        }
        public static BarkodOkumaAyarlari ReadFromBinaryReader(System.IO.BinaryReader reader)
        {
            BarkodOkumaAyarlari toReturn;
            int myVersion;
            // The header number is read first so the reader moves past it to the name, matching
            // the write order. A stream shorter than four bytes makes ReadInt32 throw
            // EndOfStreamException.
            myVersion = reader.ReadInt32();
            // The constructor builds the full default list under the name "TEST". Both the name
            // and the list are then overwritten by what the stream holds, so neither default
            // survives.
            toReturn = new BarkodOkumaAyarlari("TEST");
            toReturn._sablonadi = reader.ReadString();
            // Parametreler reads its own part, which must match what
            // Parametreler.WriteToBinaryWriter wrote.
            toReturn.genelayarlar = Parametreler.ReadFromBinaryReader(reader);

            return toReturn;
        }
    }



}
