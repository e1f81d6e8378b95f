/*
 * Runs the sign features end to end through PhoneApp and the local services. Covered: identifying
 * a photographed sign; refusals when offline, for a GIF and when the services are down; a sign's
 * details with its offers and save toggle; category lists in the chosen language; saved signs
 * newest first; the shop; and the quiz with its score, stored record, leaderboard and restart.
 * List rows are read through List, and home tiles are found by the picture file they show.
 */
using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

namespace RoadSigns.Tests;

/// <summary>Identify, sign details, all signs, saved signs, shop, quiz.</summary>
public class SignTests
{
    /// <summary>
    /// Looked up again on every call, so it follows whichever page is current; it gives the first
    /// ListView under that page.
    /// </summary>
    static ListView List(PhoneApp app) => app.Descendant<ListView>(app.Page, _ => true);

    static void OpenFromHome(PhoneApp app, string picture, string page)
    {
        Assert.True(app.WaitForPage("NewMainPage"));
        app.Tap(app.Picture(app.Page, picture));
        Assert.True(app.WaitForPage(page));
    }

    [Fact]
    public void APhotoOfASignListsItFirstAndOpensItsDetails()
    {
        using var app = PhoneApp.Start();
        // Spanish is chosen first, which is why the sheet option is "Hacer foto" and the top
        // result reads "Alto".
        app.Tap(app.Picture(app.Flyout.Flyout, "spanish_flag.jpg"));
        Hand.Photo = PhoneApp.SavePhoto("stop.png", PhoneApp.SignImage("Stop", "USA"));
        Hand.Choices.Enqueue("Hacer foto");
        app.Tap("CentralButton");
        Assert.True(app.WaitForPage("RoadSignsPage"));
        // Five candidates are expected, numbered 1 to 5, with the photographed sign first.
        Assert.True(app.WaitFor(() => app.Rows(List(app)).Count == 5));
        List<string> titles = PhoneApp.Texts(app.Rows(List(app)));
        Assert.Equal("1. Alto", titles[0]);
        Assert.Equal(new[] { "1.", "2.", "3.", "4.", "5." }, titles.Select(title => title.Split(' ')[0]));

        app.Tap(app.Rows(List(app))[0]);
        Assert.True(app.WaitForPage("SignPage"));
        Assert.True(app.WaitFor(() => app.Find<Label>("SignTitleLabel").Text == "Alto"));
    }

    [Fact]
    public void IdentifyNeedsTheInternetAndAPngOrJpegPhoto()
    {
        using var app = PhoneApp.Start();
        // While offline, choosing a source only raises the "No Internet" alert, and the app stays
        // on home.
        Hand.Online = false;
        Hand.Choices.Enqueue("Select from gallery");
        app.Tap("CentralButton");
        Assert.True(app.WaitForLog("alert: No Internet"));
        Assert.Equal("NewMainPage", app.Page.GetType().Name);

        Hand.Online = true;
        // Only a GIF header is written; the page opens but refuses it by format, with this title
        // and no rows.
        Hand.Photo = PhoneApp.SavePhoto("sign.gif", "GIF89a"u8.ToArray());
        Hand.Choices.Enqueue("Select from gallery");
        app.Tap("CentralButton");
        Assert.True(app.WaitForPage("RoadSignsPage"));
        Assert.True(app.WaitFor(() => app.Page.Title == "Only PNG or JPEG images are supported!"));
        // Waiting for idle before checking that the list is empty lets any late rows arrive first.
        Host.WaitForIdle();
        Assert.Empty(app.Rows(List(app)));

        app.Back();
        // Just the four PNG signature bytes pass the format check, so the request goes out; with
        // the services down, the title becomes ":(" and the spinner is hidden again.
        Hand.Photo = PhoneApp.SavePhoto("sign.png", new byte[] { 0x89, 0x50, 0x4E, 0x47 });
        using (PhoneApp.ServicesDown())
        {
            Hand.Choices.Enqueue("Select from gallery");
            app.Tap("CentralButton");
            Assert.True(app.WaitForPage("RoadSignsPage"));
            Assert.True(app.WaitFor(() => app.Page.Title == ":("));
            Assert.False(app.Find<ActivityIndicator>("activityIndicator").IsVisible);
        }
    }

