/*
 * Models an order's invoice and swaps its null parts for empty objects, starting from
 * OrderInfo.InicjujNulle. Invoice makes sure address exists, then Address4 fills company and
 * naturalPerson, while string fields may stay null.
 */
using System;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    public class Company
    {
        public string name { get; set; }
        public string taxId { get; set; }
    }

    public class NaturalPerson
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
    }

    
    public class Invoice
    {
        public Boolean required { get; set; }
        public Address4 address { get; set; }

        /// <summary>
        /// Guarantees a non-null address with its own parts filled, which SprawdzKodyPocztowe needs
        /// when it reads invoice.address.
        /// </summary>
        public void InicjujNulle()
        {
            // Both branches end with address.InicjujNulle, so a newly created address also gets
            // company and naturalPerson.
            if(address == null)
            {
                address = new Address4();
                address.InicjujNulle();
            }
            else
            {
                address.InicjujNulle();
            }
        }
    }

    public class Address4
    {
        public string street { get; set; }
        public string city { get; set; }
        public string zipCode { get; set; }
        public string countryCode { get; set; }
        public Company company { get; set; }
        public NaturalPerson naturalPerson { get; set; }

        /// <summary>
        /// After this both parts exist, so a null check cannot tell whether the data named a
        /// company or a person.
        /// </summary>
        public void InicjujNulle()
        {
            if (company == null)
            {
                company = new Company();
            }

            if (naturalPerson == null)
            {
                naturalPerson = new NaturalPerson();
            }
        }
    }
}
