/*
 * Declares a view model that adds only an empty constructor to BaseViewModel and lists
 * INotifyPropertyChanged.
 */
using Xamarin.Forms;
using Xamarin.Essentials;
using System.ComponentModel;


namespace RoadSigns.ViewModels
{
    public class MainViewModel : BaseViewModel, INotifyPropertyChanged
    {
        public MainViewModel()
        {
        }
    }
}
