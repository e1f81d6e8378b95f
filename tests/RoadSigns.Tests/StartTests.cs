using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

namespace RoadSigns.Tests;

/// <summary>Start, language, vibration; and the subscription check at start.</summary>
public class StartTests
{
    [Fact]
    public void FirstStartShowsTheHomePageInTheFlyoutAndStoresTheDefaults()
    {
        using var app = PhoneApp.Start();
        Assert.True(app.WaitForPage("NewMainPage"));
        Assert.IsType<NavigationPage>(Host.Run(() => app.Flyout.Detail));
        Assert.Equal("Take a Test!", app.Find<Label>("QuizLabel").Text);
        // The regionAndLanguageSet key is the sign that start-up has finished storing its
        // defaults, so the reads of Stored below wait for it first.
        Assert.True(app.WaitFor(() => app.Stored.ContainsKey("regionAndLanguageSet")));
        Assert.False(app.Find<Label>("FreeTrialEndedLabel").IsVisible);
        IDictionary<string, object> stored = app.Stored;
        DateTime trialEnd = ((DateTime)stored["FreeTrialEndDate"]).ToUniversalTime();
        // The trial must end seven days after the first start; the two-minute lower bound leaves
        // room for the time between start and this check, so for now T the accepted range is
        // T+7d-2min to T+7d.
        Assert.InRange(trialEnd, DateTime.UtcNow.AddDays(7).AddMinutes(-2), DateTime.UtcNow.AddDays(7));
        Assert.Equal(true, stored["isVibrateMode"]);
        Assert.Equal("[]", stored["savedSignsList"]);
        Assert.Equal(0, stored["record"]);

        app.Tap(app.Picture(app.Page, "house.png"));
        Assert.True(app.WaitForPage("NewMainPage"));

        app.Restart();
        Assert.True(app.WaitForPage("NewMainPage"));
        // An equal date after the restart shows that a start with a stored trial end keeps it
        // rather than writing a new one.
        Assert.Equal(trialEnd, ((DateTime)app.Stored["FreeTrialEndDate"]).ToUniversalTime());
    }

    [Fact]
    public void FlagsSwitchTheLanguageAndARestartKeepsIt()
    {
        using var app = PhoneApp.Start();
        // The flags are looked up in the flyout pane, not in the current page.
        app.Tap(app.Picture(app.Flyout.Flyout, "latvian_flag.jpg"));
        Assert.True(app.WaitFor(() => app.Find<Label>("TipsLabel").Text == "Padomi"));
        Assert.True(app.WaitFor(() => app.FindIn<Button>(app.Flyout, "SubscriptionLabel").Text == "Abonē tagad"));

        app.Tap(app.Picture(app.Flyout.Flyout, "spanish_flag.jpg"));
        Assert.True(app.WaitFor(() => app.Find<Label>("TipsLabel").Text == "Consejos"));

        app.Restart();
        // A different Spanish label after the restart shows the language choice was stored and
        // reloaded.
        Assert.True(app.WaitFor(() => app.Find<Label>("CarRatingLabel").Text == "Califica mi coche"));
        // The tap goes to the label's grandparent, the container that opens the tips page.
        app.Tap(Host.Run(() => app.Find<Label>("TipsLabel").Parent.Parent));
        Assert.True(app.WaitForPage("TipsPage"));
        Assert.Equal("Haz las fotos a plena luz del día", app.Find<Label>("FlashLightTipsLabel").Text);
    }

    [Fact]
    public void VibrationOffStopsEveryBuzzAndSurvivesARestart()
    {
        using var app = PhoneApp.Start();
        app.Tap(app.FindIn<Image>(app.Flyout, "VibrateImage"));
        Assert.True(app.WaitFor(() => app.FindIn<Image>(app.Flyout, "DontVibrateImage").IsVisible && !app.FindIn<Image>(app.Flyout, "VibrateImage").IsVisible));
        Assert.True(app.WaitFor(() => app.Stored["isVibrateMode"] is false));

        // Buzzes logged so far; after vibration is off, the navigation, sharing and restart below
        // must add none.
        int buzzes = PhoneApp.Log.Count(line => line.StartsWith("vibrate"));
        app.Tap(Host.Run(() => app.Find<Label>("TipsLabel").Parent.Parent));
        Assert.True(app.WaitForPage("TipsPage"));
        app.TapToolbar();
        Assert.True(app.WaitForLog("share: Share RoadSigns App"));

        app.Restart();
        Assert.True(app.WaitFor(() => app.FindIn<Image>(app.Flyout, "DontVibrateImage").IsVisible));
        // Waiting for idle lets any pending buzz reach the log before the final count.
        Host.WaitForIdle();
        Assert.Equal(buzzes, PhoneApp.Log.Count(line => line.StartsWith("vibrate")));
    }

    [Fact]
    public void AStartWithAStoredEmailAsksThePaymentsService()
    {
        // A fresh address each run keeps payments recorded by other runs from matching.
        string email = $"driver-{Guid.NewGuid():N}@roadsigns.test";
        using var app = PhoneApp.Start(stored => stored["email"] = email);
        Assert.True(app.WaitFor(() => app.Stored.ContainsKey("regionAndLanguageSet")));
        Assert.False(app.Find<Label>("FreeTrialEndedLabel").IsVisible);
        Assert.Equal(false, app.Static("SubscriptionPage", "userHasSubscription"));

        PhoneApp.RecordPayment(email);
        // The payment is only seen after a restart, since the subscription is checked at start.
        app.Restart();
        Assert.True(app.WaitFor(() => app.Static("SubscriptionPage", "userHasSubscription") is true));
        Assert.True(app.WaitFor(() => !app.Find<Label>("FreeTrialEndedLabel").IsVisible));
    }
}
