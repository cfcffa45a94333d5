namespace WFAukcje.Formularze
{
    partial class ZamykanieProgramu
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
            this.lblPytanie = new DevExpress.XtraEditors.LabelControl();
            this.sbtnTak = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNie = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblPytanie
            // 
            this.lblPytanie.Location = new System.Drawing.Point(20, 25);
            this.lblPytanie.Name = "lblPytanie";
            this.lblPytanie.Size = new System.Drawing.Size(200, 13);
            this.lblPytanie.TabIndex = 0;
            this.lblPytanie.Text = "Czy zakończyć działanie programu?";
            // 
            // sbtnTak
            // 
            this.sbtnTak.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.sbtnTak.Location = new System.Drawing.Point(110, 65);
            this.sbtnTak.Name = "sbtnTak";
            this.sbtnTak.Size = new System.Drawing.Size(85, 23);
            this.sbtnTak.TabIndex = 1;
            this.sbtnTak.Text = "Tak";
            // 
            // sbtnNie
            // 
            this.sbtnNie.DialogResult = System.Windows.Forms.DialogResult.No;
            this.sbtnNie.Location = new System.Drawing.Point(201, 65);
            this.sbtnNie.Name = "sbtnNie";
            this.sbtnNie.Size = new System.Drawing.Size(85, 23);
            this.sbtnNie.TabIndex = 2;
            this.sbtnNie.Text = "Nie";
            // 
            // ZamykanieProgramu
            // 
            this.AcceptButton = this.sbtnTak;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnNie;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.lblPytanie);
            this.Controls.Add(this.sbtnTak);
            this.Controls.Add(this.sbtnNie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZamykanieProgramu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamykanie programu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblPytanie;
        private DevExpress.XtraEditors.SimpleButton sbtnTak;
        private DevExpress.XtraEditors.SimpleButton sbtnNie;
    }
}
