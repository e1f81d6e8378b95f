using RoadSigns.Translations;
using RoadSigns.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllSignsPage : ContentPage
    {
        //Creating the default client
        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Bound by the ListView in the XAML. It has to be created before BindingContext is set in
        /// the constructor.
        /// </summary>
        public ObservableCollection<SignItem> RoadSignItems { get; set; }
        /// <summary>
        /// Staging list filled during a load and then copied into RoadSignItems in one pass.
        /// </summary>
        private List<SignItem> temporaryRoadSignItemsForSpeed { get; set; }
        /// <summary>
        /// Counts the category loads, so a load that a later tap has replaced stops touching the
        /// lists.
        /// </summary>
        private int categoryLoads = 0;

        public AllSignsPage()
        {
            InitializeComponent();

            // The page title comes from the "GoBackLabel" entry of the selected language, not from
            // the XAML title.
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            switchToUserSelectedLanguage();

            temporaryRoadSignItemsForSpeed = new List<SignItem>();

            RoadSignItems = new ObservableCollection<SignItem>();
            // BindingContext is the page itself, so {Binding RoadSignItems} resolves to the
            // property above.
            BindingContext = this;

            checkDarkMode();
        }
        private void checkDarkMode()
        {
            if (!MainPage.isLightMode)
            {
                PageView.BackgroundColor = Color.FromHex("#001a2c");
                SelectCategoryLabel.TextColor = Color.White;
            }
            else
            {
                PageView.BackgroundColor = Color.White;
                SelectCategoryLabel.TextColor = Color.Black;
            }
        }

        private void switchToUserSelectedLanguage()
        {
            SelectCategoryLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SelectCategoryLabel"];
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];
        }
        private async void loadAllSignsAsync()
        {


            try
            {
                // The region goes into the query unencoded.
                HttpResponseMessage response = await client.GetAsync("https://signs.example/Sign/GetAllSignNames?region=" + MainPage.userInRegion);

                string[] allSignsFromDB = null;
                string translatedSignName = "";

                if (response.IsSuccessStatusCode)
                {
                    Phone.vibrateOnClick();
                    // Parse the response body and iterate over the list
                    string jsonSerialized = await response.Content.ReadAsStringAsync();
                    //the json deserialize and save it in this list
                    allSignsFromDB = Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(jsonSerialized);
                }

                int iteration = 1;

                foreach (string signItem in allSignsFromDB)
                {
                    // UrlEncode turns spaces into '+' so the name survives as one query value.
                    string encodedSignName = WebUtility.UrlEncode(signItem);
                    string encodedUserSelectedLanguage = WebUtility.UrlEncode(TranslationManager.currentLang);
                    translatedSignName = "";

                    HttpResponseMessage responseForTranslatedSignName = await client.GetAsync("https://signs.example/Sign/FindSignDataByName?signName=" + encodedSignName + "&language=" + encodedUserSelectedLanguage + "&region=" + MainPage.userInRegion);
                    
                    //Get the translated name from the list containing only the translated name
                    if (responseForTranslatedSignName.IsSuccessStatusCode)
                    {
                        string jsonSerialized = await responseForTranslatedSignName.Content.ReadAsStringAsync();

                        List<string> jsonDeserialized = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(jsonSerialized);
                        // Only the first element is read. An empty list throws into the catch
                        // below.
                        translatedSignName = jsonDeserialized[0];
                    }

                    RoadSignItems.Add(new SignItem
                    {
                        OriginalSignName = signItem,
                        ImageSource = ImageSource.FromUri(new Uri("https://signs.example/Sign/FindSignImageByName?signName=" + encodedSignName + "&region=" + MainPage.userInRegion)),
                        Title = String.Format("{0}. {1}", iteration, translatedSignName)
                    });

                    iteration++;
                }
            }
            catch (Exception)
            {

            }
        }
        //where you need to navigate to the appropriete page of the sign page depending on the sign that user triggered
        async void OnSelectedSignClicked(object sender, EventArgs e)
        {
            // Each list row's Frame carries its SignItem as BindingContext from the ItemTemplate.
            // A sender of any other type does nothing beyond the vibration.
            var aFrame = sender as Frame;
            SignItem aSignItem = aFrame?.BindingContext as SignItem;
            Phone.vibrateOnClick();
            if (aSignItem != null)
            {
                // SignPage reads the chosen sign from this static field, so it must be set before
                // the push.
                RoadSignsPage.userSelectedSign = aSignItem.OriginalSignName;

                //pushing the signpage with the details of the road sign
                await Navigation.PushAsync(new SignPage());
            }
        }

        async void OnShareClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=com.example.roadsigns",
                Title = "Share RoadSigns App"
            });
        }

        async void OnWarningButtonClicked(object sender, EventArgs e)
        {
            // Not awaited, so the handler returns at once. A second tap starts another load that
            // replaces this one.
            populateRoadSignsByCategory("warning");
        }

        async void OnMandatoryButtonClicked(object sender, EventArgs e)
        {
            populateRoadSignsByCategory("mandatory");
        }

        async void OnProhibitoryButtonClicked(object sender, EventArgs e)
        {
            populateRoadSignsByCategory("prohibitory");
        }

        async void OnInformationalButtonClicked(object sender, EventArgs e)
        {
            populateRoadSignsByCategory("informational");
        }

        async void OnPriorityButtonClicked(object sender, EventArgs e)
        {
            populateRoadSignsByCategory("priority");
        }

        async void OnOtherButtonClicked(object sender, EventArgs e)
        {
            populateRoadSignsByCategory("other");
        }


        /// <summary>
        /// Replaces the list with the signs of one category for the user's region. It makes one
        /// request for the names, then one translation request per sign, in order. Any exception
        /// ends the load silently, leaving whatever was already cleared or added.
        /// </summary>
        private async void populateRoadSignsByCategory(string category)
        {
            int load = ++categoryLoads;
            try
            {
                // The category is URL-encoded here, but the region is appended as it stands.
                HttpResponseMessage response = await client.GetAsync("https://signs.example/Sign/GetSignNamesByCategory?category="+WebUtility.UrlEncode(category)+"&region="+MainPage.userInRegion);

                string[] signsByCategory = null;
                string translatedSignName = "";

                //if the reponse from the server is succesfull
                if (response.IsSuccessStatusCode)
                {
                    Phone.vibrateOnClick();
                    //get back the object from the web api and bypass the action with the response received
                    string jsonSerialized = await response.Content.ReadAsStringAsync();
                    //the json deserialize and save it in this list
                    signsByCategory = Newtonsoft.Json.JsonConvert.DeserializeObject<string[]>(jsonSerialized);
                }
                    // Numbering starts at 1 on every load, so the third sign gets a title like "3.
                    // Stop".
                    int iteration = 1;

                    if (load != categoryLoads)
                    {
                        return;
                    }
                    //clear the lists for reading the newest content from db
                    temporaryRoadSignItemsForSpeed.Clear();
                    // Both lists are emptied before the loop, so results from an earlier category
                    // never mix with this one.
                    RoadSignItems.Clear();
                    // The indicator shows only while the per-sign requests run. It is hidden again
                    // when the loop finishes or throws.
                    activityIndicator.IsVisible = true;

                    foreach (string signItem in signsByCategory)
                    {
                        // The same encoded name feeds both the translation query and the image
                        // URL. A name containing '&' or spaces therefore stays one parameter.
                        string encodedSignName = WebUtility.UrlEncode(signItem);
                        string encodedUserSelectedLanguage = WebUtility.UrlEncode(TranslationManager.currentLang);
                        translatedSignName = "";

                        HttpResponseMessage responseForTranslatedSignName = await client.GetAsync("https://signs.example/Sign/FindSignDataByName?signName=" + encodedSignName + "&language=" + encodedUserSelectedLanguage+"&region="+MainPage.userInRegion);

                        //Get the translated name from the list containing only the translated name
                        if (responseForTranslatedSignName.IsSuccessStatusCode)
                        {
                            string jsonSerialized = await responseForTranslatedSignName.Content.ReadAsStringAsync();

                            List<string> jsonDeserialized = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(jsonSerialized);
                            // Only the first element is used. An empty list throws here, which
                            // ends the whole load in the catch.
                            translatedSignName = jsonDeserialized[0];
                        }

                        if (load != categoryLoads)
                        {
                            return;
                        }
                        // When a translation request fails, translatedSignName is "", so the title
                        // shows only the number.
                        temporaryRoadSignItemsForSpeed.Add(new SignItem
                        {
                            OriginalSignName = signItem,
                            ImageSource = ImageSource.FromUri(new Uri("https://signs.example/Sign/FindSignImageByName?signName=" + encodedSignName + "&region=" + MainPage.userInRegion)),
                            Title = String.Format("{0}. {1}", iteration, translatedSignName)
                        });

                        // Advances only after an item is added, so numbers stay contiguous and
                        // follow the server's order.
                        iteration++;
                    }

                    // In order to avoid slowness 
                    temporaryRoadSignItemsForSpeed.ForEach(item => {
                        // Items are added to the bound collection only after every request is
                        // done, so the list view updates in one pass instead of after each network
                        // call.
                        RoadSignItems.Add(item);
                    });

                    activityIndicator.IsVisible = false;


            }
            catch (Exception) { activityIndicator.IsVisible = false; }
        }


    }

}
