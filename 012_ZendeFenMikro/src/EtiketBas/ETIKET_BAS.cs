/*
 * Holds one label-print row: database-column properties, one extra sto_isim text field, and five
 * variant slots that each pair a vbag Guid with a display name. Slot-indexed getters and setters
 * map slots 0–4 onto the named variant properties. Two helpers derive whether any variant is set
 * and a combined name string. A fixed-order binary format writes and reads the column properties
 * plus sto_isim through BinaryWriter and BinaryReader, and the byte-array and stream overloads
 * only wrap those versions. The variant fields are not part of that format.
 */
using ZendeFen.Mikro.Utility;
using System;
using System.IO;
using System.Linq;
namespace ZendeFen.Mikro.EtiketBas
{
    /// <summary>
    /// Plain mutable record with no validation. Etkb_Guid has no initializer, so a new instance
    /// keeps Guid.Empty until a caller or the reader sets it.
    /// </summary>
    public class ETIKET_BAS
    {
        //------------------------------------------------
        // TABLO KOLONLARI
        //------------------------------------------------
        public System.Guid Etkb_Guid { get; set; }
        public int Etkb_RECno { get; set; }
        public int Etkb_RECid_DBCno { get; set; }
        public int Etkb_RECid_RECno { get; set; }
        public int Etkb_SpecRECno { get; set; }
        public bool Etkb_iptal { get; set; }
        /// <summary>
        /// Defaults to 155 for new instances; ReadFromBinaryReader overwrites it with the stored
        /// value.
        /// </summary>
        public int Etkb_fileid { get; set; } = 155;
        public bool Etkb_hidden { get; set; }
        public bool Etkb_kilitli { get; set; }
        public bool Etkb_degisti { get; set; }
        public int Etkb_checksum { get; set; }
        public int Etkb_create_user { get; set; }
        /// <summary>
        /// Each DateTime defaults to the local time at construction. Serialization keeps only
        /// Ticks, so the Kind is lost in a round trip and values read back have Kind Unspecified.
        /// </summary>
        public DateTime Etkb_create_date { get; set; } = DateTime.Now;
        public int Etkb_lastup_user { get; set; }
        public DateTime Etkb_lastup_date { get; set; } = DateTime.Now;
        /// <summary>
        /// String columns default to empty rather than null. BinaryWriter.Write(string) throws on
        /// null, so keep them non-null before serializing.
        /// </summary>
        public string Etkb_special1 { get; set; } = "";
        public string Etkb_special2 { get; set; } = "";
        public string Etkb_special3 { get; set; } = "";
        public string Etkb_evrakno_seri { get; set; } = "";
        public int Etkb_evrakno_sira { get; set; }
        public DateTime Etkb_evrak_tarihi { get; set; } = DateTime.Now;
        public string Etkb_aciklama { get; set; } = "";
        public int Etkb_satirno { get; set; }
        public string Etkb_belge_no { get; set; } = "";
        public DateTime Etkb_belge_tarih { get; set; } = DateTime.Now;
        public int Etkb_EtiketTip { get; set; }
        public int Etkb_BasimTipi { get; set; }
        public int Etkb_BasimAdet { get; set; }
        public int Etkb_DepoNo { get; set; }
        public string Etkb_StokKodu { get; set; } = "";
        public int Etkb_RenkNo { get; set; }
        public int Etkb_BedenNo { get; set; }
        public string Etkb_Barkodu { get; set; } = "";
        public int Etkb_BasilacakMiktar { get; set; }

        //------------------------------------------------
        // EK ALANLAR (DB kolonu değil)
        //------------------------------------------------
        public string sto_isim { get; set; } = "";

        //------------------------------------------------
        // VARYANT ALANLARI
        //------------------------------------------------
        public Guid varyant_vbag_uid1 { get; set; } = Guid.Empty;
        public Guid varyant_vbag_uid2 { get; set; } = Guid.Empty;

        public string varyant_beden_isim { get; set; } = "";
        public string varyant_renk_isim { get; set; } = "";

        public Guid varyant_vbag_uid3 { get; set; } = Guid.Empty;
        public Guid varyant_vbag_uid4 { get; set; } = Guid.Empty;
        public Guid varyant_vbag_uid5 { get; set; } = Guid.Empty;

        public string varyant_kirilim_isim3 { get; set; } = "";
        public string varyant_kirilim_isim4 { get; set; } = "";
        public string varyant_kirilim_isim5 { get; set; } = "";

        // Indeksli accessor — slot 0 = Beden, slot 1 = Renk, diğerleri genel.
        public Guid GetVaryantUId(int slot) => slot switch
        {
            0 => varyant_vbag_uid1,
            1 => varyant_vbag_uid2,
            2 => varyant_vbag_uid3,
            3 => varyant_vbag_uid4,
            4 => varyant_vbag_uid5,
            _ => Guid.Empty
        };

