namespace WFAukcje.Formularze
{
    partial class InfoGrid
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
            this.components = new System.ComponentModel.Container();
            this.gcInfoGrid = new DevExpress.XtraGrid.GridControl();
            this.gvInfoGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGornaKreska = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Anulowanie = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bBtnExportDoExcela = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInfoGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcInfoGrid
            // 
            this.gcInfoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInfoGrid.Location = new System.Drawing.Point(0, 0);
            this.gcInfoGrid.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcInfoGrid.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcInfoGrid.MainView = this.gvInfoGrid;
            this.gcInfoGrid.Name = "gcInfoGrid";
            this.gcInfoGrid.Size = new System.Drawing.Size(1066, 399);
            this.gcInfoGrid.TabIndex = 0;
            this.gcInfoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInfoGrid});
            this.gcInfoGrid.Load += new System.EventHandler(this.gcInfoGrid_Load);
            this.gcInfoGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcInfoGrid_KeyDown);
            this.gcInfoGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gcInfoGrid_MouseUp);
            // 
            // gvInfoGrid
            // 
            this.gvInfoGrid.GridControl = this.gcInfoGrid;
            this.gvInfoGrid.Name = "gvInfoGrid";
            this.gvInfoGrid.OptionsBehavior.Editable = false;
            this.gvInfoGrid.OptionsSelection.MultiSelect = true;
            this.gvInfoGrid.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvInfoGrid.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGornaKreska);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.simpleButton_Anulowanie);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 399);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1066, 57);
            this.panelControl1.TabIndex = 3;
            // 
            // panelGornaKreska
            // 
            this.panelGornaKreska.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGornaKreska.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreska.ForeColor = System.Drawing.Color.Black;
            this.panelGornaKreska.Location = new System.Drawing.Point(2, 2);
            this.panelGornaKreska.Name = "panelGornaKreska";
            this.panelGornaKreska.Size = new System.Drawing.Size(1062, 1);
            this.panelGornaKreska.TabIndex = 111;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.labelControl2.Location = new System.Drawing.Point(971, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Esc";
            // 
            // simpleButton_Anulowanie
            // 
            this.simpleButton_Anulowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Anulowanie.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Anulowanie.Location = new System.Drawing.Point(969, 23);
            this.simpleButton_Anulowanie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_Anulowanie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Anulowanie.Name = "simpleButton_Anulowanie";
            this.simpleButton_Anulowanie.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Anulowanie.TabIndex = 4;
            this.simpleButton_Anulowanie.Text = "Zamknij";
            this.simpleButton_Anulowanie.Click += new System.EventHandler(this.simpleButton_Anulowanie_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bBtnExportDoExcela)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bBtnExportDoExcela
            // 
            this.bBtnExportDoExcela.Caption = "Export do Excela";
            this.bBtnExportDoExcela.Glyph = global::WFAukcje.Properties.Resources.Excel;
            this.bBtnExportDoExcela.Id = 0;
            this.bBtnExportDoExcela.Name = "bBtnExportDoExcela";
            this.bBtnExportDoExcela.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bBtnExportDoExcela_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bBtnExportDoExcela});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1066, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 456);
            this.barDockControlBottom.Size = new System.Drawing.Size(1066, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1066, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // InfoGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 456);
            this.Controls.Add(this.gcInfoGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MinimizeBox = false;
            this.Name = "InfoGrid";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InfoGrid";
            ((System.ComponentModel.ISupportInitialize)(this.gcInfoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInfoGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcInfoGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInfoGrid;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anulowanie;
        private System.Windows.Forms.Panel panelGornaKreska;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bBtnExportDoExcela;
    }
}
