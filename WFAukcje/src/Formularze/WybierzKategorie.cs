/*
 * Loads the whole category table into a tree with the RecId and catId columns hidden, and shows
 * the focused category's path below it. Wybierz, also bound to double-click, accepts only a
 * category for which Func_SprawdzCzyLiscKategorii returns 1. It then stores that id in catId and
 * sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using WFAukcje.Klasy;

namespace WFAukcje.Formularze
{
    /// <summary>
    /// Drzewo kategorii serwisu; zwraca w catId wybraną kategorię najniższego poziomu.
    /// </summary>
    public partial class WybierzKategorie : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays empty when the dialog is cancelled or nothing was accepted.
        /// </summary>
        public string catId = "";

        public WybierzKategorie()
        {
            InitializeComponent();
            treeKategorie.DataSource = ProcedurySkladowane.GetKategorieAllegroDataTable("");
            treeKategorie.Columns.ColumnByFieldName("RecId").Visible = false;
            treeKategorie.Columns.ColumnByFieldName("catId").Visible = false;
            treeKategorie.OptionsBehavior.Editable = false;
        }

        private void treeKategorie_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            TreeListNode node = treeKategorie.FocusedNode;
            if (node != null)
                lblSciezka.Text = ProcedurySkladowane.GetKategorieAllegroPath(node.GetDisplayText("catId"));
        }

        private void sbtnWybierz_Click(object sender, EventArgs e)
        {
            TreeListNode node = treeKategorie.FocusedNode;
            if (node == null)
                return;
            // Any result other than 1 is treated as a category with subcategories, and the dialog
            // stays open.
            if (ProcedurySkladowane.Func_SprawdzCzyLiscKategorii(node.GetDisplayText("catId")) != 1)
            {
                Utils.InfoMessage("Wybrana kategoria posiada podpoziomy - wybierz jeden z nich.");
                return;
            }
            catId = node.GetDisplayText("catId");
            DialogResult = DialogResult.OK;
        }

        private void sbtnAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
