/*
 * Builds the home page: it fills its labels from the current language's dictionary and decides
 * from stored dates and subscription messages whether the free trial has ended. Its buttons push
 * the other pages, and it lets the user choose a region. It also collects a text prompt and an
 * optional photo for the chat page. A single check, trial still running or user subscribed, gates
 * both the sign-recognition flow and the chat. The preview image's visibility is the shared marker
 * that an image is attached: the send, unfocus and opacity handlers read it, and ProcessImageFile
 * sets or clears it.
 */
using RoadSigns.Translations;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewMainPage : ContentPage
    {
        /// <summary>
        /// Read once, from persisted application properties, when the class is first used. It falls
        /// back to true when the key is missing or holds something other than a bool.
        /// </summary>
        public static bool isVibrateMode = Application.Current.Properties.ContainsKey("isVibrateMode") && Application.Current.Properties["isVibrateMode"] is bool ? (bool)Application.Current.Properties["isVibrateMode"] : true;
        /// <summary>
        /// Same pattern as isVibrateMode, but defaults to false when nothing valid is stored.
        /// </summary>
        public static bool regionAndLanguageSet = Application.Current.Properties.ContainsKey("regionAndLanguageSet") && Application.Current.Properties["regionAndLanguageSet"] is bool ? (bool)Application.Current.Properties["regionAndLanguageSet"] : false;
        public static bool takePicture = true;
        /// <summary>
        /// Static, so it keeps its value across page instances. Only the SubscriptionStatusUpdated
        /// handler sets it, which means it is still false when no status message has arrived yet.
        /// </summary>
        private static  bool showSubscriptionPrompt = false;

        private static readonly Random random = new Random();

        private ImageSource _selectedImageSource;
        private string _base64Image;
        private string _imageMediaType;

        public NewMainPage()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against a fresh MainPage instance, not against this
            // page.
            BindingContext = new MainPage();
            // Order matters here: this fills FreeTrialEndedLabel.Text before
            // setFreeTrialEndMessage decides whether that label is visible. setFreeTrialEndMessage
            // also sets SubscriptionPage.freeTrialExpired, which the message handler and
            // promptSubscriptionAsync read.
            setLanguageUponLoad();
            setFreeTrialEndMessage();
            // The App sends the subscription status; a false value shows the trial-ended label once
            // the trial is over, and lets the subscription prompt show.
            MessagingCenter.Subscribe<App, bool>(this, "SubscriptionStatusUpdated", (sender, isSubscribed) =>
            {
                // The label shows only when both hold. A subscriber never sees it, and an
                // unsubscribed user sees it only once the trial flag is already set.
                FreeTrialEndedLabel.IsVisible = !isSubscribed && SubscriptionPage.freeTrialExpired;
                showSubscriptionPrompt = !isSubscribed;
            });
            // The returned Task is not awaited, so the constructor finishes while any alert is
            // still open. On the first page it sees whatever showSubscriptionPrompt held
            // beforehand.
            promptSubscriptionAsync();
        }

        private async void OnCentralButtonClicked(Object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            // The choice is recognised by comparing the returned text with these translated
            // labels. Cancel or dismissing the sheet yields the cancel text or null, which matches
            // neither label, so nothing happens.
            var takePicture = TranslationManager.getUserSelectedLanguageDictionaryKey()["TakePictureLabel"];
            var selectFromGallery = TranslationManager.getUserSelectedLanguageDictionaryKey()["SelectPictureDescriptionLabel"];
            var cancel = TranslationManager.getUserSelectedLanguageDictionaryKey()["CancelLabel"];
            var noInternetTitle = TranslationManager.getUserSelectedLanguageDictionaryKey()["NoInternetLabel"];
            var chooseAnOption = TranslationManager.getUserSelectedLanguageDictionaryKey()["ChooseAnOptionLabel"];

            string action = await DisplayActionSheet(chooseAnOption, cancel, null, takePicture, selectFromGallery);
            if (action == takePicture || action == selectFromGallery)
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    // The translated "no internet" text is used as both the title and the message.
                    await DisplayAlert(noInternetTitle, noInternetTitle, "OK");
                }
                else if (!SubscriptionPage.freeTrialExpired || SubscriptionPage.userHasSubscription)
                {
                    // True when the user chose the camera, false for the gallery. The shared flag
                    // is set before RoadSignsPage is created.
                    MainPage.takePicture = action == takePicture;
                    await Navigation.PushAsync(new RoadSignsPage());
                }
                else
                {
                    await DisplayAlert("", FreeTrialEndedLabel.Text, "OK");
                }
            }
        }

        private async void OnHomeButtonClicked(Object sender, EventArgs e)
        {

            // Goes back to the first page on the navigation stack, whichever page is showing.
            await Navigation.PopToRootAsync();

        }

        private async void OnAllSignsButtonClicked(Object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            // Clears the shared camera flag before opening the sign list, so a camera choice made
            // earlier does not carry over.
            MainPage.takePicture = false;

            await Navigation.PushAsync(new AllSignsPage());

        }

        private async void OnShopButtonClicked(Object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new ShopPage());

        }

        private async void OnSavedButtonClicked(Object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new SavedPage());
        }

        private async void GoToAboutPage(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new AboutPage());

        }

        private async void ReadTips(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new TipsPage());


        }
        private async void GoToCarRatingPage(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new CarRatingPage());

        }

        private async void DriversResources(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new DriversResourcesPage());

        }

        private async void GoToTestPage(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new TestPage());

        }


        private async void OnClaudeClicked(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            await Navigation.PushAsync(new ClaudeChatPage(null));

        }

        private async void OnShareClicked(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            // Opens the platform share sheet with a fixed link and title. The vibration above
            // happens first.
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=com.example.roadsigns",
                Title = "Share RoadSigns App"
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Subscribing happens only in the constructor. After this runs, the same instance gets
            // no more status updates, even if it appears again.
            MessagingCenter.Unsubscribe<App, bool>(this, "SubscriptionStatusUpdated");
        }

        private void setFreeTrialEndMessage()
        {

            // The key must exist and hold a DateTime, or the cast throws. DateTime comparison
            // ignores Kind, so the stored value is compared as if it were UTC.
            if (DateTime.UtcNow > (DateTime)Xamarin.Forms.Application.Current.Properties["FreeTrialEndDate"])
            {
                // This method only ever sets the expiry flag to true. A date still in the future
                // leaves the flag as it was and just hides the label.
                SubscriptionPage.freeTrialExpired = true;
                FreeTrialEndedLabel.IsVisible = true;
            }
            else
            {
                FreeTrialEndedLabel.IsVisible = false;
            }

        }
        private async Task promptSubscriptionAsync()
        {
            // All three conditions must hold. NextDouble returns a value in [0, 1), so the prompt
            // shows about half the time; a roll of 0.5 passes and 0.73 does not.
            if (SubscriptionPage.freeTrialExpired == true && showSubscriptionPrompt == true && random.NextDouble() <= 0.5)
            {
                // Each language is a separate check. A currentLang other than these four strings
                // shows no alert at all.
                if (TranslationManager.currentLang == "English")
                {
                    await DisplayAlert("", "Have You given up on getting Your drivers licence?", "OK");
                }

                if (TranslationManager.currentLang == "Russian")
                {
                    await DisplayAlert("", "Вы отказались от идеи получить водительские права?", "OK");
                }

                if (TranslationManager.currentLang == "Latvian")
                {
                    await DisplayAlert("", "Vai esi padevies iegūt autovadītāja apliecību?", "OK");
                }

                if (TranslationManager.currentLang == "Spanish")
                {
                    await DisplayAlert("", "¿Has renunciado a obtener tu licencia de conducir?", "OK");
                }

            }

        }




        /// <summary>
        /// Only gives haptic feedback; no region is changed here.
        /// </summary>
        private async void SelectAmericanRegion(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
        }

        /// <summary>
        /// Only gives haptic feedback; no region is changed here.
        /// </summary>
        private async void SelectEuropeanRegion(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
        }


        private async void OnRegionLabelClicked(Object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            var chooseRegion = TranslationManager.getUserSelectedLanguageDictionaryKey()["ChooseRegionLabel"];
            var europeRegion = TranslationManager.getUserSelectedLanguageDictionaryKey()["EuropeRegionLabel"];
            var americaRegion = TranslationManager.getUserSelectedLanguageDictionaryKey()["AmericaRegionLabel"];
            var cancel = TranslationManager.getUserSelectedLanguageDictionaryKey()["CancelLabel"];

            // As with the central button, the choice is matched against the translated labels.
            // Cancel or dismissal changes nothing.
            string action = await DisplayActionSheet(chooseRegion, cancel, null, europeRegion, americaRegion);

            if (action == europeRegion)
            {
                setEuropeanRegion();
            }
            else if (action == americaRegion)
            {
                setAmericanRegion();
            }
        }

        private void setEuropeanRegion()
        {
            // Sets the shared region string with no confirmation alert, unlike the American
            // choice.
            MainPage.userInRegion = "EUROPE";
        }
        private async void setAmericanRegion()
        {
            // The region is set before the alert, so it is already in effect while the message is
            // shown.
            MainPage.userInRegion = "USA";
            var title = TranslationManager.getUserSelectedLanguageDictionaryKey()["AmericaRegionLabel"];
            var message = TranslationManager.getUserSelectedLanguageDictionaryKey()["MessageLable"];
            await DisplayAlert(title, message, "Ok");

        }






        /// <summary>
        /// Runs from the constructor, so its vibration fires when the page is built. The awaited
        /// save finishes after the constructor has returned.
        /// </summary>
        public async void setLanguageUponLoad()
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }
            // Each label reads its own key from the selected language's dictionary. Every key used
            // here has to exist in every language's dictionary.
            TipsLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["TipsLabel"];
            DriversResourcesLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["DriversResourcesLabel"];
            DriversResourcesDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["DriversResourcesDescriptionLabel"];
            TipsDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["TipsDescriptionLabel"];
            AboutLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AboutLabel"];
            AboutDescriptionLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AboutDescriptionLabel"];
            FreeTrialEndedLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["FreeTrialEndedLabel"];
            QuizLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["QuizLabel"];
            CarRatingLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["CarRatingLabel"];
            MoreLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["MoreLabel"];

            
            UserInputLabel.Placeholder = TranslationManager.getUserSelectedLanguageDictionaryKey()["UserInputLabel"];
            // Persists the active language name so it is stored across restarts.
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }


        // AI Chat
        private async void OnSendClicked(object sender, EventArgs e)
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            // The same gate as the central button: either the trial is still running or the user
            // is subscribed.
            if (!SubscriptionPage.freeTrialExpired || SubscriptionPage.userHasSubscription)
            {
                var userInput = UserInputLabel.Text?.Trim();
                // Preview visibility stands in for "an image is attached". ProcessImageFile hides
                // it on failure, so a failed read is not sent.
                bool hasImage = SelectedImagePreview.IsVisible;

                if (!string.IsNullOrEmpty(userInput) || hasImage)
                {
                    // userInput can be null or empty here when only an image is attached.
                    var claudePage = new ClaudeChatPage(userInput);

                    // If there's an image, pass it to the next page
                    if (hasImage)
                    {
                        claudePage.SetImageData(_base64Image, _imageMediaType, _selectedImageSource);
                    }

                    // Text, preview and image data are cleared before navigating, so returning to
                    // this page shows an empty composer.
                    UserInputLabel.Text = string.Empty;
                    SelectedImagePreview.IsVisible = false;
                    _base64Image = null;
                    _selectedImageSource = null;
                    await Navigation.PushAsync(claudePage);
                }
                else
                {
                    // With no text and no image, this opens the chat page with no initial message.
                    await Navigation.PushAsync(new ClaudeChatPage(null));
                }
            }

            else
            {
                await DisplayAlert("", FreeTrialEndedLabel.Text, "OK");
            }
        }

        // Visual feedback when the entry is ready to send
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Only the text counts here: whitespace-only input dims the button to 0.15 even if an
            // image is attached.
            SendButtonImage.Opacity = string.IsNullOrWhiteSpace(e.NewTextValue) ? 0.15 : 1.0;
        }

        // Focus visual feedback
        private void OnEntryFocused(object sender, FocusEventArgs e)
        {
            // Slightly highlight the button when the entry is focused
            SendButtonImage.Opacity = 1.0;
        }

        /// <summary>
        /// Dims the button again only when there is neither text nor an attached image. Otherwise
        /// the full opacity set on focus remains.
        /// </summary>
        private void OnEntryUnfocused(object sender, FocusEventArgs e)
        {
            // Return to dimmed state if there's no text and no image
            if (string.IsNullOrWhiteSpace(UserInputLabel.Text) && !SelectedImagePreview.IsVisible)
            {
                SendButtonImage.Opacity = 0.15;
            }
        }

        private async void OnAttachImageClicked(object sender, EventArgs e)
        {
            try
            {
                // Check permissions
                var status = await Permissions.CheckStatusAsync<Permissions.Photos>();
                // Asks for photo-library permission only when it is not already granted. A second
                // refusal stops here, before the option sheet appears.
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<Permissions.Photos>();
                    if (status != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Permission Required", "Photo library access is needed to upload images.", "OK");
                        return;
                    }
                }

                // Show action sheet with options
                var action = await DisplayActionSheet(
                    "Add Image",
                    "Cancel",
                    null,
                    "Take Photo",
                    "Choose from Gallery");

                // Cancel or dismissing the sheet matches neither case, and nothing happens.
                switch (action)
                {
                    case "Take Photo":
                        await TakePhotoAsync();
                        break;
                    case "Choose from Gallery":
                        await PickPhotoAsync();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the permission calls, the pickers or the photo handling above
                // end up here as one alert.
                await DisplayAlert("Error", $"Failed to select image: {ex.Message}", "OK");
            }
        }

        private async Task TakePhotoAsync()
        {
            // Devices without capture support get an alert instead of the camera.
            if (!MediaPicker.IsCaptureSupported)
            {
                await DisplayAlert("Not Supported", "Camera is not supported on this device", "OK");
                return;
            }

            var photo = await MediaPicker.CapturePhotoAsync();
            // A null result means the user backed out of the camera, and the current attachment is
            // left unchanged.
            if (photo != null)
            {
                await ProcessImageFile(photo);
            }
        }

        private async Task PickPhotoAsync()
        {
            var photo = await MediaPicker.PickPhotoAsync();
            // A null result means the user cancelled the picker, and nothing changes.
            if (photo != null)
            {
                await ProcessImageFile(photo);
            }
        }


        // File handling
        private async Task ProcessImageFile(FileResult photo)
        {
            try
            {
                // The preview is shown before the file is read. If the read below fails, the
                // preview is hidden and no image stays attached.
                _selectedImageSource = ImageSource.FromFile(photo.FullPath);
                // The preview is shown before the file is read. If the read below fails, the
                // preview is hidden and no image stays attached.
                SelectedImagePreview.Source = _selectedImageSource;
                SelectedImagePreview.IsVisible = true;
                // The media type is worked out from the file name alone, not from the file's
                // contents.
                _imageMediaType = GetMediaType(photo.FileName);

                // Convert to base64
                using (var stream = await photo.OpenReadAsync())
                using (var ms = new System.IO.MemoryStream())
                {
                    // The whole file is copied into memory, then encoded. Base64 grows the size by
                    // about 4/3, so a 3 MB photo becomes a string of roughly 4 MB.
                    await stream.CopyToAsync(ms);
                    var imageBytes = ms.ToArray();
                    _base64Image = Convert.ToBase64String(imageBytes);
                }
            }
            catch (Exception ex)
            {
                // All three pieces of attachment state are reset together, so the send handler
                // does not find a half-attached image.
                _base64Image = null;
                _selectedImageSource = null;
                SelectedImagePreview.IsVisible = false;
                await DisplayAlert("Error", $"Failed to process image: {ex.Message}", "OK");
            }
        }

        private string GetMediaType(string fileName)
        {
            // For example, "Photo.JPG" becomes ".jpg" and maps to image/jpeg.
            var extension = System.IO.Path.GetExtension(fileName).ToLowerInvariant();
            switch (extension)
            {
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".png":
                    return "image/png";
                case ".gif":
                    return "image/gif";
                case ".webp":
                    return "image/webp";
                default:
                    // Unlisted extensions, such as ".heic", and names with no extension all fall
                    // back to image/jpeg.
                    return "image/jpeg";
            }
        }
        // Handles text changes and updates the send button's opacity
        private void OnUserInputTextChanged(object sender, TextChangedEventArgs e)
        {
            // Unlike OnTextChanged, this also keeps the button fully visible when an image is
            // attached but the text is empty.
            SendButtonImage.Opacity = string.IsNullOrWhiteSpace(e.NewTextValue) && !SelectedImagePreview.IsVisible
                ? 0.15 : 1.0;
        }
    }

}
