/*
 * Designer-style setup of the settings form: layout, captions, defaults and handlers for sync,
 * auction and transaction options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace WFAukcje.Formularze
{
    public partial class Konfiguracja : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checkboxes store byte 1 or 0, and spin editors clamp input, for example the timeout
        /// stays within 150–1000.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfiguracja));
            // 
            // chkTranPobierajNieoplacone
            // 
            this.chkTranPobierajNieoplacone.Location = new System.Drawing.Point(16, 59);
            this.chkTranPobierajNieoplacone.Name = "chkTranPobierajNieoplacone";
            this.chkTranPobierajNieoplacone.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkTranPobierajNieoplacone.Properties.Appearance.Options.UseFont = true;
            this.chkTranPobierajNieoplacone.Properties.Caption = "Pobieraj transakcje nieopłacone";
            this.chkTranPobierajNieoplacone.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkTranPobierajNieoplacone.Properties.ValueChecked = (byte)1;
            this.chkTranPobierajNieoplacone.Properties.ValueUnchecked = (byte)0;
            this.chkTranPobierajNieoplacone.Size = new System.Drawing.Size(203, 20);
            this.chkTranPobierajNieoplacone.TabIndex = 3;
            this.chkTranPobierajNieoplacone.ToolTip = "Opcja pozwala włączyć transakcje nieopłacone przez kupującego";
            // 
            // chkUwzglednijWSynchronizacji
            // 
            this.chkUwzglednijWSynchronizacji.EditValue = (byte)1;
            this.chkUwzglednijWSynchronizacji.Location = new System.Drawing.Point(16, 38);
            this.chkUwzglednijWSynchronizacji.Name = "chkUwzglednijWSynchronizacji";
            this.chkUwzglednijWSynchronizacji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkUwzglednijWSynchronizacji.Properties.Appearance.Options.UseFont = true;
            this.chkUwzglednijWSynchronizacji.Properties.Caption = "Uwzględnij konto w synchronizacji";
            this.chkUwzglednijWSynchronizacji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUwzglednijWSynchronizacji.Properties.ValueChecked = (byte)1;
            this.chkUwzglednijWSynchronizacji.Properties.ValueUnchecked = (byte)0;
            this.chkUwzglednijWSynchronizacji.Size = new System.Drawing.Size(203, 20);
            this.chkUwzglednijWSynchronizacji.TabIndex = 3;
            this.chkUwzglednijWSynchronizacji.ToolTip = "Opcja pozwala wyłączyć konto w procesie synchronizacji \r\nnp. ze względu na zabloko" +
    "wany klucz API.";
            // 
            // lblCzasSesji
            // 
            this.lblCzasSesji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblCzasSesji.Appearance.Options.UseFont = true;
            this.lblCzasSesji.Location = new System.Drawing.Point(166, 169);
            this.lblCzasSesji.Name = "lblCzasSesji";
            this.lblCzasSesji.Size = new System.Drawing.Size(204, 13);
            this.lblCzasSesji.TabIndex = 10;
            this.lblCzasSesji.Text = "Czas lokalnej sesji WebAPI (w minutach)";
            this.lblCzasSesji.ToolTip = resources.GetString("lblCzasSesji.ToolTip");
            // 
            // lblTimeout
            // 
            this.lblTimeout.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTimeout.Appearance.Options.UseFont = true;
            this.lblTimeout.Location = new System.Drawing.Point(166, 141);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(291, 13);
            this.lblTimeout.TabIndex = 10;
            this.lblTimeout.Text = "Czas oczekiwania na połączenie z WebAPI (w sekundach)";
            // 
            // lblWystawWSynchro
            // 
            this.lblWystawWSynchro.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWystawWSynchro.Appearance.Options.UseFont = true;
            this.lblWystawWSynchro.Location = new System.Drawing.Point(166, 113);
            this.lblWystawWSynchro.Name = "lblWystawWSynchro";
            this.lblWystawWSynchro.Size = new System.Drawing.Size(288, 13);
            this.lblWystawWSynchro.TabIndex = 7;
            this.lblWystawWSynchro.Text = "Wystaw aukcje \"Do wystawienia\" podczas synchronizacji";
            // 
            // lblAutoZamowienie
            // 
            this.lblAutoZamowienie.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAutoZamowienie.Appearance.Options.UseFont = true;
            this.lblAutoZamowienie.Location = new System.Drawing.Point(166, 87);
            this.lblAutoZamowienie.Name = "lblAutoZamowienie";
            this.lblAutoZamowienie.Size = new System.Drawing.Size(257, 13);
            this.lblAutoZamowienie.TabIndex = 5;
            this.lblAutoZamowienie.Text = "Automatycznie przenoś transakcje na zamówienie.";
            // 
            // cmbAutoWystawAukcje
            // 
            this.cmbAutoWystawAukcje.Location = new System.Drawing.Point(16, 110);
            this.cmbAutoWystawAukcje.Name = "cmbAutoWystawAukcje";
            this.cmbAutoWystawAukcje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoWystawAukcje.Properties.DropDownRows = 3;
            this.cmbAutoWystawAukcje.Properties.Items.AddRange(new object[] {
            "Nie",
            "Allegro",
            "RALSAVEL Aukcje"});
            this.cmbAutoWystawAukcje.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAutoWystawAukcje.Size = new System.Drawing.Size(142, 20);
            this.cmbAutoWystawAukcje.TabIndex = 8;
            this.cmbAutoWystawAukcje.ToolTip = resources.GetString("cmbAutoWystawAukcje.ToolTip");
            this.cmbAutoWystawAukcje.ToolTipController = this.toolTipController1;
            this.cmbAutoWystawAukcje.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AllowHtmlText = true;
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            // 
            // cmbAutoZamowienie
            // 
            this.cmbAutoZamowienie.Location = new System.Drawing.Point(16, 84);
            this.cmbAutoZamowienie.Name = "cmbAutoZamowienie";
            this.cmbAutoZamowienie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoZamowienie.Properties.DropDownRows = 3;
            this.cmbAutoZamowienie.Properties.Items.AddRange(new object[] {
            "Nie",
            "Opłacone PayU",
            "Wszystkie"});
            this.cmbAutoZamowienie.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAutoZamowienie.Size = new System.Drawing.Size(142, 20);
            this.cmbAutoZamowienie.TabIndex = 6;
            this.cmbAutoZamowienie.ToolTip = "Opcja pozwala tworzyć automatycznie zamówienia w RALSAVEL Mag, \r\nktóre są opłacone p" +
    "rzez PayU.";
            // 
            // chkAutoSynchro
            // 
            this.chkAutoSynchro.Location = new System.Drawing.Point(16, 13);
            this.chkAutoSynchro.Name = "chkAutoSynchro";
            this.chkAutoSynchro.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkAutoSynchro.Properties.Appearance.Options.UseFont = true;
            this.chkAutoSynchro.Properties.Caption = "Synchronizuj dane automatycznie";
            this.chkAutoSynchro.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAutoSynchro.Properties.ValueChecked = (byte)1;
            this.chkAutoSynchro.Properties.ValueUnchecked = (byte)0;
            this.chkAutoSynchro.Size = new System.Drawing.Size(201, 20);
            this.chkAutoSynchro.TabIndex = 0;
            this.chkAutoSynchro.ToolTip = "Synchronizacja konta realizowana jest automatycznie w trakcie pracy aplikacji.";
            this.chkAutoSynchro.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // spinEditTimeout
            // 
            this.spinEditTimeout.EditValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditTimeout.Location = new System.Drawing.Point(91, 138);
            this.spinEditTimeout.Name = "spinEditTimeout";
            this.spinEditTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTimeout.Properties.IsFloatValue = false;
            this.spinEditTimeout.Properties.Mask.EditMask = "N00";
            this.spinEditTimeout.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditTimeout.Properties.MinValue = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.spinEditTimeout.Size = new System.Drawing.Size(67, 20);
            this.spinEditTimeout.TabIndex = 9;
            // 
            // spinAutoSynchroInterwal
            // 
            this.spinAutoSynchroInterwal.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinAutoSynchroInterwal.Location = new System.Drawing.Point(230, 14);
            this.spinAutoSynchroInterwal.Name = "spinAutoSynchroInterwal";
            this.spinAutoSynchroInterwal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAutoSynchroInterwal.Properties.IsFloatValue = false;
            this.spinAutoSynchroInterwal.Properties.Mask.EditMask = "N00";
            this.spinAutoSynchroInterwal.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinAutoSynchroInterwal.Properties.MinValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinAutoSynchroInterwal.Size = new System.Drawing.Size(67, 20);
            this.spinAutoSynchroInterwal.TabIndex = 1;
            // 
            // xtUslugaSynchronizacji
            // 
            this.xtUslugaSynchronizacji.Controls.Add(this.gcUwagaUslugaSynchro);
            this.xtUslugaSynchronizacji.Controls.Add(this.sBtnZarzadzajUsluga);
            this.xtUslugaSynchronizacji.Controls.Add(this.sBtnInfoKonfiguracjaUslugi);
            this.xtUslugaSynchronizacji.Controls.Add(this.lblKonfiguracjaUslugi);
            this.xtUslugaSynchronizacji.Name = "xtUslugaSynchronizacji";
            this.xtUslugaSynchronizacji.Size = new System.Drawing.Size(639, 660);
            this.xtUslugaSynchronizacji.Text = "Usługa synchronizacji";
            // 
            // gcUwagaUslugaSynchro
            // 
            this.gcUwagaUslugaSynchro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUwagaUslugaSynchro.Controls.Add(this.lblUwagaUslugaSynchro);
            this.gcUwagaUslugaSynchro.Location = new System.Drawing.Point(16, 73);
            this.gcUwagaUslugaSynchro.Name = "gcUwagaUslugaSynchro";
            this.gcUwagaUslugaSynchro.Size = new System.Drawing.Size(611, 69);
            this.gcUwagaUslugaSynchro.TabIndex = 39;
            this.gcUwagaUslugaSynchro.Text = "Uwaga";
            // 
            // lblUwagaUslugaSynchro
            // 
            this.lblUwagaUslugaSynchro.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblUwagaUslugaSynchro.Appearance.Options.UseFont = true;
            this.lblUwagaUslugaSynchro.Location = new System.Drawing.Point(16, 34);
            this.lblUwagaUslugaSynchro.Name = "lblUwagaUslugaSynchro";
            this.lblUwagaUslugaSynchro.Size = new System.Drawing.Size(558, 13);
            this.lblUwagaUslugaSynchro.TabIndex = 0;
            this.lblUwagaUslugaSynchro.Text = "Usługa synchronizacji obsługuje tylko bazy danych, które są w wariancie licencji n" +
    "a 3000 produktów lub więcej!";
            // 
            // sBtnZarzadzajUsluga
            // 
            this.sBtnZarzadzajUsluga.Location = new System.Drawing.Point(16, 32);
            this.sBtnZarzadzajUsluga.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnZarzadzajUsluga.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnZarzadzajUsluga.Name = "sBtnZarzadzajUsluga";
            this.sBtnZarzadzajUsluga.Size = new System.Drawing.Size(159, 23);
            this.sBtnZarzadzajUsluga.TabIndex = 38;
            this.sBtnZarzadzajUsluga.Text = "Zarządzaj usługą";
            this.sBtnZarzadzajUsluga.Click += new System.EventHandler(this.sBtnZarzadzajUsluga_Click);
            // 
            // sBtnInfoKonfiguracjaUslugi
            // 
            this.sBtnInfoKonfiguracjaUslugi.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sBtnInfoKonfiguracjaUslugi.Appearance.Options.UseBackColor = true;
            this.sBtnInfoKonfiguracjaUslugi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnInfoKonfiguracjaUslugi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sBtnInfoKonfiguracjaUslugi.ImageOptions.Image")));
            this.sBtnInfoKonfiguracjaUslugi.Location = new System.Drawing.Point(416, 8);
            this.sBtnInfoKonfiguracjaUslugi.Name = "sBtnInfoKonfiguracjaUslugi";
            this.sBtnInfoKonfiguracjaUslugi.Size = new System.Drawing.Size(28, 23);
            this.sBtnInfoKonfiguracjaUslugi.TabIndex = 37;
            this.sBtnInfoKonfiguracjaUslugi.Click += new System.EventHandler(this.sBtnInfoKonfiguracjaUslugi_Click);
            // 
            // lblKonfiguracjaUslugi
            // 
            this.lblKonfiguracjaUslugi.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKonfiguracjaUslugi.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lblKonfiguracjaUslugi.Appearance.Options.UseFont = true;
            this.lblKonfiguracjaUslugi.Appearance.Options.UseForeColor = true;
            this.lblKonfiguracjaUslugi.Location = new System.Drawing.Point(16, 13);
            this.lblKonfiguracjaUslugi.Name = "lblKonfiguracjaUslugi";
            this.lblKonfiguracjaUslugi.Size = new System.Drawing.Size(379, 13);
            this.lblKonfiguracjaUslugi.TabIndex = 24;
            this.lblKonfiguracjaUslugi.Text = "Zarządzaj usługą automatycznej synchronizacji danych na tym komputerze";
            // 
            // backstageViewClientAukcje
            // 
            this.backstageViewClientAukcje.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.backstageViewClientAukcje.Appearance.Options.UseFont = true;
            this.backstageViewClientAukcje.Controls.Add(this.xtControlAukcje);
            this.backstageViewClientAukcje.Location = new System.Drawing.Point(204, 0);
            this.backstageViewClientAukcje.Name = "backstageViewClientAukcje";
            this.backstageViewClientAukcje.Size = new System.Drawing.Size(641, 685);
            this.backstageViewClientAukcje.TabIndex = 1;
            // 
            // xtControlAukcje
            // 
            this.xtControlAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControlAukcje.Location = new System.Drawing.Point(0, 0);
            this.xtControlAukcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtControlAukcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtControlAukcje.Name = "xtControlAukcje";
            this.xtControlAukcje.SelectedTabPage = this.xTabAukcje;
            this.xtControlAukcje.Size = new System.Drawing.Size(641, 685);
            this.xtControlAukcje.TabIndex = 0;
            this.xtControlAukcje.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabAukcje});
            // 
            // xTabAukcje
            // 
            this.xTabAukcje.Controls.Add(this.lblKojarzAukcjeTowar);
            this.xTabAukcje.Controls.Add(this.cmbKojarzAukcjeTowar);
            this.xTabAukcje.Controls.Add(this.lblKojarzNrKatalogowy);
            this.xTabAukcje.Controls.Add(this.cmbKojarzNrKatalogowy);
            this.xTabAukcje.Controls.Add(this.txtSzerokosc);
            this.xTabAukcje.Controls.Add(this.txtWysokosc);
            this.xTabAukcje.Controls.Add(this.chkWymusRozmiarZdjecia);
            this.xTabAukcje.Controls.Add(this.chkUstawiajDomJakoMiniature);
            this.xTabAukcje.Controls.Add(this.chkUcinajNazweDoOstSpacji);
            this.xTabAukcje.Controls.Add(this.chkWystawiamFaktury);
            this.xTabAukcje.Controls.Add(this.chkPodpowiadajEAN);
            this.xTabAukcje.Controls.Add(this.chkPodpowiadajOstatniTytulAukcji);
            this.xTabAukcje.Controls.Add(this.chkZezwalajNaAukcjeBezZdjec);
            this.xTabAukcje.Controls.Add(this.chkDodajTagImgDoLinkowZdjec);
            this.xTabAukcje.Controls.Add(this.chkPolaFormularzaOnline);
            this.xTabAukcje.Controls.Add(this.spinEditProponujStanIlosc);
            this.xTabAukcje.Controls.Add(this.cmbProponujStan);
            this.xTabAukcje.Controls.Add(this.txtLokalizacja);
            this.xTabAukcje.Controls.Add(this.lblProponujStanIlosc);
            this.xTabAukcje.Controls.Add(this.lblProponujStan);
            this.xTabAukcje.Controls.Add(this.lblSzer);
            this.xTabAukcje.Controls.Add(this.lblWysokosc);
            this.xTabAukcje.Controls.Add(this.lblLokalizacja);
            this.xTabAukcje.Name = "xTabAukcje";
            this.xTabAukcje.Size = new System.Drawing.Size(639, 660);
            this.xTabAukcje.Text = "Aukcje";
            // 
            // lblKojarzAukcjeTowar
            // 
            this.lblKojarzAukcjeTowar.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKojarzAukcjeTowar.Appearance.Options.UseFont = true;
            this.lblKojarzAukcjeTowar.Location = new System.Drawing.Point(25, 102);
            this.lblKojarzAukcjeTowar.Name = "lblKojarzAukcjeTowar";
            this.lblKojarzAukcjeTowar.Size = new System.Drawing.Size(192, 13);
            this.lblKojarzAukcjeTowar.TabIndex = 45;
            this.lblKojarzAukcjeTowar.Text = "Kojarzenie pobranej aukcji z towarem";
            this.lblKojarzAukcjeTowar.ToolTip = "Opcja pozwala na próbę automatycznego przypisania towaru nowo zaimportowanym auk" +
    "cjom na podstawie wybrango parametru.";
            // 
            // cmbKojarzAukcjeTowar
            // 
            this.cmbKojarzAukcjeTowar.Location = new System.Drawing.Point(223, 99);
            this.cmbKojarzAukcjeTowar.Name = "cmbKojarzAukcjeTowar";
            this.cmbKojarzAukcjeTowar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKojarzAukcjeTowar.Properties.DropDownRows = 3;
            this.cmbKojarzAukcjeTowar.Properties.Items.AddRange(new object[] {
            "Nie kojarz",
            "Kod produktu - Nr katologowy",
            "EAN - Kod kreskowy"});
            this.cmbKojarzAukcjeTowar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKojarzAukcjeTowar.Size = new System.Drawing.Size(213, 20);
            this.cmbKojarzAukcjeTowar.TabIndex = 44;
            this.cmbKojarzAukcjeTowar.ToolTip = "Opcja pozwala na próbę automatycznego przypisania towaru nowo zaimportowanym auk" +
    "cjom na podstawie wybrango parametru.";
            // 
            // lblKojarzNrKatalogowy
            // 
            this.lblKojarzNrKatalogowy.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKojarzNrKatalogowy.Appearance.Options.UseFont = true;
            this.lblKojarzNrKatalogowy.Location = new System.Drawing.Point(25, 74);
            this.lblKojarzNrKatalogowy.Name = "lblKojarzNrKatalogowy";
            this.lblKojarzNrKatalogowy.Size = new System.Drawing.Size(175, 13);
            this.lblKojarzNrKatalogowy.TabIndex = 43;
            this.lblKojarzNrKatalogowy.Text = "Kojarzenie indeksu katalogowego";
            this.lblKojarzNrKatalogowy.ToolTip = "Opcja pozwala ustalić pole do którego będzie importowany indeks katalogowy.";
            // 
            // cmbKojarzNrKatalogowy
            // 
            this.cmbKojarzNrKatalogowy.Location = new System.Drawing.Point(206, 71);
            this.cmbKojarzNrKatalogowy.Name = "cmbKojarzNrKatalogowy";
            this.cmbKojarzNrKatalogowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKojarzNrKatalogowy.Properties.DropDownRows = 3;
            this.cmbKojarzNrKatalogowy.Properties.Items.AddRange(new object[] {
            "Nie kojarz",
            "Numer katalogowy części",
            "Kod produktu"});
            this.cmbKojarzNrKatalogowy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKojarzNrKatalogowy.Size = new System.Drawing.Size(230, 20);
            this.cmbKojarzNrKatalogowy.TabIndex = 42;
            this.cmbKojarzNrKatalogowy.ToolTip = "Opcja pozwala ustalić pole do którego będzie importowany indeks katalogowy.";
            // 
            // txtSzerokosc
            // 
            this.txtSzerokosc.EditValue = "640";
            this.txtSzerokosc.Enabled = false;
            this.txtSzerokosc.Location = new System.Drawing.Point(368, 151);
            this.txtSzerokosc.Name = "txtSzerokosc";
            this.txtSzerokosc.Properties.Mask.EditMask = "N00";
            this.txtSzerokosc.Properties.MaxLength = 4;
            this.txtSzerokosc.Size = new System.Drawing.Size(68, 20);
            this.txtSzerokosc.TabIndex = 7;
            // 
            // txtWysokosc
            // 
            this.txtWysokosc.EditValue = "480";
            this.txtWysokosc.Enabled = false;
            this.txtWysokosc.Location = new System.Drawing.Point(264, 152);
            this.txtWysokosc.Name = "txtWysokosc";
            this.txtWysokosc.Properties.Mask.EditMask = "N00";
            this.txtWysokosc.Properties.MaxLength = 4;
            this.txtWysokosc.Size = new System.Drawing.Size(68, 20);
            this.txtWysokosc.TabIndex = 6;
            // 
            // chkWymusRozmiarZdjecia
            // 
            this.chkWymusRozmiarZdjecia.EditValue = (byte)0;
            this.chkWymusRozmiarZdjecia.Enabled = false;
            this.chkWymusRozmiarZdjecia.Location = new System.Drawing.Point(25, 152);
            this.chkWymusRozmiarZdjecia.Name = "chkWymusRozmiarZdjecia";
            this.chkWymusRozmiarZdjecia.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkWymusRozmiarZdjecia.Properties.Appearance.Options.UseFont = true;
            this.chkWymusRozmiarZdjecia.Properties.Caption = "Wymuś rozmiar zdjęcia z linku";
            this.chkWymusRozmiarZdjecia.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkWymusRozmiarZdjecia.Properties.ValueChecked = (byte)1;
            this.chkWymusRozmiarZdjecia.Properties.ValueUnchecked = (byte)0;
            this.chkWymusRozmiarZdjecia.Size = new System.Drawing.Size(204, 20);
            this.chkWymusRozmiarZdjecia.TabIndex = 5;
            this.chkWymusRozmiarZdjecia.ToolTip = "Opcja powoduje automatyczne dodawanie tagów html\r\ndo wymuszenia rozmiaru zdjęcia w" +
    " tagu <img src=\"\" />";
            this.chkWymusRozmiarZdjecia.CheckedChanged += new System.EventHandler(this.chkWymusRozmiarZdjecia_CheckedChanged);
            this.chkWymusRozmiarZdjecia.EditValueChanged += new System.EventHandler(this.chkWymusRozmiarZdjecia_CheckedChanged);
            // 
            // chkUstawiajDomJakoMiniature
            // 
            this.chkUstawiajDomJakoMiniature.EditValue = (byte)0;
            this.chkUstawiajDomJakoMiniature.Location = new System.Drawing.Point(25, 228);
            this.chkUstawiajDomJakoMiniature.Name = "chkUstawiajDomJakoMiniature";
            this.chkUstawiajDomJakoMiniature.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkUstawiajDomJakoMiniature.Properties.Appearance.Options.UseFont = true;
            this.chkUstawiajDomJakoMiniature.Properties.Caption = "Ustawiaj automatycznie zdjęcie domyślne jako miniaturę aukcji";
            this.chkUstawiajDomJakoMiniature.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUstawiajDomJakoMiniature.Properties.ValueChecked = (byte)1;
            this.chkUstawiajDomJakoMiniature.Properties.ValueUnchecked = (byte)0;
            this.chkUstawiajDomJakoMiniature.Size = new System.Drawing.Size(440, 20);
            this.chkUstawiajDomJakoMiniature.TabIndex = 4;
            this.chkUstawiajDomJakoMiniature.ToolTip = resources.GetString("chkUstawiajDomJakoMiniature.ToolTip");
            // 
            // chkUcinajNazweDoOstSpacji
            // 
            this.chkUcinajNazweDoOstSpacji.EditValue = (byte)1;
            this.chkUcinajNazweDoOstSpacji.Location = new System.Drawing.Point(25, 203);
            this.chkUcinajNazweDoOstSpacji.Name = "chkUcinajNazweDoOstSpacji";
            this.chkUcinajNazweDoOstSpacji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkUcinajNazweDoOstSpacji.Properties.Appearance.Options.UseFont = true;
            this.chkUcinajNazweDoOstSpacji.Properties.Caption = "Ucinaj nazwę w tytule do ostatniej spacji przy wystawianiu z profilu";
            this.chkUcinajNazweDoOstSpacji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkUcinajNazweDoOstSpacji.Properties.ValueChecked = (byte)1;
            this.chkUcinajNazweDoOstSpacji.Properties.ValueUnchecked = (byte)0;
            this.chkUcinajNazweDoOstSpacji.Size = new System.Drawing.Size(440, 20);
            this.chkUcinajNazweDoOstSpacji.TabIndex = 4;
            this.chkUcinajNazweDoOstSpacji.ToolTip = resources.GetString("chkUcinajNazweDoOstSpacji.ToolTip");
            // 
            // chkWystawiamFaktury
            // 
            this.chkWystawiamFaktury.EditValue = (byte)1;
            this.chkWystawiamFaktury.Location = new System.Drawing.Point(25, 178);
            this.chkWystawiamFaktury.Name = "chkWystawiamFaktury";
            this.chkWystawiamFaktury.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkWystawiamFaktury.Properties.Appearance.Options.UseFont = true;
            this.chkWystawiamFaktury.Properties.Caption = "Sprzedający wystawia Faktury VAT";
            this.chkWystawiamFaktury.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkWystawiamFaktury.Properties.ValueChecked = (byte)1;
            this.chkWystawiamFaktury.Properties.ValueUnchecked = (byte)0;
            this.chkWystawiamFaktury.Size = new System.Drawing.Size(440, 20);
            this.chkWystawiamFaktury.TabIndex = 4;
            this.chkWystawiamFaktury.ToolTip = "Opcja powoduje automatyczne dodawanie podczas\r\nwystawiania aukcji opcji Sprzedają" +
    "cy wystawia faktury VAT.";
            // 
            // chkPodpowiadajEAN
            // 
            this.chkPodpowiadajEAN.EditValue = (byte)1;
            this.chkPodpowiadajEAN.Location = new System.Drawing.Point(25, 301);
            this.chkPodpowiadajEAN.Name = "chkPodpowiadajEAN";
            this.chkPodpowiadajEAN.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPodpowiadajEAN.Properties.Appearance.Options.UseFont = true;
            this.chkPodpowiadajEAN.Properties.Caption = "Podpowiadaj domyślny kod EAN z towaru";
            this.chkPodpowiadajEAN.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPodpowiadajEAN.Properties.ValueChecked = (byte)1;
            this.chkPodpowiadajEAN.Properties.ValueUnchecked = (byte)0;
            this.chkPodpowiadajEAN.Size = new System.Drawing.Size(440, 20);
            this.chkPodpowiadajEAN.TabIndex = 4;
            this.chkPodpowiadajEAN.ToolTip = "Opcja umożliwia automatyczne podpowiadania domyślnego kodu EAN\r\nw trakcie tworze" +
    "nia nowej aukcji.";
            // 
            // chkPodpowiadajOstatniTytulAukcji
            // 
            this.chkPodpowiadajOstatniTytulAukcji.EditValue = (byte)1;
            this.chkPodpowiadajOstatniTytulAukcji.Location = new System.Drawing.Point(25, 278);
            this.chkPodpowiadajOstatniTytulAukcji.Name = "chkPodpowiadajOstatniTytulAukcji";
            this.chkPodpowiadajOstatniTytulAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPodpowiadajOstatniTytulAukcji.Properties.Appearance.Options.UseFont = true;
            this.chkPodpowiadajOstatniTytulAukcji.Properties.Caption = "Podpowiadaj tytuł z ostatniej aukcji";
            this.chkPodpowiadajOstatniTytulAukcji.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPodpowiadajOstatniTytulAukcji.Properties.ValueChecked = (byte)1;
            this.chkPodpowiadajOstatniTytulAukcji.Properties.ValueUnchecked = (byte)0;
            this.chkPodpowiadajOstatniTytulAukcji.Size = new System.Drawing.Size(440, 20);
            this.chkPodpowiadajOstatniTytulAukcji.TabIndex = 4;
            this.chkPodpowiadajOstatniTytulAukcji.ToolTip = "Opcja umożliwia automatyczne podpowiadania tytułu z ostatniej aukcji \r\ndla danego " +
    "towaru w trakcie tworzena nowej aukcji.";
            // 
            // chkZezwalajNaAukcjeBezZdjec
            // 
            this.chkZezwalajNaAukcjeBezZdjec.EditValue = (byte)1;
            this.chkZezwalajNaAukcjeBezZdjec.Location = new System.Drawing.Point(25, 253);
            this.chkZezwalajNaAukcjeBezZdjec.Name = "chkZezwalajNaAukcjeBezZdjec";
            this.chkZezwalajNaAukcjeBezZdjec.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkZezwalajNaAukcjeBezZdjec.Properties.Appearance.Options.UseFont = true;
            this.chkZezwalajNaAukcjeBezZdjec.Properties.Caption = "Zezwalaj na wystawianie aukcji bez zdjęć";
            this.chkZezwalajNaAukcjeBezZdjec.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkZezwalajNaAukcjeBezZdjec.Properties.ValueChecked = (byte)1;
            this.chkZezwalajNaAukcjeBezZdjec.Properties.ValueUnchecked = (byte)0;
            this.chkZezwalajNaAukcjeBezZdjec.Size = new System.Drawing.Size(440, 20);
            this.chkZezwalajNaAukcjeBezZdjec.TabIndex = 4;
            this.chkZezwalajNaAukcjeBezZdjec.ToolTip = "Opcja umożliwia zablokowanie wystawienia aukcji jeśli\r\nużytkownik nie wybrał zdję" +
    "cia w aukcji.\r\nKontrola przeprowadzana jest w momencie wystawiania aukcji.";
            // 
            // chkDodajTagImgDoLinkowZdjec
            // 
            this.chkDodajTagImgDoLinkowZdjec.EditValue = (byte)1;
            this.chkDodajTagImgDoLinkowZdjec.Location = new System.Drawing.Point(25, 127);
            this.chkDodajTagImgDoLinkowZdjec.Name = "chkDodajTagImgDoLinkowZdjec";
            this.chkDodajTagImgDoLinkowZdjec.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkDodajTagImgDoLinkowZdjec.Properties.Appearance.Options.UseFont = true;
            this.chkDodajTagImgDoLinkowZdjec.Properties.Caption = "Dodaj automatycznie znacznik <img src> do linków zdjęć przy wystawianiu";
            this.chkDodajTagImgDoLinkowZdjec.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkDodajTagImgDoLinkowZdjec.Properties.ValueChecked = (byte)1;
            this.chkDodajTagImgDoLinkowZdjec.Properties.ValueUnchecked = (byte)0;
            this.chkDodajTagImgDoLinkowZdjec.Size = new System.Drawing.Size(440, 20);
            this.chkDodajTagImgDoLinkowZdjec.TabIndex = 4;
            this.chkDodajTagImgDoLinkowZdjec.ToolTip = resources.GetString("chkDodajTagImgDoLinkowZdjec.ToolTip");
            this.chkDodajTagImgDoLinkowZdjec.CheckedChanged += new System.EventHandler(this.chkDodajTagImgDoLinkowZdjec_CheckedChanged);
            this.chkDodajTagImgDoLinkowZdjec.EditValueChanged += new System.EventHandler(this.chkDodajTagImgDoLinkowZdjec_EditValueChanged);
            // 
            // chkPolaFormularzaOnline
            // 
            this.chkPolaFormularzaOnline.Enabled = false;
            this.chkPolaFormularzaOnline.Location = new System.Drawing.Point(25, 326);
            this.chkPolaFormularzaOnline.Name = "chkPolaFormularzaOnline";
            this.chkPolaFormularzaOnline.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkPolaFormularzaOnline.Properties.Appearance.Options.UseFont = true;
            this.chkPolaFormularzaOnline.Properties.Caption = "Pobieraj pola formularza online";
            this.chkPolaFormularzaOnline.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPolaFormularzaOnline.Properties.ValueChecked = (byte)1;
            this.chkPolaFormularzaOnline.Properties.ValueUnchecked = (byte)0;
            this.chkPolaFormularzaOnline.Size = new System.Drawing.Size(185, 20);
            this.chkPolaFormularzaOnline.TabIndex = 3;
            this.chkPolaFormularzaOnline.ToolTip = "Opcja powoduje pobieranie pól formularza online przy \r\nkażdej wystawianej aukcji" +
    ", zamiast lokalnej kopii pól formularza.\r\nOpcja może wydłużyć prces ładowania pól" +
    " formularza.";
            this.chkPolaFormularzaOnline.Visible = false;
            // 
            // spinEditProponujStanIlosc
            // 
            this.spinEditProponujStanIlosc.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditProponujStanIlosc.Enabled = false;
            this.spinEditProponujStanIlosc.Location = new System.Drawing.Point(332, 41);
            this.spinEditProponujStanIlosc.Name = "spinEditProponujStanIlosc";
            this.spinEditProponujStanIlosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditProponujStanIlosc.Properties.IsFloatValue = false;
            this.spinEditProponujStanIlosc.Properties.Mask.EditMask = "N00";
            this.spinEditProponujStanIlosc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditProponujStanIlosc.Size = new System.Drawing.Size(104, 20);
            this.spinEditProponujStanIlosc.TabIndex = 2;
            // 
            // cmbProponujStan
            // 
            this.cmbProponujStan.Location = new System.Drawing.Point(103, 41);
            this.cmbProponujStan.Name = "cmbProponujStan";
            this.cmbProponujStan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProponujStan.Properties.DropDownRows = 4;
            this.cmbProponujStan.Properties.Items.AddRange(new object[] {
            "Stan bieżący",
            "Ilość dostępna",
            "Zawsze 1 ",
            "Wybrana ilość"});
            this.cmbProponujStan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProponujStan.Size = new System.Drawing.Size(168, 20);
            this.cmbProponujStan.TabIndex = 1;
            this.cmbProponujStan.ToolTip = "Opcja określa stan jaki proponowany będzie do pola\r\nIlość podczas wystawiania lub" +
    " edytowania ilości w aukcji.";
            this.cmbProponujStan.SelectedValueChanged += new System.EventHandler(this.cmbProponujStan_SelectedValueChanged);
            // 
            // txtLokalizacja
            // 
            this.txtLokalizacja.Location = new System.Drawing.Point(103, 9);
            this.txtLokalizacja.Name = "txtLokalizacja";
            this.txtLokalizacja.Size = new System.Drawing.Size(333, 20);
            this.txtLokalizacja.TabIndex = 0;
            this.txtLokalizacja.ToolTip = "Jeżeli pole jest puste w pole miejscowość (Lokalizacja w Allegro)\r\nwstawiona zost" +
    "anie miejscowość z adresu firmy.";
            // 
            // lblProponujStanIlosc
            // 
            this.lblProponujStanIlosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProponujStanIlosc.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.lblProponujStanIlosc.Appearance.Options.UseFont = true;
            this.lblProponujStanIlosc.Appearance.Options.UseForeColor = true;
            this.lblProponujStanIlosc.Location = new System.Drawing.Point(302, 44);
            this.lblProponujStanIlosc.Name = "lblProponujStanIlosc";
            this.lblProponujStanIlosc.Size = new System.Drawing.Size(23, 13);
            this.lblProponujStanIlosc.TabIndex = 0;
            this.lblProponujStanIlosc.Text = "Ilość";
            // 
            // lblProponujStan
            // 
            this.lblProponujStan.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProponujStan.Appearance.Options.UseFont = true;
            this.lblProponujStan.Location = new System.Drawing.Point(25, 44);
            this.lblProponujStan.Name = "lblProponujStan";
            this.lblProponujStan.Size = new System.Drawing.Size(73, 13);
            this.lblProponujStan.TabIndex = 0;
            this.lblProponujStan.Text = "Proponuj stan";
            // 
            // lblSzer
            // 
            this.lblSzer.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSzer.Appearance.Options.UseFont = true;
            this.lblSzer.Location = new System.Drawing.Point(338, 154);
            this.lblSzer.Name = "lblSzer";
            this.lblSzer.Size = new System.Drawing.Size(24, 13);
            this.lblSzer.TabIndex = 0;
            this.lblSzer.Text = "Szer.";
            // 
            // lblWysokosc
            // 
            this.lblWysokosc.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWysokosc.Appearance.Options.UseFont = true;
            this.lblWysokosc.Location = new System.Drawing.Point(234, 155);
            this.lblWysokosc.Name = "lblWysokosc";
            this.lblWysokosc.Size = new System.Drawing.Size(24, 13);
            this.lblWysokosc.TabIndex = 0;
            this.lblWysokosc.Text = "Wys.";
            // 
            // lblLokalizacja
            // 
            this.lblLokalizacja.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLokalizacja.Appearance.Options.UseFont = true;
            this.lblLokalizacja.Location = new System.Drawing.Point(25, 14);
            this.lblLokalizacja.Name = "lblLokalizacja";
            this.lblLokalizacja.Size = new System.Drawing.Size(65, 13);
            this.lblLokalizacja.TabIndex = 0;
            this.lblLokalizacja.Text = "Miejscowość";
            this.lblLokalizacja.ToolTip = "Pozwala wpisać inną zawartość pola Lokalizacja\r\nw aukcji np. INTERNET. Domyślnie" +
    " system pobiera\r\ndane adresowe z firmy.";
            // 
            // backstageViewClientTransakcje
            // 
            this.backstageViewClientTransakcje.Controls.Add(this.xtControlTransakcje);
            this.backstageViewClientTransakcje.Location = new System.Drawing.Point(204, 0);
            this.backstageViewClientTransakcje.Name = "backstageViewClientTransakcje";
            this.backstageViewClientTransakcje.Size = new System.Drawing.Size(641, 685);
            this.backstageViewClientTransakcje.TabIndex = 3;
            // 
            // xtControlTransakcje
            // 
            this.xtControlTransakcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtControlTransakcje.Location = new System.Drawing.Point(0, 0);
            this.xtControlTransakcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.xtControlTransakcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtControlTransakcje.Name = "xtControlTransakcje";
            this.xtControlTransakcje.SelectedTabPage = this.xtpTransakcje;
            this.xtControlTransakcje.Size = new System.Drawing.Size(641, 685);
            this.xtControlTransakcje.TabIndex = 6;
            this.xtControlTransakcje.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpTransakcje});
            // 
            // xtpTransakcje
            // 
            this.xtpTransakcje.Controls.Add(this.chkLoginKupujacegoZamowienie);
            this.xtpTransakcje.Controls.Add(this.lblBlokTransakcji);
            this.xtpTransakcje.Controls.Add(this.cmbBlokadaTransakcji);
            this.xtpTransakcje.Controls.Add(this.chkBlokujKolejneZamowienie);
            this.xtpTransakcje.Controls.Add(this.lblTypDokFinansowego);
            this.xtpTransakcje.Controls.Add(this.cmbTypDokFinansowego);
            this.xtpTransakcje.Controls.Add(this.lblDataRealizacjiTransakcji);
            this.xtpTransakcje.Controls.Add(this.cmbDataRealizacjiTransakcji);
            this.xtpTransakcje.Controls.Add(this.lblDataZamowienia);
            this.xtpTransakcje.Controls.Add(this.cmbDataZamowienia);
            this.xtpTransakcje.Controls.Add(this.lblKosztyDlaTransakcjiWGrupieWaluta);
            this.xtpTransakcje.Controls.Add(this.txtKosztyDlaTransakcjiWGrupieWartosc);
            this.xtpTransakcje.Controls.Add(this.lblKosztyDlaTransakcjiWGrupie);
            this.xtpTransakcje.Controls.Add(this.cmbKosztyDlaTransakcjiWGrupie);
            this.xtpTransakcje.Controls.Add(this.chkDodajFormeWOpisPozycji);
            this.xtpTransakcje.Controls.Add(this.sBtnCzyscKontrahenta);
            this.xtpTransakcje.Controls.Add(this.lblNazwaKontrahenta);
            this.xtpTransakcje.Controls.Add(this.sBtnWyborKontrahenta);
            this.xtpTransakcje.Controls.Add(this.txtNazwaKontrahenta);
            this.xtpTransakcje.Controls.Add(this.sBtnWybierzEtykiete);
            this.xtpTransakcje.Controls.Add(this.txtNazwaEtykiety);
            this.xtpTransakcje.Controls.Add(this.chkPrzypiszEtykieteDoZamowienia);
            this.xtpTransakcje.Controls.Add(this.chkAnulujZamPoAnulowaniuTransakcji);
            this.xtpTransakcje.Name = "xtpTransakcje";
            this.xtpTransakcje.Size = new System.Drawing.Size(639, 660);
            this.xtpTransakcje.Text = "Transakcje";
            // 
            // chkLoginKupujacegoZamowienie
            // 
            this.chkLoginKupujacegoZamowienie.EditValue = ((byte)(0));
            this.chkLoginKupujacegoZamowienie.Location = new System.Drawing.Point(17, 137);
            this.chkLoginKupujacegoZamowienie.Name = "chkLoginKupujacegoZamowienie";
            this.chkLoginKupujacegoZamowienie.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkLoginKupujacegoZamowienie.Properties.Appearance.Options.UseFont = true;
            this.chkLoginKupujacegoZamowienie.Properties.Caption = "Dodaj login konta Allegro z którego został zakupiony artykuł";
            this.chkLoginKupujacegoZamowienie.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkLoginKupujacegoZamowienie.Properties.ValueChecked = ((byte)(1));
            this.chkLoginKupujacegoZamowienie.Properties.ValueUnchecked = ((byte)(0));
            this.chkLoginKupujacegoZamowienie.Size = new System.Drawing.Size(427, 20);
            this.chkLoginKupujacegoZamowienie.TabIndex = 42;
            // 
            // lblBlokTransakcji
            // 
            this.lblBlokTransakcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBlokTransakcji.Appearance.Options.UseFont = true;
            this.lblBlokTransakcji.Location = new System.Drawing.Point(202, 280);
            this.lblBlokTransakcji.Name = "lblBlokTransakcji";
            this.lblBlokTransakcji.Size = new System.Drawing.Size(149, 13);
            this.lblBlokTransakcji.TabIndex = 41;
            this.lblBlokTransakcji.Text = "Blokada transakcji w serwisie";
            // 
            // cmbBlokadaTransakcji
            // 
            this.cmbBlokadaTransakcji.Location = new System.Drawing.Point(17, 277);
            this.cmbBlokadaTransakcji.Name = "cmbBlokadaTransakcji";
        }
    }
}
