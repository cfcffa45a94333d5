namespace WFAukcje.Ekrany
{
    partial class AukcjeSplashScreen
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
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblWersja = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblNazwa
            // 
            this.lblNazwa.Appearance.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblNazwa.Appearance.Options.UseFont = true;
            this.lblNazwa.Location = new System.Drawing.Point(30, 40);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(200, 27);
            this.lblNazwa.TabIndex = 0;
            this.lblNazwa.Text = "RALSAVEL Aukcje";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(30, 110);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(200, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "Trwa uruchamianie programu...";
            // 
            // lblWersja
            // 
            this.lblWersja.Location = new System.Drawing.Point(30, 160);
            this.lblWersja.Name = "lblWersja";
            this.lblWersja.Size = new System.Drawing.Size(200, 13);
            this.lblWersja.TabIndex = 2;
            // 
            // AukcjeSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 200);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblWersja);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AukcjeSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RALSAVEL Aukcje";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl lblWersja;
    }
}
