namespace WFAukcje.Kontrolki
{
    partial class WarunkiPosprzedazowe
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarunkiPosprzedazowe));
            this.lookUpReklamacje = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReklamacje = new DevExpress.XtraEditors.LabelControl();
            this.lookUpZwroty = new DevExpress.XtraEditors.LookUpEdit();
            this.lblZwroty = new DevExpress.XtraEditors.LabelControl();
            this.lookUpGwarancje = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGwarancje = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.pictInfo = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReklamacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpZwroty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpGwarancje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookUpReklamacje
            // 
            this.lookUpReklamacje.Location = new System.Drawing.Point(70, 64);
            this.lookUpReklamacje.Name = "lookUpReklamacje";
            this.lookUpReklamacje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpReklamacje.Properties.NullText = "";
            this.lookUpReklamacje.Size = new System.Drawing.Size(426, 20);
            this.lookUpReklamacje.TabIndex = 87;
            this.lookUpReklamacje.EditValueChanged += new System.EventHandler(this.lookUpReklamacje_EditValueChanged);
            // 
            // lblReklamacje
            // 
            this.lblReklamacje.Location = new System.Drawing.Point(10, 67);
            this.lblReklamacje.Name = "lblReklamacje";
            this.lblReklamacje.Size = new System.Drawing.Size(54, 13);
            this.lblReklamacje.TabIndex = 84;
            this.lblReklamacje.Text = "Reklamacje";
            // 
            // lookUpZwroty
            // 
            this.lookUpZwroty.Location = new System.Drawing.Point(70, 38);
            this.lookUpZwroty.Name = "lookUpZwroty";
            this.lookUpZwroty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpZwroty.Properties.NullText = "";
            this.lookUpZwroty.Size = new System.Drawing.Size(426, 20);
            this.lookUpZwroty.TabIndex = 88;
            this.lookUpZwroty.EditValueChanged += new System.EventHandler(this.lookUpZwroty_EditValueChanged);
            // 
            // lblZwroty
            // 
            this.lblZwroty.Location = new System.Drawing.Point(30, 41);
            this.lblZwroty.Name = "lblZwroty";
            this.lblZwroty.Size = new System.Drawing.Size(34, 13);
            this.lblZwroty.TabIndex = 85;
            this.lblZwroty.Text = "Zwroty";
            // 
            // lookUpGwarancje
            // 
            this.lookUpGwarancje.Location = new System.Drawing.Point(70, 12);
            this.lookUpGwarancje.Name = "lookUpGwarancje";
            this.lookUpGwarancje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpGwarancje.Properties.NullText = "";
            this.lookUpGwarancje.Size = new System.Drawing.Size(426, 20);
            this.lookUpGwarancje.TabIndex = 89;
            this.lookUpGwarancje.EditValueChanged += new System.EventHandler(this.lookUpGwarancje_EditValueChanged);
            // 
            // lblGwarancje
            // 
            this.lblGwarancje.Location = new System.Drawing.Point(13, 15);
            this.lblGwarancje.Name = "lblGwarancje";
            this.lblGwarancje.Size = new System.Drawing.Size(51, 13);
            this.lblGwarancje.TabIndex = 86;
            this.lblGwarancje.Text = "Gwarancje";
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.AutoPopDelay = 50000;
            this.toolTipController1.InitialDelay = 1;
            // 
            // pictInfo
            // 
            this.pictInfo.EditValue = global::WFAukcje.Properties.Resources.info_ico;
            this.pictInfo.Location = new System.Drawing.Point(511, 3);
            this.pictInfo.Name = "pictInfo";
            this.pictInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictInfo.Properties.ShowMenu = false;
            this.pictInfo.Size = new System.Drawing.Size(31, 36);
            this.pictInfo.TabIndex = 91;
            this.pictInfo.ToolTip = resources.GetString("pictInfo.ToolTip");
            this.pictInfo.ToolTipController = this.toolTipController1;
            // 
            // WarunkiPosprzedazowe
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictInfo);
            this.Controls.Add(this.lookUpReklamacje);
            this.Controls.Add(this.lblReklamacje);
            this.Controls.Add(this.lookUpZwroty);
            this.Controls.Add(this.lblZwroty);
            this.Controls.Add(this.lookUpGwarancje);
            this.Controls.Add(this.lblGwarancje);
            this.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.Name = "WarunkiPosprzedazowe";
            this.Size = new System.Drawing.Size(570, 101);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpReklamacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpZwroty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpGwarancje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictInfo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lookUpReklamacje;
        private DevExpress.XtraEditors.LabelControl lblReklamacje;
        private DevExpress.XtraEditors.LookUpEdit lookUpZwroty;
        private DevExpress.XtraEditors.LabelControl lblZwroty;
        private DevExpress.XtraEditors.LookUpEdit lookUpGwarancje;
        private DevExpress.XtraEditors.LabelControl lblGwarancje;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PictureEdit pictInfo;
    }
}
