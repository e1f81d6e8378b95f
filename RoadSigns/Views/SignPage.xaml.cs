/*
 * Shows the details of the sign picked on RoadSignsPage: the constructor translates the labels,
 * loads the saved-signs list from the application properties, sets the save toggle and fills the
 * shop list, while the sign description and then a random fact load over HTTP. Several pieces of
 * state are static and shared across pages, including the selected sign, the region and the
 * current language. The Save and Saved buttons act as one toggle, and each click rewrites the list
 * as a JSON string in Application.Current.Properties. The list must be read before
 * checkSavedButton runs, and ShopItems must exist before BindingContext is set.
 */
using Newtonsoft.Json;
using RoadSigns.Translations;
using RoadSigns.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignPage : ContentPage
    {
        /// <summary>
        /// One static client is reused by every page instance for all API requests.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private static readonly Random random = new Random();
        public ObservableCollection<ShopItem> ShopItems { get; set; }
        /// <summary>
        /// Static, so it is shared by every SignPage; each constructor call replaces it with a
        /// fresh copy read from the properties.
        /// </summary>
        public static List<string> savedSignsList;

        public SignPage()
        {
            InitializeComponent();
            switchToUserSelectedLanguage();
            // The description request runs before the tip request, and the constructor goes on as
            // soon as the first await yields.
            initializeMethods();
            // The "savedSignsList" key must already exist in Properties, because the dictionary
            // indexer throws for a missing key.
            savedSignsList = JsonConvert.DeserializeObject<List<string>>((string)Application.Current.Properties["savedSignsList"]);
            checkSavedButton();
            // The collection is created before BindingContext is set so the bindings attach to it,
            // and items added later by populateShopItems reach the view through its change
            // notifications.
            ShopItems = new ObservableCollection<ShopItem>();
            BindingContext = this;
            populateShopItems();
        }

        private async void initializeMethods()
        {
            await setSignDescription();
            await setTipText();
        }

        public async Task setSignDescription()
        {
            try
            {            
                // Values are URL-encoded before being put into the query string, so "Stop Sign"
                // becomes "Stop+Sign".
                string SignName = WebUtility.UrlEncode(RoadSignsPage.userSelectedSign);
                string userSelectedLanguage = WebUtility.UrlEncode(TranslationManager.currentLang);
                HttpResponseMessage response = await client.GetAsync($"https://api.roadsigns.example/Sign/FindSignDataByName?signName={SignName}&language={userSelectedLanguage}&region={MainPage.userInRegion}");

                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();
                    // The service returns a list where index 0 is the title and index 1 the
                    // description text; a shorter list throws and the catch shows the bad-response
                    // values.
                    List<string> result = JsonConvert.DeserializeObject<List<string>>(responseString);
                    // Both image controls load the same URL, which is built from the encoded name
                    // and the region.
                    ImageControl.Source = ImageSource.FromUri(new Uri($"https://api.roadsigns.example/Sign/FindSignImageByName?signName={SignName}&region={MainPage.userInRegion}"));
                    ImageControlSecond.Source = ImageSource.FromUri(new Uri($"https://api.roadsigns.example/Sign/FindSignImageByName?signName={SignName}&region={MainPage.userInRegion}"));
                    SignTitleLabel.Text = result[0];
                    SignMealsLabel.Text = replaceAsteriskWithBulletPoint(result[1]);
                }
                else
                {
                    setBadApiResponseDescriptionValues();
                }
            } catch (Exception)
            {
                // Any failure here, such as a network error, bad JSON or a missing index, falls
                // back to the ":(" title and an empty description.
                setBadApiResponseDescriptionValues();
            }
        }
        private async Task setTipText()
        {
            try
            {
                string userSelectedLanguage = WebUtility.UrlEncode(TranslationManager.currentLang);
                // The fact is shown as the raw response body, without JSON decoding.
                HttpResponseMessage response = await client.GetAsync($"https://api.roadsigns.example/Sign/GetRandomCarFact?language={userSelectedLanguage}");
                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();
                    RandomFactLabel.Text = responseString;
                }
                else
                {
                    // A non-success status clears the label, while an exception leaves its text
                    // unchanged.
                    RandomFactLabel.Text = "";
                }
            } catch (Exception)
            {
            }          
        }

        private async void OnSaveClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            SaveButton.IsVisible = false;
            SavedButton.IsVisible = true;
            try {
                // Add does not check for duplicates; checkSavedButton hides Save for a sign that
                // is already in the list.
                savedSignsList.Add(RoadSignsPage.userSelectedSign);
                Application.Current.Properties["savedSignsList"] = JsonConvert.SerializeObject(savedSignsList);
                // Writing to Properties only changes memory, and SavePropertiesAsync writes it to
                // storage.
                await Application.Current.SavePropertiesAsync();
            }
            catch (Exception)
            {
            }
        }

        private async void OnSavedClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            SaveButton.IsVisible = true;
            SavedButton.IsVisible = false;
            try
            {
                // List.Remove deletes only the first matching entry.
                savedSignsList.Remove(RoadSignsPage.userSelectedSign);
                Application.Current.Properties["savedSignsList"] = JsonConvert.SerializeObject(savedSignsList);
                await Application.Current.SavePropertiesAsync();
            }
            catch (Exception)
            {
            }
        }

        private async void OnChatButtonClicked(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            // Chat is allowed while the free trial is still running or when the user has a
            // subscription.
            if (!SubscriptionPage.freeTrialExpired || SubscriptionPage.userHasSubscription)
            {
                await Navigation.PushAsync(new ClaudeChatPage(null));
            }
            else
            {
                await DisplayAlert("", TranslationManager.getUserSelectedLanguageDictionaryKey()["FreeTrialEndedLabel"], "OK");
            }
        }

        private void checkSavedButton()
        {
            // Only switches to the saved state; when the sign is not in the list, visibility stays
            // as it is.
            if (savedSignsList.Contains(RoadSignsPage.userSelectedSign))
            {
                SaveButton.IsVisible = false;
                SavedButton.IsVisible = true;
            }
        }

        private async Task populateShopItems()
        {
            string userSelectedLanguage = WebUtility.UrlEncode(TranslationManager.currentLang);
            HttpResponseMessage response = new HttpResponseMessage();
            string shopItemPhoto = "";
            try
            {
                response = await client.GetAsync($"https://api.roadsigns.example/Shop/GetFishShopItems?language={userSelectedLanguage}");
                if (!response.IsSuccessStatusCode)
                {
                    await DisplayAlert("Error", "API Error", "OK");
                }
                List<ShopItem> fishShopItems = JsonConvert.DeserializeObject<List<ShopItem>>(await response.Content.ReadAsStringAsync());
                // Each item gets a random key, is sorted by that key and the first two are kept.
                // With five items this picks two at random, with one item it shows one, and with
                // none it shows nothing.
                var displayedItems = fishShopItems
                    .Select(item => new { item, random = random.Next() })
                    .OrderBy(x => x.random)
                    .Select(x => x.item)
                    .ToList()
                    .Take(2);

                foreach (ShopItem item in displayedItems)
                {
                    // The encoded title is the photo lookup key.
                    shopItemPhoto = WebUtility.UrlEncode(item.Title);
                    // Copies the item's fields and adds an image source built from the photo URL.
                    ShopItems.Add(new ShopItem
                    {
                        ImageSource = ImageSource.FromUri(new Uri("https://api.roadsigns.example/Shop/GetFishShopPhoto?shopName=" + shopItemPhoto)),
                        Title = item.Title,
                        Description = item.Description,
                        URL = item.URL
                    });
                }
            } catch (Exception)
            {
            }
        }

        private async void OnSelectedShopButtonClicked(object sender, EventArgs e)
        {
            // The sender is expected to be a Frame whose BindingContext is a ShopItem; anything
            // else is ignored.
            var frame = sender as Frame;
            var shopItem = frame?.BindingContext as ShopItem;
            if (shopItem != null)
            {
                await Launcher.OpenAsync(new Uri(shopItem.URL));
            }
        }

        private void setBadApiResponseDescriptionValues()
        {
            SignTitleLabel.Text = ":(";
            SignMealsLabel.Text = "";
        }

        private string replaceAsteriskWithBulletPoint(string text)
        {
            // For example, "*Stop*Yield" becomes "•Stop•Yield".
            return text.Replace("*", "•");
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true stops the default back handling, and the page is popped on the main
            // thread instead.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Navigation.PopAsync();
            });
            return true;
        }

        private async void OnShareClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            // Opens the platform share sheet with a store link and a title.
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=YOUR_APP_ID",
                Title = "Share RoadSigns App"
            });
        }

        private void switchToUserSelectedLanguage()
        {
            // Each key must exist in the current language's dictionary; the page title uses the
            // "GoBackLabel" text.
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            SignTypesLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SignTypesLabel"];
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];
            SaveButton.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SaveButton"];
            SavedButton.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SavedButton"];
            AIButton.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AIButton"];
        }
    }
}
