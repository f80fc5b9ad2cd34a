/*
 * A fixed-size modal dialog that collects free multiline text and exposes it through UserInput
 * once the dialog closes with OK. The OK button's click handler is the only place UserInput is
 * set, so a caller should read it only after ShowDialog returns DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TokenDotNet
{
    public class AddNoteForm : Form
    {
        /// <summary>
        /// Stays null after Cancel or Escape, because only the OK click handler assigns it.
        /// </summary>
        public string UserInput { get; private set; }

        public AddNoteForm()
        {
            TextBox inputTextBox = new TextBox
            {
                Location = new Point(20, 20),
                Width = 260,
                Height = 260,
                Multiline = true,
                ScrollBars = ScrollBars.Vertical
            };
            Controls.Add(inputTextBox);

            Button cancelButton = new Button
            {
                Text = "İptal",
                Location = new Point(40, 300),
                DialogResult = DialogResult.Cancel
            };
            Controls.Add(cancelButton);

            Button okButton = new Button
            {
                Text = "Not Ekle",
                Location = new Point(120, 300),
                DialogResult = DialogResult.OK
            };
            okButton.Click += (s, e) =>
            {
                // Carriage returns are stripped so lines end in a bare newline, e.g. "a\r\nb"
                // becomes "a\nb".
                UserInput = inputTextBox.Text.Replace("\r", "");
            };
            Controls.Add(okButton);

            Text = "Not Ekle";
            // Lets Escape close the dialog with DialogResult.Cancel.
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 340);
        }
    }
}
