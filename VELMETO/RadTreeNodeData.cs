using System.Windows.Forms;

namespace VELMETO
{
    /// <summary>
    /// Data node for radTreeView.
    /// </summary>
    /// <param name="node">RadTreeNode data for populate data.</param>
    /// <param name="value">value. </param>
    public delegate void RadTreeNodeData(Telerik.WinControls.UI.RadTreeNode node,int value);
}
