/*
 * Plain data classes for an order as it appears inside an event: seller, buyer, line items and
 * checkout form, with no behaviour of their own. ClearEventList in OrderEvents keys its result on
 * checkoutForm.id, so that field identifies an order there.
 */
using System;
using System.Collections.Generic;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    public class Seller
    {
        public string id { get; set; }
    }

    public class External
    {
        public string id { get; set; }
    }

    public class OriginalPrice
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    public class Price
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    public class CheckoutForm
    {
        public string id { get; set; }
    }

    public class Order
    {
        public Seller seller { get; set; }
        public Buyer buyer { get; set; }
        public List<LineItem> lineItems { get; set; }
        public CheckoutForm checkoutForm { get; set; }
    }

    public class Buyer
    {
        public string id { get; set; }
    }

    /// <summary>
    /// Price amounts are kept as text, so any arithmetic on them needs parsing first.
    /// </summary>
    public class LineItem
    {
        public string id { get; set; }
        public External offer { get; set; }
        public int quantity { get; set; }
        public Price price { get; set; }
        public DateTime boughtAt { get; set; }
    }
}
