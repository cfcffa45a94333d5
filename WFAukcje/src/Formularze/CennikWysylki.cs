/*
 * Edits one shipping price list as a two-level tree of delivery methods, with a price for the
 * first item, a price for each next item and a count of items per parcel. The loader fills the
 * name, the default flag and the grid from stored-procedure helpers. On save, each child row's
 * prices are normalized in the grid, the rows that have a price are sent to the marketplace REST
 * helpers, and the header and all child rows are then written to the local database. A new list
 * inserts its local header before the remote call and deletes it if the call fails. An existing
 * list is changed remotely first, then its local header is updated and its items are replaced. Key
 * shortcuts and editor events send input through the same save and close paths as the buttons,
 * limit which cells can be edited and turn negative numbers positive.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Meant to be shown as a modal dialog. DialogResult becomes OK only after ZapisCennika
    /// succeeds; the Cancel button and Esc close it without that result.
    /// </summary>
    public class CennikWysylki : XtraForm
    {
        /// <summary>
        /// A null or empty value selects new-list mode in both the loader and the save. Otherwise
        /// it holds the marketplace id of an existing list, which keys its header, its item rows
        /// and the remote edit. After a new list is saved this field stays empty, because the new
        /// id is kept only inside ZapisCennika.
        /// </summary>
        public string GUID_cennika;

        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl3;
        private LabelControl labelControl1;
        /// <summary>
        /// Children of each top-level node are the delivery-method rows that save reads. Columns
        /// find their data by FieldName in the DataTable the loader binds.
        /// </summary>
        private TreeList treeList_cennikWysylki;
        private SimpleButton simpleButton_zapisz;
        private SimpleButton simpleButton_anuluj;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        /// <summary>
        /// ID, shipmentId and ParentID are never made Visible, so the user never sees them. Save
        /// still reads shipmentId and ParentID through their FieldName.
        /// </summary>
        private TreeListColumn treeListColumn_ID;
        private TreeListColumn treeListColumn_shipmentId;
        private TreeListColumn treeListColumn_Nazwa;
        private TreeListColumn treeListColumn_ParentID;
        private TreeListColumn treeListColumn_PierwszaSztuka;
        private RepositoryItemSpinEdit repositoryItemSpinEdit_float;
        private TreeListColumn treeListColumn_KolejnaSztuka;
        private TreeListColumn treeListColumn_LiczbaWPaczce;
        /// <summary>
        /// Used by the items-per-parcel column. IsFloatValue is false and the N00 mask is set, so
        /// the column takes whole numbers up to int.MaxValue.
        /// </summary>
        private RepositoryItemSpinEdit repositoryItemSpinEdit_integer;
        /// <summary>
        /// Shared by both price columns, with a numeric N2 mask that is also used for display. Its
        /// Validating handler makes negative amounts positive.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit_money;
        /// <summary>
        /// Created hidden; its handler only runs once its Visible property is set to true.
        /// </summary>
        private SimpleButton sBtnPobierzCennikiZAllegro;
        private CheckBox chkDomyslny;
        private TextEdit txtEdit_nazwaCennikaWysylki;

        /// <summary>
        /// InitializeComponent must run first because the loader writes into the controls it
        /// creates. GUID_cennika must be set before loading because the loader branches on it.
        /// </summary>
        public CennikWysylki(string guid_cennika)
        {
            InitializeComponent();
            GUID_cennika = guid_cennika;
            ZaladujCennikWysylki();
        }

        /// <summary>
        /// An empty GUID means a new list, and the grid is filled with an empty template. Otherwise
        /// the name and default flag are loaded only when exactly one header row comes back.
        /// </summary>
        private void ZaladujCennikWysylki()
        {
            if (string.IsNullOrEmpty(GUID_cennika))
            {
                treeList_cennikWysylki.DataSource = ProcedurySkladowane.GetCennikDostawPustyDataTable();
            }
            else
            {

                DataTable dt_nazwa = ProcedurySkladowane.ZwrocNazweCennikaWysylki(GUID_cennika);

                // With zero rows or more than one, the name box stays empty and the checkbox stays
                // unchecked. The items below are still loaded for the GUID.
                if (dt_nazwa.Rows.Count == 1)
                {
                    DataRow r = dt_nazwa.Rows[0];
                    txtEdit_nazwaCennikaWysylki.Text = r["Nazwa"].ToString();

                    // Any stored value other than 1, such as 0 or 2, leaves the box unchecked.
                    if (Convert.ToInt32(r["domyslny"]) == 1)
                    {
                        chkDomyslny.Checked = true;
                    }
                    else
                    {
                        chkDomyslny.Checked = false;
                    }
                }

                treeList_cennikWysylki.DataSource = ProcedurySkladowane.GetCennikDostawDataTable(GUID_cennika);
            }
            // Expands every group so all delivery-method rows can be seen and edited without
            // clicking.
            treeList_cennikWysylki.ExpandAll();
        }

        /// <summary>
        /// Any exception while saving is caught and shown as a general message, so the dialog stays
        /// open and the user can retry.
        /// </summary>
        private void simpleButton_zapisz_Click(object sender, EventArgs e)
        {
            // The try covers the name check, both database stages and the REST call, so a failure
            // anywhere ends in the same message.
            try
            {
                // Only an empty name is rejected. A name made only of spaces passes this check.
                if (string.IsNullOrEmpty(txtEdit_nazwaCennikaWysylki.Text))
                {
                    Utils.InfoMessage("Wprowadź nazwę cennika.");
                    txtEdit_nazwaCennikaWysylki.Focus();
                    return;
                }

                // On a modal form, setting DialogResult closes it. A false result keeps the dialog
                // open; any error has already been shown inside ZapisCennika.
                if (ZapisCennika())
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch
            {
                Utils.InfoMessage("Wystąpił błąd podczas dodawania cennika");
            }
        }

        /// <summary>
        /// Returns true only when both the marketplace and the database were updated. The caller
        /// closes the dialog with OK only on true.
        /// </summary>
        private bool ZapisCennika()
        {
            // The default flag is stored as 1 or 0. The loader treats only 1 as checked.
            int domyslny = 0;
            if (chkDomyslny.Checked)
            {
                domyslny = 1;
            }

            // Uses the same empty-GUID test as the loader, so a dialog opened for a new list
            // always creates one.
            if (string.IsNullOrEmpty(GUID_cennika))
            {
                int? id = ProcedurySkladowane.ZapiszCennikWysylkiDoBazy(txtEdit_nazwaCennikaWysylki.Text, domyslny);

                // A null id makes the lifted comparison false, so the whole create path is
                // skipped.
                if (id > 0)
                {
                    #region Dodanie cennika na Allegro
                    // Starts a remote request that holds only the name; the loop adds one delivery
                    // method for each qualifying child row.
                    CennikDostawy cennik_do_wyslania = new CennikDostawy(txtEdit_nazwaCennikaWysylki.Text);
                    // Only the second tree level is read. Top-level nodes act as groups and are
                    // never sent or saved themselves.
                    foreach (TreeListNode node in treeList_cennikWysylki.Nodes)
                    {
                        foreach (TreeListNode nodeChild in node.Nodes)
                        {
                            // Each cell is turned into text and parsed through MSSQLHelper. The
                            // checks below treat a null result as a missing value.
                            string shipmentId = nodeChild.GetValue(treeListColumn_shipmentId.FieldName).ToString();
                            string nazwa = nodeChild.GetValue(treeListColumn_Nazwa.FieldName).ToString();
                            int? parentId = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_ParentID.FieldName).ToString(), null);
                            decimal? pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                            decimal? kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                            int? liczbaWPaczce = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_LiczbaWPaczce.FieldName).ToString(), null);

                            // When the items-per-parcel value is empty or 0, both prices are
                            // cleared. Such a row then fails the first-item price check below and
                            // is left out of the marketplace request.
                            if (!liczbaWPaczce.HasValue || liczbaWPaczce == 0)
                            {
                                //brak możliwości opłaty dodatkowej za drugą itp. w przypadku gdy w paczce jest zawsze 1
                                if (pierwszaSztuka.HasValue || kolejnaSztuka.HasValue)
                                {
                                    // Clears both prices in the grid row itself, not only in the
                                    // local variables, so the values saved to the database in the
                                    // second loop match what was sent.
                                    nodeChild[treeListColumn_PierwszaSztuka.FieldName] = null;
                                    nodeChild[treeListColumn_KolejnaSztuka.FieldName] = null;
                                    // Re-reads the cleared cells rather than assigning null
                                    // directly, so the locals come from the same parse path as the
                                    // values read in the second loop.
                                    pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                                    kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                }
                            }

                            // jeśli liczba w paczce jest mniejsa niż 2 to wyzerujemy kolejna sztuka
                            if (liczbaWPaczce.HasValue && liczbaWPaczce < 2)
                            {
                                // Also sets a missing next-item price to 0, not only a positive
                                // one. A row with one item per parcel therefore never sends or
                                // saves a null next-item price.
                                if (kolejnaSztuka > 0 && kolejnaSztuka.HasValue || !kolejnaSztuka.HasValue)
                                {
                                    // Writes 0 back into the grid so the database pass stores the
                                    // same next-item price that is sent.
                                    nodeChild[treeListColumn_KolejnaSztuka.FieldName] = 0;
                                    kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                }
                            }

                            // Only child rows with a ParentID other than 0 are priced. A null
                            // ParentID also passes this check, because a null int? compared with 0
                            // is not equal.
                            if (parentId != 0)
                            {
                                // Lifted comparisons on a null value are false, so a missing price
                                // or items-per-parcel skips the method. For example, a price of
                                // 0.00 or an empty price is not sent at all.
                                if (pierwszaSztuka > 0 && pierwszaSztuka.HasValue)
                                {
                                    // Examples traced through the rules above. For a count of 1, a
                                    // first-item price of 10 and a next-item price of 3, the
                                    // next-item price becomes 0 and "10.00" and "0.00" are sent.
                                    // For a count of 0, both prices are cleared and the row is not
                                    // sent. For a count of 3 with no next-item price, "0.00" is
                                    // sent through GetValueOrDefault, but null is saved locally.
                                    if (liczbaWPaczce > 0 && liczbaWPaczce.HasValue)
                                    {
                                        // Prices are formatted with N2 and commas are replaced by
                                        // dots, so under a Polish culture 12,5 becomes "12.50".
                                        // Values of 1000 or more carry a group separator in N2,
                                        // which this replacement leaves in place.
                                        cennik_do_wyslania.DodajMetodeDostawy(shipmentId, liczbaWPaczce.Value, pierwszaSztuka.Value.ToString("N2").Replace(",", "."), kolejnaSztuka.GetValueOrDefault().ToString("N2").Replace(",", "."), "PLN");
                                    }
                                }
                            }
                        }
                    }

                    // Strips the first 15 characters of the stored value before it is passed on as
                    // the bearer token; a stored value shorter than 15 characters makes Remove
                    // throw, and the catch in the click handler reports it as a generic save
                    // error.
                    string bearer = ProcedurySkladowane.PobierzBearer().Remove(0, 15);
                    // Sends the request with the token and the connection string. The reply is a
                    // string dictionary that CzyBlad and KomunikatBledu read, and that holds the
                    // new list id on success.
                    Dictionary<string, string> response = RequesyRest.DodajCennik(cennik_do_wyslania, bearer, Globalne.ConnectionString);

                    // On failure, the message built from the reply is shown before the local
                    // header is removed.
                    if (RequesyRest.CzyBlad(response))
                    {
                        Utils.ErrorMessage(RequesyRest.KomunikatBledu(response));

                        // The local row was inserted before the remote call, so it is deleted
                        // again when the marketplace rejects the list. This keeps the database
                        // from holding a list that has no marketplace id.
                        ProcedurySkladowane.UsunCennikWysylki(id);

                        return false;
                    }
                    else
                    {
                        // The id returned by the marketplace becomes the key of the items saved
                        // below. If the response has no "id" entry, the indexer throws and the
                        // catch in the click handler reports it.
                        if (ProcedurySkladowane.DodajGuidDoCennika((int)id, response["id"]))
                        {
                            // This marketplace id, not the local int id, is the key under which
                            // the item rows are saved.
                            string idCennikaWTosShip = response["id"];

                            // Re-reads the grid rather than reusing the first pass, so it picks up
                            // the cleared or zeroed values written into the nodes above.
                            foreach (TreeListNode node in treeList_cennikWysylki.Nodes)
                            {
                                foreach (TreeListNode nodeChild in node.Nodes)
                                {
                                    string shipmentId = nodeChild.GetValue(treeListColumn_shipmentId.FieldName).ToString();
                                    string nazwa = nodeChild.GetValue(treeListColumn_Nazwa.FieldName).ToString();
                                    int? parentId = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_ParentID.FieldName).ToString(), null);
                                    decimal? pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                                    decimal? kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                    int? liczbaWPaczce = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_LiczbaWPaczce.FieldName).ToString(), null);

                                    // Saves every child row, including ones skipped in the request
                                    // because they have no price. The database list can therefore
                                    // hold more rows than the marketplace list.
                                    if (parentId != 0)
                                        ProcedurySkladowane.ZapiszPozycjeCennikaWysylki(idCennikaWTosShip, shipmentId, nazwa, parentId, pierwszaSztuka, kolejnaSztuka, liczbaWPaczce);
                                }
                            }

                            return true;
                        }

                        // When DodajGuidDoCennika returns false, the method returns false and
                        // leaves both the local header and the marketplace list in place.
                        return false;
                    }
                    #endregion
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(GUID_cennika))
                {
                    // Passing the existing GUID makes the request refer to that list, which
                    // EdytujCennik then changes.
                    CennikDostawy cennik_do_edycji = new CennikDostawy(txtEdit_nazwaCennikaWysylki.Text, GUID_cennika);
                    // Applies the same clearing, zeroing and send filters as the create path. The
                    // two copies must be changed together, or sent and saved values will differ
                    // between modes.
                    foreach (TreeListNode node in treeList_cennikWysylki.Nodes)
                    {
                        foreach (TreeListNode nodeChild in node.Nodes)
                        {
                            string shipmentId = nodeChild.GetValue(treeListColumn_shipmentId.FieldName).ToString();
                            string nazwa = nodeChild.GetValue(treeListColumn_Nazwa.FieldName).ToString();
                            int? parentId = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_ParentID.FieldName).ToString(), null);
                            decimal? pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                            decimal? kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                            int? liczbaWPaczce = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_LiczbaWPaczce.FieldName).ToString(), null);

                            if (!liczbaWPaczce.HasValue || liczbaWPaczce == 0)
                            {
                                //brak możliwości opłaty dodatkowej za drugą itp. w przypadku gdy w paczce jest zawsze 1
                                if (pierwszaSztuka.HasValue || kolejnaSztuka.HasValue)
                                {
                                    nodeChild[treeListColumn_PierwszaSztuka.FieldName] = null;
                                    nodeChild[treeListColumn_KolejnaSztuka.FieldName] = null;
                                    pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                                    kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                }
                            }

                            // jeśli liczba w paczce jest mniejsa niż 2 to wyzerujemy kolejna sztuka
                            if (liczbaWPaczce.HasValue && liczbaWPaczce < 2)
                            {
                                if (kolejnaSztuka > 0 && kolejnaSztuka.HasValue || !kolejnaSztuka.HasValue)
                                {
                                    nodeChild[treeListColumn_KolejnaSztuka.FieldName] = 0;
                                    kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                }
                            }

                            if (parentId != 0)
                            {
                                if (pierwszaSztuka > 0 && pierwszaSztuka.HasValue)
                                {
                                    if (liczbaWPaczce > 0 && liczbaWPaczce.HasValue)
                                    {
                                        cennik_do_edycji.DodajMetodeDostawy(shipmentId, liczbaWPaczce.Value, pierwszaSztuka.Value.ToString("N2").Replace(",", "."), kolejnaSztuka.GetValueOrDefault().ToString("N2").Replace(",", "."), "PLN");
                                    }
                                }
                            }

                        }
                    }
                    // The token is trimmed of its first 15 characters in the same way as in the
                    // create path.
                    string bearer = ProcedurySkladowane.PobierzBearer().Remove(0, 15);
                    Dictionary<string, string> response = RequesyRest.EdytujCennik(cennik_do_edycji, bearer, Globalne.ConnectionString);

                    if (RequesyRest.CzyBlad(response))
                    {
                        Utils.ErrorMessage(RequesyRest.KomunikatBledu(response));

                        // Nothing local has been written yet in this mode, so there is nothing to
                        // undo here.
                        return false;
                    }
                    else
                    {
                        // In edit mode the marketplace is updated first, then the local header. If
                        // the local update fails, the remote list has already changed and the
                        // method returns false.
                        if (ProcedurySkladowane.ZmodyfikujCennikWysylki(GUID_cennika, txtEdit_nazwaCennikaWysylki.Text, domyslny))
                        {
                            // Existing items are deleted and all rows are inserted again rather
                            // than matched, so a row removed from the grid does not stay in the
                            // database.
                            ProcedurySkladowane.UsunPozycjeCennika(GUID_cennika);

                            // Rows are saved under the existing GUID. As when creating, rows with
                            // ParentID 0 are skipped and rows without a price are still stored.
                            foreach (TreeListNode node in treeList_cennikWysylki.Nodes)
                            {
                                foreach (TreeListNode nodeChild in node.Nodes)
                                {
                                    string shipmentId = nodeChild.GetValue(treeListColumn_shipmentId.FieldName).ToString();
                                    string nazwa = nodeChild.GetValue(treeListColumn_Nazwa.FieldName).ToString();
                                    int? parentId = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_ParentID.FieldName).ToString(), null);
                                    decimal? pierwszaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_PierwszaSztuka.FieldName).ToString(), null);
                                    decimal? kolejnaSztuka = MSSQLHelper.GetNullableDecimal(nodeChild.GetValue(treeListColumn_KolejnaSztuka.FieldName).ToString(), null);
                                    int? liczbaWPaczce = MSSQLHelper.GetNullableInt32(nodeChild.GetValue(treeListColumn_LiczbaWPaczce.FieldName).ToString(), null);

                                    if (parentId != 0)
                                        ProcedurySkladowane.ZapiszPozycjeCennikaWysylki(GUID_cennika, shipmentId, nazwa, parentId, pierwszaSztuka, kolejnaSztuka, liczbaWPaczce);
                                }
                            }

                            return true;
                        }
                        return false;
                    }
                }
            }

            // Also reached when the new list could not be inserted locally (id is null or 0); in
            // that case nothing is sent to the marketplace.
            return false;
        }

        private void treeList_cennikWysylki_ShownEditor(object sender, EventArgs e)
        {

        }
    

        /// <summary>
        /// F1 opens help, F10 runs the same path as the Save button, and Esc closes without saving.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Opens the cenniki.htm topic in the help file named by Globalne.helpName. Returning
            // true marks the key as handled, so the form gets no further processing of it.
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, @"cenniki.htm");
                return true;
            }

            else if (keyData == Keys.F10)
            {
                // PerformClick raises the Save button's Click event, so the name check and the
                // try/catch apply just as they do for a mouse click.
                simpleButton_zapisz.PerformClick();
                return true;
            }

            else if (keyData == Keys.Escape)
            {
                // Takes the same path as the Cancel button.
                ExitWindow();
                return true;
            }

            // Every other key, including those for moving between cells, gets default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The button's DialogResult is Cancel in the designer, so clicking it already sets the
        /// form's result before ExitWindow closes it.
        /// </summary>
        private void simpleButton_anuluj_Click(object sender, EventArgs e)
        {
            ExitWindow();
        }

        /// <summary>
        /// Closing without setting a result leaves the dialog's result as Cancel when it was shown
        /// modally.
        /// </summary>
        private void ExitWindow()
        {
            // The form does not ask for confirmation; unsaved edits in the grid are dropped.
            Close();
        }

        /// <summary>
        /// Payment rows are never editable. The listed delivery methods cannot have their next-item
        /// price edited. The match is on the displayed name, so renamed methods fall through to the
        /// default case and become fully editable.
        /// </summary>
        private void treeList_cennikWysylki_ShowingEditor(object sender, CancelEventArgs e)
        {
            // FocusedNode.GetValue returns null for a row without a name, and ToString on it would
            // throw here.
            switch (treeList_cennikWysylki.FocusedNode.GetValue("Nazwa").ToString())
            {
                // Covers every column of these rows. The name column is already read-only through
                // AllowEdit.
                case "Płatność z góry":
                case "Płatność przy odbiorze":
                    e.Cancel = true;
                    break;

                // The five InPost names below share one rule: only the next-item price cell is
                // blocked, and the other editable cells stay open.
                case "Allegro Polecony InPost":
                    // Columns are compared by FieldName, so renaming the column object does not
                    // change this check.
                    if (treeList_cennikWysylki.FocusedColumn.FieldName.ToString() == treeListColumn_KolejnaSztuka.FieldName)
                    {
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;

                case "Odbiór w punkcie - Allegro Paczkomaty InPost":
                    if (treeList_cennikWysylki.FocusedColumn.FieldName.ToString() == treeListColumn_KolejnaSztuka.FieldName)
                    {
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;

                case "Odbiór w punkcie po przedpłacie - Allegro Paczkomaty InPost":
                    if (treeList_cennikWysylki.FocusedColumn.FieldName.ToString() == treeListColumn_KolejnaSztuka.FieldName)
                    {
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;

                case "Allegro Kurier InPost":
                    if (treeList_cennikWysylki.FocusedColumn.FieldName.ToString() == treeListColumn_KolejnaSztuka.FieldName)
                    {
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;

                case "Allegro Kurier InPost (za pobraniem)":
                    if (treeList_cennikWysylki.FocusedColumn.FieldName.ToString() == treeListColumn_KolejnaSztuka.FieldName)
                    {
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                    break;

                // Also covers top-level group rows. Their values can be edited, but save never
                // reads them.
                default:
                    e.Cancel = false;
                    break;
            }
        }

        /// <summary>
        /// Fetches the delivery methods for the configured account. The result drives only the
        /// success message; it does not reload the grid.
        /// </summary>
        private void sBtnPobierzCennikiZAllegro_Click(object sender, EventArgs e)
        {
            // The configuration id is unboxed to int and then widened to decimal. An empty string
            // result is the only case treated as success, and nothing is shown otherwise.
            if (ProcedurySkladowane.PobierzMetodyDostawy((decimal)(int)Globalne.IdKonfiguracji.Value) == "")
            {
                // Existing rows stay as they are until the dialog is opened again.
                Utils.InfoMessage("Pobrano aktualne formy dostawy z Allegro");
            }
        }

        /// <summary>
        /// Negative amounts are turned into their absolute value instead of being rejected, so −5
        /// becomes 5.
        /// </summary>
        private void repositoryItemTextEdit_money_Validating(object sender, CancelEventArgs e)
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty cell passes unchanged.
            // e.Cancel is never set, so this check never blocks leaving the cell.
            if (Convert.ToDecimal(((BaseEdit)sender).EditValue) < 0)
            {
                ((BaseEdit)sender).EditValue = (Convert.ToDecimal(((BaseEdit)sender).EditValue) * -1);
            }
        }

        /// <summary>
        /// Applies the same rule to the items-per-parcel editor, so −3 becomes 3. The value written
        /// back is a decimal.
        /// </summary>
        private void repositoryItemSpinEdit_integer_Validating(object sender, CancelEventArgs e)
        {
            if (Convert.ToDecimal(((BaseEdit)sender).EditValue) < 0)
            {
                ((BaseEdit)sender).EditValue = (Convert.ToDecimal(((BaseEdit)sender).EditValue) * -1);
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one; the controls themselves are disposed
        /// by the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the whole form. Every BeginInit and SuspendLayout is paired with an
        /// EndInit and ResumeLayout at the end. The fill panel is added to the form first and the
        /// top and bottom panels after it. WinForms docks controls in reverse order of addition, so
        /// the grid gets only the space the two edge panels leave. The editor Validating handlers,
        /// ShowingEditor and the button Click handlers are hooked up only here.
        /// </summary>
        private void InitializeComponent()
        {
            panelControl1 = new PanelControl();
            txtEdit_nazwaCennikaWysylki = new TextEdit();
            chkDomyslny = new CheckBox();
            labelControl1 = new LabelControl();
            panelControl2 = new PanelControl();
            treeList_cennikWysylki = new TreeList();
            treeListColumn_ID = new TreeListColumn();
            treeListColumn_shipmentId = new TreeListColumn();
            treeListColumn_Nazwa = new TreeListColumn();
            treeListColumn_ParentID = new TreeListColumn();
            treeListColumn_PierwszaSztuka = new TreeListColumn();
            repositoryItemTextEdit_money = new RepositoryItemTextEdit();
            treeListColumn_KolejnaSztuka = new TreeListColumn();
            treeListColumn_LiczbaWPaczce = new TreeListColumn();
            repositoryItemSpinEdit_integer = new RepositoryItemSpinEdit();
            repositoryItemSpinEdit_float = new RepositoryItemSpinEdit();
            panelControl3 = new PanelControl();
            sBtnPobierzCennikiZAllegro = new SimpleButton();
            labelControl3 = new LabelControl();
            labelControl2 = new LabelControl();
            simpleButton_zapisz = new SimpleButton();
            simpleButton_anuluj = new SimpleButton();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txtEdit_nazwaCennikaWysylki.Properties).BeginInit();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)treeList_cennikWysylki).BeginInit();
            ((ISupportInitialize)repositoryItemTextEdit_money).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit_integer).BeginInit();
            ((ISupportInitialize)repositoryItemSpinEdit_float).BeginInit();
            ((ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txtEdit_nazwaCennikaWysylki);
            panelControl1.Controls.Add(chkDomyslny);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.LookAndFeel.SkinName = "RALSAVEL-Skin";
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(811, 55);
            panelControl1.TabIndex = 0;
            // 
            // txtEdit_nazwaCennikaWysylki
            // 
            txtEdit_nazwaCennikaWysylki.Location = new Point(103, 18);
            txtEdit_nazwaCennikaWysylki.Name = "txtEdit_nazwaCennikaWysylki";
            txtEdit_nazwaCennikaWysylki.Properties.MaxLength = 50;
            txtEdit_nazwaCennikaWysylki.Size = new Size(404, 20);
            txtEdit_nazwaCennikaWysylki.TabIndex = 3;
            // 
            // chkDomyslny
            // 
            chkDomyslny.AutoSize = true;
            chkDomyslny.Font = new Font("Segoe UI", 9F);
            chkDomyslny.Location = new Point(513, 19);
            chkDomyslny.Name = "chkDomyslny";
            chkDomyslny.Size = new Size(79, 19);
            chkDomyslny.TabIndex = 2;
            chkDomyslny.Text = "Domyślny";
            chkDomyslny.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Segoe UI", 9F);
            labelControl1.Location = new Point(18, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(79, 15);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Nazwa cennika";
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(treeList_cennikWysylki);
            panelControl2.Dock = DockStyle.Fill;
            panelControl2.Location = new Point(0, 55);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(811, 364);
            panelControl2.TabIndex = 1;
            // 
            // treeList_cennikWysylki
            // 
            treeList_cennikWysylki.Columns.AddRange(new TreeListColumn[] {
                treeListColumn_ID,
                treeListColumn_shipmentId,
                treeListColumn_Nazwa,
                treeListColumn_ParentID,
                treeListColumn_PierwszaSztuka,
                treeListColumn_KolejnaSztuka,
                treeListColumn_LiczbaWPaczce});
            treeList_cennikWysylki.Dock = DockStyle.Fill;
            treeList_cennikWysylki.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            treeList_cennikWysylki.Location = new Point(2, 2);
            treeList_cennikWysylki.LookAndFeel.SkinName = "RALSAVEL-Skin";
            treeList_cennikWysylki.LookAndFeel.UseDefaultLookAndFeel = false;
            treeList_cennikWysylki.Name = "treeList_cennikWysylki";
            treeList_cennikWysylki.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemSpinEdit_float,
                repositoryItemSpinEdit_integer,
                repositoryItemTextEdit_money});
            treeList_cennikWysylki.RowHeight = 28;
            treeList_cennikWysylki.Size = new Size(807, 360);
            treeList_cennikWysylki.TabIndex = 0;
            treeList_cennikWysylki.ShownEditor += new EventHandler(treeList_cennikWysylki_ShownEditor);
            treeList_cennikWysylki.ShowingEditor += new CancelEventHandler(treeList_cennikWysylki_ShowingEditor);
            // 
            // treeListColumn_ID
            // 
            treeListColumn_ID.Caption = "ID";
            treeListColumn_ID.FieldName = "ID";
            treeListColumn_ID.Name = "treeListColumn_ID";
            // 
            // treeListColumn_shipmentId
            // 
            treeListColumn_shipmentId.Caption = "shipmentId";
            treeListColumn_shipmentId.FieldName = "shipmentId";
            treeListColumn_shipmentId.Name = "treeListColumn_shipmentId";
            // 
            // treeListColumn_Nazwa
            // 
            treeListColumn_Nazwa.Caption = "Nazwa";
            treeListColumn_Nazwa.FieldName = "Nazwa";
            treeListColumn_Nazwa.Name = "treeListColumn_Nazwa";
            treeListColumn_Nazwa.OptionsColumn.AllowEdit = false;
            treeListColumn_Nazwa.Visible = true;
            treeListColumn_Nazwa.VisibleIndex = 0;
            // 
            // treeListColumn_ParentID
            // 
            treeListColumn_ParentID.Caption = "ParentID";
            treeListColumn_ParentID.FieldName = "ParentID";
            treeListColumn_ParentID.Name = "treeListColumn_ParentID";
            // 
            // treeListColumn_PierwszaSztuka
            // 
            treeListColumn_PierwszaSztuka.Caption = "Pierwsza sztuka";
            treeListColumn_PierwszaSztuka.ColumnEdit = repositoryItemTextEdit_money;
            treeListColumn_PierwszaSztuka.FieldName = "PierwszaSztuka";
            treeListColumn_PierwszaSztuka.Name = "treeListColumn_PierwszaSztuka";
            treeListColumn_PierwszaSztuka.OptionsColumn.FixedWidth = true;
            treeListColumn_PierwszaSztuka.Visible = true;
            treeListColumn_PierwszaSztuka.VisibleIndex = 1;
            treeListColumn_PierwszaSztuka.Width = 100;
            // 
            // repositoryItemTextEdit_money
            // 
            repositoryItemTextEdit_money.AutoHeight = false;
            repositoryItemTextEdit_money.Mask.EditMask = "N2";
            repositoryItemTextEdit_money.Mask.MaskType = MaskType.Numeric;
            repositoryItemTextEdit_money.Mask.UseMaskAsDisplayFormat = true;
            repositoryItemTextEdit_money.Name = "repositoryItemTextEdit_money";
            repositoryItemTextEdit_money.Validating += new CancelEventHandler(repositoryItemTextEdit_money_Validating);
            // 
            // treeListColumn_KolejnaSztuka
            // 
            treeListColumn_KolejnaSztuka.Caption = "Kolejna sztuka";
            treeListColumn_KolejnaSztuka.ColumnEdit = repositoryItemTextEdit_money;
            treeListColumn_KolejnaSztuka.FieldName = "KolejnaSztuka";
            treeListColumn_KolejnaSztuka.Name = "treeListColumn_KolejnaSztuka";
            treeListColumn_KolejnaSztuka.OptionsColumn.FixedWidth = true;
            treeListColumn_KolejnaSztuka.Visible = true;
            treeListColumn_KolejnaSztuka.VisibleIndex = 2;
            treeListColumn_KolejnaSztuka.Width = 100;
            // 
            // treeListColumn_LiczbaWPaczce
            // 
            treeListColumn_LiczbaWPaczce.Caption = "Liczba w paczce";
            treeListColumn_LiczbaWPaczce.ColumnEdit = repositoryItemSpinEdit_integer;
            treeListColumn_LiczbaWPaczce.FieldName = "LiczbaWPaczce";
            treeListColumn_LiczbaWPaczce.Name = "treeListColumn_LiczbaWPaczce";
            treeListColumn_LiczbaWPaczce.OptionsColumn.FixedWidth = true;
            treeListColumn_LiczbaWPaczce.Visible = true;
            treeListColumn_LiczbaWPaczce.VisibleIndex = 3;
            treeListColumn_LiczbaWPaczce.Width = 100;
            // 
            // repositoryItemSpinEdit_integer
            // 
            repositoryItemSpinEdit_integer.AutoHeight = false;
            repositoryItemSpinEdit_integer.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            repositoryItemSpinEdit_integer.IsFloatValue = false;
            repositoryItemSpinEdit_integer.Mask.EditMask = "N00";
            repositoryItemSpinEdit_integer.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            repositoryItemSpinEdit_integer.Name = "repositoryItemSpinEdit_integer";
            repositoryItemSpinEdit_integer.Validating += new CancelEventHandler(repositoryItemSpinEdit_integer_Validating);
            // 
            // repositoryItemSpinEdit_float
            // 
            repositoryItemSpinEdit_float.AutoHeight = false;
            repositoryItemSpinEdit_float.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            repositoryItemSpinEdit_float.Name = "repositoryItemSpinEdit_float";
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(sBtnPobierzCennikiZAllegro);
            panelControl3.Controls.Add(labelControl3);
            panelControl3.Controls.Add(labelControl2);
            panelControl3.Controls.Add(simpleButton_zapisz);
            panelControl3.Controls.Add(simpleButton_anuluj);
            panelControl3.Dock = DockStyle.Bottom;
            panelControl3.Location = new Point(0, 419);
            panelControl3.LookAndFeel.SkinName = "RALSAVEL-Skin";
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new Size(811, 66);
            panelControl3.TabIndex = 2;
            // 
            // sBtnPobierzCennikiZAllegro
            // 
            sBtnPobierzCennikiZAllegro.Appearance.Font = new Font("Segoe UI", 8.25F);
            sBtnPobierzCennikiZAllegro.Appearance.Options.UseFont = true;
            sBtnPobierzCennikiZAllegro.Location = new Point(26, 31);
            sBtnPobierzCennikiZAllegro.LookAndFeel.SkinName = "RALSAVEL-Skin";
            sBtnPobierzCennikiZAllegro.LookAndFeel.UseDefaultLookAndFeel = false;
            sBtnPobierzCennikiZAllegro.Name = "sBtnPobierzCennikiZAllegro";
            sBtnPobierzCennikiZAllegro.Size = new Size(119, 23);
            sBtnPobierzCennikiZAllegro.TabIndex = 5;
            sBtnPobierzCennikiZAllegro.Text = "Pobierz z allegro";
            sBtnPobierzCennikiZAllegro.Visible = false;
            sBtnPobierzCennikiZAllegro.Click += new EventHandler(sBtnPobierzCennikiZAllegro_Click);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Segoe UI", 8.25F);
            labelControl3.Appearance.ForeColor = Color.FromArgb(102, 102, 102);
            labelControl3.Location = new Point(643, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(18, 13);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "F10";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Segoe UI", 8.25F);
            labelControl2.Appearance.ForeColor = Color.FromArgb(102, 102, 102);
            labelControl2.Location = new Point(724, 12);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(16, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Esc";
            // 
            // simpleButton_zapisz
            // 
            simpleButton_zapisz.Appearance.Font = new Font("Segoe UI", 8.25F);
            simpleButton_zapisz.Appearance.Options.UseFont = true;
            simpleButton_zapisz.Location = new Point(643, 31);
            simpleButton_zapisz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            simpleButton_zapisz.LookAndFeel.UseDefaultLookAndFeel = false;
            simpleButton_zapisz.Name = "simpleButton_zapisz";
            simpleButton_zapisz.Size = new Size(75, 23);
            simpleButton_zapisz.TabIndex = 1;
            simpleButton_zapisz.Text = "Zapisz";
            simpleButton_zapisz.Click += new EventHandler(simpleButton_zapisz_Click);
            // 
            // simpleButton_anuluj
            // 
            simpleButton_anuluj.Appearance.Font = new Font("Segoe UI", 8.25F);
            simpleButton_anuluj.Appearance.Options.UseFont = true;
            simpleButton_anuluj.DialogResult = DialogResult.Cancel;
            simpleButton_anuluj.Location = new Point(724, 31);
            simpleButton_anuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            simpleButton_anuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            simpleButton_anuluj.Name = "simpleButton_anuluj";
            simpleButton_anuluj.Size = new Size(75, 23);
            simpleButton_anuluj.TabIndex = 0;
            simpleButton_anuluj.Text = "Anuluj";
            simpleButton_anuluj.Click += new EventHandler(simpleButton_anuluj_Click);
            // 
            // CennikWysylki
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(811, 485);
            Controls.Add(panelControl2);
            Controls.Add(panelControl3);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "CennikWysylki";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cennik";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)txtEdit_nazwaCennikaWysylki.Properties).EndInit();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)treeList_cennikWysylki).EndInit();
            ((ISupportInitialize)repositoryItemTextEdit_money).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit_integer).EndInit();
            ((ISupportInitialize)repositoryItemSpinEdit_float).EndInit();
            ((ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
