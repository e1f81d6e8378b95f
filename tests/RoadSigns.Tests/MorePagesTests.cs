/*
 * Covers the home tiles and side-menu pages through PhoneApp: car rating and its link into the
 * chat, the subscription trial, the checkout links and activation against the payments service,
 * translated drivers resources and tips, the dark-mode about page, sharing when the store link
 * can't open, and the region choice changing which warning signs the services return. Each test
 * starts a fresh app and sets the photo or queued sheet choices on Hand before the tap that uses
 * them.
 */
using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

namespace RoadSigns.Tests;

/// <summary>Car rating, subscription, drivers resources, tips and about, region, share.</summary>
public class MorePagesTests
{
    /// <summary>
    /// Tap only fires the gesture recognizers of the element it is given, so the tile is reached as
    /// the label's grandparent; Parent is read inside Host.Run.
    /// </summary>
    static void OpenTile(PhoneApp app, string label, string page)
    {
        Assert.True(app.WaitForPage("NewMainPage"));
        app.Tap(Host.Run(() => app.Find<Label>(label).Parent.Parent));
        Assert.True(app.WaitForPage(page));
    }

    [Fact]
    public void CarRatingRatesThePhotoAndRoastMeOpensTheChat()
    {
        using var app = PhoneApp.Start();
        // The photo is set before the page opens because the car rating page takes a photo as soon
        // as it opens (logged as "camera: car.png").
        Hand.Photo = PhoneApp.SavePhoto("car.png", PhoneApp.SignImage("School Zone", "USA"));
        OpenTile(app, "CarRatingLabel", "CarRatingPage");
        Assert.True(app.WaitForLog("camera: car.png"));
        Assert.True(app.WaitFor(() => app.Find<Label>("GradientLabel").Text?.EndsWith("/10") == true));
        // The score has exactly one decimal place, for example "7.5/10".
        Assert.Matches(@"^\d+\.\d/10$", app.Find<Label>("GradientLabel").Text);
        Assert.True(app.Find<Button>("RoastMeLabel").IsVisible);
        app.Tap("RoastMeLabel");
        Assert.True(app.WaitForPage("ClaudeChatPage"));

        // ServicesDown points HttpClient's default proxy at localhost:1 so requests fail; coming
        // back to the car rating page calls the services again, and the failure turns its title
        // into ":(".
        using (PhoneApp.ServicesDown())
        {
            app.Back();
            Assert.True(app.WaitForPage("CarRatingPage"));
            Assert.True(app.WaitFor(() => app.Page.Title == ":("));
        }
    }

    [Fact]
    public void SubscriptionShowsTheTrialOpensTheLinksAndActivatesOnlyAPaidEmail()
    {
        using var app = PhoneApp.Start();
        app.Tap(app.FindIn<Button>(app.Flyout, "SubscriptionLabel"));
        Assert.True(app.WaitForPage("SubscriptionPage"));
        // The trial on a fresh phone is shown as 168 hours, and 167 is also accepted because time
        // passes between the start and this reading.
        Assert.Matches(@"^16[78] hours of free trial left$", app.Find<Label>("TrialDaysLabel").Text);
        app.Tap("SubscribeButton");
        Assert.True(app.WaitForLog("open: https://payments.example/checkout/monthly/"));
        app.Tap("LifeTimeButton");
        Assert.True(app.WaitForLog("open: https://payments.example/checkout/lifetime/"));

        // A new random email has no payment recorded, so the first activation must fail: the
        // subscribe button stays visible and no email is stored.
        string email = $"driver-{Guid.NewGuid():N}@roadsigns.test";
        app.Type("EmailEntryLabel", email);
        app.Tap("ActivateSubscriptionButton");
        Host.WaitForIdle();
        Assert.True(app.Find<Button>("SubscribeButton").IsVisible);
        Assert.False(app.Stored.ContainsKey("email"));

        // After a payment is recorded for this email on the payments service, the same activation
        // succeeds, hides the subscribe button and stores the email.
        PhoneApp.RecordPayment(email);
        app.Tap("ActivateSubscriptionButton");
        Assert.True(app.WaitFor(() => app.Find<Label>("SubscriptionLabel").Text == "Thanks for\nsubscribing!"));
        Assert.False(app.Find<Button>("SubscribeButton").IsVisible);
        Assert.True(app.WaitFor(() => app.Stored.TryGetValue("email", out object stored) && (string)stored == email));
    }

