namespace WFAukcje.Kontrolki
{
    partial class SzczegolyEmaila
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblOd = new DevExpress.XtraEditors.LabelControl();
            this.lblOdWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblDo = new DevExpress.XtraEditors.LabelControl();
            this.lblDoWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblTemat = new DevExpress.XtraEditors.LabelControl();
            this.lblTematWartosc = new DevExpress.XtraEditors.LabelControl();
            this.lblPriorytet = new DevExpress.XtraEditors.LabelControl();
            this.lblPriorytetWartosc = new DevExpress.XtraEditors.LabelControl();
            this.memoTresc = new DevExpress.XtraEditors.MemoEdit();
            this.lstZalaczniki = new System.Windows.Forms.ListBox();
            this.sbtnZapiszZalacznik = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoTresc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOd
            // 
            this.lblOd.Location = new System.Drawing.Point(8, 8);
            this.lblOd.Name = "lblOd";
            this.lblOd.Text = "Od:";
            // 
            // lblOdWartosc
            // 
            this.lblOdWartosc.Location = new System.Drawing.Point(70, 8);
            this.lblOdWartosc.Name = "lblOdWartosc";
            this.lblOdWartosc.Text = "";
            // 
            // lblDo
            // 
            this.lblDo.Location = new System.Drawing.Point(8, 28);
            this.lblDo.Name = "lblDo";
            this.lblDo.Text = "Do:";
            // 
            // lblDoWartosc
            // 
            this.lblDoWartosc.Location = new System.Drawing.Point(70, 28);
            this.lblDoWartosc.Name = "lblDoWartosc";
            this.lblDoWartosc.Text = "";
            // 
            // lblTemat
            // 
            this.lblTemat.Location = new System.Drawing.Point(8, 48);
            this.lblTemat.Name = "lblTemat";
            this.lblTemat.Text = "Temat:";
            // 
            // lblTematWartosc
            // 
            this.lblTematWartosc.Location = new System.Drawing.Point(70, 48);
            this.lblTematWartosc.Name = "lblTematWartosc";
            this.lblTematWartosc.Text = "";
            // 
            // lblPriorytet
            // 
            this.lblPriorytet.Location = new System.Drawing.Point(8, 68);
            this.lblPriorytet.Name = "lblPriorytet";
            this.lblPriorytet.Text = "Priorytet:";
            // 
            // lblPriorytetWartosc
            // 
            this.lblPriorytetWartosc.Location = new System.Drawing.Point(70, 68);
            this.lblPriorytetWartosc.Name = "lblPriorytetWartosc";
            this.lblPriorytetWartosc.Text = "";
            // 
            // memoTresc
            // 
            this.memoTresc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.memoTresc.Location = new System.Drawing.Point(8, 92);
            this.memoTresc.Name = "memoTresc";
            this.memoTresc.Properties.ReadOnly = true;
            this.memoTresc.Size = new System.Drawing.Size(584, 200);
            this.memoTresc.TabIndex = 0;
            // 
            // lstZalaczniki
            // 
            this.lstZalaczniki.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lstZalaczniki.Location = new System.Drawing.Point(8, 300);
            this.lstZalaczniki.Name = "lstZalaczniki";
            this.lstZalaczniki.Size = new System.Drawing.Size(464, 56);
            this.lstZalaczniki.TabIndex = 1;
            // 
            // sbtnZapiszZalacznik
            // 
            this.sbtnZapiszZalacznik.Location = new System.Drawing.Point(480, 300);
            this.sbtnZapiszZalacznik.Name = "sbtnZapiszZalacznik";
            this.sbtnZapiszZalacznik.Size = new System.Drawing.Size(112, 24);
            this.sbtnZapiszZalacznik.Text = "Zapisz załącznik";
            this.sbtnZapiszZalacznik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnZapiszZalacznik.Enabled = false;
            this.sbtnZapiszZalacznik.Click += new System.EventHandler(this.sbtnZapiszZalacznik_Click);
            // 
            // SzczegolyEmaila
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblOd);
            this.Controls.Add(this.lblOdWartosc);
            this.Controls.Add(this.lblDo);
            this.Controls.Add(this.lblDoWartosc);
            this.Controls.Add(this.lblTemat);
            this.Controls.Add(this.lblTematWartosc);
            this.Controls.Add(this.lblPriorytet);
            this.Controls.Add(this.lblPriorytetWartosc);
            this.Controls.Add(this.memoTresc);
            this.Controls.Add(this.lstZalaczniki);
            this.Controls.Add(this.sbtnZapiszZalacznik);
            this.Name = "SzczegolyEmaila";
            this.Size = new System.Drawing.Size(600, 364);
            ((System.ComponentModel.ISupportInitialize)(this.memoTresc)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOd;
        private DevExpress.XtraEditors.LabelControl lblOdWartosc;
        private DevExpress.XtraEditors.LabelControl lblDo;
        private DevExpress.XtraEditors.LabelControl lblDoWartosc;
        private DevExpress.XtraEditors.LabelControl lblTemat;
        private DevExpress.XtraEditors.LabelControl lblTematWartosc;
        private DevExpress.XtraEditors.LabelControl lblPriorytet;
        private DevExpress.XtraEditors.LabelControl lblPriorytetWartosc;
        private DevExpress.XtraEditors.MemoEdit memoTresc;
        private System.Windows.Forms.ListBox lstZalaczniki;
        private DevExpress.XtraEditors.SimpleButton sbtnZapiszZalacznik;
    }
}
