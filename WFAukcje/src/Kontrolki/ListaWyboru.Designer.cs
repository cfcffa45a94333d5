using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace WFAukcje.Kontrolki
{
    partial class ListaWyboru
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbWybraneMagazyny;
        private DevExpress.XtraGrid.GridControl gcWybrane;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWybrane;
        private System.Windows.Forms.GroupBox gbDostepneMagazyny;
        private DevExpress.XtraGrid.GridControl gcDostepne;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDostepne;
        private DevExpress.XtraEditors.SimpleButton sbtnUsun;
        private DevExpress.XtraEditors.SimpleButton sBtnDodaj;
        private DevExpress.XtraEditors.SimpleButton sbtnUsunWszystkie;
        private DevExpress.XtraEditors.SimpleButton sbtnWybierzWszystkie;
        private DevExpress.XtraEditors.LabelControl lblIns;
        private DevExpress.XtraEditors.LabelControl lblDel;
        private DevExpress.XtraEditors.LabelControl lblCtrlIns;
        private DevExpress.XtraEditors.LabelControl lblCtrlDel;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            this.gbWybraneMagazyny = new System.Windows.Forms.GroupBox();
            this.gcWybrane = new DevExpress.XtraGrid.GridControl();
            this.gvWybrane = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbDostepneMagazyny = new System.Windows.Forms.GroupBox();
            this.gcDostepne = new DevExpress.XtraGrid.GridControl();
            this.gvDostepne = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sbtnUsun = new DevExpress.XtraEditors.SimpleButton();
            this.sBtnDodaj = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUsunWszystkie = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWybierzWszystkie = new DevExpress.XtraEditors.SimpleButton();
            this.lblIns = new DevExpress.XtraEditors.LabelControl();
            this.lblDel = new DevExpress.XtraEditors.LabelControl();
            this.lblCtrlIns = new DevExpress.XtraEditors.LabelControl();
            this.lblCtrlDel = new DevExpress.XtraEditors.LabelControl();
            this.gbWybraneMagazyny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWybrane)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWybrane)).BeginInit();
            this.gbDostepneMagazyny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDostepne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDostepne)).BeginInit();
            this.SuspendLayout();
            // 
            // gbWybraneMagazyny
            // 
            this.gbWybraneMagazyny.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWybraneMagazyny.Controls.Add(this.gcWybrane);
            this.gbWybraneMagazyny.Location = new System.Drawing.Point(440, 0);
            this.gbWybraneMagazyny.Name = "gbWybraneMagazyny";
            this.gbWybraneMagazyny.Size = new System.Drawing.Size(398, 439);
            this.gbWybraneMagazyny.TabIndex = 10;
            this.gbWybraneMagazyny.TabStop = false;
            this.gbWybraneMagazyny.Text = "Wybrane";
            // 
            // gcWybrane
            // 
            this.gcWybrane.AllowDrop = true;
            this.gcWybrane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWybrane.Location = new System.Drawing.Point(3, 17);
            this.gcWybrane.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcWybrane.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcWybrane.MainView = this.gvWybrane;
            this.gcWybrane.Name = "gcWybrane";
            this.gcWybrane.Size = new System.Drawing.Size(392, 419);
            this.gcWybrane.TabIndex = 2;
            this.gcWybrane.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWybrane});
            this.gcWybrane.DragDrop += new System.Windows.Forms.DragEventHandler(this.grid_DragDrop);
            this.gcWybrane.DragOver += new System.Windows.Forms.DragEventHandler(this.grid_DragOver);
            this.gcWybrane.DoubleClick += new System.EventHandler(this.gcWybrane_DoubleClick);
            // 
            // gvWybrane
            // 
            this.gvWybrane.GridControl = this.gcWybrane;
            this.gvWybrane.Name = "gvWybrane";
            this.gvWybrane.OptionsBehavior.Editable = false;
            this.gvWybrane.OptionsView.ShowGroupPanel = false;
            this.gvWybrane.MouseDown += new System.Windows.Forms.MouseEventHandler(this.view_MouseDown);
            this.gvWybrane.MouseMove += new System.Windows.Forms.MouseEventHandler(this.view_MouseMove);
            // 
            // gbDostepneMagazyny
            // 
            this.gbDostepneMagazyny.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDostepneMagazyny.Controls.Add(this.gcDostepne);
            this.gbDostepneMagazyny.Location = new System.Drawing.Point(0, 0);
            this.gbDostepneMagazyny.Name = "gbDostepneMagazyny";
            this.gbDostepneMagazyny.Size = new System.Drawing.Size(368, 439);
            this.gbDostepneMagazyny.TabIndex = 9;
            this.gbDostepneMagazyny.TabStop = false;
            this.gbDostepneMagazyny.Text = "Dostępne";
            // 
            // gcDostepne
            // 
            this.gcDostepne.AllowDrop = true;
            this.gcDostepne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDostepne.Location = new System.Drawing.Point(3, 17);
            this.gcDostepne.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gcDostepne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDostepne.MainView = this.gvDostepne;
            this.gcDostepne.Name = "gcDostepne";
            this.gcDostepne.Size = new System.Drawing.Size(362, 419);
            this.gcDostepne.TabIndex = 0;
            this.gcDostepne.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDostepne});
            this.gcDostepne.DragDrop += new System.Windows.Forms.DragEventHandler(this.grid_DragDrop);
            this.gcDostepne.DragOver += new System.Windows.Forms.DragEventHandler(this.grid_DragOver);
            this.gcDostepne.DoubleClick += new System.EventHandler(this.gcDostepne_DoubleClick);
            // 
            // gvDostepne
            // 
            this.gvDostepne.GridControl = this.gcDostepne;
            this.gvDostepne.Name = "gvDostepne";
            this.gvDostepne.OptionsBehavior.Editable = false;
            this.gvDostepne.OptionsView.ShowGroupPanel = false;
            this.gvDostepne.MouseDown += new System.Windows.Forms.MouseEventHandler(this.view_MouseDown);
            this.gvDostepne.MouseMove += new System.Windows.Forms.MouseEventHandler(this.view_MouseMove);
            // 
            // sbtnUsun
            // 
            this.sbtnUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnUsun.Image = global::WFAukcje.Properties.Resources.left;
            this.sbtnUsun.Location = new System.Drawing.Point(395, 172);
            this.sbtnUsun.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnUsun.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnUsun.Name = "sbtnUsun";
            this.sbtnUsun.Size = new System.Drawing.Size(23, 23);
            this.sbtnUsun.TabIndex = 7;
            this.sbtnUsun.ToolTip = "Usuń";
            this.sbtnUsun.Click += new System.EventHandler(this.sbtnUsun_Click);
            // 
            // sBtnDodaj
            // 
            this.sBtnDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sBtnDodaj.Image = global::WFAukcje.Properties.Resources.Right;
            this.sBtnDodaj.Location = new System.Drawing.Point(395, 119);
            this.sBtnDodaj.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnDodaj.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnDodaj.Name = "sBtnDodaj";
            this.sBtnDodaj.Size = new System.Drawing.Size(23, 23);
            this.sBtnDodaj.TabIndex = 8;
            this.sBtnDodaj.ToolTip = "Wybierz";
            this.sBtnDodaj.Click += new System.EventHandler(this.sBtnDodaj_Click);
            // 
            // sbtnUsunWszystkie
            // 
            this.sbtnUsunWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnUsunWszystkie.Image = global::WFAukcje.Properties.Resources.first;
            this.sbtnUsunWszystkie.Location = new System.Drawing.Point(395, 286);
            this.sbtnUsunWszystkie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnUsunWszystkie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnUsunWszystkie.Name = "sbtnUsunWszystkie";
            this.sbtnUsunWszystkie.Size = new System.Drawing.Size(23, 23);
            this.sbtnUsunWszystkie.TabIndex = 11;
            this.sbtnUsunWszystkie.ToolTip = "Usuń";
            this.sbtnUsunWszystkie.Click += new System.EventHandler(this.sbtnUsunWszystkie_Click);
            // 
            // sbtnWybierzWszystkie
            // 
            this.sbtnWybierzWszystkie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnWybierzWszystkie.Image = global::WFAukcje.Properties.Resources.last;
            this.sbtnWybierzWszystkie.Location = new System.Drawing.Point(395, 237);
            this.sbtnWybierzWszystkie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnWybierzWszystkie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnWybierzWszystkie.Name = "sbtnWybierzWszystkie";
            this.sbtnWybierzWszystkie.Size = new System.Drawing.Size(23, 23);
            this.sbtnWybierzWszystkie.TabIndex = 12;
            this.sbtnWybierzWszystkie.ToolTip = "Wybierz";
            this.sbtnWybierzWszystkie.Click += new System.EventHandler(this.sbtnDodajWszystkie_Click);
            // 
            // lblIns
            // 
            this.lblIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIns.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblIns.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblIns.Location = new System.Drawing.Point(395, 100);
            this.lblIns.Name = "lblIns";
            this.lblIns.Size = new System.Drawing.Size(15, 13);
            this.lblIns.TabIndex = 13;
            this.lblIns.Text = "Ins";
            // 
            // lblDel
            // 
            this.lblDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDel.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblDel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDel.Location = new System.Drawing.Point(395, 153);
            this.lblDel.Name = "lblDel";
            this.lblDel.Size = new System.Drawing.Size(17, 13);
            this.lblDel.TabIndex = 13;
            this.lblDel.Text = "Del";
            // 
            // lblCtrlIns
            // 
            this.lblCtrlIns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCtrlIns.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCtrlIns.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCtrlIns.Location = new System.Drawing.Point(383, 220);
            this.lblCtrlIns.Name = "lblCtrlIns";
            this.lblCtrlIns.Size = new System.Drawing.Size(47, 13);
            this.lblCtrlIns.TabIndex = 13;
            this.lblCtrlIns.Text = "Ctrl + Ins";
            // 
            // lblCtrlDel
            // 
            this.lblCtrlDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCtrlDel.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblCtrlDel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblCtrlDel.Location = new System.Drawing.Point(383, 269);
            this.lblCtrlDel.Name = "lblCtrlDel";
            this.lblCtrlDel.Size = new System.Drawing.Size(49, 13);
            this.lblCtrlDel.TabIndex = 13;
            this.lblCtrlDel.Text = "Ctrl + Del";
            // 
            // ListaWyboru
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCtrlDel);
            this.Controls.Add(this.lblCtrlIns);
            this.Controls.Add(this.lblDel);
            this.Controls.Add(this.lblIns);
            this.Controls.Add(this.sbtnUsunWszystkie);
            this.Controls.Add(this.sbtnWybierzWszystkie);
            this.Controls.Add(this.sbtnUsun);
            this.Controls.Add(this.sBtnDodaj);
            this.Controls.Add(this.gbWybraneMagazyny);
            this.Controls.Add(this.gbDostepneMagazyny);
            this.Name = "ListaWyboru";
            this.Size = new System.Drawing.Size(838, 439);
            this.gbWybraneMagazyny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWybrane)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWybrane)).EndInit();
            this.gbDostepneMagazyny.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDostepne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDostepne)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
