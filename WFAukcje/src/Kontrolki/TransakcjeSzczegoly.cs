/*
 * Shows one transaction's details as read-only text in a two-column table of 20 rows. Column 0
 * holds fixed captions and column 1 holds value labels. Each string property reads or writes the
 * Text of its own value label directly, so the labels are the control's only state. Callers fill
 * the panel by setting the properties one by one, and reading a property returns whatever text was
 * last set.
 */
namespace WFAukcje.Kontrolki
{
    /// <summary>
    /// Panel szczegółów transakcji: dane dostawy, płatności i przesyłki wybranego wiersza gridu transakcji.
    /// </summary>
    public partial class TransakcjeSzczegoly : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent creates every value label that the properties dereference. Nothing
        /// may be read or set before it returns.
        /// </summary>
        public TransakcjeSzczegoly()
        {
            InitializeComponent();
        }

        #region PROPERTIES

        /// <summary>
        /// Every property below follows this pattern: no copy, check or formatting, only the
        /// label's Text. Its value appears in column 1 of the matching row, here row 0, next to the
        /// caption "Odbiorca".
        /// </summary>
        public string Odbiorca
        {
            get { return lblOdbiorcaWartosc.Text; }
            set { lblOdbiorcaWartosc.Text = value; }
        }

        public string NazwaFirmy
        {
            get { return lblNazwaFirmyWartosc.Text; }
            set { lblNazwaFirmyWartosc.Text = value; }
        }

        public string NazwaPelna
        {
            get { return lblNazwaPelnaWartosc.Text; }
            set { lblNazwaPelnaWartosc.Text = value; }
        }

        public string NIP
        {
            get { return lblNIPWartosc.Text; }
            set { lblNIPWartosc.Text = value; }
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

        public string Kraj
        {
            get { return lblKrajWartosc.Text; }
            set { lblKrajWartosc.Text = value; }
        }

        public string Telefon
        {
            get { return lblTelefonWartosc.Text; }
            set { lblTelefonWartosc.Text = value; }
        }

        public string MetodaDostawy
        {
            get { return lblMetodaDostawyWartosc.Text; }
            set { lblMetodaDostawyWartosc.Text = value; }
        }

        public string KodPunktu
        {
            get { return lblKodPunktuWartosc.Text; }
            set { lblKodPunktuWartosc.Text = value; }
        }

        public string OperatorPrzesylki
        {
            get { return lblOperatorPrzesylkiWartosc.Text; }
            set { lblOperatorPrzesylkiWartosc.Text = value; }
        }

        public string NrPrzesylki
        {
            get { return lblNrPrzesylkiWartosc.Text; }
            set { lblNrPrzesylkiWartosc.Text = value; }
        }

        public string OperatorPaczki
        {
            get { return lblOperatorPaczkiWartosc.Text; }
            set { lblOperatorPaczkiWartosc.Text = value; }
        }

        /// <summary>
        /// Identifiers are typed as strings, so the caller turns any numeric id into text before
        /// setting it.
        /// </summary>
        public string IdTransakcji
        {
            get { return lblIdTransakcjiWartosc.Text; }
            set { lblIdTransakcjiWartosc.Text = value; }
        }

        public string StatusPlatnosci
        {
            get { return lblStatusPlatnosciWartosc.Text; }
            set { lblStatusPlatnosciWartosc.Text = value; }
        }

        public string IdPlatnosci
        {
            get { return lblIdPlatnosciWartosc.Text; }
            set { lblIdPlatnosciWartosc.Text = value; }
        }

        /// <summary>
        /// Dates are plain text here. The control neither parses nor formats them, so the caller
        /// chooses the date format.
        /// </summary>
        public string DataRozpoczeciaPlatnosci
        {
            get { return lblDataRozpoczeciaPlatnosciWartosc.Text; }
            set { lblDataRozpoczeciaPlatnosciWartosc.Text = value; }
        }

        public string DataZakonczeniaPlatnosci
        {
            get { return lblDataZakonczeniaPlatnosciWartosc.Text; }
            set { lblDataZakonczeniaPlatnosciWartosc.Text = value; }
        }

        /// <summary>
        /// Row 19 is the last row. The value column takes the width left after the 150-pixel
        /// caption column, for example 170 of the 320-pixel default width.
        /// </summary>
        public string Wiadomosc
        {
            get { return lblWiadomoscWartosc.Text; }
            set { lblWiadomoscWartosc.Text = value; }
        }

        #endregion PROPERTIES
    }
}
