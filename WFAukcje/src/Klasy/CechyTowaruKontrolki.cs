/*
 * Holds a UI control together with its name, a type label and the CatParameter it belongs to.
 */
using PELSANIA.RALSAVEL.Aukcje.Oferty;

namespace WFAukcje.Klasy
{
    public class CechyTowaruKontrolki
    {
        public string NazwaKontrolki { get; set; }
        public string TypKontrolki { get; set; }
        /// <summary>
        /// Typed as object, so callers must cast it before use.
        /// </summary>
        public object Kontrolka { get; set; }
        public CatParameter parametr { get; set; }

        /// <summary>
        /// Private, so instances come only from utworzKontrolke, which passes all four values
        /// through unchanged.
        /// </summary>
        private CechyTowaruKontrolki(string nazwaKontrolki, string typKontrolki, object kontrolka, CatParameter parametr)
        {
            NazwaKontrolki = nazwaKontrolki;
            TypKontrolki = typKontrolki;
            Kontrolka = kontrolka;
            this.parametr = parametr;
        }

        public static CechyTowaruKontrolki utworzKontrolke(string nazwaKontrolki, string typKontrolki, object kontrolka, CatParameter parametr)
        {
            return new CechyTowaruKontrolki(nazwaKontrolki, typKontrolki, kontrolka, parametr);
        }
    }
}
