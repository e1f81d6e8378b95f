/*
 * Declares a view model that adds only an empty constructor to BaseViewModel.
 */
using Xamarin.Forms;
using Xamarin.Essentials;

namespace RoadSigns.ViewModels
{
    public class TipsViewModel : BaseViewModel
    {
        public TipsViewModel()
        {
            
        }
    }
}
