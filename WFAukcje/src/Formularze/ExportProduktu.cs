/*
 * A three-step wizard exports a warehouse article as a product to Allegro: the user picks a leaf
 * category, fills category parameters, and writes a description. The constructor loads article
 * details, photos and the category tree. Confirming a category, either by hand or through the
 * stored mapping, fetches that category's parameters over REST, builds input controls for them and
 * pre-fills the controls from warehouse data. Saving walks those controls into the shared produkt
 * object, serializes it with Json.NET, patches the JSON text and passes it with the chosen photo
 * ids to a stored procedure. The catId field and the control lists are shared state: each category
 * change must clear the lists before new controls are built.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WFAukcje.Klasy;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using DevExpress.XtraTreeList;
using System.Data;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace WFAukcje.Formularze
{

    public partial class ExportProduktu : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Set to true only by OknoWybierzKategorieClosed, when the category dialog returns an id
		/// that differs from the current catId.
		/// </summary>
		public bool zmienionoKategorie = false;

		#region Właściwości

		/// <summary>
		/// Właściwość określająca id artykułu na bazie dla formularza
		/// </summary>
		public int IdArtykulu
		{
			get => idArtykulu;
			set => idArtykulu = value;
		}
		public int idArtykulu = 0;
		/// <summary>
		/// Allegro category id as a string. "0" is the starting value passed to the category tree
		/// query; it is replaced by the focused tree node, a dialog result or a stored mapping.
		/// </summary>
		public string catId = "0";
		public string strArtykul = "";
		/// <summary>
		/// Zmienna określająca czy zapisywać formularz czy go tylko zamknąć.
		/// </summary>
		public bool zamknijoknozapisz = false;
		/// <summary>
		/// Kept on the form but not read anywhere in this class.
		/// </summary>
		List<string> ListaZaznaczonychCheckBoxow = new List<string>();
		/// <summary>
		/// Lista dictionary natrybutu w żądanym standardzie
		/// </summary>
		public List<AllegroFormPole> listaPolDlaCechTowaru;
		/// <summary>
		/// Lista non-dictionary natrybutu w żądanym standardzie
		/// </summary>
		public List<AllegroFormPole> listaPolDlaDodatkowychCechTowaru;
		public string zmiennaZeSlownika = "";
		public string WybranaKategoria = "";
		#endregion
		List<string> ListaNazwKontrolek = new List<string>();
		Dictionary<string, string> DictKontrolkaGUID = new Dictionary<string, string>();
		Dictionary<string, string> DictKontrolkaPlik = new Dictionary<string, string>();
		public Dictionary<string, int> DictKontrolkaNumerFid = new Dictionary<string, int>();
		/// <summary>
		/// True once the photo gallery has been loaded for the article. ZapiszZdjecia returns photo
		/// ids only when it is true, and WczytajZdjeciaDlaSzczegolow uses it to avoid reloading the
		/// gallery.
		/// </summary>
		bool bZdjeciaWygenerowano = false;
		private decimal przelicznikJednMag = 1;
		private string jednostkaMag = "";
		/// <summary>
		/// Text shown instead of purchase prices when the user lacks the price permission.
		/// </summary>
		private const string maskaBrakUprawnien = "*****";
		private int _idWariantuZestawu;
		public List<CechyTowaruKontrolki> listaKontrolekWymaganychCechTowaru;
		public List<CechyTowaruKontrolki> listaKontrolekCechTowaru;
		public Dictionary<string, AllegroKontrolkaNiejednoznaczna> slownikKontrolekNiejednoznacznych;
		public bool bZamknijOkno;

		/// <summary>
		/// One instance for the life of the form. The save handler resets its parameter list on
		/// every click, so repeated saves do not pile up parameters.
		/// </summary>
		Produkt produkt = new Produkt();

		[DllImport("user32.dll")]
		public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		#region Konstruktor

		/// <summary>
		/// Konstruktor do tworzenia i edycji ogłoszeń
		/// </summary>
		public ExportProduktu(int idArtykulu)
		{
			// The id is stored before any loader runs, because UstawNazweAukcji,
			// UstawSzczegolyTowaru and the photo gallery all read IdArtykulu.
			this.idArtykulu = idArtykulu;
			InitializeComponent();
			// catId is still "0" here, so the tree shows whatever the category query returns for
			// that value.
			WyswietlKategorieAllegro();
			// The control lists must exist before any method that clears or iterates them; later
			// category changes only clear these lists and never recreate them.
			UtworzListeKontrolekCechTowaru();
			UtworzListeKontrolekDodatkowychCechTowaru();
			UstawieniaPoczatkowe();
			lblWalidacjaOpisu.Text = "";
			ToolTipController.DefaultController.AutoPopDelay = 120000;
			panelOpisuHtmlGrupa2.DodajWiersz();
			UstawNazweAukcji();
			UstawKategorieWlasna();
			bZdjeciaWygenerowano = false;
			// This has to run before the photo controls are generated, since it calls
			// towarySzczegoly1.PobierzZdjecia and the gallery then loads from
			// towarySzczegoly1.zdjeciaLista.
			UstawSzczegolyTowaru();
			GenerujKontrolkiDoWyswietlaniaZdjec(true);
			if (listaPolDlaCechTowaru != null)
			{
				listaPolDlaCechTowaru.Clear();
			}
			// Runs the warehouse pre-fill pass over whatever parameter controls exist at this
			// point; GenerujKontrolkiRest repeats it after a category is confirmed.
			ZaladujDaneZMagaNaFormularzCechTowaru();
		}

		private void SprawdzLokalizacjeZdjec()
		{
			// An empty string returned by the stored procedure hides the info label; any other
			// value shows it.
			string pelnaSciezka = "";

			pelnaSciezka = ProcedurySkladowane.SprawdzLokalizacjeZdjec();

			if (pelnaSciezka != "")
			{
				lblInfoZdjeciaV1.Visible = true;
			}
			else
			{
				lblInfoZdjeciaV1.Visible = false;
			}
		}

		/// <summary>
		/// Metoda odpowiedzialna za ustawienia początkowe formatki
		/// </summary>
		private void UstawieniaPoczatkowe()
		{
			// Opens on the product tab. The parameters and description tabs stay disabled until a
			// category is confirmed and UstawBackStageViews(true) turns them on.
			backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemTowar;
			backstageViewTabItemParametryRest.Enabled = false;
			backstageViewTabItemOpis.Enabled = false;
			simpleButton_wstecz.Enabled = false;
			simpleButton_dalej.Enabled = true;
		}

		private void UtworzListeKontrolekCechTowaru()
		{
			listaKontrolekWymaganychCechTowaru = new List<CechyTowaruKontrolki>();
			slownikKontrolekNiejednoznacznych = new Dictionary<string, AllegroKontrolkaNiejednoznaczna>();

		}

		private void UtworzListeKontrolekDodatkowychCechTowaru()
		{
			listaKontrolekCechTowaru = new List<CechyTowaruKontrolki>();
		}

		/// <summary>
		/// Side effect: this overwrites IdArtykulu with the global selection, so the form's id and
		/// the global one match after the call.
		/// </summary>
		private int PobierzIDWybranegoArtykulu()
		{
			IdArtykulu = Globalne.iIdWybranegoArtykulu;
			return IdArtykulu;
		}

		/// <summary>
		/// Returns the gallery's photo id string, or "" when the gallery was never generated or
		/// reading it throws. The save handler treats "" as "no photo chosen" and stops.
		/// </summary>
		private string ZapiszZdjecia()
		{
			string listaIdZdjec = "";
			try
			{
				if (bZdjeciaWygenerowano == true)
				{
					listaIdZdjec = galeriaZdjecWyborAukcja.listaZdjec.ZwrocIdZdjec();
				}

				return listaIdZdjec;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Metoda sprawdzająca czy wypełnione są wymagane pola.
		/// </summary>
		private bool CzyWypelnionoPolaWymagane()
		{
			// Collects every empty required field into one message rather than stopping at the
			// first. The photo checks, by contrast, return false at once.
			bool czyWypelnione = true;

			if (string.IsNullOrEmpty(textEditNazwaAukcji.Text))
			{
				Utils.InfoMessage("Brak nazwy aukcji! Należy podać nazwę aukcji.");
				czyWypelnione = false;
			}
			// More than 16 selected photos fails straight away, before any parameter is checked.
			if (panelOpisuHtmlGrupa2.zdjecia.PoliczWybrane() > 16)
			{
				if (panelOpisuHtmlGrupa2.zdjecia.PoliczWybrane() > 16)
				{
					Utils.InfoMessage("Nie możesz wybrać do aukcji więcej niż 16 zdjęć na koncie firmowym");
					return false;
				}
			}
			if (!panelOpisuHtmlGrupa2.SprawdzCzyWybranoZdjeciaWKontrolkach())
			{
				Utils.InfoMessage("Wybierz zdjęcia we wszystkich wierszach nowego opisu aukcji, które mają pokazywać zdjęcie!");
				return false;
			}

			// This header doubles as the sentinel: if the text is unchanged after the loop,
			// nothing was missing. For example, two empty fields "Kolor" and "Marka" give the
			// header followed by "-Kolor" and "-Marka" on new lines.
			string infoBrakujacych = "Wymagane pola nie zostały wypełnione:";
			//sprawdzanie CheckBoxow
			foreach (CechyTowaruKontrolki cechaKontrolka in listaKontrolekWymaganychCechTowaru)
			{
				// The control type follows from the parameter definition: a multiple-choice
				// dictionary uses a CheckedListBoxControl and a single-choice dictionary a
				// LookUpEdit. An integer or float with a range uses a TextEdit, other numbers a
				// SpinEdit, and a string a TextEdit. In every branch a disabled control is never
				// reported as missing.
				if (cechaKontrolka.parametr.type == "dictionary" && cechaKontrolka.parametr.restrictions.multipleChoices == true)
				{
					string listaCechTmp = "";
					CheckedListBoxControl CheckListBoxControl = cechaKontrolka.Kontrolka as CheckedListBoxControl;
					for (int i = 0; i < CheckListBoxControl.CheckedItems.Count; i++)
					{
						listaCechTmp = listaCechTmp + CheckListBoxControl.CheckedItems[i].ToString() + ",";
					}

					if (string.IsNullOrEmpty(listaCechTmp) && CheckListBoxControl.Enabled == true)
					{
						infoBrakujacych = infoBrakujacych + Environment.NewLine + "-" + cechaKontrolka.parametr.name;
					}
				}
				else
				{
					if (cechaKontrolka.parametr.type == "dictionary")
					{
						if (string.IsNullOrEmpty(Convert.ToString(((LookUpEdit)cechaKontrolka.Kontrolka).EditValue)) && ((LookUpEdit)cechaKontrolka.Kontrolka).Enabled == true)
						{
							infoBrakujacych = infoBrakujacych + Environment.NewLine + "-" + cechaKontrolka.parametr.name;
						}
					}
					if (cechaKontrolka.parametr.type == "integer" || cechaKontrolka.parametr.type == "float")
					{
						// Range parameters are checked as text, while plain numbers are checked on
						// the SpinEdit value, matching the two control kinds that parameter types
						// map to.
						if (cechaKontrolka.parametr.restrictions.range == true)
						{
							if (string.IsNullOrEmpty(((TextEdit)cechaKontrolka.Kontrolka).Text) && ((TextEdit)cechaKontrolka.Kontrolka).Enabled == true)
							{
								infoBrakujacych = infoBrakujacych + Environment.NewLine + "-" + cechaKontrolka.parametr.name;
							}
						}
						else
						{
							if (string.IsNullOrEmpty(((SpinEdit)cechaKontrolka.Kontrolka).EditValue.ToString()) && ((SpinEdit)cechaKontrolka.Kontrolka).Enabled == true)
							{
								infoBrakujacych = infoBrakujacych + Environment.NewLine + "-" + cechaKontrolka.parametr.name;
							}
						}
					}
					if (cechaKontrolka.parametr.type == "string")
					{
						if (string.IsNullOrEmpty(((TextEdit)cechaKontrolka.Kontrolka).Text) && ((TextEdit)cechaKontrolka.Kontrolka).Enabled == true)
						{
							infoBrakujacych = infoBrakujacych + Environment.NewLine + "-" + cechaKontrolka.parametr.name;
						}
					}
				}
			}

			// Any appended line makes the text differ from the bare header, which triggers the
			// message and a false result.
			if (infoBrakujacych != "Wymagane pola nie zostały wypełnione:")
			{
				Utils.InfoMessage(infoBrakujacych);
				czyWypelnione = false;
			}

			return czyWypelnione;

		}

		/// <summary>
		/// Metoda zamykajaca aplikacje
		/// </summary>
		private void simpleAnuluj_Click(object sender, EventArgs e)
		{
			ExitWindow();
		}
		/// <summary>
		/// Both the cancel button and the Escape key come here. The CechyTowaru flag is cleared
		/// only when the user confirms and the form actually closes.
		/// </summary>
		private void ExitWindow()
		{
			if (Utils.Pytanie("Czy chcesz anulować export produktu?") == DialogResult.Yes)
			{
				CechyTowaru.bWlaczKontrolke = false;
				Close();
			}
		}

		private void WybierzKategorieRecznie()
		{
			Form dialogWybierzKategoria = new WybierzKategorie();
			dialogWybierzKategoria.FormClosed += OknoWybierzKategorieClosed;
			dialogWybierzKategoria.ShowDialog();
		}
		/// <summary>
		/// The previous id is captured before catId is overwritten, so a real change can be
		/// detected. Cancelling the dialog leaves catId and the tabs as they were.
		/// </summary>
		private void OknoWybierzKategorieClosed(object sender, FormClosedEventArgs e)
		{
			String id = catId.ToString();
			WybierzKategorie oknoWybierzKategorie = sender as WybierzKategorie;
			oknoWybierzKategorie.FormClosed -= OknoWybierzKategorieClosed;
			if (oknoWybierzKategorie.DialogResult == DialogResult.OK)
			{
				catId = oknoWybierzKategorie.catId;
				if (id.ToString() != catId)
				{
					zmienionoKategorie = true;
				}
				UstawBackStageViews(true);
			}
		}
		private void ZbudujFormularzCechTowaruIUaktywnijPrzyciskiNawigacji()
		{
			ZaladujDaneZMagaNaFormularzCechTowaru();
			UaktywnijPrzyciskiDalejIWstecz();
		}
		/// <summary>
		/// The name lookup's return value is discarded; only the call's own effects matter before
		/// the pre-fill pass.
		/// </summary>
		private void ZaladujDaneZMagaNaFormularzCechTowaru()
		{
			ProcedurySkladowane.GetNazweTowaruZMaga(Globalne.iIdWybranegoArtykulu, "");
			UzupelnijKonrtolkiParametramiArtykuluMag();
		}

		private void simpleButtonDalej_Click(object sender, EventArgs e)
		{
			Dalej();
		}
		/// <summary>
		/// Forward navigation through product, parameters and description. On the last page Next is
		/// disabled; from the description tab this method does nothing.
		/// </summary>
		private void Dalej()
		{
			if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemTowar)
			{
				backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
				simpleButton_wstecz.Enabled = true;
				simpleButton_dalej.Enabled = true;
			}
			else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemParametryRest)
			{
				backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemOpis;
				simpleButton_wstecz.Enabled = true;
				simpleButton_dalej.Enabled = false;
			}
		}

		private void simpleButtonWstecz_Click(object sender, EventArgs e)
		{
			Wstecz();
		}
		/// <summary>
		/// The mirror of Dalej: description goes to parameters, and parameters go to product, where
		/// Back is disabled.
		/// </summary>
		private void Wstecz()
		{
			if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemOpis)
			{
				backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemParametryRest;
				simpleButton_wstecz.Enabled = true;
				simpleButton_dalej.Enabled = true;
			}
			else if (backstageViewControl_dodajAukcje.SelectedTab == backstageViewTabItemParametryRest)
			{
				backstageViewControl_dodajAukcje.SelectedTab = backstageViewTabItemTowar;
				simpleButton_wstecz.Enabled = false;
				simpleButton_dalej.Enabled = true;
			}
		}

		/// <summary>
		/// The description panel is given the same photo list object as the gallery, so its photo
		/// rows see what the gallery holds.
		/// </summary>
		private void GenerujKontrolkiDoWyswietlaniaZdjec(bool zmienionoArtykul)
		{
			UstawWlasciwosciDoZdjec(zmienionoArtykul);
			panelOpisuHtmlGrupa2.zdjecia = galeriaZdjecWyborAukcja.listaZdjec;
		}
		/// <summary>
		/// Keeps the right-hand tab panel showing the product page whenever the product tab is
		/// selected.
		/// </summary>
		private void backstageViewTabItemTowar_SelectedChanged(object sender, BackstageViewItemEventArgs e)
		{
			simpleButton_wstecz.Enabled = false;
			simpleButton_dalej.Enabled = true;
			xTabPanelPoPrawej.SelectedTabPage = xTabPageTowar;
		}
		private void UaktywnijPrzyciskiDalejIWstecz()
		{
			simpleButton_wstecz.Enabled = true;
			simpleButton_dalej.Enabled = true;
		}

		private void simpleButton_mapowanieKategorii_Click(object sender, EventArgs e)
		{
			MapujKategorie();
		}
		/// <summary>
		/// The mapping dialog receives the current catId. Its result is not read back: the close
		/// handler only detaches itself.
		/// </summary>
		private void MapujKategorie()
		{
			Form dialogMapowanieKategorii = new MapowanieKategorii(catId);
			dialogMapowanieKategorii.FormClosed += OknoMapowanieKategoriiClosed;
			dialogMapowanieKategorii.ShowDialog();
		}

		private void OknoMapowanieKategoriiClosed(object sender, FormClosedEventArgs e)
		{

			MapowanieKategorii oknoMapowanieKategorii = sender as MapowanieKategorii;
			oknoMapowanieKategorii.FormClosed -= OknoMapowanieKategoriiClosed;

		}

		#endregion

		#region Metody obsługi zdarzeń
		/// <summary>
		/// Keyboard shortcuts: F1 opens help and Escape cancels. Ctrl+F, Ctrl+M, Ctrl+R, Ctrl+W and
		/// Ctrl+D act only when the matching button is enabled, yet return true either way, so the
		/// key is consumed even when nothing happens.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			//obsługa klawisza F1 - wywołanie pomocy
			if (keyData == Keys.F1)
			{
				Help.ShowHelp(this, Globalne.helpName, "dodawanie_aukcji.htm");
				return true;
			}
			//obsługa klawisza ESC - anulowanie
			if (keyData == (Keys.Escape))
			{
				ExitWindow();
				return true;
			}
			//obsługa klawisza CTRL+F - szukaj kategorii
			if (keyData == (Keys.F | Keys.Control))
			{
				if (simpleButtonZnajdzKat.Enabled == true)
				{
					UzyjKategoriiZmapowanej();
				}
				return true;
			}
			//obsługa klawisza CTRL+M - mapowanie kategorii
			if (keyData == (Keys.M | Keys.Control))
			{
				if (simpleButton_mapowanieKategorii.Enabled == true)
				{
					MapujKategorie();
				}
				return true;
			}
			//obsługa klawisza CTRL+R - odśwież kategorie
			if (keyData == (Keys.R | Keys.Control))
			{
				if (simpleButton_odswiezKategorie.Enabled == true)
				{
					OdswiezKategorie();
				}
				return true;
			}
			//obsługa klawisza CTRL+W - przycisk wstecz (cechy towaru)
			if (keyData == (Keys.W | Keys.Control))
			{
				if (simpleButton_wstecz.Enabled == true)
				{
					Wstecz();
				}
				return true;
			}
			//obsługa klawisza CTRL+D - przycisk dalej (cechy towaru)
			if (keyData == (Keys.D | Keys.Control))
			{
				if (simpleButton_dalej.Enabled == true)
				{
					Dalej();
				}
				return true;
			}
			//obsługa klawisza Enter - wybierz kategorie
			if (backstageViewTabItemOpis.Selected != true)
			{
				// Outside the description tab, Enter presses the choose or change category button.
				// On the description tab, Enter falls through to base processing, so it still
				// works in the editors there.
				if (keyData == Keys.Enter)
				{
					simpleButton_Wybierz.PerformClick();
					return true;
				}
			}

			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion

		#region Kategorie Allegro



		private void simpleButtonZnajdzKat_Click(object sender, EventArgs e)
		{
			UzyjKategoriiZmapowanej();
		}
		/// <summary>
		/// Uses the category stored for the article instead of the tree selection. A null result
		/// shows the "not mapped" message; otherwise the method does the same confirmation steps as
		/// PotwierdzWyborKategorii, without the leaf check.
		/// </summary>
		private void UzyjKategoriiZmapowanej()
		{

			// PobierzIDWybranegoArtykulu also resets IdArtykulu to the globally selected article.
			String allegroCatId = ProcedurySkladowane.ZwrocIDCatDlaArtykuluMaga(PobierzIDWybranegoArtykulu());

			if (allegroCatId != null)
			{
				catId = allegroCatId;
				labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
				labelControl_KategoriaAllegroNumer.Text = catId.ToString();
				lblWybKategoriaPath.Text = labelControl_KategoriaAllegroPath.Text;

				// The tree is reloaded with the mapped catId before the controls from the previous
				// category are cleared.
				WyswietlKategorieAllegro();
				UstawBackStageViews(true);
				UstawAktywnoscButtonow(false);
				treeList_Kategorie.Enabled = false;
				// The previous category's controls are dropped so that GenerujKontrolkiRest starts
				// from empty lists. The required-controls list is not cleared in this path.
				if (listaPolDlaDodatkowychCechTowaru != null)
				{
					listaPolDlaDodatkowychCechTowaru.Clear();
				}
				if (listaKontrolekCechTowaru != null)
				{
					listaKontrolekCechTowaru.Clear();
				}
				if (slownikKontrolekNiejednoznacznych != null)
				{
					slownikKontrolekNiejednoznacznych.Clear();
				}

				if (!simpleButton_dalej.Enabled)
				{
					simpleButton_dalej.Enabled = true;
				}
				simpleButton_Wybierz.Text = "Zmień";
				// Using the mapped category confirms it, generates the REST parameter controls
				// and moves straight to the parameters page.
				GenerujKontrolkiRest();
				Dalej();
				return;
			}
			Utils.InfoMessage("Kategoria nie została zmapowana!\r\n" +
								   "Dodaj mapowanie kategorii lub upewnij się, że \r\n" +
								   "kategoria wcześniej zmapowana istnieje jeszcze w Allegro.");
		}
		/// <summary>
		/// Ustawia szczegóły towaru.
		/// </summary>
		public void UstawSzczegolyTowaru()
		{
			// A user with this id sees purchase prices even without the price permission.
			int idZarzadzaniePrzywilejami = 3000001;

			#region towarySzczegoly

			towarySzczegoly1.Magazyn = string.Format("{0}", Globalne.strMagazynArtykulu);
			towarySzczegoly1.NumerHandlowy = string.Format("{0}", Globalne.strNrHandlowy);

			// Only the first row is read. With no rows, every field except warehouse and trade
			// number keeps its previous value.
			DataTable dtTmp = ProcedurySkladowane.PobierzSzczegolyArtykulu(IdArtykulu);
			if (dtTmp.Rows.Count > 0)
			{
				towarySzczegoly1.Producent = string.Format("{0}", dtTmp.Rows[0]["PRODUCENT"].ToString());
				towarySzczegoly1.Wystawiony = string.Format("{0}", dtTmp.Rows[0]["WYSTAWIONY"].ToString());
				// A NULL last-auction date shows as an empty string instead of failing in
				// Convert.ToDateTime.
				if (dtTmp.Rows[0]["DATA_OST_AUKCJI"] != DBNull.Value)
				{
					towarySzczegoly1.DataOstAukcji = string.Format("{0}", Convert.ToDateTime(dtTmp.Rows[0]["DATA_OST_AUKCJI"]).ToShortDateString());
				}
				else
				{
					towarySzczegoly1.DataOstAukcji = string.Format("{0}", "");
				}

				// Prices are shown with two decimals when the permission check returns 1 or the
				// user id matches; otherwise both price fields show the mask.
				if ((ProcedurySkladowane.SprawdzUprawnienieMag("CenyDokMagOglCenZak") == 1) || (Globalne.IdUzytkownika == idZarzadzaniePrzywilejami))
				{
					towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", string.Format("{0:0.00}", Convert.ToDecimal(dtTmp.Rows[0]["CENA_ZAKUPU_BRUTTO"])));
					towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", string.Format("{0:0.00}", Convert.ToDecimal(dtTmp.Rows[0]["CENA_ZAKUPU_NETTO"])));
				}
				else
				{
					towarySzczegoly1.CenaZakupuBrutto = string.Format("{0}", maskaBrakUprawnien);
					towarySzczegoly1.CenaZakupuNetto = string.Format("{0}", maskaBrakUprawnien);
				}
				// Each dimension is joined to its unit with a space, for example width 12 and unit
				// "cm" give "12 cm".
				towarySzczegoly1.Szerokosc = string.Format("{0}", dtTmp.Rows[0]["SZEROKOSC"].ToString() + " " + dtTmp.Rows[0]["JED_WYMIARU"].ToString());
				towarySzczegoly1.Glebokosc = string.Format("{0}", dtTmp.Rows[0]["GLEBOKOSC"].ToString() + " " + dtTmp.Rows[0]["JED_WYMIARU"].ToString());
				towarySzczegoly1.Wysokosc = string.Format("{0}", dtTmp.Rows[0]["WYSOKOSC"].ToString() + " " + dtTmp.Rows[0]["JED_WYMIARU"].ToString());
				towarySzczegoly1.Waga = string.Format("{0}", dtTmp.Rows[0]["WAGA"].ToString() + " " + dtTmp.Rows[0]["JED_WAGI"].ToString());
				towarySzczegoly1.NumerHandlowy = string.Format("{0}", dtTmp.Rows[0]["NRHANDLOWY"].ToString());
				towarySzczegoly1.NumerKatalogowy = string.Format("{0}", dtTmp.Rows[0]["NRKATALOGOWY"].ToString());
				towarySzczegoly1.Magazyn = string.Format("{0}", dtTmp.Rows[0]["MAGAZYN"].ToString());
				// With whole-number quantities turned on, stock goes through Convert.ToInt32,
				// which rounds to the nearest integer (halves to even), for example 3.0 becomes
				// "3".
				if (Globalne.IlosciBezPrzecinka)
				{
					towarySzczegoly1.Stan = string.Format("{0}", Convert.ToInt32(dtTmp.Rows[0]["STAN"]).ToString());
					towarySzczegoly1.IloscDostepna = string.Format("{0}", Convert.ToInt32(dtTmp.Rows[0]["ILOSC_DOSTEPNA"]).ToString());
				}
				else
				{
					towarySzczegoly1.Stan = string.Format("{0}", dtTmp.Rows[0]["STAN"].ToString());
					towarySzczegoly1.IloscDostepna = string.Format("{0}", dtTmp.Rows[0]["ILOSC_DOSTEPNA"].ToString());
				}
			}

			// This loads the article's photos into the details control; the gallery reads them
			// later through towarySzczegoly1.zdjeciaLista.
			towarySzczegoly1.PobierzZdjecia(IdArtykulu);

			towarySzczegoly1.gridCeny.DataSource = ProcedurySkladowane.PobierzSzczegolyArtykuluCeny(IdArtykulu);

			dtTmp.Clear();
			dtTmp.Dispose();
			#endregion
		}
		/// <summary>
		/// Turns the parameters and description tabs on or off together.
		/// </summary>
		public void UstawBackStageViews(bool bEnabled)
		{
			backstageViewTabItemOpis.Enabled = bEnabled;
			backstageViewTabItemParametryRest.Enabled = bEnabled;
		}
		/// <summary>
		/// Only the "use mapped category" button is affected; the choose button and the tree are
		/// handled by the callers.
		/// </summary>
		public void UstawAktywnoscButtonow(bool bEnabled)
		{

			simpleButtonZnajdzKat.Enabled = bEnabled;
		}
		public void UstawNazweAukcji()
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, "");
		}
		private void simpleButton_Wybierz_Click(object sender, EventArgs e)
		{
			PotwierdzWyborKategorii();
		}
		/// <summary>
		/// The button caption acts as the state flag. "Wybierz" means no category is confirmed yet,
		/// and a successful confirm switches it to "Zmień". Pressing "Zmień" unlocks the tree and
		/// clears the generated parameter controls.
		/// </summary>
		private void PotwierdzWyborKategorii()
		{
			// Confirming requires a leaf category. On success the tree and mapped-category button
			// are locked, old controls are cleared, new ones are built for catId and the wizard
			// moves to the parameters page.
			if (simpleButton_Wybierz.Text == "Wybierz")
			{
				if (WybierzKategorieDoAukcji())
				{
					labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
					lblWybKategoriaPath.Text = labelControl_KategoriaAllegroPath.Text;
					labelControl_KategoriaAllegroNumer.Text = catId.ToString();
					simpleButton_Wybierz.Text = "Zmień";
					if (catId != null)
					{
						UstawBackStageViews(true);
					}
					else
					{
						UstawBackStageViews(false);
					}
					UstawAktywnoscButtonow(false);
					treeList_Kategorie.Enabled = false;
					if (listaPolDlaDodatkowychCechTowaru != null)
					{
						listaPolDlaDodatkowychCechTowaru.Clear();
					}
					if (listaKontrolekCechTowaru != null)
					{
						listaKontrolekCechTowaru.Clear();
					}
					if (slownikKontrolekNiejednoznacznych != null)
					{
						slownikKontrolekNiejednoznacznych.Clear();
					}

					if (!simpleButton_dalej.Enabled)
					{
						simpleButton_dalej.Enabled = true;
					}
					GenerujKontrolkiRest();
					Dalej();
				}
			}
			else
			{
				// Undo path: the labels are cleared and the tree is unlocked, so
				// FocusedNodeChanged updates catId again.
				if (catId != null)
				{
					UstawBackStageViews(false);
				}
				else
				{
					UstawBackStageViews(true);
				}
				lblWybKategoriaPath.Text = "";
				labelControl_KategoriaAllegroPath.Text = "";
				labelControl_KategoriaAllegroNumer.Text = "";
				simpleButton_Wybierz.Text = "Wybierz";
				UstawAktywnoscButtonow(true);
				treeList_Kategorie.Enabled = true;
				// Here both the optional and the required control lists are cleared, unlike the
				// confirm paths, which clear only the optional one.
				listaKontrolekCechTowaru.Clear();
				listaKontrolekWymaganychCechTowaru.Clear();
				if (slownikKontrolekNiejednoznacznych != null)
				{
					slownikKontrolekNiejednoznacznych.Clear();
				}
			}
		}
		/// <summary>
		/// Wczytuje zdjęcia do szczegółów towaru i jeśli nie zostało to jeszcze zrobione dla tego artykułu 
		/// to generuje kontrolki z przypisanymi zdjęciami do pozycji.
		/// </summary>
		public void WczytajZdjeciaDlaSzczegolow()
		{
			int idArtykulu = IdArtykulu;
			towarySzczegoly1.PobierzZdjecia(IdArtykulu);
			// The gallery is generated only once per article; later calls refresh just the details
			// photos.
			if (bZdjeciaWygenerowano == false)
			{
				GenerujKontrolkiDoWyswietlaniaZdjec(false);
			}
		}

		#endregion

		private void sbtnCzyscOpisHtml_Click(object sender, EventArgs e)
		{
		}

		private void sBtnWstawZmienna_Click(object sender, EventArgs e)
		{
			WybierzZmiennaZeSlownika();
		}
		private void WybierzZmiennaZeSlownika()
		{
			Form dialogSlownikZmiennych = new SlownikZmiennych();
			dialogSlownikZmiennych.FormClosed += OknoSlownikZmiennychClosed;
			dialogSlownikZmiennych.ShowDialog();
		}

		/// <summary>
		/// The dialog result is read but nothing is inserted into the description.
		/// </summary>
		private void OknoSlownikZmiennychClosed(object sender, FormClosedEventArgs e)
		{
			SlownikZmiennych oknoSlownikZmiennych = sender as SlownikZmiennych;
			oknoSlownikZmiennych.FormClosed -= OknoSlownikZmiennychClosed;
			DialogResult wynikOknaZmienne = oknoSlownikZmiennych.DialogResult;

		}
		/// <summary>
		/// Wyświetla w kontrolce (treeList_Kategorie) zawartość danych kategorii z bazy Allegro
		/// </summary>
		public void WyswietlKategorieAllegro()
		{
			// BeginUpdate and EndUpdate bracket the data source swap, so the tree redraws once
			// instead of once per change.
			treeList_Kategorie.BeginUpdate();
			treeList_Kategorie.ClearNodes();
			// The query is given the current catId, so what the tree shows depends on which
			// category is selected at the time.
			treeList_Kategorie.DataSource = ProcedurySkladowane.GetKategorieAllegroDataTable(catId);
			// RecId and catId stay in the data source for lookups, such as PobierzZaznaczonyWiersz
			// reading catId, but are hidden from view.
			treeList_Kategorie.Columns.ColumnByFieldName("RecId").Visible = false;
			treeList_Kategorie.Columns.ColumnByFieldName("catId").Visible = false;
			treeList_Kategorie.OptionsBehavior.Editable = false;
			treeList_Kategorie.OptionsSelection.EnableAppearanceFocusedCell = false;
			treeList_Kategorie.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedRow;
			UstawKategorieWlasna();
			TreeListNode node = treeList_Kategorie.GetNodeByVisibleIndex(0);
			treeList_Kategorie.EndUpdate();

		}
		/// <summary>
		/// Once a category is confirmed (caption "Zmień"), moving the focus no longer changes
		/// catId.
		/// </summary>
		private void treeList_Kategorie_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			if (simpleButton_Wybierz.Text != "Zmień")
			{
				PobierzZaznaczonyWiersz();
			}
		}
		/// <summary>
		/// catId comes from the hidden catId column of the focused node. A null focus leaves catId
		/// unchanged.
		/// </summary>
		private void PobierzZaznaczonyWiersz()
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode nodeKategorieAllegro = treeList_Kategorie.FocusedNode;
			try
			{
				if (nodeKategorieAllegro != null)
				{
					catId = nodeKategorieAllegro.GetDisplayText("catId").ToString();
					labelControl_KategoriaAllegroPath.Text = ProcedurySkladowane.GetKategorieAllegroPath(catId);
					labelControl_KategoriaAllegroNumer.Text = catId.ToString();
				}
			}
			catch (System.FormatException FormatException)
			{
				Utils.InfoMessage(FormatException.Message);
			}
		}
		private void UstawKategorieWlasna()
		{
			labelControl_KategoriaWlasna.Text = Globalne.strKategoriaWybranegoArtykulu;
		}

		/// <summary>
		/// Wyświetla w kontrolce (treeList_Kategorie) zawartość danych kategorii z zmapowane w tej firmie
		/// </summary>
		private void WyswietlKategorieMagaZmapowaneZAllegro()
		{
			// Same setup as WyswietlKategorieAllegro, but it loads mapped warehouse categories and
			// expands every node.
			treeList_Kategorie.BeginUpdate();
			treeList_Kategorie.ClearNodes();

			treeList_Kategorie.DataSource = ProcedurySkladowane.GetKategorieMagaZmapowaneZAllegroDataTable();
			treeList_Kategorie.Columns.ColumnByFieldName("RecId").Visible = false;
			treeList_Kategorie.Columns.ColumnByFieldName("catId").Visible = false;
			treeList_Kategorie.OptionsBehavior.Editable = false;
			treeList_Kategorie.OptionsSelection.EnableAppearanceFocusedCell = false;
			treeList_Kategorie.ShowButtonMode = ShowButtonModeEnum.ShowForFocusedRow;

			treeList_Kategorie.ExpandAll();
			treeList_Kategorie.EndUpdate();

		}

		private void treeList_Kategorie_DoubleClick(object sender, EventArgs e)
		{
			simpleButton_Wybierz.PerformClick();
		}
		/// <summary>
		/// The stored function returns 1 for a leaf category. Any other value rejects the choice
		/// and tells the user to pick a subcategory.
		/// </summary>
		private bool WybierzKategorieDoAukcji()
		{
			if (ProcedurySkladowane.Func_SprawdzCzyLiscKategorii(catId.ToString()) == 1)
			{
				return true;
			}
			Utils.InfoMessage("Wybrana kategoria posiada podpoziomy - wybierz jeden z nich.");
			return false;
		}
		/// <summary>
		/// Metoda odpowiadająca za kolorowanie wierszy w TreeList Kategorie Allegro
		/// </summary>
		private void treeList_Kategorie_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			Utils.UstawKolorowanieTreeList(sender, e);
		}
		private void treeListWarianty_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
			Utils.UstawKolorowanieTreeList(sender, e);
		}
		private void treeList_Kategorie_KeyDown(object sender, KeyEventArgs e)
		{
			var tl = sender as TreeList;
			if (tl.FocusedNode != null)
			{
				// Right arrow expands a collapsed node that has children; otherwise it moves to
				// the next visible node.
				if (e.KeyCode == Keys.Right)
				{
					if (!tl.FocusedNode.Expanded && tl.FocusedNode.HasChildren)
					{
						tl.FocusedNode.Expanded = true;
					}
					else
					{
						tl.MoveNextVisible();
					}
				}
				// Left arrow collapses an expanded node; otherwise it moves to the previous
				// visible node.
				if (e.KeyCode == Keys.Left)
				{
					if (tl.FocusedNode.Expanded)
					{
						tl.FocusedNode.Expanded = false;
					}
					else
					{
						tl.MovePrevVisible();
					}
				}
			}


		}

		#region Metody zdarzeń

		private void DodajAukcje_FormClosed_1(object sender, FormClosedEventArgs e)
		{
			//zapisywanie ustawień kontrolek - pozycja splitContainerControlOpisZdjecia
			if (splitContainerControlOpisZdjecia.PanelVisibility == SplitPanelVisibility.Both)
			{
				// When both panels are visible the splitter position is saved, with 0 and an empty
				// string for the other settings.
				ProcedurySkladowane.ZapiszUstawieniaKontrolek((Int32)Globalne.IdSystemu, "EdycjaAukcjiSplitPanelPionowy", splitContainerControlOpisZdjecia.SplitterPosition,
					0, "");
			}
			else
			{
				// The pair -1, -1 records that only one panel was visible; DodajAukcje_Load reads
				// this pair to show Panel1 alone.
				ProcedurySkladowane.ZapiszUstawieniaKontrolek((Int32)Globalne.IdSystemu, "EdycjaAukcjiSplitPanelPionowy", -1, -1, "");
			}
			panelOpisuHtmlGrupa2.closeWebView();
		}

		private void textEditNazwaAukcji_TextChanged(object sender, EventArgs e)
		{
			// Remaining characters equal MaxLength minus the current length, for example 75 − 50 =
			// 25 shown in green, and 75 − 75 = 0 shown in red.
			int iPozostaloZnakow = textEditNazwaAukcji.Properties.MaxLength - Convert.ToInt16(textEditNazwaAukcji.Text.Length);
			lblPozostaloZnakow.Text = String.Format("Pozostało {0} znaków", iPozostaloZnakow.ToString());
			if (iPozostaloZnakow <= 0)
			{
				lblPozostaloZnakow.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				lblPozostaloZnakow.ForeColor = System.Drawing.Color.Green;
			}
		}
		#endregion

		/// <summary>
		/// Each of these menu items passes its own caption to the name procedure, which uses it to
		/// pick the name variant.
		/// </summary>
		private void bBtnNazwa_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwa.Caption);
		}

		private void bBtnNazwaNazwaCD_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwaNazwaCD.Caption);
		}

		private void bBtnNazwaProducent_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwaProducent.Caption);
		}

		private void bBtnNazwaIndeksKat_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwaIndeksKat.Caption);
		}

		private void bBtnNazwaIndeksHandlowy_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwaIndeksHandlowy.Caption);
		}

		private void bBtnNazwaOryginalna_ItemClick(object sender, ItemClickEventArgs e)
		{
			textEditNazwaAukcji.Text = ProcedurySkladowane.GetNazweTowaruZMaga(IdArtykulu, bBtnNazwaOryginalna.Caption);
		}

		private void UstawWlasciwosciDoZdjec(bool zmienionoArtykul)
		{
			// The type and object id are set before LadujZdjecia, so the gallery loads photos for
			// this article as an auction article.
			galeriaZdjecWyborAukcja.TypZdjec = Enumeratory.TypZdjec.ArtykulDoAukcji;
			galeriaZdjecWyborAukcja.IdObiektu = IdArtykulu;
			galeriaZdjecWyborAukcja.LadujZdjecia(towarySzczegoly1.zdjeciaLista);
			galeriaZdjecWyborAukcja.listaZdjec.UstawDomyslneZdjecieZKonf();
			//czy kontrolki zostały wygenerowane?
			bZdjeciaWygenerowano = true;
		}

		private void DodajAukcje_Load(object sender, EventArgs e)
		{
			//ustawienia splitPanela
			DataTable uklad = ProcedurySkladowane.PobierzUstawieniaKontrolek((Int32)Globalne.IdSystemu, "EdycjaAukcjiSplitPanelPionowy");
			if (uklad.Rows.Count != 0)
			{
				// The stored pair -1, -1 (see DodajAukcje_FormClosed_1) means only Panel1 is
				// shown. Otherwise the stored width is parsed as the splitter position.
				if (uklad.Rows[0]["szerokosc"].ToString() == "-1" && uklad.Rows[0]["wysokosc"].ToString() == "-1")
				{
					splitContainerControlOpisZdjecia.PanelVisibility = SplitPanelVisibility.Panel1;
				}
				else
				{
					splitContainerControlOpisZdjecia.SplitterPosition = int.Parse(uklad.Rows[0]["szerokosc"].ToString());
					splitContainerControlOpisZdjecia.Panel1.Width = splitContainerControlOpisZdjecia.SplitterPosition;
				}
			}
			else
			{
				// With no saved layout, the splitter starts at 300.
				splitContainerControlOpisZdjecia.SplitterPosition = 300;
				splitContainerControlOpisZdjecia.Panel1.Width = splitContainerControlOpisZdjecia.SplitterPosition;
			}
			// The token check runs after the layout is restored. Without a valid REST token the
			// form closes at once and clears the CechyTowaru flag.
			if (Utils.SprawdzWaznoscTokenaRest() == false)
			{
				Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
				Klasy.CechyTowaru.bWlaczKontrolke = false;
				this.Close();
				return;
			}
		}

		/// <summary>
		/// The tree is reloaded after the synchronisation dialog closes, so newly downloaded
		/// categories appear.
		/// </summary>
		private void simpleButton_odswiezKategorie_Click(object sender, EventArgs e)
		{

			OdswiezKategorie();
			WyswietlKategorieAllegro();


		}
		private void OdswiezKategorie()
		{
			SynchroProgress okno = new SynchroProgress(Enumeratory.SynchronizacjaOperacje.PobieranieKategorii);
			okno.ShowDialog();
		}

		private void sbtnSynchronizujStanInfo_Click(object sender, EventArgs e)
		{
			Utils.InfoMessage("Opcja powoduje wysyłanie aktualnego stanu lub ilości dostępnej w trakcie synchronizacji.\r\n"
				+ "Ilość uwzględnia parametr konfiguracyjny \"Proponuj stan\".\r\n"
				+ "Opcja nie powoduje kończenia aukcji w przypadku ilości=0 odpowiada za to parametr \"Automatycznie kończ aukcje\".");
		}


		/// <summary>
		/// The parameter definitions of the last category fetched by GenerujKontrolkiRest.
		/// </summary>
		public List<CatParameter> parameters;
		/// <summary>
		/// The order matters: parameters are fetched for the current catId first, then controls are
		/// generated for this form, and the warehouse pre-fill runs last, once the controls exist.
		/// catId must be set before this is called.
		/// </summary>
		public void GenerujKontrolkiRest()
		{
			string bearer = ProcedurySkladowane.PobierzBearer();
			string errorMessage = "";
			parameters = RequesyRest.PobierzParametryKategorii(bearer, catId, Globalne.ConnectionString, ref errorMessage);
			bool czyAktywowanoZaleznosci = false;
			// The dependency flag is passed as false and the null argument is passed as is.
			CechyTowaru.GenerujKontrolkiZParametrowRest(this, catId, null, czyAktywowanoZaleznosci);
			UzupelnijKonrtolkiParametramiArtykuluMag();
		}
		public void UzupelnijKonrtolkiParametramiArtykuluMag()
		{
			// Warehouse values are looked up by key in the dictionary returned by the stored
			// procedure. The catalog-index setting names which parameter gets the article's
			// catalog index.
			var parametryDodatkowe = ProcedurySkladowane.PobierzParametryArtykulu(idArtykulu);
			string nazwaParametruNumerKatalogowy = ProcedurySkladowane.PobierzWartoscParametru("KojarzenieIndeksuKatalogowego");
			// Only the optional parameter controls are pre-filled. Each control takes the first
			// rule that matches in the else-if chain. A missing key or a number that fails to
			// parse lands in the catch, which reports the error and moves on to the next control.
			foreach (CechyTowaruKontrolki kontrolkaCechTowaru in listaKontrolekCechTowaru)
			{
				try
				{
					// Three fixed parameter ids receive the EAN value. The weight and dimension
					// rules below need a name fragment, a matching unit, a non-range parameter and
					// a positive value; dots become commas before parsing, so "1.5" is parsed as
					// "1,5".
					if (kontrolkaCechTowaru.parametr.id == "225693" || kontrolkaCechTowaru.parametr.id == "245669" || kontrolkaCechTowaru.parametr.id == "245673")
					{
						((TextEdit)kontrolkaCechTowaru.Kontrolka).Text = parametryDodatkowe["EAN"];
					}
					else if (kontrolkaCechTowaru.parametr.name.ToLower().Contains("waga") && (kontrolkaCechTowaru.parametr.unit == parametryDodatkowe["Jednostka Wagi"]) &&
						kontrolkaCechTowaru.parametr.restrictions.range == false &&
						decimal.Parse(parametryDodatkowe["Waga"].Replace(".", ",")) > 0)
					{
						((SpinEdit)kontrolkaCechTowaru.Kontrolka).EditValue = decimal.Parse(parametryDodatkowe["Waga"].Replace(".", ","));
					}
					else if (kontrolkaCechTowaru.parametr.name.ToLower().Contains("wysoko") && (kontrolkaCechTowaru.parametr.unit == parametryDodatkowe["Jednostka Wymiaru"]) &&
						kontrolkaCechTowaru.parametr.restrictions.range == false &&
						decimal.Parse(parametryDodatkowe["Wysokosc"].Replace(".", ",")) > 0)
					{
						((SpinEdit)kontrolkaCechTowaru.Kontrolka).EditValue = decimal.Parse(parametryDodatkowe["Wysokosc"].Replace(".", ","));
					}
					else if (kontrolkaCechTowaru.parametr.name.ToLower().Contains("szeroko") && (kontrolkaCechTowaru.parametr.unit == parametryDodatkowe["Jednostka Wymiaru"]) &&
						kontrolkaCechTowaru.parametr.restrictions.range == false &&
						decimal.Parse(parametryDodatkowe["Szerokosc"].Replace(".", ",")) > 0)
					{
						((SpinEdit)kontrolkaCechTowaru.Kontrolka).EditValue = decimal.Parse(parametryDodatkowe["Szerokosc"].Replace(".", ","));
					}
					else if (kontrolkaCechTowaru.parametr.name.ToLower().Contains("głęboko") && (kontrolkaCechTowaru.parametr.unit == parametryDodatkowe["Jednostka Wymiaru"]) &&
						kontrolkaCechTowaru.parametr.restrictions.range == false &&
						decimal.Parse(parametryDodatkowe["Glebokosc"].Replace(".", ",")) > 0)
					{
						((SpinEdit)kontrolkaCechTowaru.Kontrolka).EditValue = decimal.Parse(parametryDodatkowe["Glebokosc"].Replace(".", ","));
					}
					else if (kontrolkaCechTowaru.parametr.name.ToLower() == nazwaParametruNumerKatalogowy.ToLower() &&
						nazwaParametruNumerKatalogowy != "Nie kojarz" &&
						parametryDodatkowe.ContainsKey("Indeks Katalogowy") &&
						!string.IsNullOrEmpty(parametryDodatkowe["Indeks Katalogowy"]))
					{
						((TextEdit)kontrolkaCechTowaru.Kontrolka).Text = parametryDodatkowe["Indeks Katalogowy"];
					}
				}
				catch (Exception)
				{
					// The error is shown once for each failing control, and the loop carries on.
					Utils.ErrorMessage("Błąd importu parametów z maga.");
				}
			}
		}

		/// <summary>
		/// Turns each control into a Parameter added to produkt.parameters. Only controls holding a
		/// value are added, so empty ones do not appear in the JSON. The second argument is not
		/// read.
		/// </summary>
		private void ZapiszPolaDynamiczne(List<CechyTowaruKontrolki> parListaKontrolekCechTowaru, List<AllegroFormPole> parListaPolDlaCechTowaru)
		{
			foreach (CechyTowaruKontrolki cechaKontrolka in parListaKontrolekCechTowaru)
			{
				string value = "";
				Parameter parametr = new Parameter();
				parametr.id = cechaKontrolka.parametr.id;
				// The branch is chosen by the control type name. A type not listed here adds
				// nothing.
				if (cechaKontrolka.TypKontrolki == "CheckedListBoxControl")
				{
					CheckedListBoxControl checkedListBoxControl = cechaKontrolka.Kontrolka as CheckedListBoxControl;
					if (checkedListBoxControl.CheckedItems.Count > 0)
					{
						// Every checked item's text becomes one entry in valuesIds.
						parametr.valuesIds = new List<string>();
						for (int i = 0; i < checkedListBoxControl.CheckedItems.Count; i++)
						{
							parametr.valuesIds.Add(checkedListBoxControl.CheckedItems[i].ToString());
						}

						produkt.parameters.Add(parametr);
					}
				}
				else if (cechaKontrolka.TypKontrolki == "LookUpEdit")
				{
					if (((LookUpEdit)cechaKontrolka.Kontrolka).EditValue != null &&
						!string.IsNullOrEmpty(((LookUpEdit)cechaKontrolka.Kontrolka).EditValue.ToString()))
					{
						parametr.valuesIds = new List<string>();
						value = ((LookUpEdit)cechaKontrolka.Kontrolka).EditValue.ToString();
						parametr.valuesIds.Add(value);
						// Parameters that allow custom values also get a values list. It is filled
						// only when the chosen id is the parameter's ambiguous id, in which case
						// the text comes from the extra control stored under the parameter id plus
						// "_ext" (for example id "P" uses key "P_ext").
						if (cechaKontrolka.parametr.options.customValuesEnabled == true)
						{
							parametr.values = new List<string>();
							if (cechaKontrolka.parametr.options.ambiguousValueId == value)
							{
								parametr.values.Add(((Control)slownikKontrolekNiejednoznacznych[cechaKontrolka.parametr.id + "_ext"].kontrolka).Text);
							}
						}
						produkt.parameters.Add(parametr);
					}
				}
				else if (cechaKontrolka.TypKontrolki == "SpinEdit")
				{
					// Only integer and float parameters are written; a SpinEdit for any other type
					// adds nothing.
					if (((SpinEdit)cechaKontrolka.Kontrolka).EditValue != null)
					{
						parametr.values = new List<string>();
						if (cechaKontrolka.parametr.type == "integer")
						{
							value = ((SpinEdit)cechaKontrolka.Kontrolka).EditValue.ToString();
							parametr.values.Add(value);
							produkt.parameters.Add(parametr);
						}
						else if (cechaKontrolka.parametr.type == "float")
						{
							// Commas become dots for floats, so "2,5" is sent as "2.5"; integers
							// are sent as they are.
							value = ((SpinEdit)cechaKontrolka.Kontrolka).EditValue.ToString().Replace(',', '.');
							parametr.values.Add(value);
							produkt.parameters.Add(parametr);
						}
					}
				}
				else if (cechaKontrolka.TypKontrolki == "TextEdit")
				{
					// An empty text box adds no parameter.
					if (((TextEdit)cechaKontrolka.Kontrolka).EditValue != null &&
						!string.IsNullOrEmpty(((TextEdit)cechaKontrolka.Kontrolka).EditValue.ToString()))
					{
						parametr.values = new List<string>();
						value = ((TextEdit)cechaKontrolka.Kontrolka).EditValue.ToString();
						parametr.values.Add(value);
						produkt.parameters.Add(parametr);
					}
				}
			}
		}

		/// <summary>
		/// Builds the product JSON, checks that a photo was chosen, then hands everything to the
		/// export procedure. An empty result from the procedure means success and closes the form;
		/// any other text is shown as an error.
		/// </summary>
		private void simpleButtonZapisz_Click(object sender, EventArgs e)
		{
			produkt.name = textEditNazwaAukcji.Text;
			produkt.category = new Category();
			produkt.category.id = catId;

			// A fresh list on each click, so a second save after an error does not repeat the
			// parameters.
			produkt.parameters = new List<Parameter>();

			ZapiszPolaDynamiczne(listaKontrolekCechTowaru, listaPolDlaCechTowaru);

			// Description and images are nulled on purpose: the serializer then writes
			// "description":null, which is swapped below for the description panel's JSON.
			produkt.description = null;
			produkt.images = null;

			string strOpisAukcji = "\"description\":" + panelOpisuHtmlGrupa2.GenerujJSONOpisuAukcji();

			// Text patches after serialization: they strip the "powiazany":false entries and the
			// null ids that are followed by a comma. They insert the description and remove empty
			// valuesIds and values arrays, for example {"id":"5","valuesIds":[],"values":["x"]}
			// becomes {"id":"5","values":["x"]}.
			string strJSONProdukt = JsonConvert.SerializeObject(produkt);
			strJSONProdukt = strJSONProdukt.Replace("\"powiazany\":false,", "");
			strJSONProdukt = strJSONProdukt.Replace("\"id\":null,", "");
			strJSONProdukt = strJSONProdukt.Replace("\"description\":null", strOpisAukcji);
			strJSONProdukt = strJSONProdukt.Replace(",\"valuesIds\":[]", "");
			strJSONProdukt = strJSONProdukt.Replace(",\"values\":[]", "");
			// The photo check runs only after the JSON is built. Without photo ids the method
			// stops, and the form stays open.
			string zdjecia = ZapiszZdjecia();

			if (string.IsNullOrEmpty(zdjecia))
			{
				Utils.InfoMessage("Nie wybrano zdjęcia, do produktu należy przypisać przynajmniej jedno zdjęcie.");
				return;
			}

			// Sends the article id, the photo id string and the patched JSON.
			string wynikOperacjiExport = ProcedurySkladowane.ExprotProduktuNaAllegro(idArtykulu, zdjecia, strJSONProdukt);

			if (string.IsNullOrEmpty(wynikOperacjiExport))
			{
				Close();
			}
			else
			{
				Utils.ErrorMessage(wynikOperacjiExport);

			}
		}

		/// <summary>
		/// A tree visitor that looks for a node whose value in the given column starts with the
		/// given text. Read Node after the operation has run; it is null if nothing matched.
		/// </summary>
		internal class TreeListOperationFindNodeByText : TreeListOperation
		{
			/// <summary>
			/// Holds the last node that Execute matched.
			/// </summary>
			private TreeListNode foundNode;
			private TreeListColumn column;
			private string substr;

			public TreeListOperationFindNodeByText(TreeListColumn column, string substr)
			{
				foundNode = null;
				this.column = column;
				this.substr = substr;
			}

			public override void Execute(TreeListNode node)
			{
				// A later match overwrites an earlier one. StartsWith here uses the current
				// culture's rules.
				if (node[column].ToString().StartsWith(substr))
				{
					foundNode = node;
				}
			}

			/// <summary>
			/// After the first match, no further children are entered.
			/// </summary>
			public override bool NeedsVisitChildren(TreeListNode node)
			{
				return foundNode == null;
			}

			public TreeListNode Node
			{
				get
				{
					return foundNode;
				}
			}
		}
	}
}
