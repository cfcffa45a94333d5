namespace WFAukcje.Kontrolki
{
    partial class PanelOpisuHtmlGrupa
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
            this.panelOpcje = new DevExpress.XtraEditors.PanelControl();
            this.panelGornaKreska = new System.Windows.Forms.Panel();
            this.sbtnDodajWiersz = new DevExpress.XtraEditors.SimpleButton();
            this.PanelWiersze = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tabelaOpisow = new System.Windows.Forms.TableLayoutPanel();
            this.panelOpcjeGora = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sBtnDodajWiersz2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcje)).BeginInit();
            this.panelOpcje.SuspendLayout();
            this.PanelWiersze.SuspendLayout();
            this.tabelaOpisow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcjeGora)).BeginInit();
            this.panelOpcjeGora.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOpcje
            // 
            this.panelOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOpcje.Controls.Add(this.panelGornaKreska);
            this.panelOpcje.Controls.Add(this.sbtnDodajWiersz);
            this.panelOpcje.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOpcje.Location = new System.Drawing.Point(0, 779);
            this.panelOpcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelOpcje.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelOpcje.Name = "panelOpcje";
            this.panelOpcje.Size = new System.Drawing.Size(992, 68);
            this.panelOpcje.TabIndex = 1;
            // 
            // panelGornaKreska
            // 
            this.panelGornaKreska.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGornaKreska.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreska.ForeColor = System.Drawing.Color.Black;
            this.panelGornaKreska.Location = new System.Drawing.Point(2, 2);
            this.panelGornaKreska.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelGornaKreska.Name = "panelGornaKreska";
            this.panelGornaKreska.Size = new System.Drawing.Size(988, 1);
            this.panelGornaKreska.TabIndex = 112;
            // 
            // sbtnDodajWiersz
            // 
            this.sbtnDodajWiersz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnDodajWiersz.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_16x16;
            this.sbtnDodajWiersz.Location = new System.Drawing.Point(21, 18);
            this.sbtnDodajWiersz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnDodajWiersz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDodajWiersz.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sbtnDodajWiersz.Name = "sbtnDodajWiersz";
            this.sbtnDodajWiersz.Size = new System.Drawing.Size(221, 28);
            this.sbtnDodajWiersz.TabIndex = 0;
            this.sbtnDodajWiersz.Text = "Dodaj kolejny wiersz";
            this.sbtnDodajWiersz.Click += new System.EventHandler(this.sbtnDodajWiersz_Click);
            // 
            // PanelWiersze
            // 
            this.PanelWiersze.Controls.Add(this.tabelaOpisow);
            this.PanelWiersze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelWiersze.Location = new System.Drawing.Point(0, 0);
            this.PanelWiersze.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.PanelWiersze.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelWiersze.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PanelWiersze.Name = "PanelWiersze";
            this.PanelWiersze.Size = new System.Drawing.Size(992, 779);
            this.PanelWiersze.TabIndex = 2;
            // 
            // tabelaOpisow
            // 
            this.tabelaOpisow.AutoScroll = true;
            this.tabelaOpisow.ColumnCount = 1;
            this.tabelaOpisow.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabelaOpisow.Controls.Add(this.panelOpcjeGora, 0, 0);
            this.tabelaOpisow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabelaOpisow.Location = new System.Drawing.Point(0, 0);
            this.tabelaOpisow.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabelaOpisow.Name = "tabelaOpisow";
            this.tabelaOpisow.RowCount = 1;
            this.tabelaOpisow.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tabelaOpisow.Size = new System.Drawing.Size(992, 779);
            this.tabelaOpisow.TabIndex = 0;
            // 
            // panelOpcjeGora
            // 
            this.panelOpcjeGora.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelOpcjeGora.Controls.Add(this.panel1);
            this.panelOpcjeGora.Controls.Add(this.sBtnDodajWiersz2);
            this.panelOpcjeGora.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpcjeGora.Location = new System.Drawing.Point(4, 4);
            this.panelOpcjeGora.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelOpcjeGora.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelOpcjeGora.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelOpcjeGora.Name = "panelOpcjeGora";
            this.panelOpcjeGora.Size = new System.Drawing.Size(984, 68);
            this.panelOpcjeGora.TabIndex = 113;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 1);
            this.panel1.TabIndex = 112;
            this.panel1.Visible = false;
            // 
            // sBtnDodajWiersz2
            // 
            this.sBtnDodajWiersz2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnDodajWiersz2.ImageOptions.Image = global::WFAukcje.Properties.Resources.dodaj_16x16;
            this.sBtnDodajWiersz2.Location = new System.Drawing.Point(21, 18);
            this.sBtnDodajWiersz2.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnDodajWiersz2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnDodajWiersz2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sBtnDodajWiersz2.Name = "sBtnDodajWiersz2";
            this.sBtnDodajWiersz2.Size = new System.Drawing.Size(221, 28);
            this.sBtnDodajWiersz2.TabIndex = 0;
            this.sBtnDodajWiersz2.Text = "Dodaj kolejny wiersz";
            this.sBtnDodajWiersz2.Click += new System.EventHandler(this.sBtnDodajWiersz2_Click);
            // 
            // PanelOpisuHtmlGrupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelWiersze);
            this.Controls.Add(this.panelOpcje);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "PanelOpisuHtmlGrupa";
            this.Size = new System.Drawing.Size(992, 847);
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcje)).EndInit();
            this.panelOpcje.ResumeLayout(false);
            this.PanelWiersze.ResumeLayout(false);
            this.tabelaOpisow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcjeGora)).EndInit();
            this.panelOpcjeGora.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnDodajWiersz;
        private DevExpress.XtraEditors.XtraScrollableControl PanelWiersze;
        private System.Windows.Forms.Panel panelGornaKreska;
        private System.Windows.Forms.TableLayoutPanel tabelaOpisow;
        private DevExpress.XtraEditors.PanelControl panelOpcjeGora;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sBtnDodajWiersz2;
    }
}
