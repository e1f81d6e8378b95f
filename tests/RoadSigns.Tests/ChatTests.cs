/*
 * Drives the chat through PhoneApp as a user would. The first test asks a question with a photo
 * attached on the home page: the chat page opens, the reply names the question and the image, and
 * the conversation is kept after visiting the subscription page. The second test covers a refused
 * photo permission, a picture whose bytes don't match its file name being rejected by the service,
 * and removing an attached picture by tapping its preview.
 */
using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

namespace RoadSigns.Tests;

/// <summary>The AI chat, from the home page and on its own page.</summary>
public class ChatTests
{
    /// <summary>
    /// Takes every label text in each row, so the counts below equal the number of messages only
    /// while each row holds one label.
    /// </summary>
    static List<string> Messages(PhoneApp app) => PhoneApp.Texts(app.Rows(app.Find<ListView>("MessagesListView")));

    static void Send(PhoneApp app, string text)
    {
        app.Type("UserInputLabel", text);
        app.Tap("SendButtonImage");
    }

    /// <summary>
    /// The photo path and the action-sheet choice are set before the tap, because the tap opens the
    /// sheet that consumes them.
    /// </summary>
    static void Attach(PhoneApp app, string photo, string choice)
    {
        Hand.Photo = photo;
        Hand.Choices.Enqueue(choice);
        app.Tap("AttachImageButton");
        // The preview shows before the file is read, so also wait for the read image.
        Assert.True(app.WaitFor(() => app.Find<Image>("SelectedImagePreview").IsVisible
            && app.Page.GetType().GetField("_base64Image", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Page) != null));
    }

    [Fact]
    public void AQuestionWithAPhotoFromHomeIsAnsweredAndTheChatGoesOn()
    {
        using var app = PhoneApp.Start();
        // The expected reply repeats this byte count, because the messages service describes an
        // accepted image by its media type and length, for example "image/png picture of 1234
        // bytes".
        byte[] photo = PhoneApp.SignImage("Stop", "USA");
        Attach(app, PhoneApp.SavePhoto("stop.png", photo), "Choose from Gallery");
        Assert.Contains("permission Photos: granted", PhoneApp.Log);
        Send(app, "What does this sign mean?");

        // Sending from home opens the chat page; two rows means the question plus its answer.
        Assert.True(app.WaitForPage("ClaudeChatPage"));
        Assert.True(app.WaitFor(() => Messages(app).Count == 2));
        Assert.Equal(new[] { "What does this sign mean?", $"You asked: \"What does this sign mean?\". I looked at your image/png picture of {photo.Length} bytes." }, Messages(app));

        app.Tap(app.FindIn<Button>(app.Flyout, "SubscriptionLabel"));
        Assert.True(app.WaitForPage("SubscriptionPage"));
        app.Back();
        Assert.True(app.WaitForPage("ClaudeChatPage"));
        // Waiting for idle lets any resend or duplicate caused by the page reappearing show up, so
        // the unchanged count of 2 proves there was none.
        Host.WaitForIdle();
        Assert.Equal(2, Messages(app).Count);

        Send(app, "And a yield sign?");
        // The follow-up carries no image, so the reply is the general hint; row 3 is the answer to
        // the question in row 2.
        Assert.True(app.WaitFor(() => Messages(app).Count == 4));
        Assert.Equal("You asked: \"And a yield sign?\". Look at the sign's shape first, then its symbol.", Messages(app)[3]);
    }

    [Fact]
    public void ChatPageAsksPermissionReportsARefusedRequestAndRemovesTheImage()
    {
        using var app = PhoneApp.Start();
        app.Tap("SendButtonImage");
        Assert.True(app.WaitForPage("ClaudeChatPage"));

        // With permission refused, only the alert appears and no preview is shown.
        Hand.GrantsPermissions = false;
        app.Tap("AttachImageButton");
        Assert.True(app.WaitForLog("alert: Permission Required"));
        Assert.False(app.Find<Image>("SelectedImagePreview").IsVisible);

        Hand.GrantsPermissions = true;
        byte[] png = PhoneApp.SignImage("Stop", "USA");
        // PNG bytes under a .jpg name are refused by the messages service as a mismatched image
        // (BadRequest); the page then shows an error alert and a fallback reply as row 1.
        Attach(app, PhoneApp.SavePhoto("not-a-jpeg.jpg", png), "Take Photo");
        Send(app, "What is this?");
        Assert.True(app.WaitForLog("alert: Error | Failed to get response: API Error: BadRequest"));
        Assert.True(app.WaitFor(() => Messages(app).Count == 2));
        Assert.Equal("Sorry, I encountered an error. Please try again.", Messages(app)[1]);

        Attach(app, PhoneApp.SavePhoto("stop.png", png), "Choose from Gallery");
        // Tapping the preview drops the attachment, so the next question is sent as text only and
        // gets the general hint.
        app.Tap("SelectedImagePreview");
        Assert.False(app.Find<Image>("SelectedImagePreview").IsVisible);
        Send(app, "Plain question");
        Assert.True(app.WaitFor(() => Messages(app).Count == 4));
        Assert.Equal("You asked: \"Plain question\". Look at the sign's shape first, then its symbol.", Messages(app)[3]);
    }
}
