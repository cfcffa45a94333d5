/*
 * Searches a DevExpress tree list for a node whose cell in one column starts with a given text.
 * The tree list calls Execute on each visited node, and each match is stored in foundNode. Once a
 * node is stored, NeedsVisitChildren stops descent into children. Node then returns the stored
 * node.
 */
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace WFAukcje.Formularze
{

    public partial class DodajAukcje : DevExpress.XtraEditors.XtraForm
    {   

        #region TreeListFindNode
        internal class TreeListOperationFindNodeByText : TreeListOperation
        {
            TreeListNode foundNode;
            TreeListColumn column;
            string substr;

            public TreeListOperationFindNodeByText(TreeListColumn column, string substr)
            {
                this.foundNode = null;
                this.column = column;
                this.substr = substr;
            }

            public override void Execute(TreeListNode node)
            {
                // StartsWith is case-sensitive, so substr "Ko" matches a cell "Komputery" but not
                // "komputery".
                if (node[column].ToString().StartsWith(substr))
                    this.foundNode = node;
            }

            public override bool NeedsVisitChildren(TreeListNode node)
            {
                // Before any match, every visited node's children are searched. After a match, no
                // further descent happens.
                return foundNode == null;
            }

            /// <summary>
            /// Null when no visited node matched.
            /// </summary>
            public TreeListNode Node
            {
                get { return this.foundNode; }
            }
        }
        #endregion
    }
}
