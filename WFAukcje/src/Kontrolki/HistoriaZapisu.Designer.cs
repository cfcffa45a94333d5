namespace WFAukcje.Kontrolki
{
    partial class HistoriaZapisu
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

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.gcHistoriaZapisu = new DevExpress.XtraGrid.GridControl();
            this.gvHistoriaZapisu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDATAICZAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUZYTKOWNIK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPERACJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDENTYFIKATOR_OPISOWY = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoriaZapisu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoriaZapisu)).BeginInit();
            this.SuspendLayout();
            // 
            // gcHistoriaZapisu
            // 
            this.gcHistoriaZapisu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHistoriaZapisu.Location = new System.Drawing.Point(0, 0);
            this.gcHistoriaZapisu.MainView = this.gvHistoriaZapisu;
            this.gcHistoriaZapisu.Name = "gcHistoriaZapisu";
            this.gcHistoriaZapisu.Size = new System.Drawing.Size(600, 200);
            this.gcHistoriaZapisu.TabIndex = 0;
            this.gcHistoriaZapisu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHistoriaZapisu});
            // 
            // gvHistoriaZapisu
            // 
            this.gvHistoriaZapisu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDATAICZAS,
            this.colUZYTKOWNIK,
            this.colOPERACJA,
            this.colIDENTYFIKATOR_OPISOWY});
            this.gvHistoriaZapisu.GridControl = this.gcHistoriaZapisu;
            this.gvHistoriaZapisu.Name = "gvHistoriaZapisu";
            this.gvHistoriaZapisu.OptionsBehavior.Editable = false;
            this.gvHistoriaZapisu.OptionsView.ShowGroupPanel = false;
            this.gvHistoriaZapisu.OptionsView.ShowIndicator = false;
            // 
            // colDATAICZAS
            // 
            this.colDATAICZAS.Caption = "Data i czas";
            this.colDATAICZAS.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colDATAICZAS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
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
            // colIDENTYFIKATOR_OPISOWY
            // 
            this.colIDENTYFIKATOR_OPISOWY.Caption = "Opis";
            this.colIDENTYFIKATOR_OPISOWY.FieldName = "IDENTYFIKATOR_OPISOWY";
            this.colIDENTYFIKATOR_OPISOWY.Name = "colIDENTYFIKATOR_OPISOWY";
            this.colIDENTYFIKATOR_OPISOWY.Visible = true;
            this.colIDENTYFIKATOR_OPISOWY.VisibleIndex = 3;
            // 
            // HistoriaZapisu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcHistoriaZapisu);
            this.Name = "HistoriaZapisu";
            this.Size = new System.Drawing.Size(600, 200);
            ((System.ComponentModel.ISupportInitialize)(this.gcHistoriaZapisu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHistoriaZapisu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcHistoriaZapisu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistoriaZapisu;
        private DevExpress.XtraGrid.Columns.GridColumn colDATAICZAS;
        private DevExpress.XtraGrid.Columns.GridColumn colUZYTKOWNIK;
        private DevExpress.XtraGrid.Columns.GridColumn colOPERACJA;
        private DevExpress.XtraGrid.Columns.GridColumn colIDENTYFIKATOR_OPISOWY;
    }
}
