namespace WFAukcje.Formularze
{
    partial class RestKonwerterKonta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestKonwerterKonta));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtnDalej = new DevExpress.XtraEditors.SimpleButton();
            this.BtnWstecz = new DevExpress.XtraEditors.SimpleButton();
            this.TabPageCenniki = new DevExpress.XtraTab.XtraTabPage();
            this.TabPageKategorie = new DevExpress.XtraTab.XtraTabPage();
            this.richControlStatus = new DevExpress.XtraRichEdit.RichEditControl();
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TabPageInfo = new DevExpress.XtraTab.XtraTabPage();
            this.richEditControl_Info = new DevExpress.XtraRichEdit.RichEditControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.TabPageKategorie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.TabPageInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit1.EditValue = global::WFAukcje.Properties.Resources.ralsavel_baner_600;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new System.Drawing.Size(594, 60);
            this.pictureEdit1.TabIndex = 8;
            // 
            // BtnDalej
            // 
            this.BtnDalej.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnDalej.Appearance.Options.UseFont = true;
            this.BtnDalej.Location = new System.Drawing.Point(507, 506);
            this.BtnDalej.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.BtnDalej.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnDalej.Name = "BtnDalej";
            this.BtnDalej.Size = new System.Drawing.Size(75, 23);
            this.BtnDalej.TabIndex = 9;
            this.BtnDalej.Text = "Dalej";
            this.BtnDalej.Click += new System.EventHandler(this.BtnDalej_Click);
            // 
            // BtnWstecz
            // 
            this.BtnWstecz.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnWstecz.Appearance.Options.UseFont = true;
            this.BtnWstecz.Location = new System.Drawing.Point(426, 506);
            this.BtnWstecz.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.BtnWstecz.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnWstecz.Name = "BtnWstecz";
            this.BtnWstecz.Size = new System.Drawing.Size(75, 23);
            this.BtnWstecz.TabIndex = 10;
            this.BtnWstecz.Text = "Wstecz";
            this.BtnWstecz.Click += new System.EventHandler(this.BtnWstecz_Click);
            // 
            // TabPageCenniki
            // 
            this.TabPageCenniki.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.TabPageCenniki.Appearance.PageClient.ForeColor = System.Drawing.Color.Transparent;
            this.TabPageCenniki.Appearance.PageClient.Options.UseBackColor = true;
            this.TabPageCenniki.Appearance.PageClient.Options.UseForeColor = true;
            this.TabPageCenniki.Name = "TabPageCenniki";
            this.TabPageCenniki.Size = new System.Drawing.Size(591, 428);
            this.TabPageCenniki.Text = "Cenniki";
            // 
            // TabPageKategorie
            // 
            this.TabPageKategorie.Controls.Add(this.richControlStatus);
            this.TabPageKategorie.Controls.Add(this.lblOpis);
            this.TabPageKategorie.Controls.Add(this.pictureBox1);
            this.TabPageKategorie.Name = "TabPageKategorie";
            this.TabPageKategorie.Size = new System.Drawing.Size(591, 428);
            this.TabPageKategorie.Text = "Kategorie";
            // 
            // richControlStatus
            // 
            this.richControlStatus.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richControlStatus.Appearance.Text.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.richControlStatus.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.richControlStatus.Appearance.Text.Options.UseFont = true;
            this.richControlStatus.Appearance.Text.Options.UseForeColor = true;
            this.richControlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richControlStatus.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richControlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richControlStatus.EnableToolTips = true;
            this.richControlStatus.Location = new System.Drawing.Point(0, 201);
            this.richControlStatus.Margin = new System.Windows.Forms.Padding(1);
            this.richControlStatus.Name = "richControlStatus";
            this.richControlStatus.Options.Bookmarks.AllowNameResolution = false;
            this.richControlStatus.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.richControlStatus.Options.Fields.UpdateFieldsInTextBoxes = false;
            this.richControlStatus.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.richControlStatus.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.richControlStatus.ReadOnly = true;
            this.richControlStatus.ShowCaretInReadOnly = false;
            this.richControlStatus.Size = new System.Drawing.Size(591, 227);
            this.richControlStatus.TabIndex = 25;
            this.richControlStatus.Text = "Trwa synchronizacja...";
            // 
            // lblOpis
            // 
            this.lblOpis.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblOpis.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblOpis.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOpis.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOpis.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOpis.Location = new System.Drawing.Point(0, 0);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(591, 69);
            this.lblOpis.TabIndex = 3;
            this.lblOpis.Text = "    \r\nProces konwersji i synchronizacji może zająć kilka minut, proszę czekać aż okno kreatora zamknie się.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WFAukcje.Properties.Resources.animacja_allegro;
            this.pictureBox1.Location = new System.Drawing.Point(276, 156);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 41);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // TabPageInfo
            // 
            this.TabPageInfo.Controls.Add(this.richEditControl_Info);
            this.TabPageInfo.Name = "TabPageInfo";
            this.TabPageInfo.Size = new System.Drawing.Size(591, 428);
            this.TabPageInfo.Text = "Info";
            // 
            // richEditControl_Info
            // 
            this.richEditControl_Info.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl_Info.Appearance.Text.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.richEditControl_Info.Appearance.Text.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.richEditControl_Info.Appearance.Text.Options.UseFont = true;
            this.richEditControl_Info.Appearance.Text.Options.UseForeColor = true;
            this.richEditControl_Info.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditControl_Info.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.richEditControl_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl_Info.EnableToolTips = true;
            this.richEditControl_Info.Location = new System.Drawing.Point(0, 0);
            this.richEditControl_Info.Margin = new System.Windows.Forms.Padding(1);
            this.richEditControl_Info.Name = "richEditControl_Info";
            this.richEditControl_Info.Options.Bookmarks.AllowNameResolution = false;
            this.richEditControl_Info.Options.Export.PlainText.ExportFinalParagraphMark = DevExpress.XtraRichEdit.Export.PlainText.ExportFinalParagraphMark.Never;
            this.richEditControl_Info.Options.Fields.UpdateFieldsInTextBoxes = false;
            this.richEditControl_Info.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.richEditControl_Info.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.richEditControl_Info.ReadOnly = true;
            this.richEditControl_Info.ShowCaretInReadOnly = false;
            this.richEditControl_Info.Size = new System.Drawing.Size(591, 428);
            this.richEditControl_Info.TabIndex = 24;
            this.richEditControl_Info.Text = resources.GetString("richEditControl_Info.Text");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseForeColor = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 66);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPageInfo;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(597, 434);
            this.xtraTabControl1.TabIndex = 12;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageInfo,
            this.TabPageKategorie,
            this.TabPageCenniki});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            // 
            // RestKonwerterKonta
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 541);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtnWstecz);
            this.Controls.Add(this.BtnDalej);
            this.Controls.Add(this.pictureEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RestKonwerterKonta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konwersja konta do obsługi REST API";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.TabPageKategorie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.TabPageInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnDalej;
        private DevExpress.XtraEditors.SimpleButton BtnWstecz;
        private DevExpress.XtraTab.XtraTabPage TabPageCenniki;
        private DevExpress.XtraTab.XtraTabPage TabPageKategorie;
        private DevExpress.XtraTab.XtraTabPage TabPageInfo;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl_Info;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraRichEdit.RichEditControl richControlStatus;
    }
}
