/*
 * Builds and shows a small modal form with a caption, one text box and OK and Cancel buttons. It
 * returns which button closed the form and passes the edited text back through the ref parameter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenvaNex
{
    public class Tools
    {

        private static string licenseInfo = "HEY! YOU DISASSEMBLED MY SOFTWARE! It took a lot of time to program everything. So don't be a jerk and copy my intellectual property without permission. Feel free to send me a message at contact@toolsmith.example ... I would love to hear from you!";

        public static DialogResult ShowTextInputDialog(string title, ref string input)
        {
            // All control positions below are derived from this 250 by 90 client area.
            System.Drawing.Size size = new System.Drawing.Size(250, 90);
            Form inputBox = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedDialog,
                ClientSize = size,
                Text = Application.ProductName,
                MinimizeBox = false,
                MaximizeBox = false,
                StartPosition = FormStartPosition.CenterParent
            };

            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Size = new System.Drawing.Size(size.Width - 10, 13);
            label.Location = new Point(5, 5);
            label.Text = title;
            inputBox.Controls.Add(label);

            System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
            textBox.Size = new System.Drawing.Size(size.Width - 10, 23);
            textBox.Location = new System.Drawing.Point(5, 23);
            textBox.Text = input;
            inputBox.Controls.Add(textBox);

            System.Windows.Forms.Button okButton = new System.Windows.Forms.Button();
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // Buttons are 75 pixels wide and placed in 80-pixel steps from the right edge: OK at x
            // 90 and Cancel at x 170. This leaves 5 pixels between them and at the right margin.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 59);
            inputBox.Controls.Add(okButton);

            System.Windows.Forms.Button cancelButton = new System.Windows.Forms.Button();
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 59);
            inputBox.Controls.Add(cancelButton);

            // Enter triggers OK and Escape triggers Cancel, and each closes the form with its
            // DialogResult.
            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog();
            // The text is copied back whatever the result, so after Cancel input still holds what
            // was typed. Callers must check the returned value before using it.
            input = textBox.Text;
            return result;
        }

    }
}
