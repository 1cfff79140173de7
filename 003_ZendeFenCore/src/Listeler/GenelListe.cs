/*
 * A code/name row for bindable lists that raises change notices and exposes a background colour
 * string chosen by its selection state.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZendeFen.Core.Listeler
{
    public class GenelListe : System.ComponentModel.INotifyPropertyChanged
    {
        private string _Kodu = "";
        public string Kodu { get { return _Kodu; } set { _Kodu = value; OnPropertyChanged(); } }
        public string Deneme { get { return "Deneme"; } }
        private string _Ismi = "";
        public string Ismi { get { return _Ismi; } set { _Ismi = value; OnPropertyChanged(); } }
        
        /// <summary>
        /// Assigns through the property setters, so the notices also fire during construction,
        /// though nothing can be subscribed yet.
        /// </summary>
        public GenelListe(string Kodu, string Ismi)
        { this.Kodu = Kodu; this.Ismi = Ismi; }

        public GenelListe()
        { }

        private bool _Selected = false;

        public bool Selected
        {
            get { return _Selected; }
            // BGColor is computed from _Selected and has no setter of its own, so its notice is
            // raised here as well; without it a bound colour would stay stale.
            set { _Selected = value; OnPropertyChanged(); OnPropertyChanged("BGColor"); }
        }


        public string BGColor
        {
            get
            {
                if (_Selected == true)
                    return ("#93bd81");
                else 
                    return ("#f2eee9");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no argument, CallerMemberName fills in the calling property's name.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] String name="")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
