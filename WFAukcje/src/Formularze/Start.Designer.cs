namespace WFAukcje.Formularze
{
    partial class Start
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
            this.lblWitamy = new DevExpress.XtraEditors.LabelControl();
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.sbtnDalej = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblWitamy
            // 
            this.lblWitamy.Location = new System.Drawing.Point(20, 20);
            this.lblWitamy.Size = new System.Drawing.Size(400, 20);
            this.lblWitamy.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblWitamy.Appearance.Options.UseFont = true;
            this.lblWitamy.Text = "Witamy w programie RALSAVEL Aukcje";
            this.lblWitamy.Name = "lblWitamy";
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(20, 60);
            this.lblOpis.Size = new System.Drawing.Size(400, 40);
            this.lblOpis.Text = "W bazie danych nie ma jeszcze żadnego konta Allegro.\r\nKliknij \"Dalej\", aby dodać pierwsze konto i rozpocząć pracę.";
            this.lblOpis.Name = "lblOpis";
            // 
            // sbtnDalej
            // 
            this.sbtnDalej.Location = new System.Drawing.Point(240, 125);
            this.sbtnDalej.Size = new System.Drawing.Size(85, 23);
            this.sbtnDalej.Text = "Dalej";
            this.sbtnDalej.Name = "sbtnDalej";
            this.sbtnDalej.Click += new System.EventHandler(this.sbtnDalej_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(331, 125);
            this.sbtnAnuluj.Size = new System.Drawing.Size(85, 23);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 160);
            this.Controls.Add(this.lblWitamy);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.sbtnDalej);
            this.Controls.Add(this.sbtnAnuluj);
            this.AcceptButton = this.sbtnDalej;
            this.CancelButton = this.sbtnAnuluj;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Start";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RALSAVEL Aukcje - pierwsze uruchomienie";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblWitamy;
        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraEditors.SimpleButton sbtnDalej;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
