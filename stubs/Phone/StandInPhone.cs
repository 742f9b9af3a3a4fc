// Stand-in for the phone that hosts the app: does the platform head's part and no more. It sets
// up Xamarin.Forms' platform services, creates and starts TormeNia.App, prints each tab's title
// and, once that page's list has loaded, its row count, then ends.
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using TormeNia;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public static class StandInPhone
    {
        public static App Start()
        {
            Device.PlatformServices = new PlatformServices();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            App app = new App();
            // As a renderer does, each page shown is platform-enabled, so that its alerts go out.
            app.DescendantAdded += (sender, e) => Show(e.Element as Page);
            Show(app.MainPage);
            app.SendStart();
            return app;
        }

        static void Show(Page page)
        {
            if (page != null)
            {
                page.IsPlatformEnabled = true;
                foreach (Page child in page.LogicalChildren.OfType<Page>())
                {
                    Show(child);
                }
            }
        }

        // The page's list, once IsRefreshing (bound to its view model's IsBusy) is off again.
        public static async Task<ListView> LoadedListAsync(Page page)
        {
            ListView list = ((StackLayout)((ContentPage)page).Content).Children.OfType<ListView>().Single();
            while (list.IsRefreshing)
            {
                await Task.Delay(20);
            }
            return list;
        }

        static async Task Main()
        {
            App app = Start();
            foreach (NavigationPage tab in ((TabbedPage)app.MainPage).Children)
            {
                ListView list = await LoadedListAsync(tab.RootPage);
                Console.WriteLine($"{tab.Title}: {((IEnumerable)list.ItemsSource)?.Cast<object>().Count() ?? 0} rows");
            }
        }
    }
}
