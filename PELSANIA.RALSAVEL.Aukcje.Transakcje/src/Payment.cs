/*
 * Holds payment and surcharge data, plus the Method type that Delivery.method holds.
 * OrderInfo.InicjujNulle calls Payment and each Surcharge to swap a null paidAmount for an empty
 * PaidAmount, whose fields stay null.
 */
using System;
namespace PELSANIA.RALSAVEL.Aukcje.Transakcje
{
    /// <summary>
    /// Amount and currency stay strings as received.
    /// </summary>
    public class PaidAmount
    {
        public string amount { get; set; }
        public string currency { get; set; }
    }

    public class Method
    {
        public string id { get; set; }
        public string name { get; set; }
    }

    public class Payment
    {
        public string id { get; set; }
        public string type { get; set; }
        public string provider { get; set; }
        public DateTime? finishedAt { get; set; }
        public PaidAmount paidAmount { get; set; }

        public void InicjujNulle()
        {
            if (paidAmount == null)
            {
                paidAmount = new PaidAmount();
            }
        }
    }

    public class Surcharge
    {
        public string id { get; set; }
        public PaidAmount paidAmount { get; set; }

        /// <summary>
        /// Same filling as Payment; a null element in surcharges throws in OrderInfo before this
        /// runs.
        /// </summary>
        public void InicjujNulle()
        {
            if (paidAmount == null)
            {
                paidAmount = new PaidAmount();
            }
        }
    }
}
