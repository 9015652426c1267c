using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BaseLibrary.Common
{
    /// <summary>
    /// Base of the bindable models: a property setter stores its value through SetProperty, which
    /// raises PropertyChanged only when the value changes.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
