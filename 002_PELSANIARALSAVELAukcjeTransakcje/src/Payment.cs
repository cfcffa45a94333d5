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
}
