/*
 * Sets up the application at launch: it fills in default values in the persistent properties
 * store, restores the chosen language and finds out whether the user has paid. The constructor
 * starts the async settings routine and then sets the main page at once. Each setter writes a
 * default only when its key is missing, then saves the store. The payment check asks a server by
 * the stored email, sets a static flag on the subscription page and broadcasts the result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using RoadSigns.Translations;
using RoadSigns.Views;
using Plugin.Media;

namespace RoadSigns
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // This async void call is not awaited, so MainPage is assigned before the defaults or
            // payment status exist; code on that page cannot assume these keys are present yet.
            InitializeAppSettings();
            MainPage = new AppFlyoutPage();

        }

        /// <summary>
        /// Steps run one after another, each awaiting its save, so the broadcast payment status
        /// arrives after the trial date and language are settled.
        /// </summary>
        async void InitializeAppSettings()
        {
            await setFreeTrialDays();

            setUserSelectedLanguageUponLoad();
            await checkIfUserHasSubscription();

            await setClickVibration();

            await setDarkMode();

            await setSavedSignsList();

            await setRecordNumber();

            await setChooseRegionForUser();
        }

        async Task setSavedSignsList()
        {
            // Existing lists are kept across launches; a new list is stored as a JSON string, an
            // empty one as "[]".
            if (!Application.Current.Properties.ContainsKey("savedSignsList"))
            {
                List<string> savedSignsList = new List<string>();
                Application.Current.Properties["savedSignsList"] = JsonConvert.SerializeObject(savedSignsList);
                await Application.Current.SavePropertiesAsync();
            }
        }
        async Task setClickVibration()
        {
            if (!Application.Current.Properties.ContainsKey("isVibrateMode"))
            {
                Application.Current.Properties["isVibrateMode"] = true;
                await Application.Current.SavePropertiesAsync();
            }
        }

        async Task setRecordNumber()
        {
            if (!Application.Current.Properties.ContainsKey("record"))
            {
                Application.Current.Properties["record"] = 0;
                await Application.Current.SavePropertiesAsync();
            }
        }

        async Task setDarkMode()
        {
            if (!Application.Current.Properties.ContainsKey("isLightMode"))
            {
                Application.Current.Properties["isLightMode"] = true;
                await Application.Current.SavePropertiesAsync();
            }
        }

        async Task setFreeTrialDays()
        {
            if (!Application.Current.Properties.ContainsKey("FreeTrialEndDate"))
            {
                // Set only on first launch: first opened on day D, the trial ends at D plus 7, and
                // later launches never move it.
                Application.Current.Properties["FreeTrialEndDate"] = DateTime.Now.AddDays(7);
                await Application.Current.SavePropertiesAsync();
            }
        }

        void setUserSelectedLanguageUponLoad()
        {
            if (Application.Current.Properties.ContainsKey("currentLang"))
            {
                // Without a saved choice the translation manager keeps its existing language.
                TranslationManager.currentLang = (string)Application.Current.Properties["currentLang"];
            }
        }

        async Task setChooseRegionForUser()
        {
            if (!Application.Current.Properties.ContainsKey("regionAndLanguageSet"))
            {
                // Stored as the string "false", not a boolean, so readers must compare strings.
                Application.Current.Properties["regionAndLanguageSet"] = "false";
                await Application.Current.SavePropertiesAsync();
            }
        }

        async Task checkIfUserHasSubscription()
        {
            // Reset first so that no stored email, or a failed request, leaves the flag false.
            SubscriptionPage.userHasSubscription = false;
            if (Application.Current.Properties.ContainsKey("email"))
            {
                string email = (string)Application.Current.Properties["email"];
                string encodedEmail = WebUtility.UrlEncode(email);
                string serverURL = "https://payments.example/StripePayment/GetSubscriptionStatusByEmail?email=" + encodedEmail;

                using (HttpClient client = new HttpClient())
                {
                    try
                    {
                        string jsonResponse = await client.GetStringAsync(serverURL);
                        int subscriptionCount = (int)JObject.Parse(jsonResponse)["subscriptionCount"];
                        int oneTimePaymentCount = (int)JObject.Parse(jsonResponse)["oneTimePaymentCount"];

                        // Either kind of payment counts: subscriptionCount 0 with
                        // oneTimePaymentCount 1 gives true.
                        SubscriptionPage.userHasSubscription = (subscriptionCount > 0 || oneTimePaymentCount > 0);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            // Sent on every path, so listeners always get a status even when no request was made.
            MessagingCenter.Send(this, "SubscriptionStatusUpdated", SubscriptionPage.userHasSubscription);
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
