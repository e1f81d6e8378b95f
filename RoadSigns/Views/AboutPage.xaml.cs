/*
 * Sets up the About screen: it binds a fresh AboutViewModel, fills its labels and title from the
 * translation dictionary for the user's language, and colours the page from the shared
 * MainPage.isLightMode flag. Two tap handlers vibrate the phone, then open the system share sheet
 * or the store listing.
 */
using System;
using RoadSigns.Translations;
using RoadSigns.Utils;
using RoadSigns.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace RoadSigns.Views
{
    /// <summary>
    /// AboutPage class
    /// </summary>
    public partial class AboutPage : ContentPage
    {
        /// <summary>
        /// AboutPage class constructor
        /// </summary>
        public AboutPage()
        {
            InitializeComponent();
            BindingContext = new AboutViewModel();
            this.Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            switchToUserSelectedLanguage();
            // Colours follow MainPage.isLightMode only as it stands at construction, so a later
            // mode change repaints this page only when a new instance is built.
            checkDarkMode();
        }

        /// <summary>
        /// Function that checks if the app is configured in Dark or Light mode, in order to switch to the appropriate colors.
        /// </summary>
        private void checkDarkMode()
        {
            // Only the background and the four What/Help labels are recoloured in either branch;
            // RateLabel and ShareLabel keep their XAML colours.
            if (!MainPage.isLightMode)
            {
                this.PageView.BackgroundColor = Xamarin.Forms.Color.FromHex("#001a2c");
                this.WhatLabel.TextColor = Xamarin.Forms.Color.White;
                this.WhatDescription.TextColor = Xamarin.Forms.Color.White;
                this.HelpLabel.TextColor = Xamarin.Forms.Color.White;
                this.HelpDescription.TextColor = Xamarin.Forms.Color.White;
            }
            else
            {
                this.PageView.BackgroundColor = Xamarin.Forms.Color.White;
                this.WhatLabel.TextColor = Xamarin.Forms.Color.Black;
                this.WhatDescription.TextColor = Xamarin.Forms.Color.Black;
                this.HelpLabel.TextColor = Xamarin.Forms.Color.Black;
                this.HelpDescription.TextColor = Xamarin.Forms.Color.Black;
            }
        }

        /// <summary>
        /// Function that switches AboutPage UI Labels to language chosen by user
        /// </summary>
        private void switchToUserSelectedLanguage()
        {
            // The dictionary is fetched once and indexed by key for each label, so every key used
            // below must exist in every language's dictionary.
            var dictionary = TranslationManager.getUserSelectedLanguageDictionaryKey();

            this.WhatLabel.Text = dictionary["WhatLabel"];
            this.WhatDescription.Text = dictionary["WhatDescription"];
            this.HelpLabel.Text = dictionary["HelpLabel"];
            this.HelpDescription.Text = dictionary["HelpDescription"];
            this.RateLabel.Text = dictionary["RateLabel"];
            this.ShareLabel.Text = dictionary["ShareLabel"];
        }

        /// <summary>
        /// Launches the sharing dialog.
        /// </summary>
        /// <param name="sender">The object sending the call.</param>
        /// <param name="e">Event Arguments</param>
        private async void OnShareClicked(object sender, EventArgs e)
        {
            // The vibration runs before the await, so feedback comes at the tap rather than after
            // the share sheet closes.
            Phone.vibrateOnClick();

            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns",
                Title = "Share RoadSigns App"
            });
        }


        private async void OnRateClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            var packageName = "com.solvator.roadsigns";

            // TryOpenAsync yields false when no installed app handles the market: scheme; the
            // fallback then shares the web store address instead of opening a rating page.
            if (await Launcher.TryOpenAsync($"market://details?id={packageName}") == false)
            {
                await Share.RequestAsync(new ShareTextRequest
                {
                    Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns",
                    Title = "Share RoadSigns App"
                });
            }
        }
    }
}
