namespace WFAukcje.Formularze
{
    partial class FiltrCzasowy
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
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
            this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblOd
            // 
            this.lblOd.Location = new System.Drawing.Point(20, 23);
            this.lblOd.Name = "lblOd";
            this.lblOd.Size = new System.Drawing.Size(40, 13);
            this.lblOd.TabIndex = 0;
            this.lblOd.Text = "Od:";
            // 
            // dateEditOd
            // 
            this.dateEditOd.Location = new System.Drawing.Point(70, 20);
            this.dateEditOd.Name = "dateEditOd";
            this.dateEditOd.Size = new System.Drawing.Size(150, 20);
            this.dateEditOd.TabIndex = 1;
            // 
            // lblDo
            // 
            this.lblDo.Location = new System.Drawing.Point(20, 53);
            this.lblDo.Name = "lblDo";
            this.lblDo.Size = new System.Drawing.Size(40, 13);
            this.lblDo.TabIndex = 2;
            this.lblDo.Text = "Do:";
            // 
            // dateEditDo
            // 
            this.dateEditDo.Location = new System.Drawing.Point(70, 50);
            this.dateEditDo.Name = "dateEditDo";
            this.dateEditDo.Size = new System.Drawing.Size(150, 20);
            this.dateEditDo.TabIndex = 3;
            // 
            // sbtnZapisz
            // 
            this.sbtnZapisz.Location = new System.Drawing.Point(44, 90);
            this.sbtnZapisz.Name = "sbtnZapisz";
            this.sbtnZapisz.Size = new System.Drawing.Size(85, 23);
            this.sbtnZapisz.TabIndex = 4;
            this.sbtnZapisz.Text = "Zapisz";
            this.sbtnZapisz.Click += new System.EventHandler(this.sbtnZapisz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(135, 90);
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Size = new System.Drawing.Size(85, 23);
            this.sbtnAnuluj.TabIndex = 5;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // FiltrCzasowy
            // 
            this.AcceptButton = this.sbtnZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(240, 125);
            this.Controls.Add(this.lblOd);
            this.Controls.Add(this.dateEditOd);
            this.Controls.Add(this.lblDo);
            this.Controls.Add(this.dateEditDo);
            this.Controls.Add(this.sbtnZapisz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltrCzasowy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dowolny zakres dat";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.LabelControl lblDo;
        private DevExpress.XtraEditors.DateEdit dateEditOd;
        private DevExpress.XtraEditors.DateEdit dateEditDo;
        private DevExpress.XtraEditors.SimpleButton sbtnZapisz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
