/*
 * Drives an eight-category menu bar. Each top button shows its own row of sub-buttons inside
 * multiPanelView1, and each sub-button asks treEuc1 to load one numbered section, from 1 to 28.
 * The two fields below hold the highlighted top button and sub-button, so every handler can clear
 * the old highlight before setting the new one, keeping at most one of each pressed. Top-menu
 * handlers switch the panel, press that category's first sub-button and load its section; sub-menu
 * handlers change only the sub highlight and the section. LoadData initializes the shared Global
 * data and then loads section 1.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TreeViewerControl
{
    public partial class TV : UserControl
    {
        /// <summary>
        /// Top-menu button currently shown pressed; every top handler unpresses it before pressing
        /// another, so it must not be null once the constructor has run.
        /// </summary>
        private StateButton.StateButton currentPressedMenuBtn;
        /// <summary>
        /// Sub-menu button currently shown pressed; both top and sub handlers unpress and replace
        /// it.
        /// </summary>
        private StateButton.StateButton currentPressedSubMenuBtn;

        public TV()
        {
            InitializeComponent();
            // Starting values match the default selection pressed in TV_Load, category 0 with its
            // first sub-button, so the first click clears the buttons that are actually
            // highlighted.
            currentPressedMenuBtn = stateButton_P0;
            currentPressedSubMenuBtn = stateButton_P0_1;
        }

        public void LoadData()
        {
            // Global data is initialized first because the next statement reads the tabTree table
            // from Global.tablemgrMainData.
            Global.IntializeData();
            DsMwareth.tabTreeDataTable dt = new DsMwareth.tabTreeDataTable();
            // Copies every tabTree row into the typed table dt; LoadOption.OverwriteChanges
            // replaces both current and original values of any row whose key already exists,
            // though dt starts empty here.
            Global.tablemgrMainData.GetTable("tabTree").GetAllData().ToDataTable().
                                    AsEnumerable().CopyToDataTable(dt, LoadOption.OverwriteChanges);
            treEuc1.TreeTable = dt;
            // Section 1 matches the default sub-button stateButton_P0_1, so the tree and the
            // highlight agree after loading.
            treEuc1.LoadingControl(1);
        }

        private void TV_Load(object sender, EventArgs e)
        {
            // The designer leaves ActivePanelIndex at -1; index 0 picks panel0_Quran, the first
            // entry of the Views array, so category 0's sub-buttons are the row in use at startup.
            multiPanelView1.ActivePanelIndex = 0;
            stateButton_P0.ButtonPressed = true;
            // stateButton_P0 is already pressed by the designer; this also presses the first
            // sub-button so the highlight matches the fields set in the constructor.
            stateButton_P0_1.ButtonPressed = true;
            LoadData();
        }

        #region Button Event

        /// <summary>
        /// Each top-menu handler follows the same steps: unpress the old pair, press its own button
        /// and first sub-button, load that sub-button's section, show its panel, then record the
        /// new pair. Unpressing comes first, so a click on the already active category ends with
        /// its buttons still pressed.
        /// </summary>
        private void stateButton_P0_Click(object sender, EventArgs e)
        {
            // Both old highlights are cleared, since the old sub-button may sit on another
            // category's panel.
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P0.ButtonPressed = true;
            stateButton_P0_1.ButtonPressed = true;
            // Section 1 is the same id that stateButton_P0_1_Click loads.
            treEuc1.LoadingControl(1);
            multiPanelView1.ActivePanelIndex = 0;

            currentPressedMenuBtn = stateButton_P0;
            currentPressedSubMenuBtn = stateButton_P0_1;
        }

        private void stateButton_P1_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P1.ButtonPressed = true;
            stateButton_P1_1.ButtonPressed = true;
            // Category 1 owns sections 4 and 5; its first is loaded.
            treEuc1.LoadingControl(4);
            // Index 1 selects panel1_Mustalhat, the second entry of the Views array; each index
            // must match the category's position in that array.
            multiPanelView1.ActivePanelIndex = 1;

            currentPressedMenuBtn = stateButton_P1;
            currentPressedSubMenuBtn = stateButton_P1_1;
        }

        private void stateButton_P2_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P2.ButtonPressed = true;
            stateButton_P2_1.ButtonPressed = true;
            // Category 2 owns sections 6 to 9.
            treEuc1.LoadingControl(6);
            multiPanelView1.ActivePanelIndex = 2;

            currentPressedMenuBtn = stateButton_P2;
            currentPressedSubMenuBtn = stateButton_P2_1;
        }

        private void stateButton_P3_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P3.ButtonPressed = true;
            stateButton_P3_1.ButtonPressed = true;
            // Category 3 owns sections 10 to 13.
            treEuc1.LoadingControl(10);
            multiPanelView1.ActivePanelIndex = 3;

            currentPressedMenuBtn = stateButton_P3;
            currentPressedSubMenuBtn = stateButton_P3_1;
        }

        private void stateButton_P4_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P4.ButtonPressed = true;
            stateButton_P4_1.ButtonPressed = true;
            // Category 4 owns sections 14 to 20, one for each of its seven sub-buttons.
            treEuc1.LoadingControl(14);
            multiPanelView1.ActivePanelIndex = 4;

            currentPressedMenuBtn = stateButton_P4;
            currentPressedSubMenuBtn = stateButton_P4_1;
        }

        private void stateButton_P5_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P5.ButtonPressed = true;
            stateButton_P5_1.ButtonPressed = true;
            // Category 5 owns sections 21 and 22.
            treEuc1.LoadingControl(21);
            multiPanelView1.ActivePanelIndex = 5;

            currentPressedMenuBtn = stateButton_P5;
            currentPressedSubMenuBtn = stateButton_P5_1;
        }

        private void stateButton_P6_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P6.ButtonPressed = true;
            stateButton_P6_1.ButtonPressed = true;
            // Category 6 starts at 24, the id its first sub-button loads; its second sub-button
            // loads 23.
            treEuc1.LoadingControl(24);
            multiPanelView1.ActivePanelIndex = 6;

            currentPressedMenuBtn = stateButton_P6;
            currentPressedSubMenuBtn = stateButton_P6_1;
        }

        private void stateButton_P7_Click(object sender, EventArgs e)
        {
            currentPressedMenuBtn.ButtonPressed = false;
            currentPressedSubMenuBtn.ButtonPressed = false;

            stateButton_P7.ButtonPressed = true;
            stateButton_P7_1.ButtonPressed = true;
            // Category 7 owns sections 25 to 28.
            treEuc1.LoadingControl(25);
            multiPanelView1.ActivePanelIndex = 7;

            currentPressedMenuBtn = stateButton_P7;
            currentPressedSubMenuBtn = stateButton_P7_1;
        }

        /// <summary>
        /// Sub-menu handlers leave the top-menu highlight and the panel alone, swap only the sub
        /// highlight and load one section. Clicking the sub-button that is already pressed
        /// unpresses it, re-presses it and reloads the same section.
        /// </summary>
        private void stateButton_P0_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P0_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P0_1;
            // LoadingControl is called even when the top handler just loaded this section, so
            // every click reloads the tree.
            treEuc1.LoadingControl(1);
        }

        private void stateButton_P0_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P0_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P0_2;
            // Ids rise by one across a category's sub-buttons: P0_1 loads 1, P0_2 loads 2 and P0_3
            // loads 3.
            treEuc1.LoadingControl(2);
        }

        private void stateButton_P0_3_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P0_3.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P0_3;
            treEuc1.LoadingControl(3);
        }

        private void stateButton_P1_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P1_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P1_1;
            treEuc1.LoadingControl(4);
        }

        private void stateButton_P1_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P1_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P1_2;
            // Category 1's second and last section.
            treEuc1.LoadingControl(5);
        }

        private void stateButton_P2_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P2_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P2_1;
            treEuc1.LoadingControl(6);
        }

        private void stateButton_P2_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P2_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P2_2;
            treEuc1.LoadingControl(7);
        }

        private void stateButton_P2_3_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P2_3.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P2_3;
            treEuc1.LoadingControl(8);
        }

        private void stateButton_P2_4_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P2_4.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P2_4;
            // Last of category 2's four sections; category 3 continues at 10.
            treEuc1.LoadingControl(9);
        }

        private void stateButton_P3_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P3_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P3_1;
            treEuc1.LoadingControl(10);
        }

        private void stateButton_P3_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P3_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P3_2;
            treEuc1.LoadingControl(11);
        }

        private void stateButton_P3_3_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P3_3.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P3_3;
            treEuc1.LoadingControl(12);
        }

        private void stateButton_P3_4_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P3_4.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P3_4;
            treEuc1.LoadingControl(13);
        }

        private void stateButton_P4_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_1;
            // Category 4's seven sub-buttons load 14 through 20 in order.
            treEuc1.LoadingControl(14);
        }
        
        private void stateButton_P4_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_2;
            treEuc1.LoadingControl(15);
        }
        
        private void stateButton_P4_3_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_3.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_3;
            treEuc1.LoadingControl(16);
        }
        
        private void stateButton_P4_4_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_4.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_4;
            treEuc1.LoadingControl(17);
        }
        
        private void stateButton_P4_5_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_5.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_5;
            treEuc1.LoadingControl(18);
        }
        
        private void stateButton_P4_6_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_6.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_6;
            treEuc1.LoadingControl(19);
        }
        
        private void stateButton_P4_7_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P4_7.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P4_7;
            treEuc1.LoadingControl(20);
        }

        private void stateButton_P5_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P5_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P5_1;
            // Category 5's first section, the same id stateButton_P5_Click loads.
            treEuc1.LoadingControl(21);
        }
        
        private void stateButton_P5_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P5_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P5_2;
            treEuc1.LoadingControl(22);
        }

        private void stateButton_P6_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P6_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P6_1;
            // Within category 6 the order runs downward: the first sub-button loads 24 and the
            // second loads 23.
            treEuc1.LoadingControl(24);
        }
        
        private void stateButton_P6_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P6_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P6_2;
            // Section 23 is reached only through this button, because the category 6 top button
            // loads 24.
            treEuc1.LoadingControl(23);
        }

        private void stateButton_P7_1_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P7_1.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P7_1;
            treEuc1.LoadingControl(25);
        }
        
        private void stateButton_P7_2_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P7_2.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P7_2;
            treEuc1.LoadingControl(26);
        }
        
        private void stateButton_P7_3_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P7_3.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P7_3;
            treEuc1.LoadingControl(27);
        }
        
        private void stateButton_P7_4_Click(object sender, EventArgs e)
        {
            currentPressedSubMenuBtn.ButtonPressed = false;
            stateButton_P7_4.ButtonPressed = true;
            currentPressedSubMenuBtn = stateButton_P7_4;
            // Section 28 is the highest id any handler passes to LoadingControl.
            treEuc1.LoadingControl(28);
        }

        #endregion
    }
}
