/*
 * Builds the request body for creating or updating an Allegro shipping-rate table. A table is
 * created with a name and, optionally, an existing ID. DodajMetodeDostawy is then called once per
 * delivery method to append a rate. The nested classes mirror the JSON structure. A null id is
 * left out of the JSON, so a new table is sent without one.
 */
using System.Collections.Generic;

namespace PELSANIA.RALSAVEL.Aukcje.Oferty
{
    /// <summary>
    /// Cennik dostawy Allegro (treść POST /sale/shipping-rates i PUT /sale/shipping-rates/{id}).
    /// </summary>
    public class CennikDostawy
    {
        [Newtonsoft.Json.JsonProperty(NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string id { get; set; }
        public string name { get; set; }
        public List<CennikDostawyStawka> rates { get; set; } = new List<CennikDostawyStawka>();

        public CennikDostawy(string nazwa)
        {
            name = nazwa;
        }

        public CennikDostawy(string nazwa, string idCennika) : this(nazwa)
        {
            id = idCennika;
        }

        /// <summary>
        /// Both rates use the same currency. Amounts are strings, e.g. "9.99", and go into the JSON
        /// unchanged. Adding the same method twice gives two entries.
        /// </summary>
        public void DodajMetodeDostawy(string idMetodyDostawy, int maksIloscWPaczce, string pierwszaSztuka, string kolejnaSztuka, string waluta)
        {
            rates.Add(new CennikDostawyStawka
            {
                deliveryMethod = new CennikDostawyId { id = idMetodyDostawy },
                maxQuantityPerPackage = maksIloscWPaczce,
                firstItemRate = new CennikDostawyKwota { amount = pierwszaSztuka, currency = waluta },
                nextItemRate = new CennikDostawyKwota { amount = kolejnaSztuka, currency = waluta }
            });
        }
    }

    public class CennikDostawyStawka
    {
        public CennikDostawyId deliveryMethod { get; set; }
        public int maxQuantityPerPackage { get; set; }
        public CennikDostawyKwota firstItemRate { get; set; }
        public CennikDostawyKwota nextItemRate { get; set; }
    }

    public class CennikDostawyId
    {
        public string id { get; set; }
    }

    public class CennikDostawyKwota
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }
}
