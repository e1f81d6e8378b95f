/*
 * Builds a tips screen whose title and labels are filled from the user's selected-language
 * dictionary, and whose two buttons vibrate the phone and then share the app's store link or open
 * its store listing. The rate button falls back to the share sheet when the listing cannot be
 * opened.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using RoadSigns.Utils;
using System.Collections.Generic;
using RoadSigns.Translations;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TipsPage : ContentPage
    {

        const string APPURI = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns";
        const string TITLE = "Share RoadSigns App";

        /// <summary>
        /// Field initializers run before the constructor body, so the dictionary is ready when the
        /// labels are filled; any missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, string> selectedLanguageKey = TranslationManager.getUserSelectedLanguageDictionaryKey();

        public TipsPage()
        {
            InitializeComponent();

            BindingContext = new ViewModels.TipsViewModel();

            Title = selectedLanguageKey["GoBackLabel"];

            // Must follow InitializeComponent, because the named label fields are null until the
            // XAML has been loaded.
            switchToUserSelectedLanguage();
        }

        private void switchToUserSelectedLanguage()
        {
            FlashLightTipsLabel.Text = selectedLanguageKey["FlashLightTipsLabel"];
            FlashLightTipsDescription.Text = selectedLanguageKey["FlashLightTipsDescription"];
            SubjectTipsLabel.Text = selectedLanguageKey["SubjectTipsLabel"];
            SubjectDescription.Text = selectedLanguageKey["SubjectDescription"];
            ShareLabelAgain.Text = selectedLanguageKey["ShareLabelAgain"];
            ShareLabel.Text = selectedLanguageKey["ShareLabel"];
            RateLabel.Text = selectedLanguageKey["RateLabel"];
        }

        async void OnShareClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = APPURI,
                Title = TITLE
            });
        }

        async void OnRateClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            const string appId = "com.solvator.roadsigns";

            // TryOpenAsync returns false when no installed app handles the market scheme, and that
            // triggers the share fallback.
            bool isOpenFromPlayStoreApp = await Launcher.TryOpenAsync($"market://details?id={appId}");

            if (!isOpenFromPlayStoreApp)
            {
                await Share.RequestAsync(new ShareTextRequest
                {
                    Uri = APPURI,
                    Title = TITLE
                });
            }
        }

    }
}
