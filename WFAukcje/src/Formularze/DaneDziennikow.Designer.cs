namespace WFAukcje.Formularze
{
    partial class DaneDziennikow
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
            this.gcDziennik = new DevExpress.XtraGrid.GridControl();
            this.gvDziennik = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colROW_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colITEM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHANGE_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCHANGE_DATE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCURRENT_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_EVENT_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_EVENT_TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_EVENT_TIME2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_TRANSACTION_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_ITEM_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_BUYER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEAL_QUANTITY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATA_SYNCHRONIZACJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDziennik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDziennik)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDziennik
            // 
            this.gcDziennik.MainView = this.gvDziennik;
            this.gcDziennik.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDziennik});
            this.gcDziennik.Location = new System.Drawing.Point(12, 12);
            this.gcDziennik.Size = new System.Drawing.Size(736, 340);
            this.gcDziennik.TabIndex = 0;
            this.gcDziennik.Name = "gcDziennik";
            // 
            // gvDziennik
            // 
            this.gvDziennik.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colROW_ID,
            this.colITEM_ID,
            this.colCHANGE_TYPE,
            this.colCHANGE_DATE2,
            this.colCURRENT_PRICE,
            this.colDEAL_EVENT_ID,
            this.colDEAL_EVENT_TYPE,
            this.colDEAL_EVENT_TIME2,
            this.colDEAL_ID,
            this.colDEAL_TRANSACTION_ID,
            this.colDEAL_ITEM_ID,
            this.colDEAL_BUYER_ID,
            this.colDEAL_QUANTITY,
            this.colDATA_SYNCHRONIZACJI});
            this.gvDziennik.GridControl = this.gcDziennik;
            this.gvDziennik.OptionsBehavior.Editable = false;
            this.gvDziennik.OptionsView.ShowGroupPanel = false;
            this.gvDziennik.Name = "gvDziennik";
            // 
            // colROW_ID
            // 
            this.colROW_ID.Caption = "Id wiersza";
            this.colROW_ID.FieldName = "ROW_ID";
            this.colROW_ID.Visible = true;
            this.colROW_ID.VisibleIndex = 0;
            this.colROW_ID.Name = "colROW_ID";
            // 
            // colITEM_ID
            // 
            this.colITEM_ID.Caption = "Numer aukcji";
            this.colITEM_ID.FieldName = "ITEM_ID";
            this.colITEM_ID.Visible = true;
            this.colITEM_ID.VisibleIndex = 1;
            this.colITEM_ID.Name = "colITEM_ID";
            // 
            // colCHANGE_TYPE
            // 
            this.colCHANGE_TYPE.Caption = "Zmiana";
            this.colCHANGE_TYPE.FieldName = "CHANGE_TYPE";
            this.colCHANGE_TYPE.Visible = true;
            this.colCHANGE_TYPE.VisibleIndex = 2;
            this.colCHANGE_TYPE.Name = "colCHANGE_TYPE";
            // 
            // colCHANGE_DATE2
            // 
            this.colCHANGE_DATE2.Caption = "Data zmiany";
            this.colCHANGE_DATE2.FieldName = "CHANGE_DATE2";
            this.colCHANGE_DATE2.Visible = true;
            this.colCHANGE_DATE2.VisibleIndex = 3;
            this.colCHANGE_DATE2.Name = "colCHANGE_DATE2";
            // 
            // colCURRENT_PRICE
            // 
            this.colCURRENT_PRICE.Caption = "Cena";
            this.colCURRENT_PRICE.FieldName = "CURRENT_PRICE";
            this.colCURRENT_PRICE.Visible = true;
            this.colCURRENT_PRICE.VisibleIndex = 4;
            this.colCURRENT_PRICE.Name = "colCURRENT_PRICE";
            // 
            // colDEAL_EVENT_ID
            // 
            this.colDEAL_EVENT_ID.Caption = "Id zdarzenia";
            this.colDEAL_EVENT_ID.FieldName = "DEAL_EVENT_ID";
            this.colDEAL_EVENT_ID.Visible = true;
            this.colDEAL_EVENT_ID.VisibleIndex = 5;
            this.colDEAL_EVENT_ID.Name = "colDEAL_EVENT_ID";
            // 
            // colDEAL_EVENT_TYPE
            // 
            this.colDEAL_EVENT_TYPE.Caption = "Zdarzenie";
            this.colDEAL_EVENT_TYPE.FieldName = "DEAL_EVENT_TYPE";
            this.colDEAL_EVENT_TYPE.Visible = true;
            this.colDEAL_EVENT_TYPE.VisibleIndex = 6;
            this.colDEAL_EVENT_TYPE.Name = "colDEAL_EVENT_TYPE";
            // 
            // colDEAL_EVENT_TIME2
            // 
            this.colDEAL_EVENT_TIME2.Caption = "Data zdarzenia";
            this.colDEAL_EVENT_TIME2.FieldName = "DEAL_EVENT_TIME2";
            this.colDEAL_EVENT_TIME2.Visible = true;
            this.colDEAL_EVENT_TIME2.VisibleIndex = 7;
            this.colDEAL_EVENT_TIME2.Name = "colDEAL_EVENT_TIME2";
            // 
            // colDEAL_ID
            // 
            this.colDEAL_ID.Caption = "Id zakupu";
            this.colDEAL_ID.FieldName = "DEAL_ID";
            this.colDEAL_ID.Visible = true;
            this.colDEAL_ID.VisibleIndex = 8;
            this.colDEAL_ID.Name = "colDEAL_ID";
            // 
            // colDEAL_TRANSACTION_ID
            // 
            this.colDEAL_TRANSACTION_ID.Caption = "Transakcja";
            this.colDEAL_TRANSACTION_ID.FieldName = "DEAL_TRANSACTION_ID";
            this.colDEAL_TRANSACTION_ID.Visible = true;
            this.colDEAL_TRANSACTION_ID.VisibleIndex = 9;
            this.colDEAL_TRANSACTION_ID.Name = "colDEAL_TRANSACTION_ID";
            // 
            // colDEAL_ITEM_ID
            // 
            this.colDEAL_ITEM_ID.Caption = "Numer aukcji";
            this.colDEAL_ITEM_ID.FieldName = "DEAL_ITEM_ID";
            this.colDEAL_ITEM_ID.Visible = true;
            this.colDEAL_ITEM_ID.VisibleIndex = 10;
            this.colDEAL_ITEM_ID.Name = "colDEAL_ITEM_ID";
            // 
            // colDEAL_BUYER_ID
            // 
            this.colDEAL_BUYER_ID.Caption = "Kupujący";
            this.colDEAL_BUYER_ID.FieldName = "DEAL_BUYER_ID";
            this.colDEAL_BUYER_ID.Visible = true;
            this.colDEAL_BUYER_ID.VisibleIndex = 11;
            this.colDEAL_BUYER_ID.Name = "colDEAL_BUYER_ID";
            // 
            // colDEAL_QUANTITY
            // 
            this.colDEAL_QUANTITY.Caption = "Ilość";
            this.colDEAL_QUANTITY.FieldName = "DEAL_QUANTITY";
            this.colDEAL_QUANTITY.Visible = true;
            this.colDEAL_QUANTITY.VisibleIndex = 12;
            this.colDEAL_QUANTITY.Name = "colDEAL_QUANTITY";
            // 
            // colDATA_SYNCHRONIZACJI
            // 
            this.colDATA_SYNCHRONIZACJI.Caption = "Data synchronizacji";
            this.colDATA_SYNCHRONIZACJI.FieldName = "DATA_SYNCHRONIZACJI";
            this.colDATA_SYNCHRONIZACJI.Visible = true;
            this.colDATA_SYNCHRONIZACJI.VisibleIndex = 13;
            this.colDATA_SYNCHRONIZACJI.Name = "colDATA_SYNCHRONIZACJI";
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(658, 364);
            this.sbtnZamknij.Size = new System.Drawing.Size(90, 24);
            this.sbtnZamknij.TabIndex = 1;
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // DaneDziennikow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnZamknij;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.gcDziennik);
            this.Controls.Add(this.sbtnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DaneDziennikow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dziennik zdarzeń";
            ((System.ComponentModel.ISupportInitialize)(this.gcDziennik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDziennik)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDziennik;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDziennik;
        private DevExpress.XtraGrid.Columns.GridColumn colROW_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colITEM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCHANGE_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colCHANGE_DATE2;
        private DevExpress.XtraGrid.Columns.GridColumn colCURRENT_PRICE;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_EVENT_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_EVENT_TYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_EVENT_TIME2;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_TRANSACTION_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_ITEM_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_BUYER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colDEAL_QUANTITY;
        private DevExpress.XtraGrid.Columns.GridColumn colDATA_SYNCHRONIZACJI;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
