namespace WFAukcje.Formularze
{
    partial class ZmienAukcje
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
            this.lblTytul = new DevExpress.XtraEditors.LabelControl();
            this.lblCena = new DevExpress.XtraEditors.LabelControl();
            this.spinCena = new DevExpress.XtraEditors.SpinEdit();
            this.lblIlosc = new DevExpress.XtraEditors.LabelControl();
            this.spinIlosc = new DevExpress.XtraEditors.SpinEdit();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinCena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIlosc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTytul
            // 
            this.lblTytul.Location = new System.Drawing.Point(12, 12);
            this.lblTytul.Size = new System.Drawing.Size(396, 13);
            this.lblTytul.Name = "lblTytul";
            // 
            // lblCena
            // 
            this.lblCena.Location = new System.Drawing.Point(12, 44);
            this.lblCena.Size = new System.Drawing.Size(120, 13);
            this.lblCena.Text = "Cena Kup Teraz:";
            this.lblCena.Name = "lblCena";
            // 
            // spinCena
            // 
            this.spinCena.Location = new System.Drawing.Point(140, 41);
            this.spinCena.Size = new System.Drawing.Size(120, 20);
            this.spinCena.TabIndex = 0;
            this.spinCena.Properties.DisplayFormat.FormatString = "N2";
            this.spinCena.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinCena.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spinCena.Name = "spinCena";
            // 
            // lblIlosc
            // 
            this.lblIlosc.Location = new System.Drawing.Point(12, 74);
            this.lblIlosc.Size = new System.Drawing.Size(120, 13);
            this.lblIlosc.Text = "Ilość:";
            this.lblIlosc.Name = "lblIlosc";
            // 
            // spinIlosc
            // 
            this.spinIlosc.Location = new System.Drawing.Point(140, 71);
            this.spinIlosc.Size = new System.Drawing.Size(120, 20);
            this.spinIlosc.TabIndex = 1;
            this.spinIlosc.Properties.IsFloatValue = false;
            this.spinIlosc.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.spinIlosc.Name = "spinIlosc";
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(222, 114);
            this.sbtnZapisz.Size = new System.Drawing.Size(90, 24);
            this.sbtnZapisz.TabIndex = 2;
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(318, 114);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 3;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // ZmienAukcje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.lblTytul);
            this.Controls.Add(this.lblCena);
            this.Controls.Add(this.spinCena);
            this.Controls.Add(this.lblIlosc);
            this.Controls.Add(this.spinIlosc);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZmienAukcje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmiana aukcji powiązanej z produktem";
            ((System.ComponentModel.ISupportInitialize)(this.spinCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinIlosc)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTytul;
        private DevExpress.XtraEditors.LabelControl lblCena;
        private DevExpress.XtraEditors.SpinEdit spinCena;
        private DevExpress.XtraEditors.LabelControl lblIlosc;
        private DevExpress.XtraEditors.SpinEdit spinIlosc;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
