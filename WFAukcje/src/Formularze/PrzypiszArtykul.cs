/*
 * A modal dialog in which the user picks an article from a warehouse list and either returns the
 * pick to the caller or links it to an auction through stored procedures. The filter controls, the
 * category trees and the search box all feed ZbudujFiltr, which builds a criteria string.
 * WczytajArtykuly turns that string into a fresh server-mode source for the article grid. Each
 * focus change on the grid restarts a timer, and when it fires, prices for the focused article
 * load into the lower grid. The constructor reads saved settings, Load fills the warehouses and
 * enables the tree handler, and FormClosed writes the settings back.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
	public class PrzypiszArtykul : XtraForm
	{
		/// <summary>
		/// Article to focus after each reload; with a value above 0 WczytajArtykuly looks up its
		/// row, otherwise it focuses the first row.
		/// </summary>
		private int _idArtykulu;

		/// <summary>
		/// Bundle variant passed to the link procedure; it starts at 0 and changes only when the
		/// variant dialog returns OK, so it persists between calls on one form instance.
		/// </summary>
		private int _idWariantuZestawu;

		private bool bLoaded = false;

		/// <summary>
		/// Set to true only when a link procedure reports success; the caller reads it after the
		/// form closes.
		/// </summary>
		public bool bPrzypisanoArtykul;

		/// <summary>
		/// Chosen by the caller before showing the form; simpleButton1_Click uses it to pick
		/// DodajArtykul (return the pick) or PrzypiszArtykulAukcji (link now).
		/// </summary>
		public bool bDodajArtykul;

		/// <summary>
		/// Outcome of DodajArtykul: true when a pick was stored in the globals, false when a bundle
		/// without variants was refused.
		/// </summary>
		public bool bRezultatZamknieciaOkna = false;

		public PELSANIA.RALSAVEL.Aukcje.Oferty.Produkt produktAllegro;

		/// <summary>
		/// Maps a category display name to its ID, because the flat tree nodes carry only the name;
		/// filled by UstawKontrolkeTreeList and read by ZbudujFiltr.
		/// </summary>
		private Dictionary<string, decimal> DictNazwaKatIdKat = new Dictionary<string, decimal>();

		private string _tytulAukcji = "";

		private string strMagazynName = "";

		/// <summary>
		/// Name of the focused flat-tree category; empty means no category clause in the filter.
		/// </summary>
		private string strKategoryName = "";

		/// <summary>
		/// ID of the focused multilevel category as text; it is appended unquoted to the criteria,
		/// and an empty value adds no clause.
		/// </summary>
		private string idKategoriiTree = "";

		/// <summary>
		/// RODZAJ value of the chosen row; the value "Zestaw" marks a bundle, which gets the
		/// variant dialog instead of the unit dialog.
		/// </summary>
		public string rodzajTowaru = "Towar";

		/// <summary>
		/// Decides which link procedure PrzypiszArtykulAukcji calls; the one-argument constructor
		/// sets the value handled by its first branch.
		/// </summary>
		public string system = "";

		/// <summary>
		/// External product ID, sent only with the second system's link call.
		/// </summary>
		public string idZewProduktu = "";

		/// <summary>
		/// Fallback for both splitters when a saved size is empty; with no saved row at all, the
		/// designer values 273 and 499 stay.
		/// </summary>
		private int domyslnaPozycjaSplittera = 270;

		private IContainer components = null;

		private PanelControl PanelGorny;

		private GridControl gcArtykuly;

		private GridView gvArtykuly;

		private SimpleButton sBtnWybierz;

		private SimpleButton sBtnZamknij;

		private LabelControl labelControl18;

		private LabelControl labelControl1;

		private SplitContainerControl splitContainerKategorie;

		private TreeList treeList1;

		private ComboBoxEdit comboBoxEdit1;

		private LabelControl labelControl2;

		private PanelControl PanelSrodkowy;

		private TextEdit txtFiltrWartosc;

		private ComboBoxEdit comboBoxEdit2;

		private Session session1;

		private XPServerCollectionSource xpServerCollectionSource1;

		private GridColumn colID_ARTYKULU;

		private GridColumn colIDKATEGORII;

		private GridColumn colNAZWA;

		private GridColumn colNAZWA2;

		private GridColumn colNRKATALOGOWY;

		private GridColumn colNRHANDLOWY;

		private GridColumn colSTAN;

		private GridColumn colILOSCDOSTEPNA;

		private GridColumn colZAMOWIONO;

		private GridColumn colZAREZERWOWANO;

		private SimpleButton simpleButton3;

		private SimpleButton btnCzyscFiltry;

		private GridColumn colCENA_BRUTTO;

		private SimpleButton sBtnPopraw;

		private LabelControl lblF2;

		private RepositoryItemImageComboBox repositoryItemImageComboBox1;

		private DevExpress.Utils.ImageCollection imageCollection1;

		private GridColumn colWystawiony;

		private CheckEdit chkWPromocji;

		private GridColumn colPromocja;

		private RepositoryItemImageComboBox repositoryItemImageComboBox2;

		private DevExpress.Utils.ImageCollection imageCollection2;

		private GridColumn JEDNOSTKA_PODSTAWOWA;

		private GridColumn colWALUTA;

		private XtraTabControl xtraTabControlKategorie;

		private XtraTabPage xtPageKategorie;

		private XtraTabPage xtPageKategorieWielopoziomowe;

		private TreeList treeListKatWielopoziomowe;

		private System.Windows.Forms.Panel panel6;

		private PanelControl PanelDolny;

		private XtraTabControl xTabDetale;

		private XtraTabPage xTabCeny;

		private SplitContainerControl splitContainerArtykuly;

		private GridControl gcDetCenyArtykulu;

		private GridView gvDetCenyArtykulu;

		private GridColumn NAZWA;

		private GridColumn CENA_NETTO;

		private GridColumn CENA_BRUTTO;

		private GridColumn SYM_WAL;

		/// <summary>
		/// Debounce timer for the price details; its interval comes from Globalne.refreshInterval
		/// in the constructors.
		/// </summary>
		private System.Windows.Forms.Timer timerOdswiezSzczegoly;

		private GridColumn PRODUCENT;

		private GridColumn KODKRESKOWY;

		private GridColumn ZDJECIE;

		private GridColumn RODZAJ;

		private CheckEdit chkIloscDostepnaWiekszaZero;

		private GridColumn POLE1;

		private GridColumn POLE2;

		private GridColumn POLE3;

		private GridColumn POLE4;

		private GridColumn POLE5;

		private GridColumn POLE6;

		private GridColumn POLE7;

		private GridColumn POLE8;

		private GridColumn POLE9;

		private GridColumn POLE10;

		private GridColumn colNazwaPelna;

		private SimpleButton sBtnImpProduktu;

		/// <summary>
		/// ID of the article returned by DodajArtykul; PrzypiszArtykulAukcji writes the ID only to
		/// Globalne.iIdWybranegoArtykulu.
		/// </summary>
		public int idWybranegoArtykulu
		{
			get;
			set;
		}

		public string NrAukcji
		{
			get;
			set;
		}

		public string TytulAukcji
		{
			get
			{
				return this._tytulAukcji;
			}
			set
			{
				this._tytulAukcji = value;
				// The window title is appended to each time, so setting the title twice repeats
				// the suffix. NrAukcji should be set first because it is read here.
				base.Text = string.Format("{0} - dla aukcji {1} [{2}]", base.Text, this.TytulAukcji, this.NrAukcji);
			}
		}

		/// <summary>
		/// InitializeComponent must run before PobierzKonfiguracjeOkna, which sets the search-mode
		/// combo, tab page and splitters; setting the combo index fires
		/// comboBoxEdit2_SelectedIndexChanged, which writes Globalne.KolumnaFltrowania.
		/// </summary>
		public PrzypiszArtykul(int idArtykulu)
		{
			this.InitializeComponent();
			this._idArtykulu = idArtykulu;
			this.PobierzKonfiguracjeOkna();
			this.timerOdswiezSzczegoly.Interval = Globalne.refreshInterval;
			// These globals carry the chosen article back to the caller. They are reset here so a
			// cancelled dialog does not report the previous pick.
			Globalne.iIdWybranegoArtykulu = idArtykulu;
			Globalne.strPrzypisanyArtykul = string.Empty;
			this.produktAllegro = null;
			this.system = "Allegro";
		}

		/// <summary>
		/// Same steps as the one-argument constructor, but the caller names the system that decides
		/// which link procedure runs.
		/// </summary>
		public PrzypiszArtykul(int idArtykulu, string system)
		{
			this.InitializeComponent();
			this._idArtykulu = idArtykulu;
			this.PobierzKonfiguracjeOkna();
			this.timerOdswiezSzczegoly.Interval = Globalne.refreshInterval;
			Globalne.iIdWybranegoArtykulu = idArtykulu;
			Globalne.strPrzypisanyArtykul = string.Empty;
			this.system = system;
			this.produktAllegro = null;
		}

		/// <summary>
		/// Closes without storing a choice, so the globals keep the values the constructor reset
		/// and bPrzypisanoArtykul stays unset.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Handles keys at form level before the focused control sees them; returning true marks a
		/// key as consumed, so F1, Enter, Esc and F2 never reach the grid or editors.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool result;
			if (keyData == Keys.F1)
			{
				Help.ShowHelp(this, Globalne.helpName, "dodawanie_aukcji.htm");
				result = true;
			}
			else if (keyData == Keys.Return)
			{
				if (this.txtFiltrWartosc.Focused)
				{
					// Enter in the filter box runs the search; anywhere else it confirms the
					// selection.
					this.WczytajArtykuly();
				}
				else
				{
					this.sBtnWybierz.PerformClick();
				}
				result = true;
			}
			else if (keyData == Keys.Escape)
			{
				this.sBtnZamknij.PerformClick();
				result = true;
			}
			else if (keyData == Keys.F2)
			{
				// F2 opens the attributes dialog for the focused row, the same as the Popraw
				// button.
				this.EdytujAtrybutyArtykulu();
				result = true;
			}
			else
			{
				// Any other key typed outside the filter box moves focus into it, so typing starts
				// a search. Navigation keys, the two Ctrl combinations and keys used by the open
				// find panel are left to their own controls.
				if (!this.txtFiltrWartosc.Focused && keyData != Keys.End && keyData != Keys.Home && keyData != Keys.PageDown && keyData != Keys.PageUp && keyData != Keys.Up && keyData != Keys.Down && keyData != Keys.Left && keyData != Keys.Right && keyData != (Keys.LButton | Keys.RButton | Keys.Space | Keys.Control) && keyData != (Keys.MButton | Keys.Space | Keys.Control) && !this.gvArtykuly.IsFindPanelVisible)
				{
					// Keys.LButton | Keys.RButton | Keys.Space is 1|2|32 = 35, the value of
					// Keys.End, and Keys.MButton | Keys.Space is 4|32 = 36, Keys.Home, so the two
					// combined values are Ctrl+End and Ctrl+Home.
					this.txtFiltrWartosc.Focus();
				}
				result = base.ProcessCmdKey(ref msg, keyData);
			}
			return result;
		}

		/// <summary>
		/// PobierzMagazyny sets the combo index, which fires comboBoxEdit1_SelectedIndexChanged and
		/// loads articles and both trees there; the WczytajArtykuly call that follows reloads the
		/// grid once more.
		/// </summary>
		private void PrzypiszArtykul_Load(object sender, EventArgs e)
		{
			this.DictNazwaKatIdKat.Clear();
			this.PobierzMagazyny();
			this.WczytajArtykuly();
			// bLoaded is set only after the first load, so focus changes while the tree is being
			// filled do not each trigger a reload.
			this.bLoaded = true;
			this.txtFiltrWartosc.Focus();
		}

		/// <summary>
		/// The index follows the order of the comboBoxEdit2 items: 0 to 2 (the name modes) sort by
		/// NAZWA, 3 by catalogue index, 4 by trade index; for example "indeks handlowy" is 4. An
		/// index of -1 falls into default and leaves the sorting unchanged.
		/// </summary>
		private void UstawSortowanie(int iIndex)
		{
			switch (iIndex)
			{
			default:
				break;
			case 0:
				this.gvArtykuly.ClearSorting();
				this.colNAZWA.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
				this.colNAZWA.SortOrder = ColumnSortOrder.Ascending;
				break;
			case 1:
				this.gvArtykuly.ClearSorting();
				this.colNAZWA.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
				this.colNAZWA.SortOrder = ColumnSortOrder.Ascending;
				break;
			case 2:
				this.gvArtykuly.ClearSorting();
				this.colNAZWA.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
				this.colNAZWA.SortOrder = ColumnSortOrder.Ascending;
				break;
			case 3:
				this.gvArtykuly.ClearSorting();
				this.colNRKATALOGOWY.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
				this.colNRKATALOGOWY.SortOrder = ColumnSortOrder.Ascending;
				break;
			case 4:
				this.gvArtykuly.ClearSorting();
				this.colNRHANDLOWY.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
				this.colNRHANDLOWY.SortOrder = ColumnSortOrder.Ascending;
				break;
			}
		}

		/// <summary>
		/// Builds the flat category tree as unbound nodes: one column, a root node and one child
		/// per category row of Globalne.IdMagazynu, with each name also entered into
		/// DictNazwaKatIdKat.
		/// </summary>
		private void UstawKontrolkeTreeList()
		{
			DataTable dataTable = ProcedurySkladowane.PobierzKategorieMagazynu(Globalne.IdMagazynu);
			this.treeList1.Columns.Clear();
			this.treeList1.BeginUpdate();
			TreeListColumn treeListColumn = this.treeList1.Columns.Add();
			treeListColumn.Caption = "Nazwa";
			treeListColumn.Visible = true;
			this.treeList1.EndUpdate();
			this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = true;
			this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
			this.treeList1.Nodes.Clear();
			// Nodes are created between BeginUnboundLoad and EndUnboundLoad so the tree does not
			// refresh for each appended node.
			this.treeList1.BeginUnboundLoad();
			TreeListNode value = null;
			// Root node "Wszystkie" gets Id 0; treeList1_FocusedNodeChanged reads Id 0 as "no
			// category filter".
			TreeListNode treeListNode = this.treeList1.Nodes.Add(new object[]
			{
				"Wszystkie",
				value
			});
			treeListNode.SetValue(0, "Wszystkie");
			// Clearing here as well as in Load means a warehouse change rebuilds the name-to-ID
			// map from scratch.
			this.DictNazwaKatIdKat.Clear();
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				this.treeList1.AppendNode(new object[]
				{
					dataTable.Rows[i]["nazwa"].ToString()
				}, treeListNode);
				// Dictionary.Add throws on a duplicate key, so two categories with the same name
				// in one warehouse stop the tree from loading.
				this.DictNazwaKatIdKat.Add(dataTable.Rows[i]["nazwa"].ToString(), (decimal)dataTable.Rows[i]["id_kategorii"]);
			}
			this.treeList1.EndUnboundLoad();
			this.treeList1.ExpandAll();
		}

		/// <summary>
		/// The multilevel tree is bound to the data source instead of built by hand; its focus
		/// handler reads the node's "ID" column, so the source must supply that column.
		/// </summary>
		private void UstawKontrolkeTreeListKatWielopoziomowe()
		{
			this.treeListKatWielopoziomowe.BeginUpdate();
			this.treeListKatWielopoziomowe.ClearNodes();
			this.treeListKatWielopoziomowe.DataSource = ProcedurySkladowane.PobierzKategorieMagazynuWielopoziomowe();
			this.treeListKatWielopoziomowe.OptionsBehavior.Editable = false;
			this.treeListKatWielopoziomowe.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treeListKatWielopoziomowe.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedRow;
			this.treeListKatWielopoziomowe.GetNodeByVisibleIndex(0);
			this.treeListKatWielopoziomowe.EndUpdate();
			this.treeListKatWielopoziomowe.ExpandAll();
		}

		/// <summary>
		/// Returns criteria-language text for CriteriaOperator.Parse. For example, user 5,
		/// warehouse 2, flat category "Farby" with ID 12, mode "nazwa" and text "abc" give "
		/// ID_SESJI = 5 AND ID_MAGAZYNU = 2 and IDKATEGORII = 12 and NAZWA like 'abc%'".
		/// </summary>
		private string ZbudujFiltr()
		{
			string text = "";
			// Every filter is scoped to the current user's session and warehouse, so the view only
			// returns rows prepared for this user in that warehouse.
			text = " ID_SESJI = " + Globalne.IdUzytkownika.ToString() + " AND ID_MAGAZYNU = " + Globalne.IdMagazynu.ToString();
			// Only the tree on the selected tab adds a category clause; the other tab's choice is
			// kept but ignored. Switching tabs does not reload by itself, so the new scope applies
			// at the next reload.
			if (this.xtraTabControlKategorie.SelectedTabPage.Name == "xtPageKategorie")
			{
				if (!string.IsNullOrEmpty(this.strKategoryName))
				{
					// The flat category tree stores names, not IDs; a category name that is
					// missing from DictNazwaKatIdKat throws KeyNotFoundException here.
					text = text + " and IDKATEGORII = " + this.DictNazwaKatIdKat[this.strKategoryName].ToString();
				}
			}
			else if (this.xtraTabControlKategorie.SelectedTabPage.Name == "xtPageKategorieWielopoziomowe" && !string.IsNullOrEmpty(this.idKategoriiTree))
			{
				text = text + " and IDKATEGORIITREE = " + this.idKategoriiTree;
			}
			if (!string.IsNullOrEmpty(this.txtFiltrWartosc.Text))
			{
				// Single quotes are doubled so a name such as O'Neil stays inside the string
				// literal of the criteria.
				string wartosc = this.txtFiltrWartosc.Text.Replace("'", "''");
				// A mode text not in the list adds no text clause, so the search box then has no
				// effect on the rows shown.
				string text2 = this.comboBoxEdit2.Text;
				if (text2 != null)
				{
					if (!(text2 == "nazwa"))
					{
						if (!(text2 == "nazwa (intuicja)"))
						{
							if (!(text2 == "nazwa cała (intuicja)"))
							{
								if (!(text2 == "indeks katalogowy"))
								{
									if (text2 == "indeks handlowy")
									{
										// Both index modes need an exact, whole-value match,
										// unlike the name modes with their wildcards.
										text = text + " and NRHANDLOWY = '" + wartosc + "'";
									}
								}
								else
								{
									text = text + " and NRKATALOGOWY = '" + wartosc + "'";
								}
							}
							else
							{
								text = text + " and NAZWA_PELNA like '%" + wartosc + "%'";
							}
						}
						else
						{
							text = text + " and NAZWA like '%" + wartosc + "%'";
						}
					}
					else
					{
						// "nazwa" matches names that start with the text, while the two "intuicja"
						// modes below match the text anywhere: with "abc", NAZWA like 'abc%'
						// against like '%abc%'.
						text = text + " and NAZWA like '" + wartosc + "%'";
					}
				}
			}
			// The promotion button narrows the list to rows with PROMOCJA equal to 1.
			if (this.chkWPromocji.Checked)
			{
				text += " and PROMOCJA = 1";
			}
			// When this license check fails, bundles are left out of the list.
			if (!Program.SprawdzStanLicencjiMagCzyPrestiz())
			{
				// This clause has no leading space, so it is joined straight onto the end of the
				// previous clause.
				text += "and RODZAJ <> 'Zestaw'";
			}
			if (this.chkIloscDostepnaWiekszaZero.Checked)
			{
				// With the warehouse parameter NiePokazujRezStan0 set to "1", the availability
				// filter checks the stock level (STAN) instead of the quantity available
				// (ILOSCDOSTEPNA).
				if (ProcedurySkladowane.PobierzParametrWFMag("u", "NiePokazujRezStan0") == "1")
				{
					text += " AND STAN > 0";
				}
				else
				{
					text += " AND ILOSCDOSTEPNA > 0";
				}
			}
			return text;
		}

		/// <summary>
		/// Called by nearly every filter control. BeginUpdate and EndUpdate hold repainting while
		/// the data source is swapped, and CriteriaOperator.Parse throws if the text from
		/// ZbudujFiltr is not valid criteria.
		/// </summary>
		public void WczytajArtykuly()
		{
			this.gcArtykuly.BeginUpdate();
			string text = this.ZbudujFiltr();
			// A new server-mode source is built on every reload so the criteria string from
			// ZbudujFiltr reaches the database; rows are fetched page by page, not loaded up
			// front.
			this.xpServerCollectionSource1 = new XPServerCollectionSource(this.session1, typeof(AUK_ALL_ARTYKUL_V_BRW), CriteriaOperator.Parse(text, new object[0]));
			this.gcArtykuly.DataSource = this.xpServerCollectionSource1;
			if (this._idArtykulu > 0)
			{
				int num = this.gvArtykuly.LocateByValue("ID_ARTYKULU", this._idArtykulu);
				// Int32.MinValue is the grid's invalid row handle, returned when no row with this
				// ID is in the current result set; the focus stays where the grid put it.
				if (num != -2147483648)
				{
					this.gvArtykuly.SelectRow(num);
					this.gvArtykuly.FocusedRowHandle = num;
					this.gvArtykuly.TopRowIndex = num;
				}
			}
			else
			{
				// With no preferred article, handle 0 is the first row; on an empty result it
				// refers to no row.
				this.gvArtykuly.FocusedRowHandle = 0;
				this.gvArtykuly.SelectRow(0);
			}
			this.gcArtykuly.EndUpdate();
			// Runs after EndUpdate so RowCount reflects the new source when the buttons are
			// enabled or disabled.
			this.UstawAktywnoscPrzyciskow();
		}

		/// <summary>
		/// The warehouse table is disposed by the using block once its names are copied into the
		/// combo items.
		/// </summary>
		private void PobierzMagazyny()
		{
			this.comboBoxEdit1.Properties.Items.Clear();
			using (DataTable magazynyZMagaDataTable = ProcedurySkladowane.GetMagazynyZMagaDataTable())
			{
				for (int i = 0; i < magazynyZMagaDataTable.Rows.Count; i++)
				{
					this.comboBoxEdit1.Properties.Items.Add(magazynyZMagaDataTable.Rows[i]["Nazwa"]);
					// Each pass overwrites the text, and the index is then forced to 0.
					// SelectedIndexChanged then loads articles and both category trees.
					this.comboBoxEdit1.Text = magazynyZMagaDataTable.Rows[i]["Nazwa"].ToString();
				}
			}
			// On an empty warehouse list, index 0 does not exist and SelectedItem in the change
			// handler would be null.
			this.comboBoxEdit1.SelectedIndex = 0;
		}

		/// <summary>
		/// An empty grid disables Wybierz and Popraw; simpleButton1_Click still checks RowCount
		/// itself, because a double-click reaches it without the button.
		/// </summary>
		private void UstawAktywnoscPrzyciskow()
		{
			if (this.gvArtykuly.RowCount == 0)
			{
				this.sBtnWybierz.Enabled = false;
				this.sBtnPopraw.Enabled = false;
			}
			else
			{
				this.sBtnWybierz.Enabled = true;
				this.sBtnPopraw.Enabled = true;
			}
		}

		/// <summary>
		/// strMagazynName takes the chosen name, while the article reload and both tree rebuilds
		/// read Globalne.IdMagazynu, which this handler does not change.
		/// </summary>
		private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.strMagazynName = this.comboBoxEdit1.SelectedItem.ToString();
			this.WczytajArtykuly();
			this.UstawKontrolkeTreeList();
			this.UstawKontrolkeTreeListKatWielopoziomowe();
		}

		/// <summary>
		/// Ignored until bLoaded is set. The root node (Id 0) clears the category, and any other
		/// node stores its column-0 text, which ZbudujFiltr looks up in DictNazwaKatIdKat.
		/// </summary>
		private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			if (this.bLoaded && e.Node != null)
			{
				if (e.Node.Id == 0)
				{
					this.strKategoryName = "";
				}
				else
				{
					this.strKategoryName = e.Node[0].ToString();
				}
				this.WczytajArtykuly();
			}
		}

		/// <summary>
		/// The new mode is stored globally and the grid is re-sorted, but nothing reloads; the mode
		/// takes effect at the next search.
		/// </summary>
		private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
		{
			Globalne.KolumnaFltrowania = this.comboBoxEdit2.SelectedItem.ToString();
			this.UstawSortowanie(this.comboBoxEdit2.SelectedIndex);
		}

		/// <summary>
		/// Reads the user's saved search mode, then the saved tab and splitter sizes for this form.
		/// If several rows match, the last one wins; with none, the designer defaults remain.
		/// </summary>
		private void PobierzKonfiguracjeOkna()
		{
			DataTable dataTable = ProcedurySkladowane.PobierzKonfiguracjeUzytkownika(Globalne.IdUzytkownika.Value);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (dataTable.Rows[i]["kod"].ToString() == "KolumnaFiltrowania")
				{
					if (string.IsNullOrEmpty(dataTable.Rows[i]["wartosc"].ToString()))
					{
						this.comboBoxEdit2.SelectedIndex = 0;
						this.UstawSortowanie(0);
					}
					else
					{
						// A saved value that is not among the combo items leaves SelectedIndex at
						// -1, and UstawSortowanie then does nothing.
						this.comboBoxEdit2.SelectedItem = dataTable.Rows[i]["wartosc"].ToString();
						this.UstawSortowanie(this.comboBoxEdit2.SelectedIndex);
					}
				}
			}
			dataTable = null;
			// Globalne.IdSystemu.Value throws InvalidOperationException when IdSystemu has no
			// value.
			dataTable = ProcedurySkladowane.PobierzUstawieniaKontrolek(Globalne.IdSystemu.Value, "PrzypiszArtykulSplitery");
			for (int j = 0; j < dataTable.Rows.Count; j++)
			{
				if (string.IsNullOrEmpty(dataTable.Rows[j]["AKTYWNA_ZAKLADKA"].ToString()))
				{
					this.xtraTabControlKategorie.SelectedTabPage = this.xtPageKategorie;
				}
				else if (dataTable.Rows[j]["AKTYWNA_ZAKLADKA"].ToString() == "xtPageKategorie")
				{
					this.xtraTabControlKategorie.SelectedTabPage = this.xtPageKategorie;
				}
				else
				{
					// Any non-empty tab name other than "xtPageKategorie" selects the multilevel
					// tab.
					this.xtraTabControlKategorie.SelectedTabPage = this.xtPageKategorieWielopoziomowe;
				}
				if (string.IsNullOrEmpty(dataTable.Rows[j]["SZEROKOSC"].ToString()))
				{
					this.splitContainerKategorie.SplitterPosition = this.domyslnaPozycjaSplittera;
				}
				else
				{
					// Stored splitter sizes are applied as they are; only an empty value falls
					// back to the default of 270.
					this.splitContainerKategorie.SplitterPosition = Convert.ToInt32(dataTable.Rows[j]["SZEROKOSC"]);
				}
				if (string.IsNullOrEmpty(dataTable.Rows[j]["WYSOKOSC"].ToString()))
				{
					this.splitContainerArtykuly.SplitterPosition = this.domyslnaPozycjaSplittera;
				}
				else
				{
					this.splitContainerArtykuly.SplitterPosition = Convert.ToInt32(dataTable.Rows[j]["WYSOKOSC"]);
				}
			}
		}

		/// <summary>
		/// Shared by the Wybierz button, a double-click on the grid and Enter (through
		/// PerformClick); nothing happens while the grid is empty.
		/// </summary>
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			if (this.gvArtykuly.RowCount > 0)
			{
				if (this.bDodajArtykul)
				{
					// The choice is stored before DialogResult is set: under Mono setting it closes
					// the modal form at once, and the callers read the choice in FormClosed.
					this.DodajArtykul();
					base.DialogResult = DialogResult.OK;
				}
				else
				{
					this.PrzypiszArtykulAukcji();
					base.DialogResult = DialogResult.OK;
				}
			}
		}

		private void simpleButton3_Click(object sender, EventArgs e)
		{
			this.WczytajArtykuly();
		}

		/// <summary>
		/// Reads the focused row through the Utils helpers and copies ID, name, category, trade
		/// index and warehouse into the globals the caller reads after the form closes.
		/// </summary>
		public void DodajArtykul()
		{
			// A bundle (Zestaw) with no active variant definitions cannot be linked; the form
			// closes with bRezultatZamknieciaOkna false.
			if (Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "RODZAJ") == "Zestaw" && ProcedurySkladowane.PobierzWariantDlaTowaru(this.PodajIdArtykulu()).Rows.Count == 0)
			{
				Utils.InfoMessage("Wybrany zestaw nie posiada aktywnych definicji wariantu!\r\nNie można przypisać tego towaru do aukcji.");
				this.bRezultatZamknieciaOkna = false;
				base.Close();
			}
			else
			{
				this.rodzajTowaru = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "RODZAJ");
				this.idWybranegoArtykulu = this.PodajIdArtykulu();
				Globalne.iIdWybranegoArtykulu = this.PodajIdArtykulu();
				// The stored name joins NAZWA and NAZWA2 with a space; for example "Drill" and
				// "18V" give "Drill 18V".
				Globalne.strPrzypisanyArtykul = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "NAZWA") + " " + Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "NAZWA2");
				Globalne.strKategoriaWybranegoArtykulu = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "KATEGORIA");
				Globalne.strNrHandlowy = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "NRHANDLOWY");
				Globalne.strMagazynArtykulu = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "MAGAZYN");
				this.bRezultatZamknieciaOkna = true;
				base.Close();
			}
		}

		/// <summary>
		/// Reacts to a closed DodajAukcje passed as sender; the as-cast gives null for any other
		/// sender. When the child's bZamknijOkno is true, this form closes too.
		/// </summary>
		private void DodajAukcje_FormClosed(object sender, FormClosedEventArgs e)
		{
			DodajAukcje dodajAukcje = sender as DodajAukcje;
			if (dodajAukcje.bZamknijOkno)
			{
				base.Close();
			}
			else
			{
				dodajAukcje.Close();
				// The form is reopened modally after the child dialog closes without its close
				// flag.
				base.ShowDialog();
			}
		}

		/// <summary>
		/// Steps run in order: check a row is focused, warn if the article is already listed, store
		/// its name and ID, ask for a unit or a bundle variant, then call the link procedure for
		/// the current system.
		/// </summary>
		public void PrzypiszArtykulAukcji()
		{
			string jednostka = "";
			decimal przelicznik = 1m;
			if (this.gvArtykuly.FocusedRowHandle >= 0)
			{
				// A refusal at the "continue?" question cancels linking for every system.
				if (ProcedurySkladowane.SprawdzCzyTowarWystawiony(this.PodajIdArtykulu()) > 0 && Utils.Pytanie("Do danego towaru jest już przypisana trwająca aukcja. Czy chcesz kontynuować?") == DialogResult.No)
				{
					return;
				}
				Globalne.strPrzypisanyArtykul = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "NAZWA");
				Globalne.iIdWybranegoArtykulu = this.PodajIdArtykulu();
				this.rodzajTowaru = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "RODZAJ");
				// If the unit or variant dialog is cancelled, the defaults stay in place: no unit,
				// factor 1, or the previous variant ID.
				if (ProcedurySkladowane.SprawdzIleJednostekMaTowar(Globalne.iIdWybranegoArtykulu) > 0 && this.rodzajTowaru != "Zestaw")
				{
					Utils.InfoMessage("Wybrany artykuł posiada dodatkowe jednostki zakupu lub sprzedaży.\r\nNależy wybrać jednostkę jaka ma być przypisana do aukcji, aby prawidłowo przeliczyć ilość sprzedaną względem ilości magazynowania.");
					WyborJednostkiMag wyborJednostkiMag = new WyborJednostkiMag(Globalne.iIdWybranegoArtykulu, 0m);
					if (wyborJednostkiMag.ShowDialog() == DialogResult.OK)
					{
						jednostka = wyborJednostkiMag.skrotJednostki;
						przelicznik = wyborJednostkiMag.przelicznik;
					}
				}
				else if (this.rodzajTowaru == "Zestaw")
				{
					Utils.InfoMessage("Wybrany artykuł jest zestawem.\r\nNależy wybrać wariant składników jakie mają zostać wstawione do zamówienia w trakcie realizacji transakcji na zamówienie.");
					WyborWariantuZestawu wyborWariantuZestawu = new WyborWariantuZestawu(this.PodajIdArtykulu());
					if (wyborWariantuZestawu.ShowDialog() == DialogResult.OK)
					{
						this._idWariantuZestawu = wyborWariantuZestawu.idWariantu;
					}
				}
				// A system other than Allegro or Baselinker links nothing, and the form stays
				// open.
				if (this.system == "Allegro")
				{
					// The form closes whether the procedure succeeds or not; only success sets
					// bPrzypisanoArtykul, which the caller reads.
					if (ProcedurySkladowane.PrzypiszArtykul(Globalne.iIdWybranegoArtykulu, jednostka, przelicznik, this._idWariantuZestawu))
					{
						this.bPrzypisanoArtykul = true;
						base.Close();
					}
					else
					{
						base.Close();
					}
				}
				else if (this.system == "Baselinker")
				{
					// This branch sends idZewProduktu and no bundle variant ID.
					if (ProcedurySkladowane.PrzypiszArtykulBSL(Globalne.iIdWybranegoArtykulu, this.idZewProduktu, jednostka, przelicznik))
					{
						this.bPrzypisanoArtykul = true;
						base.Close();
					}
					else
					{
						base.Close();
					}
				}
			}
			else
			{
				// A negative focused-row handle means no data row is focused, so the user is asked
				// to pick one.
				Utils.InfoMessage("Wybierz z listy artykuł do przypisania.");
			}
		}

		/// <summary>
		/// Resets the search text, both check boxes and the grid's own column filters, which are
		/// separate from the criteria string; the category and the search mode are kept.
		/// </summary>
		private void btnCzyscFiltry_Click(object sender, EventArgs e)
		{
			this.txtFiltrWartosc.Text = "";
			// The checkbox handlers are detached while the boxes are cleared, so reset causes one
			// reload instead of three. They are reattached afterwards.
			this.chkWPromocji.CheckedChanged -= new EventHandler(this.chkWPromocji_CheckedChanged);
			this.chkIloscDostepnaWiekszaZero.CheckedChanged -= new EventHandler(this.chkIloscDostepnaWiekszaZero_CheckedChanged);
			this.chkWPromocji.Checked = false;
			this.chkIloscDostepnaWiekszaZero.Checked = false;
			this.gvArtykuly.ClearColumnsFilter();
			this.WczytajArtykuly();
			this.chkWPromocji.CheckedChanged += new EventHandler(this.chkWPromocji_CheckedChanged);
			this.chkIloscDostepnaWiekszaZero.CheckedChanged += new EventHandler(this.chkIloscDostepnaWiekszaZero_CheckedChanged);
		}

		private void sBtnPopraw_Click(object sender, EventArgs e)
		{
			this.EdytujAtrybutyArtykulu();
		}

		/// <summary>
		/// Opens the attributes dialog for the focused article; the grid is not reloaded
		/// afterwards, so changes show at the next reload.
		/// </summary>
		private void EdytujAtrybutyArtykulu()
		{
			int num = this.PodajIdArtykulu();
			// An int always converts to a non-empty string, so this check always passes; an ID of
			// 0 is still passed on.
			if (!string.IsNullOrEmpty(num.ToString()))
			{
				new AtrybutyArtykulu(num).ShowDialog();
			}
		}

		private void chkWPromocji_CheckedChanged(object sender, EventArgs e)
		{
			this.WczytajArtykuly();
		}

		private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			Utils.UstawKolorowanieTreeList(sender, e);
		}

		/// <summary>
		/// Skipped in the designer because the helpers read settings. The saved column layout is
		/// restored under Globalne.nazwaGridPrzypiszArtykul, the same key FormClosed saves under.
		/// </summary>
		private void gridControl1_Load(object sender, EventArgs e)
		{
			if (!base.DesignMode)
			{
				Utils.OdczytajKonfiguracjeKolumn(this.gvArtykuly, Globalne.nazwaGridPrzypiszArtykul);
				if (Program.SprawdzStanLicencjiMagCzyPrestiz())
				{
					// The second argument is true only when the license check fails, giving the
					// grid a different formatting mode.
					Utils.UstawFormatowaniePD(this.gvArtykuly, false, Enumeratory.KlasyfikatorPD.Artykul);
				}
				else
				{
					Utils.UstawFormatowaniePD(this.gvArtykuly, true, Enumeratory.KlasyfikatorPD.Artykul);
				}
				Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(this.gvArtykuly);
				if (Globalne.IlosciBezPrzecinka)
				{
					// The integer display format replaces the four-decimal "0.####" format set in
					// the designer for the quantity columns.
					this.gvArtykuly.Columns["ILOSCDOSTEPNA"].DisplayFormat.FormatString = "0";
					this.gvArtykuly.Columns["ILOSCDOSTEPNA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.gvArtykuly.Columns["STAN"].DisplayFormat.FormatString = "0";
					this.gvArtykuly.Columns["STAN"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.gvArtykuly.Columns["ZAMOWIONO"].DisplayFormat.FormatString = "0";
					this.gvArtykuly.Columns["ZAMOWIONO"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.gvArtykuly.Columns["ZAREZERWOWANO"].DisplayFormat.FormatString = "0";
					this.gvArtykuly.Columns["ZAREZERWOWANO"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
				}
			}
		}

		/// <summary>
		/// Leaving the search box also reloads, so tabbing away applies the typed text without
		/// Enter.
		/// </summary>
		private void textEdit1_Leave(object sender, EventArgs e)
		{
			this.WczytajArtykuly();
		}

		private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			Utils.UstawPogrubienieSortowanejKolumny(sender, e);
		}

		/// <summary>
		/// Runs on every close, whether a choice was made or not, so the last layout is saved even
		/// after Esc.
		/// </summary>
		private void PrzypiszArtykul_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Filter column, splitter positions, active tab and grid layout are saved on close and
			// read back by PobierzKonfiguracjeOkna and gridControl1_Load.
			ProcedurySkladowane.DodajKonfiguracjePozUzytkownika("KolumnaFiltrowania", "", this.comboBoxEdit2.Text);
			ProcedurySkladowane.ZapiszUstawieniaKontrolek(Globalne.IdSystemu.Value, "PrzypiszArtykulSplitery", this.splitContainerKategorie.SplitterPosition, this.splitContainerArtykuly.SplitterPosition, this.xtraTabControlKategorie.SelectedTabPage.Name);
			Utils.ZapiszKonfiguracjeKolumn(this.gvArtykuly, Globalne.nazwaGridPrzypiszArtykul);
		}

		/// <summary>
		/// Keyboard navigation for the multilevel tree: Right expands a collapsed node that has
		/// children and otherwise moves to the next visible node; Left collapses an expanded node
		/// and otherwise moves to the previous one.
		/// </summary>
		private void treeListKatWielopoziomowe_KeyDown(object sender, KeyEventArgs e)
		{
			TreeList treeList = sender as TreeList;
			if (treeList.FocusedNode != null)
			{
				if (e.KeyCode == Keys.Right)
				{
					if (!treeList.FocusedNode.Expanded && treeList.FocusedNode.HasChildren)
					{
						treeList.FocusedNode.Expanded = true;
					}
					else
					{
						treeList.MoveNextVisible();
					}
				}
				if (e.KeyCode == Keys.Left)
				{
					if (treeList.FocusedNode.Expanded)
					{
						treeList.FocusedNode.Expanded = false;
					}
					else
					{
						treeList.MovePrevVisible();
					}
				}
			}
		}

		private void treeListKatWielopoziomowe_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			Utils.UstawKolorowanieTreeList(sender, e);
		}

		private void treeListKatWielopoziomowe_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			// Any exception during a category change is swallowed, so the grid can keep showing
			// the previous filter.
			try
			{
				if (e.Node != null)
				{
					if (e.Node.Id == 0)
					{
						this.idKategoriiTree = "";
					}
					else
					{
						// Node Id 0 means the first node in the data source, which then counts as
						// "no filter" rather than a category.
						this.idKategoriiTree = e.Node["ID"].ToString();
					}
					this.WczytajArtykuly();
				}
			}
			catch
			{
			}
		}

		private void xtraTabControlKategorie_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// If the tab being selected is hidden, it is made visible so the tab header can be
			// seen.
			if (!e.Page.PageVisible)
			{
				(sender as XtraTabControl).MakePageVisible(e.Page);
			}
		}

		private void treeList1_Load(object sender, EventArgs e)
		{
			// Settings are read a second time when the tree loads, after InitializeComponent,
			// which reapplies the saved tab and splitter sizes.
			this.PobierzKonfiguracjeOkna();
		}

		private void timerOdswiezSzczegoly_Tick(object sender, EventArgs e)
		{
			// One-shot debounce: the tick detaches itself and stops, so price details load once
			// after the row focus settles.
			this.timerOdswiezSzczegoly.Tick -= new EventHandler(this.timerOdswiezSzczegoly_Tick);
			this.timerOdswiezSzczegoly.Stop();
			this.OdswiezSzczegoly();
		}

		/// <summary>
		/// An ID of 0 or less (no focused row) clears the price grid instead of querying; each
		/// PodajIdArtykulu call reads the focused row again.
		/// </summary>
		private void OdswiezSzczegoly()
		{
			this.PodajIdArtykulu();
			if (this.PodajIdArtykulu() > 0)
			{
				this.gcDetCenyArtykulu.DataSource = ProcedurySkladowane.PobierzSzczegolyArtykuluCeny(this.PodajIdArtykulu());
			}
			else
			{
				this.gcDetCenyArtykulu.DataSource = null;
			}
		}

		/// <summary>
		/// Reads ID_ARTYKULU from the focused row; callers treat a value of 0 or less as no
		/// article.
		/// </summary>
		private int PodajIdArtykulu()
		{
			return Utils.PodajWartoscKomorkiZGridInt(this.gvArtykuly, "ID_ARTYKULU");
		}

		private void PobierzRekordZgrida()
		{
			// Restarting the timer on each focus change pushes the price query back; only the last
			// row reached within Globalne.refreshInterval gets its prices loaded. Detach then
			// attach keeps exactly one handler.
			this.timerOdswiezSzczegoly.Stop();
			this.timerOdswiezSzczegoly.Tick -= new EventHandler(this.timerOdswiezSzczegoly_Tick);
			this.timerOdswiezSzczegoly.Start();
			this.timerOdswiezSzczegoly.Tick += new EventHandler(this.timerOdswiezSzczegoly_Tick);
		}

		private void gridView1_EndSorting(object sender, EventArgs e)
		{
			// With no rows, the details are cleared right away; otherwise they are refreshed now
			// and again when the timer fires.
			if (this.gvArtykuly.RowCount == 0)
			{
				this.OdswiezSzczegoly();
			}
			else
			{
				this.PobierzRekordZgrida();
				this.OdswiezSzczegoly();
			}
		}

		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			this.PobierzRekordZgrida();
		}

		/// <summary>
		/// Column header menus are shown at the click point; the column chooser and best-fit items
		/// are handed to Utils to hide. The price grid's menu below is handled the same way.
		/// </summary>
		private void gvArtykuly_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column)
			{
				(e.Menu as BaseEditorContainerMenu<GridStringId>).Show(e.Point);
			}
			Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnColumnCustomization);
			Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
		}

		private void gvDetCenyArtykulu_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
		{
			if (e.MenuType == GridMenuType.Column)
			{
				(e.Menu as BaseEditorContainerMenu<GridStringId>).Show(e.Point);
			}
			Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnColumnCustomization);
			Utils.UkryjOpcjeMenuNaglowkaKolumn(sender, e, GridStringId.MenuColumnBestFit);
		}

		/// <summary>
		/// Key handling for copying the focused cell is left to the shared Utils helper.
		/// </summary>
		private void gvArtykuly_KeyDown(object sender, KeyEventArgs e)
		{
			Utils.KopiujDoSchowkaKomorke(sender, e);
		}

		private void chkIloscDostepnaWiekszaZero_CheckedChanged(object sender, EventArgs e)
		{
			this.WczytajArtykuly();
		}

		/// <summary>
		/// POLE1 to POLE10 are unbound string columns in the designer; their values come from the
		/// shared Utils handler.
		/// </summary>
		private void gvArtykuly_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			Utils.view_CustomUnboundColumnData(sender, e);
		}

		/// <summary>
		/// Lets the caller show or hide the product import button.
		/// </summary>
		public void UstawWidocznoscImportuProduktu(bool flag)
		{
			this.sBtnImpProduktu.Visible = flag;
		}

		/// <summary>
		/// Needs a valid REST token first, then a barcode on the focused row; the browser dialog
		/// gets this form, the EAN and the article ID, and an ObjectDisposedException from it is
		/// ignored.
		/// </summary>
		private void sBtnImpProduktu_Click(object sender, EventArgs e)
		{
			if (!Utils.SprawdzWaznoscTokenaRest())
			{
				Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pobrania danych produktu.");
			}
			else
			{
				// A barcode is required, because the product browser searches by EAN.
				string text = Utils.PodajWartoscKomorkiZGridString(this.gvArtykuly, "KODKRESKOWY");
				int num = Utils.PodajWartoscKomorkiZGridInt(this.gvArtykuly, "ID_ARTYKULU");
				if (string.IsNullOrEmpty(text))
				{
					Utils.InfoMessage("Produkt nie posiada przypisanego kodu EAN.");
				}
				else
				{
					try
					{
						new BrowserProduktu(this, text, num).ShowDialog();
					}
					catch (ObjectDisposedException)
					{
					}
				}
			}
		}

		/// <summary>
		/// The components container owns the two image collections, the designer's XPO source and
		/// session, and the timer, so disposing it releases them together.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds three docked panels: the top filter bar, a middle split with the category tabs on
		/// the left and the article grid above the price grid, and the bottom buttons. It also
		/// wires every event handler in the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WFAukcje.Formularze.PrzypiszArtykul));
			this.PanelGorny = new DevExpress.XtraEditors.PanelControl();
			this.chkIloscDostepnaWiekszaZero = new DevExpress.XtraEditors.CheckEdit();
			this.chkWPromocji = new DevExpress.XtraEditors.CheckEdit();
			this.btnCzyscFiltry = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtFiltrWartosc = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.PanelSrodkowy = new DevExpress.XtraEditors.PanelControl();
			this.panel6 = new System.Windows.Forms.Panel();
			this.splitContainerKategorie = new DevExpress.XtraEditors.SplitContainerControl();
			this.xtraTabControlKategorie = new DevExpress.XtraTab.XtraTabControl();
			this.xtPageKategorie = new DevExpress.XtraTab.XtraTabPage();
			this.treeList1 = new DevExpress.XtraTreeList.TreeList();
			this.xtPageKategorieWielopoziomowe = new DevExpress.XtraTab.XtraTabPage();
			this.treeListKatWielopoziomowe = new DevExpress.XtraTreeList.TreeList();
			this.splitContainerArtykuly = new DevExpress.XtraEditors.SplitContainerControl();
			this.gcArtykuly = new DevExpress.XtraGrid.GridControl();
			this.gvArtykuly = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colID_ARTYKULU = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIDKATEGORII = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNAZWA2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNazwaPelna = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNRKATALOGOWY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNRHANDLOWY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSTAN = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colILOSCDOSTEPNA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZAMOWIONO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colZAREZERWOWANO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWALUTA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCENA_BRUTTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWystawiony = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.colPromocja = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
			this.JEDNOSTKA_PODSTAWOWA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.PRODUCENT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.KODKRESKOWY = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ZDJECIE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.RODZAJ = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.POLE10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xTabDetale = new DevExpress.XtraTab.XtraTabControl();
			this.xTabCeny = new DevExpress.XtraTab.XtraTabPage();
			this.gcDetCenyArtykulu = new DevExpress.XtraGrid.GridControl();
			this.gvDetCenyArtykulu = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.NAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CENA_NETTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.CENA_BRUTTO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.SYM_WAL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xpServerCollectionSource1 = new DevExpress.Xpo.XPServerCollectionSource(this.components);
			this.session1 = new DevExpress.Xpo.Session(this.components);
			this.sBtnWybierz = new DevExpress.XtraEditors.SimpleButton();
			this.sBtnZamknij = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.sBtnPopraw = new DevExpress.XtraEditors.SimpleButton();
			this.lblF2 = new DevExpress.XtraEditors.LabelControl();
			this.PanelDolny = new DevExpress.XtraEditors.PanelControl();
			this.sBtnImpProduktu = new DevExpress.XtraEditors.SimpleButton();
			this.timerOdswiezSzczegoly = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)this.PanelGorny).BeginInit();
			this.PanelGorny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkIloscDostepnaWiekszaZero.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkWPromocji.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFiltrWartosc.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelSrodkowy).BeginInit();
			this.PanelSrodkowy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainerKategorie).BeginInit();
			this.splitContainerKategorie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.xtraTabControlKategorie).BeginInit();
			this.xtraTabControlKategorie.SuspendLayout();
			this.xtPageKategorie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.treeList1).BeginInit();
			this.xtPageKategorieWielopoziomowe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.treeListKatWielopoziomowe).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.splitContainerArtykuly).BeginInit();
			this.splitContainerArtykuly.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gcArtykuly).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvArtykuly).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xTabDetale).BeginInit();
			this.xTabDetale.SuspendLayout();
			this.xTabCeny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gcDetCenyArtykulu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gvDetCenyArtykulu).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.xpServerCollectionSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.session1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PanelDolny).BeginInit();
			this.PanelDolny.SuspendLayout();
			base.SuspendLayout();
			this.PanelGorny.Controls.Add(this.chkIloscDostepnaWiekszaZero);
			this.PanelGorny.Controls.Add(this.chkWPromocji);
			this.PanelGorny.Controls.Add(this.btnCzyscFiltry);
			this.PanelGorny.Controls.Add(this.simpleButton3);
			this.PanelGorny.Controls.Add(this.comboBoxEdit2);
			this.PanelGorny.Controls.Add(this.txtFiltrWartosc);
			this.PanelGorny.Controls.Add(this.comboBoxEdit1);
			this.PanelGorny.Controls.Add(this.labelControl2);
			this.PanelGorny.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelGorny.Location = new System.Drawing.Point(0, 0);
			this.PanelGorny.Name = "PanelGorny";
			this.PanelGorny.Size = new System.Drawing.Size(1008, 42);
			this.PanelGorny.TabIndex = 0;
			this.chkIloscDostepnaWiekszaZero.EditValue = 0;
			this.chkIloscDostepnaWiekszaZero.Location = new System.Drawing.Point(627, 8);
			this.chkIloscDostepnaWiekszaZero.Name = "chkIloscDostepnaWiekszaZero";
			this.chkIloscDostepnaWiekszaZero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.chkIloscDostepnaWiekszaZero.Properties.Caption = "";
			this.chkIloscDostepnaWiekszaZero.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.chkIloscDostepnaWiekszaZero.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.chkIloscDostepnaWiekszaZero.Properties.ImageOptions.ImageChecked = WFAukcje.Properties.Resources.suma_wieksza_zero_on;
			this.chkIloscDostepnaWiekszaZero.Properties.ImageOptions.ImageUnchecked = WFAukcje.Properties.Resources.suma_wieksza_zero;
			this.chkIloscDostepnaWiekszaZero.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.chkIloscDostepnaWiekszaZero.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkIloscDostepnaWiekszaZero.Properties.ValueChecked = 1;
			this.chkIloscDostepnaWiekszaZero.Properties.ValueGrayed = "0";
			this.chkIloscDostepnaWiekszaZero.Properties.ValueUnchecked = 0;
			this.chkIloscDostepnaWiekszaZero.Size = new System.Drawing.Size(26, 22);
			this.chkIloscDostepnaWiekszaZero.TabIndex = 7;
			this.chkIloscDostepnaWiekszaZero.ToolTip = "Pokazuj towary gdzie ilość dostępna > 0";
			this.chkIloscDostepnaWiekszaZero.CheckedChanged += new System.EventHandler(this.chkIloscDostepnaWiekszaZero_CheckedChanged);
			this.chkWPromocji.EditValue = 0;
			this.chkWPromocji.Location = new System.Drawing.Point(595, 8);
			this.chkWPromocji.Name = "chkWPromocji";
			this.chkWPromocji.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.chkWPromocji.Properties.Caption = "";
			this.chkWPromocji.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.chkWPromocji.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.chkWPromocji.Properties.ImageOptions.ImageChecked = WFAukcje.Properties.Resources.cenniki_16x16_ico;
			this.chkWPromocji.Properties.ImageOptions.ImageUnchecked = WFAukcje.Properties.Resources.cenniki_green_16x16_ico;
			this.chkWPromocji.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.chkWPromocji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkWPromocji.Properties.ValueChecked = 1;
			this.chkWPromocji.Properties.ValueGrayed = "0";
			this.chkWPromocji.Properties.ValueUnchecked = 0;
			this.chkWPromocji.Size = new System.Drawing.Size(26, 22);
			this.chkWPromocji.TabIndex = 7;
			this.chkWPromocji.ToolTip = "Towary w promocji";
			this.chkWPromocji.CheckedChanged += new System.EventHandler(this.chkWPromocji_CheckedChanged);
			this.btnCzyscFiltry.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.btnCzyscFiltry.Appearance.BackColor2 = System.Drawing.Color.Transparent;
			this.btnCzyscFiltry.Appearance.BorderColor = System.Drawing.Color.Transparent;
			this.btnCzyscFiltry.Appearance.Options.UseBackColor = true;
			this.btnCzyscFiltry.Appearance.Options.UseBorderColor = true;
			this.btnCzyscFiltry.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnCzyscFiltry.ImageOptions.Image = WFAukcje.Properties.Resources.kasuj_filtry_ico;
			this.btnCzyscFiltry.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnCzyscFiltry.Location = new System.Drawing.Point(659, 8);
			this.btnCzyscFiltry.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.btnCzyscFiltry.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnCzyscFiltry.Name = "btnCzyscFiltry";
			this.btnCzyscFiltry.Size = new System.Drawing.Size(28, 22);
			this.btnCzyscFiltry.TabIndex = 8;
			this.btnCzyscFiltry.Click += new System.EventHandler(this.btnCzyscFiltry_Click);
			this.simpleButton3.ImageOptions.Image = WFAukcje.Properties.Resources.serch_ico;
			this.simpleButton3.Location = new System.Drawing.Point(508, 7);
			this.simpleButton3.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.simpleButton3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Size = new System.Drawing.Size(81, 23);
			this.simpleButton3.TabIndex = 6;
			this.simpleButton3.Text = "Szukaj";
			this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
			this.comboBoxEdit2.Location = new System.Drawing.Point(266, 8);
			this.comboBoxEdit2.Name = "comboBoxEdit2";
			this.comboBoxEdit2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.comboBoxEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(2, 89, 156);
			this.comboBoxEdit2.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit2.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit2.Properties.Items.AddRange(new object[]
			{
				"nazwa",
				"nazwa (intuicja)",
				"nazwa cała (intuicja)",
				"indeks katalogowy",
				"indeks handlowy"
			});
			this.comboBoxEdit2.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.comboBoxEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit2.Size = new System.Drawing.Size(130, 20);
			this.comboBoxEdit2.TabIndex = 4;
			this.comboBoxEdit2.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit2_SelectedIndexChanged);
			this.txtFiltrWartosc.Location = new System.Drawing.Point(402, 8);
			this.txtFiltrWartosc.Name = "txtFiltrWartosc";
			this.txtFiltrWartosc.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.txtFiltrWartosc.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtFiltrWartosc.Size = new System.Drawing.Size(100, 20);
			this.txtFiltrWartosc.TabIndex = 5;
			this.txtFiltrWartosc.Leave += new System.EventHandler(this.textEdit1_Leave);
			this.comboBoxEdit1.Location = new System.Drawing.Point(68, 8);
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.comboBoxEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(2, 89, 156);
			this.comboBoxEdit1.Properties.Appearance.Options.UseFont = true;
			this.comboBoxEdit1.Properties.Appearance.Options.UseForeColor = true;
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.comboBoxEdit1.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.comboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.comboBoxEdit1.Properties.ReadOnly = true;
			this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEdit1.Size = new System.Drawing.Size(174, 20);
			this.comboBoxEdit1.TabIndex = 3;
			this.comboBoxEdit1.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(8, 10);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(51, 13);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Magazyn";
			this.PanelSrodkowy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PanelSrodkowy.Controls.Add(this.panel6);
			this.PanelSrodkowy.Controls.Add(this.splitContainerKategorie);
			this.PanelSrodkowy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelSrodkowy.Location = new System.Drawing.Point(0, 42);
			this.PanelSrodkowy.Name = "PanelSrodkowy";
			this.PanelSrodkowy.Size = new System.Drawing.Size(1008, 660);
			this.PanelSrodkowy.TabIndex = 5;
			this.panel6.BackColor = System.Drawing.Color.Gainsboro;
			this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel6.ForeColor = System.Drawing.Color.Black;
			this.panel6.Location = new System.Drawing.Point(0, 659);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(1008, 1);
			this.panel6.TabIndex = 50;
			this.splitContainerKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerKategorie.Location = new System.Drawing.Point(0, 0);
			this.splitContainerKategorie.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.splitContainerKategorie.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerKategorie.Name = "splitContainerKategorie";
			this.splitContainerKategorie.Panel1.Controls.Add(this.xtraTabControlKategorie);
			this.splitContainerKategorie.Panel1.Text = "Panel1";
			this.splitContainerKategorie.Panel2.Controls.Add(this.splitContainerArtykuly);
			this.splitContainerKategorie.Panel2.Text = "Panel2";
			this.splitContainerKategorie.Size = new System.Drawing.Size(1008, 660);
			this.splitContainerKategorie.SplitterPosition = 273;
			this.splitContainerKategorie.TabIndex = 4;
			this.splitContainerKategorie.Text = "splitContainerControl1";
			this.xtraTabControlKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControlKategorie.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControlKategorie.Name = "xtraTabControlKategorie";
			this.xtraTabControlKategorie.SelectedTabPage = this.xtPageKategorie;
			this.xtraTabControlKategorie.Size = new System.Drawing.Size(273, 660);
			this.xtraTabControlKategorie.TabIndex = 10;
			this.xtraTabControlKategorie.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
			{
				this.xtPageKategorie,
				this.xtPageKategorieWielopoziomowe
			});
			this.xtraTabControlKategorie.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlKategorie_SelectedPageChanged);
			this.xtPageKategorie.Controls.Add(this.treeList1);
			this.xtPageKategorie.Name = "xtPageKategorie";
			this.xtPageKategorie.Size = new System.Drawing.Size(271, 635);
			this.xtPageKategorie.Text = "&1) Kategorie";
			this.treeList1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.treeList1.Appearance.Row.Options.UseFont = true;
			this.treeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.treeList1.Appearance.SelectedRow.Options.UseFont = true;
			this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeList1.Location = new System.Drawing.Point(0, 0);
			this.treeList1.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.treeList1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.treeList1.Name = "treeList1";
			this.treeList1.OptionsBehavior.Editable = false;
			this.treeList1.OptionsCustomization.AllowColumnMoving = false;
			this.treeList1.OptionsView.ShowIndicator = false;
			this.treeList1.RowHeight = 25;
			this.treeList1.Size = new System.Drawing.Size(271, 635);
			this.treeList1.TabIndex = 9;
			this.treeList1.TabStop = false;
			this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
			this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
			this.treeList1.Load += new System.EventHandler(this.treeList1_Load);
			this.xtPageKategorieWielopoziomowe.Controls.Add(this.treeListKatWielopoziomowe);
			this.xtPageKategorieWielopoziomowe.Name = "xtPageKategorieWielopoziomowe";
			this.xtPageKategorieWielopoziomowe.Size = new System.Drawing.Size(271, 635);
			this.xtPageKategorieWielopoziomowe.Text = "&2) Kategorie wielopoziomowe";
			this.treeListKatWielopoziomowe.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.treeListKatWielopoziomowe.Appearance.Row.Options.UseFont = true;
			this.treeListKatWielopoziomowe.Appearance.SelectedRow.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.treeListKatWielopoziomowe.Appearance.SelectedRow.Options.UseFont = true;
			this.treeListKatWielopoziomowe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeListKatWielopoziomowe.Location = new System.Drawing.Point(0, 0);
			this.treeListKatWielopoziomowe.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.treeListKatWielopoziomowe.LookAndFeel.UseDefaultLookAndFeel = false;
			this.treeListKatWielopoziomowe.Name = "treeListKatWielopoziomowe";
			this.treeListKatWielopoziomowe.OptionsBehavior.Editable = false;
			this.treeListKatWielopoziomowe.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListKatWielopoziomowe.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
			this.treeListKatWielopoziomowe.OptionsCustomization.AllowColumnMoving = false;
			this.treeListKatWielopoziomowe.RowHeight = 25;
			this.treeListKatWielopoziomowe.Size = new System.Drawing.Size(271, 635);
			this.treeListKatWielopoziomowe.TabIndex = 0;
			this.treeListKatWielopoziomowe.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListKatWielopoziomowe_FocusedNodeChanged);
			this.treeListKatWielopoziomowe.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeListKatWielopoziomowe_CustomDrawNodeCell);
			this.treeListKatWielopoziomowe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListKatWielopoziomowe_KeyDown);
			this.splitContainerArtykuly.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerArtykuly.Horizontal = false;
			this.splitContainerArtykuly.Location = new System.Drawing.Point(0, 0);
			this.splitContainerArtykuly.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.splitContainerArtykuly.LookAndFeel.UseDefaultLookAndFeel = false;
			this.splitContainerArtykuly.Name = "splitContainerArtykuly";
			this.splitContainerArtykuly.Panel1.Controls.Add(this.gcArtykuly);
			this.splitContainerArtykuly.Panel1.Text = "ListaArtykulow";
			this.splitContainerArtykuly.Panel2.Controls.Add(this.xTabDetale);
			this.splitContainerArtykuly.Panel2.Text = "SzczegolyArtykulow";
			this.splitContainerArtykuly.Size = new System.Drawing.Size(725, 660);
			this.splitContainerArtykuly.SplitterPosition = 499;
			this.splitContainerArtykuly.TabIndex = 12;
			this.splitContainerArtykuly.Text = "splitContainerControl2";
			this.gcArtykuly.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcArtykuly.Location = new System.Drawing.Point(0, 0);
			this.gcArtykuly.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.gcArtykuly.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gcArtykuly.MainView = this.gvArtykuly;
			this.gcArtykuly.Name = "gcArtykuly";
			this.gcArtykuly.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemImageComboBox1,
				this.repositoryItemImageComboBox2
			});
			this.gcArtykuly.Size = new System.Drawing.Size(725, 499);
			this.gcArtykuly.TabIndex = 10;
			this.gcArtykuly.TabStop = false;
			this.gcArtykuly.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvArtykuly
			});
			this.gcArtykuly.Load += new System.EventHandler(this.gridControl1_Load);
			this.gcArtykuly.DoubleClick += new System.EventHandler(this.simpleButton1_Click);
			this.gvArtykuly.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colID_ARTYKULU,
				this.colIDKATEGORII,
				this.colNAZWA,
				this.colNAZWA2,
				this.colNazwaPelna,
				this.colNRKATALOGOWY,
				this.colNRHANDLOWY,
				this.colSTAN,
				this.colILOSCDOSTEPNA,
				this.colZAMOWIONO,
				this.colZAREZERWOWANO,
				this.colWALUTA,
				this.colCENA_BRUTTO,
				this.colWystawiony,
				this.colPromocja,
				this.JEDNOSTKA_PODSTAWOWA,
				this.PRODUCENT,
				this.KODKRESKOWY,
				this.ZDJECIE,
				this.RODZAJ,
				this.POLE1,
				this.POLE2,
				this.POLE3,
				this.POLE4,
				this.POLE5,
				this.POLE6,
				this.POLE7,
				this.POLE8,
				this.POLE9,
				this.POLE10
			});
			this.gvArtykuly.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvArtykuly.GridControl = this.gcArtykuly;
			this.gvArtykuly.Name = "gvArtykuly";
			this.gvArtykuly.OptionsCustomization.AllowGroup = false;
			this.gvArtykuly.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
			this.gvArtykuly.OptionsView.ShowGroupPanel = false;
			this.gvArtykuly.OptionsView.ShowIndicator = false;
			this.gvArtykuly.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
			this.gvArtykuly.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvArtykuly_PopupMenuShowing);
			this.gvArtykuly.EndSorting += new System.EventHandler(this.gridView1_EndSorting);
			this.gvArtykuly.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gvArtykuly.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvArtykuly_CustomUnboundColumnData);
			this.gvArtykuly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvArtykuly_KeyDown);
			this.colID_ARTYKULU.FieldName = "ID_ARTYKULU";
			this.colID_ARTYKULU.Name = "colID_ARTYKULU";
			this.colID_ARTYKULU.Width = 30;
			this.colIDKATEGORII.FieldName = "IDKATEGORII";
			this.colIDKATEGORII.Name = "colIDKATEGORII";
			this.colNAZWA.Caption = "Nazwa";
			this.colNAZWA.FieldName = "NAZWA";
			this.colNAZWA.Name = "colNAZWA";
			this.colNAZWA.OptionsColumn.AllowEdit = false;
			this.colNAZWA.Width = 176;
			this.colNAZWA2.Caption = "Nazwa c.d.";
			this.colNAZWA2.FieldName = "NAZWA2";
			this.colNAZWA2.Name = "colNAZWA2";
			this.colNAZWA2.OptionsColumn.AllowEdit = false;
			this.colNAZWA2.Width = 158;
			this.colNazwaPelna.Caption = "Nazwa pełna";
			this.colNazwaPelna.FieldName = "NAZWA_PELNA";
			this.colNazwaPelna.Name = "colNazwaPelna";
			this.colNazwaPelna.OptionsColumn.AllowEdit = false;
			this.colNazwaPelna.Visible = true;
			this.colNazwaPelna.VisibleIndex = 3;
			this.colNRKATALOGOWY.Caption = "Indeks katalogowy";
			this.colNRKATALOGOWY.FieldName = "NRKATALOGOWY";
			this.colNRKATALOGOWY.Name = "colNRKATALOGOWY";
			this.colNRKATALOGOWY.OptionsColumn.AllowEdit = false;
			this.colNRKATALOGOWY.Visible = true;
			this.colNRKATALOGOWY.VisibleIndex = 1;
			this.colNRKATALOGOWY.Width = 99;
			this.colNRHANDLOWY.Caption = "Indeks handlowy";
			this.colNRHANDLOWY.FieldName = "NRHANDLOWY";
			this.colNRHANDLOWY.Name = "colNRHANDLOWY";
			this.colNRHANDLOWY.OptionsColumn.AllowEdit = false;
			this.colNRHANDLOWY.Visible = true;
			this.colNRHANDLOWY.VisibleIndex = 2;
			this.colNRHANDLOWY.Width = 103;
			this.colSTAN.Caption = "Stan";
			this.colSTAN.DisplayFormat.FormatString = "0.####";
			this.colSTAN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colSTAN.FieldName = "STAN";
			this.colSTAN.Name = "colSTAN";
			this.colSTAN.OptionsColumn.AllowEdit = false;
			this.colSTAN.Visible = true;
			this.colSTAN.VisibleIndex = 8;
			this.colSTAN.Width = 118;
			this.colILOSCDOSTEPNA.Caption = "Ilość dostępna";
			this.colILOSCDOSTEPNA.DisplayFormat.FormatString = "0.####";
			this.colILOSCDOSTEPNA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colILOSCDOSTEPNA.FieldName = "ILOSCDOSTEPNA";
			this.colILOSCDOSTEPNA.Name = "colILOSCDOSTEPNA";
			this.colILOSCDOSTEPNA.OptionsColumn.AllowEdit = false;
			this.colILOSCDOSTEPNA.Visible = true;
			this.colILOSCDOSTEPNA.VisibleIndex = 9;
			this.colILOSCDOSTEPNA.Width = 118;
			this.colZAMOWIONO.Caption = "Zamówiono";
			this.colZAMOWIONO.DisplayFormat.FormatString = "0.####";
			this.colZAMOWIONO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZAMOWIONO.FieldName = "ZAMOWIONO";
			this.colZAMOWIONO.Name = "colZAMOWIONO";
			this.colZAMOWIONO.OptionsColumn.AllowEdit = false;
			this.colZAMOWIONO.Visible = true;
			this.colZAMOWIONO.VisibleIndex = 10;
			this.colZAMOWIONO.Width = 118;
			this.colZAREZERWOWANO.Caption = "Zarezerwowano";
			this.colZAREZERWOWANO.DisplayFormat.FormatString = "0.####";
			this.colZAREZERWOWANO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZAREZERWOWANO.FieldName = "ZAREZERWOWANO";
			this.colZAREZERWOWANO.Name = "colZAREZERWOWANO";
			this.colZAREZERWOWANO.OptionsColumn.AllowEdit = false;
			this.colZAREZERWOWANO.Visible = true;
			this.colZAREZERWOWANO.VisibleIndex = 11;
			this.colZAREZERWOWANO.Width = 207;
			this.colWALUTA.Caption = "Waluta";
			this.colWALUTA.FieldName = "WALUTA_DOM_CENY_SPRZEDAZY";
			this.colWALUTA.Name = "colWALUTA";
			this.colWALUTA.OptionsColumn.AllowEdit = false;
			this.colWALUTA.ToolTip = "Waluta domyślnej ceny sprzedaży";
			this.colWALUTA.Visible = true;
			this.colWALUTA.VisibleIndex = 6;
			this.colCENA_BRUTTO.Caption = "Cena brutto";
			this.colCENA_BRUTTO.DisplayFormat.FormatString = "N2";
			this.colCENA_BRUTTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCENA_BRUTTO.FieldName = "CENA_BRUTTO";
			this.colCENA_BRUTTO.Name = "colCENA_BRUTTO";
			this.colCENA_BRUTTO.OptionsColumn.AllowEdit = false;
			this.colCENA_BRUTTO.Visible = true;
			this.colCENA_BRUTTO.VisibleIndex = 5;
			this.colCENA_BRUTTO.Width = 99;
			this.colWystawiony.AppearanceHeader.Options.UseTextOptions = true;
			this.colWystawiony.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWystawiony.Caption = "W";
			this.colWystawiony.ColumnEdit = this.repositoryItemImageComboBox1;
			this.colWystawiony.FieldName = "WYSTAWIONY";
			this.colWystawiony.MaxWidth = 40;
			this.colWystawiony.MinWidth = 30;
			this.colWystawiony.Name = "colWystawiony";
			this.colWystawiony.ToolTip = "Wystawiony w Allegro (na dowolnym koncie)";
			this.colWystawiony.Visible = true;
			this.colWystawiony.VisibleIndex = 0;
			this.colWystawiony.Width = 30;
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Wystawiony", 1, 0),
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nie wystawiony", 0, -1)
			});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
			this.imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
			this.imageCollection1.Images.SetKeyName(0, "user-allegro-ico.png");
			this.colPromocja.AppearanceHeader.Options.UseTextOptions = true;
			this.colPromocja.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colPromocja.Caption = "P";
			this.colPromocja.ColumnEdit = this.repositoryItemImageComboBox2;
			this.colPromocja.FieldName = "PROMOCJA";
			this.colPromocja.MaxWidth = 30;
			this.colPromocja.MinWidth = 30;
			this.colPromocja.Name = "colPromocja";
			this.colPromocja.ToolTip = "Promocja";
			this.colPromocja.Visible = true;
			this.colPromocja.VisibleIndex = 4;
			this.colPromocja.Width = 30;
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[]
			{
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 0)
			});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.SmallImages = this.imageCollection2;
			this.imageCollection2.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection2.ImageStream");
			this.imageCollection2.Images.SetKeyName(0, "oznaczony-tak.png");
			this.JEDNOSTKA_PODSTAWOWA.Caption = "J.m.";
			this.JEDNOSTKA_PODSTAWOWA.FieldName = "JEDNOSTKA_PODSTAWOWA";
			this.JEDNOSTKA_PODSTAWOWA.Name = "JEDNOSTKA_PODSTAWOWA";
			this.JEDNOSTKA_PODSTAWOWA.OptionsColumn.AllowEdit = false;
			this.JEDNOSTKA_PODSTAWOWA.ToolTip = "Jednostka magazynowania";
			this.JEDNOSTKA_PODSTAWOWA.Visible = true;
			this.JEDNOSTKA_PODSTAWOWA.VisibleIndex = 7;
			this.JEDNOSTKA_PODSTAWOWA.Width = 74;
			this.PRODUCENT.Caption = "Producent";
			this.PRODUCENT.FieldName = "PRODUCENT";
			this.PRODUCENT.Name = "PRODUCENT";
			this.PRODUCENT.OptionsColumn.AllowEdit = false;
			this.PRODUCENT.Visible = true;
			this.PRODUCENT.VisibleIndex = 12;
			this.KODKRESKOWY.Caption = "Kod kreskowy";
			this.KODKRESKOWY.FieldName = "KODKRESKOWY";
			this.KODKRESKOWY.Name = "KODKRESKOWY";
			this.KODKRESKOWY.OptionsColumn.AllowEdit = false;
			this.KODKRESKOWY.Visible = true;
			this.KODKRESKOWY.VisibleIndex = 13;
			this.ZDJECIE.Caption = "Zdjęcia";
			this.ZDJECIE.FieldName = "ZDJECIE";
			this.ZDJECIE.Name = "ZDJECIE";
			this.ZDJECIE.OptionsColumn.AllowEdit = false;
			this.ZDJECIE.Visible = true;
			this.ZDJECIE.VisibleIndex = 14;
			this.RODZAJ.Caption = "Rodzaj";
			this.RODZAJ.FieldName = "RODZAJ";
			this.RODZAJ.Name = "RODZAJ";
			this.RODZAJ.OptionsColumn.AllowEdit = false;
			this.RODZAJ.Visible = true;
			this.RODZAJ.VisibleIndex = 15;
			this.POLE1.Caption = "POLE1";
			this.POLE1.FieldName = "POLEGEN1";
			this.POLE1.Name = "POLE1";
			this.POLE1.OptionsColumn.AllowEdit = false;
			this.POLE1.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE1.Visible = true;
			this.POLE1.VisibleIndex = 16;
			this.POLE2.Caption = "POLE2";
			this.POLE2.FieldName = "POLEGEN2";
			this.POLE2.Name = "POLE2";
			this.POLE2.OptionsColumn.AllowEdit = false;
			this.POLE2.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE2.Visible = true;
			this.POLE2.VisibleIndex = 17;
			this.POLE3.Caption = "POLE3";
			this.POLE3.FieldName = "POLEGEN3";
			this.POLE3.Name = "POLE3";
			this.POLE3.OptionsColumn.AllowEdit = false;
			this.POLE3.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE3.Visible = true;
			this.POLE3.VisibleIndex = 18;
			this.POLE4.Caption = "POLE4";
			this.POLE4.FieldName = "POLEGEN4";
			this.POLE4.Name = "POLE4";
			this.POLE4.OptionsColumn.AllowEdit = false;
			this.POLE4.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE4.Visible = true;
			this.POLE4.VisibleIndex = 19;
			this.POLE5.Caption = "POLE5";
			this.POLE5.FieldName = "POLEGEN5";
			this.POLE5.Name = "POLE5";
			this.POLE5.OptionsColumn.AllowEdit = false;
			this.POLE5.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE5.Visible = true;
			this.POLE5.VisibleIndex = 20;
			this.POLE6.Caption = "POLE6";
			this.POLE6.FieldName = "POLEGEN6";
			this.POLE6.Name = "POLE6";
			this.POLE6.OptionsColumn.AllowEdit = false;
			this.POLE6.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE6.Visible = true;
			this.POLE6.VisibleIndex = 21;
			this.POLE7.Caption = "POLE7";
			this.POLE7.FieldName = "POLEGEN7";
			this.POLE7.Name = "POLE7";
			this.POLE7.OptionsColumn.AllowEdit = false;
			this.POLE7.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE7.Visible = true;
			this.POLE7.VisibleIndex = 22;
			this.POLE8.Caption = "POLE8";
			this.POLE8.FieldName = "POLEGEN8";
			this.POLE8.Name = "POLE8";
			this.POLE8.OptionsColumn.AllowEdit = false;
			this.POLE8.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE8.Visible = true;
			this.POLE8.VisibleIndex = 23;
			this.POLE9.Caption = "POLE9";
			this.POLE9.FieldName = "POLEGEN9";
			this.POLE9.Name = "POLE9";
			this.POLE9.OptionsColumn.AllowEdit = false;
			this.POLE9.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE9.Visible = true;
			this.POLE9.VisibleIndex = 24;
			this.POLE10.Caption = "POLE10";
			this.POLE10.FieldName = "POLEGEN10";
			this.POLE10.Name = "POLE10";
			this.POLE10.OptionsColumn.AllowEdit = false;
			this.POLE10.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.POLE10.Visible = true;
			this.POLE10.VisibleIndex = 25;
			this.xTabDetale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xTabDetale.Location = new System.Drawing.Point(0, 0);
			this.xTabDetale.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.xTabDetale.LookAndFeel.UseDefaultLookAndFeel = false;
			this.xTabDetale.Name = "xTabDetale";
			this.xTabDetale.SelectedTabPage = this.xTabCeny;
			this.xTabDetale.Size = new System.Drawing.Size(725, 151);
			this.xTabDetale.TabIndex = 11;
			this.xTabDetale.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
			{
				this.xTabCeny
			});
			this.xTabCeny.Controls.Add(this.gcDetCenyArtykulu);
			this.xTabCeny.Name = "xTabCeny";
			this.xTabCeny.Size = new System.Drawing.Size(723, 126);
			this.xTabCeny.Text = "Ceny artykułu";
			this.gcDetCenyArtykulu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcDetCenyArtykulu.Location = new System.Drawing.Point(0, 0);
			this.gcDetCenyArtykulu.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.gcDetCenyArtykulu.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gcDetCenyArtykulu.MainView = this.gvDetCenyArtykulu;
			this.gcDetCenyArtykulu.Name = "gcDetCenyArtykulu";
			this.gcDetCenyArtykulu.Size = new System.Drawing.Size(723, 126);
			this.gcDetCenyArtykulu.TabIndex = 0;
			this.gcDetCenyArtykulu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvDetCenyArtykulu
			});
			this.gvDetCenyArtykulu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.NAZWA,
				this.CENA_NETTO,
				this.CENA_BRUTTO,
				this.SYM_WAL
			});
			this.gvDetCenyArtykulu.GridControl = this.gcDetCenyArtykulu;
			this.gvDetCenyArtykulu.Name = "gvDetCenyArtykulu";
			this.gvDetCenyArtykulu.OptionsCustomization.AllowGroup = false;
			this.gvDetCenyArtykulu.OptionsView.ShowGroupPanel = false;
			this.gvDetCenyArtykulu.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDetCenyArtykulu_PopupMenuShowing);
			this.NAZWA.Caption = "Nazwa";
			this.NAZWA.FieldName = "NAZWA";
			this.NAZWA.Name = "NAZWA";
			this.NAZWA.OptionsColumn.AllowEdit = false;
			this.NAZWA.Visible = true;
			this.NAZWA.VisibleIndex = 0;
			this.CENA_NETTO.Caption = "Cena netto";
			this.CENA_NETTO.DisplayFormat.FormatString = "N2";
			this.CENA_NETTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.CENA_NETTO.FieldName = "CENA_NETTO";
			this.CENA_NETTO.Name = "CENA_NETTO";
			this.CENA_NETTO.OptionsColumn.AllowEdit = false;
			this.CENA_NETTO.Visible = true;
			this.CENA_NETTO.VisibleIndex = 1;
			this.CENA_BRUTTO.Caption = "Cena brutto";
			this.CENA_BRUTTO.DisplayFormat.FormatString = "N2";
			this.CENA_BRUTTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.CENA_BRUTTO.FieldName = "CENA_BRUTTO";
			this.CENA_BRUTTO.Name = "CENA_BRUTTO";
			this.CENA_BRUTTO.OptionsColumn.AllowEdit = false;
			this.CENA_BRUTTO.Visible = true;
			this.CENA_BRUTTO.VisibleIndex = 2;
			this.SYM_WAL.Caption = "Waluta";
			this.SYM_WAL.FieldName = "SYM_WAL";
			this.SYM_WAL.Name = "SYM_WAL";
			this.SYM_WAL.OptionsColumn.AllowEdit = false;
			this.SYM_WAL.Visible = true;
			this.SYM_WAL.VisibleIndex = 3;
			this.xpServerCollectionSource1.ObjectType = typeof(WFAukcje.Klasy.AUK_ALL_ARTYKUL_V);
			this.xpServerCollectionSource1.Session = this.session1;
			this.sBtnWybierz.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.sBtnWybierz.Location = new System.Drawing.Point(840, 23);
			this.sBtnWybierz.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sBtnWybierz.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sBtnWybierz.Name = "sBtnWybierz";
			this.sBtnWybierz.Size = new System.Drawing.Size(75, 23);
			this.sBtnWybierz.TabIndex = 12;
			this.sBtnWybierz.Text = "Wybierz";
			this.sBtnWybierz.Click += new System.EventHandler(this.simpleButton1_Click);
			this.sBtnZamknij.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.sBtnZamknij.Location = new System.Drawing.Point(921, 23);
			this.sBtnZamknij.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sBtnZamknij.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sBtnZamknij.Name = "sBtnZamknij";
			this.sBtnZamknij.Size = new System.Drawing.Size(75, 23);
			this.sBtnZamknij.TabIndex = 13;
			this.sBtnZamknij.Text = "Zamknij";
			this.sBtnZamknij.Click += new System.EventHandler(this.simpleButton2_Click);
			this.labelControl18.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl18.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.labelControl18.Appearance.Options.UseForeColor = true;
			this.labelControl18.Location = new System.Drawing.Point(844, 8);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(26, 13);
			this.labelControl18.TabIndex = 9;
			this.labelControl18.Text = "Enter";
			this.labelControl1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.labelControl1.Appearance.Options.UseForeColor = true;
			this.labelControl1.Location = new System.Drawing.Point(926, 7);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(16, 13);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "Esc";
			this.sBtnPopraw.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.sBtnPopraw.Location = new System.Drawing.Point(12, 23);
			this.sBtnPopraw.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sBtnPopraw.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sBtnPopraw.Name = "sBtnPopraw";
			this.sBtnPopraw.Size = new System.Drawing.Size(75, 23);
			this.sBtnPopraw.TabIndex = 11;
			this.sBtnPopraw.Text = "Popraw";
			this.sBtnPopraw.Click += new System.EventHandler(this.sBtnPopraw_Click);
			this.lblF2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblF2.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblF2.Appearance.Options.UseForeColor = true;
			this.lblF2.Location = new System.Drawing.Point(17, 8);
			this.lblF2.Name = "lblF2";
			this.lblF2.Size = new System.Drawing.Size(12, 13);
			this.lblF2.TabIndex = 12;
			this.lblF2.Text = "F2";
			this.PanelDolny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.PanelDolny.Controls.Add(this.sBtnImpProduktu);
			this.PanelDolny.Controls.Add(this.sBtnZamknij);
			this.PanelDolny.Controls.Add(this.lblF2);
			this.PanelDolny.Controls.Add(this.sBtnWybierz);
			this.PanelDolny.Controls.Add(this.sBtnPopraw);
			this.PanelDolny.Controls.Add(this.labelControl18);
			this.PanelDolny.Controls.Add(this.labelControl1);
			this.PanelDolny.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PanelDolny.Location = new System.Drawing.Point(0, 702);
			this.PanelDolny.Name = "PanelDolny";
			this.PanelDolny.Size = new System.Drawing.Size(1008, 58);
			this.PanelDolny.TabIndex = 14;
			this.sBtnImpProduktu.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.sBtnImpProduktu.Location = new System.Drawing.Point(93, 23);
			this.sBtnImpProduktu.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sBtnImpProduktu.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sBtnImpProduktu.Name = "sBtnImpProduktu";
			this.sBtnImpProduktu.Size = new System.Drawing.Size(165, 23);
			this.sBtnImpProduktu.TabIndex = 14;
			this.sBtnImpProduktu.Text = "Importuj dane produktu Allegro";
			this.sBtnImpProduktu.Click += new System.EventHandler(this.sBtnImpProduktu_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1008, 760);
			base.Controls.Add(this.PanelSrodkowy);
			base.Controls.Add(this.PanelGorny);
			base.Controls.Add(this.PanelDolny);
			this.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("PrzypiszArtykul.IconOptions.Icon");
			base.MinimizeBox = false;
			base.Name = "PrzypiszArtykul";
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Wybierz artykuł RALSAVEL Mag";
			base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrzypiszArtykul_FormClosed);
			base.Load += new System.EventHandler(this.PrzypiszArtykul_Load);
			((System.ComponentModel.ISupportInitialize)this.PanelGorny).EndInit();
			this.PanelGorny.ResumeLayout(false);
			this.PanelGorny.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.chkIloscDostepnaWiekszaZero.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkWPromocji.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFiltrWartosc.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelSrodkowy).EndInit();
			this.PanelSrodkowy.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainerKategorie).EndInit();
			this.splitContainerKategorie.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.xtraTabControlKategorie).EndInit();
			this.xtraTabControlKategorie.ResumeLayout(false);
			this.xtPageKategorie.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.treeList1).EndInit();
			this.xtPageKategorieWielopoziomowe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.treeListKatWielopoziomowe).EndInit();
			((System.ComponentModel.ISupportInitialize)this.splitContainerArtykuly).EndInit();
			this.splitContainerArtykuly.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gcArtykuly).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvArtykuly).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repositoryItemImageComboBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.imageCollection2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xTabDetale).EndInit();
			this.xTabDetale.ResumeLayout(false);
			this.xTabCeny.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gcDetCenyArtykulu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gvDetCenyArtykulu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.xpServerCollectionSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.session1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PanelDolny).EndInit();
			this.PanelDolny.ResumeLayout(false);
			this.PanelDolny.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
