/*
 * Declares a view model whose only state is a FromCamera flag held in a private backing field.
 */
using Xamarin.Forms;
using System.ComponentModel;
using Xamarin.Essentials;
using RoadSigns.Utils;

namespace RoadSigns.ViewModels
{
    public class SignViewModel : BaseViewModel, INotifyPropertyChanged
    {
        private bool _fromCamera;
        public bool FromCamera
        {
            get { return _fromCamera; }
            // Writes go through the inherited SetProperty helper rather than straight to the
            // field.
            set { SetProperty(ref _fromCamera, value); }
        }

        public SignViewModel()
        {
        }
    }
}
