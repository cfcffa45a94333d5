/*
 * Fills three lookup editors (warranties, returns, complaints) from a stored-procedure query and
 * mirrors each editor's selected UUID into a public property. A caller invokes ZaladujWarunki once
 * per condition type. The call binds the rows, hides the technical columns and preselects the
 * first row. The change handlers then copy that UUID into the matching property, so the properties
 * are usable without any user interaction. ShowPictoinfoFlag only toggles the info icon.
 */
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
    public partial class WarunkiPosprzedazowe : DevExpress.XtraEditors.XtraUserControl
    {


        /// <summary>
        /// Each stays null until its editor receives a non-null value, either from the first-row
        /// preselection or from a user choice.
        /// </summary>
        public string UUIDGwarancje { get; set; }
        public string UUIDZwroty { get; set; }
        public string UUIDReklamacje { get; set; }

        public WarunkiPosprzedazowe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the global configuration id cast to int; the overload below is otherwise identical
        /// but takes that id from the caller.
        /// </summary>
        public void ZaladujWarunki(Klasy.Enumeratory.TypWarunkuPosprzedazowych typ, int idAukcji)
        {
            // The switch picks which of the three editors receives the rows, keyed by the
            // condition type.
            DevExpress.XtraEditors.LookUpEdit lookUp = null;
            switch (typ)
            {
                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE:
                    lookUp = lookUpGwarancje;
                    break;
                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE:
                    lookUp = lookUpReklamacje;
                    break;

                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY:
                    lookUp = lookUpZwroty;
                    break;
            }

            // The enum name itself (for example "ALLEGRO_ZWROTY") is passed as the type argument,
            // so the enum member names must match what the query expects.
            var dt = ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych(typ.ToString(), idAukcji, (int)Globalne.IdKonfiguracji);
            lookUp.Properties.DataSource = dt;
            lookUp.Properties.DisplayMember = "Nazwa";
            lookUp.Properties.ValueMember = "UUID";
            // Forcing initialization before PopulateColumns lets the columns be generated from the
            // freshly bound table. The result table must therefore contain Nazwa, UUID, Domyslny
            // and Kod fields, or hiding them by name cannot work.
            lookUp.Properties.ForceInitialize();
            lookUp.Properties.PopulateColumns();
            lookUp.Properties.Columns["UUID"].Visible = false;
            lookUp.Properties.Columns["Domyslny"].Visible = false;
            lookUp.Properties.Columns["Kod"].Visible = false;

            // An empty result leaves the editor's previous value and the UUID property unchanged.
            // Otherwise the first row becomes the default selection.
            if (dt.Rows.Count > 0)
            {
                lookUp.EditValue = dt.Rows[0]["UUID"].ToString();
            }
        }

        public void ZaladujWarunki(WFAukcje.Klasy.Enumeratory.TypWarunkuPosprzedazowych typ, int idAukcji, int idKonfiguracji)
        {
            DevExpress.XtraEditors.LookUpEdit lookUp = null;
            switch (typ)
            {
                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_GWARANCJE:
                    lookUp = lookUpGwarancje;
                    break;
                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_REKLAMACJE:
                    lookUp = lookUpReklamacje;
                    break;

                case Klasy.Enumeratory.TypWarunkuPosprzedazowych.ALLEGRO_ZWROTY:
                    lookUp = lookUpZwroty;
                    break;
            }

            // Identical flow to the other overload, with the caller-supplied configuration id.
            var dt = ProcedurySkladowane.PobierzListeWarunkowPoSprzedazowych(typ.ToString(), idAukcji, idKonfiguracji);
            lookUp.Properties.DataSource = dt;
            lookUp.Properties.DisplayMember = "Nazwa";
            lookUp.Properties.ValueMember = "UUID";
            lookUp.Properties.ForceInitialize();
            lookUp.Properties.PopulateColumns();
            lookUp.Properties.Columns["UUID"].Visible = false;
            lookUp.Properties.Columns["Domyslny"].Visible = false;
            lookUp.Properties.Columns["Kod"].Visible = false;

            if (dt.Rows.Count > 0)
            {
                lookUp.EditValue = dt.Rows[0]["UUID"].ToString();
            }
        }

        private void lookUpGwarancje_EditValueChanged(object sender, EventArgs e)
        {
            // When the editor is cleared, EditValue is null and the property keeps its last UUID
            // rather than being reset.
            if(lookUpGwarancje.EditValue != null)
            {
                UUIDGwarancje = lookUpGwarancje.EditValue.ToString();
            }
        }

        private void lookUpZwroty_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpZwroty.EditValue != null)
            {
                UUIDZwroty = lookUpZwroty.EditValue.ToString();
            }
        }

        private void lookUpReklamacje_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpReklamacje.EditValue != null)
            {
                UUIDReklamacje = lookUpReklamacje.EditValue.ToString();
            }
        }

        public void ShowPictoinfoFlag(bool flag)
        {
            pictInfo.Visible = flag;
        }

    }
}
