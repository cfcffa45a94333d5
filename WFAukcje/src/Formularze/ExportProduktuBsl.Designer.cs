namespace WFAukcje.Formularze
{
    partial class ExportProduktuBsl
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
            this.sbAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.sbEksport = new DevExpress.XtraEditors.SimpleButton();
            this.lblNazwa = new DevExpress.XtraEditors.LabelControl();
            this.teNazwa = new DevExpress.XtraEditors.TextEdit();
            this.teEAN = new DevExpress.XtraEditors.TextEdit();
            this.lblEAN = new DevExpress.XtraEditors.LabelControl();
            this.teSKU = new DevExpress.XtraEditors.TextEdit();
            this.lblSKU = new DevExpress.XtraEditors.LabelControl();
            this.spCena = new DevExpress.XtraEditors.SpinEdit();
            this.lblCena = new DevExpress.XtraEditors.LabelControl();
            this.lblStan = new DevExpress.XtraEditors.LabelControl();
            this.spStan = new DevExpress.XtraEditors.SpinEdit();
            this.lblVAT = new DevExpress.XtraEditors.LabelControl();
            this.spVAT = new DevExpress.XtraEditors.SpinEdit();
            this.lblWaga = new DevExpress.XtraEditors.LabelControl();
            this.spWaga = new DevExpress.XtraEditors.SpinEdit();
            this.lblWys = new DevExpress.XtraEditors.LabelControl();
            this.spWys = new DevExpress.XtraEditors.SpinEdit();
            this.lblGleb = new DevExpress.XtraEditors.LabelControl();
            this.spGleb = new DevExpress.XtraEditors.SpinEdit();
            this.lblSzer = new DevExpress.XtraEditors.LabelControl();
            this.spSzer = new DevExpress.XtraEditors.SpinEdit();
            this.luKatalog = new DevExpress.XtraEditors.LookUpEdit();
            this.lblKatalog = new DevExpress.XtraEditors.LabelControl();
            this.lblMagazyn = new DevExpress.XtraEditors.LabelControl();
            this.luMagazyn = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCeny = new DevExpress.XtraEditors.LabelControl();
            this.luCeny = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.teNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSKU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spStan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWaga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGleb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luKatalog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMagazyn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCeny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbAnuluj
            // 
            this.sbAnuluj.Location = new System.Drawing.Point(263, 412);
            this.sbAnuluj.Name = "sbAnuluj";
            this.sbAnuluj.Size = new System.Drawing.Size(75, 23);
            this.sbAnuluj.TabIndex = 0;
            this.sbAnuluj.Text = "Anuluj";
            this.sbAnuluj.Click += new System.EventHandler(this.sbAnuluj_Click);
            // 
            // sbEksport
            // 
            this.sbEksport.Location = new System.Drawing.Point(182, 412);
            this.sbEksport.Name = "sbEksport";
            this.sbEksport.Size = new System.Drawing.Size(75, 23);
            this.sbEksport.TabIndex = 1;
            this.sbEksport.Text = "Eksportuj";
            this.sbEksport.Click += new System.EventHandler(this.sbEksport_Click);
            // 
            // lblNazwa
            // 
            this.lblNazwa.Location = new System.Drawing.Point(12, 111);
            this.lblNazwa.Name = "lblNazwa";
            this.lblNazwa.Size = new System.Drawing.Size(32, 13);
            this.lblNazwa.TabIndex = 2;
            this.lblNazwa.Text = "Nazwa";
            // 
            // teNazwa
            // 
            this.teNazwa.Location = new System.Drawing.Point(50, 108);
            this.teNazwa.Name = "teNazwa";
            this.teNazwa.Size = new System.Drawing.Size(284, 20);
            this.teNazwa.TabIndex = 3;
            // 
            // teEAN
            // 
            this.teEAN.Location = new System.Drawing.Point(50, 134);
            this.teEAN.Name = "teEAN";
            this.teEAN.Size = new System.Drawing.Size(284, 20);
            this.teEAN.TabIndex = 5;
            // 
            // lblEAN
            // 
            this.lblEAN.Location = new System.Drawing.Point(12, 137);
            this.lblEAN.Name = "lblEAN";
            this.lblEAN.Size = new System.Drawing.Size(20, 13);
            this.lblEAN.TabIndex = 4;
            this.lblEAN.Text = "EAN";
            // 
            // teSKU
            // 
            this.teSKU.Location = new System.Drawing.Point(50, 160);
            this.teSKU.Name = "teSKU";
            this.teSKU.Size = new System.Drawing.Size(284, 20);
            this.teSKU.TabIndex = 7;
            // 
            // lblSKU
            // 
            this.lblSKU.Location = new System.Drawing.Point(12, 163);
            this.lblSKU.Name = "lblSKU";
            this.lblSKU.Size = new System.Drawing.Size(19, 13);
            this.lblSKU.TabIndex = 6;
            this.lblSKU.Text = "SKU";
            // 
            // spCena
            // 
            this.spCena.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spCena.Location = new System.Drawing.Point(50, 186);
            this.spCena.Name = "spCena";
            this.spCena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCena.Properties.Mask.EditMask = "n";
            this.spCena.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spCena.Size = new System.Drawing.Size(284, 20);
            this.spCena.TabIndex = 8;
            // 
            // lblCena
            // 
            this.lblCena.Location = new System.Drawing.Point(12, 189);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(25, 13);
            this.lblCena.TabIndex = 9;
            this.lblCena.Text = "Cena";
            // 
            // lblStan
            // 
            this.lblStan.Location = new System.Drawing.Point(12, 241);
            this.lblStan.Name = "lblStan";
            this.lblStan.Size = new System.Drawing.Size(22, 13);
            this.lblStan.TabIndex = 11;
            this.lblStan.Text = "Stan";
            // 
            // spStan
            // 
            this.spStan.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spStan.Location = new System.Drawing.Point(50, 238);
            this.spStan.Name = "spStan";
            this.spStan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spStan.Properties.IsFloatValue = false;
            this.spStan.Properties.Mask.EditMask = "N00";
            this.spStan.Size = new System.Drawing.Size(284, 20);
            this.spStan.TabIndex = 10;
            // 
            // lblVAT
            // 
            this.lblVAT.Location = new System.Drawing.Point(12, 215);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(19, 13);
            this.lblVAT.TabIndex = 13;
            this.lblVAT.Text = "VAT";
            // 
            // spVAT
            // 
            this.spVAT.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spVAT.Location = new System.Drawing.Point(50, 212);
            this.spVAT.Name = "spVAT";
            this.spVAT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVAT.Properties.IsFloatValue = false;
            this.spVAT.Properties.Mask.EditMask = "N00";
            this.spVAT.Size = new System.Drawing.Size(284, 20);
            this.spVAT.TabIndex = 12;
            // 
            // lblWaga
            // 
            this.lblWaga.Location = new System.Drawing.Point(12, 291);
            this.lblWaga.Name = "lblWaga";
            this.lblWaga.Size = new System.Drawing.Size(50, 13);
            this.lblWaga.TabIndex = 15;
            this.lblWaga.Text = "Waga (kg)";
            // 
            // spWaga
            // 
            this.spWaga.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spWaga.Location = new System.Drawing.Point(104, 288);
            this.spWaga.Name = "spWaga";
            this.spWaga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spWaga.Properties.Mask.EditMask = "n";
            this.spWaga.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spWaga.Size = new System.Drawing.Size(230, 20);
            this.spWaga.TabIndex = 14;
            // 
            // lblWys
            // 
            this.lblWys.Location = new System.Drawing.Point(12, 317);
            this.lblWys.Name = "lblWys";
            this.lblWys.Size = new System.Drawing.Size(72, 13);
            this.lblWys.TabIndex = 17;
            this.lblWys.Text = "Wysokość (cm)";
            // 
            // spWys
            // 
            this.spWys.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spWys.Location = new System.Drawing.Point(104, 314);
            this.spWys.Name = "spWys";
            this.spWys.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spWys.Properties.Mask.EditMask = "n";
            this.spWys.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spWys.Size = new System.Drawing.Size(230, 20);
            this.spWys.TabIndex = 16;
            // 
            // lblGleb
            // 
            this.lblGleb.Location = new System.Drawing.Point(12, 369);
            this.lblGleb.Name = "lblGleb";
            this.lblGleb.Size = new System.Drawing.Size(73, 13);
            this.lblGleb.TabIndex = 19;
            this.lblGleb.Text = "Głębokość (cm)";
            // 
            // spGleb
            // 
            this.spGleb.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spGleb.Location = new System.Drawing.Point(104, 366);
            this.spGleb.Name = "spGleb";
            this.spGleb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spGleb.Properties.Mask.EditMask = "n";
            this.spGleb.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spGleb.Size = new System.Drawing.Size(230, 20);
            this.spGleb.TabIndex = 18;
            // 
            // lblSzer
            // 
            this.lblSzer.Location = new System.Drawing.Point(12, 343);
            this.lblSzer.Name = "lblSzer";
            this.lblSzer.Size = new System.Drawing.Size(72, 13);
            this.lblSzer.TabIndex = 21;
            this.lblSzer.Text = "Szerokość (cm)";
            // 
            // spSzer
            // 
            this.spSzer.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spSzer.Location = new System.Drawing.Point(104, 340);
            this.spSzer.Name = "spSzer";
            this.spSzer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spSzer.Properties.Mask.EditMask = "n";
            this.spSzer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spSzer.Size = new System.Drawing.Size(230, 20);
            this.spSzer.TabIndex = 20;
            // 
            // luKatalog
            // 
            this.luKatalog.Location = new System.Drawing.Point(87, 9);
            this.luKatalog.Name = "luKatalog";
            this.luKatalog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luKatalog.Size = new System.Drawing.Size(247, 20);
            this.luKatalog.TabIndex = 22;
            this.luKatalog.EditValueChanged += new System.EventHandler(this.luKatalog_EditValueChanged);
            // 
            // lblKatalog
            // 
            this.lblKatalog.Location = new System.Drawing.Point(12, 12);
            this.lblKatalog.Name = "lblKatalog";
            this.lblKatalog.Size = new System.Drawing.Size(36, 13);
            this.lblKatalog.TabIndex = 23;
            this.lblKatalog.Text = "Katalog";
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new System.Drawing.Point(12, 38);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(43, 13);
            this.lblMagazyn.TabIndex = 25;
            this.lblMagazyn.Text = "Magazyn";
            // 
            // luMagazyn
            // 
            this.luMagazyn.Location = new System.Drawing.Point(87, 35);
            this.luMagazyn.Name = "luMagazyn";
            this.luMagazyn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luMagazyn.Size = new System.Drawing.Size(247, 20);
            this.luMagazyn.TabIndex = 24;
            // 
            // lblCeny
            // 
            this.lblCeny.Location = new System.Drawing.Point(12, 64);
            this.lblCeny.Name = "lblCeny";
            this.lblCeny.Size = new System.Drawing.Size(69, 13);
            this.lblCeny.TabIndex = 27;
            this.lblCeny.Text = "Grupa cenowa";
            // 
            // luCeny
            // 
            this.luCeny.Location = new System.Drawing.Point(87, 61);
            this.luCeny.Name = "luCeny";
            this.luCeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luCeny.Size = new System.Drawing.Size(247, 20);
            this.luCeny.TabIndex = 26;
            // 
            // ExportProduktuBsl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 447);
            this.Controls.Add(this.lblCeny);
            this.Controls.Add(this.luCeny);
            this.Controls.Add(this.lblMagazyn);
            this.Controls.Add(this.luMagazyn);
            this.Controls.Add(this.lblKatalog);
            this.Controls.Add(this.luKatalog);
            this.Controls.Add(this.lblSzer);
            this.Controls.Add(this.spSzer);
            this.Controls.Add(this.lblGleb);
            this.Controls.Add(this.spGleb);
            this.Controls.Add(this.lblWys);
            this.Controls.Add(this.spWys);
            this.Controls.Add(this.lblWaga);
            this.Controls.Add(this.spWaga);
            this.Controls.Add(this.lblVAT);
            this.Controls.Add(this.spVAT);
            this.Controls.Add(this.lblStan);
            this.Controls.Add(this.spStan);
            this.Controls.Add(this.lblCena);
            this.Controls.Add(this.spCena);
            this.Controls.Add(this.teSKU);
            this.Controls.Add(this.lblSKU);
            this.Controls.Add(this.teEAN);
            this.Controls.Add(this.lblEAN);
            this.Controls.Add(this.teNazwa);
            this.Controls.Add(this.lblNazwa);
            this.Controls.Add(this.sbEksport);
            this.Controls.Add(this.sbAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ExportProduktuBsl";
            this.Text = "Eksport produktu do BaseLinker";
            this.Load += new System.EventHandler(this.ExportProduktuBsl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.teNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSKU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spStan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWaga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spWys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGleb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spSzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luKatalog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMagazyn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luCeny.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbAnuluj;
        private DevExpress.XtraEditors.SimpleButton sbEksport;
        private DevExpress.XtraEditors.LabelControl lblNazwa;
        private DevExpress.XtraEditors.TextEdit teNazwa;
        private DevExpress.XtraEditors.TextEdit teEAN;
        private DevExpress.XtraEditors.LabelControl lblEAN;
        private DevExpress.XtraEditors.TextEdit teSKU;
        private DevExpress.XtraEditors.LabelControl lblSKU;
        private DevExpress.XtraEditors.SpinEdit spCena;
        private DevExpress.XtraEditors.LabelControl lblCena;
        private DevExpress.XtraEditors.LabelControl lblStan;
        private DevExpress.XtraEditors.SpinEdit spStan;
        private DevExpress.XtraEditors.LabelControl lblVAT;
        private DevExpress.XtraEditors.SpinEdit spVAT;
        private DevExpress.XtraEditors.LabelControl lblWaga;
        private DevExpress.XtraEditors.SpinEdit spWaga;
        private DevExpress.XtraEditors.LabelControl lblWys;
        private DevExpress.XtraEditors.SpinEdit spWys;
        private DevExpress.XtraEditors.LabelControl lblGleb;
        private DevExpress.XtraEditors.SpinEdit spGleb;
        private DevExpress.XtraEditors.LabelControl lblSzer;
        private DevExpress.XtraEditors.SpinEdit spSzer;
        private DevExpress.XtraEditors.LookUpEdit luKatalog;
        private DevExpress.XtraEditors.LabelControl lblKatalog;
        private DevExpress.XtraEditors.LabelControl lblMagazyn;
        private DevExpress.XtraEditors.LookUpEdit luMagazyn;
        private DevExpress.XtraEditors.LabelControl lblCeny;
        private DevExpress.XtraEditors.LookUpEdit luCeny;
    }
}
