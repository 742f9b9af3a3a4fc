using TormeNia.Models;
using TormeNia.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TormeNia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CHSCalanderView : ContentPage
    {
        public CHSCalanderView()
        {
            InitializeComponent();
        }

        private void tbAdd_Clicked(object sender, EventArgs e)
        {
        }

        private void tbLogin_Clicked(object sender, EventArgs e)
        {
        }

        async void mnuEdit_Clicked(object sender, EventArgs e)
        {
            // The row comes from the list's selection, not the menu's CommandParameter; without a
            // selected clsCHSCalander nothing is opened.
            TormeNia.Models.clsCHSCalander c = lstvwCHSCalanders.SelectedItem as TormeNia.Models.clsCHSCalander;
            if (c != null)
            {
                await Navigation.PushAsync(new EditCHSCalanderView(c));
            }
            // Cleared once the push completes, so the next menu action needs a fresh selection.
            lstvwCHSCalanders.SelectedItem = null;

        }

        async void mnuDelete_ClickedAsync(object sender, EventArgs e)
        {
            string song = lstvwCHSCalanders.SelectedItem?.ToString();
            TormeNia.Models.clsCHSCalander c = lstvwCHSCalanders.SelectedItem as TormeNia.Models.clsCHSCalander;
            if (c == null)
            {
                return;
            }
            // DisplayAlert returns true only when "Yes" is pressed.
            if (await DisplayAlert("Deleting...", $"Are you sure you want to delete '{c.calSubject}'?", "Yes", "No"))
            {
                await DisplayAlert("Completed", "Record Deleted", "OK");
            }
        }

    }
}
