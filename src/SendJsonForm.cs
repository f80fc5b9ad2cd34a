/*
 * A modal dialog that takes pasted text and offers two submit buttons, told apart only by the
 * DialogResult each one closes with. The payment button yields Yes and the basket button yields
 * OK, so the caller branches on ShowDialog's return value and then reads UserInput. Both buttons
 * store the text box content unchanged, keeping any carriage returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TokenDotNet
{
    public class SendJsonForm : Form
    {
        /// <summary>
        /// Stays null after Cancel or Escape, because only the two submit handlers assign it.
        /// </summary>
        public string UserInput { get; private set; }

        public SendJsonForm()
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
                Location = new Point(40, 310),
                DialogResult = DialogResult.Cancel
            };
            Controls.Add(cancelButton);

            // Closing with Yes rather than OK is what marks this choice as payment to the caller.
            Button paymentButton = new Button
            {
                Text = "Ödeme Gönder",
                Location = new Point(120, 300),
                DialogResult = DialogResult.Yes,
                Height = 40
            };
            paymentButton.Click += (s, e) =>
            {
                // The text is kept as typed, so Windows line breaks stay "\r\n" here.
                UserInput = inputTextBox.Text;
            };
            Controls.Add(paymentButton);

            // Closing with OK marks this choice as basket to the caller.
            Button basketButton = new Button
            {
                Text = "Sepet Gönder",
                Location = new Point(200, 300),
                DialogResult = DialogResult.OK,
                Height = 40
            };
            basketButton.Click += (s, e) =>
            {
                UserInput = inputTextBox.Text;
            };
            Controls.Add(basketButton);

            Text = "Json Gönder";
            // Lets Escape close the dialog with DialogResult.Cancel.
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 360);
        }
    }
}
