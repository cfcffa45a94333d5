namespace WFAukcje.Formularze
{
    partial class ListaWarunkowPosprzedazowych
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcWarunki = new DevExpress.XtraGrid.GridControl();
            this.gvWarunki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Column_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Column_Nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Column_UUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Column_Typ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.liPobierz = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnPobierz = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Zamknij = new DevExpress.XtraEditors.SimpleButton();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelDolny = new DevExpress.XtraEditors.PanelControl();
            this.panelKreskaGorna = new System.Windows.Forms.Panel();
            this.sBtnUstawDomyslny = new DevExpress.XtraEditors.SimpleButton();
            this.liDomyslny = new DevExpress.XtraEditors.LabelControl();
            this.Column_Domyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcWarunki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWarunki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).BeginInit();
            this.panelDolny.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcWarunki
            // 
            this.gcWarunki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWarunki.Location = new System.Drawing.Point(0, 0);
            this.gcWarunki.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcWarunki.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcWarunki.MainView = this.gvWarunki;
            this.gcWarunki.Name = "gcWarunki";
            this.gcWarunki.Size = new System.Drawing.Size(819, 362);
            this.gcWarunki.TabIndex = 0;
            this.gcWarunki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWarunki});
            // 
            // gvWarunki
            // 
            this.gvWarunki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Column_Kod,
            this.Column_Typ,
            this.Column_Nazwa,
            this.Column_UUID,
            this.Column_Domyslny});
            this.gvWarunki.GridControl = this.gcWarunki;
            this.gvWarunki.Name = "gvWarunki";
            this.gvWarunki.OptionsView.ShowGroupPanel = false;
            // 
            // Column_Kod
            // 
            this.Column_Kod.Caption = "Kod";
            this.Column_Kod.FieldName = "Kod";
            this.Column_Kod.Name = "Kod";
            this.Column_Kod.OptionsColumn.AllowEdit = false;
            // 
            // Column_Typ
            // 
            this.Column_Typ.Caption = "Typ";
            this.Column_Typ.FieldName = "Typ";
            this.Column_Typ.Name = "Typ";
            this.Column_Typ.OptionsColumn.AllowEdit = false;
            this.Column_Typ.Visible = true;
            this.Column_Typ.VisibleIndex = 0;
            this.Column_Typ.Width = 273;
            // 
            // Column_Nazwa
            // 
            this.Column_Nazwa.Caption = "Nazwa";
            this.Column_Nazwa.FieldName = "Nazwa";
            this.Column_Nazwa.Name = "Nazwa";
            this.Column_Nazwa.OptionsColumn.AllowEdit = false;
            this.Column_Nazwa.Visible = true;
            this.Column_Nazwa.VisibleIndex = 1;
            this.Column_Nazwa.Width = 675;
            // 
            // Column_UUID
            // 
            this.Column_UUID.Caption = "UUID";
            this.Column_UUID.FieldName = "UUID";
            this.Column_UUID.Name = "UUID";
            this.Column_UUID.OptionsColumn.AllowEdit = false;
            this.Column_UUID.Visible = true;
            this.Column_UUID.VisibleIndex = 2;
            this.Column_UUID.Width = 675;
            // 
            // Column_Domyslny
            // 
            this.Column_Domyslny.Caption = "Domyślny";
            this.Column_Domyslny.FieldName = "Domyslny";
            this.Column_Domyslny.Name = "Domyslny";
            this.Column_Domyslny.OptionsColumn.AllowEdit = false;
            this.Column_Domyslny.Visible = true;
            this.Column_Domyslny.VisibleIndex = 3;
            // 
            // liPobierz
            // 
            this.liPobierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.liPobierz.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.liPobierz.Appearance.Options.UseForeColor = true;
            this.liPobierz.Location = new System.Drawing.Point(604, 11);
            this.liPobierz.Name = "lblPobierz";
            this.liPobierz.Size = new System.Drawing.Size(37, 13);
            this.liPobierz.TabIndex = 9;
            this.liPobierz.Text = "Ctrl + P";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(724, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Esc";
            // 
            // sbtnPobierz
            // 
            this.sbtnPobierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnPobierz.Location = new System.Drawing.Point(600, 26);
            this.sbtnPobierz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnPobierz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnPobierz.Name = "sbtnPobierz";
            this.sbtnPobierz.Size = new System.Drawing.Size(116, 23);
            this.sbtnPobierz.TabIndex = 7;
            this.sbtnPobierz.Text = "Pobierz z Allegro";
            this.sbtnPobierz.Click += new System.EventHandler(this.sbtnPobierz_Click_1);
            // 
            // simpleButton_Zamknij
            // 
            this.simpleButton_Zamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Zamknij.Location = new System.Drawing.Point(722, 26);
            this.simpleButton_Zamknij.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_Zamknij.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Zamknij.Name = "simpleButton_Zamknij";
            this.simpleButton_Zamknij.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Zamknij.TabIndex = 8;
            this.simpleButton_Zamknij.Text = "Zamknij";
            this.simpleButton_Zamknij.Click += new System.EventHandler(this.simpleButton_Zamknij_Click);
            // 
            // panelGrid
            // 
            this.panelGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelGrid.Controls.Add(this.gcWarunki);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 0);
            this.panelGrid.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(819, 362);
            this.panelGrid.TabIndex = 11;
            // 
            // panelDolny
            // 
            this.panelDolny.Controls.Add(this.panelKreskaGorna);
            this.panelDolny.Controls.Add(this.simpleButton_Zamknij);
            this.panelDolny.Controls.Add(this.sBtnUstawDomyslny);
            this.panelDolny.Controls.Add(this.liDomyslny);
            this.panelDolny.Controls.Add(this.sbtnPobierz);
            this.panelDolny.Controls.Add(this.liPobierz);
            this.panelDolny.Controls.Add(this.labelControl2);
            this.panelDolny.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDolny.Location = new System.Drawing.Point(0, 362);
            this.panelDolny.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelDolny.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDolny.Name = "panelDolny";
            this.panelDolny.Size = new System.Drawing.Size(819, 61);
            this.panelDolny.TabIndex = 12;
            // 
            // panelKreskaGorna
            // 
            this.panelKreskaGorna.BackColor = System.Drawing.Color.Gainsboro;
            this.panelKreskaGorna.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKreskaGorna.Location = new System.Drawing.Point(0, 0);
            this.panelKreskaGorna.Name = "panelKreskaGorna";
            this.panelKreskaGorna.Size = new System.Drawing.Size(819, 1);
            this.panelKreskaGorna.TabIndex = 11;
            this.panelKreskaGorna.Visible = false;
            // 
            // sBtnUstawDomyslny
            // 
            this.sBtnUstawDomyslny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sBtnUstawDomyslny.Location = new System.Drawing.Point(478, 26);
            this.sBtnUstawDomyslny.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnUstawDomyslny.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnUstawDomyslny.Name = "sBtnUstawDomyslny";
            this.sBtnUstawDomyslny.Size = new System.Drawing.Size(116, 23);
            this.sBtnUstawDomyslny.TabIndex = 7;
            this.sBtnUstawDomyslny.Text = "Domyślny";
            this.sBtnUstawDomyslny.Click += new System.EventHandler(this.sBtnUstawDomyslny_Click);
            // 
            // liDomyslny
            // 
            this.liDomyslny.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.liDomyslny.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.liDomyslny.Appearance.Options.UseForeColor = true;
            this.liDomyslny.Location = new System.Drawing.Point(482, 11);
            this.liDomyslny.Name = "lblDomyslny";
            this.liDomyslny.Size = new System.Drawing.Size(38, 13);
            this.liDomyslny.TabIndex = 9;
            this.liDomyslny.Text = "Ctrl + D";
            // 
            // ListaWarunkowPosprzedazowych
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 423);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelDolny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ListaWarunkowPosprzedazowych";
            this.Text = "Lista warunków posprzedażowych";
            this.Load += new System.EventHandler(this.WarunkiPos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcWarunki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWarunki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).EndInit();
            this.panelDolny.ResumeLayout(false);
            this.panelDolny.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcWarunki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWarunki;
        private DevExpress.XtraEditors.LabelControl liPobierz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtnPobierz;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Zamknij;
        private DevExpress.XtraGrid.Columns.GridColumn Column_Typ;
        private DevExpress.XtraGrid.Columns.GridColumn Column_Nazwa;
        private DevExpress.XtraGrid.Columns.GridColumn Column_UUID;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelDolny;
        private System.Windows.Forms.Panel panelKreskaGorna;
        private DevExpress.XtraGrid.Columns.GridColumn Column_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn Column_Domyslny;
        private DevExpress.XtraEditors.SimpleButton sBtnUstawDomyslny;
        private DevExpress.XtraEditors.LabelControl liDomyslny;
    }
}
