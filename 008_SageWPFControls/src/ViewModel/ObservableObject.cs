using System.ComponentModel;

namespace Sage.WPF.Controls.ViewModel
{
    /// <summary>
    /// Base of the bindable view models; derived setters announce their own changes by name.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChangedEvent(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
