/*
 * Loads the calendar entries when created; until the load finishes, the page binds to the empty
 * collection set at the start, which the load then replaces.
 */
using System.Collections.ObjectModel;
using TormeNia.Models;
using TormeNia.Services;

namespace TormeNia.ViewModels
{
    public class CHSCalanderViewModel : BaseViewModel
    {
        ObservableCollection<clsCHSCalander> chsCalanders = new ObservableCollection<clsCHSCalander>();
        public ObservableCollection<clsCHSCalander> CHSCalanders
        {
            get { return chsCalanders; }
            set { SetProperty(ref chsCalanders, value); }
        }

        public CHSCalanderViewModel()
        {
            Load(async () => CHSCalanders = new ObservableCollection<clsCHSCalander>(await new CHSCalanderService().GetCHSCalanderAsync()));
        }
    }
}
