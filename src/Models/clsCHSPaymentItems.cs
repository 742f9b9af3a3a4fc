/*
 * Describes one payment item: name, description, band year, amount, expiration date, image paths
 * and sizes, and up to five questions, each with an option list and a required flag.
 * CHSPaymentItemsService fills these from a data table row. ImageLocation and ImageThumbLocation
 * come from columns that the service's query adds as empty strings.
 */
using System;
using System.Runtime.CompilerServices;

namespace TormeNia.Models
{
    class clsCHSPaymentItems
    {
        public int CHSPaymentItems { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public int LastUpdateUsers { get; set; }
        public bool Active { get; set; }
        public string piBandYear { get; set; }
        public string piName { get; set; }
        public string piDescription { get; set; }
        public string piImageLocation { get; set; }
        public DateTime piExpirationDate { get; set; }
        public bool piFixedAmount { get; set; }
        public bool piAllowMultiple { get; set; }
        public double piAmount { get; set; }
        public bool piRequireStudent { get; set; }
        /// <summary>
        /// Questions are numbered 01 to 05; question N has a matching piQuestionNRequired flag here
        /// and a piQuestionNOptionList further down.
        /// </summary>
        public string piQuestion01 { get; set; }
        public bool piQuestion01Required { get; set; }
        public string piQuestion02 { get; set; }
        public bool piQuestion02Required { get; set; }
        public string piQuestion03 { get; set; }
        public bool piQuestion03Required { get; set; }
        public string piQuestion04 { get; set; }
        public bool piQuestion04Required { get; set; }
        public string piQuestion05 { get; set; }
        public bool piQuestion05Required { get; set; }
        public string piQuestion01OptionList { get; set; }
        public string piQuestion02OptionList { get; set; }
        public string piQuestion03OptionList { get; set; }
        public string piQuestion04OptionList { get; set; }
        public string piQuestion05OptionList { get; set; }
        /// <summary>
        /// Sizes of the full image and its thumbnail, read from the row as integers.
        /// </summary>
        public int piImageHeight { get; set; }
        public int piImageWidth { get; set; }
        public int piThumbHeight { get; set; }
        public int piThumbWidth { get; set; }
        public string ImageLocation { get; set; }
        public string ImageThumbLocation { get; set; }
    }
}
