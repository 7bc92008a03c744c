using System;
using System.Drawing;
using System.Windows.Forms;

namespace AdvancedControl
{
    /// <summary>
    /// A progress bar that fills Value percent of itself in ForeColor over BackColor, inside a
    /// one-pixel border in BorderColor
    /// </summary>
    public class CProgressBar : Control
    {
        public enum TextStyleType
        {
            None
        }

        int _value;
        Color _borderColor = Color.Black;
        Orientation _orientation = Orientation.Horizontal;

        public CProgressBar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// From 0 to 100; other values are held at the nearer end
        /// </summary>
        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set { _orientation = value; Invalidate(); }
        }

        // Kept from the designer; None draws no text.
        public TextStyleType TextStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle fill = new Rectangle(1, 1, Width - 2, Height - 2);
            if (Orientation == Orientation.Horizontal)
                fill.Width = fill.Width * Value / 100;
            else
            {
                int height = fill.Height * Value / 100;
                fill.Y = fill.Bottom - height;
                fill.Height = height;
            }
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.FillRectangle(brush, fill);
            using (Pen pen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
