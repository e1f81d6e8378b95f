/*
 * Declares a view model deriving from BaseViewModel that has an empty constructor and one get-only
 * command property.
 */
using System.Windows.Input;

using Xamarin.Forms;
using Xamarin.Essentials;

namespace RoadSigns.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
        }

        public ICommand OpenWebCommand { get; }
    }
}
