// Stand-in for the group box, status strip and message boxes of ReaLTaiizor.Controls (package
// ReaLTaiizor, not served here). The message boxes show their text in a small modal dialog.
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

    /// <summary>A modal dialog with the caption as title, the text as a label and an OK button.</summary>
    public class MessageDialog : Form
    {
        public Label Message { get; } = new Label { AutoSize = true, Location = new Point(16, 16), MaximumSize = new Size(420, 0) };

        public MessageDialog(string csText, string csCaption)
        {
            Text = csCaption;
            Message.Text = csText;
            Button cOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(Message.PreferredSize.Width + 32 < 260 ? 260 : Message.PreferredSize.Width + 32, Message.PreferredSize.Height + 72);
            cOk.Location = new Point(ClientSize.Width - 91, ClientSize.Height - 35);
            Controls.Add(Message);
            Controls.Add(cOk);
            AcceptButton = cOk;
        }
    }

    public static class PoisonMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            using (MessageDialog cDialog = new MessageDialog(text, caption))
                return cDialog.ShowDialog(owner);
        }
    }

    public static class CrownMessageBox
    {
        public static DialogResult ShowInformation(string text, string caption)
        {
            using (MessageDialog cDialog = new MessageDialog(text, caption))
                return cDialog.ShowDialog();
        }
    }
}
