/*
 * Groups a text editor with its label so both are handled together.
 */
using DevExpress.XtraEditors;

namespace WFAukcje.Klasy
{
    public class AllegroKontrolkaNiejednoznaczna
    {
        public TextEdit kontrolka;
        public LabelControl labelka;
    }
}
