/*
 * Shows a small fixed-size modal form with a prompt label, a prefilled text box and OK and Cancel
 * buttons. It hands back both the button result and the typed text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalsaBex.BLL
{
    public static class RTP_Utilities
    {
        /// <summary>
        /// A modal box asking for one line of text, prefilled with defaultValue.
        /// </summary>
        public static DialogResult GetInput(string prompt, out string value, string defaultValue)
        {
            using (Form form = new Form())
            {
                Label label = new Label { Text = prompt, Location = new Point(12, 12), AutoSize = true };
                TextBox textBox = new TextBox { Text = defaultValue, Location = new Point(12, 36), Width = 260 };
                // Each button's DialogResult closes the modal form with that result, and
                // AcceptButton and CancelButton make Enter and Escape do the same.
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 68) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 68) };
                form.Text = prompt;
                form.ClientSize = new Size(284, 103);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                DialogResult result = form.ShowDialog();
                // The text is copied out whatever the result, so a caller still gets the edited
                // text after Cancel and must check the returned DialogResult. Reading it here
                // works because ShowDialog hides the form instead of disposing it; the using block
                // disposes it only afterwards.
                value = textBox.Text;
                return result;
            }
        }
    }
}
