// Stand-in for the Krypton Toolkit, written from this project's callers: the message box and the
// input box.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the standard Windows Forms message box; the real KryptonMessageBox shows its
            // own Krypton-styled window. Both return the DialogResult of the button pressed.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Asks for one line of text; returns it, or "" when the window is cancelled.
    /// </summary>
    public static class KryptonInputBox
    {
        public static string Show(IWin32Window owner, string prompt, string caption)
        {
            using (KryptonForm form = new KryptonForm())
            {
                Label label = new Label();
                label.Text = prompt;
                label.SetBounds(9, 9, 280, 20);
                TextBox textBox = new TextBox();
                textBox.SetBounds(9, 32, 280, 20);
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(133, 62, 75, 25);
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(214, 62, 75, 25);
                form.Text = caption;
                form.ClientSize = new System.Drawing.Size(298, 96);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(owner) == DialogResult.OK ? textBox.Text : string.Empty;
            }
        }
    }
}
