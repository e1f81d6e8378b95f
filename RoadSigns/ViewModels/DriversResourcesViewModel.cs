/*
 * Declares a view model that adds only an empty constructor to BaseViewModel and also lists
 * INotifyPropertyChanged among its interfaces.
 */
using Xamarin.Forms;
using System.ComponentModel;
using Xamarin.Essentials;

namespace RoadSigns.ViewModels
{
    public class DriversResourcesViewModel : BaseViewModel, INotifyPropertyChanged
    {

        public DriversResourcesViewModel()
        {
            
        }
    }
}
