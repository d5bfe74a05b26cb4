// Stand-in for the group box, status strip and message boxes of ReaLTaiizor.Controls (package
// ReaLTaiizor, not served here). The message boxes are WinForms' own.
using System.Drawing;
using System.Windows.Forms;

namespace ReaLTaiizor.Controls
{
    /// <summary>A group box with its frame in BorderColor.</summary>
    public class CrownGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Parent?.BackColor ?? BackColor);
            using (Pen cPen = new Pen(BorderColor))
                e.Graphics.DrawRectangle(cPen, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(6, 4), ForeColor);
        }
    }

    public class CrownStatusStrip : StatusStrip
    {
    }

    public static class PoisonMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }
    }

    public static class CrownMessageBox
    {
        public static DialogResult ShowInformation(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
