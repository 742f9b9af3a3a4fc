/*
 * Builds the app's main page, a tab bar of four pages (calendar, links, contacts and payment
 * items), each wrapped in its own NavigationPage so it can push further pages such as login or
 * edit.
 */
using TormeNia.Views;
using Xamarin.Forms;

namespace TormeNia
{
    public class App : Application
    {
        public App()
        {
            MainPage = new TabbedPage
            {
                Children =
                {
                    Tab(new CHSCalanderView()),
                    Tab(new CHSInformation_LinksView()),
                    Tab(new CHSInformation_ContactsView()),
                    Tab(new CHSPaymentItemsActiveView())
                }
            };
        }

        static NavigationPage Tab(Page page)
        {
            return new NavigationPage(page) { Title = page.Title };
        }
    }
}
