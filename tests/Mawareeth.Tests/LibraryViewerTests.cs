/*
 * Each test hosts a WinForms control on a shown Form and finds its children by name through Find.
 * Titles flattens the tree for comparison, and Body cuts the HTML body out of a generated page.
 * The first two tests select a tree node and then read Library/Page.htm from beside the test
 * binaries, so they share that file on disk. The theory feeds markup straight to
 * ParsingModuleService.ParsingHTML and compares only the body.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TreeViewerControl;
using Xunit;

namespace Mawareeth.Tests
{
    // 003: the library viewer loads a section's tabTree entries (shipped data) into its tree when a
    // menu button is clicked, choosing an entry writes its page, and ParsingHTML converts the markup.
    public class LibraryViewerTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            // Find searches all descendants, and Single throws when the name matches no control or
            // more than one, so a renamed control fails loudly.
            return (T)root.Controls.Find(name, true).Single();
        }

        static string[] Titles(TreeNodeCollection nodes)
        {
            // The walk is pre-order, each node's text before its children's. A root with two
            // children yields [root, child1, child2], so nesting is lost and only order is
            // checked.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Titles(n.Nodes))).ToArray();
        }

        static string Body(string page)
        {
            // The markers must match exactly, leading spaces included, because the body is
            // whatever lies between them.
            const string start = " <body>", end = "      </body>";
            Assert.Contains("<link href=\"Stylesheet1.css\" type=\"text/css\" rel=\"Stylesheet\"/>", page);
            int from = page.IndexOf(start) + start.Length;
            return page.Substring(from, page.IndexOf(end) - from);
        }

        [Fact]
        public void MenuClicksLoadTheSectionsEntriesAndAnEntryBecomesItsPage()
        {
            using (Form form = new Form())
            {
                TV tv = new TV();
                form.Controls.Add(tv);
                form.Show();
                TreeView tree = Find<TreeView>(tv, "treeView1");
                // Shown: TV_Load reads the shipped tabTree and loads section 1, a parent and its children.
                Assert.Equal(new[] { "Section 1, entry 1", "Section 1, entry 2", "Section 1, entry 3" }, Titles(tree.Nodes));
                // Three titles under one root node means entries 2 and 3 are nested beneath entry
                // 1.
                Assert.Single(tree.Nodes);

                // Each click replaces the tree's nodes rather than adding to them, which the exact
                // equality below relies on.
                Find<StateButton.StateButton>(tv, "stateButton_P6").PerformClick();
                Assert.Equal(new[] { "Section 24, entry 1" }, Titles(tree.Nodes));
                Find<StateButton.StateButton>(tv, "stateButton_P6_2").PerformClick();
                Assert.Equal(new[] { "Section 23, entry 1" }, Titles(tree.Nodes));

                string library = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library");
                // Deleting first makes the read below prove that the selection wrote a fresh page.
                // File.Delete does nothing when the file is absent.
                File.Delete(Path.Combine(library, "Page.htm"));
                // The page is read straight after this assignment, so the selection handler must
                // write it before returning.
                tree.SelectedNode = tree.Nodes[0];
                string page = File.ReadAllText(Path.Combine(library, "Page.htm"));
                Assert.Equal("[ <span class='nas' id='nas'>line 1.</span> ]", Body(page));
                Assert.True(File.Exists(Path.Combine(library, "Stylesheet1.css")));
            }
        }

        [Fact]
        public void AnEntryWithoutTitleOrTextShowsAnEmptyPage()
        {
            using (Form form = new Form())
            {
                TREEuc uc = new TREEuc();
                // ToDataTable stores an empty field as DBNull.
                uc.TreeTable = new DsMwareth.tabTreeDataTable();
                // The row's last two values, title and text, are null.
                uc.TreeTable.Rows.Add(1, 1, 0, null, null);
                form.Controls.Add(uc);
                form.Show();
                uc.LoadingControl(1);
                TreeView tree = Find<TreeView>(uc, "treeView1");
                // The null title shows as an empty node text.
                Assert.Equal(new[] { "" }, Titles(tree.Nodes));
                tree.SelectedNode = tree.Nodes[0];
                Assert.Equal("", Body(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Library", "Page.htm"))));
            }
        }

        /// <summary>
        /// Each row fixes the exact output. A header gets a span with class and id, and the newline
        /// after the header is dropped. Quran and hadeth spans get their own framing. A plain
        /// newline becomes a small-font br, and Latin letters come out lowercased. In a verse block
        /// the first two lines share a row and the third spans three columns. Existing table markup
        /// passes through unchanged, and whitespace alone gives an empty body.
        /// </summary>
        [Theory]
        [InlineData("$نعنوان%ن\nنص", "<span class='header1' id='header1'><center>عنوان</center></span>نص")]
        [InlineData("$ج1أ%ج1 $ج2ب%ج2 $جج%ج", "<span class='header3' id='header3'>أ</span> <span class='header1' id='header3'>ب</span> <span class='header2' id='header2'>ج</span>")]
        [InlineData("$اآية%ا$ثحديث%ث$قنص%ق", " &#64831 <span class='quran' id='quran'>آية</span> &#64830 [ <span class='hadeth' id='hadeth'>حديث</span> ][ <span class='nas' id='nas'>نص</span> ]")]
        [InlineData("سطر\nTEXT", "سطر<span style='font-size: 5pt'><br></span>text")]
        [InlineData("$ش\n$ش1أ%ش1$ش2ب%ش2\n$ش3ج%ش3\n%ش",
            "<table width=600px class=shaer dir=rtl id='shaer' cellspacing=0 cellpadding=2 align=center border=0>"
            + "<tr><td><p align=justify><span dir=rtl>أ</span><font style='line-height: 0mm' color=e3d6a1>_________________________</font></p></td><td width=5%>&nbsp;</td>"
            + "<td><p align=justify><span dir=rtl>ب</span><font style='line-height: 0mm' color=e3d6a1>_________________________</font></p></td></tr>"
            + "<tr><td colspan=3><p align=justify><span dir=rtl>ج</span><font style='line-height: 0mm' color=e3d6a1>_________________________</font></p></td></tr>"
            + "</table>")]
        [InlineData("<table><tr><td>\nخلية</td></tr></table>", "<table><tr><td>\nخلية</td></tr></table>")]
        [InlineData(" \n ", "")]
        public void ParsingHTMLConvertsTheMarkup(string text, string body)
        {
            Assert.Equal(body, Body(ParsingModuleService.ParsingHTML(text)));
        }
    }
}
