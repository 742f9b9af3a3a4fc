/*
 * Page code-behind whose menu item click opens the link held by the clicked item's
 * clsCHSInformation row in a browser.
 */
using System;
using TormeNia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TormeNia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CHSInformation_LinksView : ContentPage
	{
		public CHSInformation_LinksView()
		{
			InitializeComponent();
		}

		async void mnuGo_Clicked(System.Object sender, System.EventArgs e)
		{

			// The row comes from the menu item's CommandParameter.
			Models.clsCHSInformation l = ((MenuItem)sender).CommandParameter as Models.clsCHSInformation;

			// If the CommandParameter is missing or not a clsCHSInformation, the click does
			// nothing.
			if (l != null)
			{
				// The handler is async void, so any failure here is not returned to the menu item.
				await Browser.OpenAsync(l.infLink, BrowserLaunchMode.SystemPreferred);
			}
		}
	}
}
