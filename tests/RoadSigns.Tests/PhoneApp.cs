using System.Net;
using System.Reflection;
using System.Runtime.Loader;
using PhoneStandIn;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RoadSigns.Tests;

/// <summary>
/// The app started as the program starts it (MainActivity through the stand-in launcher), and a
/// user's hands on it. Each start loads the app's assemblies anew, so its static settings are read
/// again from the stored properties, as after a restart of the real app.
/// </summary>
public sealed class PhoneApp : IDisposable
{
    public static readonly HttpClient Web = new HttpClient();

    Assembly head;

    /// <summary>A first start on a new phone; <paramref name="stored"/> writes properties beforehand.</summary>
    public static PhoneApp Start(Action<Dictionary<string, object>> stored = null)
    {
        Hand.Reset(Path.Combine(Path.GetTempPath(), "roadsigns-tests", Guid.NewGuid().ToString("N")));
        var app = new PhoneApp();
        if (stored != null)
        {
            var properties = new Dictionary<string, object>();
            stored(properties);
            new Host.PropertyStore().SerializePropertiesAsync(properties).Wait();
        }
        app.Launch();
        return app;
    }

    /// <summary>Closes the app and starts it again on the same phone.</summary>
    public PhoneApp Restart()
    {
        Host.WaitForIdle();
        Launch();
        return this;
    }

    void Launch()
    {
        var context = new AssemblyLoadContext("app " + Guid.NewGuid());
        context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "RoadSigns.dll"));
        head = context.LoadFromAssemblyPath(Path.Combine(AppContext.BaseDirectory, "RoadSigns.Droid.dll"));
        Host.Launch(head);
    }

    public Page Page => Host.CurrentPage;

    public FlyoutPage Flyout => (FlyoutPage)Host.App.MainPage;

    public T Find<T>(string name) where T : Element => Host.Run(() => Page.FindByName<T>(name));

    public T FindIn<T>(Element root, string name) where T : Element => Host.Run(() => root.FindByName<T>(name));

    /// <summary>A static field of the app's own code, e.g. ("SubscriptionPage", "userHasSubscription").</summary>
    public object Static(string type, string field) => AppType(type).GetField(field).GetValue(null);

    public Type AppType(string name) =>
        AssemblyLoadContext.GetLoadContext(head)!.Assemblies.Select(a => a.GetType("RoadSigns.Views." + name) ?? a.GetType("RoadSigns." + name)).First(t => t != null);

    /// <summary>What the app has stored, read from the phone's property file.</summary>
    public IDictionary<string, object> Stored => new Host.PropertyStore().DeserializePropertiesAsync().Result ?? new Dictionary<string, object>();

    public bool WaitFor(Func<bool> condition, int milliseconds = 20000) => Host.WaitUntil(condition, milliseconds);

    public bool WaitForPage(string type) => WaitFor(() => Page.GetType().Name == type);

    public bool WaitForLog(string text) => WaitFor(() => Hand.Log.Any(line => line.Contains(text)));

    /// <summary>Taps a view with a tap gesture, clicks a button or image button, or a toolbar item.</summary>
    public void Tap(Element element) => Host.Run(() =>
    {
        switch (element)
        {
            case Button button:
                button.SendClicked();
                break;
            case ImageButton imageButton:
                imageButton.SendClicked();
                break;
            case ToolbarItem item:
                ((IMenuItemController)item).Activate();
                break;
            case View view:
                foreach (TapGestureRecognizer tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                    tap.SendTapped(view);
                break;
        }
    });

    public void Tap(string name) => Tap(Find<Element>(name));

    public void TapToolbar() => Tap(Host.Run(() => Page.ToolbarItems.First()));

    /// <summary>The back button: pops the page showing.</summary>
    public void Back() => Host.Run(() => Flyout.Detail.Navigation.PopAsync());

    public void Type(string entryName, string text) => Host.Run(() => Page.FindByName<Entry>(entryName).Text = text);

    /// <summary>The first visual element below root, of type T, that matches.</summary>
    public T Descendant<T>(Element root, Func<T, bool> match) where T : Element => Host.Run(() => Walk(root).OfType<T>().FirstOrDefault(match));

    /// <summary>An image or image button by the picture it shows, as a user finds it.</summary>
    public Element Picture(Element root, string file) =>
        Descendant<VisualElement>(root, v => (v is Image image ? image.Source : (v as ImageButton)?.Source) is FileImageSource source && source.File == file);

    static IEnumerable<Element> Walk(Element element)
    {
        yield return element;
        foreach (Element child in ((IElementController)element).LogicalChildren)
            foreach (Element below in Walk(child))
                yield return below;
    }

    /// <summary>The rows a list shows, each the view of its cell, made as the list's renderer makes them.</summary>
    public List<View> Rows(ListView list) => Host.Run(() => list.TemplatedItems.OfType<ViewCell>().Select(cell => cell.View).ToList());

    public List<View> Rows(ItemsView items) => Host.Run(() => items.ItemsSource.Cast<object>().Select(item => Host.Row(items, item)).ToList());

    public static List<string> Texts(IEnumerable<View> rows) => Host.Run(() => rows.SelectMany(row => Walk(row).OfType<Label>()).Select(label => label.Text).ToList());

    public static string[] Log => Hand.Log;

    public static string SavePhoto(string name, byte[] bytes)
    {
        string path = Path.Combine(Path.GetTempPath(), "roadsigns-tests", "photos", name);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllBytes(path, bytes);
        return path;
    }

    /// <summary>The catalogue image of a sign, as the sign service serves it.</summary>
    public static byte[] SignImage(string sign, string region) =>
        Web.GetByteArrayAsync($"https://signservice.example/Sign/FindSignImageByName?signName={Uri.EscapeDataString(sign)}&region={region}").Result;

    /// <summary>The services stop answering, though the phone keeps its connection, until disposed.</summary>
    public static IDisposable ServicesDown() => new Outage();

    sealed class Outage : IWebProxy, IDisposable
    {
        readonly IWebProxy real = HttpClient.DefaultProxy;
        bool over;

        public Outage() => HttpClient.DefaultProxy = this;

        public ICredentials Credentials { get; set; }

        public Uri GetProxy(Uri destination) => over ? real.GetProxy(destination) : new Uri("http://localhost:1");

        public bool IsBypassed(Uri host) => over && real.IsBypassed(host);

        public void Dispose()
        {
            over = true;
            HttpClient.DefaultProxy = real;
        }
    }

    public static void RecordPayment(string email) =>
        Web.PostAsync($"https://payments.example/StripePayment/RecordPayment?email={Uri.EscapeDataString(email)}&lifetime=false", null).Result.EnsureSuccessStatusCode();

    public void Dispose()
    {
        Host.WaitForIdle(400, 5000);
        Assert.DoesNotContain(Hand.Log, line => line.StartsWith("crash"));
    }
}
