using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WELLEVO.Entity
{
    /// <summary>
    /// Base of the bindable entities: raises PropertyChanged when SetProperty changes a field.
    /// </summary>
    public class PropertyChangeBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores value in field and raises PropertyChanged for the calling property; returns false
        /// and raises nothing when the value is unchanged.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
