namespace WFAukcje.Formularze
{
    partial class MapowanieFormPlatnosci
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelDolny = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_zamknij = new DevExpress.XtraEditors.SimpleButton();
            this.panelKreskaGornaWPaneluDolnym = new System.Windows.Forms.Panel();
            this.panelListaWyboru = new DevExpress.XtraEditors.PanelControl();
            this.listaWyboru1 = new WFAukcje.Kontrolki.ListaWyboru();
            this.panelListaForm = new DevExpress.XtraEditors.PanelControl();
            this.gcListaFormPlatnosci = new DevExpress.XtraGrid.GridControl();
            this.gvListaFormPlatnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.NAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).BeginInit();
            this.panelDolny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaWyboru)).BeginInit();
            this.panelListaWyboru.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaForm)).BeginInit();
            this.panelListaForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcListaFormPlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaFormPlatnosci)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDolny
            // 
            this.panelDolny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDolny.Controls.Add(this.labelControl1);
            this.panelDolny.Controls.Add(this.simpleButton_zamknij);
            this.panelDolny.Controls.Add(this.panelKreskaGornaWPaneluDolnym);
            this.panelDolny.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDolny.Location = new System.Drawing.Point(0, 515);
            this.panelDolny.Name = "panelDolny";
            this.panelDolny.Size = new System.Drawing.Size(847, 65);
            this.panelDolny.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(760, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Esc";
            // 
            // simpleButton_zamknij
            // 
            this.simpleButton_zamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_zamknij.Location = new System.Drawing.Point(760, 30);
            this.simpleButton_zamknij.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_zamknij.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_zamknij.Name = "simpleButton_zamknij";
            this.simpleButton_zamknij.Size = new System.Drawing.Size(75, 23);
            this.simpleButton_zamknij.TabIndex = 2;
            this.simpleButton_zamknij.Text = "Zamknij";
            this.simpleButton_zamknij.Click += new System.EventHandler(this.simpleButton_zamknij_Click);
            // 
            // panelKreskaGornaWPaneluDolnym
            // 
            this.panelKreskaGornaWPaneluDolnym.BackColor = System.Drawing.Color.Gainsboro;
            this.panelKreskaGornaWPaneluDolnym.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKreskaGornaWPaneluDolnym.Location = new System.Drawing.Point(0, 0);
            this.panelKreskaGornaWPaneluDolnym.Name = "panelKreskaGornaWPaneluDolnym";
            this.panelKreskaGornaWPaneluDolnym.Size = new System.Drawing.Size(847, 1);
            this.panelKreskaGornaWPaneluDolnym.TabIndex = 0;
            this.panelKreskaGornaWPaneluDolnym.Visible = false;
            // 
            // panelListaWyboru
            // 
            this.panelListaWyboru.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelListaWyboru.Controls.Add(this.listaWyboru1);
            this.panelListaWyboru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListaWyboru.Location = new System.Drawing.Point(0, 166);
            this.panelListaWyboru.Name = "panelListaWyboru";
            this.panelListaWyboru.Size = new System.Drawing.Size(847, 349);
            this.panelListaWyboru.TabIndex = 1;
            // 
            // listaWyboru1
            // 
            this.listaWyboru1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaWyboru1.GbDostepneText = "Dostępne";
            this.listaWyboru1.GbWybraneText = "Wybrane";
            this.listaWyboru1.ListaDostepne = null;
            this.listaWyboru1.ListaWybrane = null;
            this.listaWyboru1.Location = new System.Drawing.Point(0, 0);
            this.listaWyboru1.Name = "listaWyboru1";
            this.listaWyboru1.Size = new System.Drawing.Size(847, 349);
            this.listaWyboru1.TabIndex = 0;
            this.listaWyboru1.ZmienionoDostepne = false;
            this.listaWyboru1.ZmienionoWybrane = false;
            // 
            // panelListaForm
            // 
            this.panelListaForm.Controls.Add(this.gcListaFormPlatnosci);
            this.panelListaForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelListaForm.Location = new System.Drawing.Point(0, 0);
            this.panelListaForm.Name = "panelListaForm";
            this.panelListaForm.Size = new System.Drawing.Size(847, 166);
            this.panelListaForm.TabIndex = 2;
            // 
            // gcListaFormPlatnosci
            // 
            this.gcListaFormPlatnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcListaFormPlatnosci.Location = new System.Drawing.Point(0, 0);
            this.gcListaFormPlatnosci.MainView = this.gvListaFormPlatnosci;
            this.gcListaFormPlatnosci.Name = "gcListaFormPlatnosci";
            this.gcListaFormPlatnosci.Size = new System.Drawing.Size(847, 166);
            this.gcListaFormPlatnosci.TabIndex = 0;
            this.gcListaFormPlatnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvListaFormPlatnosci});
            // 
            // gvListaFormPlatnosci
            // 
            this.gvListaFormPlatnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.NAZWA});
            this.gvListaFormPlatnosci.GridControl = this.gcListaFormPlatnosci;
            this.gvListaFormPlatnosci.Name = "gvListaFormPlatnosci";
            this.gvListaFormPlatnosci.OptionsCustomization.AllowGroup = false;
            this.gvListaFormPlatnosci.OptionsView.ShowGroupPanel = false;
            this.gvListaFormPlatnosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvListaFormPlatnosci_FocusedRowChanged);
            // 
            // NAZWA
            // 
            this.NAZWA.Caption = "Nazwa";
            this.NAZWA.FieldName = "NAZWA";
            this.NAZWA.Name = "NAZWA";
            this.NAZWA.OptionsColumn.AllowEdit = false;
            this.NAZWA.Visible = true;
            this.NAZWA.VisibleIndex = 0;
            // 
            // MapowanieFormPlatnosci
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 580);
            this.Controls.Add(this.panelListaWyboru);
            this.Controls.Add(this.panelListaForm);
            this.Controls.Add(this.panelDolny);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.ShowIcon = false;
            this.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "MapowanieFormPlatnosci";
            this.Text = "Mapowanie form płatności";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MapowanieFormPlatnosci_FormClosed);
            this.Load += new System.EventHandler(this.MapowanieFormPlatnosci_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelDolny)).EndInit();
            this.panelDolny.ResumeLayout(false);
            this.panelDolny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelListaWyboru)).EndInit();
            this.panelListaWyboru.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelListaForm)).EndInit();
            this.panelListaForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcListaFormPlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvListaFormPlatnosci)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelDolny;
        private System.Windows.Forms.Panel panelKreskaGornaWPaneluDolnym;
        private DevExpress.XtraEditors.PanelControl panelListaWyboru;
        private DevExpress.XtraEditors.PanelControl panelListaForm;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_zamknij;
        private DevExpress.XtraGrid.GridControl gcListaFormPlatnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gvListaFormPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn NAZWA;
        private WFAukcje.Kontrolki.ListaWyboru listaWyboru1;
    }
}
