using RoadSigns.Translations;
using RoadSigns.Utils;
using RoadSigns.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace RoadSigns.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriversResourcesPage : ContentPage
    {
        /// <summary>
        /// The viewmodel is set as the binding context before any labels are assigned.
        /// </summary>
        public DriversResourcesPage()
        {
            InitializeComponent();
            BindingContext = new DriversResourcesViewModel();

            // Update the tab title (Title)
            Title = TranslationManager.getUserSelectedLanguageDictionaryKey()["GoBackLabel"];

            // This call is not awaited, so the constructor returns before the labels are filled. A
            // missing dictionary key surfaces only through the returned Task, not here.
            switchToUserSelectedLanguage();

            // LoadYouTubeVideo sets YouTubeWebView.Source, a UI property, so it runs here on the UI
            // thread; it awaits nothing, so the source is set before the constructor returns.
            LoadYouTubeVideo();
        }

        private async Task switchToUserSelectedLanguage()
        {
            // The dictionary is read off the UI thread. The awaits below resume on the UI context,
            // so the label assignments run where UI updates are expected.
            Dictionary<string, string> languageDictionaryKey = await Task.Run(() => TranslationManager.getUserSelectedLanguageDictionaryKey());

            // ParallelParking
            ParallelParkingLabel.Text = languageDictionaryKey["ParallelParkingLabel"];

            // Tips
            Tip1Label.Text = languageDictionaryKey["Tip1Label"];
            // Every key read below must exist in the selected language's dictionary. The indexer
            // throws on a missing key, which stops any later labels from being set.
            Tip2Label.Text = languageDictionaryKey["Tip2Label"];
            Tip3Label.Text = languageDictionaryKey["Tip3Label"];
            Tip4Label.Text = languageDictionaryKey["Tip4Label"];
            Tip5Label.Text = languageDictionaryKey["Tip5Label"];

            // Tip Descriptions
            Tip1Description.Text = languageDictionaryKey["Tip1Description"];
            Tip2Description.Text = languageDictionaryKey["Tip2Description"];
            Tip3Description.Text = languageDictionaryKey["Tip3Description"];
            Tip4Description.Text = languageDictionaryKey["Tip4Description"];
            Tip5Description.Text = languageDictionaryKey["Tip5Description"];

            // Save Money Labels
            RateLabel.Text = languageDictionaryKey["RateLabel"];
            ShareLabelAgain.Text = languageDictionaryKey["ShareLabelAgain"];
            SaveMoneyLabel.Text = languageDictionaryKey["SaveMoneyLabel"];
            SaveMoneyDescriptionOne.Text = languageDictionaryKey["SaveMoneyDescriptionOne"];
            SaveMoneyDescriptionTwo.Text = languageDictionaryKey["SaveMoneyDescriptionTwo"];
            SaveMoneyDescriptionThree.Text = languageDictionaryKey["SaveMoneyDescriptionThree"];
            TyreTipsLabel.Text = languageDictionaryKey["TyreTipsLabel"];
            OilLevelLabel.Text = languageDictionaryKey["OilLevelLabel"];
            WindShieldFluidLabel.Text = languageDictionaryKey["WindShieldFluidLabel"];

            // Menu Items
            ShareLabel.Text = languageDictionaryKey["ShareLabel"];

            // Done Labels
            DoneOne.Text = languageDictionaryKey["DoneOne"];
            DoneTwo.Text = languageDictionaryKey["DoneTwo"];
            DoneThree.Text = languageDictionaryKey["DoneThree"];
            DoneFour.Text = languageDictionaryKey["DoneFour"];

            // Big Labels
            TyreTipsLabelDescription.Text = languageDictionaryKey["TyreTipsLabelDescription"];
            OilLevelTipsDescription.Text = languageDictionaryKey["OilLevelTipsDescription"];
            WindShieldFluidDescription.Text = languageDictionaryKey["WindShieldFluidDescription"];
        }

        /// <summary>
        /// Async void is used because this is an event handler. Exceptions from Share.RequestAsync
        /// are not caught here.
        /// </summary>
        private async void OnShareClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            // Share the RoadSigns App
            var request = new ShareTextRequest { Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns" };
            request.Title = "Share RoadSigns App";
            await Share.RequestAsync(request);
        }

        private async void OnRateClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            // This value must stay the same as the package id in the share URLs in this file.
            var packageName = "com.solvator.roadsigns";

            // Open the app's page on the Google Play Store
            if (!await Launcher.TryOpenAsync($"market://details?id={packageName}"))
            {
                // Share the RoadSigns App
                var request = new ShareTextRequest { Uri = "https://play.google.com/store/apps/details?id=com.solvator.roadsigns" };
                request.Title = "Share RoadSigns App";
                await Share.RequestAsync(request);
            }
        }

        private async Task LoadYouTubeVideo()
        {
            string videoUrl = "";

            // Only these four values of currentLang select a video. Any other value leaves
            // videoUrl empty.
            if (TranslationManager.currentLang == "English")
            {
                videoUrl = "https://www.youtube.com/watch?v=B4z7HPCVq3Y";
            }
            if (TranslationManager.currentLang == "Russian")
            {
                videoUrl = "https://www.youtube.com/watch?v=jyO9uIg9t4A";
            }
            if (TranslationManager.currentLang == "Latvian")
            {
                videoUrl = "https://www.youtube.com/watch?v=IjA9s-MA4Z4";
            }
            if (TranslationManager.currentLang == "Spanish")
            {
                videoUrl = "https://www.youtube.com/watch?v=ObGPu8gaeOs";
            }

            // Turning "watch?v=" into "embed/" gives the iframe-embeddable form of the link. When
            // no language matched, videoUrl is "", and the result is only the query string.
            var iframeUrl = videoUrl.Replace("watch?v=", "embed/") + "?modestbranding=1&rel=0&showinfo=0&enablejsapi=1&fs=1"; // Change the URL to the embed URL

            // The WebView is filled with inline HTML so the iframe can fill the whole view.
            // Doubled braces are literal CSS braces inside the interpolated string.
            this.YouTubeWebView.Source = new HtmlWebViewSource
            {
                Html = $@"
                <!DOCTYPE html>
                <html>
                <head>
                    <style>
                        html, body {{
                            margin: 0;
                            padding: 0;
                            height: 100%;
                            overflow: hidden;
                        }}
                        .video-container {{
                            position: absolute;
                            top: 0;
                            left: 0;
                            width: 100%;
                            height: 100%;
                        }}
                        iframe {{
                            width: 100%;
                            height: 100%;
                            border: none;
                        }}
                    </style>
                </head>
                <body>
                    <div class='video-container'>
                        <iframe src='{iframeUrl}' frameborder='0' allow='accelerometer; autoplay; encrypted-media; gyroscope; picture-in-picture'></iframe>
                    </div>
                </body>
                </html>"
            };
        }

        /// <summary>
        /// Each read-button handler animates its own progress frame and its own "Great" label. The
        /// four handlers differ only in which named controls they touch.
        /// </summary>
        private async void OnReadButtonOneClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            Task<bool> scaleTask;
            Task<bool> rotateTask;

            // Animate the progress bar
            double currentProgress = 0.0;
            double targetProgress = 1.0;
            double animationDuration = 90.0; // in milliseconds
            double interval = 10.0; // Update every 10 milliseconds

            // Calculate the increment based on the total time and the interval
            double increment = (targetProgress - currentProgress) / (animationDuration / interval);
            // Increment is 1.0 / (90 / 10) = 0.111..., so the loop runs about 9 times, once every
            // 10 ms. Because the double sum can land just under or just over 1.0, the exact ending
            // is set again after the loop.
            while (currentProgress < targetProgress)
            {
                // Incrementally update the progress
                currentProgress += increment;

                // Update the WidthRequest of the ProgressFrame
                ProgressFrameOne.WidthRequest = 90 * currentProgress;
                // With steps of 1/9 the label reads 11%, 22%, 33% and so on. The last pass can
                // round to 100% even when the sum is slightly under or over 1.0.
                ProgressLabelOne.Text = $"{Math.Round(currentProgress * 100)}%";

                // Introduce a small delay for a smoother animation
                await Task.Delay((int)interval);
            }

            // Finally, set the WidthRequest to the target value
            ProgressFrameOne.WidthRequest = 90 * targetProgress;
            ProgressLabelOne.Text = "100%";

            // Animate the "Completed" label
            GreatOne.Scale = 1;     // Reset scale
            GreatOne.Opacity = 1;   // Reset opacity
            GreatOne.Rotation = 0;  // Reset rotation

            // The scale and rotate animations are started without awaiting so they run together.
            // Both animate the same view.
            scaleTask = GreatOne.ScaleTo(1.5, 100, Easing.CubicInOut);    // Scale up for 100 milliseconds
            rotateTask = GreatOne.RotateTo(15, 250, Easing.CubicInOut);   // Rotate by 15 degrees for 250 milliseconds

            // A new rotation on the same view aborts one still running, so the -15 rotation waits
            // for the +15 one. The WhenAll after it waits for the scale to finish before the fade
            // begins.
            await rotateTask;
            await GreatOne.RotateTo(-15, 250, Easing.CubicInOut);         // Rotate to -15 degrees
            await Task.WhenAll(scaleTask, rotateTask);

            await GreatOne.FadeTo(0, 300, Easing.CubicInOut);             // Fade out

            // Reset for the next animation
            GreatOne.Scale = 1;
            GreatOne.Rotation = 0;
        }

        private async void OnReadButtonTwoClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            Task<bool> scaleTask;
            Task<bool> rotateTask;

            // Animate the progress bar
            double currentProgress = 0.0;
            double targetProgress = 1.0;
            double animationDuration = 90.0; // in milliseconds
            double interval = 10.0; // Update every 10 milliseconds

            // Calculate the increment based on the total time and the interval
            double increment = (targetProgress - currentProgress) / (animationDuration / interval);
            while (currentProgress < targetProgress)
            {
                // Incrementally update the progress
                currentProgress += increment;

                // Update the WidthRequest of the ProgressFrame
                ProgressFrameTwo.WidthRequest = 90 * currentProgress;
                ProgressLabelTwo.Text = $"{Math.Round(currentProgress * 100)}%";

                // Introduce a small delay for a smoother animation
                await Task.Delay((int)interval);
            }

            // Finally, set the WidthRequest to the target value
            ProgressFrameTwo.WidthRequest = 90 * targetProgress;
            ProgressLabelTwo.Text = "100%";

            // Animate the "Completed" label
            GreatTwo.Scale = 1;     // Reset scale
            GreatTwo.Opacity = 1;   // Reset opacity
            GreatTwo.Rotation = 0;  // Reset rotation

            scaleTask = GreatTwo.ScaleTo(1.5, 100, Easing.CubicInOut);    // Scale up for 100 milliseconds
            rotateTask = GreatTwo.RotateTo(15, 250, Easing.CubicInOut);   // Rotate by 15 degrees for 250 milliseconds

            await rotateTask;
            await GreatTwo.RotateTo(-15, 250, Easing.CubicInOut);         // Rotate to -15 degrees
            await Task.WhenAll(scaleTask, rotateTask);

            await GreatTwo.FadeTo(0, 300, Easing.CubicInOut);             // Fade out

            // Reset for the next animation
            GreatTwo.Scale = 1;
            GreatTwo.Rotation = 0;
        }

        private async void OnReadButtonThreeClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            Task<bool> scaleTask;
            Task<bool> rotateTask;

            // Animate the progress bar
            double currentProgress = 0.0;
            double targetProgress = 1.0;
            double animationDuration = 90.0; // in milliseconds
            double interval = 10.0; // Update every 10 milliseconds

            // Calculate the increment based on the total time and the interval
            double increment = (targetProgress - currentProgress) / (animationDuration / interval);
            while (currentProgress < targetProgress)
            {
                // Incrementally update the progress
                currentProgress += increment;

                // Update the WidthRequest of the ProgressFrame
                ProgressFrameThree.WidthRequest = 90 * currentProgress;
                ProgressLabelThree.Text = $"{Math.Round(currentProgress * 100)}%";

                // Introduce a small delay for a smoother animation
                await Task.Delay((int)interval);
            }

            // Finally, set the WidthRequest to the target value
            ProgressFrameThree.WidthRequest = 90 * targetProgress;
            ProgressLabelThree.Text = "100%";

            // Animate the "Completed" label
            GreatThree.Scale = 1;     // Reset scale
            GreatThree.Opacity = 1;   // Reset opacity
            GreatThree.Rotation = 0;  // Reset rotation

            scaleTask = GreatThree.ScaleTo(1.5, 100, Easing.CubicInOut);    // Scale up for 100 milliseconds
            rotateTask = GreatThree.RotateTo(15, 250, Easing.CubicInOut);   // Rotate by 15 degrees for 250 milliseconds

            await rotateTask;
            await GreatThree.RotateTo(-15, 250, Easing.CubicInOut);         // Rotate to -15 degrees
            await Task.WhenAll(scaleTask, rotateTask);

            await GreatThree.FadeTo(0, 300, Easing.CubicInOut);             // Fade out

            // Reset for the next animation
            GreatThree.Scale = 1;
            GreatThree.Rotation = 0;
        }

        private async void OnReadButtonFourClicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            Task<bool> scaleTask;
            Task<bool> rotateTask;

            // Animate the progress bar
            double currentProgress = 0.0;
            double targetProgress = 1.0;
            double animationDuration = 90.0; // in milliseconds
            double interval = 10.0; // Update every 10 milliseconds

            // Calculate the increment based on the total time and the interval
            double increment = (targetProgress - currentProgress) / (animationDuration / interval);
            while (currentProgress < targetProgress)
            {
                // Incrementally update the progress
                currentProgress += increment;

                // Update the WidthRequest of the ProgressFrame
                ProgressFrameFour.WidthRequest = 90 * currentProgress;
                ProgressLabelFour.Text = $"{Math.Round(currentProgress * 100)}%";

                // Introduce a small delay for a smoother animation
                await Task.Delay((int)interval);
            }

            // Finally, set the WidthRequest to the target value
            ProgressFrameFour.WidthRequest = 90 * targetProgress;
            ProgressLabelFour.Text = "100%";

            // Animate the "Completed" label
            GreatFour.Scale = 1;     // Reset scale
            GreatFour.Opacity = 1;   // Reset opacity
            GreatFour.Rotation = 0;  // Reset rotation

            scaleTask = GreatFour.ScaleTo(1.5, 100, Easing.CubicInOut);    // Scale up for 100 milliseconds
            rotateTask = GreatFour.RotateTo(15, 250, Easing.CubicInOut);   // Rotate by 15 degrees for 250 milliseconds

            await rotateTask;
            await GreatFour.RotateTo(-15, 250, Easing.CubicInOut);         // Rotate to -15 degrees
            await Task.WhenAll(scaleTask, rotateTask);

            await GreatFour.FadeTo(0, 300, Easing.CubicInOut);             // Fade out

            // Reset for the next animation
            GreatFour.Scale = 1;
            GreatFour.Rotation = 0;
        }
        /// <summary>
        /// Each toggle flips the current visibility of its controls, so those controls must start
        /// in matching states in the XAML. If one starts out of step, it shows while the others
        /// hide.
        /// </summary>
        private async void OnToggleButton1Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            SaveMoneyDescriptionThree.IsVisible = !SaveMoneyDescriptionThree.IsVisible;
            firstReadButton.IsVisible = !firstReadButton.IsVisible;
            DoneOne.IsVisible = !DoneOne.IsVisible;
            // The "Great" label is toggled together with its section. When it is shown again after
            // a completed run, its opacity is still 0 until the read button is tapped.
            GreatOne.IsVisible = !GreatOne.IsVisible;
        }
        private async void OnToggleButton2Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            TyreStack.IsVisible = !TyreStack.IsVisible;
            TyreTipsLabelDescription.IsVisible = !TyreTipsLabelDescription.IsVisible;
            secondReadButton.IsVisible = !secondReadButton.IsVisible;
            DoneTwo.IsVisible = !DoneTwo.IsVisible;
            GreatTwo.IsVisible = !GreatTwo.IsVisible;
        }
        private async void OnToggleButton3Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            OilStack.IsVisible = !OilStack.IsVisible;
            OilLevelTipsDescription.IsVisible = !OilLevelTipsDescription.IsVisible;
            thirdReadButton.IsVisible = !thirdReadButton.IsVisible;
            DoneThree.IsVisible = !DoneThree.IsVisible;
            GreatThree.IsVisible = !GreatThree.IsVisible;
        }
        private async void OnToggleButton4Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            WindShieldStack.IsVisible = !WindShieldStack.IsVisible;
            WindShieldFluidDescription.IsVisible = !WindShieldFluidDescription.IsVisible;
            fourthReadButton.IsVisible = !fourthReadButton.IsVisible;
            DoneFour.IsVisible = !DoneFour.IsVisible;
            GreatFour.IsVisible = !GreatFour.IsVisible;
        }
        /// <summary>
        /// The video stack and the WebView are flipped together and must start with the same
        /// visibility.
        /// </summary>
        private async void OnToggleButton5Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            VideoStack.IsVisible = !VideoStack.IsVisible;
            YouTubeWebView.IsVisible = !YouTubeWebView.IsVisible;
        }
        /// <summary>
        /// Only the additional-tips container is toggled here. Anything inside it follows the
        /// container's visibility.
        /// </summary>
        private async void OnToggleButton6Clicked(object sender, EventArgs e)
        {
            Phone.vibrateOnClick();

            AdditionalTipsStack.IsVisible = !AdditionalTipsStack.IsVisible;
        }
    }
}
