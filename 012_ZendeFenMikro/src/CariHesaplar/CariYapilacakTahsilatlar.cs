/*
 * Holds one pending collection line of a customer account as a bindable row, with its date, due
 * date, document series and number, types, amount, balance and currency. Each notifying setter
 * acts only when the value really changes, and then raises PropertyChanged for itself and for the
 * display text built from it. Text properties assemble localized labels each time they are read.
 * The static Write and Read methods convert a row to and from a binary layout. The reader consumes
 * fields in exactly the writer's order, so the two sides must always be changed together.
 */
using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Enumler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace ZendeFen.Mikro.CariHesaplar;

public class CariYapilacakTahsilatlar:INotifyPropertyChanged
{
    private bool _SeciliMi;
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// CallerMemberName fills in the calling property's name, so setters call this with no
    /// argument. Dependent text properties are named as plain strings, so those strings must be
    /// updated if a property is renamed.
    /// </summary>
    public void OnPropertyChanged([CallerMemberName] string name = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
    public bool SeciliMi
    {
        get { return _SeciliMi; }
        set
        {
            if (_SeciliMi != value)
            {
                _SeciliMi = value;
                OnPropertyChanged();
            }
        }
    }
    /// <summary>
    /// Private auto-property behind Tarih. The binary reader assigns it directly, so loading a row
    /// raises no notification for Tarih or TarihString.
    /// </summary>
    DateTime cha_tarihi { get; set; }
    public DateTime Tarih
    {
        get { return cha_tarihi; }
        set
        {
            if (cha_tarihi != value)
            {
                cha_tarihi = value;
                OnPropertyChanged();
                OnPropertyChanged("TarihString");
            }
        }
    }

    public string TarihString => MikroLocalizationResource.genel_tarih + " : " + cha_tarihi.ToString("dd.MM.yyyy");

    int _cha_vade { get; set; }
    /// <summary>
    /// Holds the raw due code exactly as it is stored. No display text here depends on it, and its
    /// setter raises no notification.
    /// </summary>
    public int cha_vade
    {
        get { return _cha_vade; }
        set
        {
            if (_cha_vade != value)
            {
                _cha_vade = value;
            }
        }
    }

    DateTime _VadeTarihi { get; set; }
    public DateTime VadeTarihi
    {
        get { return _VadeTarihi; }
        set
        {
            if (_VadeTarihi != value)
            {
                _VadeTarihi = value;
                OnPropertyChanged();
                OnPropertyChanged("VadeTarihiText");
            }
        }
    }

    [JsonIgnore]
    public string VadeTarihiText
    {
        get
        {
            // Today's date at midnight, so only whole days between today and the due date count.
            DateTime iki = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            TimeSpan fark = VadeTarihi - iki;
            // The cast truncates toward zero. A due date three days ahead shows (3), one two days
            // past shows (-2), and a due time of 12:00 two days ahead also shows 2. The text is
            // worked out on each read, so it does not refresh by itself when the day changes.
            int gun = (int)fark.TotalDays;
            return MikroLocalizationResource.genel_vade + " : " + VadeTarihi.ToString("dd.MM.yyyy") + " (" + gun.ToString() + ")";
        }
    }

    string _cha_evrakno_seri { get; set; }
    public string EvrakNoSeri
    {
        get { return _cha_evrakno_seri; }
        set
        {
            if (_cha_evrakno_seri != value)
            {
                _cha_evrakno_seri = value;
                OnPropertyChanged();
                OnPropertyChanged("EvrakNoText");
            }
        }
    }
    Int32 _cha_evrakno_sira { get; set; }
    public Int32 EvrakNoSira
    {
        get { return _cha_evrakno_sira; }
        set
        {
            if (_cha_evrakno_sira != value)
            {
                _cha_evrakno_sira = value;
                OnPropertyChanged();
                OnPropertyChanged("EvrakNoText");
            }
        }
    }
    [JsonIgnore]
    public string EvrakNoText
    {
        get
        {
            // EvrakNoSira -1 marks a carried-over line, and all three document labels then show
            // the carry-over text. Otherwise series "A" with number 15 reads "...: A-15".
            if (EvrakNoSira == -1)
                return MikroLocalizationResource.cariekstre_devir;
            else
                return MikroLocalizationResource.evrak_seri_sira + " : " + EvrakNoSeri + "-" + EvrakNoSira.ToString();
        }
    }

    enum_cha_tip _cha_tip { get; set; }
    public enum_cha_tip ChaTip
    {
        get { return _cha_tip; }
        set
        {
            if (_cha_tip != value)
            {
                _cha_tip = value; OnPropertyChanged();
                OnPropertyChanged("ChaTipiText");
            }
        }
    }
    [JsonIgnore]
    public string ChaTipiText
    {
        get
        {
            if (EvrakNoSira == -1)
                return MikroLocalizationResource.cariekstre_devir;
            else
                return MikroLocalizationResource.genel_evrak_tipi + " : " + EnumUtility.EnumToLocalizedString(ChaTip);
        }
    }

    enum_cha_evrak_tip _cha_evrak_tip { get; set; }
    public enum_cha_evrak_tip EvrakTipi
    {
        get { return _cha_evrak_tip; }
        set
        {
            if (_cha_evrak_tip != value)
            {
                _cha_evrak_tip = value;
                OnPropertyChanged(); OnPropertyChanged("EvrakTipiText");
            }
        }
    }
    [JsonIgnore]
    public string EvrakTipiText
    {
        get
        {
            if (EvrakNoSira == -1)
                return MikroLocalizationResource.cariekstre_devir;
            else
                return MikroLocalizationResource.genel_evrak_cinsi + " : " + EnumUtility.EnumToLocalizedString(EvrakTipi);
        }
    }

    /// <summary>
    /// Exchange rate. The constructor sets it to 1, it raises no notification, and it is serialized
    /// last.
    /// </summary>
    public double cha_d_kur { get; set; }
    double _cha_meblag { get; set; }
    public double Meblag
    {
        get { return _cha_meblag; }
        set
        {
            if (_cha_meblag != value)
            {
                _cha_meblag = value;
                OnPropertyChanged();
                OnPropertyChanged("MeblagText");
            }
        }
    }
    /// <summary>
    /// Amount is formatted with two decimals in Kulturler.TR, followed by the currency symbol
    /// looked up by DovizCinsi. DovizCinsi does not notify, so this text and BakiyeText refresh
    /// only when their own amount changes.
    /// </summary>
    [JsonIgnore]
    public string MeblagText => MikroLocalizationResource.genel_meblag + " : " + Meblag.ToString("N2", Kulturler.TR) + " "+ AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(DovizCinsi).Kur_sembol;

    double _Bakiye { get; set; }
    public double Bakiye
    {
        get { return _Bakiye; }
        set
        {
            if (_Bakiye != value)
            {
                _Bakiye = value;
                OnPropertyChanged();
                OnPropertyChanged("BakiyeText");
            }
        }
    }
    [JsonIgnore]
    public string BakiyeText =>  MikroLocalizationResource.genel_bakiye + " : " + Bakiye.ToString("N2",Kulturler.TR) + " "+ AppBase._doviz_cinsi_tanimlari.GetDovizCinsiTanimi(DovizCinsi).Kur_sembol;

    public Int32 DovizCinsi { get; set; }

    /// <summary>
    /// Defaults: rate 1, empty series, currency 0, selected. These setters run before any handler
    /// can attach.
    /// </summary>
    public CariYapilacakTahsilatlar()
    {
        cha_d_kur = 1;
        EvrakNoSeri = "";
        DovizCinsi = 0;
        SeciliMi = true;
    }

    /// <summary>
    /// Collects the writer's output in a memory stream and returns its bytes.
    /// </summary>
    public static byte[] WriteToByteArray(CariYapilacakTahsilatlar toSerialize, int versiyon)
    {
        MemoryStream stream = new MemoryStream();
        WriteToStream(toSerialize, stream, versiyon);
        return stream.ToArray();
    }
    public static void WriteToStream(CariYapilacakTahsilatlar toWrite, Stream where, int versiyon)
    {
        BinaryWriter writer = new BinaryWriter(where);
        WriteToBinaryWriter(toWrite, writer, versiyon);
    }
    public static void WriteToBinaryWriter(CariYapilacakTahsilatlar toWrite, BinaryWriter writer, int versiyon)
    {
        // The stored version is the smaller of the request and 1. A request of 3 stores 1, and 0
        // stores 0. The layout that follows is the same either way.
        int enBuyukVersiyon = 1;

        if(versiyon<enBuyukVersiyon)
            enBuyukVersiyon = versiyon;

        writer.Write(enBuyukVersiyon);

        // Writes a fixed false, then SeciliMi, an empty string and a zero. The reader reads and
        // discards the three fixed slots, which keeps every later field at its position.
        writer.Write(false);
        writer.Write(toWrite.SeciliMi);
        writer.Write(string.Empty);
        writer.Write(0);

        // Dates are stored as Int64 ticks without DateTimeKind, so the reader rebuilds them with
        // Kind Unspecified.
        writer.Write(toWrite.cha_tarihi.Ticks);
        writer.Write(toWrite.cha_vade);
        writer.Write(toWrite.VadeTarihi.Ticks);

        // Enums are stored as their int values. Reordering enum members would change what old data
        // means.
        writer.Write((int)toWrite.ChaTip);
        writer.Write((int)toWrite.EvrakTipi);
        writer.Write(toWrite.EvrakNoSeri);
        writer.Write(toWrite.EvrakNoSira);

        writer.Write(toWrite.Meblag);
        writer.Write(toWrite.Bakiye);
        writer.Write(toWrite.DovizCinsi);
        writer.Write(toWrite.cha_d_kur);
    }
    /// <summary>
    /// Wraps the array, reads one row, and disposes the stream afterwards.
    /// </summary>
    public static CariYapilacakTahsilatlar ReadFromByteArray(byte[] from)
    {
        MemoryStream stream = new MemoryStream(from);
        var sonuc = ReadFromStream(stream);
        stream.Dispose();
        return sonuc;
    }
    public static CariYapilacakTahsilatlar ReadFromStream(Stream from)
    {
        return ReadFromBinaryReader(new BinaryReader(from));
    }
    /// <summary>
    /// Mirrors WriteToBinaryWriter field by field. The version number is read but not checked. Data
    /// that ends early makes BinaryReader throw EndOfStreamException.
    /// </summary>
    public static CariYapilacakTahsilatlar ReadFromBinaryReader(BinaryReader reader)
    {
        CariYapilacakTahsilatlar toRead = new CariYapilacakTahsilatlar();
        reader.ReadInt32();
        reader.ReadBoolean();
        toRead.SeciliMi = reader.ReadBoolean();
        reader.ReadString();
        reader.ReadInt32();

        toRead.cha_tarihi = new DateTime(reader.ReadInt64());
        toRead.cha_vade = reader.ReadInt32();
        toRead.VadeTarihi = new DateTime(reader.ReadInt64());
        toRead.ChaTip = (enum_cha_tip)reader.ReadInt32();
        toRead.EvrakTipi = (enum_cha_evrak_tip)reader.ReadInt32();
        toRead.EvrakNoSeri = reader.ReadString();
        toRead.EvrakNoSira = reader.ReadInt32();

        toRead.Meblag = reader.ReadDouble();
        toRead.Bakiye = reader.ReadDouble();
        toRead.DovizCinsi = reader.ReadInt32();
        toRead.cha_d_kur = reader.ReadDouble();
        return toRead;
    }

}
