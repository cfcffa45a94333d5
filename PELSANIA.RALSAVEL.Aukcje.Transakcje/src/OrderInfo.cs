/*
 * Holds full order details and the normalisation steps run on them before use. InicjujNulle fills
 * every missing nested object and list with an empty one. SprawdzKodyPocztowe then shortens
 * over-long postal codes and streets in place. It dereferences buyer.address, invoice.address,
 * delivery.address and delivery.pickupPoint.address without null checks, so it expects
 * InicjujNulle to have run first. Money amounts are strings inside PriceInfo, and optional
 * quantities and dates are nullable.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{

    public class OfferExternal
    {
        public string id { get; set; }
    }

    public class OrderOffer
    {
        public string id { get; set; }
        public string name { get; set; }
        public OfferExternal external { get; set; }

        public void InicjujNulle()
        {
            if(external == null)
            {
                external = new OfferExternal();
            }
        }
    }

    public class PriceInfo
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// One extra service chosen for a line item; InicjujNulle makes sure price exists so its amount
    /// can be read.
    /// </summary>
    public class SelectedAdditionalService
    {
        public string definitionId { get; set; }
        public string name { get; set; }
        public PriceInfo price { get; set; }
        public int? quantity { get; set; }

        public void InicjujNulle()
        {
            if(price == null)
            {
                price = new PriceInfo();
            }
        }
    }

    /// <summary>
    /// Here quantity and boughtAt are nullable, unlike in LineItem from the event payload.
    /// </summary>
    public class OfferLineItem
    {
        public string id { get; set; }
        public OrderOffer offer { get; set; }
        public int? quantity { get; set; }
        public PriceInfo originalPrice { get; set; }
        public PriceInfo price { get; set; }
        public List<SelectedAdditionalService> selectedAdditionalServices { get; set; }
        public DateTime? boughtAt { get; set; }

        /// <summary>
        /// Existing additional services each get their price filled in, while a newly created
        /// services list stays empty. Every entry in an existing list must be non-null, because
        /// InicjujNulle is called on it.
        /// </summary>
        public void InicjujNulle()
        {
            if (offer == null)
            {
                offer = new OrderOffer();
                offer.InicjujNulle();
            }
            else
            {
                offer.InicjujNulle();
            }

            if (originalPrice == null)
            {
                originalPrice = new PriceInfo();
            }

            if(price == null)
            {
                price = new PriceInfo();
            }

            if(selectedAdditionalServices == null)
            {
                selectedAdditionalServices = new List<SelectedAdditionalService>();
            }
            else
            {
                foreach(SelectedAdditionalService selectedAdditionalService in selectedAdditionalServices)
                {
                    selectedAdditionalService.InicjujNulle();
                }
            }
        }
    }

    public class Discount
    {
        public string type { get; set; }
    }
    
    public class Summary
    {
        public PriceInfo totalToPay { get; set; }

        /// <summary>
        /// Only the totalToPay object is created; its amount and currency stay null.
        /// </summary>
        public void InicjujNulle()
        {
            if(totalToPay == null)
            {
                totalToPay = new PriceInfo();
            }
        }
    }

    public class OrderInfo
    {
        public string id { get; set; }
        public string messageToSeller { get; set; }
        public OfferBuyer buyer { get; set; }
        public Payment payment { get; set; }
        public string status { get; set; }
        public Delivery delivery { get; set; }
        public Invoice invoice { get; set; }
        public List<OfferLineItem> lineItems { get; set; }
        public List<Surcharge> surcharges { get; set; }
        public List<Discount> discounts { get; set; }
        public Summary summary { get; set; }
        public DateTime? updatedAt { get; set; }

        /// <summary>
        /// The phone trim reads buyer.phoneNumber, so it must come after buyer has been made
        /// non-null. Null lists get a new empty instance. Line items and surcharges have
        /// InicjujNulle called on every element, while discount entries are not visited.
        /// </summary>
        public void InicjujNulle()
        {
            if(buyer == null)
            {
                buyer = new OfferBuyer();
                buyer.InicjujNulle();
            }
            else
            {
                buyer.InicjujNulle();
            }


            //przytnij do 29 znakow numer z API
            if (!string.IsNullOrEmpty(buyer.phoneNumber))
            {
                // Only numbers longer than 30 characters are cut, down to their first 29. A
                // 31-character number ends up 29 long, while one of exactly 30 is left unchanged.
                if (buyer.phoneNumber.Length > 30)
                    buyer.phoneNumber = buyer.phoneNumber.Substring(0, 29);
            }

            if(payment == null)
            {
                payment = new Payment();
                payment.InicjujNulle();
            }
            else
            {
                payment.InicjujNulle();
            }

            if(delivery == null)
            {
                delivery = new Delivery();
                delivery.InicjujNulle();
            }
            else
            {
                delivery.InicjujNulle();
            }

            if(invoice == null)
            {
                invoice = new Invoice();
                invoice.InicjujNulle();
            }
            else
            {
                invoice.InicjujNulle();
            }

            if (summary == null)
            {
                summary = new Summary();
                summary.InicjujNulle();
            }
            else
            {
                summary.InicjujNulle();
            }

            if((lineItems == null))
            {
                lineItems = new List<OfferLineItem>();
            }
            else
            {
                foreach(OfferLineItem offerLineItem in lineItems)
                {
                    offerLineItem.InicjujNulle();
                }
            }

            if (surcharges == null)
            {
                surcharges = new List<Surcharge>();
            }
            else
            {
                foreach (Surcharge surcharge in surcharges)
                {
                    surcharge.InicjujNulle();
                }
            }

            if (discounts == null)
            {
                discounts = new List<Discount>();
            }
        }

        /// <summary>
        /// Each postal code is rewritten only when it is longer than 10 characters, and each street
        /// only when longer than 50. Shorter or empty values pass through untouched. The buyer
        /// address is an Address with postCode, while the delivery and pickup point addresses are
        /// Address2 with zipCode.
        /// </summary>
        public void SprawdzKodyPocztowe()
        {
            if (!string.IsNullOrEmpty(buyer.address.postCode))
            {
                if (buyer.address.postCode.Length > 10)
                    buyer.address.postCode = KonwertujKodyPocztowe(buyer.address.postCode);
            }

            if (!string.IsNullOrEmpty(invoice.address.zipCode))
            {
                if (invoice.address.zipCode.Length > 10)
                    invoice.address.zipCode = KonwertujKodyPocztowe(invoice.address.zipCode);
            }

            if (!string.IsNullOrEmpty(delivery.address.zipCode))
            {
                if (delivery.address.zipCode.Length > 10)
                    delivery.address.zipCode = KonwertujKodyPocztowe(delivery.address.zipCode);
            }

            if (!string.IsNullOrEmpty(delivery.pickupPoint.address.zipCode))
            {
                if (delivery.pickupPoint.address.zipCode.Length > 10)
                    delivery.pickupPoint.address.zipCode = KonwertujKodyPocztowe(delivery.pickupPoint.address.zipCode);
            }

            // Streets are cut to their first 50 characters, so a 60-character street keeps
            // characters 0 to 49.
            if (!string.IsNullOrEmpty(delivery.address.street))
            {
                if (delivery.address.street.Length > 50)
                {
                    string newStrteetName = delivery.address.street.Substring(0, 50);

                    delivery.address.street = newStrteetName;
                }
            }

            if (!string.IsNullOrEmpty(invoice.address.street))
            {
                if (invoice.address.street.Length > 50)
                {
                    string newStrteetName = invoice.address.street.Substring(0, 50);

                    invoice.address.street = newStrteetName;
                }
            }

            if (!string.IsNullOrEmpty(buyer.address.street))
            {
                if (buyer.address.street.Length > 50)
                {
                    string newStrteetName = buyer.address.street.Substring(0, 50);

                    buyer.address.street = newStrteetName;
                }
            }
        }

        /// <summary>
        /// Callers pass only codes longer than 10 characters, so the 10-character fallback
        /// Substring stays within the string. The first run of two digits, a hyphen and three
        /// digits anywhere in the text wins. "Kod 12-345 Miasto" becomes "12-345", while
        /// "ABCDEFGHIJKL", which has no such run, becomes "ABCDEFGHIJ".
        /// </summary>
        private string KonwertujKodyPocztowe(string code)
        {
            string result = "";

            string pattern = @"[0-9]{2}-[0-9]{3}";

            // Regex.Match returns the leftmost match, so when a string holds two codes the first
            // one is kept.
            Match m = Regex.Match(code, pattern, RegexOptions.IgnoreCase);

            if (m.Success)
            {
                result = m.Value;
            }
            else
            {
                result = code.Substring(0, 10);
            }

            return (result);
        }
    }

    public class Address
    {
        public string street { get; set; }
        public string city { get; set; }
        public string postCode { get; set; }
        public string countryCode { get; set; }
    }

    public class OfferBuyer
    {
        public string id { get; set; }
        public string email { get; set; }
        public string login { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string companyName { get; set; }
        public Boolean guest { get; set; }
        public string personalIdentity { get; set; }
        public string phoneNumber { get; set; }
        public Address address { get; set; }

        /// <summary>
        /// Creates an empty Address so SprawdzKodyPocztowe can read buyer.address.postCode and
        /// street.
        /// </summary>
        public void InicjujNulle()
        {
            if (address == null)
            {
                address = new Address();
            }
        }
    }
}
