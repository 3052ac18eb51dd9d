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

            addHusbandMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38368), AddSpouseInheritor);
            addWivesMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38378), AddInheritorToDead);
            addSonsMenuItem = NewMenuItem(Resources2.StringTable.Lookup(11348), AddChildInheritors);
            addDaughtersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(11358), OnAddDaughtersClick);
            addFatherMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38408), OnAddFatherClick);
            addMotherMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38416), OnAddMotherClick);
            addFullBrothersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38606), OnAddFullBrothersClick);
            addFullSistersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38624), OnAddFullSistersClick);
            addPaternalBrothersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38646), OnAddPaternalBrothersClick);
            addPaternalSistersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38662), OnAddPaternalSistersClick);
            addUterineBrothersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38572), OnAddUterineBrothersClick);
            addUterineSistersMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38588), OnAddUterineSistersClick);
            addFullUnclesMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38730), OnAddFullUnclesClick);
            addHeir99682MenuItem = NewMenuItem(Resources2.StringTable.Lookup(99682), OnAddHeir99682Click);
            addPaternalUnclesMenuItem = NewMenuItem(Resources2.StringTable.Lookup(38748), OnAddPaternalUnclesClick);
            addHeir99770MenuItem = NewMenuItem(Resources2.StringTable.Lookup(99770), OnAddHeir99770Click);
            addInheritorOneMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99636), AddInheritorOne);
            addInheritorTwoMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99808), AddInheritorTwo);
            addInheritorThreeMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99574), AddInheritorThree);
            addInheritorFourMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99732), AddInheritorFour);
            addInheritorFiveMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99618), AddInheritorFive);
            addInheritorSixMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99788), AddInheritorSix);
            addInheritorSevenMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99664), AddInheritorSeven);
            addInheritorEightMenuItem = NewMenuItem(Resources2.StringTable.Lookup(99826), AddInheritorEight);

            // UpdateMenuVisibility fills the add submenu each time the menu opens, and
            // UpdateDeadMenuVisibility then picks the items that fit the selected node.
            addMenu = new WpfMenuItem { Header = "إضافة" };
            addMenu.SubmenuOpened += UpdateDeadMenuVisibility;
            deleteMenuItem = NewMenuItem("حذف", RemoveSelectedInheritor);
            markAliveMenuItem = NewMenuItem("حي", ReviveInheritor);
            markDeadMenuItem = NewMenuItem("متوفى", KillInheritor);
            statusMenu = new WpfMenuItem { Header = "الحالة" };
            statusMenu.Items.Add(markAliveMenuItem);
            statusMenu.Items.Add(markDeadMenuItem);
            setDeceasedMaleMenuItem = NewMenuItem(Resources2.StringTable.Lookup(135728), SetDeceasedMale);
            setDeceasedFemaleMenuItem = NewMenuItem(Resources2.StringTable.Lookup(135746), SetDeceasedFemale);
            deceasedGenderMenu = new WpfMenuItem { Header = "جنس المتوفى" };
            deceasedGenderMenu.Items.Add(setDeceasedMaleMenuItem);
            deceasedGenderMenu.Items.Add(setDeceasedFemaleMenuItem);
            // Enabled by SolveCurrentProblem once there is a result to show.
            shareDetailsMenuItem = NewMenuItem("تفاصيل النصيب", ShowQareebInfo);
            shareDetailsMenuItem.IsEnabled = false;
            editNameMenuItem = NewMenuItem("تعديل الاسم", EditSelectedName);

            inheritorContextMenu = new System.Windows.Controls.ContextMenu { FlowDirection = FlowDirection.RightToLeft };
            inheritorContextMenu.Items.Add(addMenu);
            inheritorContextMenu.Items.Add(deleteMenuItem);
            inheritorContextMenu.Items.Add(statusMenu);
            inheritorContextMenu.Items.Add(deceasedGenderMenu);
            inheritorContextMenu.Items.Add(shareDetailsMenuItem);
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
