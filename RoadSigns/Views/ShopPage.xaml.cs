/*
 * Loads shop items in the user's language from a web endpoint into a bound list, opens an item's
 * link when its frame is tapped, and shares the app's store page. The constructor binds the page
 * to itself, sets translated text, then starts the fetch without awaiting it, so items appear in
 * the list as they are added.
 */
using RoadSigns.Translations;
using RoadSigns.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShopPage : ContentPage
    {
        public ObservableCollection<ShopItem> ShopItems { get; set; }

        /// <summary>
        /// One client is shared by every ShopPage instance.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        public ShopPage()
        {
            InitializeComponent();
            ShopItems = new ObservableCollection<ShopItem>();
            BindingContext = this;
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            switchToUserSelectedLanguage();
            // The returned task is not awaited, so the constructor finishes before any item is
            // loaded.
            populateShopItems();
        }

        private void switchToUserSelectedLanguage()
        {
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];
        }

        private async Task populateShopItems()
        {
            string lang = WebUtility.UrlEncode(TranslationManager.currentLang);
            HttpResponseMessage response = new HttpResponseMessage();
            string encodedTitle = "";
            try
            {
                response = await client.GetAsync("https://shop.example/Shop/GetFishShopItems?language=" + lang);

                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "API Error", "OK");
                }

                // This runs even after the error alert, and the body is parsed either way.
                List<ShopItem> posts = JsonConvert.DeserializeObject<List<ShopItem>>(await response.Content.ReadAsStringAsync());

                foreach (ShopItem post in posts)
                {
                    // For example, the title "Salt & Pepper" encodes to "Salt+%26+Pepper" for the
                    // photo query.
                    encodedTitle = WebUtility.UrlEncode(post.Title);
                    // The image comes from a second endpoint keyed by title, not from the
                    // deserialized item.
                    ShopItems.Add(new ShopItem() { ImageSource = ImageSource.FromUri(new Uri("https://shop.example/Shop/GetFishShopPhoto?shopName=" + encodedTitle)),Title = post.Title, Description = post.Description, URL = post.URL } );
                }
            }
            catch (Exception){}
        }

        private async void OnSelectedShopButtonClicked(object sender, EventArgs e)
        {
            var frame = sender as Frame;
            // A tap on anything other than a Frame bound to a ShopItem does nothing.
            ShopItem post = frame?.BindingContext as ShopItem;

            if (post != null)
            {
                await Launcher.OpenAsync(new Uri(post.URL));
            }
        }

        private async void OnShareClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            ShareTextRequest r = new ShareTextRequest();
            r.Uri = "https://play.google.com/store/apps/details?id=com.example.roadsigns";
            r.Title = "Share RoadSigns App";

            await Share.RequestAsync(r);
        }
    }

    public class ShopItem
    {
        public ImageSource ImageSource { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string URL { get; set; }
    }
}
