/*
 * Plain data classes for a list of refund claims, each with its commission, buyer and bought line
 * item and that item's offer. Numbers and dates are nullable, and the amount is kept as text.
 * InicjujNulle fills any missing nested object with an empty instance, so later code can read
 * nested fields without null checks.
 */
using System;
using System.Collections.Generic;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    public class Commission
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    public class RefundBuyer
    {
        public string id { get; set; }
        public string login { get; set; }
    }

    public class RefundOffer
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    public class RefundLineItem
    {
        public string id { get; set; }
        public int? quantity { get; set; }
        public DateTime? boughtAt { get; set; }
        public RefundOffer offer { get; set; }

        /// <summary>
        /// After this call only offer is guaranteed non-null; quantity and boughtAt keep whatever
        /// they held, null included.
        /// </summary>
        public void InicjujNulle() 
        {
            if (offer == null)
            {
                offer = new RefundOffer();
            }
        }
    }

    public class RefundClaim
    {
        public string id { get; set; }
        public string status { get; set; }
        public int? quantity { get; set; }
        public Commission commission { get; set; }
        public RefundBuyer buyer { get; set; }
        public DateTime? createdAt { get; set; }
        public RefundLineItem lineItem { get; set; }

        /// <summary>
        /// Fills the three nested objects and then the line item's offer, so
        /// claim.lineItem.offer.id reads as null instead of throwing.
        /// </summary>
        public void InicjujNulle()
        {
            if (commission == null)
            {
                commission = new Commission();
            }
            if (buyer == null)
            {
                buyer = new RefundBuyer();
            }
            if (lineItem == null)
            {
                lineItem = new RefundLineItem();
            }

            lineItem.InicjujNulle();
        }
    }

    /// <summary>
    /// count is stored separately from refundClaims and is not checked against the list's length
    /// here.
    /// </summary>
    class RefundClaimList
    {
        public List<RefundClaim> refundClaims { get; set; }
        public int count { get; set; }
    }
}
