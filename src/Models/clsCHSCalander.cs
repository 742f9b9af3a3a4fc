/*
 * Holds one calendar entry as read from the calendar web endpoint: subject, description, start and
 * end times, a street address with city, state and zip, and a set of boolean flags naming the
 * groups the entry applies to. CHSCalanderService fills a list of these by matching JSON property
 * names to these property names.
 */
using System;
using System.Runtime.CompilerServices;

namespace TormeNia.Models
{
    public class clsCHSCalander  
    {
        public int CHSCalander { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public int LastUpdateUser { get; set; }
        /// <summary>
        /// Each group flag is a separate property, so one entry can be marked for several groups at
        /// once.
        /// </summary>
        public bool cal7thGrade { get; set; }
        public bool cal8thGrade { get; set; }
        public bool calBandBoosters { get; set; }
        public bool calBrass { get; set; }
        public string calCityStateZip { get; set; }
        public bool calColorGuard { get; set; }
        public string calDescription { get; set; }
        public DateTime calEndDateTime { get; set; }
        public string calFacebookLink { get; set; }
        public bool calHighSchoolBand { get; set; }
        public bool calJazzBand { get; set; }
        public string calLocationDescription { get; set; }
        public bool calPercussion { get; set; }
        public bool calRiversideBand { get; set; }
        public DateTime calStartDateTime { get; set; }
        public string calStreet { get; set; }
        public string calStreet2 { get; set; }
        public string calSubject { get; set; }
        public bool calWinds { get; set; }
        public bool calWinterGuard { get; set; }
    }
}
