namespace WFAukcje.Formularze
{
    partial class WyborWariantuZestawu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcWarianty = new DevExpress.XtraGrid.GridControl();
            this.gvWarianty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID_WARIANTU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARIANT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TOWAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.JEDNOSTKA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WARTOSC_POZYCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelGorny = new System.Windows.Forms.Panel();
            this.lblEnter = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Wybierz = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWarianty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWarianty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcWarianty);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(865, 341);
            this.panelControl1.TabIndex = 0;
            // 
            // gcWarianty
            // 
            this.gcWarianty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWarianty.Location = new System.Drawing.Point(2, 2);
            this.gcWarianty.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcWarianty.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcWarianty.MainView = this.gvWarianty;
            this.gcWarianty.Name = "gcWarianty";
            this.gcWarianty.Size = new System.Drawing.Size(861, 337);
            this.gcWarianty.TabIndex = 0;
            this.gcWarianty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWarianty});
            // 
            // gvWarianty
            // 
            this.gvWarianty.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gvWarianty.Appearance.Row.Options.UseFont = true;
            this.gvWarianty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID_WARIANTU,
            this.WARIANT,
            this.TOWAR,
            this.ILOSC,
            this.JEDNOSTKA,
            this.CENA,
            this.WARTOSC_POZYCJI});
            this.gvWarianty.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvWarianty.GridControl = this.gcWarianty;
            this.gvWarianty.GroupCount = 1;
            this.gvWarianty.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "WARIANT", null, "{0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WARTOSC_POZYCJI", null, "Wartość brutto: {0}")});
            this.gvWarianty.Name = "gvWarianty";
            this.gvWarianty.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvWarianty.OptionsCustomization.AllowFilter = false;
            this.gvWarianty.OptionsCustomization.AllowGroup = false;
            this.gvWarianty.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvWarianty.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvWarianty.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gvWarianty.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvWarianty.OptionsView.ShowGroupPanel = false;
            this.gvWarianty.OptionsView.ShowIndicator = false;
            this.gvWarianty.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.WARIANT, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvWarianty.DoubleClick += new System.EventHandler(this.gvWarianty_DoubleClick);
            // 
            // ID_WARIANTU
            // 
            this.ID_WARIANTU.Caption = "Id";
            this.ID_WARIANTU.FieldName = "ID_WARIANTU";
            this.ID_WARIANTU.Name = "ID_WARIANTU";
            this.ID_WARIANTU.OptionsColumn.AllowEdit = false;
            // 
            // WARIANT
            // 
            this.WARIANT.Caption = "Wariant";
            this.WARIANT.FieldName = "WARIANT";
            this.WARIANT.Name = "WARIANT";
            this.WARIANT.OptionsColumn.AllowEdit = false;
            this.WARIANT.Visible = true;
            this.WARIANT.VisibleIndex = 1;
            // 
            // TOWAR
            // 
            this.TOWAR.Caption = "Towar";
            this.TOWAR.FieldName = "TOWAR";
            this.TOWAR.Name = "TOWAR";
            this.TOWAR.OptionsColumn.AllowEdit = false;
            this.TOWAR.Visible = true;
            this.TOWAR.VisibleIndex = 0;
            // 
            // ILOSC
            // 
            this.ILOSC.Caption = "Ilość";
            this.ILOSC.FieldName = "ILOSC";
            this.ILOSC.Name = "ILOSC";
            this.ILOSC.OptionsColumn.AllowEdit = false;
            this.ILOSC.Visible = true;
            this.ILOSC.VisibleIndex = 1;
            // 
            // JEDNOSTKA
            // 
            this.JEDNOSTKA.Caption = "J.m.";
            this.JEDNOSTKA.FieldName = "JEDNOSTKA";
            this.JEDNOSTKA.Name = "JEDNOSTKA";
            this.JEDNOSTKA.OptionsColumn.AllowEdit = false;
            this.JEDNOSTKA.Visible = true;
            this.JEDNOSTKA.VisibleIndex = 2;
            // 
            // CENA
            // 
            this.CENA.Caption = "Cena";
            this.CENA.DisplayFormat.FormatString = "N2";
            this.CENA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CENA.FieldName = "CENA";
            this.CENA.Name = "CENA";
            this.CENA.OptionsColumn.AllowEdit = false;
            this.CENA.Visible = true;
            this.CENA.VisibleIndex = 3;
            // 
            // WARTOSC_POZYCJI
            // 
            this.WARTOSC_POZYCJI.Caption = "Wartość pozycji";
            this.WARTOSC_POZYCJI.DisplayFormat.FormatString = "N2";
            this.WARTOSC_POZYCJI.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.WARTOSC_POZYCJI.FieldName = "WARTOSC_POZYCJI";
            this.WARTOSC_POZYCJI.Name = "WARTOSC_POZYCJI";
            this.WARTOSC_POZYCJI.OptionsColumn.AllowEdit = false;
            this.WARTOSC_POZYCJI.Visible = true;
            this.WARTOSC_POZYCJI.VisibleIndex = 4;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelGorny);
            this.panelControl2.Controls.Add(this.lblEnter);
            this.panelControl2.Controls.Add(this.simpleButton_Wybierz);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 341);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(865, 66);
            this.panelControl2.TabIndex = 1;
            // 
            // panelGorny
            // 
            this.panelGorny.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.panelGorny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGorny.Location = new System.Drawing.Point(2, 2);
            this.panelGorny.Name = "panelGorny";
            this.panelGorny.Size = new System.Drawing.Size(861, 1);
            this.panelGorny.TabIndex = 5;
            // 
            // lblEnter
            // 
            this.lblEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnter.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblEnter.Location = new System.Drawing.Point(12, 12);
            this.lblEnter.Name = "lblEnter";
            this.lblEnter.Size = new System.Drawing.Size(26, 13);
            this.lblEnter.TabIndex = 3;
            this.lblEnter.Text = "Enter";
            // 
            // simpleButton_Wybierz
            // 
            this.simpleButton_Wybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Wybierz.Location = new System.Drawing.Point(12, 31);
            this.simpleButton_Wybierz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_Wybierz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Wybierz.Name = "simpleButton_Wybierz";
            this.simpleButton_Wybierz.Size = new System.Drawing.Size(81, 23);
            this.simpleButton_Wybierz.TabIndex = 0;
            this.simpleButton_Wybierz.Text = "Wybierz";
            this.simpleButton_Wybierz.Click += new System.EventHandler(this.simpleButton_Wybierz_Click);
            // 
            // WyborWariantuZestawu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 407);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.MinimizeBox = false;
            this.Name = "WyborWariantuZestawu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Warianty zestawów";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WyborWariantuZestawu_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWarianty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWarianty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcWarianty;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWarianty;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblEnter;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Wybierz;
        private DevExpress.XtraGrid.Columns.GridColumn ID_WARIANTU;
        private DevExpress.XtraGrid.Columns.GridColumn WARIANT;
        private DevExpress.XtraGrid.Columns.GridColumn TOWAR;
        private DevExpress.XtraGrid.Columns.GridColumn ILOSC;
        private DevExpress.XtraGrid.Columns.GridColumn JEDNOSTKA;
        private DevExpress.XtraGrid.Columns.GridColumn CENA;
        private DevExpress.XtraGrid.Columns.GridColumn WARTOSC_POZYCJI;
        private System.Windows.Forms.Panel panelGorny;
    }
}
