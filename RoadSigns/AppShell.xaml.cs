/*
 * Builds the app's Shell and registers page types under string routes, so Shell navigation such as
 * GoToAsync can create each page by name.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RoadSigns.Views;

namespace RoadSigns
{    
    public partial class AppShell : Xamarin.Forms.Shell
    {
        public AppShell()
        {
            InitializeComponent();
            // Routes are matched by their exact string, so navigation calls must use these names
            // as written here.
            Routing.RegisterRoute("MainPage", typeof(MainPage));
            Routing.RegisterRoute("AboutPage", typeof(AboutPage));
            Routing.RegisterRoute("RoadSignsPage", typeof(RoadSignsPage));
            Routing.RegisterRoute("TipsPage", typeof(TipsPage));
            Routing.RegisterRoute("SubscriptionPage", typeof(SubscriptionPage));
            Routing.RegisterRoute("SignPage", typeof(SignPage));
            Routing.RegisterRoute("ShopPage", typeof(ShopPage));
            // This route string differs from the class name DriversResourcesPage; navigate with
            // "DriversResourcePage" exactly as registered.
            Routing.RegisterRoute("DriversResourcePage", typeof(DriversResourcesPage));
            Routing.RegisterRoute("SavedPage", typeof(SavedPage));
            Routing.RegisterRoute("AllSignsPage", typeof(AllSignsPage));
            Routing.RegisterRoute("TestPage", typeof(TestPage));
            Routing.RegisterRoute("CarRatingPage", typeof(CarRatingPage));
            Routing.RegisterRoute("LeaderBoardPage", typeof(LeaderBoardPage));
            Routing.RegisterRoute("ClaudeChatPage", typeof(ClaudeChatPage));
        }
    }
}
