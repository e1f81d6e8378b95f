/*
 * Holds region name constants and a view model whose only state is a FromCamera flag.
 */
using Xamarin.Forms;
using System.ComponentModel;
using Xamarin.Essentials;
using RoadSigns.Utils;

namespace RoadSigns.ViewModels
{
    /// <summary>
    /// Region names are plain string constants, so region values are compared as text and the
    /// literals are built into each caller.
    /// </summary>
    public class USERREGION
    {
        public const string USA = "USA";
        public const string EUROPE = "EUROPE";
    }
    public class RoadSignsViewModel : BaseViewModel, INotifyPropertyChanged
    {
        private bool _fromCamera;
        public bool FromCamera
        {
            get { return _fromCamera; }
            // Writes go through the inherited SetProperty helper rather than straight to the
            // field.
            set { SetProperty(ref _fromCamera, value); }
        }

        public RoadSignsViewModel()
        {
        }
    }
}
