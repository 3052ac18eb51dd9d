/*
 * Implements an image-based button that swaps the picture it paints as the mouse moves over it,
 * presses it and leaves it. The mouse handlers only record the current state in m_ButtonState, and
 * OnPaint reads that state to pick the image, so drawing and input share this one field. With
 * ShowPressedState on, each mouse-down flips m_ButtonPressed, and that latched flag keeps the
 * Pressed picture through hover and leave. When EnableState is false, painting falls back to the
 * ordinary button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace StateButton
{
	/// <summary>
	/// Visual states: Normal, Over for hover, Down while a momentary button is held, and Pressed
	/// for a latched toggle.
	/// </summary>
	public enum ButtonStatus
	{
		Normal, Over, Down, Pressed
	}
	
	public class StateButton: System.Windows.Forms.Button
	{
		/// <summary>
		/// Written by the mouse handlers and the ButtonPressed setter, and read only by OnPaint.
		/// </summary>
		private ButtonStatus m_ButtonState = ButtonStatus.Normal;
		/// <summary>
		/// 这个常在pressed状态
		/// </summary>
		bool m_ButtonPressed = false;
		/// <summary>
		/// The setter updates the visual state and repaints only when ShowPressedState is on;
		/// otherwise it just stores the flag.
		/// </summary>
		public bool ButtonPressed
		{
			set
			{
				m_ButtonPressed = value;
				if( ShowPressedState )
				{
					if( value )
						m_ButtonState = ButtonStatus.Pressed;
					else
						m_ButtonState = ButtonStatus.Normal;

					Invalidate();
				}
			}
			get
			{
				return( m_ButtonPressed );
			}
		}
		/// <summary>
		/// When false, OnPaint ignores the images and the focus frame and draws a standard button.
		/// </summary>
		bool m_EnableState = false;
		[Description("Enable The Button Show Different Status")]
		public bool EnableState
		{
			set
			{
				m_EnableState = value;
			}
			get
			{
				return( m_EnableState );
			}
		}
		
		bool m_ShowPressedState = false;
		[Description("If True Show The Pressed Status of The Button")]
		public bool ShowPressedState
		{
			get
			{
				return( m_ShowPressedState );
			}
			set
			{
				m_ShowPressedState = value;
			}
		}
		
		private Image m_NormalImage;
		[Description("The Image Which Displayed in Normal State")]
		public Image NormalImage
		{
			get
			{
				return( m_NormalImage );
			}
			set
			{
				m_NormalImage = value;
				// A null image leaves the current Size unchanged.
				if( null != value )
					Size = new Size( value.Width, value.Height );
			}
		}
		private Image m_OverImage;
		[Description("The Image Which Displayed in Mouse Over State")]
		public Image OverImage
		{
			get
			{
				return( m_OverImage );
			}
			set
			{
				m_OverImage = value;
			}
		}
		private Image m_DownImage;
		[Description("The Image Which Displayed in Mouse Down State")]
		public Image DownImage
		{
			get
			{
				return( m_DownImage );
			}
			set
			{
				m_DownImage = value;
			}
		}
		private Image m_PressedImage;
		[Description("The Image Which Displayed in Mouse Pressed State")]
		public Image PressedImage
		{
			get
			{
				return( m_PressedImage );
			}
			set
			{
				m_PressedImage = value;
			}
		}
		
		bool m_ShowHighLight = true;
		[Description("If True Draw Highlight Color on the Button when the button is Focused")]
		public bool ShowHighLight
		{
			get
			{
				return( m_ShowHighLight );
			}
			set
			{
				m_ShowHighLight = value;
			}
		}
		
		private Color m_HighLightColor;
		[Description("the Color Drwan when the Button Focused")]
		public Color HighLightColor
		{
			get
			{
				return( m_HighLightColor );
			}
			set
			{
				m_HighLightColor = value;
			}
		}
		 
		
		private System.ComponentModel.IContainer components = null;
		
		public StateButton()
		{
			InitializeComponent();

			// Keeps the control from resizing itself to its content, so the size taken from
			// NormalImage stands.
			AutoSize = false;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged (e);
			// Reapplies the image size once the control has a parent, in case layout changed Size
			// meanwhile.
			if( null != NormalImage )
				Size = new Size( NormalImage.Width, NormalImage.Height );
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			if( EnableState )
			{
				// Each image is stretched to ClientRectangle; if the image for the current state
				// is null, nothing is drawn for that state.
				if( m_ButtonState == ButtonStatus.Normal )
				{
					if( null != NormalImage )
						pevent.Graphics.DrawImage( NormalImage, ClientRectangle );
				}
				else if( m_ButtonState == ButtonStatus.Over )
				{
					if( null != OverImage )
						pevent.Graphics.DrawImage( OverImage, ClientRectangle );
				}
				else if( m_ButtonState == ButtonStatus.Down )
				{
					if( null != DownImage )
						pevent.Graphics.DrawImage( DownImage, ClientRectangle );
				}
				else if( m_ButtonState == ButtonStatus.Pressed )
				{
					if( null != PressedImage && ShowPressedState )
						pevent.Graphics.DrawImage( PressedImage, ClientRectangle );
				}

				if( Focused && ShowHighLight )
				{
					// Frame inset 2 pixels on each side: DrawRectangle covers width+1 pixels, so
					// for Width 40 the frame spans x 2 through 37.
					System.Drawing.Rectangle rect = new Rectangle(
						ClientRectangle.X + 2,
						ClientRectangle.Y + 2,
						Width - 5,
						Height - 5 );
					using( Pen pen = new Pen( HighLightColor ) )
						pevent.Graphics.DrawRectangle( pen, rect );
				}
			}
			else
				base.OnPaint(pevent);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// A latched toggle keeps its Pressed state when the pointer leaves.
			if( null != NormalImage && false == m_ButtonPressed )
				m_ButtonState = ButtonStatus.Normal;
			
			base.OnMouseLeave (e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if( null != OverImage && false == m_ButtonPressed )
				m_ButtonState = ButtonStatus.Over;
			
			base.OnMouseMove (e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Momentary mode shows Down while held; toggle mode flips the latched flag on every
			// mouse-down.
			if( false == ShowPressedState )
			{
				if( null != DownImage )
					m_ButtonState = ButtonStatus.Down;
			}
			else
			{
				if( null != PressedImage )
					m_ButtonState = ButtonStatus.Pressed;

				m_ButtonPressed = !m_ButtonPressed;
			}
			base.OnMouseDown (e);
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			if( false == ShowPressedState )
			{
				if( null != OverImage )
					m_ButtonState = ButtonStatus.Over;
			}
			else
			{
				// In toggle mode a released, unlatched button shows Over even if OverImage is
				// null, which then paints no image.
				if( m_ButtonPressed )
					m_ButtonState = ButtonStatus.Pressed;
				else
					m_ButtonState = ButtonStatus.Over;
			}

			base.OnMouseUp (mevent);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container before the base control is disposed.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