        /// <summary>
        /// Slots outside 0–4 fall into default and return without changing anything. GetVaryantUId
        /// likewise yields Guid.Empty for such slots.
        /// </summary>
        public void SetVaryantUId(int slot, Guid deger)
        {
            switch (slot)
            {
                default:
                    return;

                case 0:
                    varyant_vbag_uid1 = deger;
                    break;

                case 1:
                    varyant_vbag_uid2 = deger;
                    break;

                case 2:
                    varyant_vbag_uid3 = deger;
                    break;

                case 3:
                    varyant_vbag_uid4 = deger;
                    break;

                case 4:
                    varyant_vbag_uid5 = deger;
                    break;
            }
        }

        /// <summary>
        /// Uses the same slot mapping as the Guid accessors: 0 is beden, 1 is renk, and 2–4 are the
        /// kirilim_isim3–5 properties. Any other slot gives an empty string.
        /// </summary>
        public string GetVaryantKirilimIsim(int slot) => slot switch
        {
            0 => varyant_beden_isim,
            1 => varyant_renk_isim,
            2 => varyant_kirilim_isim3,
            3 => varyant_kirilim_isim4,
            4 => varyant_kirilim_isim5,
            _ => ""
        };

        /// <summary>
        /// Out-of-range slots are ignored. For a valid slot, null is stored as given, and
        /// VaryantTumBoyutAdlari skips it just like an empty name.
        /// </summary>
        public void SetVaryantKirilimIsim(int slot, string deger)
        {
            switch (slot)
            {
                default:
                    return;

                case 0:
                    varyant_beden_isim = deger;
                    break;

                case 1:
                    varyant_renk_isim = deger;
                    break;

                case 2:
                    varyant_kirilim_isim3 = deger;
                    break;

                case 3:
                    varyant_kirilim_isim4 = deger;
                    break;

                case 4:
                    varyant_kirilim_isim5 = deger;
                    break;
            }
        }

        /// <summary>
        /// True when at least one of the five vbag Guids is non-empty. The names are not consulted,
        /// so a slot that has only a name set does not count.
        /// </summary>
        public bool VaryantliMi()
        {
            return varyant_vbag_uid1 != System.Guid.Empty ||
                   varyant_vbag_uid2 != System.Guid.Empty ||
                   varyant_vbag_uid3 != System.Guid.Empty ||
                   varyant_vbag_uid4 != System.Guid.Empty ||
                   varyant_vbag_uid5 != System.Guid.Empty;
        }

        /// <summary>
        /// Joins the non-empty names of slots 0–4 in slot order with single spaces, leaving no
        /// leading or trailing space. Example: beden "M", renk "" and isim3 "Pamuk" give "M Pamuk";
        /// if all names are empty the result is "".
        /// </summary>
        public string VaryantTumBoyutAdlari()
        {
            string sonuc = "";
            for (int i = 0; i < 5; i++)
            {
                string isim = GetVaryantKirilimIsim(i);
                if (!string.IsNullOrEmpty(isim))
                    sonuc = sonuc.Length == 0 ? isim : sonuc + " " + isim;
            }
            return sonuc;
        }

        //------------------------------------------------
        // SERIALIZE / DESERIALIZE
        //------------------------------------------------
        /// <summary>
        /// Object'i byte array'e yazar
        /// </summary>
        public static byte[] WriteToByteArray(ETIKET_BAS toSerialize, int versiyon)
        {
            // ToArray returns the full contents the writer put into the stream, starting from
            // position 0, whatever the current position is.
            MemoryStream m_ms = new MemoryStream();
            WriteToStream(toSerialize, m_ms, versiyon);
            return m_ms.ToArray();
        }

        public static void WriteToStream(ETIKET_BAS toWrite, Stream where, int versiyon)
        {
            // The writer is not disposed, so the caller's stream stays open and positioned after
            // the record, ready for further writes.
            BinaryWriter writer = new BinaryWriter(where);
            WriteToBinaryWriter(toWrite, writer, versiyon);
        }

