/*
 * Context-menu actions and grid setup for the auction list control. Each popup handler hides
 * popupAukcje, then calls a public action that works either on the rows checked in
 * Globalne.DictIdZaznaczen or on the focused row of gvAukcje. Ending and editing first check the
 * REST token. Each action opens a modal dialog and then reloads the list through WczytajAukcje
 * with strTabName, usually passing an auction id. The file also turns menu items on or off from a
 * flag and per-function permissions, saves and restores the grid layout through streams, and sets
 * up the main and detail grids when they load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PELSANIA.RALSAVEL.Aukcje.Oferty;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using WFAukcje.Formularze;
using WFAukcje.Klasy;

namespace WFAukcje.Kontrolki
{
	public partial class Aukcje : XtraUserControl
	{
		/// <summary>
		/// Every popup item handler in this file hides popupAukcje before calling its action, so
		/// the menu is closed before any modal dialog opens.
		/// </summary>
		private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupAukcje.HidePopup();
			ZakonczAukcje();
		}

		/// <summary>
		/// When any rows are checked, this works on the whole checked set: OdwolanieOferty gets "0"
		/// instead of a single auction number. With nothing checked, it works on the focused row's
		/// auction number. On cancel, neither the list nor the checked set changes.
		/// </summary>
		public void ZakonczAukcje()
		{
			//sprawdzanie waznosci tokena z numerem konfiguracji
			if (!Utils.SprawdzWaznoscTokenaRest())
			{
				Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
				return;
			}

			if (Globalne.DictIdZaznaczen.Count > 0)
			{
                // The conditions short-circuit left to right. If the user answers No, the grid
                // cell is never read and the dialog never opens. Even for a checked set, the
                // focused row must have an auction number, or nothing happens and no message is
                // shown.
                if (Utils.Pytanie("Czy chcesz zakończyć zaznaczone aukcje?") == DialogResult.Yes && !string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvAukcje,"numer_aukcji")) && new OdwolanieOferty("0").ShowDialog() == DialogResult.OK)
				{
					// Both success paths raise bSelectedTabChenged before the reload and pass the
					// focused row's id along with the tab name.
					bSelectedTabChenged = true;
				    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
					// The checked set is cleared only after the dialog returns OK, so cancelling
					// keeps the user's checks.
					Globalne.DictIdZaznaczen.Clear();
					return;
				}
			}
			else if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvAukcje,"numer_aukcji")))
			{
				if (new OdwolanieOferty(Utils.PodajWartoscKomorkiZGridString(gvAukcje, "numer_aukcji")).ShowDialog() == DialogResult.OK)
				{
					bSelectedTabChenged = true;
				    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
					return;
				}
			}
			else
			{
				// Reached only when nothing is checked and the focused row's auction number is
				// null or empty.
				Utils.InfoMessage("Zakończyć można tylko aukcję wystawioną");
			}
		}
			
		private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupAukcje.HidePopup();
			DodajOpis();
		}

		public void DodajOpis()
		{
		}

		/// <summary>
		/// Opens UwagiAukcji for the focused row's id with record type Aukcja, and reloads the list
		/// only if that dialog returns OK.
		/// </summary>
		public void DodajUwagi()
		{
			if (PobierzNumerAukcji() != "")
			{
				UwagiAukcji frmUwagiAukcji =
					new UwagiAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"), Enumeratory.TypyZapisu.Aukcja);
				if (frmUwagiAukcji.ShowDialog() == DialogResult.OK)
				{
				    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
				}
			}
			else
			{
				Utils.InfoMessage("Opis może zostać dodany do aukcji wystawionej i trwającej.");
			}
		}
		

		/// <summary>
		/// Any checked rows make the form open with 0 instead of the focused row's id. Both paths
		/// attach the same FormClosed handler. Because ShowDialog is modal, that handler runs
		/// before ShowDialog returns.
		/// </summary>
		public void DodajTowarZaukcji()
		{

			if (Globalne.DictIdZaznaczen.Count > 0)
			{
				Form frmDodajTowar = new TworzenieTowaruZAukcji(0);
				frmDodajTowar.FormClosed += frmDodajTowar_FormClosed;
				frmDodajTowar.ShowDialog();
				return;
			}
			Form frmDodajTowar1 = new TworzenieTowaruZAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
			frmDodajTowar1.FormClosed += frmDodajTowar_FormClosed;
			frmDodajTowar1.ShowDialog();
		}

		private void frmDodajTowar_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The handler detaches itself, so each form instance triggers at most one refresh. It
			// reloads without an id, and only while the auctions backstage tab is the active one.
			TworzenieTowaruZAukcji x = sender as TworzenieTowaruZAukcji;

			if (Globalne.ActiveBackStageTab == "BackStageAukcje")
			{
				WczytajAukcje(strTabName);
			    
			}
			x.FormClosed -= frmDodajTowar_FormClosed;
		}

		private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupAukcje.HidePopup();
			DodajAukcje();
		}

		/// <summary>
		/// This is a two-step flow. PrzypiszArtykul(0) with bDodajArtykul set lets the user pick an
		/// article. Only if bRezultatZamknieciaOkna comes back true is the DodajAukcje form built
		/// and shown. The method returns true once that second form closes, whether or not an
		/// auction was saved. It returns false if the picker was dismissed or any exception
		/// occurred; the exception text is shown to the user.
		/// </summary>
		public bool DodajAukcje()
		{
			try
			{
				bAukcjaDodana = false;
				PrzypiszArtykul x = new PrzypiszArtykul(0);
				x.bDodajArtykul = true;
				// Both dialogs are placed at the top-left corner of the monitor named by
				// Globalne.strMonitorName.
				Screen screen = Utils.WyswietlNaWskazanymMonitorze(Globalne.strMonitorName);
				x.Location = new Point(screen.Bounds.Location.X, screen.Bounds.Location.Y);
				x.ShowDialog();
				if (x.bRezultatZamknieciaOkna)
				{
					DodajAukcje frmDodajAukcje = new DodajAukcje(false, x.produktAllegro);
					frmDodajAukcje.IdArtykulu = x.idWybranegoArtykulu;
					frmDodajAukcje.UstawNazweTowaru(ProcedurySkladowane.PodajNazweTowaruZAukcji(x.idWybranegoArtykulu));
					frmDodajAukcje.UstawSzczegolyTowaru();
					frmDodajAukcje.UstawNazweAukcji();
					frmDodajAukcje.UstawBackStageViews(false);
					frmDodajAukcje.PobierzIloscArtykulu(Globalne.iIdWybranegoArtykulu, true);
					frmDodajAukcje.PobierzCeneArtykulu(Globalne.iIdWybranegoArtykulu, true);
					frmDodajAukcje.PobierzJednostkeWybranegoTowaru(Globalne.iIdWybranegoArtykulu, ProcedurySkladowane.PodajIloscDoAukcjiWybranegoArtykulu(Globalne.iIdWybranegoArtykulu, ""));
					// Only the "Zestaw" kind loads a set variant. For every other kind,
					// idWariantuZestawu is reset to 0.
					if (x.rodzajTowaru == "Zestaw")
						frmDodajAukcje.PobierzWariantZestawu(Globalne.iIdWybranegoArtykulu);
					else
						frmDodajAukcje.idWariantuZestawu = 0;

					frmDodajAukcje.Location = new Point(screen.Bounds.Location.X, screen.Bounds.Location.Y);

					frmDodajAukcje.WczytajZdjeciaDlaSzczegolow();
					frmDodajAukcje.ShowDialog();

					// A reload happens only if Globalne.iTempNowejAukcji holds a value, and that
					// value is passed as the id. The splitters are reset in either case.
					if (Globalne.iTempNowejAukcji.HasValue)
					{
						WczytajAukcje(strTabName, Globalne.iTempNowejAukcji.Value);
					}

					UstawSzerokoscSplitteraPionowego();
					UstawWysykoscSplitteraPoziomego();
					return true;
				}

				return false;
			}
			catch (Exception ex)
			{
				Utils.InfoMessage(ex.ToString());
				return false;
			}
		}

		private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupAukcje.HidePopup();
			PoprawAukcje();
		}

		/// <summary>
		/// Preparation comes first. Every auction to be edited must have an article assigned, and
		/// the user is offered PrzypiszArtykul if one is missing. For a single focused row, the
		/// status code then decides whether to refresh details over REST or convert the record.
		/// After that, more than one checked row opens the group quantity dialog, and otherwise the
		/// single-auction editor opens.
		/// </summary>
		public void PoprawAukcje()
		{
			//sprawdzanie waznosci tokena z numerem konfiguracji
			if (!Utils.SprawdzWaznoscTokenaRest())
			{
				Utils.ErrorMessage("Uwierzytelnienie aplikacji jest niezbędne do pracy programu.");
				return;
			}

			if (Globalne.DictIdZaznaczen.Count > 0)
			{
				// Sprawdzenie prawidlowosci przypisania towaru do zaznaczonych wczesniej aukcji pobierajacych ceny i ilosci ze zdjec
				string tytulAukcji = "";

				// Each pair's Value is used as the auction id. Refusing or failing the assignment
				// for any one auction aborts the whole operation, including for auctions assigned
				// earlier in the loop.
				foreach (KeyValuePair<int, int> pair in Globalne.DictIdZaznaczen)
				{
					if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(pair.Value) == 0)
					{
						tytulAukcji = '"' + ProcedurySkladowane.FuncPodajTytulAukcji(pair.Value) + '"';
						if (Utils.Pytanie("Aukcja " + tytulAukcji + " została zaimportowana z portalu Allegro i nie posiada skojarzonego towaru z RALSAVEL Mag.\r\n" +
					"Czy chcesz skojarzyć aukcję z towarem i kontynuować edycję aukcji?") == DialogResult.Yes)
						{
							// The article id is re-queried after the dialog, so success is judged
							// by what is stored in the database, not by how the dialog closed.
							PrzypiszArtykul();
							if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(pair.Value) == 0)
							{
								Utils.InfoMessage("Nie przypisano artykułu do aukcji. Operacja została przerwana.");
								return;
							}
						}
						else
						{
							Utils.InfoMessage("Nie przypisano artykułu do aukcji. Operacja została przerwana.");
							return;
						}


					}

				}

			}
			else
			{
				if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje,"id")) == 0)
				{
					if (Utils.Pytanie("Aukcja została zaimportowana z portalu Allegro i nie posiada skojarzonego towaru z RALSAVEL Mag.\r\n" +
					"Czy chcesz skojarzyć aukcję z towarem i kontynuować edycję aukcji?") == DialogResult.Yes)
					{
						PrzypiszArtykul();
					    if (ProcedurySkladowane.ZwrocIdArtykuluAukcji(Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id")) == 0)
						{
							Utils.InfoMessage("Nie przypisano artykułu do aukcji. Operacja została przerwana.");
							return;
						}
					}
					else
					{
						Utils.InfoMessage("Nie przypisano artykułu do aukcji. Operacja została przerwana.");
						return;
					}

				}

				int iId = Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id");
				// The status code decides the pre-edit step. For "T", details are fetched and any
				// non-empty return string aborts the edit. For "Y" and "Z", a non-empty return
				// leads to conversion if SprawdzCzyAukcjaRest is not 1, because the unbraced inner
				// if belongs to that check. For "D", conversion is checked without a fetch. Any
				// other code skips this step.
				string aukcjaAllegroClientRestTyp = ProcedurySkladowane.FuncPodajKodStatusuAukcji(iId);
				if (aukcjaAllegroClientRestTyp == "T")
				{
					string appToken = ProcedurySkladowane.PobierzBearer();
					int aukcjaId = iId;
					string connectionString = Globalne.ConnectionString;
					// Globalne.IdKonfiguracji is read through .Value, which throws if it holds no
					// value.
					if (!string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(appToken, aukcjaId, connectionString, (int)Globalne.IdKonfiguracji.Value)))
					{
						Utils.ErrorMessage("Błąd pobrania parematórw aukcji. Operacja została przerwana.");
						return;
					}

				}
				else if (aukcjaAllegroClientRestTyp == "Y" || aukcjaAllegroClientRestTyp == "Z")
				{
					string appToken = ProcedurySkladowane.PobierzBearer();
					int aukcjaId = iId;
					string connectionString = Globalne.ConnectionString;
					if (!string.IsNullOrEmpty(PELSANIA.RALSAVEL.Aukcje.Oferty.RequesyRest.PobierzSzczegolyAukcji(appToken, aukcjaId, connectionString, (int)Globalne.IdKonfiguracji.Value)))
						if (ProcedurySkladowane.SprawdzCzyAukcjaRest(iId) != 1)
						{
							ProcedurySkladowane.KonwertujAukcjeNaRest(iId);
							Utils.InfoMessage("Aukcja jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do ponownego wystawienia wymagane jej powielenie i uzupełnienie parametórów aukcji.");

						}
				}
				else if (aukcjaAllegroClientRestTyp == "D")
				{
					if (ProcedurySkladowane.SprawdzCzyAukcjaRest(iId) != 1)
					{
						ProcedurySkladowane.KonwertujAukcjeNaRest(iId);
						Utils.InfoMessage("Aukcja jest niezgodna z nowym api allegro. Została przeprowadzona jej konwersja i do wystawienia wymagane jest uzupełnienie parametórów aukcji.");

					}

				}

			}

			// The group quantity dialog reloads the list whatever its result. The status-code
			// handling above runs only when nothing is checked, so checked auctions reach this
			// point without it.
			if (Globalne.DictIdZaznaczen.Count > 1)
			{
				GrupowaZmianaIlosci frm = new GrupowaZmianaIlosci();
				if (frm.ShowDialog() == DialogResult.OK)
				{
				    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
				}
				else
				{
				    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
				}
			}
			else
			{
				int iIdAukcji = 0;

				if (Globalne.DictIdZaznaczen.Count == 1)
				{
					// The dictionary has exactly one entry here, so the loop just takes its single
					// Value.
					foreach (KeyValuePair<int, int> pair in Globalne.DictIdZaznaczen)
					{
						iIdAukcji = pair.Value;
					}
				}
				else
				{
					iIdAukcji = Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id");
				}

				int iIdArtykulu = ProcedurySkladowane.ZwrocIdArtykuluAukcji(iIdAukcji);

				string aukcjaAllegroClientRestTyp = ProcedurySkladowane.FuncPodajKodStatusuAukcji(iIdAukcji);
				string produktIdRest = ProcedurySkladowane.FuncPodajProduktAllegroID(iIdAukcji);

				Produkt produktAllegro;

				// With a stored Allegro product id, the product is fetched and marked as linked
				// (powiazany) before being handed to the editor. Otherwise the editor receives
				// null.
				if (!String.IsNullOrEmpty(produktIdRest))
				{
					produktAllegro = RequesyRest.ZwrocProduktAllegroPoID(produktIdRest, ProcedurySkladowane.PobierzBearer(), Globalne.ConnectionString);
					produktAllegro.powiazany = true;
				}
				else
				{
					produktAllegro = null;
				}


				// For "T", "Y" and "Z" without a product id, the editor opens only after
				// UstawSemafor succeeds for this auction and user. If the semaphore cannot be set,
				// nothing is shown. After the editor closes, the list always reloads with
				// iIdAukcji, and the using block disposes the form.
				if (aukcjaAllegroClientRestTyp == "T" || aukcjaAllegroClientRestTyp == "Y" || aukcjaAllegroClientRestTyp == "Z")
				{
					if (String.IsNullOrEmpty(produktIdRest))
					{
						if (ProcedurySkladowane.UstawSemafor("Aukcja", iIdAukcji, 2, Globalne.IdUzytkownika.Value))
						{
							using (var frmPoprawAukcje = new DodajAukcje(true, produktAllegro))
							{
								frmPoprawAukcje.ID = iIdAukcji;
								frmPoprawAukcje.IdArtykulu = iIdArtykulu;
								frmPoprawAukcje.WczytajAukcje(iIdAukcji);
								frmPoprawAukcje.UstawNazweAukcji();
								frmPoprawAukcje.UstawNazweTowaru(ProcedurySkladowane.PodajNazweTowaruZAukcji(Globalne.iIdWybranegoArtykulu));
								frmPoprawAukcje.UstawNazweKategoriiWlasnej(PobierzNazweKategoriWlasnej());
								frmPoprawAukcje.UstawNazweKategoriiAllegro(PobierzNazweKategoriAllegro());
								frmPoprawAukcje.WczytajZdjeciaDlaSzczegolow();
								frmPoprawAukcje.UstawSzczegolyTowaru();

								frmPoprawAukcje.ShowDialog();

								WczytajAukcje(strTabName, iIdAukcji);
							}
						}
					}
					else
					{
						// Listings linked to an Allegro product are edited through ZmienAukcje,
						// keyed by the number and id of iIdAukcji.
						ZmienAukcje frmZmianyAukcji = new ZmienAukcje(ProcedurySkladowane.PodajNrAukcji(iIdAukcji), iIdAukcji);
						if (frmZmianyAukcji.ShowDialog() == DialogResult.OK)
						{
						    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
						}
						else
						{
						    WczytajAukcje(strTabName, Utils.PodajWartoscKomorkiZGridInt(gvAukcje, "id"));
						}
					}

				}
				else if (ProcedurySkladowane.PobierzNaglowekAukcji(ProcedurySkladowane.PodajNrAukcji(iIdAukcji)))
				{
					if (ProcedurySkladowane.UstawSemafor("Aukcja", iIdAukcji, 2, Globalne.IdUzytkownika.Value))
					{
						using (var frmPoprawAukcje = new DodajAukcje(true, produktAllegro))
						{
							frmPoprawAukcje.ID = iIdAukcji;
							frmPoprawAukcje.WczytajAukcje(iIdAukcji);
							frmPoprawAukcje.IdArtykulu = iIdArtykulu;

							frmPoprawAukcje.UstawNazweAukcji();
							frmPoprawAukcje.UstawNazweTowaru(ProcedurySkladowane.PodajNazweTowaruZAukcji(Globalne.iIdWybranegoArtykulu));
							frmPoprawAukcje.UstawNazweKategoriiWlasnej(PobierzNazweKategoriWlasnej());
							frmPoprawAukcje.UstawNazweKategoriiAllegro(PobierzNazweKategoriAllegro());
							frmPoprawAukcje.WczytajZdjeciaDlaSzczegolow();

							frmPoprawAukcje.UstawSzczegolyTowaru();
							frmPoprawAukcje.ShowDialog();

							WczytajAukcje(strTabName, iIdAukcji);
						}
					}


				}
				else
				{
					Utils.InfoMessage("Wystąpił błąd podczas pobierania aktualnego stanu aukcji.");
				}


			}
		}

		/// <summary>
		/// The layout is written to a new MemoryStream, which is rewound to position 0 so the
		/// caller can read it from the start. The caller owns the stream and must dispose it.
		/// </summary>
		public System.IO.Stream ZapamietajUstawieniaGridowStream()
		{
			System.IO.Stream strUstawienia = new System.IO.MemoryStream();

			gvAukcje.SaveLayoutToStream(strUstawienia);
			strUstawienia.Seek(0, System.IO.SeekOrigin.Begin);

			return strUstawienia;
		}

		/// <summary>
		/// The caller must pass a stream positioned at the layout's start. Rewinding it afterwards
		/// lets the same stream be restored again.
		/// </summary>
		public void PobierzUstawieniaGridowStream(System.IO.Stream strUstawienia)
		{
			gvAukcje.RestoreLayoutFromStream(strUstawienia);

			strUstawienia.Seek(0, System.IO.SeekOrigin.Begin);
		}

		private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
		{
			popupAukcje.HidePopup();
			Utils.ExportDoExcel(gvAukcje, "Aukcje");
		}

		/// <summary>
		/// The saved column configuration is applied first, then the ZAZNACZONE width is fixed at
		/// 35, so that width always overrides the saved one. N0 shows the two quantity columns with
		/// no decimal places and with group separators. gcAukcjeLoaded is set only at runtime,
		/// never in the designer.
		/// </summary>
		private void gcAukcje_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
				Utils.OdczytajKonfiguracjeKolumn(gvAukcje, Globalne.nazwaGridAukcje);
				Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvAukcje);
				gvAukcje.Columns["ZAZNACZONE"].Width = 35;
				if (Globalne.IlosciBezPrzecinka)
				{
					gvAukcje.Columns["ilosc_wystawiona"].DisplayFormat.FormatString = "N0";
					gvAukcje.Columns["ilosc_wystawiona"].DisplayFormat.FormatType = FormatType.Numeric;
					gvAukcje.Columns["ilosc_dostepna"].DisplayFormat.FormatString = "N0";
					gvAukcje.Columns["ilosc_dostepna"].DisplayFormat.FormatType = FormatType.Numeric;
				}
                setFiltryBackImage();
				gcAukcjeLoaded = true;
			}
		}

		/// <summary>
		/// Any layout change of the main grid clears bAfterLoadEvent.
		/// </summary>
		private void gvAukcje_Layout(object sender, EventArgs e)
		{
			bAfterLoadEvent = false;
		}

		/// <summary>
		/// Turns off the image on all eight clear-filter buttons, and also hides the variants clear
		/// button together with its label.
		/// </summary>
		public void setFiltryBackImage()
		{
			this.sbtnCzyscFiltrTypAukcji.Appearance.Options.UseImage = false;
			this.sBtnCzyscFiltrSprzedaz.Appearance.Options.UseImage = false;
			this.sbtnCzyscFiltrPromowanie.Appearance.Options.UseImage = false;
			this.sBtnCzyscFiltrStdAllegro.Appearance.Options.UseImage = false;
			this.sBtnCzyscFiltrPayu.Appearance.Options.UseImage = false;
			this.sBtnCzyscFiltrWarianty.Appearance.Options.UseImage = false;
			this.sbtnCzyscFiltrZestaw.Appearance.Options.UseImage = false;
			this.sBtnCzyscFiltrCenaKtRozna.Appearance.Options.UseImage = false;
			sBtnCzyscFiltrWarianty.Visible = false;
			lblWarianty.Visible = false; //schowane gruszki od wariantów


		}

		/// <summary>
		/// Applies bValue to all fifteen popup items. The eight items tied to a permission code are
		/// enabled only when bValue is true and Utils.SprawdzDostepDoFunkcji grants that code. The
		/// other seven follow bValue alone.
		/// </summary>
		public void UstawPopMenu(bool bValue)
		{
			// Ustawienie dostepu do MenuDodaj
			UstawPopMenuDodaj(bValue);

			// Ustawienie dostepu do MenuArchiwizuj
			UstawPopMenuArchiwizuj(bValue);

			// Ustawienie dostepu do MenuWystawPonownie
			UstawPopMenuWystawPonownie(bValue);

			// Ustawienie dostepu do MenuWystaw
			UstawPopMenuWystaw(bValue);

			// Ustawienie dostepu do MenuPopraw
			UstawPopMenuPopraw(bValue);

			// Ustawienie dostepu do MenuPowiel
			UstawPopMenuPowiel(bValue);

			// Ustawienie dostepu do MenuUsun
			UstawPopMenuUsun(bValue);

			// Ustawienie dostepu do MenuEtykietuj
			UstawPopMenuEtykietuj(bValue);

			// Ustawienie dostepu do MenuZakoncz
			UstawPopMenuZakoncz(bValue);

			// Ustawienie dostepu do MenuDodajOpis
			UstawPopMenuDodajOpis(bValue);

			// Ustawienie dostepu do MenuPrzypisz
			UstawPopMenuPrzypisz(bValue);

			// Ustawienie dostepu do MenuPokazTowar
			UstawPopMenuPokazTowar(bValue);

			// Ustawienie dostepu do MenuZaznaczWszystko
			UstawPopMenuZaznaczWszystko(bValue);

			// Ustawienie dostepu do MenuOdznaczWszystko
			UstawPopMenuOdznaczWszystko(bValue);

			// Ustawienie dostepu do MenuExcel
			UstawPopMenuExcel(bValue);
		}

		public void UstawPopMenuDodaj(bool bValue)
		{
			// When bValue is false, the permission lookup is skipped by short-circuit evaluation
			// and the item is disabled.
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
				barButtonItemDodaj.Enabled = true;
			else
				barButtonItemDodaj.Enabled = false;
		}

		public void UstawPopMenuArchiwizuj(bool bValue)
		{
			barButtonItemArchiwizuj.Enabled = bValue;
		}

		public void UstawPopMenuWystawPonownie(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeW"))
				barButtonItemWystawP.Enabled = true;
			else
				barButtonItemWystawP.Enabled = false;
		}

		public void UstawPopMenuWystaw(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeW"))
				barButtonItemWystaw.Enabled = true;
			else
				barButtonItemWystaw.Enabled = false;
		}

		public void UstawPopMenuPopraw(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
				barButtonItemPopraw.Enabled = true;
			else
				barButtonItemPopraw.Enabled = false;
		}

		public void UstawPopMenuPowiel(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
				barButtonItemPowiel.Enabled = true;
			else
				barButtonItemPowiel.Enabled = false;
		}

		public void UstawPopMenuUsun(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeU"))
				barButtonItemUsun.Enabled = true;
			else
				barButtonItemUsun.Enabled = false;
		}

		public void UstawPopMenuEtykietuj(bool bValue)
		{
			barButtonItemEtykietuj.Enabled = bValue;
		}

		public void UstawPopMenuZakoncz(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjeE"))
				barButtonItemZakoncz.Enabled = true;
			else
				barButtonItemZakoncz.Enabled = false;
		}

		public void UstawPopMenuDodajOpis(bool bValue)
		{
			barButtonItemDodajOpis.Enabled = bValue;
		}

		public void UstawPopMenuPrzypisz(bool bValue)
		{
			if (bValue && Utils.SprawdzDostepDoFunkcji("AukAukcjePrzypTowar"))
				barButtonItemPrzypisz.Enabled = true;
			else
				barButtonItemPrzypisz.Enabled = false;
		}

		public void UstawPopMenuPokazTowar(bool bValue)
		{
			barButtonItemPokazT.Enabled = bValue;
		}

		public void UstawPopMenuZaznaczWszystko(bool bValue)
		{
			barButtonItem1.Enabled = bValue;
		}

		public void UstawPopMenuOdznaczWszystko(bool bValue)
		{
			barButtonItem2.Enabled = bValue;
		}

		public void UstawPopMenuExcel(bool bValue)
		{
			barButtonItemExcel.Enabled = bValue;
		}

		/// <summary>
		/// The main grid and both detail grids share Utils.KopiujDoSchowkaKomorke for keyboard
		/// copying of a cell.
		/// </summary>
		private void gridControl1_KeyDown(object sender, KeyEventArgs e)
		{
			Utils.KopiujDoSchowkaKomorke(sender, e);
		}

	    private void gcDetTransakcje_KeyDown(object sender, KeyEventArgs e)
	    {
	        Utils.KopiujDoSchowkaKomorke(sender, e);
	    }

	    private void gcDetKomentarze_KeyDown(object sender, KeyEventArgs e)
	    {
	        Utils.KopiujDoSchowkaKomorke(sender, e);
	    }

	    /// <summary>
	    /// The detail grids load the same way as the main grid, each with its own configuration
	    /// name and loaded flag. Here only ILOSC gets the N0 format.
	    /// </summary>
	    private void gcDetTransakcje_Load(object sender, EventArgs e)
	    {
	        if (!DesignMode)
	        {
	            Utils.OdczytajKonfiguracjeKolumn(gvDetTransakcje, Globalne.nazwaGridAukcje_DetTransakcje);
	            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcje);
	            if (Globalne.IlosciBezPrzecinka)
	            {
	                gvDetTransakcje.Columns["ILOSC"].DisplayFormat.FormatString = "N0";
	                gvDetTransakcje.Columns["ILOSC"].DisplayFormat.FormatType = FormatType.Numeric;
	            }
	            gcDetTransakcjeLoaded = true;
	        }
	    }

	    private void gcDetKomentarze_Load(object sender, EventArgs e)
	    {
	        if (!DesignMode)
	        {
	            Utils.OdczytajKonfiguracjeKolumn(gvDetKomentarze, Globalne.nazwaGridAukcje_DetKomentarze);
	            Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetKomentarze);
	            gcDetKomentarzeLoaded = true;
	        }
	    }

	    /// <summary>
	    /// Moving a column changes the column order, so the scroll-bar column settings are applied
	    /// again after each move.
	    /// </summary>
	    private void gvDetKomentarze_ColumnPositionChanged(object sender, EventArgs e)
	    {
	        Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetKomentarze);
	    }

	    private void gvDetTransakcje_ColumnPositionChanged(object sender, EventArgs e)
	    {
	        Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvDetTransakcje);
	    }

	    private void gvAukcje_ColumnPositionChanged(object sender, EventArgs e)
	    {
	        Utils.UstawWlasciwosciKolumnDoPaskaPrzewijania(gvAukcje);
	    }
	}
}
