/*
 * Represents one payment record. It links a user, a payment item and a student entry by their
 * integer keys. It also holds the quantity, the amount, the in-cart, verified and canceled flags,
 * an order number and five text responses.
 */
using System;

namespace TormeNia.Models
{
    class clsCHSPayments
    {
        public int CHSPayments { get; set; }
        public int CHSUsers { get; set; }
        /// <summary>
        /// Integer key of a payment item, not a clsCHSPaymentItems object.
        /// </summary>
        public int CHSPaymentItems { get; set; }
        public int CHSStudentList { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public int LastUpdateUsers { get; set; }
        public bool pyInCart { get; set; }
        public bool pyVerified { get; set; }
        public bool pyCanceled { get; set; }
        public int pyQuantity { get; set; }
        public double pyAmount { get; set; }
        public bool pyCashOrTransferTransaction { get; set; }
        public string pyResponse01 { get; set; }
        public string pyResponse02 { get; set; }
        public string pyResponse03 { get; set; }
        public string pyResponse04 { get; set; }
        public string pyResponse05 { get; set; }
        public string pyOrderNumber { get; set; }

    }
}