    [Fact]
    public void DriversResourcesAreTranslatedReadToTheEndAndShared()
    {
        using var app = PhoneApp.Start();
        // Tapping a flag in the side menu switches the language, hence the Latvian tip text below.
        app.Tap(app.Picture(app.Flyout.Flyout, "latvian_flag.jpg"));
        OpenTile(app, "DriversResourcesLabel", "DriversResourcesPage");
        Assert.True(app.WaitFor(() => app.Find<Label>("Tip2Label").Text == "Iesildi savu auto"));
        Assert.True(app.WaitFor(() => (app.Find<WebView>("YouTubeWebView").Source as HtmlWebViewSource)?.Html.Contains("embed/IjA9s-MA4Z4") == true));

        // Each Done button should bring its progress to 100% and fade its "Great" label out to
        // opacity 0.
        foreach (string number in new[] { "One", "Two", "Three", "Four" })
        {
            app.Tap("Done" + number);
            Assert.True(app.WaitFor(() => app.Find<Label>("ProgressLabel" + number).Text == "100%"));
            Assert.True(app.WaitFor(() => app.Find<Label>("Great" + number).Opacity == 0));
        }

        app.Tap("RateLabel");
        Assert.True(app.WaitForLog("no app opens: market://details?id=com.solvator.roadsigns"));
        Assert.True(app.WaitForLog("share: Share RoadSigns App https://play.google.com/store/apps/details?id=com.solvator.roadsigns"));
    }

    [Fact]
    public void TipsAndAboutAreTranslatedAndRateFallsBackToSharing()
    {
        // Storing isLightMode = false before the start gives the dark theme, which is checked
        // below through the about page background #001a2c.
        using var app = PhoneApp.Start(stored => stored["isLightMode"] = false);
        app.Tap(app.Picture(app.Flyout.Flyout, "russian_flag.jpg"));
        OpenTile(app, "TipsLabel", "TipsPage");
        Assert.Equal("Снимайте ближе", app.Find<Label>("SubjectTipsLabel").Text);
        app.Tap("RateLabel");
        Assert.True(app.WaitForLog("no app opens: market://"));
        Assert.True(app.WaitForLog("share: Share RoadSigns App"));

        app.Back();
        OpenTile(app, "AboutLabel", "AboutPage");
        Assert.Equal("Что я могу сделать?", app.Find<Label>("WhatLabel").Text);
        Assert.Equal(Color.FromHex("#001a2c"), app.Find<ScrollView>("PageView").BackgroundColor);
        app.TapToolbar();
        // Two share lines are expected: one from the rate fallback on the tips page and one from
        // the about page's toolbar item.
        Assert.True(app.WaitFor(() => PhoneApp.Log.Count(line => line.StartsWith("share:")) == 2));
    }

    [Fact]
    public void TheRegionDecidesWhichSignsTheServicesGive()
    {
        using var app = PhoneApp.Start();
        // Opens all signs, selects the warning category, waits for its two rows, reads their
        // titles and returns to home, so it can be called once per region.
        List<string> Warnings()
        {
            app.Tap(app.Picture(app.Page, "handbook.png"));
            Assert.True(app.WaitForPage("AllSignsPage"));
            app.Tap(app.Picture(app.Page, "warning.png"));
            var list = app.Descendant<ListView>(app.Page, _ => true);
            Assert.True(app.WaitFor(() => app.Rows(list).Count == 2));
            List<string> titles = PhoneApp.Texts(app.Rows(list));
            app.Back();
            Assert.True(app.WaitForPage("NewMainPage"));
            return titles;
        }

        Hand.Choices.Enqueue("Europe");
        app.Tap("RegionLabel");
        // The sheet log shows the options offered and the one picked; with Europe picked, the
        // European warning signs are returned.
        Assert.True(app.WaitForLog("sheet: Choose Your Region [Europe, America] -> Europe"));
        Assert.Equal(new[] { "1. Dangerous Bend", "2. Slippery Road" }, Warnings());

        Hand.Choices.Enqueue("America");
        app.Tap("RegionLabel");
        // Switching to America raises a confirmation alert, after which the American warning signs
        // are listed.
        Assert.True(app.WaitForLog("alert: America | You will now see the road signs of America."));
        Assert.Equal(new[] { "1. Deer Crossing", "2. Curve Ahead" }, Warnings());
    }
}
