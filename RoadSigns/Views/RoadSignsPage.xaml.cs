/*
 * Runs one sign-recognition round per page: construction opens either the camera or the gallery,
 * depending on MainPage.takePicture. The chosen photo is read into memory, checked by extension
 * for PNG or JPEG, and posted as multipart form data to the recognition service. Each sign name
 * returned then drives one data request in the user's language, and each successful reply becomes
 * a numbered SignItem in RoadSignItems, which the page binds to. Tapping an item stores its
 * untranslated name in the static userSelectedSign before opening SignPage, while failures only
 * change the page Title.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Media;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using RoadSigns.Utils;
using RoadSigns.Translations;


namespace RoadSigns.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RoadSignsPage : ContentPage
    {
        /// <summary>
        /// Holds the OriginalSignName of the last tapped item; being static, it keeps its value
        /// after this page is popped and is overwritten on each tap.
        /// </summary>
        public static string userSelectedSign = "";
        /// <summary>
        /// Filled by setCorrectApiResponseDescriptionValues in the order names come back;
        /// BindingContext = this exposes it to the XAML bindings.
        /// </summary>
        public ObservableCollection<SignItem> RoadSignItems { get; set; }
        /// <summary>
        /// Shared instance used for the per-sign data requests; the image upload in
        /// getSignNameResponse builds its own client.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        public RoadSignsPage()
        {
            InitializeComponent();
            switchToUserSelectedLanguage();
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];

            // The picker starts at once, so the page opens already waiting on the camera or
            // gallery; both handlers are async void, so the constructor does not wait for
            // recognition to finish. Passing a null sender works because neither handler reads it.
            if (MainPage.takePicture)
            {
                OnTakeImageClicked(null, EventArgs.Empty);
            }
            else
            { 
                OnChooseImageFromGalleryClicked(null, EventArgs.Empty);
            }
            
            // RoadSignItems has to exist before results arrive, since
            // setCorrectApiResponseDescriptionValues adds to it rather than assigning it.
            RoadSignItems = new ObservableCollection<SignItem>();
            BindingContext = this;
        }

        /// <summary>
        /// Called once from the constructor, so the labels keep the language chosen when the page
        /// was built.
        /// </summary>
        private void switchToUserSelectedLanguage()
        {
            ShareLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["ShareLabel"];
            AllSignsLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["AllSignsLabel"];
            WeThinkLabel.Text = TranslationManager.getUserSelectedLanguageDictionaryKey()["WeThinkLabel"];
        }

        private async void OnAllSignsButtonClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AllSignsPage());
        }

        public async void OnTakeImageClicked(object sender, EventArgs e)
        {
            // Without camera or photo support nothing happens, and the page stays empty with its
            // translated title.
            if (CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported)
            {
                var storeCameraMediaOptions = new Plugin.Media.Abstractions.StoreCameraMediaOptions
                {
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                    DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                    AllowCropping = true,
                };
                // Take a photo using the camera
                var selectedImage = await CrossMedia.Current.TakePhotoAsync(storeCameraMediaOptions);
                // Null when the user cancels the camera, in which case the page is left as it is.
                if (selectedImage != null)
                {
                    using (Stream stream = selectedImage.GetStream())
                    {
                        // The whole image is buffered so ms.ToArray() can give getSignNameResponse
                        // a single byte array.
                        MemoryStream ms = new MemoryStream();
                        await stream.CopyToAsync(ms);

                        string mimeType = selectPngorJpegImageFormatOrReturnIncorrectImageFormatError(selectedImage);

                        // This is the sentinel from the format check, which has already put the
                        // localized error in the Title, so returning is enough.
                        if(mimeType == "Nonsupportedmimetype")
                        {
                            return;
                        } 
                        else
                        {
                            HttpResponseMessage apiResponse = await getSignNameResponse(ms.ToArray(), mimeType, selectedImage);

                            if (apiResponse.IsSuccessStatusCode)
                            {
                                await setCorrectApiResponseDescriptionValues(apiResponse);
                            }
                            else
                            {
                                setBadApiResponseDescriptionValues();
                            }
                        }
                    }
                }
            }
        }

        public async void OnChooseImageFromGalleryClicked(object sender, EventArgs e)
        {
            if (CrossMedia.Current.IsPickPhotoSupported)
            {
                var selectedImage = await CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions
                {
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full
            });
                if (selectedImage != null)
                {
                    // The spinner is shown on the gallery path and hidden again both on the
                    // unsupported-format return and after the response is handled.
                    activityIndicator.IsVisible = true;
                    using (Stream stream = selectedImage.GetStream())
                    {
                        MemoryStream ms = new MemoryStream();
                        await stream.CopyToAsync(ms);

                        string mimeType = selectPngorJpegImageFormatOrReturnIncorrectImageFormatError(selectedImage);

                        if (mimeType == "Nonsupportedmimetype")
                        {
                            activityIndicator.IsVisible = false;
                            return;
                        }
                        else
                        {
                            HttpResponseMessage apiResponse = await getSignNameResponse(ms.ToArray(), mimeType, selectedImage);

                            if (apiResponse.IsSuccessStatusCode)
                            {
                                await setCorrectApiResponseDescriptionValues(apiResponse);
                            }
                            else
                            {
                                setBadApiResponseDescriptionValues();
                            }
                            activityIndicator.IsVisible = false;
                        }
                    }
                }
            }
        }

        private async void OnSelectedSignClicked(object sender, EventArgs e)
        {
            // The sender is the tapped Frame, whose BindingContext is the SignItem from the list;
            // any other sender gives null, and the tap then only vibrates.
            var item = (sender as Frame)?.BindingContext as SignItem;
            Phone.vibrateOnClick();
            if (item != null)
            {
                // Save the original sign name in a different variable, so no translated headlines appear
                userSelectedSign = item.OriginalSignName;
                
                await Navigation.PushAsync(new SignPage());
            }
           
        }

        /// <summary>
        /// Decides by file extension alone, ignoring case: a.JPG gives image/jpeg, b.png gives
        /// image/png, and c.gif sets the error title and returns the "Nonsupportedmimetype"
        /// sentinel.
        /// </summary>
        private string selectPngorJpegImageFormatOrReturnIncorrectImageFormatError(Plugin.Media.Abstractions.MediaFile selectedImage)
        {
            string mimeType;

            switch (Path.GetExtension(selectedImage.Path).ToLower())
            {
                case ".jpg":
                case ".jpeg":
                    mimeType = "image/jpeg";
                    break;
                case ".png":
                    mimeType = "image/png";
                    break;
                default:
                    Dictionary<string, Tuple<string, string>> updateTitle = new Dictionary<string, Tuple<string, string>>
                    {
                        {
                            "English",
                            new Tuple<string, string>("Only PNG or JPEG images are supported!", "Find another photo")
                        },
                        {
                            "Latvian",
                            new Tuple<string, string>("Tiek atbalstīti tikai PNG vai JPEG attēli!", "Atrodi citu fotoattēlu")
                        },
                        {
                            "Spanish",
                            new Tuple<string, string>("¡Sólo se admiten imágenes PNG o JPEG!", "Encuentre otra foto")
                        },
                        {
                            "Russian",
                            new Tuple<string, string>("Поддерживаются только изображения в формате PNG или JPEG!", "Найди другое фото")
                        }
                    };
                    // Keyed by TranslationManager.currentLang, so the error message follows the
                    // selected language.
                    this.Title = updateTitle[TranslationManager.currentLang].Item1;
                    mimeType = "Nonsupportedmimetype";
                    break;
            }

            return mimeType;
        }

        private async Task<HttpResponseMessage> getSignNameResponse(byte[] imageBytes, string mimeType, Plugin.Media.Abstractions.MediaFile selectedImage)
        {
            HttpClient client = new HttpClient();
            // API endpoint requires form - data, not just the image bytes
            MultipartFormDataContent form = new MultipartFormDataContent();
            // The bytes are sent under the form field name "file", with the photo's path as file
            // name and the MIME type from the extension check as content type.
            var content = new ByteArrayContent(imageBytes);
            content.Headers.ContentType = new MediaTypeHeaderValue(mimeType);
            form.Add(content, "file", selectedImage.Path);
            // The language sent here is TranslationManager.English rather than the user's choice,
            // so recognition always returns English sign names; translation happens later, per
            // sign, in setCorrectApiResponseDescriptionValues. An unreachable service gives a failed
            // response, so both image handlers show the bad-response title.
            try
            {
                return await client.PostAsync("https://signservice.example/Sign/FindSignName?language=" + TranslationManager.English + "&region=" + MainPage.userInRegion, form);
            }
            catch (Exception)
            {
                return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
            }
        }

        private async Task setCorrectApiResponseDescriptionValues(HttpResponseMessage apiResponse)
        {
            if (!apiResponse.IsSuccessStatusCode)
            {
                await DisplayAlert("Error", "API Error", "OK");
            }

            // The body is read as a JSON array of sign names; for example, ["Stop","Yield"] leads
            // to two data lookups below.
            var apiResponseResult = JsonConvert.DeserializeObject<List<string>>(await apiResponse.Content.ReadAsStringAsync());
                                        
            string encodedSignName = "";
            string currentLang = "";
            HttpResponseMessage apiResponseSignData = new HttpResponseMessage();
            
            // An exception from a request or from parsing ends the loop; items already added stay
            // in the list, and nothing else is reported.
            try
            {
                // Only successful lookups advance the counter, so numbering has no gaps: if the
                // second of three names fails, the third is titled "2. …".
                int iteration = 1;
                foreach (string signName in apiResponseResult)
                {
                    // Names are URL-encoded because they go into a query string, and the same
                    // encoded name builds the image URL in the item below.
                    encodedSignName = WebUtility.UrlEncode(signName);
                    currentLang = WebUtility.UrlEncode(TranslationManager.currentLang);
                    apiResponseSignData = await client.GetAsync("https://signservice.example/Sign/FindSignDataByName?signName=" + encodedSignName + "&language=" + currentLang + "&region=" + MainPage.userInRegion);

                    if (apiResponseSignData.IsSuccessStatusCode)
                    {
                        Phone.vibrateOnClick();
                        var signDataResult = JsonConvert.DeserializeObject<List<string>>(await apiResponseSignData.Content.ReadAsStringAsync());
                        // signDataResult[0] is used as the display name in the user's language,
                        // and the image is loaded from its URI by the bound Image rather than
                        // fetched here. OriginalSignName keeps the service's name so that a tap
                        // can pass it on untranslated.
                        RoadSignItems.Add(new SignItem { OriginalSignName = signName, ImageSource = ImageSource.FromUri(new Uri("https://signservice.example/Sign/FindSignImageByName?signName=" + encodedSignName + "&region=" + MainPage.userInRegion)), Title = $"{iteration}. {signDataResult[0]}" });
                        iteration++;
                    }
                    else
                    {
                        // A failed lookup sets the sad title, but the loop goes on with the
                        // remaining names, so a partly filled list can appear under ":(".
                        setBadApiResponseDescriptionValues();
                    }
                }
            }
            catch (Exception)
            {

            }

        }

        private void setBadApiResponseDescriptionValues()
        {
            // Only the title signals failure; the item list is left unchanged.
            Title = ":(";
        }

        private async void OnShareClicked(object sender, EventArgs e)
        {
            RoadSigns.Utils.Phone.vibrateOnClick();
            // Opens the platform share sheet with the store link and title; nothing from the
            // recognized signs is included.
            await Share.RequestAsync(new ShareTextRequest
            {
                Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns",
                Title = "Share RoadSigns App"
            });
        }
    }
}
