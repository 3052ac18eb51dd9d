/*
 * Draws a button as one of three pictures (normal, mouse over or mouse down) stretched over the
 * client area, with optional centred text whose colour follows the same state, and an inset
 * outline while focused. The mouse move, down and leave overrides store the state in ButtonStatus.
 * Each switches only to a state whose picture is set, so a missing picture keeps the previous
 * state. OnPaint reads ButtonStatus and calls DrawButtonText for the text. When the current state
 * has no picture, the standard button painting runs instead.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace TreeViewerControl
{
    public class CustomButton : Button
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds a BS value cast to int. OnPaint, DrawButtonText and the mouse handlers all compare
        /// it against those same casts.
        /// </summary>
        int ButtonStatus = (int)BS.Normal;
        private Color textNormalColor;
        private Color textOverColor;
        private Color textDownColor;


        private Image m_NormalImage;
        private Image m_MouseOverImage;
        private Image m_MouseDownImage;
       
        private Color m_HighLightColor;

        //الخاصية تحدد فيما إذا سيتم كتابة النص على الزر أو لا
        private bool drawText = false;
        public CustomButton()
        {
           InitializeComponent();

            this.AutoSize = false;

           // DrawText is always false at this point, so Text is always emptied here. Only text
           // assigned after construction is kept for DrawButtonText to draw.
           if (!DrawText)
                this.Text = "";

            if (NormalImage != null)
            {
                //The size of the button will be the size of the Normal Image
                this.Size = new Size(this.NormalImage.Width, this.NormalImage.Height);
            }
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {

            // Stays true when the current state has no picture, which hands painting to the base
            // button at the end.
            bool paintBase = true;
            if (ButtonStatus == (int)BS.Normal)
            {
                //we are in normal state , so display the normalImage
                if (NormalImage != null)
                {
                 
                    pevent.Graphics.DrawImage(NormalImage, this.ClientRectangle);

                    // The text is drawn after the picture so it sits on top of it.
                    if (DrawText)
                        DrawButtonText(pevent);
                    paintBase = false;
                }
            }
            else if (ButtonStatus == (int)BS.MouseOver)
            {
                //we are in MouseOver state , so display the MouseOverImage
                if (MouseOverImage != null)
                {
                  
                    pevent.Graphics.DrawImage(MouseOverImage, this.ClientRectangle);

                    if (DrawText)
                         DrawButtonText(pevent);

                    paintBase = false;
                }
            }
            else
            {

                //we are in MouseDown state , so display the MouseDownImage
                if (MouseDownImage != null)
                {
                    // This branch is reached for every status that is neither Normal nor
                    // MouseOver.
                    pevent.Graphics.DrawImage(MouseDownImage, this.ClientRectangle);
                    
                    if (DrawText)
                        DrawButtonText(pevent);

                    paintBase = false;
                }

            }

            // The focus outline is drawn in every state, including when no picture was drawn.
            if (this.Focused)//display Focused Image Effect
            {
                Rectangle rectFocused;
                Pen focusedPen;

                

                if (this.HighLightColor != null)
                {
                    
                    // The outline is inset by 2 pixels. For a 100x40 button the rectangle is
                    // (2,2,95,35); DrawRectangle's outline spans width+1 pixels, so it covers
                    // columns 2 to 97 and leaves 98 and 99 clear, matching 0 and 1 on the left.
                    rectFocused = new Rectangle(this.ClientRectangle.X +2, this.ClientRectangle.Y+2, this.Width -5, this.Height -5);
                    focusedPen = new Pen(this.HighLightColor);
                    pevent.Graphics.DrawRectangle(focusedPen, rectFocused);
                    focusedPen.Dispose();
                }
            }

            //If no images were drawn then call the base
            if (paintBase)
                base.OnPaint(pevent);
         }
        //رسم النص على الزر
        #region Text Drawing
        private void DrawButtonText(PaintEventArgs pevent)
        {
             SizeF f = pevent.Graphics.MeasureString(this.Text, this.Font);
            // The float difference is truncated before halving. For example, width 100 and text
            // 40.5 wide give (int)59.5 = 59, then 59/2 = 29.
            Point loc = new Point((int)(this.Width - f.Width) / 2, (int)(this.Height - f.Height) / 2);

            // Uses the same status tests as OnPaint, so the text colour always matches the picture
            // drawn beneath it.
            if (ButtonStatus == (int)BS.Normal)
                using (SolidBrush brush = new SolidBrush(this.textNormalColor))
                    pevent.Graphics.DrawString(this.Text, this.Font, brush,
                     loc);
            else if (ButtonStatus == (int)BS.MouseOver)
                using (SolidBrush brush = new SolidBrush(this.textOverColor))
                    pevent.Graphics.DrawString(this.Text, this.Font, brush
                        , loc);
            else
                using (SolidBrush brush = new SolidBrush(this.textDownColor))
                    pevent.Graphics.DrawString(this.Text, this.Font, brush,
                      loc);
        }
        #endregion
        #region MouseEvents
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The state changes only when a hover picture exists; otherwise the button keeps its
            // current status and look.
            if (MouseOverImage != null)
            {
                //then change image to MouseOver
                ButtonStatus = (int)BS.MouseOver;
            
            }
            base.OnMouseMove(e);
        
        }//mouse over

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The same rule applies here: without a MouseDownImage, a press leaves the status
            // unchanged.
            if (MouseDownImage != null)
            {
                //then change image to MouseDOWN
                ButtonStatus = (int)BS.MouseDown;
          }
            base.OnMouseDown(e);
        
        }//mouse down
              

        protected override void OnMouseLeave(EventArgs e)
        {
            //set the image to Normal the next time we paint the control
            if (NormalImage != null)
            {
                ButtonStatus = (int)BS.Normal;
              }
            base.OnMouseLeave(e);

        }// mouse leave 
        #endregion
        #region Properties
        /// <summary>
        /// The Visible serialization setting makes the designer write this value into the form's
        /// generated code.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Description("Sets the button's NormalImage"),
        Category("Appearance")
        ]
        public  Color TextNormalColor
        {
            get { return this.textNormalColor; }
            set
            {
                textNormalColor = value;
            }

        }
        
         [
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Description("Sets the button's NormalImage"),
         Category("Appearance")
         ]
        public Color TextOverColor
        {
            get { return this.textOverColor; }
            set
            {
                textOverColor = value;


            }
         }
        
        [
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Description("Sets the button's NormalImage"),
         Category("Appearance")
        ]
        public Color TextDownColor
        {
            get { return this.textDownColor; }
            set
            {
                textDownColor = value;
            }
        }
        [
         DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
         Description("Sets the button's NormalImage"),
         Category("Appearance")
       ]
        public bool DrawText
        {
            get { 
                return this.drawText; }
            set
            {
                drawText= value;
                
            }
        }
        /// <summary>
        /// Storing a picture neither resizes nor repaints the button; the new picture shows at the
        /// next paint.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Description("Sets the button's NormalImage"),
        Category("Appearance")
        ]
        public Image NormalImage
        {
            get { return this.m_NormalImage; }
            set
            {
                this.m_NormalImage = value;
            }

        }

        [
       DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
       Description("Sets the button's MouseOverImage"),
       Category("Appearance")
       ]
        public Image MouseOverImage
        {
            get { return this.m_MouseOverImage; }
            set
            {
                this.m_MouseOverImage = value;
            }
        }


       
        [
          DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
          Description("Sets the button's MouseDownImage"),
          Category("Appearance")
          ]
        public Image MouseDownImage
        {

            get { return this.m_MouseDownImage; }
            set
            {
                this.m_MouseDownImage = value;
            }
  }

        [
          DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
          Description("Sets the button's HighLightColor"),
          Category("Appearance")
          ]
        public Color HighLightColor
        {
            get { return this.m_HighLightColor; }
            set
            {
                this.m_HighLightColor = value;
            }


        }
    
                protected override void Dispose(bool disposing)
         {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
         }
               
        /// <summary>
        /// Only creates the container that Dispose releases; nothing is added to it here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

        }

        #endregion
        #region Process
        #endregion

    }
}
