/*
 * Base for the view models: raises PropertyChanged from its setters and runs one asynchronous load
 * while IsBusy is true, which the pages show as refreshing.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace TormeNia.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            // Raises the event on every set, even when the value is unchanged.
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // IsBusy is true while the list loads.
        protected async void Load(Func<Task> load)
        {
            IsBusy = true;
            try
            {
                await load();
            }
            finally
            {
                // Reset in finally, so IsBusy goes back to false even if the load throws.
                IsBusy = false;
            }
        }
    }
}
