/*
 * Rates a car from a photo: each time the page appears it opens the rear camera, shows the shot
 * and posts the image bytes as multipart form data to a remote rating endpoint. A successful reply
 * is read as a JSON list of strings, and its first entry fills the gradient label and hides the
 * busy indicator. A failed status or an exception only sets the page title to a sad face. The
 * constructor sets the localized texts, the dark or light background and whether the roast button
 * shows, reading static flags on other pages. The share, rate and roast handlers vibrate and then
 * open the share sheet, the store listing or a chat page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.Media;
using Plugin.Media.Abstractions;
using RoadSigns.Translations;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CarRatingPage : ContentPage
{
    /// <summary>
    /// Used as the type argument for the random pick and by the color mapping switch; member order
    /// decides which color a given random index lands on.
    /// </summary>
    private enum Colors
    {
        Red,
        Blue,
        Green,
        Violet,
        Black,
        Orange
    }

    private static readonly HttpClient client = new HttpClient();
    const string APPURI = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns";
    const string TITLE = "Share RoadSigns App";
    /// <summary>
    /// Read once when the page is built, so texts set from it keep the language chosen at that
    /// moment; a key missing from the dictionary throws KeyNotFoundException in the constructor.
    /// </summary>
    private Dictionary<string, string> selectedLanguageKey = TranslationManager.getUserSelectedLanguageDictionaryKey();



    public CarRatingPage()
	{
        InitializeComponent();
        // The indicator stays visible until a successful rating reply hides it; a cancelled photo,
        // an unsupported format or a failed call leaves it spinning.
        activityIndicator.IsVisible = true;

        setUpRoastMeButtonVisibility();
        setLanguageUponLoad();
        // The page title doubles as a status line, since later steps overwrite it with a format
        // error or a sad face.
        Title = selectedLanguageKey["GoBackLabel"];
        ShareLabel.Text = selectedLanguageKey["ShareLabel"];
        checkDarkMode();
    }
        private void checkDarkMode()
    {
        if (MainPage.isLightMode == false)
        {
            PageView.BackgroundColor = Color.FromHex("#001a2c");
        }
        else
        {
            PageView.BackgroundColor = Color.White;
        }
    }
    private void setUpRoastMeButtonVisibility()
    {
        // Shown while the free trial is still running or when the user has a subscription, hidden
        // otherwise.
        if (SubscriptionPage.freeTrialExpired == false || SubscriptionPage.userHasSubscription == true)
        {
            RoastMeLabel.Opacity = 1;
            RoastMeLabel.IsVisible = true;
        } else
        {
            RoastMeLabel.Opacity = 0;
            RoastMeLabel.IsVisible = false;
        }
    }
    /// <summary>
    /// Runs every time the page appears, so coming back from the chat page opens the camera again.
    /// A failed upload or an unreadable rating shows the bad-response title.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        //picture taken function
        try
        {
            // Passing null and Empty works because the handler reads neither argument; exceptions
            // from the camera, the network or JSON parsing surface here because the method returns
            // a Task that is awaited.
            await OnTakeImageClicked(null, EventArgs.Empty);
        }
        catch (Exception)
        {
            setBadApiResponseDescriptionValues();
        }
    }

    public void setLanguageUponLoad()
    {
        CarRatingTitleLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["CarRatingTitleLabel"];

        RoastMeLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["RoastMeLabel"];
    }

    /*camera stuff*/
    public async Task OnTakeImageClicked(object sender, EventArgs e)
    {
        // On a device without a usable camera nothing happens, so no request is sent and the
        // indicator keeps spinning.
        if (CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported)
        {
            var mediaOptions = new Plugin.Media.Abstractions.StoreCameraMediaOptions()
            {
                PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                AllowCropping = true
            };

            // Returns null when the user cancels the camera, which skips the whole upload.
            MediaFile selectedImage = await CrossMedia.Current.TakePhotoAsync(mediaOptions);

            /*camera stuff*/
            if (selectedImage != null)
            {
                // The preview factory opens its own stream from the file each time it is called,
                // separate from the stream read for the upload below.
                CapturedImage.Source = ImageSource.FromStream(() => selectedImage.GetStream());
                using (var stream = selectedImage.GetStream())
                {
                    var memoryStream = new MemoryStream();
                    // The whole photo is buffered in memory because the request body is built from
                    // a byte array.
                    await stream.CopyToAsync(memoryStream); // Await the copy operation to ensure it completes

                    // The format is judged only by the file extension, not by the bytes; an
                    // unsupported one has already put an error in the title, so returning here
                    // sends nothing.
                    string mimeType = selectPngorJpegImageFormatOrReturnIncorrectImageFormatError(selectedImage);
                    if (mimeType == "Nonsupportedmimetype")
                    {
                        return;
                    }

                    // Only a 2xx status goes on to parsing; any other status leaves the indicator
                    // running and sets the sad-face title.
                    var response = await getCarRatingResponse(memoryStream.ToArray(), mimeType, selectedImage);

                    //check api response out
                    if (response.IsSuccessStatusCode)
                    {
                        await setCorrectApiResponseDescriptionValues(response);
                    }
                    else
                    {
                        setBadApiResponseDescriptionValues();
                    }
                }
            }
        }
    }

    private string selectPngorJpegImageFormatOrReturnIncorrectImageFormatError(MediaFile selectedImage)
    {
        // Lowercasing lets .JPG and .Png match; a path without an extension yields an empty string
        // and falls to the default case.
        var extension = Path.GetExtension(selectedImage.Path).ToLower();
        switch (extension)
        {
            case ".jpg":
            case ".jpeg":
                return "image/jpeg";
            case ".png":
                return "image/png";
            default:
                // Keyed by language name; if the current language is not one of these four, the
                // lookup throws KeyNotFoundException, which OnAppearing catches and turns into the
                // sad-face title.
                Dictionary<string, Tuple<string, string>> descirptionTranslations = new()
                {
                    { "English", new Tuple<string, string>("Only PNG or JPEG images are supported!", "Find another photo") },
                    { "Latvian", new Tuple<string, string>("Tiek atbalstīti tikai PNG vai JPEG attēli!", "Atrodi citu fotoattēlu") },
                    { "Spanish", new Tuple<string, string>("¡Sólo se admiten imágenes PNG o JPEG!", "Encuentre otra foto") },
                    { "Russian", new Tuple<string, string>("Поддерживаются только изображения в формате PNG или JPEG!", "Найди другое фото") }
                };

                Title = descirptionTranslations[TranslationManager.currentLang].Item1;
                //unsupported mime type message
                return "Nonsupportedmimetype";
        }
    }

    private async Task<HttpResponseMessage> getCarRatingResponse(byte[] imageBytes, string mimeType, MediaFile selectedImage)
    {
        HttpClient httpClient = new HttpClient();
        var formData = new MultipartFormDataContent();

        // The part is named file, carries the device path as its file name and gets the content
        // type chosen from the extension, for example image/png for a .png photo.
        var content = new ByteArrayContent(imageBytes);
        content.Headers.ContentType = new MediaTypeHeaderValue(mimeType);
        formData.Add(content, "file", selectedImage.Path);

        // A network failure throws HttpRequestException, which OnAppearing catches.
        return await httpClient.PostAsync("https://carrating-api.example/Sign/GetCarRating", formData);
    }

    private async Task setCorrectApiResponseDescriptionValues(HttpResponseMessage apiResponse)
    {
        //something failed on our api
        if (apiResponse.IsSuccessStatusCode == false)
        {
            await DisplayAlert("Error", "API Error", "OK");
        }

        string description = await apiResponse.Content.ReadAsStringAsync();
        // The body must be a JSON array of strings such as ["Nice car"]; only the first item is
        // shown, and an empty array leaves the label text null. Any other body throws, and
        // OnAppearing catches it.
        List<string> roastResults = JsonConvert.DeserializeObject<List<string>>(description);
        activityIndicator.IsVisible = false;
        GradientLabel.Text = roastResults.FirstOrDefault();
        GetRandomEnumValue<Colors>();
    }

    private void setBadApiResponseDescriptionValues()
    {
        Title = ":(";
    }

    /* background color randomization */
    private T GetRandomEnumValue<T>()
    {
        Array enumValues = Enum.GetValues(typeof(T));
        Random random = new Random();
        // Random.Next(n) returns 0 to n-1, so every draw is a valid index; with the six colors, a
        // draw of 4 gives Black.
        return (T)enumValues.GetValue(random.Next(enumValues.Length));
    }

    /// <summary>
    /// Maps each listed color to the matching Xamarin.Forms color; a member without a case falls
    /// through to red.
    /// </summary>
    private Color GetColorFromEnum(Colors color)
    {
        switch (color)
        {
            case Colors.Red:
                return Color.Red;
            case Colors.Blue:
                return Color.Blue;
            case Colors.Green:
                return Color.Green;
            case Colors.Violet:
                return Color.Violet;
            case Colors.Orange:
                return Color.Orange;
        }

        return Color.Red; // Default color
    }

    /* share/rate button click listeners */
    private async void OnShareClicked(object sender, EventArgs e)
    {
        Utils.Phone.vibrateOnClick();
        // The share sheet carries the store link and the fixed English title whatever language is
        // selected.
        await Share.RequestAsync(new ShareTextRequest
        {
            Uri = APPURI,
            Title = TITLE
        });
    }
    private async void OnRateClicked(object sender, EventArgs e)
    {

        Utils.Phone.vibrateOnClick();
        string appPackageName = "com.solvator.roadsigns";
        // TryOpenAsync returns false when no app handles the market scheme, and the share sheet
        // with the same link is then used instead.
        var success = await Launcher.TryOpenAsync("market://details?id=" + appPackageName);
        if (!success)
        {
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = APPURI,
                Title = TITLE
            });
        }
    }

    private async void OnRaostMeClicked(object sender, EventArgs e)
    {
        // Vibration follows the user's vibrate setting here directly; Share follows it through the
        // shared helper.
        if (AppFlyoutPage.isVibrateMode)
        {
            //vibrate the phone when user clicks the button
            Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
        }

        // Pushing rather than replacing keeps this page on the navigation stack beneath the chat
        // page.
        await Navigation.PushAsync(new ClaudeChatPage(null));
    }
}
