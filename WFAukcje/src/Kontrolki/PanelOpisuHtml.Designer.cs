namespace WFAukcje.Kontrolki
{
    public partial class PanelOpisuHtml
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.ralsavelHtmlEditor1 = new PELSANIA.RALSAVEL.HtmlEditor.RalsavelHtmlEditor();
            this.panelOpcje = new DevExpress.XtraEditors.PanelControl();
            this.sbtnWstawZmienna = new DevExpress.XtraEditors.SimpleButton();
            this.panelGornaKreska = new System.Windows.Forms.Panel();
            this.sbtnDol = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnGora = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnObrazObraz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTextObraz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnObrazText = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnObraz = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnText = new DevExpress.XtraEditors.SimpleButton();
            this.panelTresc = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcje)).BeginInit();
            this.panelOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTresc)).BeginInit();
            this.panelTresc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelOpcje
            // 
            this.panelOpcje.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelOpcje.Controls.Add(this.sbtnWstawZmienna);
            this.panelOpcje.Controls.Add(this.panelGornaKreska);
            this.panelOpcje.Controls.Add(this.sbtnDol);
            this.panelOpcje.Controls.Add(this.sbtnGora);
            this.panelOpcje.Controls.Add(this.sbtnUsun);
            this.panelOpcje.Controls.Add(this.sbtnObrazObraz);
            this.panelOpcje.Controls.Add(this.sbtnTextObraz);
            this.panelOpcje.Controls.Add(this.sbtnObrazText);
            this.panelOpcje.Controls.Add(this.sbtnObraz);
            this.panelOpcje.Controls.Add(this.sbtnText);
            this.panelOpcje.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOpcje.Location = new System.Drawing.Point(0, 0);
            this.panelOpcje.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelOpcje.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelOpcje.Name = "panelOpcje";
            this.panelOpcje.Size = new System.Drawing.Size(610, 52);
            this.panelOpcje.TabIndex = 0;
            // 
            // sbtnWstawZmienna
            // 
            this.sbtnWstawZmienna.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnWstawZmienna.ImageOptions.Image = global::WFAukcje.Properties.Resources.zmienna_ico;
            this.sbtnWstawZmienna.Location = new System.Drawing.Point(477, 14);
            this.sbtnWstawZmienna.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnWstawZmienna.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnWstawZmienna.Name = "sbtnWstawZmienna";
            this.sbtnWstawZmienna.Size = new System.Drawing.Size(118, 23);
            this.sbtnWstawZmienna.TabIndex = 115;
            this.sbtnWstawZmienna.Text = "Wstaw zmienną";
            this.sbtnWstawZmienna.Click += new System.EventHandler(this.sbtnWstawZmienna_Click);
            // 
            // panelGornaKreska
            // 
            this.panelGornaKreska.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGornaKreska.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGornaKreska.ForeColor = System.Drawing.Color.Black;
            this.panelGornaKreska.Location = new System.Drawing.Point(2, 2);
            this.panelGornaKreska.Name = "panelGornaKreska";
            this.panelGornaKreska.Size = new System.Drawing.Size(606, 1);
            this.panelGornaKreska.TabIndex = 113;
            this.panelGornaKreska.Visible = false;
            // 
            // sbtnDol
            // 
            this.sbtnDol.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnDol.ImageOptions.Image = global::WFAukcje.Properties.Resources.dol;
            this.sbtnDol.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnDol.Location = new System.Drawing.Point(380, 11);
            this.sbtnDol.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnDol.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnDol.Name = "sbtnDol";
            this.sbtnDol.Size = new System.Drawing.Size(34, 35);
            this.sbtnDol.TabIndex = 2;
            this.sbtnDol.ToolTip = "Dół";
            // 
            // sbtnGora
            // 
            this.sbtnGora.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnGora.ImageOptions.Image = global::WFAukcje.Properties.Resources.gora;
            this.sbtnGora.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnGora.Location = new System.Drawing.Point(344, 11);
            this.sbtnGora.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnGora.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnGora.Name = "sbtnGora";
            this.sbtnGora.Size = new System.Drawing.Size(34, 35);
            this.sbtnGora.TabIndex = 2;
            this.sbtnGora.ToolTip = "Góra";
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnUsun.ImageOptions.Image = global::WFAukcje.Properties.Resources.ribbon_usun_ico;
            this.sbtnUsun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnUsun.Location = new System.Drawing.Point(417, 9);
            this.sbtnUsun.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnUsun.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Size = new System.Drawing.Size(34, 35);
            this.sbtnUsun.TabIndex = 1;
            this.sbtnUsun.ToolTip = "Usuń";
            // 
            // sbtnObrazObraz
            // 
            this.sbtnObrazObraz.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnObrazObraz.ImageOptions.Image = global::WFAukcje.Properties.Resources.Obraz_obraz;
            this.sbtnObrazObraz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnObrazObraz.Location = new System.Drawing.Point(203, 11);
            this.sbtnObrazObraz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnObrazObraz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnObrazObraz.Name = "sbtnObrazObraz";
            this.sbtnObrazObraz.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnObrazObraz.Size = new System.Drawing.Size(44, 35);
            this.sbtnObrazObraz.TabIndex = 0;
            this.sbtnObrazObraz.ToolTip = "Obraz / Obraz";
            this.sbtnObrazObraz.Click += new System.EventHandler(this.sbtnObrazObraz_Click);
            // 
            // sbtnTextObraz
            // 
            this.sbtnTextObraz.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnTextObraz.ImageOptions.Image = global::WFAukcje.Properties.Resources.tekst_obraz;
            this.sbtnTextObraz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnTextObraz.Location = new System.Drawing.Point(153, 11);
            this.sbtnTextObraz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnTextObraz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnTextObraz.Name = "sbtnTextObraz";
            this.sbtnTextObraz.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnTextObraz.Size = new System.Drawing.Size(44, 35);
            this.sbtnTextObraz.TabIndex = 0;
            this.sbtnTextObraz.ToolTip = "Text / Obraz";
            this.sbtnTextObraz.Click += new System.EventHandler(this.sbtnTextObraz_Click);
            // 
            // sbtnObrazText
            // 
            this.sbtnObrazText.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnObrazText.ImageOptions.Image = global::WFAukcje.Properties.Resources.Obraz_tekst;
            this.sbtnObrazText.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnObrazText.Location = new System.Drawing.Point(103, 11);
            this.sbtnObrazText.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnObrazText.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnObrazText.Name = "sbtnObrazText";
            this.sbtnObrazText.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnObrazText.Size = new System.Drawing.Size(44, 35);
            this.sbtnObrazText.TabIndex = 0;
            this.sbtnObrazText.ToolTip = "Obraz / Text";
            this.sbtnObrazText.Click += new System.EventHandler(this.sbtnObrazText_Click);
            // 
            // sbtnObraz
            // 
            this.sbtnObraz.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnObraz.ImageOptions.Image = global::WFAukcje.Properties.Resources.Obraz;
            this.sbtnObraz.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnObraz.Location = new System.Drawing.Point(53, 11);
            this.sbtnObraz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnObraz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnObraz.Name = "sbtnObraz";
            this.sbtnObraz.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnObraz.Size = new System.Drawing.Size(44, 35);
            this.sbtnObraz.TabIndex = 0;
            this.sbtnObraz.ToolTip = "Obraz";
            this.sbtnObraz.Click += new System.EventHandler(this.sbtnObraz_Click);
            // 
            // sbtnText
            // 
            this.sbtnText.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sbtnText.ImageOptions.Image = global::WFAukcje.Properties.Resources.Tekst;
            this.sbtnText.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnText.Location = new System.Drawing.Point(3, 11);
            this.sbtnText.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnText.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnText.Name = "sbtnText";
            this.sbtnText.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnText.Size = new System.Drawing.Size(44, 35);
            this.sbtnText.TabIndex = 0;
            this.sbtnText.ToolTip = "Text";
            this.sbtnText.Click += new System.EventHandler(this.sbtnText_Click);
            // 
            // panelTresc
            // 
            this.panelTresc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTresc.Controls.Add(this.ralsavelHtmlEditor1);
            this.panelTresc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTresc.Location = new System.Drawing.Point(0, 52);
            this.panelTresc.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.panelTresc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTresc.Name = "panelTresc";
            this.panelTresc.Size = new System.Drawing.Size(610, 274);
            this.panelTresc.TabIndex = 1;
            // 
            // ralsavelHtmlEditor1
            // 
            this.ralsavelHtmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ralsavelHtmlEditor1.Location = new System.Drawing.Point(0, 0);
            this.ralsavelHtmlEditor1.Name = "ralsavelHtmlEditor1";
            this.ralsavelHtmlEditor1.Size = new System.Drawing.Size(610, 274);
            this.ralsavelHtmlEditor1.TabIndex = 0;
            // 
            // PanelOpisuHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTresc);
            this.Controls.Add(this.panelOpcje);
            this.Name = "PanelOpisuHtml";
            this.Size = new System.Drawing.Size(610, 326);
            ((System.ComponentModel.ISupportInitialize)(this.panelOpcje)).EndInit();
            this.panelOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTresc)).EndInit();
            this.panelTresc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelOpcje;
        private DevExpress.XtraEditors.SimpleButton sbtnObrazObraz;
        private DevExpress.XtraEditors.SimpleButton sbtnTextObraz;
        private DevExpress.XtraEditors.SimpleButton sbtnObrazText;
        private DevExpress.XtraEditors.SimpleButton sbtnObraz;
        private DevExpress.XtraEditors.SimpleButton sbtnText;
        private DevExpress.XtraEditors.PanelControl panelTresc;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraEditors.SimpleButton sbtnDol;
        private DevExpress.XtraEditors.SimpleButton sbtnGora;
        private System.Windows.Forms.Panel panelGornaKreska;
        private DevExpress.XtraEditors.SimpleButton sbtnWstawZmienna;
        public PELSANIA.RALSAVEL.HtmlEditor.RalsavelHtmlEditor ralsavelHtmlEditor1;
    }

}
