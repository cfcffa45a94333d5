namespace WFAukcje.Formularze
{
    partial class SynchronizacjaDanych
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
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.lblKonto = new DevExpress.XtraEditors.LabelControl();
            this.memoPostep = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnRozpocznij = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.memoPostep.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOpis
            // 
            this.lblOpis.Location = new System.Drawing.Point(15, 15);
            this.lblOpis.Size = new System.Drawing.Size(450, 13);
            this.lblOpis.Text = "Konto jest używane po raz pierwszy. Przed rozpoczęciem pracy należy pobrać jego dane z Allegro.";
            this.lblOpis.Name = "lblOpis";
            // 
            // lblKonto
            // 
            this.lblKonto.Location = new System.Drawing.Point(15, 38);
            this.lblKonto.Size = new System.Drawing.Size(450, 13);
            this.lblKonto.Name = "lblKonto";
            // 
            // memoPostep
            // 
            this.memoPostep.Location = new System.Drawing.Point(15, 60);
            this.memoPostep.Size = new System.Drawing.Size(450, 150);
            this.memoPostep.Properties.ReadOnly = true;
            this.memoPostep.Name = "memoPostep";
            // 
            // sbtnRozpocznij
            // 
            this.sbtnRozpocznij.Location = new System.Drawing.Point(289, 222);
            this.sbtnRozpocznij.Size = new System.Drawing.Size(85, 23);
            this.sbtnRozpocznij.Text = "Rozpocznij";
            this.sbtnRozpocznij.Name = "sbtnRozpocznij";
            this.sbtnRozpocznij.Click += new System.EventHandler(this.sbtnRozpocznij_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(380, 222);
            this.sbtnAnuluj.Size = new System.Drawing.Size(85, 23);
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // SynchronizacjaDanych
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 257);
            this.Controls.Add(this.lblOpis);
            this.Controls.Add(this.lblKonto);
            this.Controls.Add(this.memoPostep);
            this.Controls.Add(this.sbtnRozpocznij);
            this.Controls.Add(this.sbtnAnuluj);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.Name = "SynchronizacjaDanych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Synchronizacja danych";
            ((System.ComponentModel.ISupportInitialize)(this.memoPostep.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraEditors.LabelControl lblKonto;
        private DevExpress.XtraEditors.MemoEdit memoPostep;
        private DevExpress.XtraEditors.SimpleButton sbtnRozpocznij;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
        private System.ComponentModel.BackgroundWorker bgWorker;
    }
}
