/*
 * Draws a panel in one of three looks (normal, hover or pressed) according to StateEffecet: either
 * a solid colour with centred text, or a picture stretched over the client area. The mouse enter,
 * leave and down overrides store the look in currentStatus and invalidate the panel, and OnPaint
 * then picks the matching colour or picture. The public Pressed flag is changed only from outside;
 * while it is true it forces the pressed look whatever the mouse does. Setting NormalImage resizes
 * the panel to that picture.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace TreeViewerControl
{ 
    public class StateTab : Panel
    {
        
        /// <summary>
        /// One picture per look. Any of them may be null; image mode then falls back to the base
        /// panel painting for that look.
        /// </summary>
        private Image normalImage;
        private Image overImage;
        private Image downImage;
        
        /// <summary>
        /// These fill colours are used only when StateEffecet is Color, and the text is drawn on
        /// top of them in TextColor.
        /// </summary>
        private Color normalColor;
        private Color overColor;
        private Color downColor;

       
        /// <summary>
        /// Checked before currentStatus in OnPaint. Nothing in this class sets it, so the owner has
        /// to set and clear it.
        /// </summary>
        private bool pressed = false;


        /// <summary>
        /// Follows the mouse: Move after enter, Down after a press, Normal after leave. There is no
        /// mouse-up override, so Down lasts until the mouse leaves.
        /// </summary>
        private TabStatus currentStatus = TabStatus.Normal;
        private ColorImage stateEffecet = ColorImage.Image;

        /// <summary>
        /// Text, font and text colour are drawn only in colour mode; image mode shows the picture
        /// alone.
        /// </summary>
        private string textTab="";
        private Font fontTab = new Font("Tahoma",8);
        private Color textColor = Color.White;

        private System.ComponentModel.IContainer components = null;
      

        public StateTab()
            : base()
        {
            // InitializeComponent gives a default 164x44 size. A NormalImage assigned later
            // replaces it with the picture's size.
            InitializeComponent();

            this.AutoSize = false;
            if (this.NormalImage != null)
                this.Size = new Size(this.NormalImage.Width, this.NormalImage.Height);
          
        }

       

        #region Properties
        public  bool Pressed
        {
              get { return pressed; }
              set {  pressed = value; this.Invalidate(); }
        }
        public Image NormalImage
         {
             
            get { return this.normalImage; }
            set
            {
                this.normalImage = value;

                // The panel takes the picture's pixel size, so while the panel has no border the
                // picture stretched over ClientRectangle in OnPaint keeps its scale. A null
                // picture leaves the size unchanged.
                if (value != null)  this.Size = new Size(value.Width, value.Height);
             }
        }
        public Image OverImage
        {
            get{return overImage;}
            set{this.overImage=value;}
        }
        public Image DownImage
        {
            get{return this.downImage;}
            set{this.downImage=value;}
        }
        public Color NormalColor
        {
            get{return this.normalColor;}
            set{this.normalColor=value;}
        }
        public Color OverColor
        {
            get{return this.overColor;}
            set{this.overColor=value;}
        }

        public Color DownColor 
        {
            get{return this.downColor;}
            set{this.downColor =value;}
        }

        public ColorImage StateEffecet
        {
            get { return this.stateEffecet; }
            set { this.stateEffecet= value;}
        }

        public string TextTab
        {
            get { return this.textTab; }
            set { this.textTab = value; }
        }
        public Font FontTab
        {
            get { return this.fontTab; }
            set { this.fontTab= value; }
        }
        public Color TextColor
        {
            get { return this.textColor; }
            set { this.textColor = value; }
        }
       
        #endregion

        #region draw
        protected override void OnPaint(PaintEventArgs e)
        {
            // The cast truncates the float difference before the integer halving. For example,
            // width 164 and a string 40.6 wide give (int)123.4 = 123, then 123/2 = 61. A string
            // wider than the panel gives a negative offset and is clipped at the edge.
            int sX = (int)(this.Width -e.Graphics.MeasureString(textTab , fontTab).Width) /2;
            int sY = (int)(this.Height - e.Graphics.MeasureString(textTab , fontTab).Height) /2;

            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            // The pressed look wins over any mouse state, so entering or leaving a pressed tab
            // does not change how it is drawn.
            if (Pressed == true)
            {
                switch (stateEffecet)
                {

                    case ColorImage.Color:
                        using (SolidBrush fillBrush = new SolidBrush(this.downColor), textBrush = new SolidBrush(textColor))
                        {
                            e.Graphics.FillRectangle(fillBrush, rect);
                            e.Graphics.DrawString(this.TextTab , this.fontTab , textBrush,
                            new PointF(sX, sY));
                        }
                        break;

                    case ColorImage.Image:

                        // With no pressed picture, the base panel paints its background instead.
                        if (downImage != null)
                            e.Graphics.DrawImage(downImage, this.ClientRectangle);
                        else
                            base.OnPaint(e);
                        break;
                }
            }
            else
            {
                // When not pressed, the look follows the last mouse event recorded in
                // currentStatus.
                switch (currentStatus)
                {
                    case TabStatus.Normal:

                        switch (stateEffecet)
                        {

                            case ColorImage.Color:
                                using (SolidBrush fillBrush = new SolidBrush(this.normalColor), textBrush = new SolidBrush(textColor))
                                {
                                    e.Graphics.FillRectangle(fillBrush, rect);
                                    e.Graphics.DrawString(this.TextTab, this.fontTab, textBrush,
                                    new PointF(sX, sY));
                                }
                                break;

                            case ColorImage.Image:

                                if (normalImage != null)
                                    e.Graphics.DrawImage(this.NormalImage, this.ClientRectangle);
                                else
                                    base.OnPaint(e);
                                break;
                        }

                        break;

                    case TabStatus.Down:
                        switch (stateEffecet)
                        {
                            case ColorImage.Color:

                                using (SolidBrush fillBrush = new SolidBrush(this.downColor), textBrush = new SolidBrush(textColor))
                                {
                                    e.Graphics.FillRectangle(fillBrush, rect);
                                    e.Graphics.DrawString(this.TextTab, this.fontTab, textBrush,
                                    new PointF(sX, sY));
                                }
                                break;

                            case ColorImage.Image:

                                if (this.downImage != null)
                                    e.Graphics.DrawImage(this.DownImage, this.ClientRectangle);
                                else
                                    base.OnPaint(e);
                                break;
                        }

                        break;

                    case TabStatus.Move:
                        switch (stateEffecet)
                        {
                            case ColorImage.Color:

                                using (SolidBrush fillBrush = new SolidBrush(this.overColor), textBrush = new SolidBrush(textColor))
                                {
                                    e.Graphics.FillRectangle(fillBrush, rect);
                                    e.Graphics.DrawString(this.TextTab, this.fontTab, textBrush,
                                    new PointF(sX, sY));
                                }
                                break;

                            case ColorImage.Image:

                                if (this.overImage != null)
                                    e.Graphics.DrawImage(this.OverImage, this.ClientRectangle);
                                else base.OnPaint(e);
                                break;
                        }
                        break;
                }
            }
         }
        #endregion
            
        #region Function

        protected override void OnMouseEnter(EventArgs e)
        {
            this.currentStatus = TabStatus.Move;
            // Invalidate queues a repaint so the new look shows at once instead of waiting for
            // some unrelated repaint.
            this.Invalidate();
            base.OnMouseEnter(e);

         }
        protected override void OnMouseLeave(EventArgs e)
        {
            this.currentStatus = TabStatus.Normal;
            this.Invalidate();
            base.OnMouseLeave(e);
        }
            
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            this.currentStatus = TabStatus.Down;
            this.Invalidate();
            base.OnMouseDown(e);

         }
        #endregion


        protected override void Dispose(bool disposing)
         {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
         }
               
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StateTab
            // 
            this.Name = "StateTab";
            this.Size = new System.Drawing.Size(164, 44);
            this.ResumeLayout(false);

        }

      }
}
