// Stand-in for FontAwesome.Sharp's IconButton (package FontAwesome.Sharp, not served here): a
// button that draws its icon as a vector glyph in IconColor instead of from the icon font.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar { None, ArrowsRotate }

    public enum IconFont { Auto }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IconChar != IconChar.ArrowsRotate)
                return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float fSize = IconSize * 0.6f;
            RectangleF r = new RectangleF((Width - fSize) / 2, (Height - fSize) / 2, fSize, fSize);
            using (Pen cPen = new Pen(IconColor, IconSize / 10f) { CustomEndCap = new AdjustableArrowCap(3, 3) })
            {
                e.Graphics.DrawArc(cPen, r, 200, 140);
                e.Graphics.DrawArc(cPen, r, 20, 140);
            }
        }
    }
}