        public static void WriteToBinaryWriter(ETIKET_BAS toWrite, BinaryWriter writer, int versiyon)
        {
            // The stored version is the smaller of 1 and versiyon: versiyon 3 writes 1, versiyon 0
            // writes 0, and versiyon -2 writes -2. The field layout that follows is the same
            // whatever the value.
            int version = 1;
            if (versiyon < version)
                version = versiyon;

            // Field order here must match ReadFromBinaryReader exactly. The format has no field
            // tags, so adding, removing or reordering a write without the same change on the read
            // side shifts every later field.
            writer.Write(version);
            // The Guid is written as its 16-byte array, which new Guid(byte[]) in the reader turns
            // back into the same value.
            writer.Write(toWrite.Etkb_Guid.ToByteArray());
            writer.Write(toWrite.Etkb_RECno);
            writer.Write(toWrite.Etkb_RECid_DBCno);
            writer.Write(toWrite.Etkb_RECid_RECno);
            writer.Write(toWrite.Etkb_SpecRECno);
            writer.Write(toWrite.Etkb_iptal);
            writer.Write(toWrite.Etkb_fileid);
            writer.Write(toWrite.Etkb_hidden);
            writer.Write(toWrite.Etkb_kilitli);
            writer.Write(toWrite.Etkb_degisti);
            writer.Write(toWrite.Etkb_checksum);
            writer.Write(toWrite.Etkb_create_user);
            writer.Write(toWrite.Etkb_create_date.Ticks);
            writer.Write(toWrite.Etkb_lastup_user);
            writer.Write(toWrite.Etkb_lastup_date.Ticks);
            // Strings are written with BinaryWriter's length prefix, so ReadString on the other
            // side knows where each one ends.
            writer.Write(toWrite.Etkb_special1);
            writer.Write(toWrite.Etkb_special2);
            writer.Write(toWrite.Etkb_special3);
            writer.Write(toWrite.Etkb_evrakno_seri);
            writer.Write(toWrite.Etkb_evrakno_sira);
            writer.Write(toWrite.Etkb_evrak_tarihi.Ticks);
            writer.Write(toWrite.Etkb_aciklama);
            writer.Write(toWrite.Etkb_satirno);
            writer.Write(toWrite.Etkb_belge_no);
            writer.Write(toWrite.Etkb_belge_tarih.Ticks);
            writer.Write(toWrite.Etkb_EtiketTip);
            writer.Write(toWrite.Etkb_BasimTipi);
            writer.Write(toWrite.Etkb_BasimAdet);
            writer.Write(toWrite.Etkb_DepoNo);
            writer.Write(toWrite.Etkb_StokKodu);
            writer.Write(toWrite.Etkb_RenkNo);
            writer.Write(toWrite.Etkb_BedenNo);
            writer.Write(toWrite.Etkb_Barkodu);
            writer.Write(toWrite.Etkb_BasilacakMiktar);
            // sto_isim is the last field written. The variant Guids and names are not part of the
            // format, so a read returns them at their defaults.
            writer.Write(toWrite.sto_isim);
        }

        /// <summary>
        /// Byte array'den object'e dönüştürür
        /// </summary>
        public static ETIKET_BAS ReadFromByteArray(byte[] from)
        {
            // The MemoryStream wraps the caller's array and is disposed only after the whole
            // record has been read.
            MemoryStream m_ms = new MemoryStream(from);
            ETIKET_BAS fromRead = ReadFromStream(m_ms);
            m_ms.Dispose();
            return fromRead;
        }

        public static ETIKET_BAS ReadFromStream(Stream from)
        {
            // The reader is not disposed, which leaves the stream open for the caller. Reading
            // begins at the stream's current position.
            BinaryReader reader = new BinaryReader(from);
            return ReadFromBinaryReader(reader);
        }

        public static ETIKET_BAS ReadFromBinaryReader(BinaryReader reader)
        {
            // Consumes the leading version int so the next read starts at the Guid bytes.
            int version = reader.ReadInt32();

            // Object-initializer assignments run in source order, so the reads below happen in
            // exactly the writer's sequence. If the data ends early, BinaryReader throws
            // EndOfStreamException, and a Guid that is cut short fails in the Guid constructor.
            return new ETIKET_BAS()
            {
                Etkb_Guid = new System.Guid(reader.ReadBytes(16)),
                Etkb_RECno = reader.ReadInt32(),
                Etkb_RECid_DBCno = reader.ReadInt32(),
                Etkb_RECid_RECno = reader.ReadInt32(),
                Etkb_SpecRECno = reader.ReadInt32(),
                Etkb_iptal = reader.ReadBoolean(),
                Etkb_fileid = reader.ReadInt32(),
                Etkb_hidden = reader.ReadBoolean(),
                Etkb_kilitli = reader.ReadBoolean(),
                Etkb_degisti = reader.ReadBoolean(),
                Etkb_checksum = reader.ReadInt32(),
                Etkb_create_user = reader.ReadInt32(),
                Etkb_create_date = new DateTime(reader.ReadInt64()),
                Etkb_lastup_user = reader.ReadInt32(),
                Etkb_lastup_date = new DateTime(reader.ReadInt64()),
                Etkb_special1 = reader.ReadString(),
                Etkb_special2 = reader.ReadString(),
                Etkb_special3 = reader.ReadString(),
                Etkb_evrakno_seri = reader.ReadString(),
                Etkb_evrakno_sira = reader.ReadInt32(),
                Etkb_evrak_tarihi = new DateTime(reader.ReadInt64()),
                Etkb_aciklama = reader.ReadString(),
                Etkb_satirno = reader.ReadInt32(),
                Etkb_belge_no = reader.ReadString(),
                Etkb_belge_tarih = new DateTime(reader.ReadInt64()),
                Etkb_EtiketTip = reader.ReadInt32(),
                Etkb_BasimTipi = reader.ReadInt32(),
                Etkb_BasimAdet = reader.ReadInt32(),
                Etkb_DepoNo = reader.ReadInt32(),
                Etkb_StokKodu = reader.ReadString(),
                Etkb_RenkNo = reader.ReadInt32(),
                Etkb_BedenNo = reader.ReadInt32(),
                Etkb_Barkodu = reader.ReadString(),
                Etkb_BasilacakMiktar = reader.ReadInt32(),
                sto_isim = reader.ReadString()
            };
        }
    }
}
