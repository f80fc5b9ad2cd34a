/*
 * Exercises both dialogs as a calling program would. A Shown handler fills the form's only TextBox
 * and clicks a button by its caption, and the test then checks the DialogResult and UserInput. The
 * note form strips carriage returns, the send form keeps the text as typed, and Cancel leaves
 * UserInput null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms can hang when two threads show modal dialogs at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TokenDotNet.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Shows the dialog as a caller does; once it is shown, types the text and clicks the button
        /// with the given caption.
        /// </summary>
        private static DialogResult ShowAndClick(Form form, string text, string buttonText)
        {
            // Shown fires once the modal loop is running, so the click closes the dialog and
            // ShowDialog returns that click's result.
            form.Shown += (s, e) =>
            {
                // Single throws on zero or several TextBoxes, failing the test instead of filling
                // the wrong box.
                form.Controls.OfType<TextBox>().Single().Text = text;
                form.Controls.OfType<Button>().Single(b => b.Text == buttonText).PerformClick();
            };
            return form.ShowDialog();
        }

        [Fact]
        public void NoteButtonClosesWithOkAndDropsCarriageReturns()
        {
            using (AddNoteForm form = new AddNoteForm())
            {
                Assert.Equal(DialogResult.OK, ShowAndClick(form, "a\r\nb", "Not Ekle"));
                Assert.Equal("a\nb", form.UserInput);
            }
        }

        [Theory]
        [InlineData("Ödeme Gönder", DialogResult.Yes)]
        [InlineData("Sepet Gönder", DialogResult.OK)]
        public void SendButtonsCloseWithTheirResultAndTheTextAsTyped(string buttonText, DialogResult expected)
        {
            using (SendJsonForm form = new SendJsonForm())
            {
                // Here "\r\n" comes back unchanged, unlike in the note form.
                Assert.Equal(expected, ShowAndClick(form, "{\r\n\"a\": 1}", buttonText));
                Assert.Equal("{\r\n\"a\": 1}", form.UserInput);
            }
        }

        [Theory]
        [InlineData(typeof(AddNoteForm))]
        [InlineData(typeof(SendJsonForm))]
        public void CancelClosesWithCancelAndLeavesUserInputNull(Type formType)
        {
            using (Form form = (Form)Activator.CreateInstance(formType))
            {
                Assert.Equal(DialogResult.Cancel, ShowAndClick(form, "typed", "İptal"));
                // UserInput is read by reflection because the variable is typed as Form.
                Assert.Null(formType.GetProperty("UserInput").GetValue(form));
            }
        }
    }
}
