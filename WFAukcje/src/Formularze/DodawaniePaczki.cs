/*
 * Builds and runs a DevExpress form that creates or edits one parcel shipment: the recipient, the
 * operator and courier, the dates, the dimensions and the list of articles packed in it.
 * Construction loads the operator list, and that starts a chain of EditValueChanged handlers: the
 * operator reloads the couriers, and the courier sets the size choices, the pickup-point buttons
 * and the courier pickup window. In edit mode the stored parcel is loaded after that chain and
 * overwrites its defaults. Every list and record comes from ProcedurySkladowane, and saving goes
 * back through it. A save first checks the fields, then writes the header to get the parcel id,
 * then replaces all stored items with the grid rows.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// DialogResult is set to OK only after a confirmed save, so a caller can tell a saved parcel
    /// from a cancelled one by the dialog result.
    /// </summary>
    public class DodawaniePaczki : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelDolny;
        private System.Windows.Forms.Label lblEsc;
        private System.Windows.Forms.Label lblF10;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
        private DevExpress.XtraEditors.TextEdit txtUzytkownik;
        private DevExpress.XtraEditors.PanelControl panelNaglowek;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.TextEdit txtImie;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtLoginAllegro;
        private DevExpress.XtraEditors.LookUpEdit lookupKurier;
        private DevExpress.XtraEditors.LookUpEdit lookupOperator;
        private DevExpress.XtraEditors.DateEdit dtDataOdbioru;
        private DevExpress.XtraEditors.DateEdit dtDataNadania;
        private DevExpress.XtraEditors.PanelControl panelPozycje;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private System.Windows.Forms.Label lblUsun;
        private System.Windows.Forms.Label lblDodaj;
        private DevExpress.XtraEditors.SimpleButton sbtnDodaj;
        private System.Windows.Forms.GroupBox gbPozycje;
        private DevExpress.XtraGrid.GridControl gcPozycjePaczki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPozycjePaczki;
        private System.Windows.Forms.Panel panelKreska;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierzKlieta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblDataOdbioru;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.LabelControl lblDataNadania;
        private DevExpress.XtraEditors.LabelControl lblImie;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private DevExpress.XtraEditors.LabelControl lblUzytkownik;
        private DevExpress.XtraEditors.PanelControl panelAdres;
        private DevExpress.XtraEditors.TextEdit txtNrLokalu;
        private DevExpress.XtraEditors.LabelControl lblNrLokalu;
        private DevExpress.XtraEditors.TextEdit txtNrBudynku;
        private DevExpress.XtraEditors.LabelControl lblNrBudynku;
        private DevExpress.XtraEditors.TextEdit txtUlica;
        private DevExpress.XtraEditors.LabelControl lblUlica;
        private DevExpress.XtraEditors.TextEdit txtMiejscowosc;
        private DevExpress.XtraEditors.LabelControl lblMiejscowosc;
        private DevExpress.XtraEditors.TextEdit txtNazwaFirmy;
        private DevExpress.XtraEditors.LabelControl lblNazwaFirmy;
        private DevExpress.XtraEditors.TextEdit txtPunktOdbioru;
        private DevExpress.XtraEditors.LabelControl lblPunktOdbioru;
        private DevExpress.XtraEditors.LabelControl lblRozmiarPaczki;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRozmiarPaczki;
        private System.Windows.Forms.GroupBox gbDaneKlienta;
        private System.Windows.Forms.GroupBox gbDaneAdresowe;
        private DevExpress.XtraEditors.SimpleButton sbtnWyborPunktuOdbioru;
        private DevExpress.XtraEditors.PanelControl panelOpcjePozycji;
        private DevExpress.XtraEditors.TextEdit txtKwotaUbezpieczenia;
        private DevExpress.XtraEditors.TextEdit txtKwotaPobrania;
        private DevExpress.XtraEditors.LabelControl lblDataZwrotu;
        private DevExpress.XtraEditors.DateEdit dtDataZwrotu;
        private DevExpress.XtraEditors.LabelControl lblKwotaUbezpieczenia;
        private DevExpress.XtraEditors.LabelControl lblPobranie;
        private DevExpress.XtraEditors.TextEdit txtKodPocztowy;
        private DevExpress.XtraEditors.TextEdit txtNazwisko;
        private DevExpress.XtraEditors.LabelControl lblKodPocztowy;
        private DevExpress.XtraEditors.LabelControl lblNazwisko;
        private System.Windows.Forms.GroupBox gbInfoDodatkowe;
        private DevExpress.XtraEditors.MemoEdit memoInfoDodatkowe;
        /// <summary>
        /// The FieldName of each column matches the names that przypiszArtykul_FormClosed writes
        /// and DodajPozycjePaczki reads, so renaming a column means changing those lookups too.
        /// </summary>
        private GridColumn NAZWA;
        private GridColumn ILOSC;
        private GridColumn ID_TRANSAKCJI;
        private GridColumn ID_ARTYKULU;
        
        private GridColumn ID_AKTU_ZAKUPOWEGO;
        private TextEdit txtKraj;
        private LabelControl lblKraj;
        private SimpleButton sbtnCzyscDateZwrotu;
        private SimpleButton sBtnCzyscDateOdbioru;
        private SimpleButton sBtnCzyscDateNadania;
        private TextEdit txtKodNadaniaPaczki;
        private LabelControl lblKodNadania;
        private SimpleButton sbtnWyborPunktuNadania;
        private LabelControl lblPunktNadania;
        private TextEdit txtPunktNadania;
        private SimpleButton sBtnCzyscPunktNadania;
        private TextEdit txtKodReferencyjny;
        private LabelControl lblKodReferencyjny;
        /// <summary>
        /// Holds "P" or "F" as its EditValue, and that string goes straight to the save procedure.
        /// </summary>
        private RadioGroup rgTypAdresu;
        private LabelControl lblTypAdresu;
        private LabelControl lblDataOdbioruKurierDo;
        private LabelControl lblDataOdbioruKurierOd;
        /// <summary>
        /// Like the two parcel check boxes, this one is set in InitializeComponent to store short 1
        /// or 0, which is why loading and saving go through Convert.ToInt16.
        /// </summary>
        private CheckEdit chkOdbieraKurier;
        private DateEdit dtDataOdbioruKurierDo;
        private DateEdit dtDataOdbioruKurierOd;
        private TextEdit txtWymiar3;
        private TextEdit txtWymiar2;
        private TextEdit txtWymiar1;
        private LabelControl lblWysokosc;
        private LabelControl lblSzerokosc;
        private LabelControl lblDlugosc;
        /// <summary>
        /// Holds the courier rows for the current operator. lookupKurier_EditValueChanged searches
        /// these rows by display name, so the table must be filled before the courier EditValue
        /// changes.
        /// </summary>
        private DataTable dtKurierzy;
        private SimpleButton sbtnCzyscDateOdbioruDo;
        private SimpleButton sbtnCzyscDateOdbioruOd;
        private TextEdit txtWaga;
        private LabelControl lblWaga;
        private SimpleButton sbtnWybierzKraj;
        private CheckEdit chkDuzaPaczka;
        private CheckEdit chkNietypowaPaczka;
        private TextEdit txtIdTranAllegro;
        private LabelControl lblIdTransakcji;
        private SimpleButton sbtnCzyscPktOdbioru;
        private TextEdit txtNrPaczki;
        private LabelControl lblNrPaczki;

        /// <summary>
        /// 0 means no contractor has been chosen. Saving then requires an Allegro login instead.
        /// </summary>
        private int _idKontrahenta;
        /// <summary>
        /// Stays 0 for a new parcel until ZapiszPaczke replaces it with the id the procedure
        /// returns. Deleting and re-adding the items both use this value, so it must be set before
        /// either runs.
        /// </summary>
        private int _idPaczki;

        /// <summary>
        /// tryb 1 opens a new parcel with no items, and tryb 2 loads parcel idPaczki for editing.
        /// Any other value leaves the form empty.
        /// </summary>
        public DodawaniePaczki(int tryb, int idPaczki)
        {
            // Must run first, because every later call reads or sets the controls it creates.
            this.InitializeComponent();
            // Operators are loaded before the mode branch, which also loads the couriers through
            // the change handler. In edit mode the stored courier id then has a list to match
            // against.
            this.LadujListeOperatorow();
            switch (tryb)
            {
                case 1:
                    {
                        // A new parcel is stamped with the current user name; in edit mode this
                        // field shows the stored creator instead.
                        this.txtUzytkownik.Text = Program.RalsavelAdmin.Parametry.UserName;
                        // Binds the grid to whatever the procedure returns for id 0, so added rows
                        // have a data source. The Delete button then follows the resulting row
                        // count.
                        this.PobierzPozycjePaczki(0);
                        this.txtEmail.Focus();
                        break;
                    }
                case 2:
                    {
                        // Kept so that saving passes this id to the procedure and that deleting
                        // and re-adding the items target this parcel.
                        this._idPaczki = idPaczki;
                        // The header is loaded before the items; loading it may disable the item
                        // buttons of a locked parcel.
                        this.PobierzDanePaczki(idPaczki);
                        this.PobierzPozycjePaczki(idPaczki);
                        this.sbtnZapisz.Focus();
                        break;
                    }
            }
        }


        /// <summary>
        /// The first operator is preselected. Setting EditValue raises the change handler, which
        /// loads the courier list.
        /// </summary>
        private void LadujListeOperatorow()
        {
            // Columns are added by hand before PopulateColumns so that they exist by name when the
            // code column is hidden below.
            DevExpress.XtraEditors.Controls.LookUpColumnInfo popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KOD_OPERATORA");
            this.lookupOperator.Properties.Columns.Add(popupColumnInfo);
            popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAZWA");
            this.lookupOperator.Properties.Columns.Add(popupColumnInfo);
            this.lookupOperator.Properties.ValueMember = "KOD_OPERATORA";
            this.lookupOperator.Properties.DisplayMember = "NAZWA";
            // The list shows NAZWA, while KOD_OPERATORA is the value that is compared against the
            // OperatorzyPrzesylek names and passed to the save procedure.
            this.lookupOperator.Properties.DataSource = Klasy.ProcedurySkladowane.PobierzListeOperatorowPaczek();
            this.lookupOperator.SuperTip = Utils.ZwrocSuperToolTip("Wybór operatora przesyłek");
            // ForceInitialize makes the data source readable right away, so GetDataSourceValue can
            // fetch row 0 on the next lines.
            this.lookupOperator.Properties.ForceInitialize();
            this.lookupOperator.Properties.PopulateColumns();
            // Picks the code of the first row. If this yields null, the change handler returns
            // without loading any couriers.
            this.lookupOperator.EditValue = this.lookupOperator.Properties.GetDataSourceValue("KOD_OPERATORA", 0);
            this.lookupOperator.Properties.Columns["KOD_OPERATORA"].Visible = false;
            // The drop-down shows names only, with no header row and no code column.
            this.lookupOperator.Properties.ShowHeader = false;
        }

        /// <summary>
        /// Columns are added again on every call, and the first courier is preselected, which
        /// raises the courier change handler.
        /// </summary>
        private void LadujListeKurierow(string kodOperatora)
        {
            // The table is stored in the field before EditValue is set below, because the change
            // handler that fires then searches this table.
            this.dtKurierzy = Klasy.ProcedurySkladowane.PobierzListeKurierowPaczek(kodOperatora);
            DevExpress.XtraEditors.Controls.LookUpColumnInfo popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID");
            this.lookupKurier.Properties.Columns.Add(popupColumnInfo);
            popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAZWA");
            this.lookupKurier.Properties.Columns.Add(popupColumnInfo);
            // ROZMIARY_PACZEK and ODBIOR_W_PUNKCIE are added only so the change handler can read
            // them. They are hidden from the drop-down further down.
            popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ROZMIARY_PACZEK");
            this.lookupKurier.Properties.Columns.Add(popupColumnInfo);
            popupColumnInfo = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ODBIOR_W_PUNKCIE");
            this.lookupKurier.Properties.Columns.Add(popupColumnInfo);
            this.lookupKurier.Properties.ValueMember = "ID";
            this.lookupKurier.Properties.DisplayMember = "NAZWA";
            this.lookupKurier.Properties.DataSource = this.dtKurierzy;
            this.lookupKurier.SuperTip = Utils.ZwrocSuperToolTip("Wybór kuriera przesyłek");
            this.lookupKurier.Properties.ForceInitialize();
            this.lookupKurier.Properties.PopulateColumns();
            // Selecting the first courier raises lookupKurier_EditValueChanged, which sets the
            // size list, the point buttons and the pickup window for that courier.
            this.lookupKurier.EditValue = this.lookupKurier.Properties.GetDataSourceValue("ID", 0);
            this.lookupKurier.Properties.Columns["ID"].Visible = false;
            this.lookupKurier.Properties.Columns["ROZMIARY_PACZEK"].Visible = false;
            this.lookupKurier.Properties.Columns["ODBIOR_W_PUNKCIE"].Visible = false;
            // Only NAZWA stays visible in the drop-down.
            this.lookupKurier.Properties.ShowHeader = false;
        }

        /// <summary>
        /// The address is looked up by type, trying 2, then 3, then 1, and the first type with rows
        /// wins. If several rows come back, the last one fills the fields.
        /// </summary>
        private void PobierzDaneKontrahenta()
        {
            // Nothing changes unless the user confirms the contractor dialog with OK.
            WyborAdresata wyborAdresata = new WyborAdresata(Enumeratory.TypOdbiorcy.Kontrahent);
            if (wyborAdresata.ShowDialog() == DialogResult.OK)
            {
                // The id comes back as a string, and text that is not numeric throws here.
                _idKontrahenta = Convert.ToInt32(wyborAdresata.strIdKontrahenta);
                // When several rows come back, later rows overwrite earlier ones in the loop, so
                // the last row's name, login, email and phone remain.
                DataTable dtKlient = Klasy.ProcedurySkladowane.PobierzDaneKontrahenta(this._idKontrahenta);
                if ((dtKlient != null && dtKlient.Rows.Count > 0))
                {
                    for (int i = 0; i < dtKlient.Rows.Count; i++)
                    {
                        txtNazwaFirmy.Text = dtKlient.Rows[i]["NAZWA"].ToString();
                        txtLoginAllegro.Text = dtKlient.Rows[i]["LOGIN_ALLEGRO"].ToString();
                        txtEmail.Text = dtKlient.Rows[i]["EMAIL"].ToString();
                        txtTelefon.Text = dtKlient.Rows[i]["TELEFON1"].ToString();
                    }
                }

                DataTable dtAdres;
                // Address type 2 is asked first; the fallbacks below run only while the result is
                // still empty.
                dtAdres = Klasy.ProcedurySkladowane.PobierzAdresyKontrahenta(this._idKontrahenta, 2);

                if (dtAdres.Rows.Count == 0)
                {
                    dtAdres = Klasy.ProcedurySkladowane.PobierzAdresyKontrahenta(this._idKontrahenta, 3);
                }

                if (dtAdres.Rows.Count == 0)
                {
                    dtAdres = Klasy.ProcedurySkladowane.PobierzAdresyKontrahenta(this._idKontrahenta, 1);
                }

                for (int i = 0; i < dtAdres.Rows.Count; i++)
                {
                    // The address row's company name overwrites the contractor name even when it
                    // is empty. That empty value raises txtNazwaFirmy_EditValueChanged, which sets
                    // the address type to "P".
                    txtNazwaFirmy.Text = dtAdres.Rows[i]["NAZWA_FIRMY"].ToString();
                    // The address phone replaces the contractor phone only when it is not empty.
                    if (!string.IsNullOrEmpty(dtAdres.Rows[i]["TELEFON"].ToString()))
                    {
                        txtTelefon.Text = dtAdres.Rows[i]["TELEFON"].ToString();
                    }

                    // City, postal code, street and country are overwritten from each row.
                    // Building and unit numbers are not filled here, so earlier values stay.
                    txtMiejscowosc.Text = dtAdres.Rows[i]["MIEJSCOWOSC"].ToString();
                    txtKodPocztowy.Text = dtAdres.Rows[i]["KOD_POCZTOWY"].ToString();
                    txtUlica.Text = dtAdres.Rows[i]["ULICA_LOKAL"].ToString();
                    this.txtKraj.Text = dtAdres.Rows[i]["KRAJ"].ToString();
                    // The recipient is split on spaces; only the first two words are kept as first
                    // and last name, so a third word is dropped.
                    string[] nazwisko = dtAdres.Rows[i]["ODBIORCA"].ToString().Split(' ');
                    // Split always returns at least one element, so this check always passes. For
                    // "A B C", txtImie gets "A" and txtNazwisko gets "B".
                    if (nazwisko.Length > 0)
                    {
                        txtImie.Text = nazwisko[0];
                    }
                    if (nazwisko.Length > 1)
                    {
                        txtNazwisko.Text = nazwisko[1];
                    }
                }
            }

        }

        /// <summary>
        /// Fills every field from the parcel row; if several rows come back, the last one wins. A
        /// null or empty table leaves the form as the constructor left it.
        /// </summary>
        private void PobierzDanePaczki(int idPaczki)
        {
            DataTable dtPaczka = Klasy.ProcedurySkladowane.PobierzDanePaczki(idPaczki);
            if ((dtPaczka != null && dtPaczka.Rows.Count > 0))
            {
                for (int i = 0; i < dtPaczka.Rows.Count; i++)
                {
                    // Setting the operator raises its change handler, which resets the couriers,
                    // the drop-off point, the size and the options. The assignments below then put
                    // the stored values back over those defaults.
                    this.lookupOperator.EditValue = dtPaczka.Rows[i]["KOD_OPERATORA"].ToString();
                    // Operator is set before courier because changing the operator reloads the
                    // courier list and selects its first entry.
                    this.lookupKurier.EditValue = Convert.ToInt32(dtPaczka.Rows[i]["ID_KURIERA"]);
                    // This assignment raises txtNazwaFirmy_EditValueChanged, which sets the
                    // address type. The stored TYP_ADRESU assigned further down replaces that
                    // value.
                    txtNazwaFirmy.Text = dtPaczka.Rows[i]["ODBIORCA_FIRMA"].ToString();
                    txtLoginAllegro.Text = dtPaczka.Rows[i]["LOGIN_ALLEGRO"].ToString();
                    txtEmail.Text = dtPaczka.Rows[i]["ODBIORCA_EMAIL"].ToString();
                    txtTelefon.Text = dtPaczka.Rows[i]["ODBIORCA_TELEFON"].ToString();
                    txtPunktOdbioru.Text = dtPaczka.Rows[i]["KOD_PUNKTU_ODBIORU"].ToString();
                    // Overwrites any default drop-off point that the operator handler filled while
                    // the sending code field was still empty.
                    txtPunktNadania.Text = dtPaczka.Rows[i]["KOD_PUNKTU_NADANIA"].ToString();
                    txtImie.Text = dtPaczka.Rows[i]["ODBIORCA_IMIE"].ToString();
                    txtNazwisko.Text = dtPaczka.Rows[i]["ODBIORCA_NAZWISKO"].ToString();
                    txtUlica.Text = dtPaczka.Rows[i]["ODBIORCA_ULICA"].ToString();
                    txtNrBudynku.Text = dtPaczka.Rows[i]["ODBIORCA_NR_BUDYNKU"].ToString();
                    txtNrLokalu.Text = dtPaczka.Rows[i]["ODBIORCA_NR_LOKALU"].ToString();
                    txtMiejscowosc.Text = dtPaczka.Rows[i]["ODBIORCA_MIEJSCOWOSC"].ToString();
                    txtKodPocztowy.Text = dtPaczka.Rows[i]["ODBIORCA_KOD_POCZTOWY"].ToString();
                    this.txtKraj.Text = dtPaczka.Rows[i]["SYM_KRAJU"].ToString();
                    // The sending date editor is read-only in the designer, so this load is the
                    // only place it gets a value.
                    this.dtDataNadania.EditValue = dtPaczka.Rows[i]["DATA_NADANIA"];
                    if (dtPaczka.Rows[i]["DATA_ODBIORU"] != DBNull.Value)
                    {
                        this.dtDataOdbioru.EditValue = dtPaczka.Rows[i]["DATA_ODBIORU"];
                    }
                    if (dtPaczka.Rows[i]["DATA_ZWROTU"] != DBNull.Value)
                    {
                        this.dtDataZwrotu.EditValue = dtPaczka.Rows[i]["DATA_ZWROTU"];
                    }
                    this.txtKwotaUbezpieczenia.Text = dtPaczka.Rows[i]["KWOTA_UBEZPIECZENIA"].ToString();
                    this.txtKwotaPobrania.Text = dtPaczka.Rows[i]["KWOTA_POBRANIA"].ToString();
                    memoInfoDodatkowe.Text = dtPaczka.Rows[i]["INFO_DODATKOWE"].ToString();
                    this._idKontrahenta = Convert.ToInt32(dtPaczka.Rows[i]["ID_KONTRAHENTA"]);
                    // The size text is set after the courier handler has loaded the allowed sizes
                    // for the stored courier.
                    cmbRozmiarPaczki.Text = dtPaczka.Rows[i]["WIELKOSC_PACZKI"].ToString();
                    txtUzytkownik.Text = dtPaczka.Rows[i]["UZYTKOWNIK"].ToString();
                    txtKodNadaniaPaczki.Text = dtPaczka.Rows[i]["KOD_NADANIA_PACZKI"].ToString();
                    txtKodReferencyjny.Text = dtPaczka.Rows[i]["KOD_REFERENCYJNY"].ToString();
                    // The window title shows the parcel number; the number field further down gets
                    // the same value.
                    this.Text = "Edycja paczki - " + dtPaczka.Rows[i]["NR_PACZKI"].ToString();

                    if (dtPaczka.Rows[i]["DATA_OBIORU_KURIERA_OD"] != DBNull.Value)
                    {
                        this.dtDataOdbioruKurierOd.EditValue = Convert.ToDateTime(dtPaczka.Rows[i]["DATA_OBIORU_KURIERA_OD"]);
                    }

                    if (dtPaczka.Rows[i]["DATA_OBIORU_KURIERA_DO"] != DBNull.Value)
                    {
                        this.dtDataOdbioruKurierDo.EditValue = Convert.ToDateTime(dtPaczka.Rows[i]["DATA_OBIORU_KURIERA_DO"]);
                    }

                    this.txtWymiar1.Text = dtPaczka.Rows[i]["WYMIAR1"].ToString();
                    this.txtWymiar2.Text = dtPaczka.Rows[i]["WYMIAR2"].ToString();
                    this.txtWymiar3.Text = dtPaczka.Rows[i]["WYMIAR3"].ToString();
                    this.txtWaga.Text = dtPaczka.Rows[i]["WAGA"].ToString();

                    this.chkOdbieraKurier.EditValue = Convert.ToInt16(dtPaczka.Rows[i]["ODBIOR_KURIER"]);
                    // Overrides the address type that the company-name handler set earlier in this
                    // loop.
                    this.rgTypAdresu.EditValue = dtPaczka.Rows[i]["TYP_ADRESU"].ToString();
                    this.chkDuzaPaczka.EditValue = Convert.ToInt16(dtPaczka.Rows[i]["DUZA_PACZKA"]);
                    this.chkNietypowaPaczka.EditValue = Convert.ToInt16(dtPaczka.Rows[i]["NIETYPOWA_PACZKA"]);

                    // A parcel that already has a number and is not cancelled is locked: the
                    // address, header and item-button panels are disabled and the courier pickup
                    // date check is switched off.
                    if (!string.IsNullOrEmpty(dtPaczka.Rows[i]["NR_PACZKI"].ToString()) && dtPaczka.Rows[i]["KOD_STATUSU"].ToString().ToLower() != "cancelled")
                    {
                        // Turning this off exempts a locked parcel from the past-time check in
                        // dtDataOdbioruKurierOd_Leave.
                        this._kontrolujDaty = false;
                        // Only the address, header and item-button panels are locked. The item
                        // grid and the extra-info group stay editable.
                        this.WylaczKontrolki(this.panelAdres);
                        this.WylaczKontrolki(panelNaglowek);
                        WylaczKontrolki(panelOpcjePozycji);
                    }

                    txtIdTranAllegro.Text = dtPaczka.Rows[i]["ID_TRANSAKCJI_ALLEGRO"].ToString();
                    txtNrPaczki.Text = dtPaczka.Rows[i]["NR_PACZKI"].ToString();
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to the items of the given parcel and then sets the Delete button from
        /// the new row count.
        /// </summary>
        void PobierzPozycjePaczki(int idPaczki)
        {
            gcPozycjePaczki.DataSource = Klasy.ProcedurySkladowane.PobierzPozycjePaczki(idPaczki);
            this.UstawAktywnoscOpcjiUsunPozycje();
        }

        private void UstawAktywnoscOpcjiUsunPozycje()
        {
            // An empty grid disables Delete, and ProcessCmdKey checks the same flag before the
            // Delete key removes rows.
            if (this.gvPozycjePaczki.RowCount == 0)
            {
                this.sbtnUsun.Enabled = false;
            }
            else
            {
                this.sbtnUsun.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on every operator change, including the ones set from code in LadujListeOperatorow
        /// and PobierzDanePaczki, so everything below also runs while a parcel is loading.
        /// </summary>
        private void lookupOperator_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookupOperator.EditValue != null)
            {
                // Reloading the couriers selects the first one, so the courier handler has already
                // run before the operator rules below.
                this.LadujListeKurierow(this.lookupOperator.EditValue.ToString());
            }
            else
            {
                // A null operator loads no couriers and skips every rule below.
                return;
            }

            // The default drop-off point is filled only while no drop-off code is set, so an
            // already sent parcel keeps its point.
            if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.PACZKOMATY.ToString() && string.IsNullOrEmpty(this.txtKodNadaniaPaczki.Text))
            {
                this.txtPunktNadania.Text = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("PaczkomatyPktNadania");
            }
            else if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.SHIPX.ToString() && string.IsNullOrEmpty(this.txtKodNadaniaPaczki.Text))
            {
                this.txtPunktNadania.Text = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("SHIPXPktNadania");
            }
            else
            {
                this.txtPunktNadania.Text = "";
            }

            // Only APACZKA enables address type, courier pickup and the irregular parcel option,
            // and it pre-fills size, dimensions and weight from parameters.
            if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString())
            {
                // Only this branch enables these three options; the RUCH branch leaves rgTypAdresu
                // and chkOdbieraKurier as they were.
                this.rgTypAdresu.Enabled = true;
                this.chkOdbieraKurier.Enabled = true;
                this.chkNietypowaPaczka.Enabled = true;
                // Uses whichever courier LadujListeKurierow has just selected to decide whether
                // the pickup end editor is enabled.
                this.UstawKontrolkiDatOdbioru();
                // Default dimensions and weight are applied only to fields that are still 0 or
                // below, so values the user has entered survive an operator switch.
                this.PobierzDomyslneUstawieniaOperatora(Enumeratory.OperatorzyPrzesylek.APACZKA);
                // Under this operator the reference field holds the parcel contents, which the
                // save then requires.
                this.lblKodReferencyjny.Text = "Zawartość";
                this.cmbRozmiarPaczki.Text = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaDomRozmiar");
            }
            else if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.RUCH.ToString())
            {
                // RUCH takes its default size from a parameter and keeps the irregular-parcel
                // option off.
                this.cmbRozmiarPaczki.Text = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("RUCHDomRozmiar");
                this.chkNietypowaPaczka.Enabled = false;
                this.chkNietypowaPaczka.Checked = false;
            }
            else
            {
                // Every operator other than APACZKA and RUCH turns the APACZKA-only options off
                // and restores the label of the reference field.
                this.rgTypAdresu.Enabled = false;
                this.chkOdbieraKurier.Enabled = false;
                this.chkNietypowaPaczka.Enabled = false;
                this.chkNietypowaPaczka.Checked = false;
                this.lblKodReferencyjny.Text = "Kod referencyjny";
            }

            // APACZKA and RUCH have no drop-off point choice; any value set just above is cleared
            // again here.
            if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString() || this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.RUCH.ToString())
            {
                // Clears any drop-off point set earlier in this handler or by the courier handler.
                this.txtPunktNadania.Text = string.Empty;
                this.sbtnWyborPunktuNadania.Enabled = false;
            }
            else
            {
                this.sbtnWyborPunktuNadania.Enabled = true;
            }
        }

        /// <summary>
        /// Enables the pickup end editor for a UPS or DHL courier under APACZKA. It never disables
        /// the editor; other code does that.
        /// </summary>
        void UstawKontrolkiDatOdbioru()
        {
            // Compares the operator code with the literal "APACZKA" rather than the enum name used
            // elsewhere.
            if (this.lookupOperator.EditValue.ToString() == "APACZKA")
            {
                if (this.lookupKurier.Text.Contains("UPS") || this.lookupKurier.Text.Contains("DHL"))
                {
                    this.dtDataOdbioruKurierDo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fills dimensions and weight from the aPaczkaDom parameters. Any other operator passes
        /// through unchanged.
        /// </summary>
        private void PobierzDomyslneUstawieniaOperatora(Enumeratory.OperatorzyPrzesylek operatorPrzesylki)
        {
            if (operatorPrzesylki == Enumeratory.OperatorzyPrzesylek.APACZKA)
            {
                string wartosc = "";
                // Convert.ToInt32 on the box text throws if it does not parse; a default is
                // applied only where the current value is 0 or less and the parameter is not
                // empty.
                if (Convert.ToInt32(this.txtWymiar1.Text) <= 0)
                {
                    // An empty parameter leaves the field as it is, so a missing setting does not
                    // blank a value.
                    wartosc = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaDomW1");
                    if (!string.IsNullOrEmpty(wartosc))
                    {
                        this.txtWymiar1.Text = wartosc;
                    }
                }

                if (Convert.ToInt32(this.txtWymiar2.Text) <= 0)
                {
                    wartosc = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaDomW2");
                    if (!string.IsNullOrEmpty(wartosc))
                    {
                        this.txtWymiar2.Text = wartosc;
                    }
                }

                if (Convert.ToInt32(this.txtWymiar3.Text) <= 0)
                {
                    wartosc = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaDomW3");
                    if (!string.IsNullOrEmpty(wartosc))
                    {
                        this.txtWymiar3.Text = wartosc;
                    }
                }

                if (Convert.ToDecimal(this.txtWaga.Text) <= 0)
                {
                    wartosc = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("aPaczkaDomWaga");
                    if (!string.IsNullOrEmpty(wartosc))
                    {
                        this.txtWaga.Text = wartosc;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the courier pickup window from the chosen courier. If either end is empty, it
        /// starts at now plus one hour and ends three hours later. Under APACZKA, UPS locks the end
        /// at start plus 3 hours, DHL at start plus 2 hours, and K-EX fixes the window to 8:00 to
        /// 16:00 today.
        /// </summary>
        private void UstawGodzinyDlaKurierow()
        {
            // Does nothing unless courier pickup is ticked, so unticking keeps any window already
            // shown.
            if (chkOdbieraKurier.Checked)
            {
                // If either end is missing, both are reset. For example, at 10:20 the start
                // becomes 11:20 and the end 14:20.
                if (dtDataOdbioruKurierOd.EditValue == null || dtDataOdbioruKurierDo.EditValue == null)
                {
                    this.dtDataOdbioruKurierOd.EditValue = DateTime.Now.AddHours(1);
                    this.dtDataOdbioruKurierDo.EditValue = Convert.ToDateTime(this.dtDataOdbioruKurierOd.EditValue).AddHours(3);

                }

                // For UPS under APACZKA the end is always recomputed from the current start. A
                // start of 11:20 gives a locked end of 14:20.
                if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString() && this.lookupKurier.Text.Contains("UPS"))
                {
                    this.dtDataOdbioruKurierDo.Enabled = false;
                    this.dtDataOdbioruKurierDo.EditValue = Convert.ToDateTime(this.dtDataOdbioruKurierOd.EditValue).AddHours(3);
                }
                else if ((this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString() && this.lookupKurier.Text.Contains("DHL")))
                {
                    // For DHL under APACZKA the end is locked at start plus two hours, so a start
                    // of 11:20 gives 13:20.
                    this.dtDataOdbioruKurierDo.Enabled = false;
                    this.dtDataOdbioruKurierDo.EditValue = Convert.ToDateTime(this.dtDataOdbioruKurierOd.EditValue).AddHours(2);
                }
                else if ((this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString() && this.lookupKurier.Text.Contains("K-EX")))
                {
                    this.dtDataOdbioruKurierOd.Enabled = false;
                    // The K-EX window is built from today's date at 8:00 whatever the current
                    // time, and both editors are locked.
                    DateTime dataKurierOd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 8, 0, 0);
                    this.dtDataOdbioruKurierOd.EditValue = dataKurierOd;
                    this.dtDataOdbioruKurierDo.Enabled = false;
                    DateTime dataKurierDo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 16, 0, 0);
                    this.dtDataOdbioruKurierDo.EditValue = dataKurierDo;
                }
                else
                {
                    // Any other courier leaves both ends editable.
                    this.dtDataOdbioruKurierOd.Enabled = true;
                    this.dtDataOdbioruKurierDo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Ticking opens the pickup window for editing; unticking clears and locks it.
        /// </summary>
        private void chkOdbieraKurier_EditValueChanged(object sender, EventArgs e)
        {
            if (chkOdbieraKurier.Checked)
            {
                // The box enables itself again when ticked, undoing any earlier lock.
                this.chkOdbieraKurier.Enabled = true;
                this.dtDataOdbioruKurierOd.Enabled = true;
                this.sbtnCzyscDateOdbioruOd.Enabled = true;
                this.sbtnCzyscDateOdbioruDo.Enabled = true;
                // Ticking courier pickup first sets the start to now plus ten minutes, then the
                // courier rules may reset it.
                this.dtDataOdbioruKurierOd.EditValue = DateTime.Now.AddMinutes(10);

                this.dtDataOdbioruKurierOd.Focus();

                // Applies the courier rules after the ten-minute default, so UPS, DHL and K-EX can
                // replace it.
                this.UstawGodzinyDlaKurierow();
            }
            else
            {
                // Unticking disables the start editor and the clear buttons and empties both ends;
                // the end editor's Enabled state is left as it was.
                this.dtDataOdbioruKurierOd.Enabled = false;
                this.dtDataOdbioruKurierOd.EditValue = null;
                this.dtDataOdbioruKurierDo.EditValue = null;
                this.sbtnCzyscDateOdbioruOd.Enabled = false;
                this.sbtnCzyscDateOdbioruDo.Enabled = false;
            }

        }

        
        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler through ProcessCmdKey. Answering No keeps the form
            // open with its edits.
            if (Utils.Pytanie("Czy chcesz anulować zmiany?") == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Keyboard shortcuts; Delete removes items only while the grid has focus and removal is
        /// enabled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut returns true to mark the key as handled, so the focused control does
            // not also receive it.
            if (keyData == Keys.F1)
            {
                // Opens the "Paczki.htm" topic of the help file named in Globalne.helpName.
                Help.ShowHelp(this, Globalne.helpName, "Paczki.htm");
                return true;
            }

            if (keyData == Keys.Insert)
            {
                // Insert goes through the button click, so it runs the same article dialog as the
                // Add button.
                this.sbtnDodaj.PerformClick();
                return true;
            }

            if (keyData == Keys.F10)
            {
                this.sbtnZapisz.PerformClick();
                return true;
            }

            // All three conditions must hold, so Delete keeps its normal editing role in the text
            // boxes.
            if (keyData == Keys.Delete && this.gvPozycjePaczki.IsFocusedView && this.sbtnUsun.Enabled)
            {
                this.UsunPozycje();
                return true;
            }

            // The Alt shortcuts click the chooser buttons; the buttons' tooltips list the same
            // keys.
            if (keyData == (Keys.Alt | Keys.L))
            {
                this.sbtnWybierzKlieta.PerformClick();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.K))
            {
                this.sbtnWybierzKraj.PerformClick();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.O))
            {
                this.sbtnWyborPunktuOdbioru.PerformClick();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.N))
            {
                this.sbtnWyborPunktuNadania.PerformClick();
                return true;
            }

            if (keyData == Keys.Escape)
            {
                this.sbtnAnuluj.PerformClick();
                return true;
            }

            // Keys not handled here go on to the base class for normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void sbtnWybierzKlieta_Click(object sender, EventArgs e)
        {
            this.PobierzDaneKontrahenta();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.panelAdres.Visible = !this.panelAdres.Visible;
        }

        private void sbtnUsun_Click(object sender, EventArgs e)
        {
            this.UsunPozycje();
        }

        /// <summary>
        /// Removes the selected rows from the grid only; stored items change only when the save
        /// deletes and re-adds them all.
        /// </summary>
        private void UsunPozycje()
        {
            this.gvPozycjePaczki.DeleteSelectedRows();
            this.UstawAktywnoscOpcjiUsunPozycje();
        }

        /// <summary>
        /// The courier is matched to its row by display name, not by id, to read its size list and
        /// whether it serves pickup points (0 means no).
        /// </summary>
        private void lookupKurier_EditValueChanged(object sender, EventArgs e)
        {
            // These defaults apply when no courier row matches: an empty size list and 0, meaning
            // no pickup points.
            string rozmiaryPaczek = "";
            int obslugaPunktow = 0;

            if (this.dtKurierzy.Rows.Count > 0)
            {
                for (int i = 0; i < this.dtKurierzy.Rows.Count; i++)
                {
                    // Matches on the displayed name, so with duplicate names the first row wins
                    // and its id is not checked.
                    if (this.dtKurierzy.Rows[i]["NAZWA"].ToString() == this.lookupKurier.Text)
                    {
                        rozmiaryPaczek = this.dtKurierzy.Rows[i]["ROZMIARY_PACZEK"].ToString();
                        obslugaPunktow = Convert.ToInt32(this.dtKurierzy.Rows[i]["ODBIOR_W_PUNKCIE"]);
                        break;
                    }
                }
            }

            if (!string.IsNullOrEmpty(rozmiaryPaczek))
            {
                // The size list is one string split on '|'. An empty list clears and locks the
                // size box.
                Utils.LadujComboZTekstu(this.cmbRozmiarPaczki, rozmiaryPaczek, '|');
                this.cmbRozmiarPaczki.Enabled = true;
            }
            else
            {
                this.cmbRozmiarPaczki.Properties.Items.Clear();
                this.cmbRozmiarPaczki.Text = "";
                this.cmbRozmiarPaczki.Enabled = false;
            }

            // A courier with 0 in ODBIOR_W_PUNKCIE disables the pickup-point chooser. A point code
            // already in the field stays there.
            if (obslugaPunktow == 0)
            {
                this.sbtnWyborPunktuOdbioru.Enabled = false;
            }
            else
            {
                this.sbtnWyborPunktuOdbioru.Enabled = true;
            }

            // This courier takes no drop-off point and no reference code, so both are cleared and
            // locked.
            if (this.lookupKurier.Text == "E-commerce Polecony Inpost")
            {
                this.txtPunktNadania.Text = "";
                this.sbtnWyborPunktuNadania.Enabled = false;
                this.sBtnCzyscPunktNadania.Enabled = false;
                this.txtKodReferencyjny.Text = "";
                this.txtKodReferencyjny.Enabled = false;
            }
            else if (!this.lookupKurier.Text.Contains("Inpost"))
            {
                // A non-Inpost courier only gets the reference field back. The drop-off buttons
                // keep whatever state the operator handler gave them.
                this.txtKodReferencyjny.Enabled = true;
            }
            else
            {
                // Any other courier with "Inpost" in its name re-enables the drop-off choice and
                // refills the point from the PaczkomatyPktNadania parameter, replacing any point
                // already shown.
                this.sbtnWyborPunktuNadania.Enabled = true;
                this.sBtnCzyscPunktNadania.Enabled = true;
                this.txtPunktNadania.Text = Klasy.ProcedurySkladowane.PobierzWartoscParametruPaczek("PaczkomatyPktNadania");
                this.txtKodReferencyjny.Enabled = true;
            }

            // The big-parcel option is open only to couriers with "UPS" in the name. A box already
            // ticked keeps its value when it is disabled.
            if (this.lookupKurier.Text.Contains("UPS"))
            {
                this.chkDuzaPaczka.Enabled = true;
            }
            else
            {
                this.chkDuzaPaczka.Enabled = false;
            }

            // K-EX and TNT always need courier pickup, so the box is forced on and locked. Any
            // other courier clears it.
            if (this.lookupKurier.Text.Contains("K-EX") || this.lookupKurier.Text.Contains("TNT"))
            {
                // Setting Checked raises chkOdbieraKurier_EditValueChanged, which fills a default
                // window before UstawGodzinyDlaKurierow runs again below.
                this.chkOdbieraKurier.Checked = true;
                this.chkOdbieraKurier.Enabled = false;
            }
            else
            {
                this.chkOdbieraKurier.Checked = false;
                this.chkOdbieraKurier.Enabled = true;
            }

            // Runs last so that the courier-specific window is applied after the checkbox
            // handler's defaults.
            this.UstawGodzinyDlaKurierow();
        }

        /// <summary>
        /// Opens the article chooser in add mode with id 0 on the monitor named in
        /// Globalne.strMonitorName. The chosen article is picked up in the FormClosed handler.
        /// </summary>
        public void PrzypiszArtykul()
        {
            int idDodaj = 0;
            Screen ekran = Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
            PrzypiszArtykul pa = new PrzypiszArtykul(idDodaj) { bDodajArtykul = true };

            // The handler is attached before ShowDialog so it runs when the dialog closes; it
            // detaches itself there.
            pa.FormClosed += new FormClosedEventHandler(this.przypiszArtykul_FormClosed);

            // Places the dialog at the top-left corner of the chosen screen's bounds.
            pa.Location = new Point(ekran.Bounds.Location.X, ekran.Bounds.Location.Y);
            pa.ShowDialog();
        }

        /// <summary>
        /// Adds the article picked in the dialog as a new grid row with quantity 1 and empty
        /// transaction ids. The picked values pass through Globalne fields, which are reset
        /// afterwards so a later close without a choice adds nothing.
        /// </summary>
        private void przypiszArtykul_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches first so the handler runs once for this dialog instance.
            PrzypiszArtykul pa = sender as PrzypiszArtykul;
            pa.FormClosed -= new FormClosedEventHandler(przypiszArtykul_FormClosed);
            if (!string.IsNullOrEmpty(Globalne.strPrzypisanyArtykul))
            {
                int uchwytWiersza = -1;
                // AddNewRow focuses the new row, and the FocusedRowHandle read below is taken from
                // that row.
                gvPozycjePaczki.AddNewRow();
                // Row handle 0 is not used as a target; the cell values then go to handle -1.
                if (this.gvPozycjePaczki.FocusedRowHandle != 0)
                {
                    uchwytWiersza = this.gvPozycjePaczki.FocusedRowHandle;
                }

                this.gvPozycjePaczki.SetRowCellValue(uchwytWiersza, this.gvPozycjePaczki.Columns["NAZWA"], Globalne.strPrzypisanyArtykul);
                this.gvPozycjePaczki.SetRowCellValue(uchwytWiersza, this.gvPozycjePaczki.Columns["ILOSC"], 1);
                this.gvPozycjePaczki.SetRowCellValue(uchwytWiersza, this.gvPozycjePaczki.Columns["ID_TRANSAKCJI"], "");
                // ID_ARTYKULU gets the id chosen in the dialog, which DodajPozycjePaczki later
                // passes to the procedure as an integer.
                this.gvPozycjePaczki.SetRowCellValue(uchwytWiersza, this.gvPozycjePaczki.Columns["ID_ARTYKULU"], Globalne.iIdWybranegoArtykulu);
                this.gvPozycjePaczki.SetRowCellValue(uchwytWiersza, this.gvPozycjePaczki.Columns["ID_AKTU_ZAKUPOWEGO"], "");
                // Refreshes the view so the new values show before the Delete button state is
                // updated.
                this.gvPozycjePaczki.RefreshData();
                Globalne.strPrzypisanyArtykul = string.Empty;
                Globalne.iIdWybranegoArtykulu = 0;
                this.UstawAktywnoscOpcjiUsunPozycje();
            }
        }

        private void sbtnDodaj_Click(object sender, EventArgs e)
        {
            
            this.PrzypiszArtykul();
        }

        /// <summary>
        /// The checks run in a fixed order. The first one that fails shows a message, focuses the
        /// field or opens its chooser, and returns without saving.
        /// </summary>
        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            int wymiar1 = 0;
            int wymiar2 = 0;
            int wymiar3 = 0;

            // TryParse leaves 0 when the text does not parse, so the checks below see 0 rather
            // than throwing.
            int.TryParse(this.txtWymiar1.Text, out wymiar1);
            int.TryParse(this.txtWymiar2.Text, out wymiar2);
            int.TryParse(this.txtWymiar3.Text, out wymiar3);

            // A customer is required: either an Allegro login or a chosen contractor id.
            if (string.IsNullOrEmpty(txtLoginAllegro.Text) && _idKontrahenta == 0)
            {
                Utils.InfoMessage("Wybierz klienta!");
                // Opens the contractor dialog right away, so the user can pick a customer without
                // another click.
                this.sbtnWybierzKlieta.PerformClick();
                return;
            }

            // A Paczkomaty courier needs a pickup point, and the point chooser opens to pick one.
            if (this.lookupKurier.Text.Contains("Paczkomaty Inpost") && string.IsNullOrEmpty(txtPunktOdbioru.Text))
            {
                Utils.InfoMessage("Wybierz punkt odbioru!");
                this.sbtnWyborPunktuOdbioru.PerformClick();
                return;
            }

            // This courier type cannot be saved without a building number.
            if (this.lookupKurier.Text.Contains("E-commerce Polecony Inpost") && string.IsNullOrEmpty(this.txtNrBudynku.Text))
            {
                Utils.InfoMessage("Wprowadź numer budynku!");
                this.txtNrBudynku.Focus();
                return;
            }

            // The three dimensions must run from largest to smallest. Text that fails to parse
            // counts as 0 here, so an empty field only fails the order check if a later one is
            // bigger.
            if (wymiar1 < wymiar2 || wymiar1 < wymiar3)
            {
                Utils.InfoMessage("Wprowadź wymiary od najwyższego do najniższego!");
                this.txtWymiar1.Focus();
                return;
            }

            if (wymiar2 < wymiar3)
            {
                Utils.InfoMessage("Wprowadź wymiary od najwyższego do najniższego!");
                this.txtWymiar2.Focus();
                return;
            }

            // The checks in this block apply only to the APACZKA operator.
            if (this.lookupOperator.EditValue.ToString() == Enumeratory.OperatorzyPrzesylek.APACZKA.ToString())
            {
                // The empty-text test and the parsed value both count, so blank text or any value
                // of 0 or less stops the save.
                if (string.IsNullOrEmpty(this.txtWymiar1.Text) || wymiar1 <= 0)
                {
                    Utils.InfoMessage("Wprowadź długość paczki.");
                    this.txtWymiar1.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtWymiar2.Text) || wymiar2 <= 0)
                {
                    Utils.InfoMessage("Wprowadź szerokość paczki.");
                    this.txtWymiar2.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtWymiar3.Text) || wymiar3 <= 0)
                {
                    Utils.InfoMessage("Wprowadź wysokość paczki.");
                    this.txtWymiar3.Focus();
                    return;
                }

                // Convert.ToDecimal throws when the weight text does not parse, instead of showing
                // the message.
                if (string.IsNullOrEmpty(this.txtWaga.Text) || Convert.ToDecimal(this.txtWaga.Text) <= 0)
                {
                    Utils.InfoMessage("Wprowadź wagę paczki.");
                    this.txtWaga.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtTelefon.Text))
                {
                    Utils.InfoMessage("Wprowadź telefon odbiorcy.");
                    this.txtTelefon.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtKodReferencyjny.Text))
                {
                    Utils.InfoMessage("Wprowadź zawartość paczki.");
                    this.txtKodReferencyjny.Focus();
                    return;
                }

                if (this.lookupKurier.Text.Contains("UPS"))
                {
                    // UPS size as length plus twice width plus twice height, e.g. 100 + 2*60 +
                    // 2*50 = 320; the big-parcel prompt appears only for 331 to 419 and only if
                    // the box is not yet ticked. Answering No still saves.
                    int rozmiarPaczki = wymiar1 + (2 * wymiar2) + (2 * wymiar3);
                    if (rozmiarPaczki > 330 && rozmiarPaczki <= 419 && !this.chkDuzaPaczka.Checked)
                    {
                        // Answering Yes ticks the big-parcel box before saving; No saves without
                        // it.
                        if (Utils.Pytanie("Rozmiary paczki kwalifikuje ją jako duża paczka?\r\nCzy chcesz zaznaczyć opcję? Jej brak spowoduje brak możliwości jej nadania.") == DialogResult.Yes)
                        {
                            this.chkDuzaPaczka.Checked = true;
                        }
                    }
                }

                // With no company name the recipient is a private person: the name becomes first
                // plus last name and the address type is set to "P".
                if (string.IsNullOrEmpty(this.txtNazwaFirmy.Text))
                {
                    // With no company name the field becomes "first last". For first name "A" and
                    // last name "B" it holds "A B". Setting it raises the company-name handler,
                    // and the next line confirms "P".
                    this.txtNazwaFirmy.Text = Convert.ToString(this.txtImie.Text + " " + this.txtNazwisko.Text);
                    this.rgTypAdresu.EditValue = "P";
                }
            }

            // Order on save: the parcel header is written first so that _idPaczki holds the id the
            // procedure returns, then every stored item of that id is deleted and the grid rows
            // are written again. Reordering would attach items to id 0 on a new parcel.
            if (Utils.Pytanie("Czy chcesz zapisać zmiany?") == DialogResult.Yes)
            {
                // Sets _idPaczki from the procedure's return value, which the next two calls
                // depend on.
                this.ZapiszPaczke();
                // Items are replaced wholesale rather than merged, so the grid is the only source
                // of truth for the parcel contents after saving.
                Klasy.ProcedurySkladowane.UsunPozycjePaczki(this._idPaczki);
                this.DodajPozycjePaczki();
                // Reached only after both the header write and the item writes have returned.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// Dates go to the procedure as "yyyyMMdd" strings, pickup window ends as "yyyyMMdd HH:mm",
        /// and an empty editor as an empty string. Returns the parcel id, which is new for a new
        /// parcel.
        /// </summary>
        int ZapiszPaczke()
        {
            // Builds the date strings first, then passes them with every field in one procedure
            // call.
            string dataNadania = "";
            string dataOdbioru = "";
            string dataZwrotu = "";
            string dataOdbioruKurierOd = "";
            string dataOdbioruKurierDo = "";
            // The editor's Text decides whether a date is sent, so a cleared editor sends an empty
            // string.
            if (this.dtDataNadania.Text != "")
            {
                // "yyyyMMdd" gives eight digits, year first, with no separators.
                dataNadania = Convert.ToDateTime(this.dtDataNadania.EditValue).ToString("yyyyMMdd");
            }
            else
                dataNadania = "";

            if (this.dtDataOdbioru.Text != "")
            {
                dataOdbioru = Convert.ToDateTime(this.dtDataOdbioru.EditValue).ToString("yyyyMMdd");
            }
            else
                dataOdbioru = "";

            if (this.dtDataZwrotu.Text != "")
            {
                dataZwrotu = Convert.ToDateTime(this.dtDataZwrotu.EditValue).ToString("yyyyMMdd");
            }
            else
                dataZwrotu = "";

            if (this.dtDataOdbioruKurierOd.Text != "")
            {
                // HH is the 24-hour clock, so 2:20 PM is sent as 14:20 after the eight-digit date
                // and a space.
                dataOdbioruKurierOd = Convert.ToDateTime(this.dtDataOdbioruKurierOd.EditValue).ToString("yyyyMMdd HH:mm");
            }

            if (this.dtDataOdbioruKurierDo.Text != "")
            {
                dataOdbioruKurierDo = Convert.ToDateTime(this.dtDataOdbioruKurierDo.EditValue).ToString("yyyyMMdd HH:mm");
            }

            // Dimensions, weight and amounts are converted again with Convert rather than the
            // parsed values above, so text that does not parse throws here instead of saving.
            this._idPaczki = Klasy.ProcedurySkladowane.ZapiszPaczke(this._idPaczki, this.lookupOperator.EditValue.ToString(), Convert.ToInt32(this.lookupKurier.EditValue), this.txtImie.Text, this.txtNazwisko.Text, this.txtNazwaFirmy.Text, this.txtEmail.Text, this.txtTelefon.Text, this.txtUlica.Text, this.txtNrBudynku.Text, this.txtNrLokalu.Text, this.txtMiejscowosc.Text, this.txtKodPocztowy.Text, this.txtKraj.Text, this.txtPunktOdbioru.Text, this.txtPunktNadania.Text,
                Convert.ToDecimal(this.txtKwotaPobrania.Text), Convert.ToDecimal(this.txtKwotaUbezpieczenia.Text), dataNadania, dataOdbioru, dataZwrotu, this._idKontrahenta, memoInfoDodatkowe.Text, this.cmbRozmiarPaczki.Text, this.txtKodReferencyjny.Text, dataOdbioruKurierOd, dataOdbioruKurierDo,
                Convert.ToInt32(this.txtWymiar1.Text), Convert.ToInt32(this.txtWymiar2.Text), Convert.ToInt32(this.txtWymiar3.Text), Convert.ToDecimal(this.txtWaga.Text), Convert.ToInt16(this.chkOdbieraKurier.EditValue), this.rgTypAdresu.EditValue.ToString(), Convert.ToInt16(this.chkDuzaPaczka.EditValue), Convert.ToInt16(this.chkNietypowaPaczka.EditValue), this.txtIdTranAllegro.Text);

            // Returns the same id that was just stored in _idPaczki.
            return this._idPaczki;
        }

        /// <summary>
        /// Every grid row is written; ID_TRANSAKCJI and ID_AKTU_ZAKUPOWEGO are sent as text, and
        /// rows added here carry empty strings.
        /// </summary>
        void DodajPozycjePaczki()
        {
            // Makes one procedure call per grid row, in the grid's current row order.
            for (int i = 0; i < this.gvPozycjePaczki.RowCount; i++)
            {
                // The two ids are sent as text and the quantity and article id as integers. Rows
                // added through the dialog carry "" for both text ids and quantity 1.
                Klasy.ProcedurySkladowane.DodajPozycjePaczki(this._idPaczki, this.gvPozycjePaczki.GetRowCellValue(i, "ID_TRANSAKCJI").ToString(), this.gvPozycjePaczki.GetRowCellValue(i, "ID_AKTU_ZAKUPOWEGO").ToString(), Convert.ToInt32(this.gvPozycjePaczki.GetRowCellValue(i, "ILOSC")), Convert.ToInt32(this.gvPozycjePaczki.GetRowCellValue(i, "ID_ARTYKULU")));
            }
        }

        private void sBtnCzyscDateNadania_Click(object sender, EventArgs e)
        {
            // The button is hidden and disabled in the designer, so this handler can only run if
            // that changes.
            this.dtDataNadania.EditValue = null;
        }

        private void sBtnCzyscDateOdbioru_Click(object sender, EventArgs e)
        {
            this.dtDataOdbioru.EditValue = null;
        }

        private void sbtnCzyscDateZwrotu_Click(object sender, EventArgs e)
        {
            this.dtDataZwrotu.EditValue = null;
        }

        private void sbtnWyborPunktuOdbioru_Click(object sender, EventArgs e)
        {
            // The chooser is opened for the current operator code. Only a Yes result copies its
            // fields back.
            WyborPunktuOdbioru wyborPunktuOdbioru = new WyborPunktuOdbioru(this.lookupOperator.EditValue.ToString());
            wyborPunktuOdbioru.ShowDialog();
            if (wyborPunktuOdbioru.DialogResult == DialogResult.Yes)
            {
                this.txtKodPocztowy.Text = wyborPunktuOdbioru.kodPocztowy;
                this.txtPunktOdbioru.Text = wyborPunktuOdbioru.kodPunktu;
                this.txtMiejscowosc.Text = wyborPunktuOdbioru.miejscowosc;
                this.txtUlica.Text = wyborPunktuOdbioru.ulica;
                this.txtNrBudynku.Text = wyborPunktuOdbioru.nrBudynku;
                // The chosen point's address replaces the recipient address. The unit number is
                // cleared because the point supplies none.
                this.txtNrLokalu.Text = "";
            }
        }

        /// <summary>
        /// Walks the whole control tree under the given container, so nested group boxes are
        /// covered too.
        /// </summary>
        private void WylaczKontrolki(Control kontrolka)
        {

            foreach (Control c in kontrolka.Controls)
            {
                // Disables enabled buttons, text boxes, radio groups and check boxes but skips
                // date editors, except the two courier pickup editors, which are always disabled.
                // The call recurses into every child container.
                if ((c is SimpleButton || c is TextEdit || c is RadioGroup || c is CheckEdit) && !(c is DateEdit) && c.Enabled || (c.Name == "dtDataOdbioruKurierOd" || c.Name == "dtDataOdbioruKurierDo"))
                {
                    c.Enabled = false;
                }

                // Recurses into every child control, containers and leaf controls alike.
                this.WylaczKontrolki(c);
            }

            // Clearing the pickup and return dates stays possible even on a locked parcel, because
            // these two buttons are re-enabled after every pass of the recursion.
            this.sBtnCzyscDateOdbioru.Enabled = true;
            this.sbtnCzyscDateZwrotu.Enabled = true;
        }

        private void sbtnWyborPunktuNadania_Click(object sender, EventArgs e)
        {
            // Uses the same chooser as the pickup point, but only the point code is copied, into
            // the drop-off field.
            WyborPunktuOdbioru wyborPunktuOdbioru = new WyborPunktuOdbioru(this.lookupOperator.EditValue.ToString());
            wyborPunktuOdbioru.ShowDialog();
            if (wyborPunktuOdbioru.DialogResult == DialogResult.Yes)
            {
                this.txtPunktNadania.Text = wyborPunktuOdbioru.kodPunktu;
            }
        }

        private void sBtnCzyscPunktNadania_Click(object sender, EventArgs e)
        {
            this.txtPunktNadania.Text = string.Empty;
        }

        /// <summary>
        /// True by default; PobierzDanePaczki sets it to false for a locked parcel, and nothing
        /// sets it back while the form is open.
        /// </summary>
        private bool _kontrolujDaty = true;
        /// <summary>
        /// On leaving the pickup start, a time at or before now is replaced with now plus ten
        /// minutes. K-EX and locked parcels are exempt.
        /// </summary>
        private void dtDataOdbioruKurierOd_Leave(object sender, EventArgs e)
        {
            
            // The courier rules run first, so the UPS and DHL end follows the start the user has
            // just edited.
            this.UstawGodzinyDlaKurierow();
            if (_kontrolujDaty && !this.lookupKurier.Text.Contains("K-EX"))
            {
                // The editor text is parsed with the current culture and compared with the current
                // time, so a start exactly equal to now also fails.
                if (this.dtDataOdbioruKurierOd.EditValue != null && DateTime.Compare(Convert.ToDateTime(this.dtDataOdbioruKurierOd.Text), DateTime.Now) <= 0)
                {
                    Utils.InfoMessage("Data i godzina odbioru nie może być mniejsza niż data i godzina bieżąca.");
                    this.dtDataOdbioruKurierOd.EditValue = DateTime.Now.AddMinutes(10);
                    // Focus returns to the start editor so the corrected value can be reviewed.
                    this.dtDataOdbioruKurierOd.Focus();
                }
            }

        }

        /// <summary>
        /// Both Leave and EditValueChanged call UstawTypAdresu, so loading from code and typing by
        /// hand both set the type.
        /// </summary>
        private void txtNazwaFirmy_Leave(object sender, EventArgs e)
        {
            this.UstawTypAdresu();
        }

        /// <summary>
        /// A company name means a company address ("F"); otherwise it is private ("P").
        /// </summary>
        private void UstawTypAdresu()
        {
            // A name made only of spaces is not empty, so it still counts as a company name.
            if (!string.IsNullOrEmpty(this.txtNazwaFirmy.Text))
            {
                this.rgTypAdresu.EditValue = "F";
            }
            else
            {
                this.rgTypAdresu.EditValue = "P";
            }
        }

        private void txtNazwaFirmy_EditValueChanged(object sender, EventArgs e)
        {
            UstawTypAdresu();
        }

        /// <summary>
        /// Clearing the pickup start also clears the end, since the end is derived from the start.
        /// </summary>
        private void sbtnCzyscDateOdbioruOd_Click(object sender, EventArgs e)
        {
            // Both ends are cleared. When the start is set again, UstawGodzinyDlaKurierow sees an
            // empty end and fills both ends afresh.
            this.dtDataOdbioruKurierOd.EditValue = null;
            this.dtDataOdbioruKurierDo.EditValue = null;
        }

        private void sbtnCzyscDateOdbioruDo_Click(object sender, EventArgs e)
        {
            // Clears only the end; the next courier-rule pass then refills both ends because one
            // is empty.
            this.dtDataOdbioruKurierDo.EditValue = null;
        }

        private void sbtnWybierzKraj_Click(object sender, EventArgs e)
        {
            // Only a Yes result copies the chosen country symbol into the read-only country field.
            WyborKrajuMag wyborKraju = new WyborKrajuMag();
            wyborKraju.ShowDialog();
            if (wyborKraju.DialogResult == DialogResult.Yes)
            {
                this.txtKraj.Text = wyborKraju.symKraju;
            }
        }

        private void gbDaneKlienta_Enter(object sender, EventArgs e)
        {

        }

        private void sbtnCzyscPktOdbioru_Click(object sender, EventArgs e)
        {
            // Clears the pickup point code but leaves the address that the point chooser copied
            // in.
            this.txtPunktOdbioru.Text = string.Empty;
        }

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The five panels dock to Top and are added in reverse order, so they
        /// stack as header, address, items, item buttons and bottom bar, at Y 0, 149, 301, 501 and
        /// 552. It wires the event handlers used above, makes the three parcel check boxes store
        /// short 1 or 0, and limits the dimension fields to whole numbers and the weight and amount
        /// fields to two decimals. The pickup editors and their clear buttons start disabled until
        /// courier pickup is ticked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DodawaniePaczki));
            this.panelDolny = new DevExpress.XtraEditors.PanelControl();
            this.lblUzytkownik = new DevExpress.XtraEditors.LabelControl();
            this.panelKreska = new System.Windows.Forms.Panel();
            this.lblEsc = new System.Windows.Forms.Label();
            this.lblF10 = new System.Windows.Forms.Label();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.txtUzytkownik = new DevExpress.XtraEditors.TextEdit();
            this.panelNaglowek = new DevExpress.XtraEditors.PanelControl();
            this.gbDaneKlienta = new System.Windows.Forms.GroupBox();
            this.chkNietypowaPaczka = new DevExpress.XtraEditors.CheckEdit();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupKurier = new DevExpress.XtraEditors.LookUpEdit();
            this.txtWymiar3 = new DevExpress.XtraEditors.TextEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.txtWymiar2 = new DevExpress.XtraEditors.TextEdit();
            this.lblRozmiarPaczki = new DevExpress.XtraEditors.LabelControl();
            this.chkDuzaPaczka = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtWymiar1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbRozmiarPaczki = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWysokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblSzerokosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDlugosc = new DevExpress.XtraEditors.LabelControl();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.txtLoginAllegro = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblDataOdbioru = new DevExpress.XtraEditors.LabelControl();
            this.txtWaga = new DevExpress.XtraEditors.TextEdit();
            this.txtKwotaUbezpieczenia = new DevExpress.XtraEditors.TextEdit();
            this.txtKwotaPobrania = new DevExpress.XtraEditors.TextEdit();
            this.txtKodNadaniaPaczki = new DevExpress.XtraEditors.TextEdit();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.lblDataZwrotu = new DevExpress.XtraEditors.LabelControl();
            this.lblDataNadania = new DevExpress.XtraEditors.LabelControl();
            this.dtDataZwrotu = new DevExpress.XtraEditors.DateEdit();
            this.lblWaga = new DevExpress.XtraEditors.LabelControl();
            this.dtDataNadania = new DevExpress.XtraEditors.DateEdit();
            this.lblKwotaUbezpieczenia = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblPobranie = new DevExpress.XtraEditors.LabelControl();
            this.lblKodNadania = new DevExpress.XtraEditors.LabelControl();
            this.dtDataOdbioru = new DevExpress.XtraEditors.DateEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.sbtnCzyscDateZwrotu = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCzyscDateOdbioru = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnCzyscDateNadania = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWybierzKlieta = new DevExpress.XtraEditors.SimpleButton();
            this.txtImie = new DevExpress.XtraEditors.TextEdit();
            this.lblImie = new DevExpress.XtraEditors.LabelControl();
            this.panelPozycje = new DevExpress.XtraEditors.PanelControl();
            this.gbInfoDodatkowe = new System.Windows.Forms.GroupBox();
            this.txtNrPaczki = new DevExpress.XtraEditors.TextEdit();
            this.lblNrPaczki = new DevExpress.XtraEditors.LabelControl();
            this.txtIdTranAllegro = new DevExpress.XtraEditors.TextEdit();
            this.lblIdTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.memoInfoDodatkowe = new DevExpress.XtraEditors.MemoEdit();
            this.txtKodReferencyjny = new DevExpress.XtraEditors.TextEdit();
            this.lblKodReferencyjny = new DevExpress.XtraEditors.LabelControl();
            this.gbPozycje = new System.Windows.Forms.GroupBox();
            this.gcPozycjePaczki = new DevExpress.XtraGrid.GridControl();
            this.gvPozycjePaczki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_ARTYKULU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_AKTU_ZAKUPOWEGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.lblUsun = new System.Windows.Forms.Label();
            this.lblDodaj = new System.Windows.Forms.Label();
            this.sbtnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.panelAdres = new DevExpress.XtraEditors.PanelControl();
            this.gbDaneAdresowe = new System.Windows.Forms.GroupBox();
            this.sbtnCzyscPktOdbioru = new DevExpress.XtraEditors.SimpleButton();
            this.lblDataOdbioruKurierDo = new DevExpress.XtraEditors.LabelControl();
            this.lblDataOdbioruKurierOd = new DevExpress.XtraEditors.LabelControl();
            this.chkOdbieraKurier = new DevExpress.XtraEditors.CheckEdit();
            this.dtDataOdbioruKurierDo = new DevExpress.XtraEditors.DateEdit();
            this.dtDataOdbioruKurierOd = new DevExpress.XtraEditors.DateEdit();
            this.rgTypAdresu = new DevExpress.XtraEditors.RadioGroup();
            this.sBtnCzyscPunktNadania = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWyborPunktuNadania = new DevExpress.XtraEditors.SimpleButton();
            this.lblTypAdresu = new DevExpress.XtraEditors.LabelControl();
            this.sbtnWybierzKraj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWyborPunktuOdbioru = new DevExpress.XtraEditors.SimpleButton();
            this.txtKraj = new DevExpress.XtraEditors.TextEdit();
            this.txtKodPocztowy = new DevExpress.XtraEditors.TextEdit();
            this.txtMiejscowosc = new DevExpress.XtraEditors.TextEdit();
            this.txtNrLokalu = new DevExpress.XtraEditors.TextEdit();
            this.lblPunktNadania = new DevExpress.XtraEditors.LabelControl();
            this.lblPunktOdbioru = new DevExpress.XtraEditors.LabelControl();
            this.lblNrLokalu = new DevExpress.XtraEditors.LabelControl();
            this.txtPunktNadania = new DevExpress.XtraEditors.TextEdit();
            this.txtPunktOdbioru = new DevExpress.XtraEditors.TextEdit();
            this.txtNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.txtNrBudynku = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaFirmy = new DevExpress.XtraEditors.LabelControl();
            this.lblNrBudynku = new DevExpress.XtraEditors.LabelControl();
            this.lblKraj = new DevExpress.XtraEditors.LabelControl();
            this.txtNazwaFirmy = new DevExpress.XtraEditors.TextEdit();
            this.lblKodPocztowy = new DevExpress.XtraEditors.LabelControl();
            this.txtUlica = new DevExpress.XtraEditors.TextEdit();
            this.lblMiejscowosc = new DevExpress.XtraEditors.LabelControl();
            this.lblNazwisko = new DevExpress.XtraEditors.LabelControl();
            this.lblUlica = new DevExpress.XtraEditors.LabelControl();
            this.sbtnCzyscDateOdbioruDo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscDateOdbioruOd = new DevExpress.XtraEditors.SimpleButton();
            this.panelOpcjePozycji = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).BeginInit();
            this.panelDolny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUzytkownik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNaglowek)).BeginInit();
            this.panelNaglowek.SuspendLayout();
            this.gbDaneKlienta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNietypowaPaczka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupKurier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDuzaPaczka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRozmiarPaczki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAllegro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaUbezpieczenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaPobrania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodNadaniaPaczki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataZwrotu.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataZwrotu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataNadania.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataNadania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioru.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPozycje)).BeginInit();
            this.panelPozycje.SuspendLayout();
            this.gbInfoDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrPaczki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdTranAllegro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInfoDodatkowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodReferencyjny.Properties)).BeginInit();
            this.gbPozycje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPozycjePaczki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPozycjePaczki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdres)).BeginInit();
            this.panelAdres.SuspendLayout();
            this.gbDaneAdresowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOdbieraKurier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierOd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierOd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypAdresu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPunktNadania.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPunktOdbioru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwisko.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrBudynku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaFirmy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcjePozycji)).BeginInit();
            this.panelOpcjePozycji.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDolny
            // 
            this.panelDolny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDolny.Controls.Add(this.lblUzytkownik);
            this.panelDolny.Controls.Add(this.panelKreska);
            this.panelDolny.Controls.Add(this.lblEsc);
            this.panelDolny.Controls.Add(this.lblF10);
            this.panelDolny.Controls.Add(this.sbtnZapisz);
            this.panelDolny.Controls.Add(this.sbtnAnuluj);
            this.panelDolny.Controls.Add(this.txtUzytkownik);
            this.panelDolny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDolny.Location = new System.Drawing.Point(0, 552);
            this.panelDolny.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelDolny.Name = "panelDolny";
            this.panelDolny.Size = new System.Drawing.Size(1013, 61);
            this.panelDolny.TabIndex = 5;
            // 
            // lblUzytkownik
            // 
            this.lblUzytkownik.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblUzytkownik.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUzytkownik.Location = new System.Drawing.Point(8, 29);
            this.lblUzytkownik.Name = "lblUzytkownik";
            this.lblUzytkownik.Size = new System.Drawing.Size(54, 13);
            this.lblUzytkownik.TabIndex = 8;
            this.lblUzytkownik.Text = "Użytkownik";
            // 
            // panelKreska
            // 
            this.panelKreska.BackColor = System.Drawing.Color.Gainsboro;
            this.panelKreska.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKreska.ForeColor = System.Drawing.Color.Black;
            this.panelKreska.Location = new System.Drawing.Point(0, 0);
            this.panelKreska.Name = "panelKreska";
            this.panelKreska.Size = new System.Drawing.Size(1013, 1);
            this.panelKreska.TabIndex = 49;
            // 
            // lblEsc
            // 
            this.lblEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEsc.AutoSize = true;
            this.lblEsc.BackColor = System.Drawing.Color.Transparent;
            this.lblEsc.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblEsc.Location = new System.Drawing.Point(927, 10);
            this.lblEsc.Name = "lblEsc";
            this.lblEsc.Size = new System.Drawing.Size(23, 13);
            this.lblEsc.TabIndex = 1;
            this.lblEsc.Text = "Esc";
            // 
            // lblF10
            // 
            this.lblF10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblF10.AutoSize = true;
            this.lblF10.BackColor = System.Drawing.Color.Transparent;
            this.lblF10.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblF10.Location = new System.Drawing.Point(847, 10);
            this.lblF10.Name = "lblF10";
            this.lblF10.Size = new System.Drawing.Size(25, 13);
            this.lblF10.TabIndex = 1;
            this.lblF10.Text = "F10";
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnZapisz.Location = new System.Drawing.Point(845, 29);
            this.sbtnZapisz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnZapisz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(75, 23);
            this.sbtnZapisz.TabIndex = 0;
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnAnuluj.Location = new System.Drawing.Point(926, 29);
            this.sbtnAnuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnAnuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.sbtnAnuluj.TabIndex = 1;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // txtUzytkownik
            // 
            this.txtUzytkownik.Location = new System.Drawing.Point(66, 26);
            this.txtUzytkownik.Name = "txtUzytkownik";
            this.txtUzytkownik.Properties.ReadOnly = true;
            this.txtUzytkownik.Size = new System.Drawing.Size(171, 20);
            this.txtUzytkownik.TabIndex = 1;
            this.txtUzytkownik.TabStop = false;
            this.txtUzytkownik.ToolTip = "Użytkownik tworzący paczkę";
            // 
            // panelNaglowek
            // 
            this.panelNaglowek.Controls.Add(this.gbDaneKlienta);
            this.panelNaglowek.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNaglowek.Location = new System.Drawing.Point(0, 0);
            this.panelNaglowek.Name = "panelNaglowek";
            this.panelNaglowek.Size = new System.Drawing.Size(1013, 149);
            this.panelNaglowek.TabIndex = 1;
            // 
            // gbDaneKlienta
            // 
            this.gbDaneKlienta.Controls.Add(this.chkNietypowaPaczka);
            this.gbDaneKlienta.Controls.Add(this.lookupOperator);
            this.gbDaneKlienta.Controls.Add(this.lookupKurier);
            this.gbDaneKlienta.Controls.Add(this.txtWymiar3);
            this.gbDaneKlienta.Controls.Add(this.lblOperator);
            this.gbDaneKlienta.Controls.Add(this.txtWymiar2);
            this.gbDaneKlienta.Controls.Add(this.lblRozmiarPaczki);
            this.gbDaneKlienta.Controls.Add(this.chkDuzaPaczka);
            this.gbDaneKlienta.Controls.Add(this.labelControl2);
            this.gbDaneKlienta.Controls.Add(this.txtWymiar1);
            this.gbDaneKlienta.Controls.Add(this.cmbRozmiarPaczki);
            this.gbDaneKlienta.Controls.Add(this.lblWysokosc);
            this.gbDaneKlienta.Controls.Add(this.lblSzerokosc);
            this.gbDaneKlienta.Controls.Add(this.lblDlugosc);
            this.gbDaneKlienta.Controls.Add(this.lblLogin);
            this.gbDaneKlienta.Controls.Add(this.txtLoginAllegro);
            this.gbDaneKlienta.Controls.Add(this.txtEmail);
            this.gbDaneKlienta.Controls.Add(this.lblDataOdbioru);
            this.gbDaneKlienta.Controls.Add(this.txtWaga);
            this.gbDaneKlienta.Controls.Add(this.txtKwotaUbezpieczenia);
            this.gbDaneKlienta.Controls.Add(this.txtKwotaPobrania);
            this.gbDaneKlienta.Controls.Add(this.txtKodNadaniaPaczki);
            this.gbDaneKlienta.Controls.Add(this.txtTelefon);
            this.gbDaneKlienta.Controls.Add(this.lblDataZwrotu);
            this.gbDaneKlienta.Controls.Add(this.lblDataNadania);
            this.gbDaneKlienta.Controls.Add(this.dtDataZwrotu);
            this.gbDaneKlienta.Controls.Add(this.lblWaga);
            this.gbDaneKlienta.Controls.Add(this.dtDataNadania);
            this.gbDaneKlienta.Controls.Add(this.lblKwotaUbezpieczenia);
            this.gbDaneKlienta.Controls.Add(this.lblEmail);
            this.gbDaneKlienta.Controls.Add(this.lblPobranie);
            this.gbDaneKlienta.Controls.Add(this.lblKodNadania);
            this.gbDaneKlienta.Controls.Add(this.dtDataOdbioru);
            this.gbDaneKlienta.Controls.Add(this.lblTelefon);
            this.gbDaneKlienta.Controls.Add(this.sbtnCzyscDateZwrotu);
            this.gbDaneKlienta.Controls.Add(this.sBtnCzyscDateOdbioru);
            this.gbDaneKlienta.Controls.Add(this.sBtnCzyscDateNadania);
            this.gbDaneKlienta.Controls.Add(this.sbtnWybierzKlieta);
            this.gbDaneKlienta.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gbDaneKlienta.Location = new System.Drawing.Point(5, 5);
            this.gbDaneKlienta.Name = "gbDaneKlienta";
            this.gbDaneKlienta.Size = new System.Drawing.Size(1000, 138);
            this.gbDaneKlienta.TabIndex = 9;
            this.gbDaneKlienta.TabStop = false;
            this.gbDaneKlienta.Text = "Dane podstawowe";
            this.gbDaneKlienta.Enter += new System.EventHandler(this.gbDaneKlienta_Enter);
            // 
            // chkNietypowaPaczka
            // 
            this.chkNietypowaPaczka.Location = new System.Drawing.Point(633, 104);
            this.chkNietypowaPaczka.Name = "chkNietypowaPaczka";
            this.chkNietypowaPaczka.Properties.Caption = "Nietypowa paczka";
            this.chkNietypowaPaczka.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkNietypowaPaczka.Properties.ValueChecked = ((short)(1));
            this.chkNietypowaPaczka.Properties.ValueUnchecked = ((short)(0));
            this.chkNietypowaPaczka.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNietypowaPaczka.Size = new System.Drawing.Size(118, 19);
            this.chkNietypowaPaczka.TabIndex = 8;
            this.chkNietypowaPaczka.ToolTip = "Nietypowa paczka to taka, której kształty są nieregularne\r\nnp. wystąjące elementy poza główną bryłę paczki lub \r\npaczka zawierająca np. elementy szklane itp.\r\nObsługiwane przez aPaczka.pl .\r\n";
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(65, 20);
            this.lookupOperator.Name = "lookupOperator";
            this.lookupOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupOperator.Properties.DropDownRows = 4;
            this.lookupOperator.Properties.NullText = "";
            this.lookupOperator.Size = new System.Drawing.Size(177, 20);
            this.lookupOperator.TabIndex = 0;
            this.lookupOperator.ToolTip = "Operator usług transportowych";
            this.lookupOperator.EditValueChanged += new System.EventHandler(this.lookupOperator_EditValueChanged);
            // 
            // lookupKurier
            // 
            this.lookupKurier.Location = new System.Drawing.Point(65, 48);
            this.lookupKurier.Name = "lookupKurier";
            this.lookupKurier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupKurier.Properties.NullText = "";
            this.lookupKurier.Size = new System.Drawing.Size(177, 20);
            this.lookupKurier.TabIndex = 1;
            this.lookupKurier.ToolTip = "Firma kurierska";
            this.lookupKurier.EditValueChanged += new System.EventHandler(this.lookupKurier_EditValueChanged);
            // 
            // txtWymiar3
            // 
            this.txtWymiar3.EditValue = "0.00";
            this.txtWymiar3.Location = new System.Drawing.Point(933, 75);
            this.txtWymiar3.Name = "txtWymiar3";
            this.txtWymiar3.Properties.DisplayFormat.FormatString = "D0";
            this.txtWymiar3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar3.Properties.EditFormat.FormatString = "D0";
            this.txtWymiar3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar3.Properties.Mask.EditMask = "D0";
            this.txtWymiar3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWymiar3.Properties.Mask.PlaceHolder = '0';
            this.txtWymiar3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtWymiar3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWymiar3.Size = new System.Drawing.Size(59, 20);
            this.txtWymiar3.TabIndex = 12;
            this.txtWymiar3.ToolTip = "Wprowadź wymiar w cm od najwyższego do najniższego";
            // 
            // lblOperator
            // 
            this.lblOperator.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblOperator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOperator.Location = new System.Drawing.Point(15, 23);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(44, 13);
            this.lblOperator.TabIndex = 7;
            this.lblOperator.Text = "Operator";
            // 
            // txtWymiar2
            // 
            this.txtWymiar2.EditValue = "0.00";
            this.txtWymiar2.Location = new System.Drawing.Point(933, 47);
            this.txtWymiar2.Name = "txtWymiar2";
            this.txtWymiar2.Properties.DisplayFormat.FormatString = "D0";
            this.txtWymiar2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar2.Properties.EditFormat.FormatString = "D0";
            this.txtWymiar2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar2.Properties.Mask.EditMask = "D0";
            this.txtWymiar2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWymiar2.Properties.Mask.PlaceHolder = '0';
            this.txtWymiar2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtWymiar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWymiar2.Size = new System.Drawing.Size(59, 20);
            this.txtWymiar2.TabIndex = 11;
            this.txtWymiar2.ToolTip = "Wprowadź wymiar w cm od najwyższego do najniższego";
            // 
            // lblRozmiarPaczki
            // 
            this.lblRozmiarPaczki.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblRozmiarPaczki.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblRozmiarPaczki.Location = new System.Drawing.Point(21, 79);
            this.lblRozmiarPaczki.Name = "lblRozmiarPaczki";
            this.lblRozmiarPaczki.Size = new System.Drawing.Size(38, 13);
            this.lblRozmiarPaczki.TabIndex = 7;
            this.lblRozmiarPaczki.Text = "Rozmiar";
            // 
            // chkDuzaPaczka
            // 
            this.chkDuzaPaczka.Location = new System.Drawing.Point(757, 104);
            this.chkDuzaPaczka.Name = "chkDuzaPaczka";
            this.chkDuzaPaczka.Properties.Caption = "Duża paczka";
            this.chkDuzaPaczka.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDuzaPaczka.Properties.ValueChecked = ((short)(1));
            this.chkDuzaPaczka.Properties.ValueUnchecked = ((short)(0));
            this.chkDuzaPaczka.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDuzaPaczka.Size = new System.Drawing.Size(91, 19);
            this.chkDuzaPaczka.TabIndex = 9;
            this.chkDuzaPaczka.ToolTip = "Duża paczka oznacza paczkę, której rozmiar obliczony wg\r\nwzoru wymiar1 + (2*wymiar2)  + (2*wymiar3) >=330 i <= 419 cm.\r\nOpcja dotyczy tylko operatora aPaczka.pl i kuriera UPS.\r\n\r\n";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(31, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Kurier";
            // 
            // txtWymiar1
            // 
            this.txtWymiar1.EditValue = "0";
            this.txtWymiar1.Location = new System.Drawing.Point(933, 19);
            this.txtWymiar1.Name = "txtWymiar1";
            this.txtWymiar1.Properties.DisplayFormat.FormatString = "D0";
            this.txtWymiar1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar1.Properties.EditFormat.FormatString = "D0";
            this.txtWymiar1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWymiar1.Properties.Mask.EditMask = "D0";
            this.txtWymiar1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWymiar1.Properties.Mask.PlaceHolder = '0';
            this.txtWymiar1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtWymiar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWymiar1.Size = new System.Drawing.Size(59, 20);
            this.txtWymiar1.TabIndex = 10;
            this.txtWymiar1.ToolTip = "Wprowadź wymiar w cm od najwyższego do najniższego";
            // 
            // cmbRozmiarPaczki
            // 
            this.cmbRozmiarPaczki.Location = new System.Drawing.Point(65, 76);
            this.cmbRozmiarPaczki.Name = "cmbRozmiarPaczki";
            this.cmbRozmiarPaczki.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRozmiarPaczki.Properties.DropDownRows = 4;
            this.cmbRozmiarPaczki.Properties.Sorted = true;
            this.cmbRozmiarPaczki.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRozmiarPaczki.Size = new System.Drawing.Size(177, 20);
            this.cmbRozmiarPaczki.TabIndex = 2;
            // 
            // lblWysokosc
            // 
            this.lblWysokosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblWysokosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWysokosc.Location = new System.Drawing.Point(859, 78);
            this.lblWysokosc.Name = "lblWysokosc";
            this.lblWysokosc.Size = new System.Drawing.Size(69, 13);
            this.lblWysokosc.TabIndex = 14;
            this.lblWysokosc.Text = "Wymiar 3 [cm]";
            // 
            // lblSzerokosc
            // 
            this.lblSzerokosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblSzerokosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSzerokosc.Location = new System.Drawing.Point(859, 50);
            this.lblSzerokosc.Name = "lblSzerokosc";
            this.lblSzerokosc.Size = new System.Drawing.Size(69, 13);
            this.lblSzerokosc.TabIndex = 15;
            this.lblSzerokosc.Text = "Wymiar 2 [cm]";
            // 
            // lblDlugosc
            // 
            this.lblDlugosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblDlugosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDlugosc.Location = new System.Drawing.Point(859, 22);
            this.lblDlugosc.Name = "lblDlugosc";
            this.lblDlugosc.Size = new System.Drawing.Size(69, 13);
            this.lblDlugosc.TabIndex = 17;
            this.lblDlugosc.Text = "Wymiar 1 [cm]";
            // 
            // lblLogin
            // 
            this.lblLogin.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblLogin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLogin.Location = new System.Drawing.Point(248, 23);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(60, 13);
            this.lblLogin.TabIndex = 7;
            this.lblLogin.Text = "Login allegro";
            // 
            // txtLoginAllegro
            // 
            this.txtLoginAllegro.Location = new System.Drawing.Point(314, 20);
            this.txtLoginAllegro.Name = "txtLoginAllegro";
            this.txtLoginAllegro.Properties.ReadOnly = true;
            this.txtLoginAllegro.Size = new System.Drawing.Size(123, 20);
            this.txtLoginAllegro.TabIndex = 1;
            this.txtLoginAllegro.TabStop = false;
            this.txtLoginAllegro.ToolTip = "Login allegro klienta";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(314, 48);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(156, 20);
            this.txtEmail.TabIndex = 4;
            this.txtEmail.ToolTip = "Email klienta";
            // 
            // lblDataOdbioru
            // 
            this.lblDataOdbioru.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblDataOdbioru.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataOdbioru.Location = new System.Drawing.Point(487, 50);
            this.lblDataOdbioru.Name = "lblDataOdbioru";
            this.lblDataOdbioru.Size = new System.Drawing.Size(62, 13);
            this.lblDataOdbioru.TabIndex = 7;
            this.lblDataOdbioru.Text = "Data odbioru";
            // 
            // txtWaga
            // 
            this.txtWaga.EditValue = "0.00";
            this.txtWaga.Location = new System.Drawing.Point(933, 103);
            this.txtWaga.Name = "txtWaga";
            this.txtWaga.Properties.DisplayFormat.FormatString = "N2";
            this.txtWaga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWaga.Properties.EditFormat.FormatString = "N2";
            this.txtWaga.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWaga.Properties.Mask.EditMask = "N2";
            this.txtWaga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtWaga.Properties.Mask.PlaceHolder = '0';
            this.txtWaga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtWaga.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWaga.Size = new System.Drawing.Size(59, 20);
            this.txtWaga.TabIndex = 13;
            this.txtWaga.ToolTip = "Waga paczki kg";
            // 
            // txtKwotaUbezpieczenia
            // 
            this.txtKwotaUbezpieczenia.EditValue = "0.00";
            this.txtKwotaUbezpieczenia.Location = new System.Drawing.Point(773, 47);
            this.txtKwotaUbezpieczenia.Name = "txtKwotaUbezpieczenia";
            this.txtKwotaUbezpieczenia.Properties.DisplayFormat.FormatString = "N2";
            this.txtKwotaUbezpieczenia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKwotaUbezpieczenia.Properties.EditFormat.FormatString = "N2";
            this.txtKwotaUbezpieczenia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKwotaUbezpieczenia.Properties.Mask.EditMask = "N2";
            this.txtKwotaUbezpieczenia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKwotaUbezpieczenia.Properties.Mask.PlaceHolder = '0';
            this.txtKwotaUbezpieczenia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKwotaUbezpieczenia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKwotaUbezpieczenia.Size = new System.Drawing.Size(75, 20);
            this.txtKwotaUbezpieczenia.TabIndex = 7;
            this.txtKwotaUbezpieczenia.ToolTip = "Telefon klienta";
            // 
            // txtKwotaPobrania
            // 
            this.txtKwotaPobrania.EditValue = "0.00";
            this.txtKwotaPobrania.Location = new System.Drawing.Point(773, 19);
            this.txtKwotaPobrania.Name = "txtKwotaPobrania";
            this.txtKwotaPobrania.Properties.DisplayFormat.FormatString = "N2";
            this.txtKwotaPobrania.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKwotaPobrania.Properties.EditFormat.FormatString = "N2";
            this.txtKwotaPobrania.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKwotaPobrania.Properties.Mask.EditMask = "N2";
            this.txtKwotaPobrania.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKwotaPobrania.Properties.Mask.PlaceHolder = '0';
            this.txtKwotaPobrania.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKwotaPobrania.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKwotaPobrania.Size = new System.Drawing.Size(75, 20);
            this.txtKwotaPobrania.TabIndex = 6;
            this.txtKwotaPobrania.ToolTip = "Telefon klienta";
            // 
            // txtKodNadaniaPaczki
            // 
            this.txtKodNadaniaPaczki.EditValue = "";
            this.txtKodNadaniaPaczki.Location = new System.Drawing.Point(773, 75);
            this.txtKodNadaniaPaczki.Name = "txtKodNadaniaPaczki";
            this.txtKodNadaniaPaczki.Properties.ReadOnly = true;
            this.txtKodNadaniaPaczki.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKodNadaniaPaczki.Size = new System.Drawing.Size(75, 20);
            this.txtKodNadaniaPaczki.TabIndex = 2;
            this.txtKodNadaniaPaczki.TabStop = false;
            this.txtKodNadaniaPaczki.ToolTip = "Kod nadania paczki";
            // 
            // txtTelefon
            // 
            this.txtTelefon.EditValue = "";
            this.txtTelefon.Location = new System.Drawing.Point(314, 76);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(156, 20);
            this.txtTelefon.TabIndex = 5;
            this.txtTelefon.ToolTip = "Telefon klienta";
            // 
            // lblDataZwrotu
            // 
            this.lblDataZwrotu.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblDataZwrotu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataZwrotu.Location = new System.Drawing.Point(490, 78);
            this.lblDataZwrotu.Name = "lblDataZwrotu";
            this.lblDataZwrotu.Size = new System.Drawing.Size(59, 13);
            this.lblDataZwrotu.TabIndex = 7;
            this.lblDataZwrotu.Text = "Data zwrotu";
            // 
            // lblDataNadania
            // 
            this.lblDataNadania.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblDataNadania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDataNadania.Location = new System.Drawing.Point(485, 22);
            this.lblDataNadania.Name = "lblDataNadania";
            this.lblDataNadania.Size = new System.Drawing.Size(64, 13);
            this.lblDataNadania.TabIndex = 7;
            this.lblDataNadania.Text = "Data nadania";
            // 
            // dtDataZwrotu
            // 
            this.dtDataZwrotu.EditValue = null;
            this.dtDataZwrotu.Location = new System.Drawing.Point(554, 75);
            this.dtDataZwrotu.Name = "dtDataZwrotu";
            this.dtDataZwrotu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataZwrotu.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataZwrotu.Properties.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDataZwrotu.Size = new System.Drawing.Size(103, 20);
            this.dtDataZwrotu.TabIndex = 4;
            this.dtDataZwrotu.TabStop = false;
            this.dtDataZwrotu.ToolTip = "Data nadania paczki";
            // 
            // lblWaga
            // 
            this.lblWaga.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblWaga.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWaga.Location = new System.Drawing.Point(878, 106);
            this.lblWaga.Name = "lblWaga";
            this.lblWaga.Size = new System.Drawing.Size(50, 13);
            this.lblWaga.TabIndex = 7;
            this.lblWaga.Text = "Waga [kg]";
            // 
            // dtDataNadania
            // 
            this.dtDataNadania.EditValue = null;
            this.dtDataNadania.Location = new System.Drawing.Point(554, 19);
            this.dtDataNadania.Name = "dtDataNadania";
            this.dtDataNadania.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataNadania.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataNadania.Properties.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDataNadania.Properties.ReadOnly = true;
            this.dtDataNadania.Size = new System.Drawing.Size(103, 20);
            this.dtDataNadania.TabIndex = 8;
            this.dtDataNadania.TabStop = false;
            this.dtDataNadania.ToolTip = "Data nadania paczki";
            // 
            // lblKwotaUbezpieczenia
            // 
            this.lblKwotaUbezpieczenia.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblKwotaUbezpieczenia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKwotaUbezpieczenia.Location = new System.Drawing.Point(699, 50);
            this.lblKwotaUbezpieczenia.Name = "lblKwotaUbezpieczenia";
            this.lblKwotaUbezpieczenia.Size = new System.Drawing.Size(68, 13);
            this.lblKwotaUbezpieczenia.TabIndex = 7;
            this.lblKwotaUbezpieczenia.Text = "Ubezpieczenie";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEmail.Location = new System.Drawing.Point(284, 51);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(24, 13);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "Email";
            // 
            // lblPobranie
            // 
            this.lblPobranie.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblPobranie.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPobranie.Location = new System.Drawing.Point(725, 22);
            this.lblPobranie.Name = "lblPobranie";
            this.lblPobranie.Size = new System.Drawing.Size(42, 13);
            this.lblPobranie.TabIndex = 7;
            this.lblPobranie.Text = "Pobranie";
            // 
            // lblKodNadania
            // 
            this.lblKodNadania.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblKodNadania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKodNadania.Location = new System.Drawing.Point(708, 78);
            this.lblKodNadania.Name = "lblKodNadania";
            this.lblKodNadania.Size = new System.Drawing.Size(59, 13);
            this.lblKodNadania.TabIndex = 7;
            this.lblKodNadania.Text = "Kod nadania";
            // 
            // dtDataOdbioru
            // 
            this.dtDataOdbioru.EditValue = null;
            this.dtDataOdbioru.Location = new System.Drawing.Point(554, 47);
            this.dtDataOdbioru.Name = "dtDataOdbioru";
            this.dtDataOdbioru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioru.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioru.Properties.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDataOdbioru.Size = new System.Drawing.Size(103, 20);
            this.dtDataOdbioru.TabIndex = 4;
            this.dtDataOdbioru.TabStop = false;
            this.dtDataOdbioru.ToolTip = "Data odbioru paczki";
            // 
            // lblTelefon
            // 
            this.lblTelefon.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblTelefon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTelefon.Location = new System.Drawing.Point(272, 79);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(36, 13);
            this.lblTelefon.TabIndex = 7;
            this.lblTelefon.Text = "Telefon";
            // 
            // sbtnCzyscDateZwrotu
            // 
            this.sbtnCzyscDateZwrotu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscDateZwrotu.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscDateZwrotu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCzyscDateZwrotu.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sbtnCzyscDateZwrotu.Location = new System.Drawing.Point(663, 75);
            this.sbtnCzyscDateZwrotu.Name = "sbtnCzyscDateZwrotu";
            this.sbtnCzyscDateZwrotu.Size = new System.Drawing.Size(23, 23);
            this.sbtnCzyscDateZwrotu.TabIndex = 0;
            this.sbtnCzyscDateZwrotu.TabStop = false;
            this.sbtnCzyscDateZwrotu.ToolTip = "Wyczyść datę zwrotu";
            this.sbtnCzyscDateZwrotu.Click += new System.EventHandler(this.sbtnCzyscDateZwrotu_Click);
            // 
            // sBtnCzyscDateOdbioru
            // 
            this.sBtnCzyscDateOdbioru.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnCzyscDateOdbioru.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscDateOdbioru.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnCzyscDateOdbioru.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sBtnCzyscDateOdbioru.Location = new System.Drawing.Point(663, 46);
            this.sBtnCzyscDateOdbioru.Name = "sBtnCzyscDateOdbioru";
            this.sBtnCzyscDateOdbioru.Size = new System.Drawing.Size(23, 23);
            this.sBtnCzyscDateOdbioru.TabIndex = 0;
            this.sBtnCzyscDateOdbioru.TabStop = false;
            this.sBtnCzyscDateOdbioru.ToolTip = "Wyczyść datę odbioru";
            this.sBtnCzyscDateOdbioru.Click += new System.EventHandler(this.sBtnCzyscDateOdbioru_Click);
            // 
            // sBtnCzyscDateNadania
            // 
            this.sBtnCzyscDateNadania.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnCzyscDateNadania.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscDateNadania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnCzyscDateNadania.Enabled = false;
            this.sBtnCzyscDateNadania.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sBtnCzyscDateNadania.Location = new System.Drawing.Point(663, 17);
            this.sBtnCzyscDateNadania.Name = "sBtnCzyscDateNadania";
            this.sBtnCzyscDateNadania.Size = new System.Drawing.Size(23, 23);
            this.sBtnCzyscDateNadania.TabIndex = 0;
            this.sBtnCzyscDateNadania.TabStop = false;
            this.sBtnCzyscDateNadania.ToolTip = "Wyczyść datę nadania";
            this.sBtnCzyscDateNadania.Visible = false;
            this.sBtnCzyscDateNadania.Click += new System.EventHandler(this.sBtnCzyscDateNadania_Click);
            // 
            // sbtnWybierzKlieta
            // 
            this.sbtnWybierzKlieta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWybierzKlieta.Appearance.Options.UseBackColor = true;
            this.sbtnWybierzKlieta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWybierzKlieta.Image = WFAukcje.Properties.Resources.wybor;
            this.sbtnWybierzKlieta.Location = new System.Drawing.Point(444, 20);
            this.sbtnWybierzKlieta.Name = "sbtnWybierzKlieta";
            this.sbtnWybierzKlieta.Size = new System.Drawing.Size(28, 23);
            this.sbtnWybierzKlieta.TabIndex = 3;
            this.sbtnWybierzKlieta.ToolTip = "Alt + L Wybierz klienta";
            this.sbtnWybierzKlieta.Click += new System.EventHandler(this.sbtnWybierzKlieta_Click);
            // 
            // txtImie
            // 
            this.txtImie.Location = new System.Drawing.Point(314, 48);
            this.txtImie.Name = "txtImie";
            this.txtImie.Size = new System.Drawing.Size(175, 20);
            this.txtImie.TabIndex = 6;
            this.txtImie.ToolTip = "Nazwa klienta";
            // 
            // lblImie
            // 
            this.lblImie.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblImie.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblImie.Location = new System.Drawing.Point(288, 51);
            this.lblImie.Name = "lblImie";
            this.lblImie.Size = new System.Drawing.Size(20, 13);
            this.lblImie.TabIndex = 7;
            this.lblImie.Text = "Imię";
            // 
            // panelPozycje
            // 
            this.panelPozycje.Controls.Add(this.gbInfoDodatkowe);
            this.panelPozycje.Controls.Add(this.gbPozycje);
            this.panelPozycje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPozycje.Location = new System.Drawing.Point(0, 301);
            this.panelPozycje.Name = "panelPozycje";
            this.panelPozycje.Size = new System.Drawing.Size(1013, 200);
            this.panelPozycje.TabIndex = 3;
            // 
            // gbInfoDodatkowe
            // 
            this.gbInfoDodatkowe.Controls.Add(this.txtNrPaczki);
            this.gbInfoDodatkowe.Controls.Add(this.lblNrPaczki);
            this.gbInfoDodatkowe.Controls.Add(this.txtIdTranAllegro);
            this.gbInfoDodatkowe.Controls.Add(this.lblIdTransakcji);
            this.gbInfoDodatkowe.Controls.Add(this.memoInfoDodatkowe);
            this.gbInfoDodatkowe.Controls.Add(this.txtKodReferencyjny);
            this.gbInfoDodatkowe.Controls.Add(this.lblKodReferencyjny);
            this.gbInfoDodatkowe.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gbInfoDodatkowe.Location = new System.Drawing.Point(648, 1);
            this.gbInfoDodatkowe.Name = "gbInfoDodatkowe";
            this.gbInfoDodatkowe.Size = new System.Drawing.Size(357, 197);
            this.gbInfoDodatkowe.TabIndex = 0;
            this.gbInfoDodatkowe.TabStop = false;
            this.gbInfoDodatkowe.Text = "Informacje dodatkowe";
            // 
            // txtNrPaczki
            // 
            this.txtNrPaczki.Location = new System.Drawing.Point(95, 46);
            this.txtNrPaczki.Name = "txtNrPaczki";
            this.txtNrPaczki.Properties.MaxLength = 50;
            this.txtNrPaczki.Properties.ReadOnly = true;
            this.txtNrPaczki.Size = new System.Drawing.Size(243, 20);
            this.txtNrPaczki.TabIndex = 10;
            this.txtNrPaczki.TabStop = false;
            this.txtNrPaczki.ToolTip = "Nazwa klienta";
            // 
            // lblNrPaczki
            // 
            this.lblNrPaczki.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblNrPaczki.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNrPaczki.Location = new System.Drawing.Point(46, 49);
            this.lblNrPaczki.Name = "lblNrPaczki";
            this.lblNrPaczki.Size = new System.Drawing.Size(43, 13);
            this.lblNrPaczki.TabIndex = 11;
            this.lblNrPaczki.Text = "Nr paczki";
            // 
            // txtIdTranAllegro
            // 
            this.txtIdTranAllegro.Location = new System.Drawing.Point(112, 167);
            this.txtIdTranAllegro.Name = "txtIdTranAllegro";
            this.txtIdTranAllegro.Properties.MaxLength = 50;
            this.txtIdTranAllegro.Size = new System.Drawing.Size(229, 20);
            this.txtIdTranAllegro.TabIndex = 8;
            this.txtIdTranAllegro.ToolTip = "Nazwa klienta";
            // 
            // lblIdTransakcji
            // 
            this.lblIdTransakcji.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblIdTransakcji.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblIdTransakcji.Location = new System.Drawing.Point(9, 170);
            this.lblIdTransakcji.Name = "lblIdTransakcji";
            this.lblIdTransakcji.Size = new System.Drawing.Size(95, 13);
            this.lblIdTransakcji.TabIndex = 9;
            this.lblIdTransakcji.Text = "Id transakcji Allegro";
            // 
            // memoInfoDodatkowe
            // 
            this.memoInfoDodatkowe.Location = new System.Drawing.Point(3, 80);
            this.memoInfoDodatkowe.Name = "memoInfoDodatkowe";
            this.memoInfoDodatkowe.Properties.MaxLength = 200;
            this.memoInfoDodatkowe.Size = new System.Drawing.Size(345, 81);
            this.memoInfoDodatkowe.TabIndex = 1;
            // 
            // txtKodReferencyjny
            // 
            this.txtKodReferencyjny.Location = new System.Drawing.Point(95, 20);
            this.txtKodReferencyjny.Name = "txtKodReferencyjny";
            this.txtKodReferencyjny.Properties.MaxLength = 50;
            this.txtKodReferencyjny.Size = new System.Drawing.Size(243, 20);
            this.txtKodReferencyjny.TabIndex = 0;
            this.txtKodReferencyjny.ToolTip = "Nazwa klienta";
            // 
            // lblKodReferencyjny
            // 
            this.lblKodReferencyjny.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblKodReferencyjny.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKodReferencyjny.Location = new System.Drawing.Point(6, 23);
            this.lblKodReferencyjny.Name = "lblKodReferencyjny";
            this.lblKodReferencyjny.Size = new System.Drawing.Size(83, 13);
            this.lblKodReferencyjny.TabIndex = 7;
            this.lblKodReferencyjny.Text = "Kod referencyjny";
            // 
            // gbPozycje
            // 
            this.gbPozycje.Controls.Add(this.gcPozycjePaczki);
            this.gbPozycje.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gbPozycje.Location = new System.Drawing.Point(2, 2);
            this.gbPozycje.Name = "gbPozycje";
            this.gbPozycje.Size = new System.Drawing.Size(640, 196);
            this.gbPozycje.TabIndex = 1;
            this.gbPozycje.TabStop = false;
            this.gbPozycje.Text = "Lista pozycji w paczce";
            // 
            // gcPozycjePaczki
            // 
            this.gcPozycjePaczki.Location = new System.Drawing.Point(3, 17);
            this.gcPozycjePaczki.MainView = this.gvPozycjePaczki;
            this.gcPozycjePaczki.Name = "gcPozycjePaczki";
            this.gcPozycjePaczki.Size = new System.Drawing.Size(628, 176);
            this.gcPozycjePaczki.TabIndex = 0;
            this.gcPozycjePaczki.TabStop = false;
            this.gcPozycjePaczki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPozycjePaczki});
            // 
            // gvPozycjePaczki
            // 
            this.gvPozycjePaczki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NAZWA,
            this.ILOSC,
            this.ID_TRANSAKCJI,
            this.ID_ARTYKULU,
            this.ID_AKTU_ZAKUPOWEGO});
            this.gvPozycjePaczki.GridControl = this.gcPozycjePaczki;
            this.gvPozycjePaczki.Name = "gvPozycjePaczki";
            this.gvPozycjePaczki.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvPozycjePaczki.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvPozycjePaczki.OptionsView.ShowGroupPanel = false;
            // 
            // NAZWA
            // 
            this.NAZWA.Caption = "Towar";
            this.NAZWA.FieldName = "NAZWA";
            this.NAZWA.MinWidth = 80;
            this.NAZWA.Name = "NAZWA";
            this.NAZWA.OptionsColumn.AllowEdit = false;
            this.NAZWA.OptionsColumn.AllowMove = false;
            this.NAZWA.OptionsColumn.AllowShowHide = false;
            this.NAZWA.OptionsColumn.AllowSize = false;
            this.NAZWA.Visible = true;
            this.NAZWA.VisibleIndex = 0;
            this.NAZWA.Width = 470;
            // 
            // ILOSC
            // 
            this.ILOSC.AppearanceCell.Options.UseTextOptions = true;
            this.ILOSC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ILOSC.Caption = "Ilość";
            this.ILOSC.DisplayFormat.FormatString = "N0";
            this.ILOSC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ILOSC.FieldName = "ILOSC";
            this.ILOSC.Name = "ILOSC";
            this.ILOSC.OptionsColumn.AllowMove = false;
            this.ILOSC.OptionsColumn.AllowShowHide = false;
            this.ILOSC.OptionsColumn.AllowSize = false;
            this.ILOSC.Visible = true;
            this.ILOSC.VisibleIndex = 1;
            this.ILOSC.Width = 52;
            // 
            // ID_TRANSAKCJI
            // 
            this.ID_TRANSAKCJI.Caption = "Id transakcji";
            this.ID_TRANSAKCJI.FieldName = "ID_TRANSAKCJI";
            this.ID_TRANSAKCJI.Name = "ID_TRANSAKCJI";
            this.ID_TRANSAKCJI.OptionsColumn.AllowEdit = false;
            this.ID_TRANSAKCJI.OptionsColumn.AllowMove = false;
            this.ID_TRANSAKCJI.OptionsColumn.AllowShowHide = false;
            this.ID_TRANSAKCJI.OptionsColumn.AllowSize = false;
            this.ID_TRANSAKCJI.Visible = true;
            this.ID_TRANSAKCJI.VisibleIndex = 2;
            this.ID_TRANSAKCJI.Width = 88;
            // 
            // ID_ARTYKULU
            // 
            this.ID_ARTYKULU.Caption = "Id artykułu";
            this.ID_ARTYKULU.FieldName = "ID_ARTYKULU";
            this.ID_ARTYKULU.Name = "ID_ARTYKULU";
            this.ID_ARTYKULU.OptionsColumn.AllowEdit = false;
            // 
            // ID_AKTU_ZAKUPOWEGO
            // 
            this.ID_AKTU_ZAKUPOWEGO.Caption = "Id aktu zakupowego";
            this.ID_AKTU_ZAKUPOWEGO.FieldName = "ID_AKTU_ZAKUPOWEGO";
            this.ID_AKTU_ZAKUPOWEGO.Name = "ID_AKTU_ZAKUPOWEGO";
            this.ID_AKTU_ZAKUPOWEGO.OptionsColumn.AllowEdit = false;
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnUsun.Location = new System.Drawing.Point(100, 22);
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Size = new System.Drawing.Size(75, 23);
            this.sbtnUsun.TabIndex = 2;
            this.sbtnUsun.Text = "Usuń";
            this.sbtnUsun.ToolTip = "Usuń pozycję";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // lblUsun
            // 
            this.lblUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUsun.AutoSize = true;
            this.lblUsun.BackColor = System.Drawing.Color.Transparent;
            this.lblUsun.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblUsun.Location = new System.Drawing.Point(97, 4);
            this.lblUsun.Name = "lblUsun";
            this.lblUsun.Size = new System.Drawing.Size(22, 13);
            this.lblUsun.TabIndex = 1;
            this.lblUsun.Text = "Del";
            // 
            // lblDodaj
            // 
            this.lblDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDodaj.AutoSize = true;
            this.lblDodaj.BackColor = System.Drawing.Color.Transparent;
            this.lblDodaj.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblDodaj.Location = new System.Drawing.Point(19, 4);
            this.lblDodaj.Name = "lblDodaj";
            this.lblDodaj.Size = new System.Drawing.Size(22, 13);
            this.lblDodaj.TabIndex = 1;
            this.lblDodaj.Text = "Ins";
            // 
            // sbtnDodaj
            // 
            this.sbtnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnDodaj.Location = new System.Drawing.Point(14, 22);
            this.sbtnDodaj.Name = "sbtnDodaj";
            this.sbtnDodaj.Size = new System.Drawing.Size(75, 23);
            this.sbtnDodaj.TabIndex = 0;
            this.sbtnDodaj.Text = "Dodaj";
            this.sbtnDodaj.ToolTip = "Dodaj pozycję";
            this.sbtnDodaj.Click += new System.EventHandler(this.sbtnDodaj_Click);
            // 
            // panelAdres
            // 
            this.panelAdres.Controls.Add(this.gbDaneAdresowe);
            this.panelAdres.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAdres.Location = new System.Drawing.Point(0, 149);
            this.panelAdres.Name = "panelAdres";
            this.panelAdres.Size = new System.Drawing.Size(1013, 152);
            this.panelAdres.TabIndex = 2;
            // 
            // gbDaneAdresowe
            // 
            this.gbDaneAdresowe.Controls.Add(this.sbtnCzyscPktOdbioru);
            this.gbDaneAdresowe.Controls.Add(this.lblDataOdbioruKurierDo);
            this.gbDaneAdresowe.Controls.Add(this.lblDataOdbioruKurierOd);
            this.gbDaneAdresowe.Controls.Add(this.chkOdbieraKurier);
            this.gbDaneAdresowe.Controls.Add(this.dtDataOdbioruKurierDo);
            this.gbDaneAdresowe.Controls.Add(this.dtDataOdbioruKurierOd);
            this.gbDaneAdresowe.Controls.Add(this.rgTypAdresu);
            this.gbDaneAdresowe.Controls.Add(this.sBtnCzyscPunktNadania);
            this.gbDaneAdresowe.Controls.Add(this.sbtnWyborPunktuNadania);
            this.gbDaneAdresowe.Controls.Add(this.lblTypAdresu);
            this.gbDaneAdresowe.Controls.Add(this.sbtnWybierzKraj);
            this.gbDaneAdresowe.Controls.Add(this.sbtnWyborPunktuOdbioru);
            this.gbDaneAdresowe.Controls.Add(this.txtKraj);
            this.gbDaneAdresowe.Controls.Add(this.txtKodPocztowy);
            this.gbDaneAdresowe.Controls.Add(this.txtMiejscowosc);
            this.gbDaneAdresowe.Controls.Add(this.txtNrLokalu);
            this.gbDaneAdresowe.Controls.Add(this.lblPunktNadania);
            this.gbDaneAdresowe.Controls.Add(this.lblPunktOdbioru);
            this.gbDaneAdresowe.Controls.Add(this.lblNrLokalu);
            this.gbDaneAdresowe.Controls.Add(this.txtPunktNadania);
            this.gbDaneAdresowe.Controls.Add(this.txtPunktOdbioru);
            this.gbDaneAdresowe.Controls.Add(this.txtNazwisko);
            this.gbDaneAdresowe.Controls.Add(this.txtImie);
            this.gbDaneAdresowe.Controls.Add(this.txtNrBudynku);
            this.gbDaneAdresowe.Controls.Add(this.lblNazwaFirmy);
            this.gbDaneAdresowe.Controls.Add(this.lblNrBudynku);
            this.gbDaneAdresowe.Controls.Add(this.lblKraj);
            this.gbDaneAdresowe.Controls.Add(this.txtNazwaFirmy);
            this.gbDaneAdresowe.Controls.Add(this.lblKodPocztowy);
            this.gbDaneAdresowe.Controls.Add(this.txtUlica);
            this.gbDaneAdresowe.Controls.Add(this.lblMiejscowosc);
            this.gbDaneAdresowe.Controls.Add(this.lblNazwisko);
            this.gbDaneAdresowe.Controls.Add(this.lblUlica);
            this.gbDaneAdresowe.Controls.Add(this.lblImie);
            this.gbDaneAdresowe.Controls.Add(this.sbtnCzyscDateOdbioruDo);
            this.gbDaneAdresowe.Controls.Add(this.sbtnCzyscDateOdbioruOd);
            this.gbDaneAdresowe.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.gbDaneAdresowe.Location = new System.Drawing.Point(5, 6);
            this.gbDaneAdresowe.Name = "gbDaneAdresowe";
            this.gbDaneAdresowe.Size = new System.Drawing.Size(1000, 141);
            this.gbDaneAdresowe.TabIndex = 0;
            this.gbDaneAdresowe.TabStop = false;
            this.gbDaneAdresowe.Text = "Dane adresowe";
            // 
            // sbtnCzyscPktOdbioru
            // 
            this.sbtnCzyscPktOdbioru.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscPktOdbioru.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscPktOdbioru.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCzyscPktOdbioru.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sbtnCzyscPktOdbioru.Location = new System.Drawing.Point(210, 16);
            this.sbtnCzyscPktOdbioru.Name = "sbtnCzyscPktOdbioru";
            this.sbtnCzyscPktOdbioru.Size = new System.Drawing.Size(28, 23);
            this.sbtnCzyscPktOdbioru.TabIndex = 14;
            this.sbtnCzyscPktOdbioru.TabStop = false;
            this.sbtnCzyscPktOdbioru.ToolTip = "Wyczyść punkt nadania";
            this.sbtnCzyscPktOdbioru.Click += new System.EventHandler(this.sbtnCzyscPktOdbioru_Click);
            // 
            // lblDataOdbioruKurierDo
            // 
            this.lblDataOdbioruKurierDo.Location = new System.Drawing.Point(824, 78);
            this.lblDataOdbioruKurierDo.Name = "lblDataOdbioruKurierDo";
            this.lblDataOdbioruKurierDo.Size = new System.Drawing.Size(13, 13);
            this.lblDataOdbioruKurierDo.TabIndex = 13;
            this.lblDataOdbioruKurierDo.Text = "Do";
            // 
            // lblDataOdbioruKurierOd
            // 
            this.lblDataOdbioruKurierOd.Location = new System.Drawing.Point(825, 51);
            this.lblDataOdbioruKurierOd.Name = "lblDataOdbioruKurierOd";
            this.lblDataOdbioruKurierOd.Size = new System.Drawing.Size(14, 13);
            this.lblDataOdbioruKurierOd.TabIndex = 13;
            this.lblDataOdbioruKurierOd.Text = "Od";
            // 
            // chkOdbieraKurier
            // 
            this.chkOdbieraKurier.Location = new System.Drawing.Point(849, 13);
            this.chkOdbieraKurier.Name = "chkOdbieraKurier";
            this.chkOdbieraKurier.Properties.Caption = "Odbiera kurier";
            this.chkOdbieraKurier.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkOdbieraKurier.Properties.ValueChecked = ((short)(1));
            this.chkOdbieraKurier.Properties.ValueUnchecked = ((short)(0));
            this.chkOdbieraKurier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOdbieraKurier.Size = new System.Drawing.Size(91, 19);
            this.chkOdbieraKurier.TabIndex = 14;
            this.chkOdbieraKurier.EditValueChanged += new System.EventHandler(this.chkOdbieraKurier_EditValueChanged);
            // 
            // dtDataOdbioruKurierDo
            // 
            this.dtDataOdbioruKurierDo.EditValue = null;
            this.dtDataOdbioruKurierDo.Enabled = false;
            this.dtDataOdbioruKurierDo.Location = new System.Drawing.Point(843, 75);
            this.dtDataOdbioruKurierDo.Name = "dtDataOdbioruKurierDo";
            this.dtDataOdbioruKurierDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioruKurierDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioruKurierDo.Properties.DisplayFormat.FormatString = "g";
            this.dtDataOdbioruKurierDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataOdbioruKurierDo.Properties.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDataOdbioruKurierDo.Properties.Mask.EditMask = "g";
            this.dtDataOdbioruKurierDo.Size = new System.Drawing.Size(116, 20);
            this.dtDataOdbioruKurierDo.TabIndex = 16;
            // 
            // dtDataOdbioruKurierOd
            // 
            this.dtDataOdbioruKurierOd.EditValue = null;
            this.dtDataOdbioruKurierOd.Enabled = false;
            this.dtDataOdbioruKurierOd.Location = new System.Drawing.Point(843, 48);
            this.dtDataOdbioruKurierOd.Name = "dtDataOdbioruKurierOd";
            this.dtDataOdbioruKurierOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioruKurierOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDataOdbioruKurierOd.Properties.DisplayFormat.FormatString = "g";
            this.dtDataOdbioruKurierOd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtDataOdbioruKurierOd.Properties.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dtDataOdbioruKurierOd.Properties.Mask.EditMask = "g";
            this.dtDataOdbioruKurierOd.Size = new System.Drawing.Size(116, 20);
            this.dtDataOdbioruKurierOd.TabIndex = 15;
            this.dtDataOdbioruKurierOd.Leave += new System.EventHandler(this.dtDataOdbioruKurierOd_Leave);
            // 
            // rgTypAdresu
            // 
            this.rgTypAdresu.Location = new System.Drawing.Point(79, 78);
            this.rgTypAdresu.Name = "rgTypAdresu";
            this.rgTypAdresu.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgTypAdresu.Properties.Appearance.Options.UseBackColor = true;
            this.rgTypAdresu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgTypAdresu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("P", "Prywatny"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Firmowy")});
            this.rgTypAdresu.Size = new System.Drawing.Size(163, 27);
            this.rgTypAdresu.TabIndex = 4;
            // 
            // sBtnCzyscPunktNadania
            // 
            this.sBtnCzyscPunktNadania.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnCzyscPunktNadania.Appearance.Options.UseBackColor = true;
            this.sBtnCzyscPunktNadania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnCzyscPunktNadania.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sBtnCzyscPunktNadania.Location = new System.Drawing.Point(210, 45);
            this.sBtnCzyscPunktNadania.Name = "sBtnCzyscPunktNadania";
            this.sBtnCzyscPunktNadania.Size = new System.Drawing.Size(28, 23);
            this.sBtnCzyscPunktNadania.TabIndex = 9;
            this.sBtnCzyscPunktNadania.TabStop = false;
            this.sBtnCzyscPunktNadania.ToolTip = "Wyczyść punkt nadania";
            this.sBtnCzyscPunktNadania.Click += new System.EventHandler(this.sBtnCzyscPunktNadania_Click);
            // 
            // sbtnWyborPunktuNadania
            // 
            this.sbtnWyborPunktuNadania.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWyborPunktuNadania.Appearance.Options.UseBackColor = true;
            this.sbtnWyborPunktuNadania.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWyborPunktuNadania.Image = WFAukcje.Properties.Resources.wybor;
            this.sbtnWyborPunktuNadania.Location = new System.Drawing.Point(182, 47);
            this.sbtnWyborPunktuNadania.Name = "sbtnWyborPunktuNadania";
            this.sbtnWyborPunktuNadania.Size = new System.Drawing.Size(28, 23);
            this.sbtnWyborPunktuNadania.TabIndex = 1;
            this.sbtnWyborPunktuNadania.ToolTip = "Alt + N Wybierz punktu nadania.\r\nJeśli punktu nadania jest nie wybrany paczki będą tworzone\r\nw trybie odbioru przez kuriera.";
            this.sbtnWyborPunktuNadania.Click += new System.EventHandler(this.sbtnWyborPunktuNadania_Click);
            // 
            // lblTypAdresu
            // 
            this.lblTypAdresu.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblTypAdresu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTypAdresu.Location = new System.Drawing.Point(19, 84);
            this.lblTypAdresu.Name = "lblTypAdresu";
            this.lblTypAdresu.Size = new System.Drawing.Size(54, 13);
            this.lblTypAdresu.TabIndex = 7;
            this.lblTypAdresu.Text = "Typ adresu";
            // 
            // sbtnWybierzKraj
            // 
            this.sbtnWybierzKraj.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWybierzKraj.Appearance.Options.UseBackColor = true;
            this.sbtnWybierzKraj.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWybierzKraj.Image = WFAukcje.Properties.Resources.wybor;
            this.sbtnWybierzKraj.Location = new System.Drawing.Point(396, 98);
            this.sbtnWybierzKraj.Name = "sbtnWybierzKraj";
            this.sbtnWybierzKraj.Size = new System.Drawing.Size(28, 23);
            this.sbtnWybierzKraj.TabIndex = 8;
            this.sbtnWybierzKraj.ToolTip = "Alt + K Wybierz kraj";
            this.sbtnWybierzKraj.Click += new System.EventHandler(this.sbtnWybierzKraj_Click);
            // 
            // sbtnWyborPunktuOdbioru
            // 
            this.sbtnWyborPunktuOdbioru.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnWyborPunktuOdbioru.Appearance.Options.UseBackColor = true;
            this.sbtnWyborPunktuOdbioru.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWyborPunktuOdbioru.Image = WFAukcje.Properties.Resources.wybor;
            this.sbtnWyborPunktuOdbioru.Location = new System.Drawing.Point(182, 19);
            this.sbtnWyborPunktuOdbioru.Name = "sbtnWyborPunktuOdbioru";
            this.sbtnWyborPunktuOdbioru.Size = new System.Drawing.Size(28, 23);
            this.sbtnWyborPunktuOdbioru.TabIndex = 0;
            this.sbtnWyborPunktuOdbioru.ToolTip = "Alt + O Wybierz punkt odbioru";
            this.sbtnWyborPunktuOdbioru.Click += new System.EventHandler(this.sbtnWyborPunktuOdbioru_Click);
            // 
            // txtKraj
            // 
            this.txtKraj.Location = new System.Drawing.Point(314, 101);
            this.txtKraj.Name = "txtKraj";
            this.txtKraj.Properties.ReadOnly = true;
            this.txtKraj.Size = new System.Drawing.Size(80, 20);
            this.txtKraj.TabIndex = 8;
            this.txtKraj.TabStop = false;
            // 
            // txtKodPocztowy
            // 
            this.txtKodPocztowy.Location = new System.Drawing.Point(585, 75);
            this.txtKodPocztowy.Name = "txtKodPocztowy";
            this.txtKodPocztowy.Size = new System.Drawing.Size(198, 20);
            this.txtKodPocztowy.TabIndex = 12;
            // 
            // txtMiejscowosc
            // 
            this.txtMiejscowosc.Location = new System.Drawing.Point(585, 101);
            this.txtMiejscowosc.Name = "txtMiejscowosc";
            this.txtMiejscowosc.Size = new System.Drawing.Size(198, 20);
            this.txtMiejscowosc.TabIndex = 13;
            // 
            // txtNrLokalu
            // 
            this.txtNrLokalu.Location = new System.Drawing.Point(728, 48);
            this.txtNrLokalu.Name = "txtNrLokalu";
            this.txtNrLokalu.Size = new System.Drawing.Size(55, 20);
            this.txtNrLokalu.TabIndex = 11;
            // 
            // lblPunktNadania
            // 
            this.lblPunktNadania.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblPunktNadania.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPunktNadania.Location = new System.Drawing.Point(17, 51);
            this.lblPunktNadania.Name = "lblPunktNadania";
            this.lblPunktNadania.Size = new System.Drawing.Size(44, 13);
            this.lblPunktNadania.TabIndex = 7;
            this.lblPunktNadania.Text = "Nadam w";
            // 
            // lblPunktOdbioru
            // 
            this.lblPunktOdbioru.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblPunktOdbioru.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPunktOdbioru.Location = new System.Drawing.Point(18, 23);
            this.lblPunktOdbioru.Name = "lblPunktOdbioru";
            this.lblPunktOdbioru.Size = new System.Drawing.Size(43, 13);
            this.lblPunktOdbioru.TabIndex = 7;
            this.lblPunktOdbioru.Text = "Odbiór w";
            // 
            // lblNrLokalu
            // 
            this.lblNrLokalu.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblNrLokalu.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNrLokalu.Location = new System.Drawing.Point(681, 51);
            this.lblNrLokalu.Name = "lblNrLokalu";
            this.lblNrLokalu.Size = new System.Drawing.Size(41, 13);
            this.lblNrLokalu.TabIndex = 7;
            this.lblNrLokalu.Text = "Nr lokalu";
            // 
            // txtPunktNadania
            // 
            this.txtPunktNadania.Location = new System.Drawing.Point(68, 48);
            this.txtPunktNadania.Name = "txtPunktNadania";
            this.txtPunktNadania.Properties.ReadOnly = true;
            this.txtPunktNadania.Size = new System.Drawing.Size(110, 20);
            this.txtPunktNadania.TabIndex = 1;
            this.txtPunktNadania.TabStop = false;
            this.txtPunktNadania.ToolTip = "Kod punktu nadania.\r\nJeśli punktu nadania jest nie wybrany paczki będą tworzone\r\nw trybie odbioru przez kuriera.";
            // 
            // txtPunktOdbioru
            // 
            this.txtPunktOdbioru.Location = new System.Drawing.Point(68, 23);
            this.txtPunktOdbioru.Name = "txtPunktOdbioru";
            this.txtPunktOdbioru.Properties.ReadOnly = true;
            this.txtPunktOdbioru.Size = new System.Drawing.Size(110, 20);
            this.txtPunktOdbioru.TabIndex = 1;
            this.txtPunktOdbioru.TabStop = false;
            this.txtPunktOdbioru.ToolTip = "Kod punktu odbioru";
            // 
            // txtNazwisko
            // 
            this.txtNazwisko.Location = new System.Drawing.Point(314, 75);
            this.txtNazwisko.Name = "txtNazwisko";
            this.txtNazwisko.Size = new System.Drawing.Size(175, 20);
            this.txtNazwisko.TabIndex = 7;
            this.txtNazwisko.ToolTip = "Nazwa klienta";
            // 
            // txtNrBudynku
            // 
            this.txtNrBudynku.Location = new System.Drawing.Point(585, 48);
            this.txtNrBudynku.Name = "txtNrBudynku";
            this.txtNrBudynku.Size = new System.Drawing.Size(75, 20);
            this.txtNrBudynku.TabIndex = 10;
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblNazwaFirmy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNazwaFirmy.Location = new System.Drawing.Point(249, 23);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new System.Drawing.Size(59, 13);
            this.lblNazwaFirmy.TabIndex = 7;
            this.lblNazwaFirmy.Text = "Nazwa firmy";
            // 
            // lblNrBudynku
            // 
            this.lblNrBudynku.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblNrBudynku.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNrBudynku.Location = new System.Drawing.Point(524, 51);
            this.lblNrBudynku.Name = "lblNrBudynku";
            this.lblNrBudynku.Size = new System.Drawing.Size(55, 13);
            this.lblNrBudynku.TabIndex = 7;
            this.lblNrBudynku.Text = "Nr budynku";
            // 
            // lblKraj
            // 
            this.lblKraj.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblKraj.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKraj.Location = new System.Drawing.Point(289, 103);
            this.lblKraj.Name = "lblKraj";
            this.lblKraj.Size = new System.Drawing.Size(19, 13);
            this.lblKraj.TabIndex = 7;
            this.lblKraj.Text = "Kraj";
            // 
            // txtNazwaFirmy
            // 
            this.txtNazwaFirmy.Location = new System.Drawing.Point(314, 23);
            this.txtNazwaFirmy.Name = "txtNazwaFirmy";
            this.txtNazwaFirmy.Size = new System.Drawing.Size(175, 20);
            this.txtNazwaFirmy.TabIndex = 5;
            this.txtNazwaFirmy.ToolTip = "Kod punktu odbioru";
            this.txtNazwaFirmy.EditValueChanged += new System.EventHandler(this.txtNazwaFirmy_EditValueChanged);
            this.txtNazwaFirmy.Leave += new System.EventHandler(this.txtNazwaFirmy_Leave);
            // 
            // lblKodPocztowy
            // 
            this.lblKodPocztowy.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblKodPocztowy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKodPocztowy.Location = new System.Drawing.Point(504, 78);
            this.lblKodPocztowy.Name = "lblKodPocztowy";
            this.lblKodPocztowy.Size = new System.Drawing.Size(67, 13);
            this.lblKodPocztowy.TabIndex = 7;
            this.lblKodPocztowy.Text = "Kod pocztowy";
            // 
            // txtUlica
            // 
            this.txtUlica.Location = new System.Drawing.Point(585, 23);
            this.txtUlica.Name = "txtUlica";
            this.txtUlica.Size = new System.Drawing.Size(198, 20);
            this.txtUlica.TabIndex = 9;
            // 
            // lblMiejscowosc
            // 
            this.lblMiejscowosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblMiejscowosc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMiejscowosc.Location = new System.Drawing.Point(520, 103);
            this.lblMiejscowosc.Name = "lblMiejscowosc";
            this.lblMiejscowosc.Size = new System.Drawing.Size(59, 13);
            this.lblMiejscowosc.TabIndex = 7;
            this.lblMiejscowosc.Text = "Miejscowość";
            // 
            // lblNazwisko
            // 
            this.lblNazwisko.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblNazwisko.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNazwisko.Location = new System.Drawing.Point(264, 78);
            this.lblNazwisko.Name = "lblNazwisko";
            this.lblNazwisko.Size = new System.Drawing.Size(44, 13);
            this.lblNazwisko.TabIndex = 7;
            this.lblNazwisko.Text = "Nazwisko";
            // 
            // lblUlica
            // 
            this.lblUlica.Appearance.ForeColor = System.Drawing.Color.FromArgb(68, 68, 68);
            this.lblUlica.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUlica.Location = new System.Drawing.Point(557, 23);
            this.lblUlica.Name = "lblUlica";
            this.lblUlica.Size = new System.Drawing.Size(22, 13);
            this.lblUlica.TabIndex = 7;
            this.lblUlica.Text = "Ulica";
            // 
            // sbtnCzyscDateOdbioruDo
            // 
            this.sbtnCzyscDateOdbioruDo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscDateOdbioruDo.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscDateOdbioruDo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCzyscDateOdbioruDo.Enabled = false;
            this.sbtnCzyscDateOdbioruDo.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sbtnCzyscDateOdbioruDo.Location = new System.Drawing.Point(965, 72);
            this.sbtnCzyscDateOdbioruDo.Name = "sbtnCzyscDateOdbioruDo";
            this.sbtnCzyscDateOdbioruDo.Size = new System.Drawing.Size(23, 23);
            this.sbtnCzyscDateOdbioruDo.TabIndex = 0;
            this.sbtnCzyscDateOdbioruDo.TabStop = false;
            this.sbtnCzyscDateOdbioruDo.ToolTip = "Wyczyść datę odbioru przez kuriera";
            this.sbtnCzyscDateOdbioruDo.Click += new System.EventHandler(this.sbtnCzyscDateOdbioruDo_Click);
            // 
            // sbtnCzyscDateOdbioruOd
            // 
            this.sbtnCzyscDateOdbioruOd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscDateOdbioruOd.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscDateOdbioruOd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnCzyscDateOdbioruOd.Enabled = false;
            this.sbtnCzyscDateOdbioruOd.Image = WFAukcje.Properties.Resources.ribbon_wyczysc_ico;
            this.sbtnCzyscDateOdbioruOd.Location = new System.Drawing.Point(965, 45);
            this.sbtnCzyscDateOdbioruOd.Name = "sbtnCzyscDateOdbioruOd";
            this.sbtnCzyscDateOdbioruOd.Size = new System.Drawing.Size(23, 23);
            this.sbtnCzyscDateOdbioruOd.TabIndex = 0;
            this.sbtnCzyscDateOdbioruOd.TabStop = false;
            this.sbtnCzyscDateOdbioruOd.ToolTip = "Wyczyść datę odbioru przez kuriera";
            this.sbtnCzyscDateOdbioruOd.Click += new System.EventHandler(this.sbtnCzyscDateOdbioruOd_Click);
            // 
            // panelOpcjePozycji
            // 
            this.panelOpcjePozycji.Controls.Add(this.sbtnUsun);
            this.panelOpcjePozycji.Controls.Add(this.lblDodaj);
            this.panelOpcjePozycji.Controls.Add(this.sbtnDodaj);
            this.panelOpcjePozycji.Controls.Add(this.lblUsun);
            this.panelOpcjePozycji.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpcjePozycji.Location = new System.Drawing.Point(0, 501);
            this.panelOpcjePozycji.Name = "panelOpcjePozycji";
            this.panelOpcjePozycji.Size = new System.Drawing.Size(1013, 51);
            this.panelOpcjePozycji.TabIndex = 4;
            // 
            // DodawaniePaczki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 612);
            this.Controls.Add(this.panelDolny);
            this.Controls.Add(this.panelOpcjePozycji);
            this.Controls.Add(this.panelPozycje);
            this.Controls.Add(this.panelAdres);
            this.Controls.Add(this.panelNaglowek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(423, 208);
            this.Name = "DodawaniePaczki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dodawanie paczki";
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).EndInit();
            this.panelDolny.ResumeLayout(false);
            this.panelDolny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUzytkownik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNaglowek)).EndInit();
            this.panelNaglowek.ResumeLayout(false);
            this.gbDaneKlienta.ResumeLayout(false);
            this.gbDaneKlienta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNietypowaPaczka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupKurier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDuzaPaczka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWymiar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRozmiarPaczki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAllegro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaUbezpieczenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKwotaPobrania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodNadaniaPaczki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataZwrotu.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataZwrotu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataNadania.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataNadania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioru.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPozycje)).EndInit();
            this.panelPozycje.ResumeLayout(false);
            this.gbInfoDodatkowe.ResumeLayout(false);
            this.gbInfoDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrPaczki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdTranAllegro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInfoDodatkowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodReferencyjny.Properties)).EndInit();
            this.gbPozycje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPozycjePaczki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPozycjePaczki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdres)).EndInit();
            this.panelAdres.ResumeLayout(false);
            this.gbDaneAdresowe.ResumeLayout(false);
            this.gbDaneAdresowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOdbieraKurier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierOd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDataOdbioruKurierOd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypAdresu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKodPocztowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiejscowosc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLokalu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPunktNadania.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPunktOdbioru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwisko.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrBudynku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaFirmy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcjePozycji)).EndInit();
            this.panelOpcjePozycji.ResumeLayout(false);
            this.panelOpcjePozycji.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
