/*
 * Holds the title text and two visibility flags for a page header, and raises PropertyChanged only
 * when a value really changes.
 */
using System;

namespace ZendeFen.Core.ViewParts
{
    public class HeaderPageViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        private string _baslikText = "";
        /// <summary>
        /// The barcode and update elements start hidden.
        /// </summary>
        private bool _barkodgoster = false;
        private bool _guncellemegoster = false;

        public delegate void HeaderPageHandler();

        public HeaderPageViewModel()
        {
           
        }


        public string BaslikText
        {
            get { return _baslikText; }
            set
            {
                // The equality check means assigning the same title again raises no notice, so
                // bindings are not refreshed needlessly.
                if (_baslikText != value)
                {
                    _baslikText = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public bool BarkodGoster
        {
            get { return _barkodgoster; }
            set
            {
                if (_barkodgoster != value)
                {
                    _barkodgoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        public bool GuncellemeGoster
        {
            get { return this._guncellemegoster; }
            set
            {
                if (_guncellemegoster != value)
                {
                    _guncellemegoster = value;
                    this.NotifyPropertyChanged();
                }
            }
        }






        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called from each setter with no argument, so CallerMemberName supplies that property's
        /// name as the changed property.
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
