namespace WFAukcje.Kontrolki
{
    partial class GaleriaZdjec
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcGaleriaZdjec = new DevExpress.XtraGrid.GridControl();
            this.bidingSourceZdjeciaArtykulu = new System.Windows.Forms.BindingSource(this.components);
            this.cvGaleriaZdjec = new DevExpress.XtraGrid.Views.Card.CardView();
            this.colZdjecie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaZdjecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEditRadio = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWybrane = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUsun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiniatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupZdjecia = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.paelOpcje = new DevExpress.XtraEditors.PanelControl();
            this.cmbFiltrTylkoWybrane = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblWybrane = new DevExpress.XtraEditors.LabelControl();
            this.sbtnCzyscFiltrTylkoWybrane = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnOdznaczWszystko = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnZaznaczWszystko = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGaleriaZdjec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bidingSourceZdjeciaArtykulu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvGaleriaZdjec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupZdjecia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paelOpcje)).BeginInit();
            this.paelOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTylkoWybrane.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGaleriaZdjec
            // 
            this.gcGaleriaZdjec.AllowDrop = true;
            this.gcGaleriaZdjec.DataSource = this.bidingSourceZdjeciaArtykulu;
            this.gcGaleriaZdjec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGaleriaZdjec.Location = new System.Drawing.Point(0, 41);
            this.gcGaleriaZdjec.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcGaleriaZdjec.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcGaleriaZdjec.MainView = this.cvGaleriaZdjec;
            this.gcGaleriaZdjec.Name = "gcGaleriaZdjec";
            this.gcGaleriaZdjec.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCheckEditRadio,
            this.repCheckEdit});
            this.gcGaleriaZdjec.Size = new System.Drawing.Size(619, 375);
            this.gcGaleriaZdjec.TabIndex = 0;
            this.gcGaleriaZdjec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cvGaleriaZdjec});
            // 
            // bidingSourceZdjeciaArtykulu
            // 
            this.bidingSourceZdjeciaArtykulu.DataSource = typeof(WFAukcje.Klasy.ZdjecieArtykulu);
            // 
            // cvGaleriaZdjec
            // 
            this.cvGaleriaZdjec.CardCaptionFormat = "{2}";
            this.cvGaleriaZdjec.CardWidth = 250;
            this.cvGaleriaZdjec.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZdjecie,
            this.colNazwaZdjecia,
            this.colDomyslne,
            this.colWybrane,
            this.colUsun,
            this.colMiniatura});
            this.cvGaleriaZdjec.GridControl = this.gcGaleriaZdjec;
            this.cvGaleriaZdjec.Name = "cvGaleriaZdjec";
            this.cvGaleriaZdjec.OptionsBehavior.AllowExpandCollapse = false;
            this.cvGaleriaZdjec.OptionsBehavior.FieldAutoHeight = true;
            this.cvGaleriaZdjec.OptionsView.ShowCardExpandButton = false;
            this.cvGaleriaZdjec.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.cvGaleriaZdjec.OptionsView.ShowQuickCustomizeButton = false;
            this.cvGaleriaZdjec.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.cvGaleriaZdjec_CustomDrawCardFieldCaption);
            this.cvGaleriaZdjec.MouseDown += new System.Windows.Forms.MouseEventHandler(cvGaleriaZdjec_MouseDown);
            this.cvGaleriaZdjec.MouseUp += new System.Windows.Forms.MouseEventHandler(cvGaleriaZdjec_MouseUp);
            this.cvGaleriaZdjec.MouseMove += new System.Windows.Forms.MouseEventHandler(cvGaleriaZdjec_MouseMove);
            // 
            // colZdjecie
            // 
            this.colZdjecie.Caption = "Zdjęcie";
            this.colZdjecie.FieldName = "Zdjecie";
            this.colZdjecie.Name = "colZdjecie";
            this.colZdjecie.OptionsColumn.AllowEdit = false;
            this.colZdjecie.Visible = true;
            this.colZdjecie.VisibleIndex = 0;
            // 
            // colNazwaZdjecia
            // 
            this.colNazwaZdjecia.FieldName = "NazwaZdjecia";
            this.colNazwaZdjecia.Name = "colNazwaZdjecia";
            this.colNazwaZdjecia.OptionsColumn.AllowEdit = false;
            // 
            // colDomyslne
            // 
            this.colDomyslne.ColumnEdit = this.repCheckEditRadio;
            this.colDomyslne.FieldName = "Domyslne";
            this.colDomyslne.Name = "colDomyslne";
            this.colDomyslne.Visible = true;
            this.colDomyslne.VisibleIndex = 1;
            // 
            // repCheckEditRadio
            // 
            this.repCheckEditRadio.AutoHeight = false;
            this.repCheckEditRadio.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.repCheckEditRadio.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckEditRadio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckEditRadio.Name = "repCheckEditRadio";
            this.repCheckEditRadio.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // colWybrane
            // 
            this.colWybrane.ColumnEdit = this.repCheckEdit;
            this.colWybrane.FieldName = "Wybrane";
            this.colWybrane.Name = "colWybrane";
            this.colWybrane.Visible = true;
            this.colWybrane.VisibleIndex = 2;
            // 
            // repCheckEdit
            // 
            this.repCheckEdit.AutoHeight = false;
            this.repCheckEdit.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.repCheckEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repCheckEdit.Name = "repCheckEdit";
            this.repCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repCheckEdit.EditValueChanged += new System.EventHandler(this.repCheckEdit_EditValueChanged);
            // 
            // colUsun
            // 
            this.colUsun.Caption = "Usuń";
            this.colUsun.ColumnEdit = this.repCheckEdit;
            this.colUsun.FieldName = "Usun";
            this.colUsun.Name = "colUsun";
            this.colUsun.Visible = true;
            this.colUsun.VisibleIndex = 3;
            // 
            // colMiniatura
            // 
            this.colMiniatura.ColumnEdit = this.repCheckEditRadio;
            this.colMiniatura.FieldName = "Miniatura";
            this.colMiniatura.Name = "colMiniatura";
            this.colMiniatura.Visible = true;
            this.colMiniatura.VisibleIndex = 4;
            // 
            // popupZdjecia
            // 
            this.popupZdjecia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupZdjecia.Manager = this.barManager1;
            this.popupZdjecia.Name = "popupZdjecia";
            this.popupZdjecia.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupZdjecia_BeforePopup);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Zapisz jako";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_zapisz_ico;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(619, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 416);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(619, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 416);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(619, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 416);
            // 
            // paelOpcje
            // 
            this.paelOpcje.Controls.Add(this.cmbFiltrTylkoWybrane);
            this.paelOpcje.Controls.Add(this.lblWybrane);
            this.paelOpcje.Controls.Add(this.sbtnCzyscFiltrTylkoWybrane);
            this.paelOpcje.Controls.Add(this.sBtnOdznaczWszystko);
            this.paelOpcje.Controls.Add(this.sBtnZaznaczWszystko);
            this.paelOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.paelOpcje.Location = new System.Drawing.Point(0, 0);
            this.paelOpcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.paelOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.paelOpcje.Name = "paelOpcje";
            this.paelOpcje.Size = new System.Drawing.Size(619, 41);
            this.paelOpcje.TabIndex = 5;
            // 
            // cmbFiltrTylkoWybrane
            // 
            this.cmbFiltrTylkoWybrane.EditValue = "Wszystkie";
            this.cmbFiltrTylkoWybrane.Location = new System.Drawing.Point(73, 9);
            this.cmbFiltrTylkoWybrane.Name = "cmbFiltrTylkoWybrane";
            this.cmbFiltrTylkoWybrane.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cmbFiltrTylkoWybrane.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(89)))), ((int)(((byte)(156)))));
            this.cmbFiltrTylkoWybrane.Properties.Appearance.Options.UseFont = true;
            this.cmbFiltrTylkoWybrane.Properties.Appearance.Options.UseForeColor = true;
            this.cmbFiltrTylkoWybrane.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cmbFiltrTylkoWybrane.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltrTylkoWybrane.Properties.DropDownRows = 4;
            this.cmbFiltrTylkoWybrane.Properties.Items.AddRange(new object[] {
            "Wszystkie",
            "Tylko wybrane",
            "Allegro",
            "Mag"});
            this.cmbFiltrTylkoWybrane.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.cmbFiltrTylkoWybrane.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cmbFiltrTylkoWybrane.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiltrTylkoWybrane.Size = new System.Drawing.Size(81, 18);
            this.cmbFiltrTylkoWybrane.TabIndex = 16;
            this.cmbFiltrTylkoWybrane.ToolTip = "Typ aukcji";
            this.cmbFiltrTylkoWybrane.SelectedIndexChanged += new System.EventHandler(this.cmbFiltrTylkoWybrane_SelectedIndexChanged);
            // 
            // lblWybrane
            // 
            this.lblWybrane.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWybrane.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblWybrane.Appearance.Options.UseFont = true;
            this.lblWybrane.Appearance.Options.UseForeColor = true;
            this.lblWybrane.Location = new System.Drawing.Point(21, 10);
            this.lblWybrane.Name = "lblWybrane";
            this.lblWybrane.Size = new System.Drawing.Size(46, 13);
            this.lblWybrane.TabIndex = 18;
            this.lblWybrane.Text = "Wybrane";
            // 
            // sbtnCzyscFiltrTylkoWybrane
            // 
            this.sbtnCzyscFiltrTylkoWybrane.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnCzyscFiltrTylkoWybrane.Appearance.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrTylkoWybrane.Appearance.Options.UseBackColor = true;
            this.sbtnCzyscFiltrTylkoWybrane.Appearance.Options.UseImage = true;
            this.sbtnCzyscFiltrTylkoWybrane.ImageOptions.Image = global::WFAukcje.Properties.Resources.cross_ico;
            this.sbtnCzyscFiltrTylkoWybrane.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnCzyscFiltrTylkoWybrane.Location = new System.Drawing.Point(154, 8);
            this.sbtnCzyscFiltrTylkoWybrane.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscFiltrTylkoWybrane.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.sbtnCzyscFiltrTylkoWybrane.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscFiltrTylkoWybrane.Name = "sbtnCzyscFiltrTylkoWybrane";
            this.sbtnCzyscFiltrTylkoWybrane.Size = new System.Drawing.Size(19, 22);
            this.sbtnCzyscFiltrTylkoWybrane.TabIndex = 17;
            this.sbtnCzyscFiltrTylkoWybrane.ToolTip = "Czyść filtr";
            this.sbtnCzyscFiltrTylkoWybrane.Visible = false;
            this.sbtnCzyscFiltrTylkoWybrane.Click += new System.EventHandler(this.sbtnCzyscFiltrTypAukcji_Click);
            // 
            // sBtnOdznaczWszystko
            // 
            this.sBtnOdznaczWszystko.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnOdznaczWszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.odznall;
            this.sBtnOdznaczWszystko.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sBtnOdznaczWszystko.Location = new System.Drawing.Point(214, 7);
            this.sBtnOdznaczWszystko.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnOdznaczWszystko.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnOdznaczWszystko.Name = "sBtnOdznaczWszystko";
            this.sBtnOdznaczWszystko.Size = new System.Drawing.Size(33, 28);
            this.sBtnOdznaczWszystko.TabIndex = 0;
            this.sBtnOdznaczWszystko.ToolTip = "Odznacz wszystko";
            this.sBtnOdznaczWszystko.Click += new System.EventHandler(this.sBtnOdznaczWszystko_Click);
            // 
            // sBtnZaznaczWszystko
            // 
            this.sBtnZaznaczWszystko.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sBtnZaznaczWszystko.ImageOptions.Image = global::WFAukcje.Properties.Resources.zaznall;
            this.sBtnZaznaczWszystko.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sBtnZaznaczWszystko.Location = new System.Drawing.Point(179, 7);
            this.sBtnZaznaczWszystko.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnZaznaczWszystko.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnZaznaczWszystko.Name = "sBtnZaznaczWszystko";
            this.sBtnZaznaczWszystko.Size = new System.Drawing.Size(33, 28);
            this.sBtnZaznaczWszystko.TabIndex = 0;
            this.sBtnZaznaczWszystko.ToolTip = "Zaznacz wszystko";
            this.sBtnZaznaczWszystko.Click += new System.EventHandler(this.sBtnZaznaczWszystko_Click);
            // 
            // GaleriaZdjec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcGaleriaZdjec);
            this.Controls.Add(this.paelOpcje);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "GaleriaZdjec";
            this.Size = new System.Drawing.Size(619, 416);
            ((System.ComponentModel.ISupportInitialize)(this.gcGaleriaZdjec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bidingSourceZdjeciaArtykulu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvGaleriaZdjec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEditRadio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupZdjecia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paelOpcje)).EndInit();
            this.paelOpcje.ResumeLayout(false);
            this.paelOpcje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltrTylkoWybrane.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gcGaleriaZdjec;
        private DevExpress.XtraGrid.Views.Card.CardView cvGaleriaZdjec;
        private DevExpress.XtraGrid.Columns.GridColumn colZdjecie;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaZdjecia;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslne;
        private DevExpress.XtraGrid.Columns.GridColumn colWybrane;
        private DevExpress.XtraGrid.Columns.GridColumn colUsun;
        private DevExpress.XtraGrid.Columns.GridColumn colMiniatura;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEditRadio;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheckEdit;
        private DevExpress.XtraBars.PopupMenu popupZdjecia;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.BindingSource bidingSourceZdjeciaArtykulu;
        private DevExpress.XtraEditors.PanelControl paelOpcje;
        private DevExpress.XtraEditors.SimpleButton sBtnOdznaczWszystko;
        private DevExpress.XtraEditors.SimpleButton sBtnZaznaczWszystko;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltrTylkoWybrane;
        private DevExpress.XtraEditors.LabelControl lblWybrane;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscFiltrTylkoWybrane;
    }
}
