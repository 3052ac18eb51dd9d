/*
 * A Windows Forms user control that shows local HTML help pages in an embedded web browser, with a
 * header row of four state buttons and a collapsible table-of-contents tree beside the browser.
 * Each button handler writes all four buttons' pressed flags so exactly one shows pressed, sets
 * whether the tree pane is collapsed, and navigates the browser to a file under
 * Application.StartupPath. Selecting a tree node looks up its Name in a table of name, page and
 * message rows and passes the match to ShowHelpPage. When a page checked with File.Exists is
 * missing, ShowCstmDialog shows a modal warning, except at Load, which writes an inline image page
 * instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;
using StringTable = Resources2.StringTable;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
  /// <summary>
  /// Provides users with browse capabilities over the help pages, with a
  /// table of contents to navigate between the help topics.
  /// </summary>
  public class UserControlHelp : UserControl
  {
    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and the check in Dispose
    /// skips it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel_header;
    /// <summary>
    /// Views lists panel_content first and panel_empty second, so the handlers set ActivePanelIndex
    /// to 0 to show the panel that holds the tree and the browser.
    /// </summary>
    private Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.MultiPanelView multiPanelView1;
    private System.Windows.Forms.Panel panel_content;
    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.Panel panel_empty;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_content;
    private System.Windows.Forms.Panel panel_topBorder;
    private System.Windows.Forms.Panel panel_bottomBorder;
    private StateButton.StateButton stateButton_help;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_buttons;
    private StateButton.StateButton stateButton_toc;
    private StateButton.StateButton stateButton_Manhaj;
    private StateButton.StateButton stateButton_companyinfo;
    /// <summary>
    /// Panel1 holds treeView_toc and Panel2 holds webBrowser1; collapsing Panel1 leaves the browser
    /// filling the whole pane.
    /// </summary>
    private System.Windows.Forms.SplitContainer splitContainer_help;
    private System.Windows.Forms.TreeView treeView_toc;

    /// <summary>
    /// Message shown when the library page cannot be found.
    /// </summary>
    private static readonly string LibraryMissingMessage = "خطأ" + Environment.NewLine + @"المطلوب إمّا من ملف Update.exe أو من الموقع الرسمي لـ www.vendor.example : وضع الملف مرة أخرى في مجلد البرنامج" + " MSHelp/xml/heads/DLMSeach.htm" + Environment.NewLine + "Hint:" + Environment.NewLine + "لم يتم العثور على MSHelp/xml/heads/DLMSeach.htm أو قد تم حذفه، لذا ضع ملف Help.exe مرة أخرى في مجلد البرنامج.";

    /// <summary>
    /// Load is wired inside InitializeComponent, so the first page is chosen in
    /// UserControlHelp_Load rather than here.
    /// </summary>
    public UserControlHelp()
    {
      InitializeComponent();
    }

    #region Custom Dialog
    /// <summary>
    /// Shows the custom dialog box used for warnings. It always shows a single
    /// OK button and returns OK.
    /// </summary>
    System.Windows.Forms.DialogResult ShowCstmDialog(string message, string title, 
      System.Windows.Forms.MessageBoxButtons btns, System.Windows.Forms.MessageBoxIcon icon)
    {
      // Each CustomMessageButtonsImages groups a button's normal, hover and pressed images.
      Custom_Controls.CustomMessageButtonsImages cmi = new 
        Custom_Controls.CustomMessageButtonsImages(Resources.agree, 
        Resources.agree_over, Resources.agree_press);

      Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomMessageButtonsImages cmio =
        new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomMessageButtonsImages(
        Resources.cancel, Resources.cancel_over, Resources.cancel_press);

      // Only the cmi image set goes into the array, matching the single OK button the dialog is
      // built with.
      Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomDialogBox CstmDialogBx =
        new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomDialogBox(title,
          message, MessageBoxButtons.OK,
            new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomMessageButtonsImages[1] { 
            cmi }, Resources.wrong);

      // ShowDialog is modal, so the calling handler resumes only after the user closes the
      // warning.
      CstmDialogBx.ShowDialog();
      CstmDialogBx.Dispose();
      return System.Windows.Forms.DialogResult.OK;
    }
    #endregion Custom Dialog

    /// <summary>
    /// Handles the Load event of the UserControlHelp control. When the panel is
    /// loaded, the main help content will be displayed.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance 
    /// containing the event data.</param>
    void UserControlHelp_Load(object sender, System.EventArgs e)
    {
      // hide the table of contents
      splitContainer_help.Panel1Collapsed = true;
      // Fixing the splitter while the tree is collapsed stops the user dragging the hidden pane
      // open; the table-of-contents and Manhaj handlers unfix it.
      splitContainer_help.IsSplitterFixed = true;
      // select the help button
      stateButton_help.ButtonPressed = true;
      // All four flags are written on every switch, so only the help button shows pressed,
      // whatever was pressed before.
      stateButton_companyinfo.ButtonPressed = false;
      stateButton_toc.ButtonPressed = false;
      stateButton_Manhaj.ButtonPressed = false;
      // Index 0 selects panel_content, because InitializeComponent leaves the index at -1. When
      // _all_In_ONE.htm is absent, the browser gets inline HTML showing HelpOnLine.jpg from the
      // same folder, so startup raises no dialog.
      multiPanelView1.ActivePanelIndex = 0;
      
      // launch the help file
      // set the URL parameter in the web browser control to the help file
      if (System.IO.File.Exists(Application.StartupPath + "//" + @"OnLine_Help/_all_In_ONE.htm"))
        webBrowser1.Navigate(System.Windows.Forms.Application.StartupPath
                                          + "//" + @"OnLine_Help/_all_In_ONE.htm");
      else
        webBrowser1.DocumentText = @"<html xmlns='http://www.w3.org/1999/xhtml'> <head>
        <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
        <style type='text/css'><!-- .style3 { }--></style></head>
        <body><form name='form1' method='post' action=''> 
        <div align='center'><span class='style3'><img src='" + 
       System.Windows.Forms.Application.StartupPath +
       @"//OnLine_Help/images/HelpOnLine.jpg' width = '560' height = '304'></span></div>                      
        </form></body></html>";
    }

    /// <summary>
    /// Handles the Click event of the 'Help' button. It shows the full help
    /// file under the Content web browser, and hides the table of contents.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the 
    /// event data.</param>
    void stateButton_help_Click(object sender, System.EventArgs e)
    {
      // Same collapse as Load, but here a missing main file raises the warning dialog instead of
      // the inline image page.
      splitContainer_help.Panel1Collapsed = true;
      splitContainer_help.IsSplitterFixed = true;

      // launch the help file
      // set the URL parameter in the web browser control to the help file
      if (System.IO.File.Exists(Application.StartupPath + "//" + @"OnLine_Help/_all_In_ONE.htm"))
        webBrowser1.Navigate(System.Windows.Forms.Application.StartupPath
                                          + "//" + @"OnLine_Help/_all_In_ONE.htm");
      else
        ShowCstmDialog("خطأ" + Environment.NewLine +
                        @"المطلوب إمّا من ملف Update.exe أو من الموقع الرسمي لـ www.vendor.example : 
وضع الملف مرة أخرى في مجلد البرنامج " 
+ Environment.NewLine + "Hint:" + Environment.NewLine +
                        "لم يتم العثور على ملف المساعدة عبر الإنترنت أو قد تم حذفه، لذا ضع ملف Help.exe مرة أخرى في مجلد البرنامج. " 
          , StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Error);

      // The flags are set after the navigation or the dialog, so the help button shows pressed
      // even when the file was missing.
      stateButton_help.ButtonPressed = true;
      stateButton_companyinfo.ButtonPressed = false;
      stateButton_Manhaj.ButtonPressed = false;
      stateButton_toc.ButtonPressed = false;
    }

    /// <summary>
    /// Handles the Click event of the 'Company Info' button. It shows the 
    /// 'About Company' file, and hides the table of contents.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the 
    /// event data.</param>
    void stateButton_companyinfo_Click(object sender, System.EventArgs e)
    {
      stateButton_help.ButtonPressed = false;
      stateButton_companyinfo.ButtonPressed = true;
      stateButton_toc.ButtonPressed = false;
      stateButton_Manhaj.ButtonPressed = false;

      // The company page always hides the tree pane, even when the user had it open.
      splitContainer_help.Panel1Collapsed = true;
      splitContainer_help.IsSplitterFixed = true;
      multiPanelView1.ActivePanelIndex = 0;
      // No File.Exists check runs first here; any exception thrown by Navigate is caught and
      // reported through ShowCstmDialog.
      try
      {
        // set the URL parameter in the web browser control to the company file
        webBrowser1.Navigate(System.Windows.Forms.Application.StartupPath
                                          + "//" + @"OnLine_Help/CompanyInfo.htm");
      }
      catch
      {
        // The message wraps StartupPath between two string-table entries; every warning in this
        // control uses Lookup(106034) as its title.
        ShowCstmDialog(StringTable.Lookup(128512) + System.Windows.Forms.Application.StartupPath + StringTable.Lookup(128552),
          StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Handles the click event of the 'Manhaj' button.
    /// Displays the Manhaj file in the HTML viewer control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance 
    /// containing the event data.</param>
    void stateButton_Manhaj_Click(object sender, System.EventArgs e)
    {
      // InitializeComponent sets this button's Visible to false. The handler opens the tree pane
      // and frees the splitter but leaves the selection and the splitter distance as they were.
      splitContainer_help.Panel1Collapsed = false;
      splitContainer_help.IsSplitterFixed = false;

      stateButton_help.ButtonPressed = false;
      stateButton_companyinfo.ButtonPressed = false;
      stateButton_toc.ButtonPressed = false;
      stateButton_Manhaj.ButtonPressed = true;
      multiPanelView1.ActivePanelIndex = 0;
      try
      {
        webBrowser1.Navigate(System.Windows.Forms.Application.StartupPath
                                          + "//" + @"OnLine_Help/Manhaj.htm");
      }
      catch
      {
        // This message ends with the full path that was attempted, e.g. StartupPath followed by
        // //OnLine_Help/Manhaj.htm.
        ShowCstmDialog(StringTable.Lookup(128512) + System.Windows.Forms.Application.StartupPath + "//" + @"OnLine_Help/Manhaj.htm"
          , StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Handles the Click event of the 'Table of content' button. It shows the 
    /// table of contents containing a list of help topics.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the 
    /// event data.</param>
    void stateButton_toc_Click(object sender, System.EventArgs e)
    {
      splitContainer_help.Panel1Collapsed = false;
      splitContainer_help.IsSplitterFixed = false;
      // 234 matches the tree width set in InitializeComponent: 642 total minus 234 minus the
      // default 4-pixel splitter gives the browser's 404, which stays above Panel2MinSize 300.
      splitContainer_help.SplitterDistance = 234;
      // Collapsing first means the tree reopens at its top level every time this button is
      // pressed.
      treeView_toc.CollapseAll();
      // Assigning SelectedNode raises AfterSelect only when the selection actually changes; that
      // handler finds the ShowLibrary row and opens the library page. If the node was already
      // selected, no event fires and only the navigation below runs.
      bool libraryAlreadySelected = treeView_toc.SelectedNode == treeView_toc.Nodes["ShowLibrary"];
      treeView_toc.SelectedNode = treeView_toc.Nodes["ShowLibrary"];

      // select the table of contents button
      stateButton_help.ButtonPressed = false;
      stateButton_companyinfo.ButtonPressed = false;
      stateButton_toc.ButtonPressed = true;
      stateButton_Manhaj.ButtonPressed = false;

      // load the library page, through the same route as the tree's ShowLibrary row
      if (libraryAlreadySelected)
        ShowHelpPage("//" + @"MSHelp/xml/heads/all_in_one.htm", LibraryMissingMessage);
    }

    /// <summary>
    /// Shows the given help page in the HTML viewer pane, or warns the user
    /// when the page cannot be found.
    /// </summary>
    /// <param name="page">The page path relative to the program folder.</param>
    /// <param name="missingMessage">The warning shown when the page is missing.</param>
    void ShowHelpPage(string page, string missingMessage)
    {
      // The page is appended to StartupPath with no separator added, so every page must begin with
      // one; e.g. C:\App plus //MSHelp/xml/heads/all_in_one.htm gives
      // C:\App//MSHelp/xml/heads/all_in_one.htm.
      if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + page))
        webBrowser1.Navigate(System.Windows.Forms.Application.StartupPath + page);
      else
        ShowCstmDialog(missingMessage, StringTable.Lookup(106034),
          MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Handles the AfterSelect event of the treeView_toc control.
    /// Upon selecting a help topic from the table of contents, the topic 
    /// will be displayed in the HTML viewer pane.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> 
    /// instance containing the event data.</param>
    void treeView_toc_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
    {
      string selectedNodeName;
      
      // The match uses the node's Name, not its displayed Text, so the Names set in
      // InitializeComponent must equal column 0 of the table below.
      selectedNodeName = e.Node.Name;

      // node name, page, message shown when the page is missing
      string[,] topics =
      {
        { "ShowLibrary", "//" + @"MSHelp/xml/heads/all_in_one.htm", LibraryMissingMessage },
        { StringTable.Lookup(128838), StringTable.Lookup(130264), StringTable.Lookup(130302) },
        { StringTable.Lookup(128852), StringTable.Lookup(130264), StringTable.Lookup(130302) },
        { StringTable.Lookup(128884), StringTable.Lookup(130376), StringTable.Lookup(130418) },
        { StringTable.Lookup(128918), StringTable.Lookup(130496), StringTable.Lookup(130538) },
        { StringTable.Lookup(128976), StringTable.Lookup(130616), StringTable.Lookup(130662) },
        { StringTable.Lookup(129034), StringTable.Lookup(130744), StringTable.Lookup(130794) },
        { StringTable.Lookup(129082), StringTable.Lookup(130880), StringTable.Lookup(130930) },
        { StringTable.Lookup(129142), StringTable.Lookup(131016), StringTable.Lookup(131066) },
        { StringTable.Lookup(129206), StringTable.Lookup(131152), StringTable.Lookup(131202) },
        { StringTable.Lookup(129264), StringTable.Lookup(131288), StringTable.Lookup(131338) },
        { StringTable.Lookup(129316), StringTable.Lookup(131424), StringTable.Lookup(131474) },
        { StringTable.Lookup(129366), StringTable.Lookup(131560), StringTable.Lookup(131610) },
        { StringTable.Lookup(129404), StringTable.Lookup(131696), StringTable.Lookup(131746) },
        { StringTable.Lookup(129468), StringTable.Lookup(131832), StringTable.Lookup(131882) },
        { StringTable.Lookup(129532), StringTable.Lookup(131968), StringTable.Lookup(132014) },
        { StringTable.Lookup(129600), StringTable.Lookup(132096), StringTable.Lookup(132138) },
        { StringTable.Lookup(129648), StringTable.Lookup(132216), StringTable.Lookup(132262) },
        { StringTable.Lookup(129692), StringTable.Lookup(132344), StringTable.Lookup(132390) },
        { StringTable.Lookup(129734), StringTable.Lookup(132472), StringTable.Lookup(132514) },
        { StringTable.Lookup(129780), StringTable.Lookup(132592), StringTable.Lookup(132634) },
        { StringTable.Lookup(129828), StringTable.Lookup(132712), StringTable.Lookup(132754) },
        { StringTable.Lookup(129888), StringTable.Lookup(132832), StringTable.Lookup(132874) },
        { StringTable.Lookup(129964), StringTable.Lookup(132952), StringTable.Lookup(132988) },
        { StringTable.Lookup(129990), StringTable.Lookup(133060), StringTable.Lookup(133096) },
        { StringTable.Lookup(130030), StringTable.Lookup(133168), StringTable.Lookup(133204) },
        { StringTable.Lookup(130070), StringTable.Lookup(133276), StringTable.Lookup(133312) },
        { StringTable.Lookup(130108), StringTable.Lookup(133384), StringTable.Lookup(133420) },
        { StringTable.Lookup(130138), StringTable.Lookup(133492), StringTable.Lookup(133528) },
        { StringTable.Lookup(130166), StringTable.Lookup(133600), StringTable.Lookup(133636) },
        { StringTable.Lookup(130202), StringTable.Lookup(133708), StringTable.Lookup(133744) },
        { StringTable.Lookup(130234), StringTable.Lookup(133816), StringTable.Lookup(133852) }
      };

      // The table and all its Lookup calls are rebuilt on every selection. The rows keyed by
      // Lookup(128838) and Lookup(128852), the Names of treeNode32 and treeNode2, share one page
      // and one message.
      for (int index = 0; index < topics.GetLength(0); index++)
      {
        // Each of the 32 node Names set in InitializeComponent, parent nodes included, uses a key
        // id that appears in this table. If no row matches, the loop ends and the browser keeps
        // its current page.
        if (selectedNodeName == topics[index, 0])
        {
          ShowHelpPage(topics[index, 1], topics[index, 2]);
          // Returning on the first match means a later row with the same key is never reached.
          return;
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Managed components are released only on an explicit Dispose, not from a finalizer;
      // base.Dispose then releases the child controls.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Tree nodes are built leaves first, because a parent's constructor takes its children.
    /// treeNode32 holds 2, 22 and 31; 22 holds 14, 17 and 18–21; 14 holds 12 and 13; 12 holds 3–11;
    /// 17 holds 15 and 16; 31 holds 23–30. Only treeNode1 and treeNode32 are roots. The button
    /// table is right-to-left, so column 0 is rightmost: help at x 541, then 440, 339, and Manhaj
    /// at 150, which is 642−(101×3+189). Content rows of 2 and 16 pixels leave 382−18=364 for the
    /// split container.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(StringTable.Lookup(133924));
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(StringTable.Lookup(133956));
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(StringTable.Lookup(133968));
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134034));
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134086));
      System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134140));
      System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134190));
      System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134272));
      System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134292));
      System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134348));
      System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134414));
      System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134468), new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
      System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134528));
      System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134592), new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13});
      System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134622));
      System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode(StringTable.Lookup(105670));
      System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134650), new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16});
      System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134674));
      System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134700));
      System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134726));
      System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134764));
      System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode(StringTable.Lookup(101904), new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21});
      System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134828));
      System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134850));
      System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134868));
      System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134886));
      System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134900));
      System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134916));
      System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134930));
      System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134944));
      System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134954), new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29,
            treeNode30});
      System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode(StringTable.Lookup(134974), new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode22,
            treeNode31});
      this.panel_header = new System.Windows.Forms.Panel();
      this.tableLayoutPanel_buttons = new System.Windows.Forms.TableLayoutPanel();
      this.stateButton_help = new StateButton.StateButton();
      this.stateButton_toc = new StateButton.StateButton();
      this.stateButton_Manhaj = new StateButton.StateButton();
      this.stateButton_companyinfo = new StateButton.StateButton();
      this.multiPanelView1 = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.MultiPanelView();
      this.panel_content = new System.Windows.Forms.Panel();
      this.tableLayoutPanel_content = new System.Windows.Forms.TableLayoutPanel();
      this.panel_topBorder = new System.Windows.Forms.Panel();
      this.panel_bottomBorder = new System.Windows.Forms.Panel();
      this.splitContainer_help = new System.Windows.Forms.SplitContainer();
      this.treeView_toc = new System.Windows.Forms.TreeView();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.panel_empty = new System.Windows.Forms.Panel();
      this.panel_header.SuspendLayout();
      this.tableLayoutPanel_buttons.SuspendLayout();
      this.multiPanelView1.SuspendLayout();
      this.panel_content.SuspendLayout();
      this.tableLayoutPanel_content.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_help)).BeginInit();
      this.splitContainer_help.Panel1.SuspendLayout();
      this.splitContainer_help.Panel2.SuspendLayout();
      this.splitContainer_help.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel_header
      // 
      this.panel_header.BackColor = System.Drawing.Color.FromArgb(215, 156, 16);
      this.panel_header.BackgroundImage = Resources.YellowBar_Help;
      this.panel_header.Controls.Add(this.tableLayoutPanel_buttons);
      this.panel_header.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel_header.Location = new System.Drawing.Point(0, 0);
      this.panel_header.Margin = new System.Windows.Forms.Padding(0);
      this.panel_header.Name = StringTable.Lookup(135006);
      this.panel_header.Size = new System.Drawing.Size(642, 41);
      this.panel_header.TabIndex = 81;
      // 
      // tableLayoutPanel_buttons
      // 
      this.tableLayoutPanel_buttons.ColumnCount = 5;
      this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
      this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
      this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
      this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 189F));
      this.tableLayoutPanel_buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel_buttons.Controls.Add(this.stateButton_help, 0, 0);
      this.tableLayoutPanel_buttons.Controls.Add(this.stateButton_toc, 2, 0);
      this.tableLayoutPanel_buttons.Controls.Add(this.stateButton_Manhaj, 3, 0);
      this.tableLayoutPanel_buttons.Controls.Add(this.stateButton_companyinfo, 1, 0);
      this.tableLayoutPanel_buttons.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel_buttons.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel_buttons.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel_buttons.Name = StringTable.Lookup(135040);
      this.tableLayoutPanel_buttons.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.tableLayoutPanel_buttons.RowCount = 1;
      this.tableLayoutPanel_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel_buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
      this.tableLayoutPanel_buttons.Size = new System.Drawing.Size(642, 39);
      this.tableLayoutPanel_buttons.TabIndex = 81;
      // 
      // stateButton_help
      // 
      this.stateButton_help.ButtonPressed = false;
      this.stateButton_help.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stateButton_help.DownImage = null;
      this.stateButton_help.EnableState = true;
      this.stateButton_help.HighLightColor = System.Drawing.Color.Empty;
      this.stateButton_help.Location = new System.Drawing.Point(541, 0);
      this.stateButton_help.Margin = new System.Windows.Forms.Padding(0);
      this.stateButton_help.Name = StringTable.Lookup(135092);
      this.stateButton_help.NormalImage = Resources.program;
      this.stateButton_help.OverImage = Resources.program_over;
      this.stateButton_help.PressedImage = Resources.program_press;
      this.stateButton_help.ShowHighLight = true;
      this.stateButton_help.ShowPressedState = true;
      this.stateButton_help.Size = new System.Drawing.Size(101, 39);
      this.stateButton_help.TabIndex = 80;
      this.stateButton_help.Text = StringTable.Lookup(135144);
      this.stateButton_help.UseVisualStyleBackColor = true;
      this.stateButton_help.Click += new System.EventHandler(this.stateButton_help_Click);
      // 
      // stateButton_toc
      // 
      this.stateButton_toc.ButtonPressed = false;
      this.stateButton_toc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stateButton_toc.DownImage = null;
      this.stateButton_toc.EnableState = true;
      this.stateButton_toc.HighLightColor = System.Drawing.Color.Empty;
      this.stateButton_toc.Location = new System.Drawing.Point(339, 0);
      this.stateButton_toc.Margin = new System.Windows.Forms.Padding(0);
      this.stateButton_toc.Name = StringTable.Lookup(101606);
      this.stateButton_toc.NormalImage = Resources.help;
      this.stateButton_toc.OverImage = Resources.help_over;
      this.stateButton_toc.PressedImage = Resources.help_press;
      this.stateButton_toc.ShowHighLight = true;
      this.stateButton_toc.ShowPressedState = true;
      this.stateButton_toc.Size = new System.Drawing.Size(101, 39);
      this.stateButton_toc.TabIndex = 82;
      this.stateButton_toc.Text = StringTable.Lookup(135172);
      this.stateButton_toc.UseVisualStyleBackColor = true;
      this.stateButton_toc.Click += new System.EventHandler(this.stateButton_toc_Click);
      // 
      // stateButton_Manhaj
      // 
      this.stateButton_Manhaj.ButtonPressed = false;
      this.stateButton_Manhaj.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stateButton_Manhaj.DownImage = null;
      this.stateButton_Manhaj.EnableState = true;
      this.stateButton_Manhaj.HighLightColor = System.Drawing.Color.Empty;
      this.stateButton_Manhaj.Location = new System.Drawing.Point(150, 0);
      this.stateButton_Manhaj.Margin = new System.Windows.Forms.Padding(0);
      this.stateButton_Manhaj.Name = StringTable.Lookup(135200);
      this.stateButton_Manhaj.NormalImage = Resources.manhaj;
      this.stateButton_Manhaj.OverImage = Resources.manhaj_over;
      this.stateButton_Manhaj.PressedImage = Resources.manhaj_press;
      this.stateButton_Manhaj.ShowHighLight = true;
      this.stateButton_Manhaj.ShowPressedState = true;
      this.stateButton_Manhaj.Size = new System.Drawing.Size(189, 39);
      this.stateButton_Manhaj.TabIndex = 83;
      this.stateButton_Manhaj.Text = StringTable.Lookup(135240);
      this.stateButton_Manhaj.UseVisualStyleBackColor = true;
      this.stateButton_Manhaj.Visible = false;
      this.stateButton_Manhaj.Click += new System.EventHandler(this.stateButton_Manhaj_Click);
      // 
      // stateButton_companyinfo
      // 
      this.stateButton_companyinfo.ButtonPressed = false;
      this.stateButton_companyinfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.stateButton_companyinfo.DownImage = null;
      this.stateButton_companyinfo.EnableState = true;
      this.stateButton_companyinfo.HighLightColor = System.Drawing.Color.Empty;
      this.stateButton_companyinfo.Location = new System.Drawing.Point(440, 0);
      this.stateButton_companyinfo.Margin = new System.Windows.Forms.Padding(0);
      this.stateButton_companyinfo.Name = StringTable.Lookup(135268);
      this.stateButton_companyinfo.NormalImage = Resources.company;
      this.stateButton_companyinfo.OverImage = Resources.company_over;
      this.stateButton_companyinfo.PressedImage = Resources.company_press;
      this.stateButton_companyinfo.ShowHighLight = true;
      this.stateButton_companyinfo.ShowPressedState = true;
      this.stateButton_companyinfo.Size = new System.Drawing.Size(101, 39);
      this.stateButton_companyinfo.TabIndex = 81;
      this.stateButton_companyinfo.Text = StringTable.Lookup(135144);
      this.stateButton_companyinfo.UseVisualStyleBackColor = true;
      this.stateButton_companyinfo.Click += new System.EventHandler(this.stateButton_companyinfo_Click);
      // 
      // multiPanelView1
      // 
      this.multiPanelView1.ActivePanelIndex = -1;
      this.multiPanelView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.multiPanelView1.Controls.Add(this.panel_content);
      this.multiPanelView1.Controls.Add(this.panel_empty);
      this.multiPanelView1.Location = new System.Drawing.Point(0, 41);
      this.multiPanelView1.Margin = new System.Windows.Forms.Padding(0);
      this.multiPanelView1.Name = StringTable.Lookup(102102);
      this.multiPanelView1.Size = new System.Drawing.Size(642, 382);
      this.multiPanelView1.TabIndex = 82;
      this.multiPanelView1.Views = new System.Windows.Forms.Panel[] {
        this.panel_content,
        this.panel_empty};
      // 
      // panel_content
      // 
      this.panel_content.Controls.Add(this.tableLayoutPanel_content);
      this.panel_content.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_content.Location = new System.Drawing.Point(0, 0);
      this.panel_content.Name = StringTable.Lookup(135320);
      this.panel_content.Size = new System.Drawing.Size(642, 382);
      this.panel_content.TabIndex = 0;
      // 
      // tableLayoutPanel_content
      // 
      this.tableLayoutPanel_content.ColumnCount = 1;
      this.tableLayoutPanel_content.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel_content.Controls.Add(this.panel_topBorder, 0, 0);
      this.tableLayoutPanel_content.Controls.Add(this.panel_bottomBorder, 0, 2);
      this.tableLayoutPanel_content.Controls.Add(this.splitContainer_help, 0, 1);
      this.tableLayoutPanel_content.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel_content.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel_content.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel_content.Name = StringTable.Lookup(135356);
      this.tableLayoutPanel_content.RowCount = 3;
      this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel_content.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
      this.tableLayoutPanel_content.Size = new System.Drawing.Size(642, 382);
      this.tableLayoutPanel_content.TabIndex = 1;
      // 
      // panel_topBorder
      // 
      this.panel_topBorder.BackColor = System.Drawing.Color.FromArgb(67, 58, 49);
      this.panel_topBorder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_topBorder.Location = new System.Drawing.Point(0, 0);
      this.panel_topBorder.Margin = new System.Windows.Forms.Padding(0);
      this.panel_topBorder.Name = StringTable.Lookup(135394);
      this.panel_topBorder.Size = new System.Drawing.Size(642, 2);
      this.panel_topBorder.TabIndex = 0;
      // 
      // panel_bottomBorder
      // 
      this.panel_bottomBorder.BackgroundImage = Resources.ProblemViewerLowerBorder;
      this.panel_bottomBorder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel_bottomBorder.Location = new System.Drawing.Point(0, 366);
      this.panel_bottomBorder.Margin = new System.Windows.Forms.Padding(0);
      this.panel_bottomBorder.Name = StringTable.Lookup(102998);
      this.panel_bottomBorder.Size = new System.Drawing.Size(642, 16);
      this.panel_bottomBorder.TabIndex = 1;
      // 
      // splitContainer_help
      // 
      this.splitContainer_help.BackColor = System.Drawing.Color.FromArgb(57, 45, 33);
      this.splitContainer_help.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer_help.Location = new System.Drawing.Point(0, 2);
      this.splitContainer_help.Margin = new System.Windows.Forms.Padding(0);
      this.splitContainer_help.Name = StringTable.Lookup(135426);
      // 
      // splitContainer_help.Panel1
      // 
      this.splitContainer_help.Panel1.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
      this.splitContainer_help.Panel1.Controls.Add(this.treeView_toc);
      this.splitContainer_help.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.splitContainer_help.Panel1MinSize = 0;
      // 
      // splitContainer_help.Panel2
      // 
      this.splitContainer_help.Panel2.Controls.Add(this.webBrowser1);
      this.splitContainer_help.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.splitContainer_help.Panel2MinSize = 300;
      this.splitContainer_help.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.splitContainer_help.Size = new System.Drawing.Size(642, 364);
      this.splitContainer_help.SplitterDistance = 234;
      this.splitContainer_help.TabIndex = 2;
      // 
      // treeView_toc
      // 
      this.treeView_toc.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
      this.treeView_toc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeView_toc.Font = new System.Drawing.Font(StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold);
      this.treeView_toc.Location = new System.Drawing.Point(0, 0);
      this.treeView_toc.Name = StringTable.Lookup(135460);
      treeNode1.Name = "ShowLibrary";
      treeNode1.Text = StringTable.Lookup(133924);
      treeNode2.Name = StringTable.Lookup(128852);
      treeNode2.Text = StringTable.Lookup(133956);
      treeNode3.Name = StringTable.Lookup(129034);
      treeNode3.Text = StringTable.Lookup(133968);
      treeNode4.Name = StringTable.Lookup(129082);
      treeNode4.Text = StringTable.Lookup(134034);
      treeNode5.Name = StringTable.Lookup(129142);
      treeNode5.Text = StringTable.Lookup(134086);
      treeNode6.Name = StringTable.Lookup(129206);
      treeNode6.Text = StringTable.Lookup(134140);
      treeNode7.Name = StringTable.Lookup(129264);
      treeNode7.Text = StringTable.Lookup(134190);
      treeNode8.Name = StringTable.Lookup(129316);
      treeNode8.Text = StringTable.Lookup(134272);
      treeNode9.Name = StringTable.Lookup(129366);
      treeNode9.Text = StringTable.Lookup(134292);
      treeNode10.Name = StringTable.Lookup(129404);
      treeNode10.Text = StringTable.Lookup(134348);
      treeNode11.Name = StringTable.Lookup(129468);
      treeNode11.Text = StringTable.Lookup(134414);
      treeNode12.Name = StringTable.Lookup(128976);
      treeNode12.Text = StringTable.Lookup(134468);
      treeNode13.Name = StringTable.Lookup(129532);
      treeNode13.Text = StringTable.Lookup(134528);
      treeNode14.Name = StringTable.Lookup(128918);
      treeNode14.Text = StringTable.Lookup(134592);
      treeNode15.Name = StringTable.Lookup(129648);
      treeNode15.Text = StringTable.Lookup(134622);
      treeNode16.Name = StringTable.Lookup(129692);
      treeNode16.Text = StringTable.Lookup(105670);
      treeNode17.Name = StringTable.Lookup(129600);
      treeNode17.Text = StringTable.Lookup(134650);
      treeNode18.Name = StringTable.Lookup(129734);
      treeNode18.Text = StringTable.Lookup(134674);
      treeNode19.Name = StringTable.Lookup(129780);
      treeNode19.Text = StringTable.Lookup(134700);
      treeNode20.Name = StringTable.Lookup(129828);
      treeNode20.Text = StringTable.Lookup(134726);
      treeNode21.Name = StringTable.Lookup(129888);
      treeNode21.Text = StringTable.Lookup(134764);
      treeNode22.Name = StringTable.Lookup(128884);
      treeNode22.Text = StringTable.Lookup(101904);
      treeNode23.Name = StringTable.Lookup(129990);
      treeNode23.Text = StringTable.Lookup(134828);
      treeNode24.Name = StringTable.Lookup(130030);
      treeNode24.Text = StringTable.Lookup(134850);
      treeNode25.Name = StringTable.Lookup(130070);
      treeNode25.Text = StringTable.Lookup(134868);
      treeNode26.Name = StringTable.Lookup(130108);
      treeNode26.Text = StringTable.Lookup(134886);
      treeNode27.Name = StringTable.Lookup(130138);
      treeNode27.Text = StringTable.Lookup(134900);
      treeNode28.Name = StringTable.Lookup(130166);
      treeNode28.Text = StringTable.Lookup(134916);
      treeNode29.Name = StringTable.Lookup(130202);
      treeNode29.Text = StringTable.Lookup(134930);
      treeNode30.Name = StringTable.Lookup(130234);
      treeNode30.Text = StringTable.Lookup(134944);
      treeNode31.Name = StringTable.Lookup(129964);
      treeNode31.Text = StringTable.Lookup(134954);
      treeNode32.Name = StringTable.Lookup(128838);
      treeNode32.Text = StringTable.Lookup(134974);
      this.treeView_toc.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode32});
      this.treeView_toc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.treeView_toc.RightToLeftLayout = true;
      this.treeView_toc.ShowNodeToolTips = true;
      this.treeView_toc.Size = new System.Drawing.Size(234, 364);
      this.treeView_toc.TabIndex = 0;
      this.treeView_toc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_toc_AfterSelect);
      // 
      // webBrowser1
      // 
      this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser1.Location = new System.Drawing.Point(0, 0);
      this.webBrowser1.Margin = new System.Windows.Forms.Padding(0);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = StringTable.Lookup(135498);
      this.webBrowser1.Size = new System.Drawing.Size(404, 364);
      this.webBrowser1.TabIndex = 0;
      this.webBrowser1.WebBrowserShortcutsEnabled = false;
      // 
      // panel_empty
      // 
      this.panel_empty.Location = new System.Drawing.Point(0, 0);
      this.panel_empty.Name = StringTable.Lookup(135524);
      this.panel_empty.Size = new System.Drawing.Size(200, 100);
      this.panel_empty.TabIndex = 1;
      // 
      // UserControlHelp
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
      this.Controls.Add(this.multiPanelView1);
      this.Controls.Add(this.panel_header);
      this.Name = StringTable.Lookup(135550);
      this.Size = new System.Drawing.Size(642, 423);
      this.Load += new System.EventHandler(this.UserControlHelp_Load);
      this.panel_header.ResumeLayout(false);
      this.tableLayoutPanel_buttons.ResumeLayout(false);
      this.multiPanelView1.ResumeLayout(false);
      this.panel_content.ResumeLayout(false);
      this.tableLayoutPanel_content.ResumeLayout(false);
      this.splitContainer_help.Panel1.ResumeLayout(false);
      this.splitContainer_help.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer_help)).EndInit();
      this.splitContainer_help.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
