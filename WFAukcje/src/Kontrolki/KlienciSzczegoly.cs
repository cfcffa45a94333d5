/*
 * Shows one customer's details as a fixed two-column table of caption labels and value labels.
 * Each public string property reads or writes the Text of one value label, so the control keeps no
 * data of its own. Callers fill it by setting the properties one by one. Setting a property is the
 * only way to change a value, so any field a caller skips keeps its earlier text.
 */
namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Panel szczegółów klienta: adres główny, cechy konta i adres wysyłki wybranego kontrahenta.
    /// </summary>
    public partial class KlienciSzczegoly : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent builds all eighteen caption and value label pairs that the
        /// properties below read and write.
        /// </summary>
        public KlienciSzczegoly()
        {
            InitializeComponent();
        }

        #region PROPERTIES

        /// <summary>
        /// A getter returns exactly the text last put in its label, so reading a value back gives
        /// display text, not a typed value.
        /// </summary>
        public string IdAllegro
        {
            get { return lblIdAllegroWartosc.Text; }
            set { lblIdAllegroWartosc.Text = value; }
        }

        public string Ulica
        {
            get { return lblUlicaWartosc.Text; }
            set { lblUlicaWartosc.Text = value; }
        }

        public string KodPocztowy
        {
            get { return lblKodPocztowyWartosc.Text; }
            set { lblKodPocztowyWartosc.Text = value; }
        }

        public string Miejscowosc
        {
            get { return lblMiejscowoscWartosc.Text; }
            set { lblMiejscowoscWartosc.Text = value; }
        }

        public string Wojewodztwo
        {
            get { return lblWojewodztwoWartosc.Text; }
            set { lblWojewodztwoWartosc.Text = value; }
        }

        public string Kraj
        {
            get { return lblKrajWartosc.Text; }
            set { lblKrajWartosc.Text = value; }
        }

        /// <summary>
        /// Junior, Sklep and Firma are plain strings like the rest, so a caller must turn any flag
        /// into text before setting it.
        /// </summary>
        public string Junior
        {
            get { return lblJuniorWartosc.Text; }
            set { lblJuniorWartosc.Text = value; }
        }

        public string Sklep
        {
            get { return lblSklepWartosc.Text; }
            set { lblSklepWartosc.Text = value; }
        }

        public string Firma
        {
            get { return lblFirmaWartosc.Text; }
            set { lblFirmaWartosc.Text = value; }
        }

        /// <summary>
        /// From here on the properties map to the shipping rows, 9 to 17 of the table, kept apart
        /// from the main address rows above.
        /// </summary>
        public string NazwaWysylki
        {
            get { return lblNazwaWysylkiWartosc.Text; }
            set { lblNazwaWysylkiWartosc.Text = value; }
        }

        public string NazwaFirmyWysylki
        {
            get { return lblNazwaFirmyWysylkiWartosc.Text; }
            set { lblNazwaFirmyWysylkiWartosc.Text = value; }
        }

        public string NIPWysylki
        {
            get { return lblNIPWysylkiWartosc.Text; }
            set { lblNIPWysylkiWartosc.Text = value; }
        }

        public string Odbiorca
        {
            get { return lblOdbiorcaWartosc.Text; }
            set { lblOdbiorcaWartosc.Text = value; }
        }

        public string UlicaWysylki
        {
            get { return lblUlicaWysylkiWartosc.Text; }
            set { lblUlicaWysylkiWartosc.Text = value; }
        }

        public string KodPocztowyWysylki
        {
            get { return lblKodPocztowyWysylkiWartosc.Text; }
            set { lblKodPocztowyWysylkiWartosc.Text = value; }
        }

        public string MiejscowoscWysylki
        {
            get { return lblMiejscowoscWysylkiWartosc.Text; }
            set { lblMiejscowoscWysylkiWartosc.Text = value; }
        }

        public string KrajWysylki
        {
            get { return lblKrajWysylkiWartosc.Text; }
            set { lblKrajWysylkiWartosc.Text = value; }
        }

        /// <summary>
        /// This is the last row. A new field needs a row added to tlpDane, with its RowCount of 18
        /// raised in the designer, as well as a property here.
        /// </summary>
        public string TelefonWysylki
        {
            get { return lblTelefonWysylkiWartosc.Text; }
            set { lblTelefonWysylkiWartosc.Text = value; }
        }

        #endregion PROPERTIES
    }
}
