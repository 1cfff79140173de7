/*
 * Holds the state of a searchable, sortable list of GenelListe items and reports property changes
 * through INotifyPropertyChanged so bound views refresh. Display options are simple notifying
 * properties. Raw items sit in Liste, while each read of ListeItemSource builds a fresh sorted and
 * filtered copy from Liste, SiralamaSekli and AramaMetni. Setting any of those three raises a
 * ListeItemSource notification so a bound view re-reads it.
 */
using System.ComponentModel;


namespace ZendeFen.Core.Listeler
{
    /// <summary>
    /// NONE is an alias with the same value as Yok, which is zero and the default for an
    /// uninitialised field.
    /// </summary>
    public enum enum_VeriKaynagiIsareti
    {
        Yok, Sunucu, Yerel, KaynakYok,
        Bilinmiyor, OzetTablo, TamTablo,
        NONE = Yok
    }

    public class GenelListeModel : INotifyPropertyChanged
    {
        private bool _MultiSelect = false;
        private bool _IsimGoster = true;
        private double _IsimTextSize = 18;
        private bool _KodGoster = true;
        private double _KodTextSize = 12;
        private bool _AramaGoster = true;
        private string _AramaMetni = "";
        private bool _MiktarGoster = false;
        private string _MiktarBaslik = "";
        private double _Miktar = 0;

        public enum enum_SiralamaSekli
        {
            KodaGoreArtan, KodaGoreAzalan, IsmeGoreArtan, IsmeGoreAzalan, SiralamaYapma,
            /// <summary>
            /// This is an alias of SiralamaYapma, and both reach the default branch in
            /// ListeItemSource, which keeps the stored order.
            /// </summary>
            SiralamaYok = SiralamaYapma
        }
        private enum_SiralamaSekli _SiralamaSekli = enum_SiralamaSekli.KodaGoreArtan;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Lets outside code raise a notification for any name, while the setters below invoke the
        /// event directly.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool MultiSelect
        {
            get
            {
                return _MultiSelect;
            }

            set
            {
                _MultiSelect = value;
                // The event is raised on every assignment, even when the value is unchanged, and
                // the other setters follow the same pattern.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MultiSelect"));
            }
        }



        public bool IsimGoster
        {
            get
            {
                return _IsimGoster;
            }

            set
            {
                _IsimGoster = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsimGoster"));
            }
        }
        public double IsimTextSize
        {
            get
            {
                return _IsimTextSize;
            }

            set
            {
                _IsimTextSize = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsimTextSize"));
            }
        }
        public bool KodGoster
        {
            get
            {
                return _KodGoster;
            }

            set
            {
                _KodGoster = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KodGoster"));
            }
        }
        public double KodTextSize
        {
            get
            {
                return _KodTextSize;
            }

            set
            {
                _KodTextSize = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KodTextSize"));
            }
        }

        public bool AramaGoster
        {
            get
            {
                return _AramaGoster;
            }

            set
            {
                _AramaGoster = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AramaGoster"));
            }
        }
        public string AramaMetni
        {
            get
            {
                return _AramaMetni;
            }

            set
            {
                _AramaMetni = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AramaMetni"));
                // The filtered list depends on this text, so bindings are also told to re-read
                // ListeItemSource.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ListeItemSource"));
            }
        }

        public bool MiktarGoster
        {
            get
            {
                return _MiktarGoster;
            }

            set
            {
                _MiktarGoster = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MiktarGoster"));
            }
        }
        public string MiktarBaslik
        {
            get
            {
                return _MiktarBaslik;
            }

            set
            {
                _MiktarBaslik = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MiktarBaslik"));
            }
        }
        public double Miktar
        {
            get
            {
                return _Miktar;
            }

            set
            {
                _Miktar = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Miktar"));
            }
        }
        private List<GenelListe> _Liste = new List<GenelListe>();
        public List<GenelListe> Liste
        {
            get
            {
                return _Liste;
            }
            // Only replacing the list reference notifies, and it announces ListeItemSource rather
            // than Liste; adding or removing items in place raises nothing, so a view keeps its
            // old result until a later notification.
            set
            {
                _Liste = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ListeItemSource"));
            }
        }
        public List<GenelListe> ListeItemSource
        {
            get
            {
                var lst = new List<GenelListe>();
                // ToList copies the references into a new list, so sorting and filtering never
                // change _Liste itself, and _Liste must not be null.
                lst = _Liste.ToList();
                switch (SiralamaSekli)
                {
                    case enum_SiralamaSekli.KodaGoreArtan:
                        // OrderBy is stable, so items with equal Kodu keep their stored relative
                        // order.
                        lst = lst.OrderBy(o => o.Kodu).ToList();
                        break;
                    case enum_SiralamaSekli.KodaGoreAzalan:
                        lst = lst.OrderByDescending(o => o.Kodu).ToList();
                        break;
                    case enum_SiralamaSekli.IsmeGoreArtan:
                        lst = lst.OrderBy(o => o.Ismi).ToList();
                        break;
                    case enum_SiralamaSekli.IsmeGoreAzalan:
                        lst = lst.OrderByDescending(o => o.Ismi).ToList();
                        break;
                    default:
                        break;
                }
                // Empty search text returns the sorted list unfiltered, and any other value, null
                // included, goes into the filter.
                if (AramaMetni != "")
                {
                    // Lower-case i becomes dotted İ before ToUpper, and Kodu and Ismi get the same
                    // transform, so both sides compare in one form; for example, search "şişe"
                    // becomes "ŞİŞE" and matches an item named "Şişe".
                    var metin = AramaMetni.Replace('i', 'İ').ToUpper();
                    List<GenelListe> yeniListe = new List<GenelListe>();
                    foreach (var q in lst)
                    {
                        // A match is a substring of either code or name, and Kodu and Ismi must be
                        // non-null; filtering runs after sorting, so matches keep the chosen
                        // order.
                        if (q.Kodu.Replace('i', 'İ').ToUpper().Contains(metin) ||
                            q.Ismi.Replace('i', 'İ').ToUpper().Contains(metin))
                        {
                            yeniListe.Add(q);
                        }
                    }
                    lst = yeniListe;
                }


                return lst;
            }
        }
        /// <summary>
        /// These are plain public fields, as are the size limits below, so assigning them raises no
        /// PropertyChanged.
        /// </summary>
        public string BaslikOzel = "";
        public string Tag = "";
        public string secili_kodlar = "";

        public enum_SiralamaSekli SiralamaSekli
        {
            get
            {
                return _SiralamaSekli;
            }

            set
            {
                _SiralamaSekli = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SiralamaSekli"));
                // A new order changes the list a view shows, so ListeItemSource is announced too.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ListeItemSource"));
            }
        }
        public double MaksimumGenislik = 360;
        public double MaksimumYukseklik = 1500;
    }

}
