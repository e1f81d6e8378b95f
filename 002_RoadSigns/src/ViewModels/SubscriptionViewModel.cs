using Xamarin.Forms;
using System.ComponentModel;
using RoadSigns.Models;
using RoadSigns.Utils;
using RoadSigns.Architecture;
using System.Net.Http;
using Xamarin.Essentials;
using RoadSigns.Services;
using Newtonsoft.Json;
using RoadSigns.Views;

namespace RoadSigns.ViewModels
{
    /// <summary>
    /// Screen model for the subscription page; the constructor does nothing, so it adds no state or
    /// behaviour.
    /// </summary>
    public class SubscriptionViewModel : BaseViewModel, INotifyPropertyChanged
    {

        public SubscriptionViewModel()
        {
            
        }
    }
}
