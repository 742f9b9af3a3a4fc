using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TormeNia.ViewModels;

namespace TormeNia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CHSPaymentItemsActiveView : ContentPage
	{
		public CHSPaymentItemsActiveView()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Sender is the row's MenuItem; its CommandParameter holds that row's item.
		/// </summary>
		private void mnuAddToCart_Clicked(object sender, EventArgs e)
		{

		}
	}
}
