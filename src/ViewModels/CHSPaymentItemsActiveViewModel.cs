/*
 * Loads the active payment items into a list when created, and keeps a cart of payment lines that
 * the page's Add to Cart item appends to, one line per press.
 */
using System.Collections.Generic;
using TormeNia.Models;
using TormeNia.Services;

namespace TormeNia.ViewModels
{
    class CHSPaymentItemsActiveViewModel : BaseViewModel
    {
        List<clsCHSPaymentItems> chsPaymentItems;
        public List<clsCHSPaymentItems> CHSPaymentItems
        {
            get { return chsPaymentItems; }
            set { SetProperty(ref chsPaymentItems, value); }
        }

        public List<clsCHSPayments> Cart { get; } = new List<clsCHSPayments>();

        public CHSPaymentItemsActiveViewModel()
        {
            Load(async () => CHSPaymentItems = await new CHSPaymentItemsService().GetCHSPaymentItemsActiveAsync());
        }
    }
}
