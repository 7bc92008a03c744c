using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedControl
{
    /// <summary>
    /// A button drawn from images: Image, ImageChecked while Checked, ImageDisable while disabled,
    /// with its Text beside or over it. Checked changes only when it is set.
    /// </summary>
    public class CSimpleButton : Control
    {
        bool _checked;
        Image _image;
        Image _imageChecked;
        Image _imageDisable;
        ToolStripItemDisplayStyle _displayStyle = ToolStripItemDisplayStyle.ImageAndText;
        ContentAlignment _imageAlign = ContentAlignment.MiddleCenter;
        ContentAlignment _textAlign = ContentAlignment.MiddleCenter;

        public CSimpleButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Invalidate(); }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; Invalidate(); }
        }

        public Image ImageChecked
        {
            get { return _imageChecked; }
            set { _imageChecked = value; Invalidate(); }
        }

        public Image ImageDisable
        {
            get { return _imageDisable; }
            set { _imageDisable = value; Invalidate(); }
        }

        public ToolStripItemDisplayStyle DisplayStyle
        {
            get { return _displayStyle; }
            set { _displayStyle = value; Invalidate(); }
        }

        public ContentAlignment ImageAlign
        {
            get { return _imageAlign; }
            set { _imageAlign = value; Invalidate(); }
        }

        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        // Kept from the designer; drawing does not use them.
        public bool AutoImageDown { get; set; }
        public bool AutoImageOver { get; set; }
        public bool IsOverAsDown { get; set; }
        public bool ShowFocus { get; set; }
        public float CustomLineSpacing { get; set; }
        public DialogResult DialogResult { get; set; }
        public Color OverBackColor { get; set; }
        public Color RoundedRectangleColor { get; set; }
        public Color OverRoundedRectangleColor { get; set; }
        public Color CheckedRoundedRectangleColor { get; set; }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = Image;
            if (!Enabled && ImageDisable != null)
                image = ImageDisable;
            else if (Checked && ImageChecked != null)
                image = ImageChecked;

            if (image != null && (DisplayStyle & ToolStripItemDisplayStyle.Image) != 0)
                e.Graphics.DrawImage(image, Place(image.Size, ImageAlign));

            if ((DisplayStyle & ToolStripItemDisplayStyle.Text) != 0)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, BorderPanel.TextFlags(TextAlign));
        }

        Rectangle Place(Size size, ContentAlignment align)
        {
            int x = 0, y = 0;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                x = (Width - size.Width) / 2;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = Width - size.Width;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                y = (Height - size.Height) / 2;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = Height - size.Height;
            return new Rectangle(new Point(x, y), size);
        }
    }
}
