/*
 * Builds an HTML report of a solved inheritance problem and shows it in a borderless,
 * right-to-left window with print, copy and save buttons. The constructor builds the whole report
 * once from the problem's living relatives through CreateOutPut and keeps it in _DisplayMessage.
 * The Shown handler then loads that string into the embedded browser. The print, copy and save
 * handlers all work on the document the browser holds, so they rely on the Shown handler having
 * loaded it first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MawareethCalculations;

using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    /// <summary>
    /// Window that shows the report. All report content comes from the MawareethProblem passed to
    /// the constructor.
    /// </summary>
    public class FormResults : Form
    {
        /// <summary>
        /// The problem being reported. CreateOutPut reads its flags, base numbers and deceased
        /// directly.
        /// </summary>
        private MawareethProblem _Problem;
        /// <summary>
        /// Taken once from AliveAqareb in the constructor and handed to CreateOutPut as the list of
        /// relatives to report.
        /// </summary>
        private List<Relative> _Aqareeb;
        /// <summary>
        /// The finished HTML, set in the constructor only when the problem is solved (otherwise it
        /// stays null) and read only by FormResults_Shown.
        /// </summary>
        private string _DisplayMessage;
        /// <summary>
        /// Used only as the suggested file name in the save dialog.
        /// </summary>
        private string _ProblemTitle;

        private IContainer components = null;
        private WebBrowser Html_View;
        private CustomButton buttonPrint;
        private Label labelTitle;
        private CustomButton buttonClose;
        private PictureBox pictureBoxBorderBottom;
        private PictureBox pictureBoxBorderRight;
        private PictureBox pictureBoxBorderLeft;
        private PictureBox pictureBoxTitle;
        private Label labelCaption1;
        private Label labelCaption2;
        private Label labelCaption3;
        private Label labelCaption4;
        private Label labelCaption5;
        private PictureBox pictureBoxFrameTop;
        private PictureBox pictureBoxFrameBottom;
        private PictureBox pictureBoxFrameRight;
        private PictureBox pictureBoxFrameLeft;
        private CustomButton buttonCopy;
        private CustomButton buttonSaveHtml;
        
        /// <summary>
        /// The report is built before InitializeComponent creates the controls; this order works
        /// because CreateOutPut reads only _Problem and its argument, never the controls.
        /// </summary>
        public FormResults(MawareethProblem problem, string problemTitle)
        {
            _Problem = problem;
            _ProblemTitle = problemTitle;
            _Aqareeb = _Problem.AliveAqareb;

            if (_Problem.IsSolved)
                _DisplayMessage = CreateOutPut(_Aqareeb);
            else
                Shown += delegate { BeginInvoke(new MethodInvoker(Close)); };

            InitializeComponent();
        }
        
        #region HTML Generation
        /// <summary>
        /// Concatenates one HTML string in stages: page style, header sentence, summary table,
        /// grouped analysis lines, then justification lines. It reads the relatives from a and
        /// everything else from _Problem.
        /// </summary>
        private string CreateOutPut(List<Relative> a)
        {
            // The base element points relative paths at the startup folder; the escaped trailing
            // backslash makes the base end in a separator, so it is treated as a folder.
            string htmlOutput = "<html><head><base href=\"" + System.Windows.Forms.Application.StartupPath + "\\\" />";
            // The @page rule asks for 8.5 x 11 inch paper with 0.2 inch margins; the mso-
            // properties apply only when Microsoft Word opens the saved page.
            htmlOutput += "<style TYPE=\"text/css\">" + "@page WordSection1" 
                        + "{size:8.5in 11.0in; margin:0.2in 0.2in 0.2in 0.2in; mso-header-margin:.5in; "
                        + "mso-footer-margin:.5in; mso-paper-source:0;}" 
                        + "div.WordSection1 {page:WordSection1;}" + "</style>";
            // The default text colour #433A31 is the same brown as the form's Color.FromArgb(67,
            // 58, 49): 0x43 = 67, 0x3A = 58, 0x31 = 49.
            htmlOutput += "<font size=\"2\" face=\"Arial\" color=\"#433A31\">";

            #region Header Creation
            // The deceased's gender selects one of two fixed opening phrases.
            if (_Problem.Motawaffa.Gender == Gender.Female)
                htmlOutput += "<FONT size=\"2\" face=\"Arial\">ุงููุชููู ุนููุง</FONT><FONT size=\"2\" face=\"Arial\">";
            else
                htmlOutput += "<FONT size=\"2\" face=\"Arial\">ุงููุชููู ุนูู</FONT><FONT size=\"2\" face=\"Arial\">";

            // A null or empty name writes only font tags. A present name is shown at size 4 so it
            // stands out from the size 2 text.
            if (_Problem.Motawaffa.RealName == null || _Problem.Motawaffa.RealName == "")
                htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\">";
            else
                htmlOutput += "<FONT size=\"4\">" + _Problem.Motawaffa.RealName + "</FONT><FONT size=\"2\" face=\"Arial\">";
            // The estate value is rounded to 4 decimals, e.g. 1234.56789 becomes 1234.5679, and is
            // formatted with the current culture.
            htmlOutput += "ุทุงุญ ุชุฑฺูฉุชู ุชุณุงูู " 
                        + Math.Round(_Problem.TarekaValue, 4).ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
            htmlOutput += "</FONT>";

            // Hanbaly, Maleky and Shafey always append a fixed school phrase. Hanafy and any other
            // value add text only for zawee arham problems, choosing between the AbouYousuf phrase
            // and the alternative.
            switch (_Problem.ProblemMazhab)
            {
                case Mazhab.Hanafy:
                    htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\">";
                    if (_Problem.IsZaweeArhamProblem)
                    {
                        htmlOutput += " ุงูููุฐูู ุบูุฑ ุงูุฐูู ูุฑุซุช ุงูุถุง";
                        if (_Problem.ProblemSubHanafyMazhab == SubHanafyMazhab.AbouYousuf)
                            htmlOutput += " (ุจูุฐูุจ ุงูุงูุงู ุงุจู ููุณู) ";
                        else
                            htmlOutput += "  (ุจูุฐูุจ ุงูุงูุงู ุงุจู ุญููุฉ ุงูููุงู) ";
                    }
                    break;
                case Mazhab.Hanbaly:
                    htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\"> (ุจูุฐูุจ ุงูุงูุงู ุงุญูุฏ ุจู ุญูุจู )</FONT><FONT size=\"2\" face=\"Arial\">";
                    break;
                case Mazhab.Maleky:
                    htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\"> (ุจูุฐูุจ ุงูุงูุงู ูุงูู ุจู ุงูุณ)</FONT><FONT size=\"2\" face=\"Arial\">";
                    break;
                case Mazhab.Shafey:
                    htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\"> (ุจูุฐูุจ ุงูุงูุงู ูุญูุฏ ุจู ุงุฏุฑูุณ ุงูุดุงูุนู )</FONT><FONT size=\"2\" face=\"Arial\">";
                    break;
                default:
                    htmlOutput += "</FONT><FONT size=\"2\" face=\"Arial\">";
                    if (_Problem.IsZaweeArhamProblem)
                    {
                        htmlOutput += " ุงูููุฐูู ุบูุฑ ุงูุฐูู ูุฑุซุช ุงูุถุง";
                        if (_Problem.ProblemSubHanafyMazhab == SubHanafyMazhab.AbouYousuf)
                            htmlOutput += " (ุจูุฐูุจ ุงูุงูุงู ุงุจู ููุณู) ";
                        else
                            htmlOutput += "  (ุจูุฐูุจ ุงูุงูุงู ุงุจู ุญููุฉ ุงูููุงู) ";
                    }
                    break;
            }
            // Zawee arham problems print only GetUsl. Otherwise exactly one of three branches
            // runs: awl, then radd, then neither. A problem flagged both IsAwll and IsRadd is
            // therefore reported as awl.
            if (_Problem.IsZaweeArhamProblem)
                htmlOutput += " ุงูุฃุตู ูู ุงููุณุฎุฉ " 
                            + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
            else
            {
                htmlOutput += " ุงูุฃุตู ู ุงูุนูู";
                if (_Problem.IsAwll)
                {
                    htmlOutput += " ุจุนุฏ ุงูุนูู";
                    // When the combined base equals the base, two numbers are printed: the base
                    // and the base before awl. When they differ, three are printed: the combined
                    // base before awl, the combined base after awl, and the base.
                    if (_Problem.GetCombinedUsl() == _Problem.GetUsl())
                    {
                        htmlOutput += " ูู ุงููุณุฎุฉ " + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                        htmlOutput += " ุงูููุชุธุฑ ูุจู ุงูุนูู ูุงู " 
                                    + _Problem.GetUslBeforeAwll().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    }
                    else
                    {
                        htmlOutput += " ุงููุฌูุนุฉ ูุจู ุงูุนูู ูุงูุช " 
                                    + _Problem.GetCombinedUslBeforeAwll().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                        htmlOutput += " ุงููุฌูุนุฉ ุจุนุฏ ุงูุนูู ุชุตูุฑ " 
                                    + _Problem.GetCombinedUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                        htmlOutput += " ูุงูุฃุตู ูู ุงููุณุฎุฉ " 
                                    + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    }
                }
                else if (_Problem.IsRadd)
                {
                    htmlOutput += " ู ุงูุฑุฏ";
                    // Same rule as in the awl branch: one number when GetCombinedUsl equals
                    // GetUsl, otherwise the combined base followed by the base.
                    if (_Problem.GetCombinedUsl() == _Problem.GetUsl())
                        htmlOutput += " ูู ุงููุณุฎุฉ " + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    else
                    {
                        htmlOutput += " ู ุงูุนูู ุชุตูุฑ ุงููุฌูุนุฉ " 
                                    + _Problem.GetCombinedUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                        htmlOutput += " ููููู ุงูุฃุตู ูู ุงููุณุฎุฉ " 
                                    + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    }
                }
                else
                {
                    htmlOutput += " ู ูุง ุฑุฏ ู ูุง ุนูู";
                    if (_Problem.GetCombinedUsl() == _Problem.GetUsl())
                        htmlOutput += " ูู ุงููุณุฎุฉ " + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    else
                    {
                        htmlOutput += " ุงููุฌูุนุฉ ุชุตูุฑ " 
                                    + _Problem.GetCombinedUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                        htmlOutput += " ููููู ุงูุฃุตู ูู ุงููุณุฎุฉ " 
                                    + _Problem.GetUsl().ToString() + "</FONT><FONT size=\"2\" face=\"Arial\">";
                    }
                }
            }
            // A special problem adds its SpecialProblemName in bold only when it also has multiple
            // solutions. A normal problem always ends the header with one of two fixed sentences.
            if (_Problem.IsSpecialProblem) // Special Case
            {
                if (_Problem.IsMultiSolutionProblem) // Multiple Solution
                    htmlOutput += " ูุง ุงูุตูุฑ ุงูู <STRONG>" + _Problem.SpecialProblemName + "</STRONG> ูู ู ุซูุงุซุฉ ูุฌูู ุชุงููุฉ ุดุฑุญ ุงุณุชุญูุงู ููุฌู ูู ุงููุฌูู ุงูุซูุงุซุฉ</FONT>";
            }
            else // Normal Case
            {
                if (_Problem.IsMultiSolutionProblem) // Multiple Solution
                    htmlOutput += " ูุง ุงูุตูุฑ ุงูู <STRONG>"
                                + "</STRONG> ูู ูู ุซูุงุซุฉ ูุฌูู ุชุงููุฉ ุดุฑุญ ุงุณุชุญูุงู ููุฌู ูู ุงููุฌูู ุงูุซูุงุซุฉ</FONT>";
                else // Original Solution
                    htmlOutput += " ูุง ุงูุตูุฑ ุงูู <strong>"
                                + "</strong> ูู ูู ุชุตุญูุญ ุงููุณุฃูุฉ</FONT>";
            }
            htmlOutput += "<br/><br/>";
            #endregion

            #region Summary Description
            // Summary table: one header row, then one row per displayed relative.
            htmlOutput += "<table border=\"1\">";
            htmlOutput += "<tr bgcolor=\"#CCCC00\">";

            htmlOutput += "<th> ุงูุฎุงูุฉ </th>";
            htmlOutput += "<th> ุญุตุชู ุจุงูุชุฑูุฉ </th>";
            htmlOutput += "<th> ูุณุจุชู ูู ุงูุชุฑูุฉ ุจุงูุฑูู </th>";
            htmlOutput += "<th> ูุณุจุชู ูู ุงูุชุฑูุฉ ูุฆููุฉ </th>";
            htmlOutput += "<th> ุนุฏุฏ ุงูุณูุงู </th>";
            htmlOutput += "<th> ุฏุฑุฌุฉ ุงูุทุงุฆูุฉ </th>";

            // The seventh header's wording depends on the deceased's gender.
            if (_Problem.Motawaffa.Gender == Gender.Female)
                htmlOutput += "<th> ุงูุชุฑูุฉ ุงูุฎุงุตุฉ ูููุชููุงุฉ </th></tr>";
            else
                htmlOutput += "<th> ุงูุชุฑูุฉ ุงูุฎุงุตุฉ ูููุชููู </th></tr>";

            // Foreach Qareeb add this line
            int nbrawee = 0;
            // Relatives with a null DisplayName get no row but are still counted in nbrawee below
            // when they carry a Daleel.
            foreach (Relative q in a)
            {
                if (q.DisplayName != null)
                {
                    htmlOutput += "<tr>";
                    htmlOutput += "<td>" + q.DisplayName + "</td>";
                    if (q.RealName != null && q.RealName != "")
                    {
                        htmlOutput += "<td>" + q.RealName + "</td>";
                    }
                    else
                        htmlOutput += "<td>ูุง ููุฌุฏ</td>";
                    // The share is rounded to 4 decimals. The ratio is printed with '.' turned
                    // into ',', e.g. 0.25 prints as 0,25.
                    htmlOutput += "<td>" + Math.Round(q.ActualShare, 4) + "</td>";
                    htmlOutput += "<td>" + q.TotalRatio.ToString().Replace(".", ",") + "</td>";
                    htmlOutput += "<td>" + (q.TotalRatio * 100).ToDouble(2) + "</td>";
                    htmlOutput += "<td>" + q.Sahm.ToString() + "</td><td>" + q.Degree.ToString() + "</td>";
                    htmlOutput += "</tr>";
                }
                // nbrawee counts relatives with a non-empty Daleel. Only the justification branch
                // for problems that are not zawee arham reads it.
                if (q.Daleel != null && q.Daleel != "")
                    nbrawee++;
            }
            htmlOutput += "</table>";

            // Add Analysis
            htmlOutput += "<br/>";
            htmlOutput += "<font color=\"#0000FF\">";
            // Groups relatives by the pair (DisplayName, Analysis). Each entry is {name, count as
            // text, analysis}, kept in first-seen order, e.g. three relatives sharing a name and
            // analysis become one entry with count "3".
            List<string[]> analysisList = new List<string[]>();
            foreach (Relative q in a)
            {
                bool found = false;
                foreach (string[] str in analysisList)
                {
                    if (q.DisplayName == str[0] && q.Analysis == str[2])
                    {
                        int nbr = int.Parse(str[1]);
                        nbr += 1;
                        str[1] = nbr.ToString();
                        found = true;
                        break;
                    }
                }
                // Only a non-empty Analysis starts a group, so relatives without analysis never
                // produce a line.
                if (found == false && q.Analysis != null && q.Analysis != "")
                    analysisList.Add(new string[] { q.DisplayName, "1", q.Analysis });
            }
            foreach (string[] str in analysisList)
            {
                // A count above 1 selects the counted phrasing; a single relative gets the plain
                // form.
                if (int.Parse(str[1]) > 1)
                    htmlOutput += "ุฅู ุนุฏุฏ " + str[0] + " ูู " + str[2] + "</font><br/>";
                else
                    htmlOutput += "ุฅู " + str[0] + " ูู " + str[2] + "</font><br/>";
            }
            htmlOutput += "</font>";

            htmlOutput += "<br/>";
            #endregion

            #region Justification
            // For zawee arham problems, the first living zawee arham relative with a Daleel
            // supplies rawee, and a spouse, if found, adds a line before it.
            if (_Problem.IsZaweeArhamProblem)
            {
                bool husband = false;
                bool wife = false;
                int wivesCount = 0;
                string spouseDaleel = "";
                string rawee = "";
                foreach (Relative q in a)
                {
                    if (q.IsAlive && q.IsZaweeArham && (q.Daleel != null && q.Daleel != ""))
                    {
                        rawee = q.Daleel;
                        break;
                    }
                }

                // The loop stops at the first husband. For wives it counts up to two and stops, so
                // wivesCount ends at 0, 1 or 2, and spouseDaleel holds the Daleel of the last spouse
                // visited.
                foreach (Relative q in a)
                {
                    if (q.RelationWithModlaBeh == Relation.zawj)
                    {
                        husband = true;
                        spouseDaleel = q.Daleel;
                        break;
                    }
                    else if (q.RelationWithModlaBeh == Relation.zawja)
                    {
                        wife = true;
                        spouseDaleel = q.Daleel;
                        wivesCount++;
                        if (wivesCount > 1)
                            break;
                    }
                }

                // Without a rawee Daleel nothing from this block is printed. A husband takes
                // precedence over wives, and wivesCount picks the single or plural wife line.
                if (rawee != "")
                {
                    if (husband)
                    {
                        htmlOutput += "ุนุฏู ุฃูุถุงุน ุฃุฑุจุงุจ ุงูุชุฑูุฉ ุนูู ุฃุฑุจุงุจ ุงูุฃุฑุญุงู<br/> ";
                        htmlOutput += "ุฅู ุงูุฒูุฌ ูู " + spouseDaleel + "<br/> ";
                        htmlOutput += "ูุฅู ุฐูู ูู " + rawee + "<br/> ";
                    }
                    else if (wife)
                    {
                        htmlOutput += "ุนุฏู ุฃูุถุงุน ุฃุฑุจุงุจ ุงูุชุฑูุฉ ุนูู ุฃุฑุจุงุจ ุงูุฃุฑุญุงู<br/> ";
                        if (wivesCount == 1)
                            htmlOutput += "ุฅู ุงูุฒูุฌุฉ ูู " + spouseDaleel + "<br/> ";
                        else if (wivesCount > 1)
                            htmlOutput += "ุฅู ุงูุฒูุฌุชุงู ูู " + spouseDaleel + "<br/> ";
                        htmlOutput += "ูุฅู ุฐูู ูู " + rawee + "<br/> ";
                    }
                    else
                    {
                        htmlOutput += "ุนุฏู ุฃูุถุงุน ุฃุฑุจุงุจ ุงูุชุฑูุฉ ุนูู ุฃุฑุจุงุจ ุงูุฃุฑุญุงู<br/> ";
                        htmlOutput += "ูุฅู ุฐูู ูู " + rawee + "<br/> ";
                    }
                }

                // Hanafy problems add the problem-level Analysis as one more line whenever it is
                // not the empty string.
                if (_Problem.ProblemMazhab == Mazhab.Hanafy && _Problem.Analysis != "")
                {
                    htmlOutput += "<br/> ";
                    htmlOutput += "ูุฅู ุฐูู ูู " + _Problem.Analysis + "<br/> ";
                }
            }
            else
            {
                // Groups relatives by (DisplayName, Daleel) in the same way as the analysis
                // grouping above, so repeated relatives collapse into one counted line.
                if (nbrawee > 0)
                {
                    htmlOutput += "ุนุฏู ุฃูุถุงุน ";
                    List<string[]> analysisRawee = new List<string[]>();
                    foreach (Relative q in a)
                    {
                        bool found = false;
                        foreach (string[] str in analysisRawee)
                        {
                            if (q.DisplayName == str[0] && q.Daleel == str[2])
                            {
                                int nbr = int.Parse(str[1]);
                                nbr += 1;
                                str[1] = nbr.ToString();
                                found = true;
                                break;
                            }
                        }
                        if (found == false && q.Daleel != null && q.Daleel != "")
                            analysisRawee.Add(new string[] { q.DisplayName, "1", q.Daleel });
                    }
                    foreach (string[] str in analysisRawee)
                    {
                        if (int.Parse(str[1]) > 1)
                            htmlOutput += "ุฅู ุนุฏุฏ " + str[0] + " ูู " + str[2] + "</font><br/>";
                        else
                            htmlOutput += "ุฅู " + str[0] + " ูู " + str[2] + "</font><br/>";
                    }
                    htmlOutput += "<br/> ";
                }
            }

            // Closes the document. Callers receive the complete string in one piece.
            htmlOutput += "</body></html>";
            #endregion

            return htmlOutput;
        }
        #endregion

        #region Form Events
        /// <summary>
        /// The report is loaded on Shown, when the browser control has been created. Setting
        /// DocumentText loads asynchronously, and Document reflects the report once that load
        /// completes.
        /// </summary>
        private void FormResults_Shown(object sender, EventArgs e)
        {
            Html_View.DocumentText = _DisplayMessage;
        }
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Opens the browser's own print dialog for the loaded report.
            Html_View.ShowPrintDialog();
        }
        private void buttonCopy_Click(object sender, EventArgs e)
        {
            // SelectAll followed by Copy puts the whole rendered report on the clipboard.
            // ClearSelection must come after Copy, because clearing first would leave nothing
            // selected to copy.
            Html_View.Document.ExecCommand("SelectAll", false, null);
            Html_View.Document.ExecCommand("Copy", false, null);
            ClearSelection();

            // Normal, hover and pressed images for the dialog's single OK button.
            CustomMessageButtonsImages OKButton 
                = new CustomMessageButtonsImages(Properties.Resources.agree,
                    Properties.Resources.agree_over, Properties.Resources.agree_press);
            // Confirms the copy with a fixed message and image in the application's custom dialog,
            // shown modally.
            CustomDialogBox cdb = new CustomDialogBox("", "ุชู ูุณุฎ ุงูุชุฑูุฉ ุฅูู ุงูู ุงูุญุงูุธุฉ ุจูุฌุงุญ : ุงูุญุจ ุงูุฏุฏู", 
                MessageBoxButtons.OK, new CustomMessageButtonsImages[] { OKButton }, 
                Properties.Resources.right);
            cdb.ShowDialog();
            cdb.Dispose();
        }
        /// <summary>
        /// Reaches the MSHTML document behind the WebBrowser through DomDocument and empties its
        /// selection, removing the highlight left by SelectAll.
        /// </summary>
        public void ClearSelection()
        {
            mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)Html_View.Document.DomDocument;
            mshtml.IHTMLSelectionObject currentSelection = doc.selection;
            currentSelection.empty();
        }
        private void buttonSaveHtml_Click(object sender, EventArgs e)
        {
            // Suggests a Problems folder that is a sibling of the startup folder, an .html
            // extension and the problem title as the file name.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "html";
            sfd.InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\..\Problems";
            sfd.Filter = "Web Pages (*.html,*.htm)|*.html;*.htm";
            sfd.FileName = _ProblemTitle;

            // Nothing is written unless the user confirms with OK.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != null)
                {
                    // Overwrites any existing file (append is false) with the browser's current
                    // DocumentText, encoded as UTF-16 through Encoding.Unicode.
                    StreamWriter sr = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Unicode);
                    sr.Write(Html_View.DocumentText);
                    sr.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Standard designer disposal of the components container, then the base form.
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
        /// Designer layout for an 862 x 705 borderless, right-to-left form. The close button has
        /// DialogResult.Cancel and is the CancelButton, so when the form is shown modally, clicking
        /// it or pressing Escape closes the form without a Click handler. The five caption labels
        /// start hidden, and Shown is wired here so the report loads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormResults));
            this.Html_View = new WebBrowser();
            this.labelTitle = new Label();
            this.labelCaption1 = new Label();
            this.labelCaption2 = new Label();
            this.labelCaption3 = new Label();
            this.labelCaption4 = new Label();
            this.labelCaption5 = new Label();
            this.buttonClose = new CustomButton();
            this.buttonSaveHtml = new CustomButton();
            this.buttonCopy = new CustomButton();
            this.pictureBoxFrameLeft = new PictureBox();
            this.pictureBoxFrameRight = new PictureBox();
            this.pictureBoxFrameBottom = new PictureBox();
            this.pictureBoxFrameTop = new PictureBox();
            this.pictureBoxBorderBottom = new PictureBox();
            this.pictureBoxBorderRight = new PictureBox();
            this.pictureBoxBorderLeft = new PictureBox();
            this.pictureBoxTitle = new PictureBox();
            this.buttonPrint = new CustomButton();
            ((ISupportInitialize)(this.pictureBoxFrameLeft)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxFrameRight)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxFrameBottom)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxFrameTop)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxBorderBottom)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxBorderRight)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxBorderLeft)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // Html_View
            // 
            this.Html_View.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Html_View.IsWebBrowserContextMenuEnabled = false;
            this.Html_View.Location = new Point(12, 92);
            this.Html_View.Margin = new Padding(0);
            this.Html_View.MinimumSize = new Size(20, 20);
            this.Html_View.Name = "Html_View";
            this.Html_View.Size = new Size(838, 601);
            this.Html_View.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = Color.FromArgb(67, 58, 49);
            this.labelTitle.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.White;
            this.labelTitle.Location = new Point(806, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(48, 22);
            this.labelTitle.TabIndex = 31;
            this.labelTitle.Text = "Results";
            // 
            // labelCaption1
            // 
            this.labelCaption1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCaption1.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labelCaption1.ForeColor = Color.FromArgb(67, 58, 49);
            this.labelCaption1.Location = new Point(749, 45);
            this.labelCaption1.Margin = new Padding(4);
            this.labelCaption1.Name = "labelCaption1";
            this.labelCaption1.Size = new Size(105, 23);
            this.labelCaption1.TabIndex = 32;
            this.labelCaption1.Text = "";
            this.labelCaption1.Visible = false;
            // 
            // labelCaption2
            // 
            this.labelCaption2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCaption2.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labelCaption2.ForeColor = Color.FromArgb(67, 58, 49);
            this.labelCaption2.Location = new Point(636, 45);
            this.labelCaption2.Margin = new Padding(4);
            this.labelCaption2.Name = "labelCaption2";
            this.labelCaption2.Size = new Size(105, 23);
            this.labelCaption2.TabIndex = 33;
            this.labelCaption2.Text = "";
            this.labelCaption2.Visible = false;
            // 
            // labelCaption3
            // 
            this.labelCaption3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCaption3.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labelCaption3.ForeColor = Color.FromArgb(67, 58, 49);
            this.labelCaption3.Location = new Point(523, 45);
            this.labelCaption3.Margin = new Padding(4);
            this.labelCaption3.Name = "labelCaption3";
            this.labelCaption3.Size = new Size(105, 23);
            this.labelCaption3.TabIndex = 34;
            this.labelCaption3.Text = "";
            this.labelCaption3.Visible = false;
            // 
            // labelCaption4
            // 
            this.labelCaption4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelCaption4.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labelCaption4.ForeColor = Color.FromArgb(67, 58, 49);
            this.labelCaption4.Location = new Point(351, 45);
            this.labelCaption4.Margin = new Padding(4);
            this.labelCaption4.Name = "labelCaption4";
            this.labelCaption4.Size = new Size(164, 23);
            this.labelCaption4.TabIndex = 35;
            this.labelCaption4.Text = "";
            this.labelCaption4.Visible = false;
            // 
            // labelCaption5
            // 
            this.labelCaption5.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.labelCaption5.ForeColor = Color.FromArgb(67, 58, 49);
            this.labelCaption5.Location = new Point(180, 45);
            this.labelCaption5.Name = "labelCaption5";
            this.labelCaption5.Size = new Size(164, 23);
            this.labelCaption5.TabIndex = 36;
            this.labelCaption5.Text = "";
            this.labelCaption5.Visible = false;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.DrawText = false;
            this.buttonClose.HighLightColor = Color.Empty;
            this.buttonClose.Location = new Point(7, 8);
            this.buttonClose.MouseDownImage = Properties.Resources.close_press;
            this.buttonClose.MouseOverImage = Properties.Resources.close_over;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.NormalImage = Properties.Resources.close;
            this.buttonClose.Size = new Size(19, 20);
            this.buttonClose.TabIndex = 30;
            this.buttonClose.Text = "";
            this.buttonClose.TextDownColor = Color.Empty;
            this.buttonClose.TextNormalColor = Color.Empty;
            this.buttonClose.TextOverColor = Color.Empty;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonSaveHtml
            // 
            this.buttonSaveHtml.DrawText = false;
            this.buttonSaveHtml.HighLightColor = Color.Empty;
            this.buttonSaveHtml.Location = new Point(233, 45);
            this.buttonSaveHtml.MouseDownImage = Properties.Resources.save_press;
            this.buttonSaveHtml.MouseOverImage = Properties.Resources.save_over;
            this.buttonSaveHtml.Name = "buttonSaveHtml";
            this.buttonSaveHtml.NormalImage = Properties.Resources.save;
            this.buttonSaveHtml.Size = new Size(97, 34);
            this.buttonSaveHtml.TabIndex = 42;
            this.buttonSaveHtml.Text = "";
            this.buttonSaveHtml.TextDownColor = Color.Empty;
            this.buttonSaveHtml.TextNormalColor = Color.Empty;
            this.buttonSaveHtml.TextOverColor = Color.Empty;
            this.buttonSaveHtml.UseVisualStyleBackColor = true;
            this.buttonSaveHtml.Click += new EventHandler(this.buttonSaveHtml_Click);
            // 
            // buttonCopy
            // 
            this.buttonCopy.DrawText = false;
            this.buttonCopy.HighLightColor = Color.Empty;
            this.buttonCopy.Location = new Point(119, 45);
            this.buttonCopy.MouseDownImage = Properties.Resources.copy_press;
            this.buttonCopy.MouseOverImage = Properties.Resources.copy_over;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.NormalImage = Properties.Resources.copy;
            this.buttonCopy.Size = new Size(97, 34);
            this.buttonCopy.TabIndex = 41;
            this.buttonCopy.Text = "";
            this.buttonCopy.TextDownColor = Color.Empty;
            this.buttonCopy.TextNormalColor = Color.Empty;
            this.buttonCopy.TextOverColor = Color.Empty;
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new EventHandler(this.buttonCopy_Click);
            // 
            // pictureBoxFrameLeft
            // 
            this.pictureBoxFrameLeft.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBoxFrameLeft.BackColor = Color.FromArgb(67, 58, 49);
            this.pictureBoxFrameLeft.Location = new Point(9, 92);
            this.pictureBoxFrameLeft.Margin = new Padding(0);
            this.pictureBoxFrameLeft.Name = "pictureBoxFrameLeft";
            this.pictureBoxFrameLeft.Size = new Size(3, 601);
            this.pictureBoxFrameLeft.TabIndex = 40;
            this.pictureBoxFrameLeft.TabStop = false;
            // 
            // pictureBoxFrameRight
            // 
            this.pictureBoxFrameRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBoxFrameRight.BackColor = Color.FromArgb(67, 58, 49);
            this.pictureBoxFrameRight.Location = new Point(850, 92);
            this.pictureBoxFrameRight.Margin = new Padding(0);
            this.pictureBoxFrameRight.Name = "pictureBoxFrameRight";
            this.pictureBoxFrameRight.Size = new Size(3, 601);
            this.pictureBoxFrameRight.TabIndex = 39;
            this.pictureBoxFrameRight.TabStop = false;
            // 
            // pictureBoxFrameBottom
            // 
            this.pictureBoxFrameBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxFrameBottom.BackColor = Color.FromArgb(67, 58, 49);
            this.pictureBoxFrameBottom.Location = new Point(9, 693);
            this.pictureBoxFrameBottom.Margin = new Padding(0);
            this.pictureBoxFrameBottom.Name = "pictureBoxFrameBottom";
            this.pictureBoxFrameBottom.Size = new Size(844, 3);
            this.pictureBoxFrameBottom.TabIndex = 38;
            this.pictureBoxFrameBottom.TabStop = false;
            // 
            // pictureBoxFrameTop
            // 
            this.pictureBoxFrameTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxFrameTop.BackColor = Color.FromArgb(67, 58, 49);
            this.pictureBoxFrameTop.Location = new Point(9, 89);
            this.pictureBoxFrameTop.Margin = new Padding(0);
            this.pictureBoxFrameTop.Name = "pictureBoxFrameTop";
            this.pictureBoxFrameTop.Size = new Size(844, 3);
            this.pictureBoxFrameTop.TabIndex = 37;
            this.pictureBoxFrameTop.TabStop = false;
            // 
            // pictureBoxBorderBottom
            // 
            this.pictureBoxBorderBottom.BackColor = Color.FromArgb(108, 102, 86);
            this.pictureBoxBorderBottom.Dock = DockStyle.Bottom;
            this.pictureBoxBorderBottom.Location = new Point(2, 703);
            this.pictureBoxBorderBottom.Name = "pictureBoxBorderBottom";
            this.pictureBoxBorderBottom.Size = new Size(858, 2);
            this.pictureBoxBorderBottom.TabIndex = 29;
            this.pictureBoxBorderBottom.TabStop = false;
            // 
            // pictureBoxBorderRight
            // 
            this.pictureBoxBorderRight.BackColor = Color.FromArgb(108, 102, 86);
            this.pictureBoxBorderRight.Dock = DockStyle.Right;
            this.pictureBoxBorderRight.Location = new Point(860, 0);
            this.pictureBoxBorderRight.Name = "pictureBoxBorderRight";
            this.pictureBoxBorderRight.Size = new Size(2, 705);
            this.pictureBoxBorderRight.TabIndex = 28;
            this.pictureBoxBorderRight.TabStop = false;
            // 
            // pictureBoxBorderLeft
            // 
            this.pictureBoxBorderLeft.BackColor = Color.FromArgb(108, 102, 86);
            this.pictureBoxBorderLeft.Dock = DockStyle.Left;
            this.pictureBoxBorderLeft.Location = new Point(0, 0);
            this.pictureBoxBorderLeft.Name = "pictureBoxBorderLeft";
            this.pictureBoxBorderLeft.Size = new Size(2, 705);
            this.pictureBoxBorderLeft.TabIndex = 27;
            this.pictureBoxBorderLeft.TabStop = false;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxTitle.BackColor = Color.FromArgb(108, 102, 86);
            this.pictureBoxTitle.BackgroundImage = Properties.Resources.WindowTitle;
            this.pictureBoxTitle.Location = new Point(2, 0);
            this.pictureBoxTitle.Margin = new Padding(0);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new Size(858, 35);
            this.pictureBoxTitle.TabIndex = 26;
            this.pictureBoxTitle.TabStop = false;
            // 
            // buttonPrint
            // 
            this.buttonPrint.DrawText = false;
            this.buttonPrint.HighLightColor = Color.Empty;
            this.buttonPrint.Location = new Point(9, 45);
            this.buttonPrint.Margin = new Padding(0);
            this.buttonPrint.MouseDownImage = Properties.Resources.print_press;
            this.buttonPrint.MouseOverImage = Properties.Resources.print_over;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.NormalImage = Properties.Resources.print;
            this.buttonPrint.Size = new Size(97, 34);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.Text = "";
            this.buttonPrint.TextDownColor = Color.Empty;
            this.buttonPrint.TextNormalColor = Color.Empty;
            this.buttonPrint.TextOverColor = Color.Empty;
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);
            // 
            // FormResults
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(236, 231, 211);
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(862, 705);
            this.Controls.Add(this.buttonSaveHtml);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.pictureBoxFrameLeft);
            this.Controls.Add(this.pictureBoxFrameRight);
            this.Controls.Add(this.pictureBoxFrameBottom);
            this.Controls.Add(this.pictureBoxFrameTop);
            this.Controls.Add(this.labelCaption5);
            this.Controls.Add(this.labelCaption4);
            this.Controls.Add(this.labelCaption3);
            this.Controls.Add(this.labelCaption2);
            this.Controls.Add(this.labelCaption1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.pictureBoxBorderBottom);
            this.Controls.Add(this.pictureBoxBorderRight);
            this.Controls.Add(this.pictureBoxBorderLeft);
            this.Controls.Add(this.pictureBoxTitle);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.Html_View);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormResults";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Results";
            this.Shown += new EventHandler(this.FormResults_Shown);
            ((ISupportInitialize)(this.pictureBoxFrameLeft)).EndInit();
            ((ISupportInitialize)(this.pictureBoxFrameRight)).EndInit();
            ((ISupportInitialize)(this.pictureBoxFrameBottom)).EndInit();
            ((ISupportInitialize)(this.pictureBoxFrameTop)).EndInit();
            ((ISupportInitialize)(this.pictureBoxBorderBottom)).EndInit();
            ((ISupportInitialize)(this.pictureBoxBorderRight)).EndInit();
            ((ISupportInitialize)(this.pictureBoxBorderLeft)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
