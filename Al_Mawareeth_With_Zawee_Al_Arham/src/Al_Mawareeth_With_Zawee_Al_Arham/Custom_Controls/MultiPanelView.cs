/*
 * Stacks a set of panels inside one control and shows only the selected one. Assigning Views adds
 * every panel that has no parent yet to this control. Setting ActivePanelIndex then docks the
 * chosen panel to fill, brings it forward and hides the rest. Views must be set before
 * ActivePanelIndex, since the index is checked against the current array.
 */
namespace Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls
{
    public class MultiPanelView : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Panel[] m_Views = new System.Windows.Forms.Panel[0];
        public System.Windows.Forms.Panel[] Views
        {
            get { return m_Views; }
            set
            {
                // The old panels stay in Controls, and a null array throws in DoViews;
                // ActivePanelIndex is kept, and no switch happens here.
                m_Views = value;
                DoViews();
            }
        }

        private int m_ActivePanelIndex = -1;
        public int ActivePanelIndex
        {
            get { return m_ActivePanelIndex; }
            set
            {
                // Out-of-range and repeated values are ignored, so with three panels a value of 3
                // or -1 does nothing, and the index cannot return to -1.
                if (value >= 0 && value < Views.Length && value != m_ActivePanelIndex)
                {
                    m_ActivePanelIndex = value;
                    if (value != -1 && Views.Length != 0) SwitchViews(false);
                }
            }
        }

        public MultiPanelView()
        {
            InitializeComponent();
        }


        #region Methods:


        private void DoViews()
        {
            for (int i = 0; i < Views.Length; i++)
            {
                // A panel that already has a parent, here or elsewhere, is left where it is.
                if (Views[i].Parent == null)
                    this.Controls.Add(Views[i]);
            }
            return;
        }

        private void SwitchViews(bool UseAnimation)
        {
            for (int i = 0; i < Views.Length; i++)
            {
                if (i == ActivePanelIndex)
                {
                    this.Visible = false;
                    Views[i].BringToFront();
                    Views[i].Visible = true;
                    Views[i].Dock = System.Windows.Forms.DockStyle.Fill;
                    this.Visible = true;

                }
                else
                {
                    Views[i].SendToBack();
                    Views[i].Visible = false;
                }
            }
        }
        #endregion
        #region InitializeComponent:
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion



    }
}
