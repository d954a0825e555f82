/*
 * Base for view models: SetProperty stores the value and then raises PropertyChanged, by default
 * for the calling property, every time, even when the value is unchanged.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Markdown.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            backingStore = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
