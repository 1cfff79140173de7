/*
 * State and events for a popup header: a title, a data-source marker with a derived icon name and
 * icon visibility, display flags for the search box, title area, filtering, sorting and
 * multi-select, and the search text. The view calls the On... methods, and each raises its
 * matching event only when there is a subscriber. Setters raise PropertyChanged only on a real
 * change. A new search string also raises OnAramaTextChanged with the text.
 */
using ZendeFen.Core.Listeler;
using System;

namespace ZendeFen.Core.ViewParts
{
    public class HeaderPopupViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private string _baslikText = "";
        /// <summary>
        /// Not initialised, so it starts at the enum's default value.
        /// </summary>
        private enum_VeriKaynagiIsareti _kaynakIsareti;
        private bool _multiSelect = false;
        /// <summary>
        /// The search box, title area and sorting are shown by default; filtering and multi-select
        /// are off.
        /// </summary>
        private bool _aramaGoster = true;
        private bool _baslikAlaniGoster = true;
        private bool _filitrelemeGoster = false;
        private bool _siralamnaGoster = true;
        private string _searchString = "";

        public delegate void HeaderPopupHandler();
        public delegate void HeaderPopupAramaHandler(string SearchString);

        /// <summary>
        /// These events take no arguments; each is raised by the matching On... method below.
        /// </summary>
        public event HeaderPopupHandler OnOnaylaClicked;
        public event HeaderPopupHandler OnVazgecClicked;
        public event HeaderPopupHandler OnFilitreleClicked;
        public event HeaderPopupHandler OnBaslikClicked;
        public event HeaderPopupHandler OnSiralamaClicked;
        /// <summary>
        /// Receives the new search text each time SearchString changes.
        /// </summary>
        public event HeaderPopupAramaHandler OnAramaTextChanged;

        public HeaderPopupViewModel()
        {

        }

        /// <summary>
        /// The null check lets the view call this safely when no handler is attached; it then does
        /// nothing.
        /// </summary>
        public void OnVazgec()
        {
            if (OnVazgecClicked != null)
            {
                OnVazgecClicked();
            }
        }

        public void OnOnayla()
        {
            if (OnOnaylaClicked != null)
            {
                OnOnaylaClicked();
            }
        }

        public void OnSiralama()
        {
            if (OnSiralamaClicked != null)
            {
                OnSiralamaClicked();
            }
        }

        public void OnFilitrele()
        {
            if (OnFilitreleClicked != null)
            {
                OnFilitreleClicked();
            }
        }

        public void OnBaslikClick()
        {
            if (OnBaslikClicked != null)
            {
                OnBaslikClicked();
            }
        }

        public string BaslikText
        {
            get { return _baslikText; }
            set
            {
                if (_baslikText != value)
                {
                    _baslikText = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// KaynakIkonu and KaynakIkonuGoster are computed from this field, so their notices are
        /// raised here too; otherwise the bound icon would not update.
        /// </summary>
        public enum_VeriKaynagiIsareti KaynakIsareti
        {
            get { return _kaynakIsareti; }
            set
            {
                if (_kaynakIsareti != value)
                {
                    _kaynakIsareti = value;
                    this.NotifyPropertyChanged();
                    this.NotifyPropertyChanged("KaynakIkonu");
                    this.NotifyPropertyChanged("KaynakIkonuGoster");
                }
            }
        }

        /// <summary>
        /// Maps the marker to an icon resource name; any other value, including NONE, gives an
        /// empty string.
        /// </summary>
        public string KaynakIkonu
        {
            get
            {
                var result = "";
                switch (_kaynakIsareti)
                {
                    case enum_VeriKaynagiIsareti.Sunucu: result = "ikon_kaynak_sunucu"; break;
                    case enum_VeriKaynagiIsareti.Yerel: result = "ikon_kaynak_yerel"; break;
                    case enum_VeriKaynagiIsareti.KaynakYok: result = "ikon_kaynak_yok"; break;
                }
                return (result);
            }
        }

        public bool KaynakIkonuGoster
        {
            // Only NONE hides the icon; for the other three markers KaynakIkonu gives a name.
            get { return _kaynakIsareti != enum_VeriKaynagiIsareti.NONE; }
        }

        public bool MultiSelect
        {
            get { return _multiSelect; }
            set
            {
                if (_multiSelect != value)
                {
                    _multiSelect = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public bool AramaGoster
        {
            get { return _aramaGoster; }
            set
            {
                if (_aramaGoster != value)
                {
                    _aramaGoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public bool BaslikAlaniGoster
        {
            get { return _baslikAlaniGoster; }
            set
            {
                if (_baslikAlaniGoster != value)
                {
                    _baslikAlaniGoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public bool FilitrelemeGoster
        {
            get { return this._filitrelemeGoster; }
            set
            {
                if (_filitrelemeGoster != value)
                {
                    _filitrelemeGoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        public bool SiralamaGoster
        {
            get { return this._siralamnaGoster; }
            set
            {
                if (_siralamnaGoster != value)
                {
                    _siralamnaGoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// PropertyChanged is raised before OnAramaTextChanged, so a search handler sees the bound
        /// text already updated. Assigning the current text again triggers neither, so the same
        /// search does not run twice.
        /// </summary>
        public string SearchString
        {
            get { return _searchString; }
            set
            {
                if (_searchString != value)
                {
                    _searchString = value;
                    this.NotifyPropertyChanged();
                    if (OnAramaTextChanged != null)
                    {
                        this.OnAramaTextChanged(_searchString);
                    }
                }
            }
        }





        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this with no argument, so CallerMemberName supplies the property name.
        /// The derived icon properties are passed by name explicitly.
        /// </summary>
        public void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String name = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
