/*
 * Checks the estate amount and the heir tree before a calculation, enforces the heir limits when
 * people are added, and resets old results when inputs change. It also rebuilds the viewer's tree
 * from a saved .amep XML case. Loading runs from BrowseProblemFile to LoadProblemXml, which
 * removes the current root and then calls the recursive BuildInheritorTree from the top node down.
 * ClearProblem shares the isCleared flag, so its reset runs only once while that flag stays true,
 * and it uses ClearTags to wipe per-node data across the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using MawareethCalculations;
using MawareethViewer;


namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : UserControl
    {
        /// <summary>
        /// Returns true only when the text parses as a double inside the allowed range and the root
        /// has at least one child with a living person somewhere below it. For example, "0.5" fails
        /// the range check. A root whose children are all dead but who has a living grandchild
        /// passes. With no children it returns false and shows no message.
        /// </summary>
        bool ValidateInput()
        {
            double mortaf;
            if (!double.TryParse(tarekaTextBox.Text, out mortaf))
            {
                ShowErrorMessage("خطأ في حقل رقم التركة", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // Both bounds are inclusive, so 1 and 999999999999 are accepted; IsValidAmount applies
            // the same range.
            if (mortaf > 999999999999 || mortaf < 1)
            {
                ShowErrorMessage("يجب ان تكون قيمة المتروك بين 1 و 999999999999", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            if (viewer.TheDead.Children.Count > 0)
            {
                if (HasLivingDescendant(viewer.TheDead))
                    return true;
                else
                {
                    ShowErrorMessage("الميت المدد لا يوجد ورثة احياء", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
                return false;

        }

        /// <summary>
        /// The node's own IsDead is never checked, only its descendants'. The first loop finds a
        /// living direct child without recursing. The second loop searches depth-first and stops at
        /// the first branch that holds a living person. A node with no children gives false.
        /// </summary>
        bool HasLivingDescendant(Inheritor inheritor)
        {
            bool b = false;

            foreach (Inheritor i in inheritor.Children)
            {
                if (!i.IsDead)
                    return true;
            }
            foreach (Inheritor i in inheritor.Children)//we loop one time for each person, if that person has at least 1 living inheritor we don't need to check the others
            {
                b = HasLivingDescendant(i);
                if (b)
                    return true;
            }

            return b;
        }

        /// <summary>
        /// Once isCleared is true, further calls do nothing. Dropping problem and qareebList and
        /// disabling the calculate item means results must be computed again.
        /// </summary>
        void ClearProblem()//what to do if the user changed the old inputs
        {
            if (!isCleared)
            {
                isCleared = true;
                uslTextBox.Text = "";
                beforeAwllTextBox.Text = "";
                beforeAwllTextBox.Visible = false;
                infoLabel.Visible = false;
                awllLabel.Visible = false;
                // Walks the whole tree so that no node keeps a Tag from the earlier calculation.
                ClearTags(viewer.TheDead);
                shareDetailsMenuItem.IsEnabled = false;
                problem = null;
                qareebList = null;
            }

        }

        /// <summary>
        /// Two limits apply: the running total plus the new heirs must not exceed 1000, and the
        /// parent's children plus the new ones must not exceed 300. Example: a total of 990 plus 15
        /// gives 1005 and is rejected. A total of 500 with a parent holding 295 children, plus 6,
        /// gives 301 and is rejected. The total is checked first, so when both limits are broken
        /// only the total message shows.
        /// </summary>
        bool CanAddHeirs(Inheritor parent, int numberToAdd)
        {
            if (addedInheritorCount < 1000)
            {
                if (addedInheritorCount + numberToAdd > 1000)
                {
                    ShowErrorMessage("عدد الورثة في هذه المسألة يجب أن لا يتجاوز 1000", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (parent.Children.Count + numberToAdd > 300)
                {
                    ShowErrorMessage("عدد الأبناء للشخص الواحد يجب أن لا يتجاوز 300", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                ShowErrorMessage("عدد الورثة في هذه المسألة يجب أن لا يتجاوز 1000", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        void ClearTags(Inheritor inheritor)
        {
            inheritor.Tag = null;

            foreach (Inheritor i in inheritor.Children)
            {
                ClearTags(i);
            }
        }


        /// <summary>
        /// Same parse and range test as ValidateInput, but it shows no message.
        /// </summary>
        bool IsValidAmount(string s)
        {
            double mortaf;

            bool canParse = double.TryParse(s, out mortaf);

            if (!canParse)
                return false;

            if (mortaf > 999999999999 || mortaf < 1)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Counts every node below parent, not parent itself. Example: a parent with 2 children,
        /// one of whom has 3 children, gives 2 + 3 = 5.
        /// </summary>
        int CountDescendants(Inheritor parent)
        {
            int count = parent.Children.Count;

            foreach (Inheritor child in parent.Children)
            {
                count = count + CountDescendants(child);
            }

            return count;
        }

        /// <summary>
        /// Always returns four entries. If the dialog is cancelled, all four are null. On success,
        /// entry 0 is the file name without folder or extension, and entries 1 to 3 come from
        /// LoadProblemXml. Those are empty strings when loading failed.
        /// </summary>
        string[] BrowseProblemFile(Viewer currentViewer)
        {
            string[] result = null;

            result = new string[4];

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "All Mawareeth Problems|*.amep";
            fileDialog.Multiselect = false;

            // The dialog opens in the Mawareeth folder under the startup path only when that
            // folder exists.
            if (Directory.Exists(Application.StartupPath + @"\Mawareeth"))
                fileDialog.InitialDirectory = Application.StartupPath + @"\Mawareeth";

            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && fileDialog.FileName != null)
            {
                // Removing from the last dot strips only the extension: "case.v1.amep" becomes
                // "case.v1".
                result[0] = fileDialog.FileName.Substring(fileDialog.FileName.LastIndexOf('\\') + 1);
                result[0] = result[0].Remove(result[0].LastIndexOf('.'));
                string[] result2 = LoadProblemXml(currentViewer, fileDialog.FileName);
                result[1] = result2[0];//mortaf
                result[2] = result2[1];//PreviousMortaf
                result[3] = result2[2];//remaining
            }

            return result;
        }

        /// <summary>
        /// Reads three attributes from the first _EPmortaf element. It then builds the tree from
        /// the first "aflaki" element, falling back to "eqlab". Any exception shows the message
        /// with the file name and returns three empty strings. That includes a missing element or
        /// attribute, a bad isDead value, or a heir refused by BuildInheritorTree.
        /// </summary>
        string[] LoadProblemXml(Viewer currentViewer, string path)
        {
            string customMortaf = "";
            string PreviousMortaf = "";
            string remaining = "";

            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load fetches no external DTDs or entities.
                doc.XmlResolver = null;
                System.IO.Stream s = new FileStream(path, FileMode.Open, FileAccess.Read);
                try { doc.Load(s); } finally { s.Close(); }

                XmlNodeList _EPmortafNode = doc.GetElementsByTagName("_EPmortaf");

                customMortaf = _EPmortafNode[0].Attributes["mortaf"].Value;
                PreviousMortaf = _EPmortafNode[0].Attributes["PreviousMortaf"].Value;
                remaining = _EPmortafNode[0].Attributes["remaining"].Value;

                XmlNodeList tree = doc.GetElementsByTagName("aflaki");
                if (tree.Count == 0)
                    tree = doc.GetElementsByTagName("eqlab");

                // The old root must be removed before the recursive build adds the new root with a
                // null parent.
                currentViewer.RemoveInheritor(currentViewer.TheDead);
                BuildInheritorTree(currentViewer, tree[0], null);
                // The limit of 1000 heirs counts the loaded ones, as after the question wizard.
                addedInheritorCount = CountDescendants(currentViewer.TheDead);
            }
            catch
            {
                ShowErrorMessage("هذه المسألة فيها مشكلة: " + path.Substring(path.LastIndexOf('\\') + 1), "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                customMortaf = "";
                PreviousMortaf = "";
                remaining = "";
            }

            return new string[] { customMortaf, PreviousMortaf, remaining };
        }

        /// <summary>
        /// Root elements "aflaki" and "eqlab" get the root titles 135728 and 135746 that
        /// WriteInheritorNode writes them from, fixedBrush and no double-click handler. Every other
        /// title must pass IsTitleAllowedUnder against the parent's Title, or the method throws and
        /// loading ends through LoadProblemXml's catch. Each node is added to the viewer before its
        /// children, in document order.
        /// </summary>
        void BuildInheritorTree(Viewer currentViewer, XmlNode node, Inheritor parent)
        {
            string hertage = node.Attributes["hertage"].Value;
            string realName = "";
            // When RealName is absent, the indexer yields null and reading Value throws. The empty
            // catch keeps realName as "".
            try { realName = node.Attributes["RealName"].Value; } catch { }//the xml files we used to use had no realName Attribute
            // bool.Parse accepts "True" or "false" in any case; any other text throws.
            bool isDead = bool.Parse(node.Attributes["isDead"].Value);
            Inheritor newInheritor;
            if(hertage == "aflaki")
            {
                newInheritor = new Inheritor
                {
                    Title = Resources2.StringTable.Lookup(135728),
                    MainRectBrush = fixedBrush,
                    MainRectBorderBrush = defaultBorderBrush,
                    IsDead = isDead,
                    RealName = realName,
                    ContextMenu = inheritorContextMenu,
                    Button1 = ConstructNewButton(),

                };
            }
            else if(hertage == "eqlab")
            {
                newInheritor = new Inheritor
                {
                    Title = Resources2.StringTable.Lookup(135746),
                    MainRectBrush = fixedBrush,
                    MainRectBorderBrush = defaultBorderBrush,
                    IsDead = isDead,
                    RealName = realName,
                    ContextMenu = inheritorContextMenu,
                    Button1 = ConstructNewButton(),

                };
            }
            else
            {
                // If a non-root title appears at the top, parent is null and reading Title throws,
                // which also ends loading.
                if (IsTitleAllowedUnder(hertage, parent.Title))
                {
                    if (isDead)
                    {
                        newInheritor = new Inheritor
                        {
                            Title = hertage,
                            MainRectBrush = deadBrush,
                            MainRectBorderBrush = deadBorderBrush,
                            IsDead = isDead,
                            RealName = realName,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton(),
                        };
                    }
                    else
                    {
                        newInheritor = new Inheritor
                        {
                            Title = hertage,
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = isDead,
                            RealName = realName,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton(),
                        };
                    }
                }
                else
                {
                    throw new Exception();
                }
                
                // Only non-root nodes get the double-click handler.
                newInheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
            }
            currentViewer.AddInheritor(newInheritor, parent);
            foreach (XmlNode child in node.ChildNodes)
                BuildInheritorTree(currentViewer, child, newInheritor);//recursive function
        }
    }
}
