namespace WFAukcje.Formularze
{
    partial class ZwrotProwizji
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZwrotProwizji));
            this.gridControlWnioski = new DevExpress.XtraGrid.GridControl();
            this.gridViewWnioski = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID_AKTU_ZAKUPOWEGO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID_TRANSAKCJI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYTUL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LOGIN_ALLEGRO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EMAIL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ILOSC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CENA_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ILOSC2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.sbtnZlozWnioski = new DevExpress.XtraEditors.SimpleButton();
            this.PanelDolny = new DevExpress.XtraEditors.PanelControl();
            this.lblAnuluj = new DevExpress.XtraEditors.LabelControl();
            this.lblZakoncz = new DevExpress.XtraEditors.LabelControl();
            this.sbtnZamknij = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.sbtnUstawPowod = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUstawUwagiGrupowo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbPowodGrupowy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPowodGrupowy = new DevExpress.XtraEditors.LabelControl();
            this.lblUwagi = new DevExpress.XtraEditors.LabelControl();
            this.memoUwagi = new DevExpress.XtraEditors.MemoEdit();
            this.pictureProgress = new System.Windows.Forms.PictureBox();
            this.PanelSrodkowy = new DevExpress.XtraEditors.PanelControl();
            this.panelGorny = new DevExpress.XtraEditors.PanelControl();
            this.lblTytul = new DevExpress.XtraEditors.LabelControl();
            this.lblKomunikat = new DevExpress.XtraEditors.LabelControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWnioski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWnioski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDolny)).BeginInit();
            this.PanelDolny.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowodGrupowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUwagi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSrodkowy)).BeginInit();
            this.PanelSrodkowy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).BeginInit();
            this.panelGorny.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlWnioski
            // 
            this.gridControlWnioski.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWnioski.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlWnioski.Location = new System.Drawing.Point(2, 2);
            this.gridControlWnioski.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridControlWnioski.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlWnioski.MainView = this.gridViewWnioski;
            this.gridControlWnioski.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlWnioski.Name = "gridControlWnioski";
            this.gridControlWnioski.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemSpinEdit1});
            this.gridControlWnioski.Size = new System.Drawing.Size(1172, 338);
            this.gridControlWnioski.TabIndex = 0;
            this.gridControlWnioski.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWnioski});
            // 
            // gridViewWnioski
            // 
            this.gridViewWnioski.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID_AKTU_ZAKUPOWEGO,
            this.ID_TRANSAKCJI,
            this.TYTUL,
            this.LOGIN_ALLEGRO,
            this.EMAIL,
            this.ILOSC,
            this.CENA_R,
            this.DATA,
            this.ILOSC2});
            this.gridViewWnioski.GridControl = this.gridControlWnioski;
            this.gridViewWnioski.GroupCount = 1;
            this.gridViewWnioski.Name = "gridViewWnioski";
            this.gridViewWnioski.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewWnioski.OptionsCustomization.AllowGroup = false;
            this.gridViewWnioski.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewWnioski.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewWnioski.OptionsView.ShowGroupPanel = false;
            this.gridViewWnioski.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ID_TRANSAKCJI, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewWnioski.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewWnioski_FocusedRowChanged);
            this.gridViewWnioski.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewWnioski_CustomRowCellEdit);
            this.gridViewWnioski.HiddenEditor += new System.EventHandler(this.gridViewWnioski_HiddenEditor);
            this.gridViewWnioski.EndSorting += new System.EventHandler(this.gridViewWnioski_EndSorting);
            // 
            // ID_AKTU_ZAKUPOWEGO
            // 
            this.ID_AKTU_ZAKUPOWEGO.Caption = "Id zakupu";
            this.ID_AKTU_ZAKUPOWEGO.FieldName = "ID_AKTU_ZAKUPOWEGO";
            this.ID_AKTU_ZAKUPOWEGO.Name = "ID_AKTU_ZAKUPOWEGO";
            this.ID_AKTU_ZAKUPOWEGO.OptionsColumn.AllowEdit = false;
            this.ID_AKTU_ZAKUPOWEGO.Width = 93;
            // 
            // ID_TRANSAKCJI
            // 
            this.ID_TRANSAKCJI.Caption = "Nr transakcji";
            this.ID_TRANSAKCJI.FieldName = "ID_TRANSAKCJI";
            this.ID_TRANSAKCJI.Name = "ID_TRANSAKCJI";
            this.ID_TRANSAKCJI.OptionsColumn.AllowEdit = false;
            this.ID_TRANSAKCJI.Visible = true;
            this.ID_TRANSAKCJI.VisibleIndex = 1;
            this.ID_TRANSAKCJI.Width = 124;
            // 
            // TYTUL
            // 
            this.TYTUL.Caption = "Aukcja";
            this.TYTUL.FieldName = "TYTUL";
            this.TYTUL.Name = "TYTUL";
            this.TYTUL.OptionsColumn.AllowEdit = false;
            this.TYTUL.Visible = true;
            this.TYTUL.VisibleIndex = 0;
            this.TYTUL.Width = 172;
            // 
            // LOGIN_ALLEGRO
            // 
            this.LOGIN_ALLEGRO.Caption = "Login";
            this.LOGIN_ALLEGRO.FieldName = "LOGIN_ALLEGRO";
            this.LOGIN_ALLEGRO.Name = "LOGIN_ALLEGRO";
            this.LOGIN_ALLEGRO.OptionsColumn.AllowEdit = false;
            this.LOGIN_ALLEGRO.Visible = true;
            this.LOGIN_ALLEGRO.VisibleIndex = 1;
            this.LOGIN_ALLEGRO.Width = 102;
            // 
            // EMAIL
            // 
            this.EMAIL.Caption = "Email";
            this.EMAIL.FieldName = "EMAIL";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.OptionsColumn.AllowEdit = false;
            this.EMAIL.Visible = true;
            this.EMAIL.VisibleIndex = 2;
            this.EMAIL.Width = 91;
            // 
            // ILOSC
            // 
            this.ILOSC.AppearanceCell.Options.UseTextOptions = true;
            this.ILOSC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ILOSC.Caption = "Kupił";
            this.ILOSC.FieldName = "ILOSC";
            this.ILOSC.Name = "ILOSC";
            this.ILOSC.OptionsColumn.AllowEdit = false;
            this.ILOSC.Visible = true;
            this.ILOSC.VisibleIndex = 3;
            this.ILOSC.Width = 45;
            // 
            // CENA_R
            // 
            this.CENA_R.AppearanceCell.Options.UseTextOptions = true;
            this.CENA_R.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CENA_R.Caption = "Cena";
            this.CENA_R.FieldName = "CENA_R";
            this.CENA_R.Name = "CENA_R";
            this.CENA_R.OptionsColumn.AllowEdit = false;
            this.CENA_R.Visible = true;
            this.CENA_R.VisibleIndex = 4;
            this.CENA_R.Width = 41;
            // 
            // DATA
            // 
            this.DATA.AppearanceCell.Options.UseTextOptions = true;
            this.DATA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DATA.Caption = "Data zakupu";
            this.DATA.DisplayFormat.FormatString = "d";
            this.DATA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DATA.FieldName = "DATA";
            this.DATA.Name = "DATA";
            this.DATA.OptionsColumn.AllowEdit = false;
            this.DATA.Visible = true;
            this.DATA.VisibleIndex = 5;
            this.DATA.Width = 76;
            // 
            // ILOSC2
            // 
            this.ILOSC2.AppearanceCell.Options.UseTextOptions = true;
            this.ILOSC2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ILOSC2.Caption = "Ilość zwracana";
            this.ILOSC2.FieldName = "ILOSC2";
            this.ILOSC2.Name = "ILOSC2";
            this.ILOSC2.Visible = true;
            this.ILOSC2.VisibleIndex = 6;
            this.ILOSC2.Width = 81;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POWOD", "POWOD")});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "N00";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // sbtnZlozWnioski
            // 
            this.sbtnZlozWnioski.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnZlozWnioski.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.sbtnZlozWnioski.Appearance.Options.UseFont = true;
            this.sbtnZlozWnioski.Location = new System.Drawing.Point(920, 114);
            this.sbtnZlozWnioski.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnZlozWnioski.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnZlozWnioski.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnZlozWnioski.Name = "sbtnZlozWnioski";
            this.sbtnZlozWnioski.Size = new System.Drawing.Size(128, 28);
            this.sbtnZlozWnioski.TabIndex = 4;
            this.sbtnZlozWnioski.Text = "Złóż wnioski";
            this.sbtnZlozWnioski.Click += new System.EventHandler(this.sbtnSprawdz_Click);
            // 
            // PanelDolny
            // 
            this.PanelDolny.Controls.Add(this.lblAnuluj);
            this.PanelDolny.Controls.Add(this.lblZakoncz);
            this.PanelDolny.Controls.Add(this.sbtnZamknij);
            this.PanelDolny.Controls.Add(this.panel7);
            this.PanelDolny.Controls.Add(this.sbtnUstawPowod);
            this.PanelDolny.Controls.Add(this.sbtnUstawUwagiGrupowo);
            this.PanelDolny.Controls.Add(this.cmbPowodGrupowy);
            this.PanelDolny.Controls.Add(this.lblPowodGrupowy);
            this.PanelDolny.Controls.Add(this.lblUwagi);
            this.PanelDolny.Controls.Add(this.memoUwagi);
            this.PanelDolny.Controls.Add(this.sbtnZlozWnioski);
            this.PanelDolny.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelDolny.Location = new System.Drawing.Point(0, 508);
            this.PanelDolny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelDolny.Name = "PanelDolny";
            this.PanelDolny.Size = new System.Drawing.Size(1176, 158);
            this.PanelDolny.TabIndex = 5;
            // 
            // lblAnuluj
            // 
            this.lblAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnuluj.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblAnuluj.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAnuluj.Location = new System.Drawing.Point(1074, 92);
            this.lblAnuluj.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnuluj.Name = "lblAnuluj";
            this.lblAnuluj.Size = new System.Drawing.Size(19, 19);
            this.lblAnuluj.TabIndex = 52;
            this.lblAnuluj.Text = "Esc";
            // 
            // lblZakoncz
            // 
            this.lblZakoncz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZakoncz.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblZakoncz.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblZakoncz.Location = new System.Drawing.Point(920, 92);
            this.lblZakoncz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblZakoncz.Name = "lblZakoncz";
            this.lblZakoncz.Size = new System.Drawing.Size(23, 19);
            this.lblZakoncz.TabIndex = 53;
            this.lblZakoncz.Text = "F10";
            // 
            // sbtnZamknij
            // 
            this.sbtnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnZamknij.Location = new System.Drawing.Point(1074, 114);
            this.sbtnZamknij.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnZamknij.Name = "sbtnZamknij";
            this.sbtnZamknij.Size = new System.Drawing.Size(87, 28);
            this.sbtnZamknij.TabIndex = 51;
            this.sbtnZamknij.Text = "Zamknij";
            this.sbtnZamknij.Click += new System.EventHandler(this.sbtnZamknij_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.ForeColor = System.Drawing.Color.Black;
            this.panel7.Location = new System.Drawing.Point(-29, 1);
            this.panel7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1517, 1);
            this.panel7.TabIndex = 50;
            // 
            // sbtnUstawPowod
            // 
            this.sbtnUstawPowod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnUstawPowod.Location = new System.Drawing.Point(715, 78);
            this.sbtnUstawPowod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnUstawPowod.Name = "sbtnUstawPowod";
            this.sbtnUstawPowod.Size = new System.Drawing.Size(127, 28);
            this.sbtnUstawPowod.TabIndex = 8;
            this.sbtnUstawPowod.Text = "Wybierz powód";
            this.sbtnUstawPowod.Visible = false;
            this.sbtnUstawPowod.Click += new System.EventHandler(this.sbtnUstawPowod_Click);
            // 
            // sbtnUstawUwagiGrupowo
            // 
            this.sbtnUstawUwagiGrupowo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnUstawUwagiGrupowo.Location = new System.Drawing.Point(414, 114);
            this.sbtnUstawUwagiGrupowo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnUstawUwagiGrupowo.Name = "sbtnUstawUwagiGrupowo";
            this.sbtnUstawUwagiGrupowo.Size = new System.Drawing.Size(119, 28);
            this.sbtnUstawUwagiGrupowo.TabIndex = 8;
            this.sbtnUstawUwagiGrupowo.Text = "Dodaj uwagi";
            this.sbtnUstawUwagiGrupowo.Visible = false;
            this.sbtnUstawUwagiGrupowo.Click += new System.EventHandler(this.sbtnUstawUwagiGrupowo_Click);
            // 
            // cmbPowodGrupowy
            // 
            this.cmbPowodGrupowy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbPowodGrupowy.Location = new System.Drawing.Point(555, 42);
            this.cmbPowodGrupowy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPowodGrupowy.Name = "cmbPowodGrupowy";
            this.cmbPowodGrupowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPowodGrupowy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPowodGrupowy.Size = new System.Drawing.Size(287, 22);
            this.cmbPowodGrupowy.TabIndex = 7;
            this.cmbPowodGrupowy.Visible = false;
            // 
            // lblPowodGrupowy
            // 
            this.lblPowodGrupowy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPowodGrupowy.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPowodGrupowy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblPowodGrupowy.Location = new System.Drawing.Point(555, 18);
            this.lblPowodGrupowy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPowodGrupowy.Name = "lblPowodGrupowy";
            this.lblPowodGrupowy.Size = new System.Drawing.Size(160, 15);
            this.lblPowodGrupowy.TabIndex = 6;
            this.lblPowodGrupowy.Text = "Wybierz powód dla wszystkich";
            this.lblPowodGrupowy.Visible = false;
            // 
            // lblUwagi
            // 
            this.lblUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUwagi.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblUwagi.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.lblUwagi.Location = new System.Drawing.Point(15, 20);
            this.lblUwagi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUwagi.Name = "lblUwagi";
            this.lblUwagi.Size = new System.Drawing.Size(72, 15);
            this.lblUwagi.TabIndex = 6;
            this.lblUwagi.Text = "Uwagi własne";
            this.lblUwagi.Visible = false;
            // 
            // memoUwagi
            // 
            this.memoUwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memoUwagi.Location = new System.Drawing.Point(14, 44);
            this.memoUwagi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memoUwagi.Name = "memoUwagi";
            this.memoUwagi.Properties.MaxLength = 1000;
            this.memoUwagi.Size = new System.Drawing.Size(519, 62);
            this.memoUwagi.TabIndex = 5;
            this.memoUwagi.Visible = false;
            // 
            // pictureProgress
            // 
            this.pictureProgress.Location = new System.Drawing.Point(532, 42);
            this.pictureProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureProgress.Name = "pictureProgress";
            this.pictureProgress.Size = new System.Drawing.Size(79, 62);
            this.pictureProgress.TabIndex = 54;
            this.pictureProgress.TabStop = false;
            // 
            // PanelSrodkowy
            // 
            this.PanelSrodkowy.Controls.Add(this.gridControlWnioski);
            this.PanelSrodkowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSrodkowy.Location = new System.Drawing.Point(0, 166);
            this.PanelSrodkowy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PanelSrodkowy.Name = "PanelSrodkowy";
            this.PanelSrodkowy.Size = new System.Drawing.Size(1176, 342);
            this.PanelSrodkowy.TabIndex = 6;
            // 
            // panelGorny
            // 
            this.panelGorny.Controls.Add(this.lblTytul);
            this.panelGorny.Controls.Add(this.pictureProgress);
            this.panelGorny.Controls.Add(this.lblKomunikat);
            this.panelGorny.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGorny.Location = new System.Drawing.Point(0, 0);
            this.panelGorny.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelGorny.Name = "panelGorny";
            this.panelGorny.Size = new System.Drawing.Size(1176, 166);
            this.panelGorny.TabIndex = 7;
            // 
            // lblTytul
            // 
            this.lblTytul.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTytul.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTytul.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTytul.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTytul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTytul.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTytul.Location = new System.Drawing.Point(2, 107);
            this.lblTytul.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTytul.Name = "lblTytul";
            this.lblTytul.Size = new System.Drawing.Size(1172, 57);
            this.lblTytul.TabIndex = 55;
            // 
            // lblKomunikat
            // 
            this.lblKomunikat.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblKomunikat.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblKomunikat.Location = new System.Drawing.Point(15, 12);
            this.lblKomunikat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKomunikat.Name = "lblKomunikat";
            this.lblKomunikat.Size = new System.Drawing.Size(543, 17);
            this.lblKomunikat.TabIndex = 0;
            this.lblKomunikat.Text = "Zakupy starsze niż 45 dni zostały pominięte, ze względu na brak możliwości złożeni" +
    "a wniosku.";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ZwrotProwizji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 666);
            this.Controls.Add(this.PanelSrodkowy);
            this.Controls.Add(this.PanelDolny);
            this.Controls.Add(this.panelGorny);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1024, 580);
            this.Name = "ZwrotProwizji";
            this.Text = "Zwrot prowizji";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ZwrotProwizji_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWnioski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWnioski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDolny)).EndInit();
            this.PanelDolny.ResumeLayout(false);
            this.PanelDolny.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPowodGrupowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoUwagi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSrodkowy)).EndInit();
            this.PanelSrodkowy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGorny)).EndInit();
            this.panelGorny.ResumeLayout(false);
            this.panelGorny.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlWnioski;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWnioski;
        private DevExpress.XtraGrid.Columns.GridColumn ID_AKTU_ZAKUPOWEGO;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton sbtnZlozWnioski;
        private DevExpress.XtraGrid.Columns.GridColumn ID_TRANSAKCJI;
        private DevExpress.XtraGrid.Columns.GridColumn TYTUL;
        private DevExpress.XtraGrid.Columns.GridColumn LOGIN_ALLEGRO;
        private DevExpress.XtraGrid.Columns.GridColumn EMAIL;
        private DevExpress.XtraGrid.Columns.GridColumn ILOSC;
        private DevExpress.XtraGrid.Columns.GridColumn CENA_R;
        private DevExpress.XtraGrid.Columns.GridColumn DATA;
        private DevExpress.XtraGrid.Columns.GridColumn ILOSC2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.PanelControl PanelDolny;
        private DevExpress.XtraEditors.PanelControl PanelSrodkowy;
        private DevExpress.XtraEditors.LabelControl lblUwagi;
        private DevExpress.XtraEditors.MemoEdit memoUwagi;
        private DevExpress.XtraEditors.SimpleButton sbtnUstawPowod;
        private DevExpress.XtraEditors.SimpleButton sbtnUstawUwagiGrupowo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPowodGrupowy;
        private DevExpress.XtraEditors.LabelControl lblPowodGrupowy;
        private DevExpress.XtraEditors.PanelControl panelGorny;
        private DevExpress.XtraEditors.LabelControl lblKomunikat;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.SimpleButton sbtnZamknij;
        private DevExpress.XtraEditors.LabelControl lblAnuluj;
        private DevExpress.XtraEditors.LabelControl lblZakoncz;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pictureProgress;
        private DevExpress.XtraEditors.LabelControl lblTytul;

    }
}
