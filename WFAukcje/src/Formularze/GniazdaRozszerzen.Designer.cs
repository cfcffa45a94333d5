namespace WFAukcje.Formularze
{
    partial class GniazdaRozszerzen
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
            this.gcGniazda = new DevExpress.XtraGrid.GridControl();
            this.gvGniazda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGniazdaKOD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGniazdaNAZWA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGniazdaOPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGniazdaAKTYWNE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelPrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.sbtnWlacz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWylacz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcGniazda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGniazda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).BeginInit();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcGniazda
            // 
            this.gcGniazda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGniazda.Location = new System.Drawing.Point(0, 0);
            this.gcGniazda.MainView = this.gvGniazda;
            this.gcGniazda.Size = new System.Drawing.Size(600, 330);
            this.gcGniazda.TabIndex = 0;
            this.gcGniazda.Name = "gcGniazda";
            this.gcGniazda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGniazda});
            // 
            // gvGniazda
            // 
            this.gvGniazda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGniazdaKOD, this.colGniazdaNAZWA, this.colGniazdaOPIS, this.colGniazdaAKTYWNE});
            this.gvGniazda.GridControl = this.gcGniazda;
            this.gvGniazda.OptionsBehavior.Editable = false;
            this.gvGniazda.OptionsView.ShowGroupPanel = false;
            this.gvGniazda.Name = "gvGniazda";
            // 
            // colGniazdaKOD
            // 
            this.colGniazdaKOD.Caption = "Kod";
            this.colGniazdaKOD.FieldName = "KOD";
            this.colGniazdaKOD.Visible = true;
            this.colGniazdaKOD.VisibleIndex = 0;
            this.colGniazdaKOD.Name = "colGniazdaKOD";
            // 
            // colGniazdaNAZWA
            // 
            this.colGniazdaNAZWA.Caption = "Nazwa";
            this.colGniazdaNAZWA.FieldName = "NAZWA";
            this.colGniazdaNAZWA.Visible = true;
            this.colGniazdaNAZWA.VisibleIndex = 1;
            this.colGniazdaNAZWA.Name = "colGniazdaNAZWA";
            // 
            // colGniazdaOPIS
            // 
            this.colGniazdaOPIS.Caption = "Opis";
            this.colGniazdaOPIS.FieldName = "OPIS";
            this.colGniazdaOPIS.Visible = true;
            this.colGniazdaOPIS.VisibleIndex = 2;
            this.colGniazdaOPIS.Name = "colGniazdaOPIS";
            // 
            // colGniazdaAKTYWNE
            // 
            this.colGniazdaAKTYWNE.Caption = "Aktywne";
            this.colGniazdaAKTYWNE.FieldName = "AKTYWNE";
            this.colGniazdaAKTYWNE.Visible = true;
            this.colGniazdaAKTYWNE.VisibleIndex = 3;
            this.colGniazdaAKTYWNE.Name = "colGniazdaAKTYWNE";
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.Controls.Add(this.sbtnWlacz);
            this.panelPrzyciski.Controls.Add(this.sbtnWylacz);
            this.panelPrzyciski.Controls.Add(this.sbtnZamknij);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 330);
            this.panelPrzyciski.Size = new System.Drawing.Size(600, 45);
            this.panelPrzyciski.TabIndex = 1;
            this.panelPrzyciski.Name = "panelPrzyciski";
            // 
            // sbtnWlacz
            // 
            this.sbtnWlacz.Location = new System.Drawing.Point(10, 11);
            this.sbtnWlacz.Size = new System.Drawing.Size(110, 23);
            this.sbtnWlacz.Text = "Włącz";
            this.sbtnWlacz.Name = "sbtnWlacz";
            this.sbtnWlacz.Click += new System.EventHandler(this.sbtnWlacz_Click);
            // 
            // sbtnWylacz
            // 
            this.sbtnWylacz.Location = new System.Drawing.Point(126, 11);
            this.sbtnWylacz.Size = new System.Drawing.Size(110, 23);
            this.sbtnWylacz.Text = "Wyłącz";
            this.sbtnWylacz.Name = "sbtnWylacz";
            this.sbtnWylacz.Click += new System.EventHandler(this.sbtnWylacz_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(505, 11);
            this.sbtnZamknij.Size = new System.Drawing.Size(85, 23);
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // GniazdaRozszerzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 375);
            this.Controls.Add(this.gcGniazda);
            this.Controls.Add(this.panelPrzyciski);
            this.Load += new System.EventHandler(this.GniazdaRozszerzen_Load);
            this.Name = "GniazdaRozszerzen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista gniazd";
            ((System.ComponentModel.ISupportInitialize)(this.panelPrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGniazda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGniazda)).EndInit();
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcGniazda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGniazda;
        private DevExpress.XtraGrid.Columns.GridColumn colGniazdaKOD;
        private DevExpress.XtraGrid.Columns.GridColumn colGniazdaNAZWA;
        private DevExpress.XtraGrid.Columns.GridColumn colGniazdaOPIS;
        private DevExpress.XtraGrid.Columns.GridColumn colGniazdaAKTYWNE;
        private DevExpress.XtraEditors.PanelControl panelPrzyciski;
        private DevExpress.XtraEditors.SimpleButton sbtnWlacz;
        private DevExpress.XtraEditors.SimpleButton sbtnWylacz;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
