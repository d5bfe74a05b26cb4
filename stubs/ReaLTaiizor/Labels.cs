// Stand-in for the labels of ReaLTaiizor.Controls (package ReaLTaiizor, not served here).
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ReaLTaiizor.Controls
{
    public class NightLabel : Label
    {
    }

    public class NightLinkLabel : LinkLabel
    {
    }

    /// <summary>A label whose text takes the fore colour of its active side.</summary>
    public class NightHeaderLabel : Label
    {
        public enum PanelSide { Left, Right }

        public Color LeftSideForeColor { get; set; }
        public Color RightSideForeColor { get; set; }
        public PanelSide Side { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint;
            Color cFore = Side == PanelSide.Left ? LeftSideForeColor : RightSideForeColor;
            using (Brush cBrush = new SolidBrush(cFore.IsEmpty ? ForeColor : cFore))
                e.Graphics.DrawString(Text, Font, cBrush, ClientRectangle);
        }
    }
}
