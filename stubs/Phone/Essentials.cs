// Stand-in for Xamarin.Essentials (its netstandard build only throws; the device code needs
// Mono.Android): the members the app calls, doing the phone's work through the user's hand and the
// device log. See README.md.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PhoneStandIn;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// This stub does nothing here. The real Platform.Init keeps track of the current activity,
        /// which other Essentials calls need.
        /// </summary>
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle)
        {
        }
    }

    public static class Vibration
    {
        public static void Vibrate(TimeSpan duration)
        {
            // The vibration is only recorded: nothing vibrates, and there is no check for the
            // VIBRATE permission, which the real call requires the app to declare.
            Hand.Record($"vibrate: {duration.TotalMilliseconds} ms");
        }
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => Hand.Online ? NetworkAccess.Internet : NetworkAccess.None;
    }

    public class ShareTextRequest
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Uri { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Hand.Record("share: " + string.Join(" ", new[] { request.Title, request.Text, request.Uri }.Where(part => !string.IsNullOrEmpty(part))));
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            Hand.Record("open: " + uri);
            return Task.CompletedTask;
        }

        /// <summary>The stand-in phone has a browser for web links and no store app.</summary>
        public static Task<bool> TryOpenAsync(string uri)
        {
            // Only http and https links open here. The real call opens any URI that an installed
            // app can handle.
            if (uri.StartsWith("http://") || uri.StartsWith("https://"))
            {
                Hand.Record("open: " + uri);
                return Task.FromResult(true);
            }
            Hand.Record("no app opens: " + uri);
            return Task.FromResult(false);
        }
    }

    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
        }

        public class Photos : BasePermission
        {
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return Task.FromResult(Hand.Granted.ContainsKey(typeof(TPermission).Name) ? PermissionStatus.Granted : PermissionStatus.Unknown);
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            Hand.Record($"permission {typeof(TPermission).Name}: " + (Hand.GrantsPermissions ? "granted" : "denied"));
            if (!Hand.GrantsPermissions)
                return Task.FromResult(PermissionStatus.Denied);
            Hand.Granted[typeof(TPermission).Name] = true;
            return Task.FromResult(PermissionStatus.Granted);
        }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class MediaPicker
    {
        /// <summary>
        /// Always true here, whereas the real property depends on the device having a camera.
        /// </summary>
        public static bool IsCaptureSupported => true;

        public static Task<FileResult> CapturePhotoAsync() => PickAsync("camera");

        public static Task<FileResult> PickPhotoAsync() => PickAsync("gallery");

        internal static async Task<FileResult> PickAsync(string source)
        {
            // The picker is another screen: the answer comes back later, not within the call.
            await Task.Delay(20).ConfigureAwait(false);
            string photo = Hand.Photo;
            Hand.Record(source + ": " + (photo == null ? "cancelled" : Path.GetFileName(photo)));
            return photo == null ? null : new FileResult(photo);
        }
    }
}
