/*
 * Code side of a borderless right-to-left message dialog. It maps button positions to DialogResult
 * values, lays out a centred row of button images, and swaps the picture on the caption's close
 * button. A button whose Click runs ButtonClickHandler must carry a DialogResult in its Tag; the
 * handler returns that value and closes the form. Both CalPoints overloads return positions in
 * reverse image order, at the shared im_space_y height.
 */
namespace Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls
{
    public partial class CustomDialogBox : System.Windows.Forms.Form
    {
        /// <summary>
        /// Y coordinate of every point CalPoints returns; both overloads read it and neither
        /// changes it.
        /// </summary>
        private int im_space_y;

        public CustomDialogBox(string title, string message, System.Windows.Forms.MessageBoxButtons buttons,
            CustomMessageButtonsImages[] buttonImages, System.Drawing.Image icon)
            : this(title, message, buttons, buttonImages, icon, 0, 0)
        {
        }

        /// <summary>
        /// Builds one button per image set, tagged with the DialogResult of its position. The
        /// offsets enlarge the dialog; the message label is anchored on all sides, so it grows with
        /// it and the button row stays below it.
        /// </summary>
        public CustomDialogBox(string title, string message, System.Windows.Forms.MessageBoxButtons buttons,
            CustomMessageButtonsImages[] buttonImages, System.Drawing.Image icon, int xOffset, int yOffset)
        {
            InitializeComponent();
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width + xOffset, this.ClientSize.Height + yOffset);
            lbltitle.Text = title;
            msg.Text = message;
            picbxIcon.Image = icon;

            im_space_y = msg.Bottom + 5;
            System.Collections.Generic.List<System.Drawing.Point> points = CalPoints(buttonImages);
            for (int k = 0; k < points.Count; k++)
            {
                int ndx = buttonImages.Length - 1 - k;
                CustomButton button = new CustomButton();
                button.NormalImage = buttonImages[ndx].m_NormalImage;
                button.MouseOverImage = buttonImages[ndx].m_MouseOverImage;
                button.MouseDownImage = buttonImages[ndx].m_MouseDownImage;
                button.Size = buttonImages[ndx].DefaultSize;
                button.Location = points[k];
                button.Tag = GetButton(buttons, ndx);
                button.Click += new System.EventHandler(ButtonClickHandler);
                this.Controls.Add(button);
            }

            closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(CloseMouseDown);
            closeButton.MouseEnter += new System.EventHandler(CloseMouseOver);
            closeButton.MouseLeave += new System.EventHandler(CloseMouseLeave);
        }

        private void ButtonClickHandler(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button  sendingButton = (System.Windows.Forms.Button) sender;
            // Unboxing requires Tag to hold a DialogResult: another type throws
            // InvalidCastException, and a null Tag throws NullReferenceException.
            System.Windows.Forms.DialogResult tag = (System.Windows.Forms.DialogResult)sendingButton.Tag;
            // Setting DialogResult before Close makes a ShowDialog caller receive this value
            // instead of the Cancel a plainly closed modal form returns.
            this.DialogResult = tag;
            this.Close();
        }
        /// <summary>
        /// Maps a button index to its result. OKCancel gives OK at 0 and Cancel at 1, and
        /// YesNoCancel gives Yes, No and Cancel at 0, 1 and 2. Every other button set or index
        /// gives OK.
        /// </summary>
        private System.Windows.Forms.DialogResult GetButton(System.Windows.Forms.MessageBoxButtons buttons, int ndx)
        {
            if (buttons == System.Windows.Forms.MessageBoxButtons.OKCancel)
            {
                if (ndx == 1) return System.Windows.Forms.DialogResult.Cancel;
                return System.Windows.Forms.DialogResult.OK;
            }
            if (buttons == System.Windows.Forms.MessageBoxButtons.YesNoCancel)
            {
                if (ndx == 2) return System.Windows.Forms.DialogResult.Cancel;
                if (ndx == 1) return System.Windows.Forms.DialogResult.No;
                return System.Windows.Forms.DialogResult.Yes;
            }
            return System.Windows.Forms.DialogResult.OK;
        }
        private System.Collections.Generic.List<System.Drawing.Point> CalPoints(System.Drawing.Image[] images)
        {
            System.Collections.Generic.List<System.Drawing.Point> pointArr;
            int imSize;
            int im_space_x;
            int im_loc_x;
            int Parentformwidth;
            int formwidth;
            // calculate locations
            {    // get total size of buttons
                imSize = 0;
                for (int i = 0; i < images.Length; i++) imSize = imSize + images[i].Width;
                // the width of the form
                formwidth = this.Width;
                // leftover width
                Parentformwidth = formwidth - imSize;
                // x loc
                pointArr = new System.Collections.Generic.List<System.Drawing.Point>();
                // Half the leftover width becomes the left margin. A form 372 wide with two images
                // 80 wide gives 372 - 160 = 212 and a start x of 106; the next point is at 106 +
                // 80 + 10 = 196. With an empty array the list comes back empty.
                im_loc_x = Parentformwidth / 2;
            }
            //  space within buttons
            im_space_x = 10;
            // Walks the images from last to first, so point 0 belongs to the last image. Callers
            // must pair points[k] with images[Length-1-k], which puts the first image on the
            // right.
            for (int n = images.Length - 1; n >= 0; n--)
            {
                pointArr.Add(new System.Drawing.Point(im_loc_x, im_space_y));
                im_loc_x = im_loc_x + images[n].Width + im_space_x;
            }
            return pointArr;

        }
        private System.Collections.Generic.List<System.Drawing.Point> CalPoints(CustomMessageButtonsImages[] images)
        {
            System.Collections.Generic.List<System.Drawing.Point> pointArr;
            int imSize;
            int im_space_x;
            int im_loc_x;
            int Parentformwidth;
            int formwidth;
            // calculate locations
            {    // get total size of buttons
                imSize = 0;
                // Same layout as the Image overload, but each entry is measured by its
                // DefaultSize, which is the size of its normal image.
                for (int i = 0; i < images.Length; i++) imSize = imSize + images[i].DefaultSize.Width;
                // the width of the form
                formwidth = this.Width;
                // leftover width
                Parentformwidth = formwidth - imSize;
                // x loc
                pointArr = new System.Collections.Generic.List<System.Drawing.Point>();
                im_loc_x = Parentformwidth / 2;
            }
            //  space within buttons
            im_space_x = 10;
            for (int n = images.Length - 1; n >= 0; n--)
            {
                pointArr.Add(new System.Drawing.Point(im_loc_x, im_space_y));
                im_loc_x = im_loc_x + images[n].DefaultSize.Width + im_space_x;
            }
            return pointArr;

        }



        //*************EVENTS DIALOG BOX******************

        private void OnLoad_Dialog(object sender, System.EventArgs e)
        {
            // Moves the close button to the bottom of the caption panel's z-order, behind
            // lbltitle.
            closeButton.SendToBack();
        }
        private void CloseMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // These three handlers set BackgroundImage to the close_press, close_over and close
            // resources on press, over and leave.
            closeButton.BackgroundImage = Properties.Resources.close_press;
        }
        private void CloseMouseOver(object sender, System.EventArgs e)
        {
            closeButton.BackgroundImage = Properties.Resources.close_over;
        }
        private void CloseMouseLeave(object sender, System.EventArgs e)
        {
            closeButton.BackgroundImage = Properties.Resources.close;
        }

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

    }
}
