/*
 * Runs a chat screen that sends the user's text, optionally with one attached photo, to the
 * Anthropic messages API and lists the exchange. Sending starts in OnSendClicked. It records the
 * user's line, awaits GetClaudeResponseAsync to build and post the JSON request, then records
 * either the reply or an error line. Messages live in two parallel lists, one for the text and one
 * for whether the user wrote it. AddMessage grows both together, and MessageTemplateSelector reads
 * them by index to pick a bubble template. An image arrives through the picker flow ending in
 * ProcessImageFile, or through SetImageData, and stays in page fields until a send consumes it or
 * it is removed.
 */
using Newtonsoft.Json;
using RoadSigns.Translations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaudeChatPage : ContentPage
    {
        /// <summary>
        /// Sent as the x-api-key header on every request made through _client.
        /// </summary>
        private readonly string _apiKey = "<KEY>";
        /// <summary>
        /// One client per page, with its headers set once in the constructor, so every post from
        /// GetClaudeResponseAsync carries them.
        /// </summary>
        private readonly HttpClient _client;
        /// <summary>
        /// Parallel to _isUserMessage: entry i of each describes the same message, and only
        /// AddMessage appends to them, so their counts stay equal.
        /// </summary>
        private readonly List<string> _messages;
        private readonly List<bool> _isUserMessage;
        private string? _initialMessage;
        private ImageSource? _selectedImageSource;
        /// <summary>
        /// Base64 of the attached image's bytes; a non-empty value makes the next send include an
        /// image block. Set by ProcessImageFile or SetImageData, and cleared by
        /// OnRemoveImageClicked or after a send.
        /// </summary>
        private string? _base64Image;
        /// <summary>
        /// Not cleared together with the image, so it keeps its last value until a new image
        /// overwrites it.
        /// </summary>
        private string? _imageMediaType;

        public ClaudeChatPage(string? initialMessage = null)
        {
            InitializeComponent();
            // The title is looked up in the selected language's dictionary, and the indexer throws
            // if the key is missing.
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];
            // setLanguageUponLoad is async void, so the constructor does not wait for its
            // properties save.
            setLanguageUponLoad();

            _client = new HttpClient();
            _client.DefaultRequestHeaders.Add("x-api-key", _apiKey);
            _client.DefaultRequestHeaders.Add("anthropic-version", "2023-06-01");

            _messages = new List<string>();
            _isUserMessage = new List<bool>();

            // Create a DataTemplateSelector for the ListView
            MessagesListView.ItemTemplate = new MessageTemplateSelector();
            // List<T> raises no change notifications, so AddMessage rebinds ItemsSource after each
            // append.
            MessagesListView.ItemsSource = _messages;

            // Kept until OnAppearing, which sends it once the page is shown.
            _initialMessage = initialMessage;
        }

        /// <summary>
        /// A message passed to the constructor is sent automatically the first time the page
        /// appears; the field is cleared then, so coming back to the page sends nothing.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (!string.IsNullOrEmpty(_initialMessage))
            {
                UserInputLabel.Text = _initialMessage;
                _initialMessage = null;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Waits 100 ms; after that, OnSendClicked reads the text just placed in
                    // UserInputLabel.
                    await Task.Delay(100);
                    OnSendClicked(this, EventArgs.Empty);
                });
            }
        }

        private async void OnSendClicked(object sender, EventArgs e)
        {
            // Whitespace-only input trims to empty and counts as no text; the send still goes
            // ahead if an image is attached.
            var userMessage = UserInputLabel.Text?.Trim();
            if (string.IsNullOrEmpty(userMessage) && string.IsNullOrEmpty(_base64Image))
            {
                return;
            }

            // An image-only send shows a fixed line in the list, but the request itself carries no
            // text block for it.
            AddMessage(string.IsNullOrEmpty(userMessage) ? "Sent an image" : userMessage, true);
            // Snapshot of the image being sent, compared in finally so that only this send's image
            // is cleared.
            var sentImage = _base64Image;
            UserInputLabel.Text = string.Empty;
            LoadingIndicator.IsVisible = true;
            LoadingIndicator.IsRunning = true;

            try
            {
                // GetClaudeResponseAsync reads _base64Image before its first await, so the image
                // it sends matches sentImage.
                var response = await GetClaudeResponseAsync(userMessage);
                AddMessage(response, false);
            }
            catch (Exception ex)
            {
                // Any failure, including a non-success status or an unexpected response shape,
                // shows the exception message and then adds an apology line, so each user entry is
                // still followed by one reply entry.
                await DisplayAlert("Error", $"Failed to get response: {ex.Message}", "OK");
                AddMessage("Sorry, I encountered an error. Please try again.", false);
            }
            finally
            {
                LoadingIndicator.IsVisible = false;
                LoadingIndicator.IsRunning = false;
                // The attached image is cleared after every send, success or failure, so it goes
                // with one request only; an image attached while the request ran stays.
                if (_base64Image == sentImage)
                {
                    _base64Image = null;
                    _selectedImageSource = null;
                    SelectedImagePreview.Source = null;
                    SelectedImagePreview.IsVisible = false;
                }
            }
        }

        /// <summary>
        /// Builds a single-turn request: only the current message is sent, not the earlier entries
        /// in _messages. With an image, content is an array of an image block plus an optional text
        /// block; without one, content is the plain string.
        /// </summary>
        private async Task<string> GetClaudeResponseAsync(string? userMessage)
        {
            try
            {
                object requestData;

                if (!string.IsNullOrEmpty(_base64Image))
                {
                    // Create content array with image and text
                    var contentArray = new List<object>
            {
                new
                {
                    type = "image",
                    source = new
                    {
                        type = "base64",
                        media_type = _imageMediaType,
                        data = _base64Image
                    }
                }
            };

                    // Text is appended after the image, so an image-only send has a content array
                    // of one element.
                    if (!string.IsNullOrEmpty(userMessage))
                    {
                        contentArray.Add(new
                        {
                            type = "text",
                            text = userMessage
                        });
                    }

                    requestData = new
                    {
                        model = "claude-3-5-haiku-20241022",
                        max_tokens = 4096,
                        messages = new[]
                        {
                    new
                    {
                        role = "user",
                        content = contentArray.ToArray()
                    }
                }
                    };
                }
                else
                {
                    // Text-only message
                    requestData = new
                    {
                        model = "claude-3-5-haiku-20241022",
                        max_tokens = 4096,
                        messages = new[]
                        {
                    new
                    {
                        // On this path userMessage is non-empty when called from OnSendClicked,
                        // which returns early if both text and image are empty.
                        role = "user",
                        content = userMessage
                    }
                }
                    };
                }

                // Json.NET keeps the anonymous property names as written, which yields keys such
                // as max_tokens and media_type.
                var requestContent = new StringContent(
                    JsonConvert.SerializeObject(requestData),
                    Encoding.UTF8,
                    "application/json"
                );

                var response = await _client.PostAsync("https://api.anthropic.com/v1/messages",
                    requestContent);

                if (response.IsSuccessStatusCode)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();
                    var jsonResponse = JsonConvert.DeserializeObject<ClaudeResponse>(responseContent);
                    // Only the first content block's text is returned. A null result or an empty
                    // content array throws here, passes through the catch below and reaches the
                    // caller.
                    return jsonResponse.content[0].text;
                }

                var errorContent = await response.Content.ReadAsStringAsync();
                // A non-success status becomes an exception carrying the status code and body,
                // which OnSendClicked shows in its alert.
                throw new Exception($"API Error: {response.StatusCode}, {errorContent}");
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                // A bare throw keeps the original stack trace while still passing the exception to
                // OnSendClicked.
                throw;
            }
        }

        private void AddMessage(string message, bool isFromUser)
        {
            _messages.Add(message);
            _isUserMessage.Add(isFromUser);

            // Rebinding through null makes the ListView reload from _messages, since the list
            // itself signals no change.
            MessagesListView.ItemsSource = null;
            MessagesListView.ItemsSource = _messages;

            // The count is always at least one here, because a message was just added.
            if (_messages.Count > 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    MessagesListView.ScrollTo(_messages[_messages.Count - 1], ScrollToPosition.End, true);
                });
            }
        }

        private void OnUserInputFocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            if (e.IsFocused)
            {
                SendButtonImage.Opacity = 1;
                AttachImageButton.Opacity = 1;
            }
        }

        private void OnUserInputTextChanged(object sender, TextChangedEventArgs e)
        {
            // Blank text dims both buttons to 0.15 only while the entry is unfocused; while it is
            // focused, or when it holds non-blank text, they stay fully opaque.
            SendButtonImage.Opacity = string.IsNullOrWhiteSpace(e.NewTextValue) ? (UserInputLabel.IsFocused ? 1 : 0.15) : 1;
            AttachImageButton.Opacity = string.IsNullOrWhiteSpace(e.NewTextValue) ? (UserInputLabel.IsFocused ? 1 : 0.15) : 1;
        }

        private void OnUserInputUnfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            // Dims only when focus is lost, the text is blank and no image is attached, so an
            // attached image keeps both buttons fully visible.
            if ((!e.IsFocused) && (UserInputLabel.Text == null || UserInputLabel.Text.Trim() == string.Empty) && string.IsNullOrEmpty(_base64Image))
            {
                SendButtonImage.Opacity = 0.15;
                AttachImageButton.Opacity = 0.15;
            }
        }

        /// <summary>
        /// Minimal shape for the reply: only the content blocks are mapped, and Json.NET ignores
        /// the other JSON fields.
        /// </summary>
        private class ClaudeResponse
        {
            public ContentItem[] content { get; set; }
        }

        private class ContentItem
        {
            public string type { get; set; }
            public string text { get; set; }
        }

        /// <summary>
        /// Picks a bubble template per message by finding its index in _messages and reading the
        /// matching flag in _isUserMessage.
        /// </summary>
        private class MessageTemplateSelector : DataTemplateSelector
        {
            protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
            {
                var listView = (ListView)container;
                // The cast requires the ListView's grandparent to be this page; any other nesting
                // makes it throw.
                var page = (ClaudeChatPage)listView.Parent.Parent;
                var message = (string)item;
                // IndexOf returns the first match, so repeated texts all take the first
                // occurrence's template. For example, a user "hi" followed later by a reply "hi"
                // shows both as user bubbles.
                var index = page._messages.IndexOf(message);

                if (index >= 0 && index < page._isUserMessage.Count)
                {
                    return page._isUserMessage[index] ?
                        (DataTemplate)page.Resources["UserMessageTemplate"] :
                        (DataTemplate)page.Resources["ClaudeMessageTemplate"];
                }

                // Reached only when the text is missing or the flag list is shorter, which
                // AddMessage's paired appends prevent.
                return null;
            }
        }



        /// <summary>
        /// If the app's vibrate mode is on, vibrates for 50 ms. It then sets the input placeholder
        /// from the selected language and saves the current language in application properties.
        /// Because it is async void, an exception from the save never reaches the constructor.
        /// </summary>
        public async void setLanguageUponLoad()
        {
            if (AppFlyoutPage.isVibrateMode)
            {
                Vibration.Vibrate(TimeSpan.FromSeconds(0.05));
            }

            Dictionary<String, String> userSelectedLanguageDictionaryKey = TranslationManager.getUserSelectedLanguageDictionaryKey();
            UserInputLabel.Placeholder = userSelectedLanguageDictionaryKey["UserInputLabel"];
            Application.Current.Properties["currentLang"] = TranslationManager.currentLang;
            await Application.Current.SavePropertiesAsync();
        }

        private async void OnAttachImageClicked(object sender, EventArgs e)
        {
            try
            {
                // Permission is requested only when not already granted, and a refusal ends the
                // flow with an alert.
                var status = await Permissions.CheckStatusAsync<Permissions.Photos>();
                if (status != PermissionStatus.Granted)
                {
                    status = await Permissions.RequestAsync<Permissions.Photos>();
                    if (status != PermissionStatus.Granted)
                    {
                        await DisplayAlert("Permission Required", "Photo library access is needed to upload images.", "OK");
                        return;
                    }
                }

                // The result is the label of the chosen button, so the comparisons below must
                // match these strings exactly. Cancel, or dismissing the sheet, matches neither
                // and does nothing.
                var action = await DisplayActionSheet("Add Image", "Cancel", null, "Take Photo", "Choose from Gallery");

                if (action == "Take Photo")
                {
                    await TakePhotoAsync();
                }
                else if (action == "Choose from Gallery")
                {
                    await PickPhotoAsync();
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", $"Failed to select image: {ex.Message}", "OK");
            }
        }

        private async Task TakePhotoAsync()
        {
            // Devices without capture support get an alert and keep any current attachment.
            if (!MediaPicker.IsCaptureSupported)
            {
                await DisplayAlert("Not Supported", "Camera is not supported on this device", "OK");
                return;
            }

            var photo = await MediaPicker.CapturePhotoAsync();
            // A null result leaves the current attachment untouched.
            if (photo != null)
            {
                await ProcessImageFile(photo);
            }
        }

        private async Task PickPhotoAsync()
        {
            var photo = await MediaPicker.PickPhotoAsync();
            if (photo != null)
            {
                await ProcessImageFile(photo);
            }
        }

        private async Task ProcessImageFile(FileResult photo)
        {
            try
            {
                // The preview is shown before the bytes are read; if reading fails, the catch
                // clears it again through OnRemoveImageClicked.
                _selectedImageSource = ImageSource.FromFile(photo.FullPath);
                SelectedImagePreview.Source = _selectedImageSource;
                SelectedImagePreview.IsVisible = true;

                // The type comes from the file name's extension, not from the file contents.
                _imageMediaType = GetMediaType(photo.FileName);

                using (var stream = await photo.OpenReadAsync())
                using (var ms = new MemoryStream())
                {
                    await stream.CopyToAsync(ms);
                    var imageBytes = ms.ToArray();
                    // The whole file is held in memory and encoded. Base64 output is about four
                    // thirds of the input, so 3 MB of bytes become about 4 MB of text.
                    _base64Image = Convert.ToBase64String(imageBytes);
                }
            }
            catch (Exception ex)
            {
                OnRemoveImageClicked(this, EventArgs.Empty);
                await DisplayAlert("Error", $"Failed to process image: {ex.Message}", "OK");
            }
        }

        private string GetMediaType(string fileName)
        {
            // Lowercasing makes ".JPG" map like ".jpg", and an unknown or missing extension falls
            // back to image/jpeg.
            var extension = Path.GetExtension(fileName).ToLowerInvariant();
            return extension switch
            {
                ".jpg" or ".jpeg" => "image/jpeg",
                ".png" => "image/png",
                ".gif" => "image/gif",
                ".webp" => "image/webp",
                _ => "image/jpeg"
            };
        }

        /// <summary>
        /// Clears the attachment but leaves _imageMediaType, which the next image overwrites.
        /// </summary>
        private void OnRemoveImageClicked(object sender, EventArgs e)
        {
            _base64Image = null;
            _selectedImageSource = null;
            SelectedImagePreview.Source = null;
            SelectedImagePreview.IsVisible = false;
        }

        /// <summary>
        /// Attaches an image that is already encoded. A null imageSource still sets the data to
        /// send but leaves the preview as it was.
        /// </summary>
        public void SetImageData(string base64Image, string imageMediaType, ImageSource imageSource)
        {
            _base64Image = base64Image;
            _imageMediaType = imageMediaType;
            _selectedImageSource = imageSource;

            if (imageSource != null)
            {
                SelectedImagePreview.Source = imageSource;
                SelectedImagePreview.IsVisible = true;
            }
        }

    }
}
