using System;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Podgląd zasobu spod adresu (np. zdjęcia z linku) albo tekstu (XML/JSON z dziennika
    /// wywołań), który jest formatowany z wcięciami, jeśli da się go sparsować.
    /// </summary>
    public partial class XMLViewer : DevExpress.XtraEditors.XtraForm
    {
        public XMLViewer(string url, string tekst = "")
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(url))
            {
                Text = url;
                memoTekst.Visible = false;
                pictureBox.Visible = true;
                pictureBox.LoadAsync(url);
            }
            else
            {
                memoTekst.Text = Formatuj(tekst);
            }
        }

        private static string Formatuj(string tekst)
        {
            string t = (tekst ?? "").Trim();
            try
            {
                if (t.StartsWith("<"))
                    return XDocument.Parse(t).ToString();
                if (t.StartsWith("{") || t.StartsWith("["))
                    return JToken.Parse(t).ToString();
            }
            catch (Exception)
            {
            }
            return tekst;
        }
    }
}
