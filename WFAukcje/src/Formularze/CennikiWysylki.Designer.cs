namespace WFAukcje.Formularze
{
    partial class CennikiWysylki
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
            this.gcCenniki = new DevExpress.XtraGrid.GridControl();
            this.gvCenniki = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOMYSLNY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPopraw = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPowiel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCenniki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCenniki)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCenniki
            // 
            this.gcCenniki.MainView = this.gvCenniki;
            this.gcCenniki.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCenniki});
            this.gcCenniki.Location = new System.Drawing.Point(12, 12);
            this.gcCenniki.Size = new System.Drawing.Size(440, 336);
            this.gcCenniki.TabIndex = 0;
            this.gcCenniki.Name = "gcCenniki";
            // 
            // gvCenniki
            // 
            this.gvCenniki.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNAZWA,
            this.colDOMYSLNY});
            this.gvCenniki.GridControl = this.gcCenniki;
            this.gvCenniki.OptionsBehavior.Editable = false;
            this.gvCenniki.OptionsView.ShowGroupPanel = false;
            this.gvCenniki.Name = "gvCenniki";
            this.gvCenniki.DoubleClick += new System.EventHandler(this.sbtnPopraw_Click);
            // 
            // colNAZWA
            // 
            this.colNAZWA.Caption = "Nazwa cennika";
            this.colNAZWA.FieldName = "NAZWA";
            this.colNAZWA.Visible = true;
            this.colNAZWA.VisibleIndex = 0;
            this.colNAZWA.Name = "colNAZWA";
            // 
            // colDOMYSLNY
            // 
            this.colDOMYSLNY.Caption = "Domyślny";
            this.colDOMYSLNY.FieldName = "DOMYSLNY";
            this.colDOMYSLNY.Visible = true;
            this.colDOMYSLNY.VisibleIndex = 1;
            this.colDOMYSLNY.Name = "colDOMYSLNY";
            // 
            // sbtnDodaj
            // 
            this.sbtnDodaj.Location = new System.Drawing.Point(458, 12);
            this.sbtnDodaj.Size = new System.Drawing.Size(90, 24);
            this.sbtnDodaj.TabIndex = 1;
            this.sbtnDodaj.Text = "Dodaj";
            this.sbtnDodaj.Name = "sbtnDodaj";
            this.sbtnDodaj.Click += new System.EventHandler(this.sbtnDodaj_Click);
            // 
            // sbtnPopraw
            // 
            this.sbtnPopraw.Location = new System.Drawing.Point(458, 42);
            this.sbtnPopraw.Size = new System.Drawing.Size(90, 24);
            this.sbtnPopraw.TabIndex = 2;
            this.sbtnPopraw.Text = "Popraw";
            this.sbtnPopraw.Name = "sbtnPopraw";
            this.sbtnPopraw.Click += new System.EventHandler(this.sbtnPopraw_Click);
            // 
            // sbtnPowiel
            // 
            this.sbtnPowiel.Location = new System.Drawing.Point(458, 72);
            this.sbtnPowiel.Size = new System.Drawing.Size(90, 24);
            this.sbtnPowiel.TabIndex = 3;
            this.sbtnPowiel.Text = "Powiel";
            this.sbtnPowiel.Name = "sbtnPowiel";
            this.sbtnPowiel.Click += new System.EventHandler(this.sbtnPowiel_Click);
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Location = new System.Drawing.Point(458, 102);
            this.sbtnUsun.Size = new System.Drawing.Size(90, 24);
            this.sbtnUsun.TabIndex = 4;
            this.sbtnUsun.Text = "Usuń";
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(458, 324);
            this.sbtnZamknij.Size = new System.Drawing.Size(90, 24);
            this.sbtnZamknij.TabIndex = 5;
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // CennikiWysylki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnZamknij;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.gcCenniki);
            this.Controls.Add(this.sbtnDodaj);
            this.Controls.Add(this.sbtnPopraw);
            this.Controls.Add(this.sbtnPowiel);
            this.Controls.Add(this.sbtnUsun);
            this.Controls.Add(this.sbtnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CennikiWysylki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cenniki wysyłki";
            ((System.ComponentModel.ISupportInitialize)(this.gcCenniki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCenniki)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcCenniki;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCenniki;
        private DevExpress.XtraGrid.Columns.GridColumn colNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colDOMYSLNY;
        private DevExpress.XtraEditors.SimpleButton sbtnDodaj;
        private DevExpress.XtraEditors.SimpleButton sbtnPopraw;
        private DevExpress.XtraEditors.SimpleButton sbtnPowiel;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
