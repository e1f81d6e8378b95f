/*
 * Runs a road-sign quiz: each question shows one randomly chosen sign image and four answer
 * buttons, and a correct tap scores 10 points while a wrong one costs 5. The constructor sets the
 * labels through switchToUserSelectedLanguage, then starts loadAllSignsAsync. That method picks a
 * sign, fetches its translated name into correctSign, and calls setButtonValues to fill the
 * buttons. Each button handler checks and sets questionAnswered, scores the tap, persists any new
 * best through updateRecord, and starts the next load without awaiting it. The best score lives in
 * a static field shared by every page instance and is saved in the application properties.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Xamarin.Essentials;
using RoadSigns.Translations;
using RoadSigns.Utils;
using RoadSigns.ViewModels;

namespace RoadSigns.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestPage : ContentPage {
        
        private int points = 0;

        private static readonly HttpClient client = new HttpClient();
        /// <summary>
        /// Read once, when the type is first used, from the "record" application property, with 0
        /// when none has been saved; updateRecord keeps it and that property in step.
        /// </summary>
        public static int record = Application.Current.Properties.ContainsKey("record") ? (int)Application.Current.Properties["record"] : 0;
        
        /// <summary>
        /// Looked up by fixed keys in the constructor and switchToUserSelectedLanguage; a missing
        /// key throws KeyNotFoundException while the page is being built.
        /// </summary>
        private Dictionary<string, string> selectedLanguageKey = TranslationManager.getUserSelectedLanguageDictionaryKey();

        private const string APPURI = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns";
        private const string TITLE = "Share RoadSigns App";
        /// <summary>
        /// Null until the full name list has been fetched successfully, then reused for every later
        /// question on this page.
        /// </summary>
        private string[] signNames;
        private Random rn = new Random();
        private string translatedSignName = "";
        private string SignName = "";
        /// <summary>
        /// Translated name of the current sign; button texts are compared to it with ordinal string
        /// equality. If a sign-data request fails, it keeps the previous question's answer.
        /// </summary>
        private string correctSign;
        /// <summary>
        /// Set by the first answer to a question, so further taps are ignored until the next
        /// question is on the buttons.
        /// </summary>
        private bool questionAnswered = false;

        public ObservableCollection<SignItem> RoadSignItems { get; set; }
        /// <summary>
        /// Holds at most one item; loadAllSignsAsync clears it and adds the new sign for each
        /// question.
        /// </summary>
        public ObservableCollection<SignItem> RandomItem { get; set; }
        
        public TestPage() {
            this.InitializeComponent();

            BindingContext = new TipsViewModel();

            this.Title = selectedLanguageKey["GoBackLabel"];
            this.switchToUserSelectedLanguage().loadAllSignsAsync();
            this.RoadSignItems = new ObservableCollection<SignItem>();
            this.RandomItem = new ObservableCollection<SignItem>();
            this.BindingContext = this;
            this.RecordNumber.Text = TestPage.record.ToString();
        }

        /// <summary>
        /// Called by every button handler without being awaited. It raises the record only when
        /// points strictly exceed it, so a tie leaves it unchanged; the points label is refreshed
        /// either way.
        /// </summary>
        private async void updateRecord() {
            if (this.points > TestPage.record) {
                TestPage.record = this.points;
                this.RecordNumber.Text = this.points.ToString();

                // A failed save is swallowed, so the in-memory record and its label stay raised
                // for this session even if persisting fails.
                try {
                    Application.Current.Properties["record"] = TestPage.record;
                    await Application.Current.SavePropertiesAsync();
                }
                catch (Exception e) { }
            }

            this.PointsNumber.Text = this.points.ToString();
        }

        private async Task<TestPage> setButtonValues(string[] signNames) {
            // The correct answer is written over one of the four fetched names afterwards; if the
            // service already returned it, it keeps that slot, so no two buttons show it.
            HttpResponseMessage response = await client.GetAsync("https://ralnemex.example/Sign/FindRandomSignNamesForTest?language=" + WebUtility.UrlEncode(TranslationManager.currentLang) + "&region=" + MainPage.userInRegion);
            // On a failed status the buttons keep the previous question's texts, and only the
            // correct answer below is written over one of them. At least four names are needed, or
            // indexing throws into loadAllSignsAsync's catch.
            if (response.IsSuccessStatusCode) {
                var values = JsonConvert.DeserializeObject<List<string>>(await response.Content.ReadAsStringAsync());

                this.FirstButtonText.Text = values[0];
                this.SecondButtonText.Text = values[1];
                this.ThirdButtonText.Text = values[2];
                this.FourthButtonText.Text = values[3];
            }

            // Example: with names A, B, C, D and correctSign C, slot is 2 and the third button
            // keeps C. With correctSign E, slot is -1, so rn.Next(4) picks a slot from 0 to 3 for
            // E.
            int slot = new List<string> { this.FirstButtonText.Text, this.SecondButtonText.Text, this.ThirdButtonText.Text, this.FourthButtonText.Text }.IndexOf(this.correctSign);
            switch (slot >= 0 ? slot : this.rn.Next(4)) {
                case 0:
                    this.FirstButtonText.Text = this.correctSign;
                    break;
                case 1:
                    this.SecondButtonText.Text = this.correctSign;
                    break;
                case 2:
                    this.ThirdButtonText.Text = this.correctSign;
                    break;
                case 3:
                    this.FourthButtonText.Text = this.correctSign;
                    break;
            }
            // Reopens the buttons only after all four texts are final; on an exception,
            // loadAllSignsAsync's catch reopens them instead.
            this.questionAnswered = false;

            return this;
        }

        private async Task<TestPage> loadAllSignsAsync() {
            // Keeps the spinner visible and the sign image hidden until the answer buttons are
            // filled or the load fails.
            this.activityIndicator.IsVisible = true;
            this.image.IsVisible = false;
            try {
                if (this.signNames == null) {
                    var response = await client.GetAsync("https://ralnemex.example/Sign/GetAllSignNames");
                    if (response.IsSuccessStatusCode) {
                        this.signNames = JsonConvert.DeserializeObject<string[]>(await response.Content.ReadAsStringAsync());
                    }
                }

                Phone.vibrateOnClick();
                // If the name list could not be fetched, signNames is still null and this throws;
                // an empty list makes the index out of range. Both are caught below, and the next
                // tap retries the fetch.
                this.SignName = this.signNames[this.rn.Next(this.signNames.Length)];
                HttpResponseMessage signDataResponse = await client.GetAsync("https://ralnemex.example/Sign/FindSignDataByName?signName=" + WebUtility.UrlEncode(this.SignName) + "&language=" + WebUtility.UrlEncode(TranslationManager.currentLang) + "&region=" + MainPage.userInRegion);
                if (signDataResponse.IsSuccessStatusCode) {
                    var values = JsonConvert.DeserializeObject<List<string>>(await signDataResponse.Content.ReadAsStringAsync());
                    // The first element of the sign-data response is taken as the translated
                    // display name.
                    this.translatedSignName = values[0];

                    this.RandomItem.Clear();
                    this.RandomItem.Add(new SignItem {
                        OriginalSignName = this.SignName,
                        ImageSource = ImageSource.FromUri(new Uri("https://ralnemex.example/Sign/FindSignImageByName?signName=" + WebUtility.UrlEncode(this.SignName) + "&region=" + MainPage.userInRegion)),
                        Title = this.translatedSignName ?? "",
                    });
                    // Set only after a successful sign-data response, so the answer always matches
                    // the image just added.
                    this.correctSign = this.translatedSignName;
                }
                // Awaited, so the loading indicator is hidden once the four answer names are on
                // the buttons, and exceptions from this call reach the catch below.
                await this.setButtonValues(this.signNames);
                this.activityIndicator.IsVisible = false;
                this.image.IsVisible = true;
            }
            catch (Exception e) {
                // Restores the image and reopens the buttons, so the player can tap again to
                // trigger another load instead of staying locked out.
                this.activityIndicator.IsVisible = false;
                this.image.IsVisible = true;
                this.questionAnswered = false;
            }
            return this;
        }

        private async void FirstButtonClicked(object sender, EventArgs e) {
            if (this.questionAnswered) {
                return;
            }
            // Set before any scoring, so a second tap during the fade or the next load returns
            // above.
            this.questionAnswered = true;
            if (this.FirstButtonText.Text.Equals(this.correctSign)) {
                this.points += 10;
                this.FirstButtonText.BackgroundColor = Color.FromHex("#50C878");
                this.FirstButtonText.BorderColor = Color.FromHex("#50C878");
            }
            else {
                // Skipping the deduction at zero keeps points non-negative and a multiple of 5: 5
                // becomes 0, and 0 stays 0.
                if (this.points != 0) {
                    this.points -= 5;
                }

                this.FirstButtonText.BackgroundColor = Color.FromHex("#DC143C");
                this.FirstButtonText.BorderColor = Color.FromHex("#DC143C");
            }

            this.updateRecord();
            // Not awaited, so the fade loop below starts at once while the next question loads;
            // taps before it is on the buttons are ignored.
            this.loadAllSignsAsync();

            // Runs about twenty 50 ms steps, so about one second. Each step moves every colour
            // channel a fraction i of its remaining distance toward 1, fading the green or red
            // toward white; the border colour is left as set.
            for (double i = 0.0; i <= 1; i = i + 0.05) {
                await Task.Delay(50);
                this.FirstButtonText.BackgroundColor = Color.FromRgba(this.FirstButtonText.BackgroundColor.R + (1 - this.FirstButtonText.BackgroundColor.R) * i, this.FirstButtonText.BackgroundColor.G + (1 - this.FirstButtonText.BackgroundColor.G) * i, this.FirstButtonText.BackgroundColor.B + (1 - this.FirstButtonText.BackgroundColor.B) * i, 1);
            }
        }

        private async void SecondButtonClicked(object sender, EventArgs e) {
            if (this.questionAnswered) {
                return;
            }
            this.questionAnswered = true;
            if (this.SecondButtonText.Text.Equals(this.correctSign)) {
                this.points += 10;
                this.SecondButtonText.BackgroundColor = Color.FromHex("#50C878");
                this.SecondButtonText.BorderColor = Color.FromHex("#50C878");
            }
            else {
                if (this.points != 0) {
                    this.points -= 5;
                }

                this.SecondButtonText.BackgroundColor = Color.FromHex("#DC143C");
                this.SecondButtonText.BorderColor = Color.FromHex("#DC143C");
            }

            this.updateRecord();
            // Not awaited; see the same call in FirstButtonClicked.
            this.loadAllSignsAsync();

            for (double i = 0.0; i <= 1; i = i + 0.05) {
                await Task.Delay(50);
                // Same fade toward white as in FirstButtonClicked.
                this.SecondButtonText.BackgroundColor = Color.FromRgba(this.SecondButtonText.BackgroundColor.R + (1 - this.SecondButtonText.BackgroundColor.R) * i, this.SecondButtonText.BackgroundColor.G + (1 - this.SecondButtonText.BackgroundColor.G) * i, this.SecondButtonText.BackgroundColor.B + (1 - this.SecondButtonText.BackgroundColor.B) * i, 1);
            }
        }

        private async void ThirdButtonClicked(object sender, EventArgs e) {
            if (this.questionAnswered) {
                return;
            }
            this.questionAnswered = true;
            if (this.ThirdButtonText.Text.Equals(this.correctSign)) {
                this.points += 10;
                // On a correct answer updateRecord runs here and again after the branch; the
                // second call finds points equal to the record and only refreshes the points
                // label.
                this.updateRecord();
                this.ThirdButtonText.BackgroundColor = Color.FromHex("#50C878");
                this.ThirdButtonText.BorderColor = Color.FromHex("#50C878");
            }
            else {
                if (this.points != 0) {
                    this.points -= 5;
                }

                this.ThirdButtonText.BackgroundColor = Color.FromHex("#DC143C");
                this.ThirdButtonText.BorderColor = Color.FromHex("#DC143C");
            }

            this.updateRecord();
            this.loadAllSignsAsync();

            for (double i = 0.0; i <= 1; i = i + 0.05) {
                await Task.Delay(50);
                // Same fade toward white as in FirstButtonClicked.
                this.ThirdButtonText.BackgroundColor = Color.FromRgba(this.ThirdButtonText.BackgroundColor.R + (1 - this.ThirdButtonText.BackgroundColor.R) * i, this.ThirdButtonText.BackgroundColor.G + (1 - this.ThirdButtonText.BackgroundColor.G) * i, this.ThirdButtonText.BackgroundColor.B + (1 - this.ThirdButtonText.BackgroundColor.B) * i, 1);
            }
        }

        private async void FourthButtonClicked(object sender, EventArgs e) {
            if (this.questionAnswered) {
                return;
            }
            this.questionAnswered = true;
            if (this.FourthButtonText.Text.Equals(this.correctSign)) {
                this.points += 10;
                this.FourthButtonText.BackgroundColor = Color.FromHex("#50C878");
                this.FourthButtonText.BorderColor = Color.FromHex("#50C878");
            }
            else {
                if (this.points != 0) {
                    this.points -= 5;
                }

                this.FourthButtonText.BackgroundColor = Color.FromHex("#DC143C");
                this.FourthButtonText.BorderColor = Color.FromHex("#DC143C");
            }

            this.updateRecord();
            // Not awaited, like the other handlers, so the fade below runs while the next question
            // loads.
            this.loadAllSignsAsync();

            for (double i = 0.0; i <= 1; i = i + 0.05) {
                await Task.Delay(50);
                // Same fade toward white as in FirstButtonClicked.
                this.FourthButtonText.BackgroundColor = Color.FromRgba(this.FourthButtonText.BackgroundColor.R + (1 - this.FourthButtonText.BackgroundColor.R) * i, this.FourthButtonText.BackgroundColor.G + (1 - this.FourthButtonText.BackgroundColor.G) * i, this.FourthButtonText.BackgroundColor.B + (1 - this.FourthButtonText.BackgroundColor.B) * i, 1);
            }
        }

        private async void OnShareClicked(object sender, EventArgs e) {
            RoadSigns.Utils.Phone.vibrateOnClick();
            // Opens the platform share sheet with the store link as a URI and TITLE as the sheet's
            // title.
            await Share.RequestAsync(new ShareTextRequest {
                Uri = APPURI,
                Title = TITLE
            });
        }

        private async void OnRateClicked(object sender, EventArgs e) {
            RoadSigns.Utils.Phone.vibrateOnClick();
            var packageName = "com.solvator.roadsigns";
            // TryOpenAsync returns false when no app can handle the market scheme; the store link
            // is then offered through the share sheet instead.
            if (!await Launcher.TryOpenAsync("market://details?id=" + packageName)) {
                await Share.RequestAsync(new ShareTextRequest {
                    Uri = APPURI,
                    Title = TITLE
                });
            }
        }

        private async void LeadersButtonClicked(object sender, EventArgs e) {
            if (AppFlyoutPage.isVibrateMode) {
                // Vibrates for 50 ms only when the app-wide vibrate mode is on, then opens the
                // leaderboard on the navigation stack.
                Vibration.Vibrate(TimeSpan.FromSeconds(.05));
            }
            await Navigation.PushAsync(new LeaderBoardPage());
        }

        /// <summary>
        /// Returns the page so the constructor can chain loadAllSignsAsync after it.
        /// </summary>
        private TestPage switchToUserSelectedLanguage() {
            this.ShareLabel.Text = selectedLanguageKey["ShareLabel"];
            this.RecordLabel.Text = selectedLanguageKey["RecordLabel"];
            this.PointsLabel.Text = selectedLanguageKey["PointsLabel"];
            this.LeaderBoardLabel.Text = selectedLanguageKey["LeaderBoardLabel"];
            return this;
        }
    }
}
