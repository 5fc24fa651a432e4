/*
 * Base for change-notifying models: subclasses call OnPropertyChanged, which raises
 * PropertyChanged with args carrying the property name plus its old and new values, so handlers
 * can cast to the extended args.
 */
using System.ComponentModel;

namespace Ixtelin.Synapse3.Common
{
    public class PropertyChangedExtendedEventArgs : PropertyChangedEventArgs
    {
        public PropertyChangedExtendedEventArgs(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    public class ObservableObjectModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // The null-conditional call skips raising when no handler is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedExtendedEventArgs(propertyName, oldValue, newValue));
        }
    }
}
