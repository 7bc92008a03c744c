using System.Drawing;
using System.Windows.Forms;

namespace AdvancedForm
{
    /// <summary>
    /// The base of the setup screens: a window whose background is an image
    /// </summary>
    public class ImagedForm : Form
    {
        /// <summary>
        /// Paints the image, unscaled, from the window's top-left corner as its background
        /// </summary>
        public void SetBackground(Image image)
        {
            BackgroundImageLayout = ImageLayout.None;
            BackgroundImage = image;
        }
    }
}
