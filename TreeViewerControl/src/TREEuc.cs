/*
 * The section view under TV's menu bar. LoadingControl(sectionId) fills the tree with that
 * section's tabTree entries, each under the entry its ParentID names (0 puts it at the top).
 * Choosing an entry shows its title in the tab above the page, converts its text with
 * ParsingModuleService.ParsingHTML and writes the page beside Stylesheet1.css, the style sheet
 * that the page links by a relative name, before the browser opens it. Title and Content are read
 * as plain text: ToDataTable stores an empty field as DBNull, which reads as "".
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TreeViewerControl
{
    public partial class TREEuc : UserControl
    {
        /// <summary>
        /// The tabTree rows that TV.LoadData reads through Global; null until then, which leaves
        /// the tree empty.
        /// </summary>
        internal DsMwareth.tabTreeDataTable TreeTable;

        public TREEuc()
        {
            InitializeComponent();
        }

        public void LoadingControl(int sectionId)
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            if (TreeTable != null)
            {
                Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
                foreach (DsMwareth.tabTreeRow row in TreeTable.Where(r => r.SectionID == sectionId).OrderBy(r => r.ID))
                {
                    TreeNode node = new TreeNode(row["Title"].ToString());
                    node.Tag = row;
                    TreeNode parent;
                    if (nodes.TryGetValue(row.ParentID, out parent))
                        parent.Nodes.Add(node);
                    else
                        treeView1.Nodes.Add(node);
                    nodes[row.ID] = node;
                }
            }
            treeView1.EndUpdate();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DsMwareth.tabTreeRow row = (DsMwareth.tabTreeRow)e.Node.Tag;
            stateTab1.TextTab = row["Title"].ToString();
            stateTab1.Invalidate();
            string page = Path.Combine(Global.DataPath, "Page.htm");
            File.WriteAllText(page, ParsingModuleService.ParsingHTML(row["Content"].ToString()), Encoding.UTF8);
            webBrowser1.Navigate(page);
        }
    }
}
