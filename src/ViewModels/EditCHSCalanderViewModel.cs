/*
 * Wraps one calendar entry for the edit page: each property passes straight through to the wrapped
 * object, which is the same object the calendar list holds, so the tests read an edit back from
 * the list rows.
 */
using System;
using TormeNia.Models;

namespace TormeNia.ViewModels
{
    // Each field reads from and writes to the entry it was given, so an edit changes that entry.
    class EditCHSCalanderViewModel
    {
        /// <summary>
        /// Never replaced after construction, so the view model always edits the one entry it was
        /// built for.
        /// </summary>
        readonly clsCHSCalander chsCalander;

        /// <summary>
        /// The entry is not checked; a null one fails only when a property is first read.
        /// </summary>
        public EditCHSCalanderViewModel(clsCHSCalander chsCalander)
        {
            this.chsCalander = chsCalander;
        }

        /// <summary>
        /// No property raises PropertyChanged, so a change made to the entry elsewhere does not
        /// refresh fields already bound to this view model.
        /// </summary>
        public DateTime calStartDateTime { get { return chsCalander.calStartDateTime; } set { chsCalander.calStartDateTime = value; } }
        public DateTime calEndDateTime { get { return chsCalander.calEndDateTime; } set { chsCalander.calEndDateTime = value; } }
        public string calSubject { get { return chsCalander.calSubject; } set { chsCalander.calSubject = value; } }
        public string calDescription { get { return chsCalander.calDescription; } set { chsCalander.calDescription = value; } }
        public string calLocationDescription { get { return chsCalander.calLocationDescription; } set { chsCalander.calLocationDescription = value; } }
        public string calStreet { get { return chsCalander.calStreet; } set { chsCalander.calStreet = value; } }
        public string calStreet2 { get { return chsCalander.calStreet2; } set { chsCalander.calStreet2 = value; } }
        public string calCityStateZip { get { return chsCalander.calCityStateZip; } set { chsCalander.calCityStateZip = value; } }
        public string calFacebookLink { get { return chsCalander.calFacebookLink; } set { chsCalander.calFacebookLink = value; } }
        public bool calHighSchoolBand { get { return chsCalander.calHighSchoolBand; } set { chsCalander.calHighSchoolBand = value; } }
        public bool calRiversideBand { get { return chsCalander.calRiversideBand; } set { chsCalander.calRiversideBand = value; } }
        public bool calBandBoosters { get { return chsCalander.calBandBoosters; } set { chsCalander.calBandBoosters = value; } }
    }
}
