/*
 * Holds an order's delivery data: recipient address, method, pickup point, cost as string amounts,
 * and a guaranteed time window. Delivery.InicjujNulle replaces each null child object with an
 * empty one and goes down into the pickup point and time objects. After it runs, code can read
 * nested fields such as delivery.pickupPoint.address.zipCode without null checks, though the leaf
 * strings and dates may still be null.
 */
using System;
using System.Linq;

namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    public class Cost
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    public class Guaranteed
    {
        public DateTime? from { get; set; }
        public DateTime? to { get; set; }
    }

    public class Time
    {
        public Guaranteed guaranteed { get; set; }

        /// <summary>
        /// Only the guaranteed object is created, and its from and to stay null when the source
        /// gave no window.
        /// </summary>
        public void InicjujNulle()
        {
            if (guaranteed == null)
            {
                guaranteed = new Guaranteed();
            }
        }
    }

    public class Delivery
    {
        public Address2 address { get; set; }
        public Method method { get; set; }
        public PickupPoint pickupPoint { get; set; }
        public Cost cost { get; set; }
        public Time time { get; set; }
        public Boolean smart { get; set; }
        public int? calculatedNumberOfPackages { get; set; }

        /// <summary>
        /// The pickup point and time objects have their own InicjujNulle called whether they were
        /// just created or already present, so an existing child with a null address or guaranteed
        /// gets filled in too. Address, method and cost are only created when null and are not gone
        /// into further.
        /// </summary>
        public void InicjujNulle()
        {
            if (pickupPoint == null)
            {
                pickupPoint = new PickupPoint();
                pickupPoint.InicjujNulle();
            }
            else
            {
                pickupPoint.InicjujNulle();
            }

            if (address == null)
            {
                address = new Address2();
            }

            if (method == null)
            {
                method = new Method();
            }

            if (cost == null)
            {
                cost = new Cost();
            }

            if (time == null)
            {
                time = new Time();
                time.InicjujNulle();
            }
            else
            {
                time.InicjujNulle();
            }

        }
    }

    public class Address2
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string street { get; set; }
        public string city { get; set; }
        public string zipCode { get; set; }
        public string countryCode { get; set; }
        public string companyName { get; set; }
        public string phoneNumber { get; set; }
    }

    public class PickupPoint
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Address2 address { get; set; }

        /// <summary>
        /// Gives a null address an empty one, which SprawdzKodyPocztowe reads.
        /// </summary>
        public void InicjujNulle()
        {
            if (address == null)
            {
                address = new Address2();
            }
        }
    }
}
