using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Al_Mawareeth_With_Zawee_Al_Arham;
using Resources2;
using Xunit;
using Rules = Al_Mawareeth_With_Zawee_Al_Arham.UserControlOneProblemTab.ProblemRules;

namespace Mawareeth.Tests
{
    // 004, the problem tab: its WPF-free rules (the tab itself holds WPF fields, which Mono cannot load).
    public class ProblemTabTests
    {
        static string T(int id) => StringTable.Lookup(id);

        static ComboBox Combo(int items)
        {
            var c = new ComboBox();
            for (int i = 0; i < items; i++) c.Items.Add(i);
            return c;
        }

        [Fact]
        public void IsMazhabAllowedPlacesEachTitleGroupUnderItsOwnParents()
        {
            // Spouses and the other root-only titles stand under either root title and nowhere else.
            Assert.True(Rules.IsMazhabAllowed(T(38378), T(135728)));
            Assert.True(Rules.IsMazhabAllowed(T(38588), T(135746)));
            Assert.False(Rules.IsMazhabAllowed(T(38368), T(38408)));
            Assert.False(Rules.IsMazhabAllowed(T(38606), T(11348)));

            // The second group also stands under 38408 and 38416, but not under a child title.
            Assert.True(Rules.IsMazhabAllowed(T(99826), T(135728)));
            Assert.True(Rules.IsMazhabAllowed(T(38730), T(38416)));
            Assert.True(Rules.IsMazhabAllowed(T(38408), T(38408)));
            Assert.False(Rules.IsMazhabAllowed(T(99636), T(11348)));

            // Children stand under the roots, under children and under the group titles, except the
            // spouses and 38408/38416.
            Assert.True(Rules.IsMazhabAllowed(T(11348), T(135746)));
            Assert.True(Rules.IsMazhabAllowed(T(11358), T(11348)));
            Assert.True(Rules.IsMazhabAllowed(T(11348), T(99664)));
            Assert.False(Rules.IsMazhabAllowed(T(11348), T(38368)));
            Assert.False(Rules.IsMazhabAllowed(T(11358), T(38416)));

            // A title of no group, or a parent outside the lists (the file's root element name), is refused.
            Assert.False(Rules.IsMazhabAllowed(T(135728), T(135728)));
            Assert.False(Rules.IsMazhabAllowed(T(11348), "aflaki"));
        }

        [Fact]
        public void FileParametersStopAtTheFirstBadField()
        {
            string name = "old";
            var count = new TextBox { Text = "7" };
            var madhab = Combo(4);
            var sub = Combo(2);
            sub.SelectedIndex = 0;

            Assert.False(Rules.SetFormParametersAccordingToFileData(new[] { "case", "100", "1", "2" }, ref name, count, madhab, sub));
            Assert.Equal(0, sub.SelectedIndex);
            Assert.False(Rules.SetFormParametersAccordingToFileData(new[] { "case", "100", "1", "" }, ref name, count, madhab, sub));
            Assert.Equal(0, sub.SelectedIndex);

            // With IsEnabled(800) true (the stand-in's answer) the name, count and school fields are
            // not applied, so a bad count there does not stop the sub-school.
            Assert.True(Rules.SetFormParametersAccordingToFileData(new[] { "case", "x", "9", "1" }, ref name, count, madhab, sub));
            Assert.Equal(1, sub.SelectedIndex);
            Assert.Equal("old", name);
            Assert.Equal("7", count.Text);
            Assert.Equal(-1, madhab.SelectedIndex);
        }

        [Fact]
        public void SavedProblemParametersLoadBackIntoTheForm()
        {
            string path = Path.Combine(Path.GetTempPath(), "problem-tab-test.amep");
            using (var s = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (var xml = new XmlTextWriter(s, Encoding.Default))
            {
                xml.WriteStartDocument();
                xml.WriteStartElement("problem");
                Rules.WriteProblemParameters(xml, "12500", 3, 1);
                xml.WriteStartElement("aflaki");
                xml.WriteAttributeString("hertage", "aflaki");
                xml.WriteAttributeString("isDead", "True");
                xml.WriteEndElement();
                xml.WriteEndElement();
                xml.WriteEndDocument();
            }

            var doc = new XmlDocument { XmlResolver = null };
            using (var s = new FileStream(path, FileMode.Open, FileAccess.Read))
                doc.Load(s);
            File.Delete(path);
            string[] read = Rules.ReadProblemParameters(doc);
            Assert.Equal(new[] { "12500", "3", "1" }, read);

            string name = null;
            var sub = Combo(2);
            Assert.True(Rules.SetFormParametersAccordingToFileData(new[] { "case", read[0], read[1], read[2] }, ref name, new TextBox(), Combo(4), sub));
            Assert.Equal(1, sub.SelectedIndex);
        }
    }
}
