/*
 * Runs the app's flyout shell. The menu side holds a vibration toggle, language buttons and a
 * subscription entry. The detail side is a NavigationPage that starts at NewMainPage and is
 * replaced whenever a menu item is chosen. Static fields load vibration and setup state from
 * Application.Current.Properties when the class is first used, and the handlers write their
 * changes back and save them. Each language handler sets TranslationManager.currentLang first, so
 * the refreshes that follow read the new language.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RoadSigns.Translations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Device = Xamarin.Forms.Device;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppFlyoutPage
    {
        /// <summary>
        /// Falls back to true when the key is missing or not a bool. Because it is public static,
        /// it is read once per process and any page can check it.
        /// </summary>
        public static bool isVibrateMode =
            Application.Current.Properties.ContainsKey("isVibrateMode") &&
            Application.Current.Properties["isVibrateMode"] is bool
                ? (bool) Application.Current.Properties["isVibrateMode"]
                : true;

        public static bool isLightMode = false;

        /// <summary>
        /// Falls back to false when no stored bool exists; nothing in this class changes it.
        /// </summary>
        public static bool regionAndLanguageSet = Application.Current.Properties.ContainsKey("regionAndLanguageSet") &&
                                               Application.Current.Properties["regionAndLanguageSet"] is bool
                                                   ? (bool) Application.Current.Properties["regionAndLanguageSet"]
                                                   : false;

        public static string userInRegion = "EUROPE";

        public AppFlyoutPage()
        {
            // Must run before UpdateVibrateIcon, which uses the XAML-named VibrateImage and
            // DontVibrateImage that this call creates.
            InitializeComponent();
            UpdateVibrateIcon();
            // Wrapping Detail in a NavigationPage is what lets the handlers below push pages and
            // inspect CurrentPage.
            Detail = new NavigationPage(new NewMainPage());
        }

        private void OnSubscriptionClicked(object sender, EventArgs e)
        {
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            if (Detail is NavigationPage navPage)
            {
                // Pushing keeps the current page underneath, unlike OnMenuItemSelected, which
                // replaces the whole stack. The push isn't awaited, so the flyout closes straight
                // away.
                navPage.PushAsync(new SubscriptionPage());
                IsPresented = false;
            }
        }

        void OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as FlyoutPageItem;

            // Anything that isn't a FlyoutPageItem, including null when the selection is cleared,
            // is ignored.
            if (item == null)
                return;

            // TargetType needs to be a Page subtype with a public parameterless constructor, or
            // this line throws. Each selection builds a fresh page and a new navigation stack.
            var page = (Page) Activator.CreateInstance(item.TargetType);
            Detail = new NavigationPage(page);
            IsPresented = false;
        }

        private async void OnSoundIconClicked(object sender, EventArgs e)
        {
            // This buzz uses the old value. Switching vibration off still gives one last buzz,
            // while switching it on stays silent.
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            isVibrateMode = !isVibrateMode;
            UpdateVibrateIcon();
            Application.Current.Properties["isVibrateMode"] = isVibrateMode;
            // Saving persists the value, so the initializer of isVibrateMode reads it on the next
            // start.
            await Application.Current.SavePropertiesAsync();
        }

        private void UpdateVibrateIcon()
        {
            // Exactly one of the two icons is visible at any time.
            if (isVibrateMode)
            {
                VibrateImage.IsVisible = true;
                DontVibrateImage.IsVisible = false;
            }
            else
            {
                VibrateImage.IsVisible = false;
                DontVibrateImage.IsVisible = true;
            }
        }

        private async void SelectBritishLanguage(object sender, EventArgs e)
        {
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            // Set this first, because setLanguageUponLoad and the dictionary lookup both read
            // currentLang.
            TranslationManager.currentLang = "English";
            
            // Only refreshes when NewMainPage is on top of the stack; pages pushed above it are
            // not updated here.
            if (Detail is NavigationPage navPage && navPage.CurrentPage is NewMainPage newMainPage)
            {
                newMainPage.setLanguageUponLoad();
            }
            
            // Runs the dictionary lookup on a background thread.
            Dictionary<string, string> translationsKeys = await Task.Run(() =>
            {
                return TranslationManager.getUserSelectedLanguageDictionaryKey();
            });

            // The indexer throws if the dictionary has no "SubscriptionLabel" entry.
            SubscriptionLabel.Text = translationsKeys["SubscriptionLabel"];
            // Stores the language name under "currentLang" so the choice survives a restart.
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Follows the same steps as SelectBritishLanguage, differing only in the language name.
        /// </summary>
        private async void SelectLatvianLanguage(object sender, EventArgs e)
        {
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            TranslationManager.currentLang = "Latvian";
            
            if (Detail is NavigationPage navPage && navPage.CurrentPage is NewMainPage newMainPage)
            {
                newMainPage.setLanguageUponLoad();
            }
            
            Dictionary<string, string> translationsKeys = await Task.Run(() =>
            {
                return TranslationManager.getUserSelectedLanguageDictionaryKey();
            });

            SubscriptionLabel.Text = translationsKeys["SubscriptionLabel"];
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }
        
        /// <summary>
        /// Follows the same steps as SelectBritishLanguage, differing only in the language name.
        /// </summary>
        private async void SelectSpanishLanguage(object sender, EventArgs e)
        {
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            TranslationManager.currentLang = "Spanish";
            
            if (Detail is NavigationPage navPage && navPage.CurrentPage is NewMainPage newMainPage)
            {
                newMainPage.setLanguageUponLoad();
            }
            
            Dictionary<string, string> translationsKeys = await Task.Run(() =>
            {
                return TranslationManager.getUserSelectedLanguageDictionaryKey();
            });

            SubscriptionLabel.Text = translationsKeys["SubscriptionLabel"];
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }
        
        /// <summary>
        /// Follows the same steps as SelectBritishLanguage, differing only in the language name.
        /// </summary>
        private async void SelectRussianLanguage(object sender, EventArgs e)
        {
            if(isVibrateMode) { 
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            TranslationManager.currentLang = "Russian";
            
            if (Detail is NavigationPage navPage && navPage.CurrentPage is NewMainPage newMainPage)
            {
                newMainPage.setLanguageUponLoad();
            }
            
            Dictionary<string, string> translationsKeys = await Task.Run(() =>
            {
                return TranslationManager.getUserSelectedLanguageDictionaryKey();
            });

            SubscriptionLabel.Text = translationsKeys["SubscriptionLabel"];
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }
    }

    /// <summary>
    /// Holds a menu entry; OnMenuItemSelected reads only TargetType to build the page.
    /// </summary>
    public class FlyoutPageItem
    {
        public Type TargetType { get; set; }
    }
}
