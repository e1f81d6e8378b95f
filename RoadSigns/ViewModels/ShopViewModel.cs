/*
 * Declares a view model deriving from BaseViewModel that lists INotifyPropertyChanged and has an
 * empty constructor and one get-only command property.
 */
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;
using System.ComponentModel;

using RoadSigns.Utils;

namespace RoadSigns.ViewModels
{
    public class ShopViewModel : BaseViewModel, INotifyPropertyChanged
    {
        public ShopViewModel()
        {
        }

        public ICommand OpenWebCommand { get; }
    }
}
