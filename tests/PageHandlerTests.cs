/*
 * Drives the calendar and payment pages' handlers by pressing row menu items and toolbar items,
 * then checks the pages pushed, the alerts shown and the rows or cart changed.
 */
using System.Linq;
using System.Threading.Tasks;
using Phone;
using TormeNia.Models;
using TormeNia.ViewModels;
using TormeNia.Views;
using Xamarin.Forms;
using Xunit;
using static TormeNia.Tests.AppFixture;

namespace TormeNia.Tests
{
    // Each row's menu item is activated as a long press would, with no row selected.
    [Collection("App")]
    public class PageHandlerTests
    {
        /// <summary>
        /// Waits for the tab's list to finish loading, since cells and their menus exist only for
        /// loaded rows, then takes the one menu item with that text.
        /// </summary>
        static async Task<MenuItem> RowMenuAsync(NavigationPage tab, int row, string text)
        {
            ListView list = await StandInPhone.LoadedListAsync(tab.RootPage);
            return list.TemplatedItems[row].ContextActions.Single(item => item.Text == text);
        }

        /// <summary>
        /// Activate runs the item's command and Clicked handlers, the path a platform takes when
        /// the item is tapped.
        /// </summary>
        static void Press(MenuItem item) => ((IMenuItemController)item).Activate();

        static void Toolbar(NavigationPage tab, string text) => Press(tab.RootPage.ToolbarItems.Single(item => item.Text == text));

        [Fact]
        public async Task EditOpensThePressedRowAndAnEditChangesIt()
        {
            App app = StandInPhone.Start();
            NavigationPage calendar = Tab(app, 0);
            // Kept from before the edit, to show that the edit page changes these very objects.
            var rows = await RowsAsync<clsCHSCalander>(app, 0);

            // Row 1 is Winter Concert, whose sample location is the auditorium.
            Press(await RowMenuAsync(calendar, 1, "Edit"));
            await UntilAsync(() => calendar.CurrentPage is EditCHSCalanderView);
            EntryCell location = calendar.CurrentPage.FindByName<EntryCell>("clcalLocationDescription");
            Assert.Equal("High School Auditorium", location.Text);
            location.Text = "Gym";
            Assert.Equal("Gym", rows[1].calLocationDescription);
        }

        [Fact]
        public async Task DeleteRemovesThePressedRowOnYesAndKeepsItOnNo()
        {
            App app = StandInPhone.Start();
            NavigationPage calendar = Tab(app, 0);
            // Row 0 is Booster Meeting; the same menu item is pressed twice.
            MenuItem delete = await RowMenuAsync(calendar, 0, "Delete");
            var rows = ((CHSCalanderViewModel)calendar.RootPage.BindingContext).CHSCalanders;

            // Answering No must leave all three rows.
            using (Alerts no = new Alerts(false))
            {
                Press(delete);
                await UntilAsync(() => no.Messages.Count == 1);
                Assert.Equal("Are you sure you want to delete 'Booster Meeting'?", no.Messages[0]);
            }
            Assert.Equal(3, rows.Count);

            using (Alerts yes = new Alerts(true))
            {
                Press(delete);
                // The second set of alerts receives both the question and the confirmation, hence
                // two messages.
                await UntilAsync(() => yes.Messages.Count == 2);
                Assert.Equal("Record Deleted", yes.Messages[1]);
            }
            Assert.Equal(new[] { "Winter Concert", "Solo and Ensemble" }, rows.Select(c => c.calSubject));
        }

        [Fact]
        public async Task AddPutsANewEntryInTheListAndOpensItInTheEditPage()
        {
            App app = StandInPhone.Start();
            NavigationPage calendar = Tab(app, 0);
            // Waits for the load first, because the load replaces CHSCalanders with a new
            // collection, and an entry added before that would not be in the collection read
            // below.
            await StandInPhone.LoadedListAsync(calendar.RootPage);
            var rows = ((CHSCalanderViewModel)calendar.RootPage.BindingContext).CHSCalanders;

            Toolbar(calendar, "Add");
            await UntilAsync(() => calendar.CurrentPage is EditCHSCalanderView);
            // Three sample rows plus the new one, added at the end.
            Assert.Equal(4, rows.Count);
            calendar.CurrentPage.FindByName<EntryCell>("clcalLocationDescription").Text = "Gym";
            Assert.Equal("Gym", rows[3].calLocationDescription);
        }

        [Fact]
        public async Task LoginOnTheCalendarPageOpensTheLoginPage()
        {
            App app = StandInPhone.Start();
            NavigationPage calendar = Tab(app, 0);

            Toolbar(calendar, "Login");
            await UntilAsync(() => calendar.CurrentPage is LoginView);
        }

        [Fact]
        public async Task AddToCartPutsALineForThePressedItemWithTheSignedInUser()
        {
            App app = StandInPhone.Start();
            NavigationPage pay = Tab(app, 3);
            var cart = ((CHSPaymentItemsActiveViewModel)pay.RootPage.BindingContext).Cart;
            // Row 1 is Band Fees, priced 75.0.
            MenuItem addToCart = await RowMenuAsync(pay, 1, "Add to Cart");

            // Pressed before anyone signs in, so the first line's user is 0.
            Press(addToCart);
            // Sets the stored user id directly, as a good login does.
            app.Properties["CHSUsers"] = 7;
            Press(addToCart);

            Assert.Equal(new[] { 0, 7 }, cart.Select(line => line.CHSUsers));
            Assert.All(cart, line =>
            {
                Assert.Equal(2, line.CHSPaymentItems);
                Assert.True(line.pyInCart);
                Assert.Equal(1, line.pyQuantity);
                Assert.Equal(75.0, line.pyAmount);
            });
        }
    }
}
