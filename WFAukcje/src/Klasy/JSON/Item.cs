namespace WFAukcje.Klasy.JSON
{
    /// <summary>
    /// One item of a description section: a TEXT item carries content (HTML), an IMAGE item a url
    /// (a web address or "PHOTO_FID_n" for a photo of the listing).
    /// </summary>
    public class Item
    {
        public enum typ { TEXT, IMAGE }

        public string type { get; set; }
        public string content { get; set; }
        public string url { get; set; }
    }
}
