/*
 * Edit page for a calendar item, bound to a view model wrapping that item, with a button that
 * opens the Facebook link shown on the page.
 */
using System;
using TormeNia.Models;
using TormeNia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TormeNia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditCHSCalanderView : ContentPage
    {
        public EditCHSCalanderView(clsCHSCalander chsCalander)
        {
            InitializeComponent();

            BindingContext = new EditCHSCalanderViewModel(chsCalander);
        }

        private async void btnFacebookLink_Clicked(object sender, EventArgs e)
        {
            // Text that is not an absolute URI does nothing.
            if (!Uri.TryCreate(lblFacebookLink.Text, UriKind.Absolute, out Uri uri))
                return;

            try
            {
                await Launcher.OpenAsync(new Uri(lblFacebookLink.Text.Replace(@"https://www.facebook.com/", "fb://")));
            }
            catch
            {
                try
                {
                    // If that launch throws, the plain web address is tried, and a second failure
                    // is ignored.
                    await Launcher.OpenAsync(new Uri(lblFacebookLink.Text));
                }
                catch
                {

                }
            }
        }
    }
}
