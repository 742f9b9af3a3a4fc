/*
 * Handles the page's menu action that adds a tapped payment item to the bound view model's Cart,
 * as one unit at the item's amount for the current user.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TormeNia.Classess;
using TormeNia.Models;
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
		/// BindingContext must be a CHSPaymentItemsActiveViewModel, or the cast below throws.
		/// </summary>
		private void mnuAddToCart_Clicked(object sender, EventArgs e)
		{
			// The menu item's CommandParameter must hold a clsCHSPaymentItems.
			clsCHSPaymentItems item = (clsCHSPaymentItems)((MenuItem)sender).CommandParameter;
			// The signed-in user's id, as LoginViewModel keeps it; 0 when nobody has signed in.
			Application.Current.Properties.TryGetValue("CHSUsers", out object user);
			((CHSPaymentItemsActiveViewModel)BindingContext).Cart.Add(new clsCHSPayments
			{
				CHSPaymentItems = item.CHSPaymentItems,
				CHSUsers = Misc.ToInt(user),
				pyInCart = true,
				pyQuantity = 1,
				pyAmount = item.piAmount
			});
		}
	}
}
