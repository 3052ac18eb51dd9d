/*
 * The tab's constructor: it builds the WinForms controls, the brushes the nodes are painted with and
 * the one context menu every node shares. The add submenu holds one item per heir title, each wired
 * to the handler that adds that title; its items are listed in the order UpdateMenuVisibility
 * refills them. The kill item opens the alive/dead pair, and the revive item, shown only on the
 * root, opens the pair that switches the root between its two titles.
 */
using System.Windows;
using System.Windows.Media;
using WpfMenuItem = System.Windows.Controls.MenuItem;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : System.Windows.Forms.UserControl
    {
        public UserControlOneProblemTab()
        {
            // A new tab holds no result, so the ClearProblem that HandleControlLoad fires while it
            // sets the school has nothing to clear and does not reach the viewer before it exists.
            isCleared = true;
            InitializeComponent();

            fixedBrush = new LinearGradientBrush(Color.FromRgb(236, 231, 211), Color.FromRgb(196, 180, 150), 90);
            aliveBrush = new LinearGradientBrush(Color.FromRgb(240, 248, 232), Color.FromRgb(176, 208, 150), 90);
            deadBrush = new LinearGradientBrush(Color.FromRgb(232, 228, 224), Color.FromRgb(160, 152, 146), 90);
            buttonBackground = new LinearGradientBrush(Color.FromRgb(255, 255, 255), Color.FromRgb(218, 205, 189), 90);
            defaultBorderBrush = new SolidColorBrush(Color.FromRgb(108, 102, 86));
            aliveBorderBrush = new SolidColorBrush(Color.FromRgb(84, 128, 60));
            deadBorderBrush = new SolidColorBrush(Color.FromRgb(90, 84, 80));
            buttonBorderBrush = new SolidColorBrush(Color.FromRgb(108, 102, 86));

            addSpouseMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38368), AddSpouseInheritor);
            addDeadSpouseMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38378), AddInheritorToDead);
            addChildMenuItem = NewMenuItem(Resources2.StringTable.Lookup(11348), AddChildInheritors);
            addSiblingMenuItem = NewMenuItem(Resources2.StringTable.Lookup(11358), OnAddBatchChildrenFirstClick);
            markAliveMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38408), OnAddSingleChildClick);
            markDeadMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38416), OnAddSiblingChildClick);
            undoMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38606), OnAddBatchChildrenGatedClick);
            renameChildMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38624), OnAddBatchChildrenSecondClick);
            swapMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38646), OnAddBatchChildrenThirdClick);
            moveUpMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38662), OnAddBatchChildrenFourthClick);
            moveDownMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38572), OnAddBatchChildrenWithoutButtonClick);
            copyMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38588), OnAddBatchChildrenFifthClick);
            pasteMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38730), OnAddBatchChildrenSixthClick);
            cutMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99682), OnAddBatchChildrenSeventhClick);
            detailsMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38748), OnAddBatchChildrenEighthClick);
            notesMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99770), OnAddBatchChildrenNinthClick);
            colorMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99636), AddInheritorOne);
            borderMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99808), AddInheritorTwo);
            fontMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99574), AddInheritorThree);
            exportMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99732), AddInheritorFour);
            importMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99618), AddInheritorFive);
            printMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99788), AddInheritorSix);
            shareMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99664), AddInheritorSeven);
            helpMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99826), AddInheritorEight);

            // UpdateMenuVisibility fills the add submenu each time the menu opens, and
            // UpdateDeadMenuVisibility then picks the items that fit the selected node.
            addMenu = new WpfMenuItem { Header = "إضافة" };
            addMenu.SubmenuOpened += UpdateDeadMenuVisibility;
            deleteMenuItem = NewMenuItem("حذف", RemoveSelectedInheritor);
            renameMenuItem = NewMenuItem("حي", ReviveInheritor);
            addQareebMenuItem = NewMenuItem("متوفى", KillInheritor);
            killMenuItem = new WpfMenuItem { Header = "الحالة" };
            killMenuItem.Items.Add(renameMenuItem);
            killMenuItem.Items.Add(addQareebMenuItem);
            addAqarebMenuItem = NewMenuItem(Resources2.StringTable.Lookup(135728), MoveSelectedToDead);
            removeAqarebMenuItem = NewMenuItem(Resources2.StringTable.Lookup(135746), ClearSelectedChildren);
            reviveMenuItem = new WpfMenuItem { Header = "جنس المتوفى" };
            reviveMenuItem.Items.Add(addAqarebMenuItem);
            reviveMenuItem.Items.Add(removeAqarebMenuItem);
            // Enabled by SolveCurrentProblem once there is a result to show.
            calculateMenuItem = NewMenuItem("تفاصيل النصيب", ShowQareebInfo);
            calculateMenuItem.IsEnabled = false;
            editNameMenuItem = NewMenuItem("تعديل الاسم", EditSelectedName);

            inheritorContextMenu = new System.Windows.Controls.ContextMenu { FlowDirection = FlowDirection.RightToLeft };
            inheritorContextMenu.Items.Add(addMenu);
            inheritorContextMenu.Items.Add(deleteMenuItem);
            inheritorContextMenu.Items.Add(killMenuItem);
            inheritorContextMenu.Items.Add(reviveMenuItem);
            inheritorContextMenu.Items.Add(calculateMenuItem);
            inheritorContextMenu.Items.Add(editNameMenuItem);
            inheritorContextMenu.Opened += UpdateMenuVisibility;
        }

        private static WpfMenuItem NewMenuItem(object header, RoutedEventHandler click)
        {
            WpfMenuItem item = new WpfMenuItem { Header = header };
            item.Click += click;
            return item;
        }
    }
}
