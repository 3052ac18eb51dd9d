/*
 * Paints a button from one of three images chosen by the mouse: normal, pointer over, or pressed.
 * It can also draw centred text in a matching colour, and it draws a focus rectangle when the
 * button has focus. The mouse overrides record the state in m_CurrentState, and OnPaint and
 * DrawTheText both read it to pick the image and the text colour. A state is entered only when its
 * image is set. When the image for the current state is null, the standard Button painting runs
 * instead.
 */
namespace Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls
{
    public class CustomButton : System.Windows.Forms.Button
    {
        // Will be used to remember which state we are in (normal, over, down)
        private int m_CurrentState;

        // Text Colors We Use For Normal, Over, And Down States
        private System.Drawing.Color m_TextNormalColor;
        private System.Drawing.Color m_TextOverColor;
        private System.Drawing.Color m_TextDownColor;

        // Only Draw The Text If True
        private bool m_DrawText;

        // The Images That The Button Will Use For Different Button States
        private System.Drawing.Image m_NormalImage;
        private System.Drawing.Image m_MouseOverImage;
        private System.Drawing.Image m_MouseDownImage;

        // The Color We Use When The Button has Keyboard Focus
        private System.Drawing.Color m_HighLightColor;

        
        // Properties Implementations 

        public System.Drawing.Color TextNormalColor	
        {
            get{return m_TextNormalColor;}
            set{m_TextNormalColor = value;}
        }
        public System.Drawing.Color TextOverColor
        {
            get{return m_TextOverColor;}
            set{m_TextOverColor = value;}
        }
        public System.Drawing.Color TextDownColor
        {
            get{return m_TextDownColor;}
            set{m_TextDownColor = value;}
        }
        public bool DrawText
        {
            get{return m_DrawText;}
            set{m_DrawText = value;}
        }	
        /// <summary>
        /// The image setters only store the reference and do not call Invalidate, and Dispose here
        /// never disposes the images.
        /// </summary>
        public System.Drawing.Image NormalImage
        {
            get{return m_NormalImage;}
            set{m_NormalImage = value;}
        }
        public System.Drawing.Image MouseOverImage
        {
            get{return m_MouseOverImage;}
            set{m_MouseOverImage = value;}
        }
        public System.Drawing.Image MouseDownImage
        {
            get{return m_MouseDownImage;}
            set{m_MouseDownImage = value;}
        }
        public System.Drawing.Color HighLightColor
        {
            get{return m_HighLightColor;}
            set{ m_HighLightColor = value; }
        }

        // Draws The Image And Text Based On The Button State
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pevent)
        {
            // Used to Tell Whether We Need To Call The Default Implementation
            // Of OnPaint
            bool CallBase = true;

            // If Our Current State Is Normal, Draw The Normal Image and Text
            if (m_CurrentState == 0)
            {   
                // Each branch stretches its image over ClientRectangle and clears CallBase only
                // after drawing it, so a null image leaves the painting to Button.
                if (NormalImage != null)
                {
                    // Draw The Image To The Button
                    pevent.Graphics.DrawImage(NormalImage, this.ClientRectangle);

                    // Draw The Text
                    if (DrawText) DrawTheText(pevent);

                    // We Drew All We Need To, So No UserGenerated Paint Events
                    CallBase = false;
                }
            }
            else if (m_CurrentState == 1)	// Draw The Over Button
            {
                if (MouseOverImage != null)
                {
                    // Draw The Image To The Button
                    pevent.Graphics.DrawImage(MouseOverImage, this.ClientRectangle);

                    // Draw The Text
                    if (DrawText) DrawTheText(pevent);

                    // We Drew All We Need To, So No Auto Paint Events
                    CallBase = false;
                }

            }
            else	// Draw The Down Button
            {
                // Any state other than 0 or 1 lands here, so state 2 uses the down image.
                if (MouseDownImage != null)
                {
                    // Draw The Image
                    pevent.Graphics.DrawImage(MouseDownImage, this.ClientRectangle);

                    // Draw The Text
                    if (DrawText) DrawTheText(pevent);

                    // We Drew All We Need To, So No Auto Paint Events
                    CallBase = false;
                }

            }

            // Determine Whether The Button Has Focus, And If So, Draw
            // An Inner Rectangle To Signify Focus
            if (this.Focused == true)
            {
                // Determines The Thickness Of The Rectangle
                System.Drawing.Rectangle rcFocus = new System.Drawing.Rectangle(this.ClientRectangle.X + 2,
                    this.ClientRectangle.Y + 2, this.Width - 5, this.Height - 5);

                // Create a pen
                using (System.Drawing.Pen imageFocusedPen = new System.Drawing.Pen(this.HighLightColor))
                {
                    // Draw The Rectangle
                    pevent.Graphics.DrawRectangle(imageFocusedPen, rcFocus);
                }
            }
            // Runs only when the image for the current state is null, giving the plain Button
            // look.
            if (CallBase == true) base.OnPaint(pevent);

                // Otherwise, Use Standard NONE XP Button Paint
        }

        // Draws The Text On The Button
        private void DrawTheText(System.Windows.Forms.PaintEventArgs pevent)
        {
            if (DrawText)
            {
                // Calculate Where The Text Will Be Drawn, In This Case The Center
                System.Drawing.SizeF size;
                size = pevent.Graphics.MeasureString(this.Text, this.Font);
                // The measured text size is subtracted from the button size and halved to centre
                // the text. The difference is truncated to int before the integer division, so a
                // width of 100 and a text width of 41.5 give 58 and then x = 29. Text wider than
                // the button gives a negative x and is clipped on the left.
                System.Drawing.Point TextPointLoc = new System.Drawing.Point((int)(this.Width - size.Width) / 2, (int)(this.Height - size.Height) / 2);

                // The same state values as OnPaint choose the brush: 0 gives the normal colour, 1
                // the over colour, and anything else the down colour.
                if (m_CurrentState == 0)	// Draw The Normal Text
                    using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(m_TextNormalColor))
                        pevent.Graphics.DrawString(this.Text, this.Font, textBrush, TextPointLoc);
                else if (m_CurrentState == 1) // Draw The Over Text
                    using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(m_TextOverColor))
                        pevent.Graphics.DrawString(this.Text, this.Font, textBrush, TextPointLoc);
                else	// Draw The Down Text
                    using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(m_TextDownColor))
                        pevent.Graphics.DrawString(this.Text, this.Font, textBrush, TextPointLoc);
            }
        }

        // Event Handlers /////////////////////////////////////
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // Set The State To Over
            if (MouseOverImage != null)
            {
                // The over state is entered only if an over image exists; without one the state
                // stays where it was, so the button keeps its current look.
                m_CurrentState = 1;
            }
            // The base call still raises MouseMove for subscribers, whether or not the state
            // changed.
            base.OnMouseMove (e);
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseDownImage != null)
            {
                // State 2 ends when OnMouseMove sets 1 or OnMouseLeave sets 0.
                m_CurrentState = 2;
            }
            base.OnMouseDown (e);
        }
        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (NormalImage != null)
            {
                // The state returns to normal only when a normal image exists; otherwise the last
                // over or down state persists after the pointer leaves.
                m_CurrentState = 0;
            }
            base.OnMouseLeave (e);
        }

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        // Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit Dispose, not on the finalizer
            // path; base.Dispose then releases the control itself.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }
}
