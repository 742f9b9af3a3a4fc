/*
 * A Xamarin.Forms page that lists calendar records held by the CHSCalanderViewModel set as its
 * BindingContext. Toolbar and context-menu handlers add, edit or delete entries in that view
 * model's collection, or open the edit and login pages. The edit page always receives the same
 * instance that sits in the collection.
 */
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

        private async void tbAdd_Clicked(object sender, EventArgs e)
        {
            // The new record joins the collection before the edit page opens, so it is already
            // listed while being edited.
            clsCHSCalander c = new clsCHSCalander();
            ((CHSCalanderViewModel)BindingContext).CHSCalanders.Add(c);
            await Navigation.PushAsync(new EditCHSCalanderView(c));
        }

        private async void tbLogin_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new LoginView());
        }

        async void mnuEdit_Clicked(object sender, EventArgs e)
        {
            // The row comes from the menu item's CommandParameter.
            clsCHSCalander c = ((MenuItem)sender).CommandParameter as clsCHSCalander;
            // A CommandParameter that is not a clsCHSCalander casts to null, and then no page
            // opens.
            if (c != null)
            {
                await Navigation.PushAsync(new EditCHSCalanderView(c));
            }
            // Cleared once the push completes.
            lstvwCHSCalanders.SelectedItem = null;

        }

        async void mnuDelete_ClickedAsync(object sender, EventArgs e)
        {
            clsCHSCalander c = ((MenuItem)sender).CommandParameter as clsCHSCalander;
            if (c == null)
            {
                return;
            }
            // DisplayAlert returns true only for "Yes"; choosing "No" leaves the collection
            // unchanged.
            if (await DisplayAlert("Deleting...", $"Are you sure you want to delete '{c.calSubject}'?", "Yes", "No"))
            {
                ((CHSCalanderViewModel)BindingContext).CHSCalanders.Remove(c);
                await DisplayAlert("Completed", "Record Deleted", "OK");
            }
        }

    }
}
