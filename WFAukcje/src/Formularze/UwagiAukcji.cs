/*
 * A dialog for viewing and editing the notes of an auction or a transaction, chosen by the save
 * type passed to the constructor. On load it fetches the current notes for the given object id
 * into the memo box. On save it writes them back through stored procedures and returns OK to the
 * caller, or returns Cancel without writing. For transactions, a radio group also decides how the
 * order notes are treated.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Formularz służący do uzupełnienia pola "Uwagi" aukcji.
    /// </summary>
    public class UwagiAukcji : XtraForm
    {
        #region Constructors

        /// <summary>
        /// Konstruktor formularza UwagiAukcji.
        /// </summary>
        /// <param name="idObiektu">ID obiektu dla którego będą uzupełnione uwagi.</param>
        public UwagiAukcji(int idObiektu, Enumeratory.TypyZapisu typZapisu)
        {
            InitializeComponent();
            // The Load and save handlers both read these values, and they are set before the form
            // can be shown.
            _idObiektu = idObiektu;
            _typ = typZapisu;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Przycisk potwierdzający dodanie opisu.
        /// </summary>
        private void sbtnDodajOpis_Click(object sender, EventArgs e)
        {
            // Any type other than Aukcja or Transakcja saves nothing but still closes with OK.
            switch (_typ)
            {
                case Enumeratory.TypyZapisu.Aukcja:
                    ProcedurySkladowane.ZapiszUwagiAukcji(_idObiektu, memUwagiAukcji.Text);
                    break;

                case Enumeratory.TypyZapisu.Transakcja:
                    ProcedurySkladowane.ZapiszUwagiTransakcji(_idObiektu, memUwagiAukcji.Text);

                    // For transactions, the order notes are written with true for "nadpisz" and
                    // false for "sklej". With "zostaw", neither branch runs, so only the
                    // transaction notes are saved.
                    if (rdgOperacja.EditValue == "nadpisz")
                    {
                        ProcedurySkladowane.ZapiszUwagiDoZamowienia(_idObiektu, memUwagiAukcji.Text, true);
                    }
                    else if (rdgOperacja.EditValue == "sklej")
                    {
                        ProcedurySkladowane.ZapiszUwagiDoZamowienia(_idObiektu, memUwagiAukcji.Text, false);
                    }
                    break;

                default:
                    break;
            }

            // The OK result tells a caller using ShowDialog that the notes were saved. Cancel is
            // returned from sbtnAnuluj_Click.
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The dialog handles these keys before the focused control sees them, so F10 and Esc
            // work even while typing in the memo.
            if (keyData == (Keys.F1))
            {
                Help.ShowHelp(this, Globalne.helpName, "Aukcje.htm");
                return true;
            }

            if (keyData == (Keys.F10))
            {
                // PerformClick sends F10 through the same handler as the Zapisz button.
                sbtnDodajOpis.PerformClick();

                return true;
            }

            if (keyData == Keys.Escape)
            {
                sbtnAnuluj.PerformClick();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void UwagiAukcji_Load(object sender, EventArgs e)
        {
            switch (_typ)
            {
                case Enumeratory.TypyZapisu.Aukcja:
                    Text = "Uwagi aukcji";
                    memUwagiAukcji.Text = ProcedurySkladowane.PobierzUwagiAukcji(_idObiektu);
                    // Auction notes never touch orders, so the order option group is hidden.
                    grpOperacja.Visible = false;
                    break;

                case Enumeratory.TypyZapisu.Transakcja:
                    Text = "Uwagi transakcji";
                    memUwagiAukcji.Text = ProcedurySkladowane.PobierzUwagiTransakcji(_idObiektu);
                    // The option group stays visible here, preset by the designer to "sklej".
                    break;

                default:
                    break;
            }
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            grpOperacja = new GroupControl();
            rdgOperacja = new RadioGroup();
            lblAnuluj = new LabelControl();
            lblZakoncz = new LabelControl();
            sbtnAnuluj = new SimpleButton();
            sbtnDodajOpis = new SimpleButton();
            panel2 = new Panel();
            grpCtrlOpis = new GroupControl();
            memUwagiAukcji = new MemoEdit();
            panel1.SuspendLayout();
            ((ISupportInitialize)grpOperacja).BeginInit();
            grpOperacja.SuspendLayout();
            ((ISupportInitialize)rdgOperacja.Properties).BeginInit();
            panel2.SuspendLayout();
            ((ISupportInitialize)grpCtrlOpis).BeginInit();
            grpCtrlOpis.SuspendLayout();
            ((ISupportInitialize)memUwagiAukcji.Properties).BeginInit();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(grpOperacja);
            panel1.Controls.Add(lblAnuluj);
            panel1.Controls.Add(lblZakoncz);
            panel1.Controls.Add(sbtnAnuluj);
            panel1.Controls.Add(sbtnDodajOpis);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 272);
            panel1.Name = "panel1";
            panel1.Size = new Size(620, 58);
            panel1.TabIndex = 0;
            //
            // grpOperacja
            //
            grpOperacja.Controls.Add(rdgOperacja);
            grpOperacja.Location = new Point(12, 5);
            grpOperacja.Name = "grpOperacja";
            grpOperacja.Size = new Size(269, 50);
            grpOperacja.TabIndex = 10;
            grpOperacja.Text = "Uwagi w zamówieniu do transakcji:";
            //
            // rdgOperacja
            //
            rdgOperacja.EditValue = "sklej";
            rdgOperacja.Location = new Point(5, 22);
            rdgOperacja.Name = "rdgOperacja";
            rdgOperacja.Properties.BorderStyle = BorderStyles.NoBorder;
            rdgOperacja.Properties.Columns = 3;
            rdgOperacja.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem("sklej", "Sklejaj"),
                new RadioGroupItem("nadpisz", "Nadpisuj"),
                new RadioGroupItem("zostaw", "Nie rób nic")
            });
            rdgOperacja.Size = new Size(259, 23);
            rdgOperacja.TabIndex = 8;
            //
            // lblAnuluj
            //
            lblAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblAnuluj.Appearance.Font = new Font("Segoe UI", 8.25F);
            lblAnuluj.Appearance.ForeColor = Color.FromArgb(102, 102, 102);
            lblAnuluj.Appearance.Options.UseFont = true;
            lblAnuluj.Appearance.Options.UseForeColor = true;
            lblAnuluj.Location = new Point(533, 5);
            lblAnuluj.Name = "lblAnuluj";
            lblAnuluj.Size = new Size(16, 13);
            lblAnuluj.TabIndex = 7;
            lblAnuluj.Text = "Esc";
            //
            // lblZakoncz
            //
            lblZakoncz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblZakoncz.Appearance.Font = new Font("Segoe UI", 8.25F);
            lblZakoncz.Appearance.ForeColor = Color.FromArgb(102, 102, 102);
            lblZakoncz.Appearance.Options.UseFont = true;
            lblZakoncz.Appearance.Options.UseForeColor = true;
            lblZakoncz.Location = new Point(452, 5);
            lblZakoncz.Name = "lblZakoncz";
            lblZakoncz.Size = new Size(18, 13);
            lblZakoncz.TabIndex = 7;
            lblZakoncz.Text = "F10";
            //
            // sbtnAnuluj
            //
            sbtnAnuluj.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbtnAnuluj.Appearance.Font = new Font("Segoe UI", 8.25F);
            sbtnAnuluj.Appearance.Options.UseFont = true;
            sbtnAnuluj.Location = new Point(533, 23);
            sbtnAnuluj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            sbtnAnuluj.LookAndFeel.UseDefaultLookAndFeel = false;
            sbtnAnuluj.Name = "sbtnAnuluj";
            sbtnAnuluj.Size = new Size(75, 23);
            sbtnAnuluj.TabIndex = 6;
            sbtnAnuluj.Text = "Anuluj";
            sbtnAnuluj.Click += new EventHandler(sbtnAnuluj_Click);
            //
            // sbtnDodajOpis
            //
            sbtnDodajOpis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sbtnDodajOpis.Appearance.Font = new Font("Segoe UI", 8.25F);
            sbtnDodajOpis.Appearance.Options.UseFont = true;
            sbtnDodajOpis.Location = new Point(452, 23);
            sbtnDodajOpis.LookAndFeel.SkinName = "RALSAVEL-Skin";
            sbtnDodajOpis.LookAndFeel.UseDefaultLookAndFeel = false;
            sbtnDodajOpis.Name = "sbtnDodajOpis";
            sbtnDodajOpis.Size = new Size(75, 23);
            sbtnDodajOpis.TabIndex = 6;
            sbtnDodajOpis.Text = "Zapisz";
            sbtnDodajOpis.Click += new EventHandler(sbtnDodajOpis_Click);
            //
            // panel2
            //
            panel2.Controls.Add(grpCtrlOpis);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(620, 272);
            panel2.TabIndex = 1;
            //
            // grpCtrlOpis
            //
            grpCtrlOpis.Appearance.Font = new Font("Segoe UI", 11F);
            grpCtrlOpis.Appearance.Options.UseFont = true;
            grpCtrlOpis.AppearanceCaption.Font = new Font("Segoe UI", 11F);
            grpCtrlOpis.AppearanceCaption.Options.UseFont = true;
            grpCtrlOpis.Controls.Add(memUwagiAukcji);
            grpCtrlOpis.Dock = DockStyle.Fill;
            grpCtrlOpis.Location = new Point(0, 0);
            grpCtrlOpis.LookAndFeel.SkinName = "RALSAVEL-Skin";
            grpCtrlOpis.LookAndFeel.UseDefaultLookAndFeel = false;
            grpCtrlOpis.Name = "grpCtrlOpis";
            grpCtrlOpis.Size = new Size(620, 272);
            grpCtrlOpis.TabIndex = 1;
            grpCtrlOpis.Text = "Uwagi";
            //
            // memUwagiAukcji
            //
            memUwagiAukcji.Dock = DockStyle.Fill;
            memUwagiAukcji.Location = new Point(2, 23);
            memUwagiAukcji.Name = "memUwagiAukcji";
            memUwagiAukcji.Properties.Appearance.Font = new Font("Segoe UI", 11F);
            memUwagiAukcji.Properties.Appearance.Options.UseFont = true;
            memUwagiAukcji.Properties.BorderStyle = BorderStyles.NoBorder;
            memUwagiAukcji.Properties.LookAndFeel.SkinName = "RALSAVEL-Skin";
            memUwagiAukcji.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            memUwagiAukcji.Properties.MaxLength = 1000;
            memUwagiAukcji.Properties.ScrollBars = ScrollBars.None;
            memUwagiAukcji.Size = new Size(616, 247);
            memUwagiAukcji.TabIndex = 0;
            //
            // UwagiAukcji
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(620, 330);
            Controls.Add(panel2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UwagiAukcji";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Uwagi aukcji";
            Load += new EventHandler(UwagiAukcji_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)grpOperacja).EndInit();
            grpOperacja.ResumeLayout(false);
            ((ISupportInitialize)rdgOperacja.Properties).EndInit();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)grpCtrlOpis).EndInit();
            grpCtrlOpis.ResumeLayout(false);
            ((ISupportInitialize)memUwagiAukcji.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Fields

        private int _idObiektu;
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private LabelControl lblZakoncz;
        private SimpleButton sbtnDodajOpis;
        private GroupControl grpCtrlOpis;
        private MemoEdit memUwagiAukcji;
        private LabelControl lblAnuluj;
        private SimpleButton sbtnAnuluj;
        private RadioGroup rdgOperacja;
        private GroupControl grpOperacja;
        public string uwagi = "";
        /// <summary>
        /// The constructor always replaces this default with the given type.
        /// </summary>
        private Enumeratory.TypyZapisu _typ = Enumeratory.TypyZapisu.Aukcja;

        #endregion
    }
}
