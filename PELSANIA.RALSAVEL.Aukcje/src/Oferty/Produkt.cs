using System.Collections.Generic;
using System.Linq;

namespace PELSANIA.RALSAVEL.Aukcje.Oferty
{
    /// <summary>
    /// Produkt z katalogu Allegro (GET /sale/products/{id}) i treść propozycji produktu.
    /// </summary>
    public class Produkt
    {
        //Znacznik lokalny: produkt powiązany z aukcją (pierwsze pole: wywołujący wycina "powiazany":false, z tekstu JSON)
        public bool powiazany { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public Category category { get; set; }
        public List<Parameter> parameters { get; set; }
        public List<Image> images { get; set; }
        public Description description { get; set; }

        /// <summary>
        /// Wartość parametru produktu w postaci, jaką przyjmuje kontrolka cechy: dla słownika identyfikatory
        /// wartości, dla pozostałych wartości; wiele wartości rozdzielonych przecinkiem.
        /// </summary>
        public string KonwertujFidy(Parameter parametr, List<CatParameter> parametryKategorii)
        {
            CatParameter cp = parametryKategorii?.FirstOrDefault(p => p.id == parametr.id);
            bool slownik = cp != null ? cp.type == "dictionary" : (parametr.valuesIds != null && parametr.valuesIds.Count > 0);

            List<string> wartosci = slownik ? parametr.valuesIds : parametr.values;
            if (wartosci == null || wartosci.Count == 0)
            {
                return "";
            }
            return string.Join(",", wartosci);
        }
    }

    public class Category
    {
        public string id { get; set; }
    }

    public class Parameter
    {
        public string id { get; set; }
        public List<string> valuesIds { get; set; }
        public List<string> values { get; set; }
    }

    public class Image
    {
        public string url { get; set; }
    }

    //Pola formularza aukcji (lista przekazywana między oknami)
    public class AllegroFormPole
    {
    }
}
