// Stand-in for the Android side of Xamarin.Forms, run headless: the main thread, the platform
// services Forms.Init sets, the property store the Android platform keeps in a file, alerts and
// action sheets answered by the user's hand, and pages told when they appear and disappear as the
// Android renderers tell them. See README.md.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneStandIn
{
    public static class Host
    {
        static readonly MainThread main = new MainThread();
        static readonly object alertSubscriber = new object();
        static bool initialized;

        public static Application App { get; private set; }

        /// <summary>Creates the activity marked MainLauncher in the head and calls its OnCreate, as Android does.</summary>
        public static Android.App.Activity Launch(Assembly head)
        {
            Type type = head.GetTypes().First(t => t.GetCustomAttribute<Android.App.ActivityAttribute>()?.MainLauncher == true);
            return Run(() =>
            {
                var activity = (Android.App.Activity)Activator.CreateInstance(type);
                activity.Create(null);
                return activity;
            });
        }

        internal static void InitForms()
        {
            Device.PlatformServices = new Services();
            Device.Info = new Screen();
            Device.SetIdiom(TargetIdiom.Phone);
            if (initialized)
                return;
            initialized = true;
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, PropertyStore>();
            MessagingCenter.Subscribe<Page, AlertArguments>(alertSubscriber, Page.AlertSignalName, (page, args) =>
            {
                Hand.Record($"alert: {args.Title} | {args.Message} | {args.Accept ?? args.Cancel}");
                // Every alert is answered as if its accept button were tapped, giving true. On
                // Android, tapping the cancel button gives false.
                main.Post(_ => args.SetResult(true), null);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(alertSubscriber, Page.ActionSheetSignalName, (page, args) =>
            {
                string choice = Hand.Choices.TryDequeue(out string next) && (args.Buttons.Contains(next) || next == args.Destruction) ? next : args.Cancel;
                Hand.Record($"sheet: {args.Title} [{string.Join(", ", args.Buttons)}] -> {choice}");
                main.Post(_ => args.SetResult(choice), null);
            });
        }

        internal static void Show(Application application)
        {
            App = application;
            Appear(application.MainPage);
        }

        /// <summary>
        /// Only flyout and navigation pages are followed. Modal pages, the children of a TabbedPage
        /// and a MainPage set after Show get no Appearing here, whereas the Android renderers send
        /// it.
        /// </summary>
        static void Appear(Page page)
        {
            if (page == null)
                return;
            page.IsPlatformEnabled = true;
            page.SendAppearing();
            if (page is FlyoutPage flyout)
            {
                Appear(flyout.Flyout);
                Appear(flyout.Detail);
                flyout.PropertyChanging += (s, e) =>
                {
                    if (e.PropertyName == nameof(FlyoutPage.Detail))
                        flyout.Detail?.SendDisappearing();
                };
                flyout.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(FlyoutPage.Detail))
                        Appear(flyout.Detail);
                };
            }
            else if (page is NavigationPage navigation)
            {
                Appear(navigation.CurrentPage);
                navigation.Pushed += (s, e) =>
                {
                    var stack = navigation.Navigation.NavigationStack;
                    if (stack.Count > 1)
                        stack[stack.Count - 2].SendDisappearing();
                    Appear(e.Page);
                };
                navigation.Popped += (s, e) =>
                {
                    e.Page.SendDisappearing();
                    Appear(navigation.CurrentPage);
                };
                navigation.PoppedToRoot += (s, e) =>
                {
                    foreach (Page popped in ((PoppedToRootEventArgs)e).PoppedPages)
                        popped.SendDisappearing();
                    Appear(navigation.CurrentPage);
                };
            }
        }

        /// <summary>The page the user sees: the top of the flyout's navigation stack.</summary>
        public static Page CurrentPage => Run(() =>
        {
            Page page = App?.MainPage;
            if (page is FlyoutPage flyout)
                page = flyout.Detail;
            return page is NavigationPage navigation ? navigation.CurrentPage : page;
        });

        public static void Run(Action action) => Run<object>(() => { action(); return null; });

        public static T Run<T>(Func<T> func)
        {
            T result = default;
            main.Send(_ => result = func(), null);
            return result;
        }

        /// <summary>Waits, at most the given time, for a condition read on the main thread.</summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!Run(condition))
            {
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(25);
            }
            return true;
        }

        /// <summary>Waits until the main thread has had nothing to do for a while, or the time is up.</summary>
        public static void WaitForIdle(int quietMilliseconds = 700, int milliseconds = 20000)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (DateTime.UtcNow < end && DateTime.UtcNow - main.LastWork < TimeSpan.FromMilliseconds(quietMilliseconds))
                Thread.Sleep(50);
        }

        /// <summary>The texts of the screen: the flyout menu, then the page showing.</summary>
        public static string ScreenText() => Run(() =>
        {
            var text = new StringBuilder();
            if (App?.MainPage is FlyoutPage flyout)
            {
                text.AppendLine("-- menu --");
                Write(text, flyout.Flyout);
            }
            Page page = CurrentPage;
            text.AppendLine($"-- {page.Title} ({page.GetType().Name}) --");
            foreach (ToolbarItem item in page.ToolbarItems)
                text.AppendLine($"[{item.Text}]");
            Write(text, page);
            return text.ToString();
        });

        static void Write(StringBuilder text, Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label when !string.IsNullOrEmpty(label.Text):
                    text.AppendLine(label.Text);
                    break;
                case Button button:
                    text.AppendLine($"[{button.Text}]");
                    break;
                case Entry entry:
                    text.AppendLine($"[{(string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text)}___]");
                    break;
                case ListView list:
                    foreach (Cell cell in list.TemplatedItems)
                        if (cell is ViewCell viewCell)
                            Write(text, viewCell.View);
                    return;
                case ItemsView items when items.ItemsSource != null:
                    foreach (object item in items.ItemsSource)
                        Write(text, Row(items, item));
                    return;
            }
            foreach (Element child in ((IElementController)element).LogicalChildren)
                Write(text, child);
        }

        /// <summary>The view a collection view shows for an item, made as its renderer makes it.</summary>
        public static View Row(ItemsView items, object item)
        {
            var row = (View)items.ItemTemplate.CreateContent();
            row.BindingContext = item;
            return row;
        }

        sealed class MainThread : SynchronizationContext
        {
            readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
            readonly Thread thread;

            public DateTime LastWork = DateTime.UtcNow;

            public MainThread()
            {
                thread = new Thread(Loop) { IsBackground = true, Name = "main" };
                thread.Start();
            }

            public bool IsCurrent => Thread.CurrentThread == thread;

            void Loop()
            {
                SetSynchronizationContext(this);
                foreach (var (callback, state) in queue.GetConsumingEnumerable())
                {
                    try
                    {
                        callback(state);
                    }
                    catch (Exception e)
                    {
                        Hand.Record("crash: " + e);
                    }
                    LastWork = DateTime.UtcNow;
                }
            }

            public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsCurrent)
                {
                    d(state);
                    return;
                }
                ExceptionDispatchInfo error = null;
                using (var done = new ManualResetEventSlim())
                {
                    queue.Add((_ =>
                    {
                        try
                        {
                            d(state);
                        }
                        catch (Exception e)
                        {
                            error = ExceptionDispatchInfo.Capture(e);
                        }
                        finally
                        {
                            done.Set();
                        }
                    }, null));
                    done.Wait();
                }
                error?.Throw();
            }

            public override SynchronizationContext CreateCopy() => this;
        }

        sealed class Ticks : Ticker
        {
            Timer timer;

            protected override void EnableTimer() => timer = new Timer(_ => main.Post(__ => SendSignals(-1), null), null, 0, 16);

            protected override void DisableTimer()
            {
                timer?.Dispose();
                timer = null;
            }
        }

        sealed class Services : IPlatformServices
        {
            static readonly HttpClient client = new HttpClient();

            public bool IsInvokeRequired => !main.IsCurrent;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// Always Light, whatever the system's night mode, which Android's Forms reads for this
            /// value.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => main.Post(_ => action(), null);

            public Ticker CreateTicker() => new Ticks();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small:
                    case NamedSize.Caption: return 12;
                    case NamedSize.Medium:
                    case NamedSize.Body: return 16;
                    case NamedSize.Large:
                    case NamedSize.Title: return 22;
                    case NamedSize.Subtitle: return 18;
                    default: return 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => client.GetStreamAsync(uri);

            public IIsolatedStorageFile GetUserStoreForApplication() => new AppStore();

            /// <summary>
            /// The URI is only recorded here; Android starts an activity to view it.
            /// </summary>
            public void OpenUriAction(Uri uri) => Hand.Record("open: " + uri);

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => main.Post(__ =>
                {
                    if (callback())
                        timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else
                        timer.Dispose();
                }, null), null, interval, Timeout.InfiniteTimeSpan);
            }

            public void QuitApplication() => Hand.Record("quit");

            /// <summary>
            /// Every native view measures 100 by 40 whatever the constraints, whereas the Android
            /// renderers measure the real view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));
        }

        /// <summary>The app's own files (Xamarin.Forms keeps its image cache there), in the storage folder.</summary>
        sealed class AppStore : IIsolatedStorageFile
        {
            static string Full(string path) => Path.Combine(Hand.StorageFolder, "files", path);

            public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(Full(path)));

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
                Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }

        sealed class Screen : DeviceInfo
        {
            /// <summary>
            /// These are the fixed sizes of one phone; Android's DeviceInfo reads them from the
            /// display.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 2340);

            public override Size ScaledScreenSize => new Size(392.7, 850.9);

            public override double ScalingFactor => 2.75;
        }

        sealed class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// The dictionary is empty, so Device.Styles keys such as TitleStyle have no value
            /// here, whereas Android's provider supplies them.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        /// <summary>Keeps Application.Properties in a file, as the Android platform does.</summary>
        public sealed class PropertyStore : IDeserializer
        {
            static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));
            static readonly object file = new object();

            public static string FilePath => Path.Combine(Hand.StorageFolder, "PropertyStore.forms");

            public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.Run(() =>
            {
                lock (file)
                {
                    if (!File.Exists(FilePath))
                        return null;
                    using (FileStream stream = File.OpenRead(FilePath))
                        return (IDictionary<string, object>)serializer.ReadObject(stream);
                }
            });

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                var copy = new Dictionary<string, object>(properties);
                string path = FilePath;
                return Task.Run(() =>
                {
                    lock (file)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        using (FileStream stream = File.Create(path))
                            serializer.WriteObject(stream, copy);
                    }
                });
            }
        }
    }
}
