namespace WFAukcje.Formularze
{
    partial class RejestrowanieWplaty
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
            this.lblWartoscTransakcji = new DevExpress.XtraEditors.LabelControl();
            this.lblWartoscTransakcjiWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWplataPayu = new DevExpress.XtraEditors.LabelControl();
            this.lblWplataPayuWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblWplataReczna = new DevExpress.XtraEditors.LabelControl();
            this.spinWplataReczna = new DevExpress.XtraEditors.SpinEdit();
            this.lblKosztDostawy = new DevExpress.XtraEditors.LabelControl();
            this.spinKosztDostawy = new DevExpress.XtraEditors.SpinEdit();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinWplataReczna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKosztDostawy)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWartoscTransakcji
            // 
            this.lblWartoscTransakcji.Location = new System.Drawing.Point(12, 15);
            this.lblWartoscTransakcji.Name = "lblWartoscTransakcji";
            this.lblWartoscTransakcji.Text = "Wartość transakcji:";
            // 
            // lblWartoscTransakcjiWartosc
            // 
            this.lblWartoscTransakcjiWartosc.Location = new System.Drawing.Point(140, 15);
            this.lblWartoscTransakcjiWartosc.Name = "lblWartoscTransakcjiWartosc";
            this.lblWartoscTransakcjiWartosc.Text = "";
            // 
            // lblWplataPayu
            // 
            this.lblWplataPayu.Location = new System.Drawing.Point(12, 41);
            this.lblWplataPayu.Name = "lblWplataPayu";
            this.lblWplataPayu.Text = "Wpłata przez serwis:";
            // 
            // lblWplataPayuWartosc
            // 
            this.lblWplataPayuWartosc.Location = new System.Drawing.Point(140, 41);
            this.lblWplataPayuWartosc.Name = "lblWplataPayuWartosc";
            this.lblWplataPayuWartosc.Text = "";
            // 
            // lblWplataReczna
            // 
            this.lblWplataReczna.Location = new System.Drawing.Point(12, 67);
            this.lblWplataReczna.Name = "lblWplataReczna";
            this.lblWplataReczna.Text = "Wpłata ręczna:";
            // 
            // spinWplataReczna
            // 
            this.spinWplataReczna.Location = new System.Drawing.Point(140, 64);
            this.spinWplataReczna.Name = "spinWplataReczna";
            this.spinWplataReczna.Size = new System.Drawing.Size(120, 20);
            // 
            // lblKosztDostawy
            // 
            this.lblKosztDostawy.Location = new System.Drawing.Point(12, 93);
            this.lblKosztDostawy.Name = "lblKosztDostawy";
            this.lblKosztDostawy.Text = "Koszt dostawy:";
            // 
            // spinKosztDostawy
            // 
            this.spinKosztDostawy.Location = new System.Drawing.Point(140, 90);
            this.spinKosztDostawy.Name = "spinKosztDostawy";
            this.spinKosztDostawy.Size = new System.Drawing.Size(120, 20);
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(90, 128);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(80, 24);
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(180, 128);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(80, 24);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // RejestrowanieWplaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWartoscTransakcji);
            this.Controls.Add(this.lblWartoscTransakcjiWartosc);
            this.Controls.Add(this.lblWplataPayu);
            this.Controls.Add(this.lblWplataPayuWartosc);
            this.Controls.Add(this.lblWplataReczna);
            this.Controls.Add(this.spinWplataReczna);
            this.Controls.Add(this.lblKosztDostawy);
            this.Controls.Add(this.spinKosztDostawy);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnAnuluj);
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(274, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RejestrowanieWplaty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Popraw wpłaty transakcji";
            ((System.ComponentModel.ISupportInitialize)(this.spinWplataReczna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKosztDostawy)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWartoscTransakcji;
        private DevExpress.XtraEditors.LabelControl lblWartoscTransakcjiWartosc;
        private DevExpress.XtraEditors.LabelControl lblWplataPayu;
        private DevExpress.XtraEditors.LabelControl lblWplataPayuWartosc;
        private DevExpress.XtraEditors.LabelControl lblWplataReczna;
        private DevExpress.XtraEditors.SpinEdit spinWplataReczna;
        private DevExpress.XtraEditors.LabelControl lblKosztDostawy;
        private DevExpress.XtraEditors.SpinEdit spinKosztDostawy;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
