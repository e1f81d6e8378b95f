/*
 * Code-behind for the app's home page. When the type first loads, it reads the stored vibration,
 * light-mode and region/language-set flags from Application.Current.Properties into static fields.
 * Each new page then fills its labels from the selected language dictionary, checks the free-trial
 * date, syncs the icons and colours, and listens for App's subscription-status message. Most click
 * handlers give a 50 ms buzz when vibration is on, then push another page. The two picture
 * handlers first require internet access and an active trial or subscription, and record in
 * takePicture which button was used. The toggle handlers write their flag back to Properties and
 * save it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RoadSigns.ViewModels;
using System.Threading.Tasks;
using RoadSigns.Translations ;
using Xamarin.Essentials;

namespace RoadSigns.Views
{   
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {               
        /// <summary>
        /// Read once when the type is first used, and true if the key is missing or not a bool.
        /// OnSoundIconClicked flips it, and every handler checks it before vibrating.
        /// </summary>
        public static bool isVibrateMode = Application.Current.Properties.ContainsKey("isVibrateMode") && Application.Current.Properties["isVibrateMode"] is bool ? (bool)Application.Current.Properties["isVibrateMode"] : true;   
        /// <summary>
        /// Read once when the type is first used. If the key is missing or its value is not a bool,
        /// light mode defaults to on, as App stores it. When it is false, UpdateDarkModeIcon
        /// applies the dark navy colour set.
        /// </summary>
        public static bool isLightMode = Application.Current.Properties.ContainsKey("isLightMode") && Application.Current.Properties["isLightMode"] is bool ? (bool)Application.Current.Properties["isLightMode"] : true;  
        /// <summary>
        /// False when the key is missing, so the settings panel is open on a first launch. Nothing
        /// in this class sets it to true.
        /// </summary>
        public static bool regionAndLanguageSet = Application.Current.Properties.ContainsKey("regionAndLanguageSet") && Application.Current.Properties["regionAndLanguageSet"] is bool ? (bool)Application.Current.Properties["regionAndLanguageSet"] : false;        
        /// <summary>
        /// True only after TakePicture; SelectPicture, DriversResources and GoToAllSignsPage set it
        /// false, and the other handlers leave it as it is. It is public static, so other pages can
        /// read which path led to them.
        /// </summary>
        public static bool takePicture = true; 
        /// <summary>
        /// Starts as "USA" each run and is changed only by the two region buttons. This class does
        /// not save it to Properties.
        /// </summary>
        public static string userInRegion = "USA"; 
        /// <summary>
        /// Static, so a value set by a status message during one MainPage instance is still there
        /// for the next instance. Until a message reports no subscription, it stays false and no
        /// prompt can appear.
        /// </summary>
        private static bool showSubscriptionPrompt = false;
        private static readonly Random random = new Random();
        /// <summary>
        /// InitializeComponent must run first so the named elements exist. setLanguageUponLoad
        /// fills FreeTrialEndedLabel's text before the trial check shows the label, and the icon
        /// updates read the static flags loaded above.
        /// </summary>
        public MainPage ()
		{    
            
            InitializeComponent ();
            BindingContext = new MainViewModel();   
            setLanguageUponLoad();        
            setFreeTrialEndMessage(); 
            UpdateVibrateIcon ();
            UpdateDarkModeIcon();  
            // App sends a bool, true when subscribed. A subscribed user has the trial label hidden
            // and future prompts turned off.
            MessagingCenter.Subscribe<App, bool>(this, "SubscriptionStatusUpdated", (sender, isSubscribed) =>
            {
                FreeTrialEndedLabel.IsVisible = !isSubscribed;
                showSubscriptionPrompt = !isSubscribed;
            });
            // Started without awaiting, so the constructor finishes while an alert may still be
            // pending.
            promptSubscriptionAsync();
            // The settings panel starts open until region and language have been set. The gear
            // button toggles it after that.
            LanguagesAndSubscription.IsVisible = !regionAndLanguageSet;
        }         

        private async Task promptSubscriptionAsync()
        {
            // All three must hold. NextDouble returns a value in [0, 1), so the check passes about
            // half the time; for example, 0.73 skips the prompt and 0.21 shows it.
            if (SubscriptionPage.freeTrialExpired && showSubscriptionPrompt && random.NextDouble() <= 0.5)
            {
                // The four checks are separate ifs, but currentLang can equal only one value, so
                // at most one alert appears. Any other language shows nothing.
                if (TranslationManager.currentLang == "English")
                {
                    await DisplayAlert ("", "Have You given up on getting Your drivers licence?","OK");  
                }
                if (TranslationManager.currentLang == "Russian")
                {
                    await DisplayAlert ("", "Вы отказались от идеи получить водительские права?","OK");  
                }
                if (TranslationManager.currentLang == "Latvian")
                {
                    await DisplayAlert ("", "Vai esi padevies iegūt autovadītāja apliecību?","OK");  
                }
                if (TranslationManager.currentLang == "Spanish")
                {
                    await DisplayAlert ("", "¿Has renunciado a obtener tu licencia de conducir?","OK");  
                }

            }
        }

        /// <summary>
        /// Expects "FreeTrialEndDate" to be stored as a DateTime before the page is built. For
        /// example, an end date of the 10th checked at UTC on the 11th marks the trial expired.
        /// </summary>
        private void setFreeTrialEndMessage(){
            if(DateTime.UtcNow > (DateTime)Application.Current.Properties["FreeTrialEndDate"]){
                // This only ever sets the flag to true; it is never reset here.
                SubscriptionPage.freeTrialExpired = true;
                FreeTrialEndedLabel.IsVisible = true;
            }
            else{
                FreeTrialEndedLabel.IsVisible = false;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // After this, App's status messages no longer reach this instance's handler.
            MessagingCenter.Unsubscribe<App, bool>(this, "SubscriptionStatusUpdated");
        }

        private async void OnHamburgerButtonClicked(object sender, EventArgs e)
        {            
            // Opens or closes the region/language/subscription panel regardless of
            // regionAndLanguageSet.
            LanguagesAndSubscription.IsVisible = !LanguagesAndSubscription.IsVisible; 
        }

        private async void OnShareClicked(object sender, EventArgs e)
        {
          
            if(isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }             
			// Opens the platform share sheet with the store link as text. The await returns once
			// the sheet has been handed off.
			await Share.RequestAsync(new ShareTextRequest
			{
				Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns" ,
				Title = "Share RoadSigns App"
            }); 
            
        }

        private async void OnSoundIconClicked(object sender, EventArgs e)
        {   
            // The check runs before the toggle. Turning vibration off gives one last buzz, and
            // turning it on gives none.
            if(isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }             
            isVibrateMode = !isVibrateMode ; 
            UpdateVibrateIcon();
            // Saved under the same key the isVibrateMode initializer reads, so the choice lasts
            // across launches.
            Application.Current.Properties["isVibrateMode"] = isVibrateMode;
            await Application.Current.SavePropertiesAsync();                      
        }
        private async void OnLightIconClicked(object sender, EventArgs e)
        {   
            if(isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }             
            isLightMode = !isLightMode ; 
            UpdateDarkModeIcon();
            // Saved under "isLightMode", which the field initializer above reads on the next launch.
            Application.Current.Properties["isLightMode"] = isLightMode;
            await Application.Current.SavePropertiesAsync();                      
        }

        private void UpdateVibrateIcon()
        {
            // Exactly one of the two images is visible at a time.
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

        private void UpdateDarkModeIcon()
        {
            if (!isLightMode) 
            {
                // Dark mode applies the dark background with white headings. The two branches
                // must cover the same five elements so a toggle fully reverses.
                View.BackgroundColor = Color.FromHex("#001a2c");
                imageButton.BackgroundColor = Color.FromHex("#001a2c");
                MainLabel.TextColor = Color.White;
                ResourcesLabel.TextColor = Color.White;                
                MoreLabel.TextColor = Color.White;
                
            }
            else
            {
                View.BackgroundColor = Color.White;
                imageButton.BackgroundColor = Color.White;
                MainLabel.TextColor = Color.Black;
                ResourcesLabel.TextColor = Color.Black;                
                MoreLabel.TextColor = Color.Black;
            }
        }
        //On the Home Screen someone clicks on the TakePicture Item
		private async void TakePicture(object sender, EventArgs e)
		{			           
             if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }                
            // The network check runs before the trial check. Offline, the user sees only this
            // alert and no navigation happens.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await DisplayAlert("No Internet", "No Internet","OK");
                return;
            }    
            // Allowed while the trial runs or with a subscription. Otherwise the alert reuses
            // FreeTrialEndedLabel's translated text, which setLanguageUponLoad filled.
            if(SubscriptionPage.freeTrialExpired == false || SubscriptionPage.userHasSubscription == true){
                takePicture = true ; 
                await Navigation.PushAsync(new RoadSignsPage());
                }
            else{
                await DisplayAlert ("", FreeTrialEndedLabel.Text ,"OK");
            }
		}

        private async void SelectPicture(object sender, EventArgs e)
		{
             if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }                
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                await DisplayAlert("No Internet", "No Internet","OK");
                return;
            }               
            // Same gate as TakePicture; only the takePicture value differs.
            if(SubscriptionPage.freeTrialExpired == false || SubscriptionPage.userHasSubscription == true){
                takePicture = false ; 
                await Navigation.PushAsync(new RoadSignsPage());
                }
            else{
                await DisplayAlert ("", FreeTrialEndedLabel.Text ,"OK");
            }
		}

        //On the Home Screen someone clicks on the Drivers Resources Item
        private async void DriversResources(object sender, EventArgs e){
             if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }   
            // Cleared here so a page reading takePicture does not see a value left from an earlier
            // picture action.
            takePicture = false ;                            
            await Navigation.PushAsync(new DriversResourcesPage());
        }

        //On the Home Screen someone clicks on the All Sign cards
		private async void GoToAllSignsPage(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            takePicture = false ;
            await Navigation.PushAsync(new AllSignsPage());
		}  

		private async void SelectShop(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            // Pushes the same page as GoToAllSignsPage but leaves takePicture unchanged.
            await Navigation.PushAsync(new AllSignsPage());
		}  

        private async void SelectSaved(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            await Navigation.PushAsync(new SavedPage());	
		}

        private async void ReadTips(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            await Navigation.PushAsync(new TipsPage());
		}  
             
        private async void GoToAboutPage(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            await Navigation.PushAsync(new AboutPage());
		}  
        /// <summary>
        /// Like the handlers around it, this has no internet or subscription check; only the
        /// picture handlers apply those.
        /// </summary>
        private async void GoToTestPage(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            await Navigation.PushAsync(new TestPage());
		}  
        private async void GoToCarRatingPage(object sender, EventArgs e)
		{
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }     
            await Navigation.PushAsync(new CarRatingPage());
		}   

        private async void SelectAmericanRegion(object sender, EventArgs e)
		{            
            // The region is set before the buzz and lasts only for this run. Other pages can read
            // it through the public static field.
            userInRegion = "USA";
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }                 
		}

		private async void SelectEuropeanRegion(object sender, EventArgs e)
		{
            // Same as the American handler, with "EUROPE" as the value.
            userInRegion = "EUROPE";
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }                 
		}


        private async void OnSubscriptionClicked(object sender, EventArgs e)
        {                     
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }  
            await Navigation.PushAsync(new SubscriptionPage());            
            }

        /// <summary>
        /// Public and called from the constructor. Each key must exist in the dictionary that
        /// getUserSelectedLanguageDictionaryKey returns, or the lookup throws. All labels are set
        /// synchronously before the first await, so they are filled by the time the constructor
        /// continues. On load it also buzzes when vibration is on.
        /// </summary>
        public async void setLanguageUponLoad() 
        {            
            if (isVibrateMode){
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }                
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];                     
            TakePictureLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["TakePictureLabel"];
            SelectPictureLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SelectPictureLabel"];
            TipsLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["TipsLabel"];
            DriversResourcesLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["DriversResourcesLabel"];
            DriversResourcesDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["DriversResourcesDescriptionLabel"];
            TipsDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["TipsDescriptionLabel"];
            AboutLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AboutLabel"];
            AboutDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AboutDescriptionLabel"];
            SubscriptionButtonLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SubscriptionButtonLabel"];
            FreeTrialEndedLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["FreeTrialEndedLabel"];
            ShopLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShopLabel"];
            ShopDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShopDescriptionLabel"];              
            SavedLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SavedLabel"];           
            SavedDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["SavedDescriptionLabel"];           
            AllSignsLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AllSignsLabel"];             
            QuizLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["QuizLabel"];
            CarRatingLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["CarRatingLabel"];                                
            MoreLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["MoreLabel"];
            ResourcesLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ResourcesLabel"];
            MainLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["MainLabel"];
            // Stores the active language so it can be read back on a later launch, then saves
            // Properties.
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
			await Application.Current.SavePropertiesAsync();
        }


    }
}
