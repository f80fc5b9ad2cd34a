using System;
using System.Windows.Forms;

namespace TokenDotNet.Example
{
    /// <summary>
    /// Does what a calling program does: shows each dialog in turn and prints what it hands back.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            using (AddNoteForm noteForm = new AddNoteForm())
            {
                Print("AddNoteForm", noteForm.ShowDialog(), noteForm.UserInput);
            }

            using (SendJsonForm jsonForm = new SendJsonForm())
            {
                Print("SendJsonForm", jsonForm.ShowDialog(), jsonForm.UserInput);
            }
        }

        /// <summary>
        /// Prints one line: the dialog, its DialogResult and its UserInput, with line breaks shown
        /// as \n and null where it stayed unset.
        /// </summary>
        private static void Print(string dialog, DialogResult result, string userInput)
        {
            string shown = userInput == null ? "null" : "\"" + userInput.Replace("\n", "\\n") + "\"";
            Console.WriteLine(dialog + ": DialogResult=" + result + ", UserInput=" + shown);
        }
    }
}
