/*
 * Shows the stored debug log in a read-only grid of requests, responses, their timestamps and
 * messages, loaded through ProcedurySkladowane when the form is built. Clicking a link cell in the
 * request or response column opens that cell's text in a separate XMLViewer window. The bottom
 * buttons either clear the stored log after a confirmation and rebind the grid, or append the
 * grid's current rows to a text file that can then be zipped and opened. Escape and the close
 * button both close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using Ionic.Zip;
using System.Diagnostics;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// The grid, its five columns and the buttons are created in InitializeComponent; the rest of
    /// the class works on these controls through the fields below.
    /// </summary>
    public class DebugLog : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl_Log;
        /// <summary>
        /// This is the grid control's MainView, so the MainView casts in ZaladujDane and the row
        /// reads in the export act on this same view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDebugLog;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Anulowanie;
        /// <summary>
        /// The column FieldNames are REQUEST, REQUEST_DATA, RESPONSE, RESPONSE_DATA and ERROR_MSG;
        /// the export reads cell values by these same names, so renaming one here breaks that
        /// method.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Zadanie;
        private DevExpress.XtraGrid.Columns.GridColumn ZadanieData;
        private DevExpress.XtraGrid.Columns.GridColumn Odpowiedz;
        private DevExpress.XtraGrid.Columns.GridColumn OdpowiedzData;
        private DevExpress.XtraGrid.Columns.GridColumn Komunikat;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.SimpleButton sbtnCzyscDbLog;
        private DevExpress.XtraEditors.SimpleButton sBtnEksportujDoExcel;

        public DebugLog()
        {
            // This must run before ZaladujDane, because gridControl_Log and its view are null
            // until InitializeComponent creates them.
            InitializeComponent();
            ZaladujDane();
        }

        /// <summary>
        /// Binds the log to the grid and sets it up read-only: no adding, deleting or grouping of
        /// rows.
        /// </summary>
        private void ZaladujDane()
        {
            // The clear handler calls the same query to rebind, so any change to how the log is
            // loaded must be made in both places.
            gridControl_Log.DataSource = ProcedurySkladowane.PobierzDebugLog();

            (gridControl_Log.MainView as GridView).FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            (gridControl_Log.MainView as GridView).OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            (gridControl_Log.MainView as GridView).OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_Log.MainView as GridView).OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_Log.MainView as GridView).OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            (gridControl_Log.MainView as GridView).OptionsCustomization.AllowGroup = false;
            (gridControl_Log.MainView as GridView).OptionsSelection.EnableAppearanceFocusedCell = false;
            (gridControl_Log.MainView as GridView).OptionsView.ShowGroupPanel = false;
        }

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the handler attached to the request column's link editor; the one above is not
        /// attached to any event.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click_1(object sender, EventArgs e)
        {
            // The focused cell is the one whose link was clicked, so its display text is what the
            // viewer shows.
            GridView gvw = (GridView)gridControl_Log.FocusedView;
            // Opens the viewer only when the focused cell has text, so clicking an empty cell does
            // nothing.
            if (!string.IsNullOrEmpty(gvw.GetFocusedDisplayText()))
            {
                // Show is non-modal, so several viewers can be open next to this window at once.
                var xx = new XMLViewer("", gvw.GetFocusedDisplayText());
                xx.Show();
            }
        }

        /// <summary>
        /// Has the same effect as pressing Escape, which ProcessCmdKey handles.
        /// </summary>
        private void simpleButton_Anulowanie_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape is handled here before any control sees it, so the form closes even while a grid
        /// cell has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                // Returning true marks the key as handled; any other key goes to the base class,
                // so the usual shortcuts keep working.
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Handler for the response column's link editor; it works like the request handler but
        /// takes the text of the focused response cell.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            GridView gvw = (GridView)gridControl_Log.FocusedView;
            if (!string.IsNullOrEmpty(gvw.GetFocusedDisplayText()))
            {
                var xx = new XMLViewer("", gvw.GetFocusedDisplayText());
                xx.Show();
            }
        }

        private void sbtnCzyscDbLog_Click(object sender, EventArgs e)
        {
            // Clearing happens only after an explicit Yes; the grid is then rebound to a fresh
            // query so it does not keep showing the cleared rows.
            if (Utils.Pytanie("Czy na pewno chcesz całkowicie wyczyścić zawartość debug log?") == DialogResult.Yes)
            {
                // czyszczenie
                ProcedurySkladowane.WyczyscDebugLog();
                // odświeżenie
                gridControl_Log.DataSource = ProcedurySkladowane.PobierzDebugLog();
            }
        }

        /// <summary>
        /// Builds a name from the current time, asks for a path, appends a header and one block per
        /// grid row, then offers to zip and to open the file; an exception at any step shows a
        /// single error message and ends the export.
        /// </summary>
        private void sBtnEksportujDoExcel_Click(object sender, EventArgs e)
        {
            // The default name uses DateTime.Now.ToString() in the current culture, which can
            // contain characters such as ':' or '/' that are not allowed in file names;
            // UsunZnakiSpecjalne runs on the name before it reaches the dialog.
            string plikWynikowy = "DebugLog-" + DateTime.Now.ToString() + ".txt";

            plikWynikowy = Utils.UsunZnakiSpecjalne(plikWynikowy);

            try
            {
                // Kept for the client system line in the header written below.
                OperatingSystem os = Environment.OSVersion;

                // DefaultExt adds ".txt" when the user types a name without an extension, and the
                // filter shows only text files.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog()
                {
                    FileName = plikWynikowy,
                    DefaultExt = "txt",
                    Filter = @"Pliki tekstowe (*.txt)|*.txt"
                };

                // Any other result, such as Cancel, writes nothing and skips the zip and open
                // prompts.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // An empty line is written when the file is new, so the header below always
                    // starts on the second line; an existing file is appended to, never
                    // overwritten.
                    if (!File.Exists(saveFileDialog1.FileName))
                    {
                        // Create a file to write to.
                        using (StreamWriter sw = File.CreateText(saveFileDialog1.FileName))
                        {
                            sw.WriteLine("");
                        }
                    }

                    using (StreamWriter sw = File.AppendText(saveFileDialog1.FileName))
                    {
                        // DataRowCount counts the rows in the grid view, so the header and the
                        // loop below follow the view's current contents, not a new query.
                        sw.WriteLine("Liczba rekordów w logu: " + gvDebugLog.DataRowCount.ToString());
                        sw.WriteLine("System operacyjny klienta: " + os.Version.ToString() + " " + os.Platform.ToString() + " " + os.ServicePack.ToString());
                        // This is another database call; if it throws, the using block still
                        // disposes the writer, so the two header lines above remain in the file.
                        sw.WriteLine("Serwer bazy danych: " + ProcedurySkladowane.PodajWersjeSerwera());
                        sw.WriteLine(string.Empty);
                    }

                    // The writer is reopened for every row, so rows already written stay in the
                    // file if a later row throws; the catch then reports the error and leaves a
                    // partial export.
                    for (int i = 0; i < gvDebugLog.DataRowCount; i++)
                    {
                        // Loop indexes are used as row handles; grouping is disabled in
                        // ZaladujDane, so handles 0 to DataRowCount - 1 are data rows in the
                        // view's current sort and filter order. For example, three rows give the
                        // header plus three blocks of seven lines, and an empty grid gives only
                        // the header.
                        using (StreamWriter sw = File.AppendText(saveFileDialog1.FileName))
                        {
                            // ToString on a null cell value throws, and that exception also ends
                            // up in the catch below.
                            sw.WriteLine("Żądanie: " + gvDebugLog.GetRowCellValue(i, "REQUEST_DATA").ToString());
                            sw.WriteLine(gvDebugLog.GetRowCellValue(i, "REQUEST").ToString());
                            sw.WriteLine("Odpowiedź: " + gvDebugLog.GetRowCellValue(i, "RESPONSE_DATA").ToString());
                            sw.WriteLine(gvDebugLog.GetRowCellValue(i, "RESPONSE").ToString());
                            sw.WriteLine("Komunikat: " + gvDebugLog.GetRowCellValue(i, "ERROR_MSG").ToString());
                            sw.WriteLine(string.Empty);
                            // The dashed line separates one row's block from the next, so the file
                            // stays readable when many rows are appended.
                            sw.WriteLine("----------------------------------------------------");
                        }
                    }

                    if (Utils.Pytanie("Czy chcesz automatycznie spakować wyeksportowany plik?") == DialogResult.Yes)
                    {
                        // Replace changes every ".txt" in the path, not only the extension, so a
                        // folder name containing ".txt" also changes the zip path.
                        using (ZipFile zip = new ZipFile(saveFileDialog1.FileName.Replace(".txt", ".zip")))
                        {
                            // An empty directory name stores the file at the root of the archive
                            // instead of under its full path.
                            zip.AddFile(saveFileDialog1.FileName, "");
                            zip.Save();
                        }
                    }

                    if (Utils.Pytanie("Czy chcesz uruchomić wyeksportowany plik?") == DialogResult.Yes)
                    {
                        // This opens the text file with its associated program even when a zip was
                        // created; the zip is only written beside it.
                        Process.Start(saveFileDialog1.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ErrorMessage("Wystąpił błąd podczas zapisywania pliku logu\r\n" + ex.Message);
                return;
            }
        }

        /// <summary>
        /// components is checked for null before it is disposed; the base call then disposes the
        /// form and the controls it contains.
        /// </summary>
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
        /// Builds the grid with link editors on the request and response columns and fixed date
        /// formats on the two timestamp columns, plus a bottom panel holding the clear, export and
        /// close buttons. The grid is added to Controls before the panel, so the bottom-docked
        /// panel is laid out first and the Fill-docked grid takes the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugLog));
            this.gridControl_Log = new DevExpress.XtraGrid.GridControl();
            this.gvDebugLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Zadanie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ZadanieData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Odpowiedz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.OdpowiedzData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Komunikat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sBtnEksportujDoExcel = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCzyscDbLog = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Anulowanie = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebugLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl_Log
            // 
            this.gridControl_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Log.Location = new System.Drawing.Point(0, 0);
            this.gridControl_Log.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.gridControl_Log.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl_Log.MainView = this.gvDebugLog;
            this.gridControl_Log.Name = "gridControl_Log";
            this.gridControl_Log.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gridControl_Log.Size = new System.Drawing.Size(1080, 501);
            this.gridControl_Log.TabIndex = 0;
            this.gridControl_Log.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDebugLog});
            // 
            // gvDebugLog
            // 
            this.gvDebugLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Zadanie,
            this.ZadanieData,
            this.Odpowiedz,
            this.OdpowiedzData,
            this.Komunikat});
            this.gvDebugLog.GridControl = this.gridControl_Log;
            this.gvDebugLog.Name = "gvDebugLog";
            this.gvDebugLog.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gvDebugLog.OptionsView.ShowGroupPanel = false;
            // 
            // Zadanie
            // 
            this.Zadanie.Caption = "Żądanie";
            this.Zadanie.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.Zadanie.FieldName = "REQUEST";
            this.Zadanie.Name = "Zadanie";
            this.Zadanie.Visible = true;
            this.Zadanie.VisibleIndex = 0;
            this.Zadanie.Width = 248;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click_1);
            // 
            // ZadanieData
            // 
            this.ZadanieData.Caption = "Żądanie data";
            this.ZadanieData.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            this.ZadanieData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ZadanieData.FieldName = "REQUEST_DATA";
            this.ZadanieData.Name = "ZadanieData";
            this.ZadanieData.OptionsColumn.AllowEdit = false;
            this.ZadanieData.Visible = true;
            this.ZadanieData.VisibleIndex = 1;
            this.ZadanieData.Width = 116;
            // 
            // Odpowiedz
            // 
            this.Odpowiedz.Caption = "Odpowiedź";
            this.Odpowiedz.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.Odpowiedz.FieldName = "RESPONSE";
            this.Odpowiedz.Name = "Odpowiedz";
            this.Odpowiedz.Visible = true;
            this.Odpowiedz.VisibleIndex = 2;
            this.Odpowiedz.Width = 271;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.SingleClick = true;
            this.repositoryItemHyperLinkEdit2.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit2_Click);
            // 
            // OdpowiedzData
            // 
            this.OdpowiedzData.Caption = "Odpowiedź data";
            this.OdpowiedzData.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm:ss}";
            this.OdpowiedzData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.OdpowiedzData.FieldName = "RESPONSE_DATA";
            this.OdpowiedzData.Name = "OdpowiedzData";
            this.OdpowiedzData.OptionsColumn.AllowEdit = false;
            this.OdpowiedzData.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.OdpowiedzData.Visible = true;
            this.OdpowiedzData.VisibleIndex = 3;
            this.OdpowiedzData.Width = 130;
            // 
            // Komunikat
            // 
            this.Komunikat.Caption = "Komunikat";
            this.Komunikat.FieldName = "ERROR_MSG";
            this.Komunikat.Name = "Komunikat";
            this.Komunikat.OptionsColumn.AllowEdit = false;
            this.Komunikat.Visible = true;
            this.Komunikat.VisibleIndex = 4;
            this.Komunikat.Width = 297;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.sBtnEksportujDoExcel);
            this.panelControl1.Controls.Add(this.sbtnCzyscDbLog);
            this.panelControl1.Controls.Add(this.simpleButton_Anulowanie);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 501);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1080, 57);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.labelControl2.Location = new System.Drawing.Point(985, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Esc";
            // 
            // sBtnEksportujDoExcel
            // 
            this.sBtnEksportujDoExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sBtnEksportujDoExcel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sBtnEksportujDoExcel.Location = new System.Drawing.Point(145, 22);
            this.sBtnEksportujDoExcel.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sBtnEksportujDoExcel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sBtnEksportujDoExcel.Name = "sBtnEksportujDoExcel";
            this.sBtnEksportujDoExcel.Size = new System.Drawing.Size(127, 23);
            this.sBtnEksportujDoExcel.TabIndex = 4;
            this.sBtnEksportujDoExcel.Text = "Eksportuj do pliku";
            this.sBtnEksportujDoExcel.ToolTip = "Eksportuje wszystkie rekordy do pliku TXT";
            this.sBtnEksportujDoExcel.Click += new System.EventHandler(this.sBtnEksportujDoExcel_Click);
            // 
            // sbtnCzyscDbLog
            // 
            this.sbtnCzyscDbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbtnCzyscDbLog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnCzyscDbLog.Location = new System.Drawing.Point(12, 22);
            this.sbtnCzyscDbLog.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.sbtnCzyscDbLog.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sbtnCzyscDbLog.Name = "sbtnCzyscDbLog";
            this.sbtnCzyscDbLog.Size = new System.Drawing.Size(127, 23);
            this.sbtnCzyscDbLog.TabIndex = 4;
            this.sbtnCzyscDbLog.Text = "Wyczyść debug log";
            this.sbtnCzyscDbLog.ToolTip = "Kasuje całkowicie zawartość debug log";
            this.sbtnCzyscDbLog.Click += new System.EventHandler(this.sbtnCzyscDbLog_Click);
            // 
            // simpleButton_Anulowanie
            // 
            this.simpleButton_Anulowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Anulowanie.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Anulowanie.Location = new System.Drawing.Point(983, 23);
            this.simpleButton_Anulowanie.LookAndFeel.SkinName = "RALSAVEL-Skin";
            this.simpleButton_Anulowanie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton_Anulowanie.Name = "simpleButton_Anulowanie";
            this.simpleButton_Anulowanie.Size = new System.Drawing.Size(85, 23);
            this.simpleButton_Anulowanie.TabIndex = 4;
            this.simpleButton_Anulowanie.Text = "Zamknij";
            this.simpleButton_Anulowanie.Click += new System.EventHandler(this.simpleButton_Anulowanie_Click);
            // 
            // DebugLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 558);
            this.Controls.Add(this.gridControl_Log);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DebugLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Log";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDebugLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
