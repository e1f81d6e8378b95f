/*
 * Android entry activity marked as the launcher. On creation it initializes Xamarin.Essentials and
 * then Xamarin.Forms with itself, before it hands Forms a new App to display.
 */
using Android.App;
using Android.OS;

namespace RoadSigns.Droid
{
    [Activity(Label = "RoadSigns", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
