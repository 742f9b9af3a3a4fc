/*
 * Code-behind for a page whose menu item opens the device mail composer, addressed to the link
 * stored on the tapped contact row.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using TormeNia.Models;
using TormeNia.Services;
using TormeNia.ViewModels;
using TormeNia.Views;

using Image = Xamarin.Forms.Image;

namespace TormeNia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CHSInformation_ContactsView : ContentPage
    {
        public CHSInformation_ContactsView()
        {
            InitializeComponent();
        }

        private async void mnuGo_Clicked(object sender, EventArgs e)
        {


            // The row comes from the menu item's CommandParameter.
            clsCHSInformation contact = ((MenuItem)sender).CommandParameter as clsCHSInformation;
            // The cast yields null when the parameter is not a clsCHSInformation, and then nothing
            // happens.
            if (contact != null)
            {
                // Blank or whitespace-only links are skipped, so no composer opens without a
                // recipient.
                if (contact.infLink.Trim() != "")
                {
                    var message = new EmailMessage
                    {
                        Subject = "TormeNia",
                        Body = "",
                        To = new List<string> { contact.infLink.Replace("\n", "").Replace("\r", "").Trim() }
                    };
                    await Email.ComposeAsync(message);
                }
            }

        }

    }

}