    [Fact]
    public void SignDetailsShowTheSignAFactAndOffersAndSaveIt()
    {
        using var app = PhoneApp.Start();
        OpenFromHome(app, "handbook.png", "AllSignsPage");
        // The priority category has two signs, and the second row is Yield.
        app.Tap(app.Picture(app.Page, "priority.png"));
        Assert.True(app.WaitFor(() => app.Rows(List(app)).Count == 2));
        app.Tap(app.Rows(List(app))[1]);
        Assert.True(app.WaitForPage("SignPage"));

        Assert.True(app.WaitFor(() => app.Find<Label>("SignTitleLabel").Text == "Yield"));
        Assert.StartsWith("•Slow down and give way\n•", app.Find<Label>("SignMealsLabel").Text);
        Assert.True(app.WaitFor(() => app.Find<Label>("RandomFactLabel").Text.EndsWith(".")));
        // The offers are the first CollectionView on the page; Rows(ItemsView) builds a row for
        // each item.
        var offers = app.Descendant<CollectionView>(app.Page, _ => true);
        Assert.True(app.WaitFor(() => app.Rows(offers).Count == 2));
        app.Tap(app.Rows(offers)[0]);
        Assert.True(app.WaitForLog("open: https://shop.example/offers/"));

        app.Tap("SaveButton");
        // Saved signs are stored as a JSON array string under savedSignsList; tapping Saved
        // removes the entry again, leaving "[]".
        Assert.True(app.WaitFor(() => (string)app.Stored["savedSignsList"] == "[\"Yield\"]"));
        Assert.True(app.Find<Button>("SavedButton").IsVisible && !app.Find<Button>("SaveButton").IsVisible);
        app.Tap("SavedButton");
        Assert.True(app.WaitFor(() => (string)app.Stored["savedSignsList"] == "[]"));
        Assert.True(app.Find<Button>("SaveButton").IsVisible);

        app.Tap("AIButton");
        Assert.True(app.WaitForPage("ClaudeChatPage"));
    }

    [Fact]
    public void AllSignsListsACategoryNumberedAndTranslated()
    {
        using var app = PhoneApp.Start();
        app.Tap(app.Picture(app.Flyout.Flyout, "russian_flag.jpg"));
        OpenFromHome(app, "handbook.png", "AllSignsPage");
        // Both category taps run in one UI-thread call, so the priority load may still land; the
        // count is ">= 2", and idle is awaited before checking that the warning list is what
        // remains.
        Host.Run(() =>
        {
            app.Tap(app.Picture(app.Page, "priority.png"));
            app.Tap(app.Picture(app.Page, "warning.png"));
        });
        Assert.True(app.WaitFor(() => app.Rows(List(app)).Count >= 2));
        Host.WaitForIdle();
        Assert.Equal(new[] { "1. Переход оленей", "2. Впереди изгиб дороги" }, PhoneApp.Texts(app.Rows(List(app))));
        app.Tap(app.Rows(List(app))[1]);
        Assert.True(app.WaitForPage("SignPage"));
        Assert.True(app.WaitFor(() => app.Find<Label>("SignTitleLabel").Text == "Впереди изгиб дороги"));
    }

    [Fact]
    public void SavedSignsShowNewestFirstAndOpen()
    {
        // Stored order is oldest first ("Stop" then "Rest Area"), and the page shows it reversed.
        using var app = PhoneApp.Start(stored => stored["savedSignsList"] = "[\"Stop\",\"Rest Area\"]");
        OpenFromHome(app, "floppy_reg.png", "SavedPage");
        // Each saved sign is a Grid whose first child is its image, bound to the sign's name.
        var images = Host.Run(() => app.Find<StackLayout>("SavedSignsStackLayout").Children.OfType<Grid>().Select(grid => (Image)grid.Children[0]).ToList());
        Assert.Equal(new[] { "Rest Area", "Stop" }, Host.Run(() => images.Select(image => (string)image.BindingContext).ToList()));
        app.Tap(images[0]);
        Assert.True(app.WaitForPage("SignPage"));
        Assert.True(app.WaitFor(() => app.Find<Label>("SignTitleLabel").Text == "Rest Area"));
    }

