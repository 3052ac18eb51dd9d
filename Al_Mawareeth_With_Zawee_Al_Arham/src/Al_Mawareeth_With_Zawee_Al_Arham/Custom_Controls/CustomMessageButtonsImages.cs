/*
 * Holds the normal, over and pressed images for one dialog button, with a size taken from the
 * normal image that CalPoints uses to lay the buttons out.
 */
namespace Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls
{
    public class CustomMessageButtonsImages
    {
        // Variables For The Button Images (set in constructor)
        public System.Drawing.Image m_NormalImage;
        public System.Drawing.Image m_MouseOverImage;
        public System.Drawing.Image m_MouseDownImage;

        private System.Drawing.Size _DefaultSize;

        // Properties
        public System.Drawing.Size DefaultSize
        {
            get { return _DefaultSize; }
        }


        // Constructor
        public CustomMessageButtonsImages(System.Drawing.Image NormalImage,
                System.Drawing.Image MouseOverImage,
                System.Drawing.Image MouseDownImage)
        {
            this.m_NormalImage = NormalImage;
            this.m_MouseOverImage = MouseOverImage;
            this.m_MouseDownImage = MouseDownImage;
            // NormalImage must not be null; its size is read once here, and DefaultSize has no
            // setter.
            _DefaultSize = NormalImage.Size;
        }
    }
}
