namespace WFAukcje.Formularze
{
    partial class OdwolanieOferty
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
            this.lblOferta = new DevExpress.XtraEditors.LabelControl();
            this.chkOdwolajWszystkieOferty = new DevExpress.XtraEditors.CheckEdit();
            this.lblPowod = new DevExpress.XtraEditors.LabelControl();
            this.memoPowod = new DevExpress.XtraEditors.MemoEdit();
            this.sbtnZakoncz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkOdwolajWszystkieOferty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPowod)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOferta
            // 
            this.lblOferta.Location = new System.Drawing.Point(12, 12);
            this.lblOferta.Size = new System.Drawing.Size(390, 13);
            this.lblOferta.Name = "lblOferta";
            // 
            // chkOdwolajWszystkieOferty
            // 
            this.chkOdwolajWszystkieOferty.Location = new System.Drawing.Point(12, 36);
            this.chkOdwolajWszystkieOferty.Size = new System.Drawing.Size(390, 19);
            this.chkOdwolajWszystkieOferty.TabIndex = 0;
            this.chkOdwolajWszystkieOferty.Properties.Caption = "Odwołaj wszystkie oferty kupujących";
            this.chkOdwolajWszystkieOferty.Name = "chkOdwolajWszystkieOferty";
            // 
            // lblPowod
            // 
            this.lblPowod.Location = new System.Drawing.Point(12, 64);
            this.lblPowod.Size = new System.Drawing.Size(390, 13);
            this.lblPowod.Text = "Powód odwołania:";
            this.lblPowod.Name = "lblPowod";
            // 
            // memoPowod
            // 
            this.memoPowod.Location = new System.Drawing.Point(12, 82);
            this.memoPowod.Size = new System.Drawing.Size(396, 100);
            this.memoPowod.TabIndex = 1;
            this.memoPowod.Name = "memoPowod";
            // 
            // sbtnZakoncz
            // 
            this.sbtnZakoncz.Location = new System.Drawing.Point(222, 194);
            this.sbtnZakoncz.Size = new System.Drawing.Size(90, 24);
            this.sbtnZakoncz.TabIndex = 2;
            this.sbtnZakoncz.Text = "Zakończ";
            this.sbtnZakoncz.Name = "sbtnZakoncz";
            this.sbtnZakoncz.Click += new System.EventHandler(this.sbtnZakoncz_Click);
            // 
            // sbtnAnuluj
            // 
            this.sbtnAnuluj.Location = new System.Drawing.Point(318, 194);
            this.sbtnAnuluj.Size = new System.Drawing.Size(90, 24);
            this.sbtnAnuluj.TabIndex = 3;
            this.sbtnAnuluj.Text = "Anuluj";
            this.sbtnAnuluj.Name = "sbtnAnuluj";
            this.sbtnAnuluj.Click += new System.EventHandler(this.sbtnAnuluj_Click);
            // 
            // OdwolanieOferty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnAnuluj;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblOferta);
            this.Controls.Add(this.chkOdwolajWszystkieOferty);
            this.Controls.Add(this.lblPowod);
            this.Controls.Add(this.memoPowod);
            this.Controls.Add(this.sbtnZakoncz);
            this.Controls.Add(this.sbtnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OdwolanieOferty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zakończenie aukcji";
            ((System.ComponentModel.ISupportInitialize)(this.chkOdwolajWszystkieOferty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoPowod)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOferta;
        private DevExpress.XtraEditors.CheckEdit chkOdwolajWszystkieOferty;
        private DevExpress.XtraEditors.LabelControl lblPowod;
        private DevExpress.XtraEditors.MemoEdit memoPowod;
        private DevExpress.XtraEditors.SimpleButton sbtnZakoncz;
        private DevExpress.XtraEditors.SimpleButton sbtnAnuluj;
    }
}
