namespace WFAukcje.Kontrolki
{
    partial class AktywnoscUzytkownikow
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
            this.gcAktywnosc = new DevExpress.XtraGrid.GridControl();
            this.gvAktywnosc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATAICZAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUZYTKOWNIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPERACJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTYP_ZAPISU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDENTYFIKATOR_OPISOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcAktywnosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAktywnosc)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAktywnosc
            // 
            this.gcAktywnosc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAktywnosc.Location = new System.Drawing.Point(0, 0);
            this.gcAktywnosc.MainView = this.gvAktywnosc;
            this.gcAktywnosc.Name = "gcAktywnosc";
            this.gcAktywnosc.Size = new System.Drawing.Size(914, 445);
            this.gcAktywnosc.TabIndex = 0;
            this.gcAktywnosc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAktywnosc});
            this.gcAktywnosc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcAktywnosc_KeyDown);
            // 
            // gvAktywnosc
            // 
            this.gvAktywnosc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATAICZAS,
            this.colUZYTKOWNIK,
            this.colOPERACJA,
            this.colTYP_ZAPISU,
            this.colIDENTYFIKATOR_OPISOWY});
            this.gvAktywnosc.GridControl = this.gcAktywnosc;
            this.gvAktywnosc.Name = "gvAktywnosc";
            this.gvAktywnosc.OptionsBehavior.Editable = false;
            this.gvAktywnosc.OptionsView.ShowGroupPanel = false;
            // 
            // colDATAICZAS
            // 
            this.colDATAICZAS.Caption = "Data i czas";
            this.colDATAICZAS.FieldName = "DATAICZAS";
            this.colDATAICZAS.Name = "colDATAICZAS";
            this.colDATAICZAS.Visible = true;
            this.colDATAICZAS.VisibleIndex = 0;
            // 
            // colUZYTKOWNIK
            // 
            this.colUZYTKOWNIK.Caption = "Użytkownik";
            this.colUZYTKOWNIK.FieldName = "UZYTKOWNIK";
            this.colUZYTKOWNIK.Name = "colUZYTKOWNIK";
            this.colUZYTKOWNIK.Visible = true;
            this.colUZYTKOWNIK.VisibleIndex = 1;
            // 
            // colOPERACJA
            // 
            this.colOPERACJA.Caption = "Operacja";
            this.colOPERACJA.FieldName = "OPERACJA";
            this.colOPERACJA.Name = "colOPERACJA";
            this.colOPERACJA.Visible = true;
            this.colOPERACJA.VisibleIndex = 2;
            // 
            // colTYP_ZAPISU
            // 
            this.colTYP_ZAPISU.Caption = "Typ zapisu";
            this.colTYP_ZAPISU.FieldName = "TYP_ZAPISU";
            this.colTYP_ZAPISU.Name = "colTYP_ZAPISU";
            this.colTYP_ZAPISU.Visible = true;
            this.colTYP_ZAPISU.VisibleIndex = 3;
            // 
            // colIDENTYFIKATOR_OPISOWY
            // 
            this.colIDENTYFIKATOR_OPISOWY.Caption = "Dotyczy";
            this.colIDENTYFIKATOR_OPISOWY.FieldName = "IDENTYFIKATOR_OPISOWY";
            this.colIDENTYFIKATOR_OPISOWY.Name = "colIDENTYFIKATOR_OPISOWY";
            this.colIDENTYFIKATOR_OPISOWY.Visible = true;
            this.colIDENTYFIKATOR_OPISOWY.VisibleIndex = 4;
            // 
            // AktywnoscUzytkownikow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAktywnosc);
            this.Name = "AktywnoscUzytkownikow";
            this.Size = new System.Drawing.Size(914, 445);
            ((System.ComponentModel.ISupportInitialize)(this.gcAktywnosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAktywnosc)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcAktywnosc;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAktywnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colDATAICZAS;
        private DevExpress.XtraGrid.Columns.GridColumn colUZYTKOWNIK;
        private DevExpress.XtraGrid.Columns.GridColumn colOPERACJA;
        private DevExpress.XtraGrid.Columns.GridColumn colTYP_ZAPISU;
        private DevExpress.XtraGrid.Columns.GridColumn colIDENTYFIKATOR_OPISOWY;
    }
}