    [Fact]
    public void ShopShowsTheOffersInTheLanguageAndOpensOne()
    {
        using var app = PhoneApp.Start();
        app.Tap(app.Picture(app.Flyout.Flyout, "latvian_flag.jpg"));
        OpenFromHome(app, "shop_reg.png", "ShopPage");
        // Three offers are expected; only the first row's name and Latvian description are
        // compared, and the third row opens the dash-cam offer.
        Assert.True(app.WaitFor(() => app.Rows(List(app)).Count == 3));
        Assert.Equal(new[] { "Autoskola Deluxe", "Nokārto eksāmenu ar mazāk nodarbībām" }, PhoneApp.Texts(app.Rows(List(app)).Take(1)));
        app.Tap(app.Rows(List(app))[2]);
        Assert.True(app.WaitForLog("open: https://shop.example/offers/dash-cam"));
    }

    [Fact]
    public void QuizScoresAnswersKeepsTheRecordAndOpensTheLeaderboard()
    {
        using var app = PhoneApp.Start();
        app.Tap(Host.Run(() => app.Find<Label>("QuizLabel").Parent.Parent));
        Assert.True(app.WaitForPage("TestPage"));
        string[] buttons = { "FirstButtonText", "SecondButtonText", "ThirdButtonText", "FourthButtonText" };
        // Holds the last question seen, so that asked accepts only a new one.
        SignItemView question = null;
        Func<bool> asked = () =>
        {
            // RandomItem is read by reflection; a question counts only when it holds exactly one
            // item, whose Title is the right answer.
            var items = (System.Collections.IList)app.Page.GetType().GetProperty("RandomItem").GetValue(app.Page);
            object item = items.Count == 1 ? items[0] : null;
            string answer = (string)item?.GetType().GetProperty("Title").GetValue(item);
            // The question is open once its names are on the buttons and the last answer is cleared.
            bool answered = (bool)app.Page.GetType().GetField("questionAnswered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Page);
            if (item == null || item == question?.Item || answered || !buttons.Any(b => app.Find<Button>(b).Text == answer))
                return false;
            question = new SignItemView(item, answer);
            return true;
        };
        // Waits for a new open question, then taps the button showing the right answer (or a wrong
        // one) the given number of times inside one UI-thread call.
        void Answer(bool right, int taps = 1)
        {
            Assert.True(app.WaitFor(asked));
            Button button = buttons.Select(app.Find<Button>).First(b => (b.Text == question.Answer) == right);
            Host.Run(() => Enumerable.Range(0, taps).ToList().ForEach(_ => app.Tap(button)));
        }

        // Two taps on the right answer still give 10 points, so the second tap on an answered
        // question doesn't score again.
        Answer(true, taps: 2);
        Assert.True(app.WaitFor(() => app.Find<Label>("PointsNumber").Text == "10"));
        Assert.True(app.WaitFor(() => app.Stored["record"] is 10));
        Answer(false);
        // A wrong answer takes 5 points: 10 becomes 5, then 0, and a third wrong answer leaves it
        // at 0.
        Assert.True(app.WaitFor(() => app.Find<Label>("PointsNumber").Text == "5"));
        Answer(false);
        Answer(false);
        Assert.True(app.WaitFor(() => app.Find<Label>("PointsNumber").Text == "0"));
        // The record keeps the best score, 10, after the points drop.
        Assert.Equal("10", app.Find<Label>("RecordNumber").Text);

        app.Tap("LeaderBoardLabel");
        Assert.True(app.WaitForPage("LeaderBoardPage"));
        // The leaderboard shows 100 rows.
        Assert.Equal(100, app.Rows(List(app)).Count);
        Assert.Equal("Score", app.Find<Label>("ScoreLabel").Text);

        // Restart reloads the app's assemblies, so the record of 10 must come back from the stored
        // properties; the Latvian headers show the language applies there too.
        app.Restart();
        app.Tap(app.Picture(app.Flyout.Flyout, "latvian_flag.jpg"));
        app.Tap(Host.Run(() => app.Find<Label>("QuizLabel").Parent.Parent));
        Assert.True(app.WaitForPage("TestPage"));
        Assert.Equal("10", app.Find<Label>("RecordNumber").Text);
        app.Tap("LeaderBoardLabel");
        Assert.True(app.WaitForPage("LeaderBoardPage"));
        Assert.Equal(new[] { "Vieta", "Vārds", "Rezultāts" }, new[] { "PlaceLabel", "NameLabel", "ScoreLabel" }.Select(name => app.Find<Label>(name).Text));
    }

    /// <summary>
    /// Item is compared with == on object, that is by reference, to tell a new question from the
    /// last one.
    /// </summary>
    record SignItemView(object Item, string Answer);
}
