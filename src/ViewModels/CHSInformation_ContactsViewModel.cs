/*
 * Loads the contact rows into a plain list when created; assigning the whole list raises
 * PropertyChanged, which is how the page sees the rows, since a List raises no change events.
 */
using System.Collections.Generic;
using TormeNia.Models;
using TormeNia.Services;

namespace TormeNia.ViewModels
{
    class CHSInformation_ContactsViewModel : BaseViewModel
    {
        List<clsCHSInformation> chsInformation;
        public List<clsCHSInformation> CHSInformation
        {
            get { return chsInformation; }
            set { SetProperty(ref chsInformation, value); }
        }

        public CHSInformation_ContactsViewModel()
        {
            Load(async () => CHSInformation = await new CHSInformationService().GetCHSInformation_ContactsAsync());
        }
    }
}
