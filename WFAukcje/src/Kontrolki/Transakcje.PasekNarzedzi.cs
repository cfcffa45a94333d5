/*
 * Toolbar and filter handlers for the transactions view, all working on the currently focused rows
 * of the gvDetAukcje and gvTransakcje grids. Assigning an article reads the focused auction row,
 * stores its auction id in Globalne.IdAukcji and opens the assignment dialog in an Allegro or
 * Baselinker variant chosen by the system field. Parcel buttons all funnel into
 * UtworzPaczkeZTransakcji with a different carrier value, which calls stored procedures and then
 * refreshes the details. The source and system filter combos reload the transaction list on every
 * change and show their clear buttons only while a filter other than "Wszystkie" is set.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Embedded;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.WinExplorer.ViewInfo;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using WFAukcje.Klasy;
using static WFAukcje.Klasy.Enumeratory;

namespace WFAukcje.Kontrolki
{
    public partial class Transakcje : DevExpress.XtraEditors.XtraUserControl
    {
		#region Metody obsługujące eventy po kliknięciu na przyciski paska narzędzi

		// Przypisz artykuł do aukcji
		public void PrzypiszArtykul()
		{
			// ID_ARTYKULU stays 0 when the grid is empty or the focused cell is blank, and 0 is
			// later read as "no article linked yet"; an empty grid also leaves Globalne.IdAukcji
			// unchanged.
			string komunikat = "";
			int ID_ARTYKULU = 0;

			if (gvDetAukcje.RowCount > 0)
			{
				// The string check comes first so that an empty cell becomes 0 rather than being
				// passed to the integer read.
				if (!string.IsNullOrEmpty(Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "ID_ARTYKULU")))
				{
					ID_ARTYKULU = Utils.PodajWartoscKomorkiZGridInt(gvDetAukcje, "ID_ARTYKULU");
				}
				else
				{
					ID_ARTYKULU = 0;
				}
				Globalne.IdAukcji = Utils.PodajWartoscKomorkiZGridInt(gvDetAukcje, "ID_AUKCJI");
			}
            if (system == "Allegro")
            {
                komunikat = "Aukcja jest skojarzona z towarem. Przypisanie innego towaru spowoduje zmianę\r\nwe wszystkich istniejących transakcjach.\r\nCzy chcesz mimo to skojarzyć aukcję z nowym towarem?";
                // A positive id means the auction already has an article, so the user must confirm
                // before relinking, because the change reaches every existing transaction; with id
                // 0 the dialog opens without asking and gets the auction number and title instead.
                if (ID_ARTYKULU > 0)
                {
                    if (Utils.Pytanie(komunikat) == DialogResult.Yes)
                    {
                        Formularze.PrzypiszArtykul artykul = new Formularze.PrzypiszArtykul(ID_ARTYKULU);
                        artykul.ShowDialog();
                    }
                }
                else
                {
                    Formularze.PrzypiszArtykul art = new Formularze.PrzypiszArtykul(ID_ARTYKULU)
                    {
                        NrAukcji = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "NUMER_AUKCJI"),
                        TytulAukcji = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "TYTUL")
                    };
                    art.ShowDialog();
                }

                // Runs after either dialog, and also when the user declines the question, so the
                // auction list always reflects the current links.
                PobierzAukcjeDlaTransakcji();
            }
            else if (system == "Baselinker")
            {
                komunikat = "Produkt jest skojarzony z towarem. Przypisanie innego towaru spowoduje zmianę\r\nwe wszystkich istniejących transakcjach.\r\nCzy chcesz mimo to skojarzyć produkt z nowym towarem?";
                if (ID_ARTYKULU > 0)
                {
                    if (Utils.Pytanie(komunikat) == DialogResult.Yes)
                    {
                        // The Baselinker variant passes the system name to the dialog and adds the
                        // external product id from the ID_PRODUKTU_ZEW column, in both the relink
                        // and the first-link case.
                        Formularze.PrzypiszArtykul artykul = new Formularze.PrzypiszArtykul(ID_ARTYKULU, system)
                        {
                            idZewProduktu = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "ID_PRODUKTU_ZEW")
                        };
                        artykul.ShowDialog();
                    }
                }
                else
                {
                    Formularze.PrzypiszArtykul art = new Formularze.PrzypiszArtykul(ID_ARTYKULU, system)
                    {
                        NrAukcji = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "NUMER_AUKCJI"),
                        TytulAukcji = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "TYTUL"),
                        idZewProduktu = Utils.PodajWartoscKomorkiZGridString(gvDetAukcje, "ID_PRODUKTU_ZEW")
                    };
                    art.ShowDialog();
                }
            }
        }

        // tworzenie pojedynczej paczki InPost Shipx
        private void bBtnDodajPaczkeInpost_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzPaczkeZTransakcji(OperatorzyPrzesylek.SHIPX);
        }

        /// <summary>
        /// The carrier enum reaches the stored procedures as its member name, for example
        /// OperatorzyPrzesylek.SHIPX becomes "SHIPX".
        /// </summary>
        private void UtworzPaczkeZTransakcji(OperatorzyPrzesylek operatorPrzesylki)
        {
            // Any entry in the shared Globalne.DictIdZaznaczen switches to group mode, and the
            // focused transaction is then ignored; the group call receives no transaction ids from
            // this method.
            if (Globalne.DictIdZaznaczen.Count > 0)
            {
                //mamy stworzyć grupowo
                if (Utils.Pytanie("Czy chcesz utworzyć grupowo paczki do zaznaczonych transakcji?\r\n" +
                    "Transakcje do których już utworzono paczki oraz z odbiorem osobistym zostaną pominięte.") == DialogResult.Yes)
                {
                    // The details are refreshed only when the procedure reports success; a false
                    // result ends silently.
                    if (ProcedurySkladowane.DodajPaczkeZTransakcjiGrupowo(operatorPrzesylki.ToString(), 0))
                    {
                        Utils.InfoMessage("W module Paczki utworzono paczki oczekujące na nadanie.");
                        OdswiezSzczegoly();
                    }
                }
            }
            else
            {
                // tworzymy pojedynczą paczkę
                if (ProcedurySkladowane.SprawdzCzyTransakcjaMaPaczke(Utils.PodajWartoscKomorkiZGridString(gvTransakcje, "ID_TRANSAKCJI")) != "")
                {
                    if (Utils.Pytanie("Transakcja posiada już dodaną paczkę czy chcesz mimo to utworzyć kolejną?") == DialogResult.Yes)
                    {
                        if (ProcedurySkladowane.DodajPaczkeZTransakcji(Utils.PodajWartoscKomorkiZGridString(gvTransakcje, "ID_TRANSAKCJI"), operatorPrzesylki.ToString(), 0))
                        {
                            Utils.InfoMessage("W module Paczki utworzono paczkę oczekującą na nadanie.");
                            OdswiezSzczegoly();
                        }
                    }
                }
                else
                {
                    if (ProcedurySkladowane.DodajPaczkeZTransakcji(Utils.PodajWartoscKomorkiZGridString(gvTransakcje, "ID_TRANSAKCJI"), operatorPrzesylki.ToString(), 0))
                    {
                        Utils.InfoMessage("W module Paczki utworzono paczkę oczekującą na nadanie.");
                        OdswiezSzczegoly();
                    }
                }
            }
        }

        public void EdytujUwagi()
        {
            // The note editor is keyed by the transaction's ID column, not ID_TRANSAKCJI, and
            // tagged as a transaction record.
            Formularze.UwagiAukcji uwagi = new Formularze.UwagiAukcji(Utils.PodajWartoscKomorkiZGridInt(gvTransakcje, "ID"), TypyZapisu.Transakcja);
            // The list is reloaded only when the dialog returns OK, so a cancelled edit leaves the
            // grid as it was.
            if (uwagi.ShowDialog() == DialogResult.OK)
            {
                WczytajTransakcje();
            }
        }

        // tworzenie pojedynczej paczki Apaczka.pl
        private void bBtnDodajPaczkeApaczkaPL_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzPaczkeZTransakcji(OperatorzyPrzesylek.APACZKA);
        }

        // tworzenie pojedynczej paczki Paczka w ruchu
        private void bBtnDodajPaczkeRuch_ItemClick(object sender, ItemClickEventArgs e)
        {
            UtworzPaczkeZTransakcji(OperatorzyPrzesylek.RUCH);
        }

        private void transakcjeSzczegoly1_Load(object sender, EventArgs e)
        {

        }

        private void sBtnCzyscFiltrSystem_Click(object sender, EventArgs e)
        {
            // Hides the clear button and puts the combo back to its "Wszystkie" value.
            sBtnCzyscFiltrSystem.Visible = false;
            cmbFiltrSystem.Text = "Wszystkie";
        }

        private void cmbFiltrSystem_EditValueChanged(object sender, EventArgs e)
        {
            // Both branches reload the transactions; only the visibility of the clear button
            // depends on the chosen value, so the button appears only while a real filter is
            // active.
            if (cmbFiltrSystem.Text != "Wszystkie")
            {
                WczytajTransakcje();
                sBtnCzyscFiltrSystem.Visible = true;
            }
            else
            {
                WczytajTransakcje();
                sBtnCzyscFiltrSystem.Visible = false;
            }
        }

        private void sBtnCzyscFiltrZrodlo_Click(object sender, EventArgs e)
        {
            sBtnCzyscFiltrZrodlo.Visible = false;
            cmbFiltrZrodlo.Text = "Wszystkie";
        }

        private void cmbFiltrZrodlo_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the system filter: every change reloads the list, and the clear
            // button is shown only for values other than "Wszystkie".
            if (cmbFiltrZrodlo.Text != "Wszystkie")
            {
                WczytajTransakcje();
                sBtnCzyscFiltrZrodlo.Visible = true;
            }
            else
            {
                WczytajTransakcje();
                sBtnCzyscFiltrZrodlo.Visible = false;
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, not from a
            // finalizer, and the base class is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
