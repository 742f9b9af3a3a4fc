using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Api;
using Microsoft.AspNetCore.Builder;
using Phone;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace TormeNia.Tests
{
    // Starts the stand-in API on 127.0.0.1 and sends the app's requests to it through the proxy setting.
    public sealed class AppFixture : IAsyncLifetime
    {
        WebApplication api;

        public async Task InitializeAsync()
        {
            api = StandInApi.Build(new[] { "--urls", "http://127.0.0.1:0" });
            await api.StartAsync();
            HttpClient.DefaultProxy = new WebProxy(api.Urls.First());
        }

        public Task DisposeAsync() => api.StopAsync();

        public static NavigationPage Tab(App app, int index) => (NavigationPage)((TabbedPage)app.MainPage).Children[index];

        // The rows of a tab's list, once loaded.
        public static async Task<List<T>> RowsAsync<T>(App app, int index)
        {
            ListView list = await StandInPhone.LoadedListAsync(Tab(app, index).RootPage);
            return ((IEnumerable)list.ItemsSource).Cast<T>().ToList();
        }

        // The page handlers run on their own: wait, for a bounded time, until the condition holds.
        public static async Task UntilAsync(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
            {
                await Task.Delay(20);
            }
            Assert.True(condition());
        }
    }

    // Answers every alert the app shows with one answer, and keeps their messages.
    public sealed class Alerts : IDisposable
    {
        public List<string> Messages { get; } = new List<string>();

        public Alerts(bool answer)
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                Messages.Add(alert.Message);
                alert.SetResult(answer);
            });
        }

        public void Dispose() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
