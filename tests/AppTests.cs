/*
 * Starts the app through StandInPhone against the sample data served by the fixture's API, then
 * checks the tabs, the rows each list loads, and the login flow's prompts and outcome.
 */
using System.Linq;
using System.Threading.Tasks;
using Phone;
using TormeNia.Models;
using TormeNia.Views;
using Xamarin.Forms;
using Xunit;
using static TormeNia.Tests.AppFixture;

namespace TormeNia.Tests
{
    [Collection("App")]
    public class AppTests
    {
        [Fact]
        public async Task AppStartsWithFourPagesAndLoadsTheCalendar()
        {
            App app = StandInPhone.Start();

            Assert.Equal(new[] { typeof(CHSCalanderView), typeof(CHSInformation_LinksView), typeof(CHSInformation_ContactsView), typeof(CHSPaymentItemsActiveView) },
                ((TabbedPage)app.MainPage).Children.Select(tab => ((NavigationPage)tab).RootPage.GetType()));
            // Tab copies the page's own Title onto its NavigationPage, so this is the calendar
            // page's title.
            Assert.Equal("Band Calander", Tab(app, 0).Title);
            Assert.Equal(new[] { "Booster Meeting", "Winter Concert", "Solo and Ensemble" },
                (await RowsAsync<clsCHSCalander>(app, 0)).Select(c => c.calSubject));
        }

        [Fact]
        public async Task LinksAndContactsPagesHoldOnlyTheirOwnRows()
        {
            App app = StandInPhone.Start();

            var links = await RowsAsync<clsCHSInformation>(app, 1);
            // Both pages read the same information rows; infType "L" marks links and "C" contacts,
            // so each page must filter on it.
            Assert.All(links, link => Assert.Equal("L", link.infType));
            Assert.Equal(new[] { "Band Sites", "Band Sites", "Music Resources" }, links.Select(link => link.catName));

            var contacts = await RowsAsync<clsCHSInformation>(app, 2);
            Assert.Equal(new[] { "director@example.org", "treasurer@example.org" }, contacts.Select(contact => contact.infLink));
            Assert.All(contacts, contact => Assert.Equal("C", contact.infType));
        }

        [Fact]
        public async Task PurchasePayPageHoldsActiveUnexpiredItemsByBandYearThenDueDate()
        {
            App app = StandInPhone.Start();

            var items = await RowsAsync<clsCHSPaymentItems>(app, 3);
            Assert.Equal(new[] { "Band T-Shirt", "Band Fees", "Spring Trip Deposit" }, items.Select(item => item.piName));
            // Band Fees costs 75.0 in the sample data; the cart test expects the same amount on
            // its lines.
            Assert.Equal(75.0, items[1].piAmount);
            // The T-Shirt's first question is required and has an option list; the fees have none.
            Assert.True(items[0].piQuestion01Required);
            Assert.False(items[1].piQuestion01Required);
        }

        [Fact]
        public async Task LoginRefusesBlankOrUnknownEmailAndWrongPasswordThenKeepsTheUser()
        {
            App app = StandInPhone.Start();
            NavigationPage calendar = Tab(app, 0);
            LoginView login = new LoginView();
            // Pushed onto the calendar tab, so the PopAsync after a good login returns to the
            // calendar page.
            await calendar.PushAsync(login);
            using Alerts alerts = new Alerts(true);

            void Submit(string email, string password)
            {
                login.FindByName<Entry>("Email").Text = email;
                login.FindByName<Entry>("Password").Text = password;
                // Completing the password entry submits the form, as the return key would on a
                // phone.
                login.FindByName<Entry>("Password").SendCompleted();
            }

            // A blank e-mail with the sample password: asking the server would find every user.
            Submit("", "band2026");
            // The submit handler runs on its own, so each step waits for its alert before the
            // next.
            await UntilAsync(() => alerts.Messages.Count == 1);
            Submit("nobody@example.org", "band2026");
            await UntilAsync(() => alerts.Messages.Count == 2);
            Submit("parent@example.org", "wrong");
            await UntilAsync(() => alerts.Messages.Count == 3);
            // A blank and an unknown e-mail both give the invalid-login prompt; only a known
            // e-mail with a wrong password gives the password prompt.
            Assert.Equal(new[] { "Invalid Login, try again", "Invalid Login, try again", "Invalid Password, try again" }, alerts.Messages);

            Submit("parent@example.org", "band2026");
            await UntilAsync(() => calendar.CurrentPage != login);
            // 7 is the sample parent's user id, stored as the signed-in user.
            Assert.Equal(7, app.Properties["CHSUsers"]);
            Assert.Equal(3, alerts.Messages.Count);
        }
    }
}
