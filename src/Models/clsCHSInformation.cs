/*
 * Carries one link or contact row as built by CHSInformationService. The category fields come from
 * the category columns when the row has them; otherwise they hold the defaults that service
 * assigns.
 */
using System;
using System.Runtime.CompilerServices;

namespace TormeNia.Models
{
    class clsCHSInformation
    {
        public int CHSInformation { get; set; }
        public int CHSCategories { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public int LastUpdateUser { get; set; }
        public string infType { get; set; }
        public string infPersonFrom { get; set; }
        public DateTime infExpires { get; set; }
        public string infLink { get; set; }
        public string infText { get; set; }
        public bool infAdminOnly { get; set; }
        public bool infUploadedFile { get; set; }
        public string TypeName { get; set; }
        public string catName { get; set; }
        public int catDisplayOrder { get; set; }
        /// <summary>
        /// Text copy of catDisplayOrder; the service sets it to "000" when the column is absent.
        /// </summary>
        public string DisplayOrder { get; set; }
        public int CategoryRowHeight { get; set; }

    }
}
