/*
 * Sets up and runs one problem tab. On first load it places a Viewer in viewerHost and seeds it
 * with a dead root heir. IsTitleAllowedUnder compares looked-up title strings to decide which title
 * may go under which other title. Changing the school or sub-school calls ClearProblem, then
 * stores the choice in mazhab or subMazhab. Saving asks for a path and writes the tree as XML,
 * walking recursively from the viewer's TheDead node.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MawareethViewer;
using MawareethCalculations;
using Resources2;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Looks up each id in order and returns true at the first exact, case-sensitive match, so
        /// later ids are not looked up. An empty id list returns false.
        /// </summary>
        private static bool MatchesAnyTitle(string name, params int[] ids)
        {
            foreach (int id in ids)
            {
                if (name == StringTable.Lookup(id)) return true;
            }
            return false;
        }

        /// <summary>
        /// The groups are tested in order, and the first group that contains childTitle decides
        /// the answer from its own fixed list of parent titles. If childTitle is in no group, the
        /// result is always false.
        /// </summary>
        private bool IsTitleAllowedUnder(string childTitle, string parentTitle)
        {
            // Titles that may only be placed directly under the root nodes
            if (MatchesAnyTitle(childTitle, 38368, 38378, 38606, 38624, 38646, 38662, 38572, 38588))
            {
                return MatchesAnyTitle(parentTitle, 135728, 135746);
            }

            // Titles that may be placed under the root nodes or under the first generation
            if (MatchesAnyTitle(childTitle, 38408, 38416, 38730, 99682, 38748, 99770, 99636, 99808, 99574, 99732, 99618, 99788, 99664, 99826))
            {
                // The accepted list includes 38408 and 38416, which are members of this same
                // group, so those two may stand under one another.
                return MatchesAnyTitle(parentTitle, 135728, 135746, 38408, 38416);
            }

            if (MatchesAnyTitle(childTitle, 11348, 11358))
            {
                // The accepted list holds the two root titles, this group's own two titles, and
                // every title from the two groups above except 38368, 38378, 38408 and 38416.
                return MatchesAnyTitle(parentTitle,
                    135728, 135746, 11348, 11358, 38624, 38606, 38662, 38646, 38588, 38572,
                    99682, 38730, 99770, 38748, 99808, 99636, 99732, 99574, 99788, 99618, 99826, 99664);
            }

            return false;
        }

        /// <summary>
        /// Returns the chosen file name with no folder and no extension, or an empty string when
        /// the dialog is cancelled. For example, choosing C:\Data\case1.amep writes the file and
        /// returns "case1".
        /// </summary>
        private string SaveViewerAsXml(Viewer v, string suggestedName,string tarekaText, int mazhabIndex,int subMazhabIndex)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "amep";
            saveFileDialog.Filter = "All Mawareeth Problems|*.amep";
            saveFileDialog.FileName = suggestedName;

            string name = "";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (saveFileDialog.FileName != null)
                {
                    WriteXmlDocument(v, saveFileDialog.FileName,tarekaText,mazhabIndex,subMazhabIndex);
                    // Keeps the text after the last backslash, and the next line cuts it off at
                    // the last dot.
                    name = saveFileDialog.FileName.Substring(saveFileDialog.FileName.LastIndexOf('\\') + 1);
                    name = name.Remove(name.LastIndexOf('.'));
                }
            }
            return name;
        }

        private void WriteXmlDocument(Viewer v, string filename,string tarekaText,int mazhabIndex,int subMazhabIndex)
        {
            // FileMode.Create overwrites any existing file at this path.
            System.IO.Stream s = new FileStream(filename, System.IO.FileMode.Create,System.IO.FileAccess.Write);
            XmlTextWriter xml = new XmlTextWriter(s, Encoding.UTF8);
            xml.WriteStartDocument();
            // The root element is named by looked-up title 136920 and holds the _EPmortaf element
            // that LoadProblemXml reads the three problem values from, then the whole heir tree.
            xml.WriteStartElement(StringTable.Lookup(136920));
            xml.WriteStartElement("_EPmortaf");
            xml.WriteAttributeString("mortaf", tarekaText);
            xml.WriteAttributeString("PreviousMortaf", mazhabIndex.ToString());
            xml.WriteAttributeString("remaining", subMazhabIndex.ToString());
            xml.WriteEndElement();
            WriteInheritorNode(v.TheDead, xml);
            xml.WriteEndElement();
            xml.WriteEndDocument();
            // The writer is closed before the stream so that its buffered text is flushed into the
            // file.
            xml.Close();
            s.Close();
        }

        /// <summary>
        /// Writes the tree in pre-order. All attributes are written before any child element, and
        /// WriteEndElement comes after the loop, so each child nests inside its parent.
        /// </summary>
        private void WriteInheritorNode(Inheritor i, XmlTextWriter xml)
        {
            // The two root titles are written as the "aflaki" and "eqlab" elements that
            // BuildInheritorTree reads as roots; every other node becomes an "Inheritor" element
            // that keeps its title.
            string hertage = i.Title;
            if (i.Title == StringTable.Lookup(135728) || i.Title == StringTable.Lookup(135746))
            {
                hertage = i.Title == StringTable.Lookup(135728) ? "aflaki" : "eqlab";
                xml.WriteStartElement(hertage);
            }
            else
                xml.WriteStartElement("Inheritor");

            xml.WriteAttributeString("hertage", hertage);
            xml.WriteAttributeString("isDead", i.IsDead.ToString());
            // A null RealName is written as an empty attribute rather than being left out.
            if (i.RealName == null)
            {
                xml.WriteAttributeString("RealName", "");
            }
            else
            {
                xml.WriteAttributeString("RealName", i.RealName.ToString());
            }

            foreach (Inheritor ii in i.Children)
                WriteInheritorNode(ii, xml);
            xml.WriteEndElement();
        }

        /// <summary>
        /// ClearProblem runs on every change before the new school is set. Indexes 0 to 3 pick the
        /// schools in list order, and any other index, such as -1, falls back to Hanafy. The
        /// sub-school controls are shown only for Hanafy.
        /// </summary>
        private void OnMazhabChanged(object sender, System.EventArgs e)
        {
            ClearProblem();
            switch (this.madhabComboBox.SelectedIndex)
            {
                case 0:
                    mazhab = Mazhab.Hanafy;
                    this.hanafySubComboBox.Visible = true;
                    this.hanafySubLabel.Visible = true;
                    break;
                case 1:
                    mazhab = Mazhab.Maleky;
                    this.hanafySubComboBox.Visible = false;
                    this.hanafySubLabel.Visible = false;
                    break;
                case 2:
                    mazhab = Mazhab.Shafey;
                    this.hanafySubComboBox.Visible = false;
                    this.hanafySubLabel.Visible = false;
                    break;
                case 3:
                    mazhab = Mazhab.Hanbaly;
                    this.hanafySubComboBox.Visible = false;
                    this.hanafySubLabel.Visible = false;
                    break;
                default:
                    mazhab = Mazhab.Hanafy;
                    this.hanafySubComboBox.Visible = true;
                    this.hanafySubLabel.Visible = true;
                    break;
            }
        }

        private void OnSubMazhabChanged(object sender, System.EventArgs e)
        {
            ClearProblem();
            // Index 1 picks MohammadEbnAlHasan; any other index, including -1, picks AbouYousuf.
            switch (this.hanafySubComboBox.SelectedIndex)
            {
                case 0:
                    subMazhab = SubHanafyMazhab.AbouYousuf;
                    break;
                case 1:
                    subMazhab = SubHanafyMazhab.MohammadEbnAlHasan;
                    break;
                default:
                    subMazhab = SubHanafyMazhab.AbouYousuf;
                    break;
            }
        }

        /// <summary>
        /// A new estate value makes the shown result stale, as a new school does.
        /// </summary>
        private void OnTarekaTextChanged(object sender, System.EventArgs e)
        {
            ClearProblem();
        }

        private void UserControlOneProblemTab_SizeChanged(object sender, System.EventArgs e)
        {
            ClearProblem();
        }

        private void HandleControlLoad(object sender, System.EventArgs e)
        {
            // The Loaded flag makes this setup run only once, even if the handler is called again.
            if (!Loaded)
            {
                this.qareebList = new List<Relative>();
                this.madhabComboBox.SelectedIndex = 0;
                this.hanafySubComboBox.SelectedIndex = 0;

                this.viewer = new Viewer();
                this.viewerHost.Child = this.viewer;
                this.viewer.FontFamily = new System.Windows.Media.FontFamily("Cairo");
                this.viewer.FontSize = 20;
                this.viewer.FontWeight = System.Windows.FontWeights.Medium;

                // The head uses root title 135728, is marked dead, and is added with a null
                // parent.
                Inheritor theHead = new Inheritor {
                    Title = StringTable.Lookup(135728), 
                    MainRectBrush = this.fixedBrush, 
                    MainRectBorderBrush = this.defaultBorderBrush, 
                    IsDead = true,
                    ContextMenu = inheritorContextMenu,
                    Height = 70,
                    Button1 = ConstructNewButton()
                };
                viewer.AddInheritor(theHead, null);

                this.viewer.Zoom= 1.5;
                this.viewer.Zoom = 1;

                Loaded = true;
            }
        }
    }
}
