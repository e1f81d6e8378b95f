/*
 * Shows the subscription screen: it translates its labels, then, based on a static flag shared by
 * every instance of the page, shows either a thank-you state or the remaining trial time with
 * purchase and activation controls. The two purchase buttons ask a payment server for a checkout
 * address and open it outside the app. Activation looks up purchases by the entered email,
 * persists the email on success and toggles the controls through the two visibility helpers.
 */
using System;
using System.Net.Http;
using System.Net;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Newtonsoft.Json.Linq;

using RoadSigns.Utils;
using RoadSigns.Translations;
using System.Collections.Generic;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SubscriptionPage : ContentPage
    {
        public static bool freeTrialExpired = false;
        /// <summary>
        /// Static, so the result of an activation carries over to later instances of the page; the
        /// constructor reads it to pick the layout.
        /// </summary>
        public static bool userHasSubscription = false;
        /// <summary>
        /// One client is shared by every request from this page.
        /// </summary>
        static readonly HttpClient client = new HttpClient();

        const string stripePaymentLink = "https://payments.example/StripePayment/GetStripePaymentLink";
        const string stripeLifeTimePaymentLink = "https://payments.example/StripePayment/GetStripeLifeTimePaymentLink";

        /// <summary>
        /// Initialized before the constructor body runs, so the translation step can index it.
        /// </summary>
        Dictionary<String, String> selectedLanguageKey = TranslationManager.getUserSelectedLanguageDictionaryKey();

        public SubscriptionPage()
        {
            InitializeComponent();

            // Must run first: the trial text below is prefixed to the translated TrialDaysLabel
            // text, and the thank-you helper overwrites the translated SubscriptionLabel.
            switchToUserSelectedLanguage();

            Title = selectedLanguageKey["GoBackLabel"];

            if (userHasSubscription)
            {
                TrialDaysLabel.IsVisible = false;

                // Reads the email that activation stores in the app properties.
                EmailEntryLabel.Text = (string)Application.Current.Properties["email"];

                setSubscriptionLabelsVisible();
                
            }
            else
            {
                TrialDaysLabel.IsVisible = true;

                // The value shown is hours, not days: with the end date 30.7 hours ahead this
                // prefixes "30". A past end date gives a negative span, which Math.Max clamps to
                // 0.
                TrialDaysLabel.Text = ((int)Math.Max(0, ((DateTime)Application.Current.Properties["FreeTrialEndDate"] - System.DateTime.Now).TotalHours)).ToString() + TrialDaysLabel.Text;

                setSubscriptionLabelsInVisible();
            }
        }

        async private void OnSubscribeButtonClicked(object sender, EventArgs e)
        {
            try
            {
                // The server's response body is used directly as the address to launch. Any
                // failure in the request, the Uri parse or the launch leaves the page unchanged.
                await Launcher.OpenAsync(new Uri(await client.GetStringAsync(stripePaymentLink)));
             }
            catch (Exception)
            {
                
            }
        }

        async private void OnLifeTimeButtonClicked(object sender, EventArgs e)
        {
            try
            {
                await Launcher.OpenAsync(new Uri(await client.GetStringAsync(stripeLifeTimePaymentLink)));
            }
            catch (Exception)
            {

            }
        }

        async private void OnActivateSubscriptionButtonClicked(object sender, EventArgs e)
        {
            // Encoding keeps characters such as '+' or '&' in the email from breaking the query
            // string.
            string encodedEmail = WebUtility.UrlEncode(EmailEntryLabel.Text);

            string newGetRequestUri = "https://payments.example/StripePayment/GetSubscriptionStatusByEmail?email=" + encodedEmail; 

            Utils.Phone.vibrateOnClick();

            try
            {
                string response = await client.GetStringAsync(newGetRequestUri);

                // Both counts must be present and numeric; otherwise the cast throws and the catch
                // resets the state.
                int subscriptionCount = (int)JObject.Parse(response)["subscriptionCount"]; ;
                int oneTImePaymentCount = (int)JObject.Parse(response)["oneTimePaymentCount"];

                userHasSubscription = subscriptionCount > 0 || oneTImePaymentCount > 0;

                if (!userHasSubscription)
                {
                   // A lookup with no purchases takes the same path as a failed request, so it
                   // clears the flag and shows the purchase controls.
                   throw new Exception("Forcing catch block execution.");
                }

                // Saving the email lets a later instance of the page show it when the static flag
                // is still set.
                Application.Current.Properties["email"] = EmailEntryLabel.Text;
                await Application.Current.SavePropertiesAsync();

                setSubscriptionLabelsVisible();

            }
            catch (Exception)
            {
                userHasSubscription = false;
                setSubscriptionLabelsInVisible();
            }
        }

        async private void OnGooglePayButtonClicked(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// For a currentLang value not listed, the translated text from
        /// switchToUserSelectedLanguage stays.
        /// </summary>
        void setSubscriptionLabelsVisible()
        {
            switch (TranslationManager.currentLang)
            {
                case "English": SubscriptionLabel.Text = "Thanks for\nsubscribing!"; break;
                case "Latvian": SubscriptionLabel.Text = "Paldies par\nabonēšanu!"; break;
                case "Spanish": SubscriptionLabel.Text = "Gracias por\nsuscribirse!"; break;
                case "Russian": SubscriptionLabel.Text = "Спасибо за\nподписку!"; break;
            }

            SubscriptionLabel.TextColor = Color.FromHex("#3678ff");

            UnsubscribeLabel.IsVisible = false;
            ActivateSubscriptionButton.IsVisible = false;
            EmailInstructionLabel.IsVisible = false;

            LifeTimeButton.IsVisible = false;
            SubscribeButton.IsVisible = false;
        }

        /// <summary>
        /// Only the colour and visibility are reset; SubscriptionLabel keeps whatever text it
        /// already has.
        /// </summary>
        void setSubscriptionLabelsInVisible()
        {
            SubscriptionLabel.TextColor = Color.Black;
            UnsubscribeLabel.IsVisible = true;
            EmailInstructionLabel.IsVisible = true;
            ActivateSubscriptionButton.IsVisible = true;

            LifeTimeButton.IsVisible = true;
            SubscribeButton.IsVisible = true;
        }

        /// <summary>
        /// Every key must exist in the dictionary, or the indexer throws while the page is being
        /// built.
        /// </summary>
        void switchToUserSelectedLanguage()
        {
            SubscriptionLabel.Text = selectedLanguageKey["SubscriptionLabel"];
            TrialDaysLabel.Text = selectedLanguageKey["TrialDaysLabel"];
            EmailInstructionLabel.Text = selectedLanguageKey["EmailInstructionLabel"];
            EmailEntryLabel.Text = selectedLanguageKey["EmailEntryLabel"];
            SubscribeButton.Text = selectedLanguageKey["SubscribeButton"];
            LifeTimeButton.Text = selectedLanguageKey["LifeTimeButton"];
            ActivateSubscriptionButton.Text = selectedLanguageKey["ActivateSubscriptionButton"];
            UnsubscribeLabel.Text = selectedLanguageKey["UnsubscribeLabel"];
        }
    }
}
