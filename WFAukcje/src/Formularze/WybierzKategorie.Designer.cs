namespace WFAukcje.Formularze
{
    partial class WybierzKategorie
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
            this.treeKategorie = new DevExpress.XtraTreeList.TreeList();
            this.lblSciezka = new DevExpress.XtraEditors.LabelControl();
            this.sbtnWybierz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeKategorie)).BeginInit();
            this.SuspendLayout();
            // 
            // treeKategorie
            // 
            this.treeKategorie.Location = new System.Drawing.Point(12, 12);
            this.treeKategorie.Size = new System.Drawing.Size(576, 390);
            this.treeKategorie.TabIndex = 0;
            this.treeKategorie.Name = "treeKategorie";
            this.treeKategorie.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeKategorie_FocusedNodeChanged);
            this.treeKategorie.DoubleClick += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // lblSciezka
            // 
            this.lblSciezka.Location = new System.Drawing.Point(12, 410);
            this.lblSciezka.Size = new System.Drawing.Size(576, 13);
            this.lblSciezka.Name = "lblSciezka";
            // 
            // sbtnWybierz
            // 
            this.sbtnWybierz.Location = new System.Drawing.Point(402, 444);
            this.sbtnWybierz.Size = new System.Drawing.Size(90, 24);
            this.sbtnWybierz.TabIndex = 1;
            this.sbtnWybierz.Text = "Wybierz";
            this.sbtnWybierz.Name = "sbtnWybierz";
            this.sbtnWybierz.Click += new System.EventHandler(this.sbtnWybierz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(498, 444);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 2;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // WybierzKategorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.treeKategorie);
            this.Controls.Add(this.lblSciezka);
            this.Controls.Add(this.sbtnWybierz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WybierzKategorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz kategorię";
            ((System.ComponentModel.ISupportInitialize)(this.treeKategorie)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeKategorie;
        private DevExpress.XtraEditors.LabelControl lblSciezka;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
