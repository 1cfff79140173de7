using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ZendeFen.Core
{
    /// <summary>
    /// Bindable list returned by the list readers; a screen bound to it sees rows added later.
    /// </summary>
    public class CustomObservableCollection<T> : ObservableCollection<T>
    {
        public CustomObservableCollection() { }

        public CustomObservableCollection(IEnumerable<T> collection) : base(collection) { }
    }
}
