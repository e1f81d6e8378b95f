/*
 * Declares a view model that adds only an empty constructor to BaseViewModel and lists
 * INotifyPropertyChanged among its interfaces.
 */
using Xamarin.Forms;
using System.ComponentModel;
using RoadSigns.Utils;
using System.Net.Http;
using Xamarin.Essentials;
using Newtonsoft.Json;
using RoadSigns.Views;

namespace RoadSigns.ViewModels
{
    public class SubscriptionViewModel : BaseViewModel, INotifyPropertyChanged
    {

        public SubscriptionViewModel()
        {
            
        }
    }
}
