/*
 * Asks for an auction number and fetches that auction through stored procedures, but only if no
 * auction with that number exists yet. After a successful fetch, the form stores the returned id
 * in idAukcji and closes with DialogResult.OK, so callers read idAukcji only after OK. F10 and
 * Escape click the fetch and cancel buttons, and F1 opens help.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
	public partial class PobierzAukcje : DevExpress.XtraEditors.XtraForm
	{
		public PobierzAukcje()
		{
			this.InitializeComponent();
		}

        private void sbtnZapisz_Click(object sender, EventArgs e)
        {
            // A non-empty result means the number is already present, so the form reports this and
            // stays open.
            string jestAukcja = ProcedurySkladowane.SprawdzCzyJestAukcjaONumerze(this.txtNrAukcji.Text);

            if(jestAukcja != "")
            {
                Utils.InfoMessage("Aukcja o podanym numerze już istnieje.");
                return;
            }
            int id = ProcedurySkladowane.PobierzAukcje(this.txtNrAukcji.Text);
            // A positive id is the fetched auction. Zero shows the not-fetched message. A negative
            // id shows nothing and leaves the form open.
            if (id > 0)
            {
                this.idAukcji = id;
                base.DialogResult = DialogResult.OK;
                return;
            }
            if (id == 0)
            {
                Utils.InfoMessage("Nie pobrano aukcji - być może podałeś zły numer aukcji lub przeniesiono ją do archiwum.");
            }
        }

		private void sbtnAnuluj_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

        /// <summary>
        /// Runs before the focused text box handles the key, so the shortcuts work while typing.
        /// Returning true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                Help.ShowHelp(this, Globalne.helpName, "Aukcje.htm");
                return true;
            }

            if (keyData == Keys.F10)
            {
                this.sbtnZapisz.PerformClick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.sbtnAnuluj.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.panelGorny = new DevExpress.XtraEditors.PanelControl();
			this.txtNrAukcji = new DevExpress.XtraEditors.TextEdit();
			this.lblNrAukcji = new DevExpress.XtraEditors.LabelControl();
			this.panelDolny = new DevExpress.XtraEditors.PanelControl();
			this.lblEsc = new Label();
			this.lblF10 = new Label();
			this.sbtnZapisz = new DevExpress.XtraEditors.SimpleButton();
			this.sbtnAnuluj = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
			this.panelGorny.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNrAukcji.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDolny)).BeginInit();
			this.panelDolny.SuspendLayout();
			base.SuspendLayout();
			this.panelGorny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelGorny.Controls.Add(this.txtNrAukcji);
			this.panelGorny.Controls.Add(this.lblNrAukcji);
			this.panelGorny.Dock = DockStyle.Top;
			this.panelGorny.Location = new System.Drawing.Point(0, 0);
			this.panelGorny.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.panelGorny.Name = "panelGorny";
			this.panelGorny.Size = new System.Drawing.Size(365, 117);
			this.panelGorny.TabIndex = 0;
			this.txtNrAukcji.Location = new System.Drawing.Point(102, 21);
			this.txtNrAukcji.Name = "txtNrAukcji";
			this.txtNrAukcji.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.txtNrAukcji.Properties.Appearance.Options.UseFont = true;
			this.txtNrAukcji.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.txtNrAukcji.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.txtNrAukcji.Size = new System.Drawing.Size(230, 22);
			this.txtNrAukcji.TabIndex = 2;
			this.lblNrAukcji.Appearance.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.lblNrAukcji.Location = new System.Drawing.Point(25, 23);
			this.lblNrAukcji.Name = "lblNrAukcji";
			this.lblNrAukcji.Size = new System.Drawing.Size(71, 15);
			this.lblNrAukcji.TabIndex = 1;
			this.lblNrAukcji.Text = "Numer aukcji";
			this.panelDolny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelDolny.Controls.Add(this.lblEsc);
			this.panelDolny.Controls.Add(this.lblF10);
			this.panelDolny.Controls.Add(this.sbtnZapisz);
			this.panelDolny.Controls.Add(this.sbtnAnuluj);
			this.panelDolny.Dock = DockStyle.Bottom;
			this.panelDolny.Location = new System.Drawing.Point(0, 72);
			this.panelDolny.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.panelDolny.Name = "panelDolny";
			this.panelDolny.Size = new System.Drawing.Size(365, 61);
			this.panelDolny.TabIndex = 1;
			this.lblEsc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblEsc.AutoSize = true;
			this.lblEsc.BackColor = System.Drawing.Color.Transparent;
			this.lblEsc.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblEsc.Location = new System.Drawing.Point(269, 7);
			this.lblEsc.Name = "lblEsc";
			this.lblEsc.Size = new System.Drawing.Size(23, 13);
			this.lblEsc.TabIndex = 1;
			this.lblEsc.Text = "Esc";
			this.lblF10.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblF10.AutoSize = true;
			this.lblF10.BackColor = System.Drawing.Color.Transparent;
			this.lblF10.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.lblF10.Location = new System.Drawing.Point(189, 7);
			this.lblF10.Name = "lblF10";
			this.lblF10.Size = new System.Drawing.Size(25, 13);
			this.lblF10.TabIndex = 1;
			this.lblF10.Text = "F10";
			this.sbtnZapisz.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.sbtnZapisz.Location = new System.Drawing.Point(187, 26);
			this.sbtnZapisz.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sbtnZapisz.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtnZapisz.Name = "sbtnZapisz";
			this.sbtnZapisz.Size = new System.Drawing.Size(75, 23);
			this.sbtnZapisz.TabIndex = 0;
			this.sbtnZapisz.Text = "Pobierz";
			this.sbtnZapisz.Click += new EventHandler(this.sbtnZapisz_Click);
			this.sbtnAnuluj.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.sbtnAnuluj.DialogResult = DialogResult.Cancel;
			this.sbtnAnuluj.Location = new System.Drawing.Point(268, 26);
			this.sbtnAnuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
			this.sbtnAnuluj.LookAndFeel.UseDefaultLookAndFeel = false;
			this.sbtnAnuluj.Name = "sbtnAnuluj";
			this.sbtnAnuluj.Size = new System.Drawing.Size(75, 23);
			this.sbtnAnuluj.TabIndex = 0;
			this.sbtnAnuluj.Text = "Anuluj";
			this.sbtnAnuluj.Click += new EventHandler(this.sbtnAnuluj_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(365, 133);
			base.Controls.Add(this.panelDolny);
			base.Controls.Add(this.panelGorny);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "PobierzAukcje";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Pobieranie aukcji";
			((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
			this.panelGorny.ResumeLayout(false);
			this.panelGorny.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNrAukcji.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelDolny)).EndInit();
			this.panelDolny.ResumeLayout(false);
			this.panelDolny.PerformLayout();
			base.ResumeLayout(false);
		}

        /// <summary>
        /// Keeps its default 0 unless the fetch returned a positive id.
        /// </summary>
        public int idAukcji;

        private System.ComponentModel.IContainer components;

        private PanelControl panelGorny;

		private TextEdit txtNrAukcji;

		private LabelControl lblNrAukcji;

		private PanelControl panelDolny;

		private Label lblEsc;

		private Label lblF10;

		private SimpleButton sbtnZapisz;

		private SimpleButton sbtnAnuluj;
	}
}
