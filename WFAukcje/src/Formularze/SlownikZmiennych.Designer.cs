namespace WFAukcje.Formularze
{
    partial class SlownikZmiennych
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
            this.gcZmienne = new DevExpress.XtraGrid.GridControl();
            this.gvZmienne = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGRUPA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZMIENNA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPIS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcZmienne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZmienne)).BeginInit();
            this.SuspendLayout();
            // 
            // gcZmienne
            // 
            this.gcZmienne.MainView = this.gvZmienne;
            this.gcZmienne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvZmienne});
            this.gcZmienne.Location = new System.Drawing.Point(12, 12);
            this.gcZmienne.Size = new System.Drawing.Size(536, 300);
            this.gcZmienne.TabIndex = 0;
            this.gcZmienne.Name = "gcZmienne";
            // 
            // gvZmienne
            // 
            this.gvZmienne.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGRUPA,
            this.colZMIENNA,
            this.colOPIS});
            this.gvZmienne.GridControl = this.gcZmienne;
            this.gvZmienne.OptionsBehavior.Editable = false;
            this.gvZmienne.OptionsView.ShowGroupPanel = false;
            this.gvZmienne.Name = "gvZmienne";
            this.gvZmienne.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // colGRUPA
            // 
            this.colGRUPA.Caption = "Grupa";
            this.colGRUPA.FieldName = "GRUPA";
            this.colGRUPA.Visible = true;
            this.colGRUPA.VisibleIndex = 0;
            this.colGRUPA.Name = "colGRUPA";
            // 
            // colZMIENNA
            // 
            this.colZMIENNA.Caption = "Zmienna";
            this.colZMIENNA.FieldName = "ZMIENNA";
            this.colZMIENNA.Visible = true;
            this.colZMIENNA.VisibleIndex = 1;
            this.colZMIENNA.Name = "colZMIENNA";
            // 
            // colOPIS
            // 
            this.colOPIS.Caption = "Opis";
            this.colOPIS.FieldName = "OPIS";
            this.colOPIS.Visible = true;
            this.colOPIS.VisibleIndex = 2;
            this.colOPIS.Name = "colOPIS";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(362, 324);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 1;
            this.sbtnWybierz.Text = "Wstaw";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(458, 324);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 2;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // SlownikZmiennych
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.gcZmienne);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SlownikZmiennych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Słownik zmiennych";
            ((System.ComponentModel.ISupportInitialize)(this.gcZmienne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvZmienne)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcZmienne;
        private DevExpress.XtraGrid.Views.Grid.GridView gvZmienne;
        private DevExpress.XtraGrid.Columns.GridColumn colGRUPA;
        private DevExpress.XtraGrid.Columns.GridColumn colZMIENNA;
        private DevExpress.XtraGrid.Columns.GridColumn colOPIS;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
