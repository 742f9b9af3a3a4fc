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

			// Reads the list's selection, not the menu item's CommandParameter; with nothing
			// selected, no link opens.
			Models.clsCHSInformation l = this.lstvwclsCHSInformation.SelectedItem as Models.clsCHSInformation;

			if (l != null)
			{
				await Browser.OpenAsync(l.infLink, BrowserLaunchMode.SystemPreferred);
			}
		}
	}
}
