namespace WFAukcje.Formularze
{
    partial class AutoKojarzArt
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
            this.lblKojarzWg = new DevExpress.XtraEditors.LabelControl();
            this.cmbKojarzWg = new DevExpress.XtraEditors.ComboBoxEdit();
            this.memoWynik = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnKojarz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKojarzWg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoWynik)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKojarzWg
            // 
            this.lblKojarzWg.Location = new System.Drawing.Point(12, 15);
            this.lblKojarzWg.Size = new System.Drawing.Size(90, 13);
            this.lblKojarzWg.Text = "Kojarz według:";
            this.lblKojarzWg.Name = "lblKojarzWg";
            // 
            // cmbKojarzWg
            // 
            this.cmbKojarzWg.Location = new System.Drawing.Point(108, 12);
            this.cmbKojarzWg.Size = new System.Drawing.Size(340, 20);
            this.cmbKojarzWg.TabIndex = 0;
            this.cmbKojarzWg.Properties.Items.AddRange(new object[] {
            "EAN - Kod kreskowy",
            "Kod produktu - Nr katologowy"});
            this.cmbKojarzWg.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKojarzWg.Text = "EAN - Kod kreskowy";
            this.cmbKojarzWg.Name = "cmbKojarzWg";
            // 
            // memoWynik
            // 
            this.memoWynik.Location = new System.Drawing.Point(12, 42);
            this.memoWynik.Size = new System.Drawing.Size(436, 210);
            this.memoWynik.TabIndex = 1;
            this.memoWynik.Properties.ReadOnly = true;
            this.memoWynik.Name = "memoWynik";
            // 
            // sbtnKojarz
            // 
            this.sbtnKojarz.Location = new System.Drawing.Point(262, 264);
            this.sbtnKojarz.Size = new System.Drawing.Size(90, 24);
            this.sbtnKojarz.TabIndex = 2;
            this.sbtnKojarz.Text = "Kojarz";
            this.sbtnKojarz.Name = "sbtnKojarz";
            this.sbtnKojarz.Click += new System.EventHandler(this.sbtnKojarz_Click);
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Location = new System.Drawing.Point(358, 264);
            this.sbtnZamknij.Size = new System.Drawing.Size(90, 24);
            this.sbtnZamknij.TabIndex = 3;
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // AutoKojarzArt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnZamknij;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.lblKojarzWg);
            this.Controls.Add(this.cmbKojarzWg);
            this.Controls.Add(this.memoWynik);
            this.Controls.Add(this.sbtnKojarz);
            this.Controls.Add(this.sbtnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AutoKojarzArt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Automatyczne kojarzenie aukcji z towarem";
            ((System.ComponentModel.ISupportInitialize)(this.cmbKojarzWg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoWynik)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblKojarzWg;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKojarzWg;
        private DevExpress.XtraEditors.MemoEdit memoWynik;
        private DevExpress.XtraEditors.SimpleButton sbtnKojarz;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
    }
}
