/*
 * Starts the app with the trial ending a day ago and no subscription, then tries each gated
 * feature: taking a picture, chat, the AI button on a sign page and the car rating roast. Each
 * refusal adds one alert line, so counts rising 1, 2, 3 tie every alert to its own action.
 */
using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

namespace RoadSigns.Tests;

/// <summary>The gated features once the free trial is over and no subscription is paid.</summary>
public class TrialTests
{
    [Fact]
    public void AfterTheTrialIdentifyChatAndRoastMeAreRefused()
    {
        using var app = PhoneApp.Start(stored => stored["FreeTrialEndDate"] = DateTime.Now.AddDays(-1));
        Assert.True(app.WaitFor(() => app.Stored.ContainsKey("regionAndLanguageSet")));
        Assert.True(app.Find<Label>("FreeTrialEndedLabel").IsVisible);
        const string ended = "alert:  | FREE TRIAL HAS ENDED";

        // Queues the "Take Picture" answer for the choice the central button offers.
        Hand.Choices.Enqueue("Take Picture");
        app.Tap("CentralButton");
        Assert.True(app.WaitFor(() => PhoneApp.Log.Count(line => line.StartsWith(ended)) == 1));

        app.Type("UserInputLabel", "Hello?");
        app.Tap("SendButtonImage");
        Assert.True(app.WaitFor(() => PhoneApp.Log.Count(line => line.StartsWith(ended)) == 2));
        // The refused chat leaves the home page in place.
        Assert.Equal("NewMainPage", app.Page.GetType().Name);

        app.Tap(app.Picture(app.Page, "handbook.png"));
        Assert.True(app.WaitForPage("AllSignsPage"));
        app.Tap(app.Picture(app.Page, "electric.png"));
        var list = app.Descendant<ListView>(app.Page, _ => true);
        // The electric category must list two signs before its first row is tapped.
        Assert.True(app.WaitFor(() => app.Rows(list).Count == 2));
        app.Tap(app.Rows(list)[0]);
        Assert.True(app.WaitForPage("SignPage"));
        app.Tap("AIButton");
        Assert.True(app.WaitFor(() => PhoneApp.Log.Count(line => line.StartsWith(ended)) == 3));
        Assert.Equal("SignPage", app.Page.GetType().Name);

        // Two steps back leave the sign page and the signs list.
        app.Back();
        app.Back();
        Assert.True(app.WaitForPage("NewMainPage"));
        app.Tap(Host.Run(() => app.Find<Label>("CarRatingLabel").Parent.Parent));
        Assert.True(app.WaitForPage("CarRatingPage"));
        // With the camera cancelled, the roast button must stay hidden.
        Assert.True(app.WaitForLog("camera: cancelled"));
        Assert.False(app.Find<Button>("RoastMeLabel").IsVisible);
    }
}
