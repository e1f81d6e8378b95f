/*
 * Shows the user's saved road signs as a column of tappable images. The names are read from the
 * app properties as a JSON string array and shown in reverse order. Each image is fetched from a
 * web endpoint by sign name and the current region. Tapping an image stores its name in the static
 * RoadSignsPage.userSelectedSign and pushes a SignPage. The title and labels come from the
 * selected language dictionary.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using RoadSigns.Translations;
using Newtonsoft.Json;
using RoadSigns.Utils;
using System.Net;
using System.Linq;

namespace RoadSigns.Views
{
    /// <summary>
    /// Pairs a sign name with an image source and a display title.
    /// </summary>
    public class SignItem
    {
        public string OriginalSignName { get; set; }
        public ImageSource ImageSource { get; set; }
        public string Title { get; set; }

    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavedPage : ContentPage
    {
        public SavedPage()
        {
            InitializeComponent();
            // The page title uses the "GoBackLabel" entry of the selected language dictionary.
            this.Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            LoadSavedSignItems();
            switchToUserSelectedLanguage();
        }

        private void switchToUserSelectedLanguage()
        {
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];
            SavedLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SavedLabel"];
        }



        private async void LoadSavedSignItems()
        {
            // The "savedSignsList" property must exist and hold a JSON array of names, for example
            // ["Stop","Yield"].
            List<string> savedSigns = JsonConvert.DeserializeObject<List<string>>((string)Xamarin.Forms.Application.Current.Properties["savedSignsList"]);
            // Reverses in place, so the last stored name is shown first: ["Stop","Yield"] lists
            // Yield, then Stop.
            savedSigns.Reverse();
            foreach (String savedSign in savedSigns)
            {
                Grid grid = new Grid
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 10)
                };
                // The sign name is kept as BindingContext so the tap handler can read it back.
                Image image = new Image
                {
                    HeightRequest = 150,
                    WidthRequest = 150,
                    Aspect = Aspect.AspectFit,
                    BindingContext = savedSign,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center

                };

                // If building the URI throws, the image gets no source but is still added and
                // tappable.
                try
                {
                    // Encoding keeps spaces or '&' in a name from breaking the query string, so
                    // "No Entry" becomes "No+Entry".
                    string UrlEncodedSignName = WebUtility.UrlEncode(savedSign);
                    Uri imageUri = new Uri("https://signs-api.example/Sign/FindSignImageByName?signName=" + UrlEncodedSignName + "&region=" + MainPage.userInRegion);
                    image.Source = ImageSource.FromUri(imageUri);
                }
                catch(Exception)
                {
                }
                

                var tap = new TapGestureRecognizer();
                tap.Tapped += OnSignTapped;
                image.GestureRecognizers.Add(tap);

                grid.Children.Add(image, 0, 0);
                SavedSignsStackLayout.Children.Add(grid);
            }


        }

        private async void OnSignButtonClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            // Uses the same static selection slot as the tap handler, read from a button's
            // BindingContext.
            RoadSignsPage.userSelectedSign = (sender as Button).BindingContext as string;
            await Navigation.PushAsync(new SignPage());

        }

        private async void OnSignTapped(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            // A sender without a string BindingContext gives null, and then nothing is navigated.
            var tappedSignName = (sender as BindableObject)?.BindingContext as string;
            if (tappedSignName != null)
            {
                RoadSignsPage.userSelectedSign = tappedSignName;
                await Navigation.PushAsync(new SignPage());

            }
        }

        async void OnShareClicked(System.Object sender, System.EventArgs e)
        {
            Phone.vibrateOnClick();
            // Opens the platform share sheet with the store link and a title.
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=YOUR_APP_ID",
                Title = "Share RoadSigns App"
            });
        }
    }
}
