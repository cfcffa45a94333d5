namespace WFAukcje.Formularze
{
    partial class DodawaniePrzesylki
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
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.lookupOperator = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNrPrzesylki = new DevExpress.XtraEditors.LabelControl();
            this.txtNrPrzesylki = new DevExpress.XtraEditors.TextEdit();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrPrzesylki)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(12, 15);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Text = "Operator:";
            // 
            // lookupOperator
            // 
            this.lookupOperator.Location = new System.Drawing.Point(110, 12);
            this.lookupOperator.Name = "lookupOperator";
            this.lookupOperator.Size = new System.Drawing.Size(220, 20);
            this.lookupOperator.Properties.NullText = "";
            // 
            // lblNrPrzesylki
            // 
            this.lblNrPrzesylki.Location = new System.Drawing.Point(12, 41);
            this.lblNrPrzesylki.Name = "lblNrPrzesylki";
            this.lblNrPrzesylki.Text = "Nr przesyłki:";
            // 
            // txtNrPrzesylki
            // 
            this.txtNrPrzesylki.Location = new System.Drawing.Point(110, 38);
            this.txtNrPrzesylki.Name = "txtNrPrzesylki";
            this.txtNrPrzesylki.Size = new System.Drawing.Size(220, 20);
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(160, 76);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(80, 24);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(250, 76);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(80, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // DodawaniePrzesylki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.lookupOperator);
            this.Controls.Add(this.lblNrPrzesylki);
            this.Controls.Add(this.txtNrPrzesylki);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(344, 112);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DodawaniePrzesylki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj informację o przesyłce";
            ((System.ComponentModel.ISupportInitialize)(this.lookupOperator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrPrzesylki)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.LookUpEdit lookupOperator;
        private DevExpress.XtraEditors.LabelControl lblNrPrzesylki;
        private DevExpress.XtraEditors.TextEdit txtNrPrzesylki;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
