/*
 * Loads the link rows when created; the list stays null until the service returns and is then
 * swapped in whole, raising PropertyChanged.
 */
using System.Collections.Generic;
using TormeNia.Models;
using TormeNia.Services;

namespace TormeNia.ViewModels
{
    class CHSInformation_LinksViewModel : BaseViewModel
    {
        List<clsCHSInformation> chsInformation;
        public List<clsCHSInformation> CHSInformation
        {
            get { return chsInformation; }
            set { SetProperty(ref chsInformation, value); }
        }

        public CHSInformation_LinksViewModel()
        {
            Load(async () => CHSInformation = await new CHSInformationService().GetCHSInformation_LinksAsync());
        }
    }
}
