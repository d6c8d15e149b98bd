/*
 * Shows a standard message box owned by a tiny topmost helper form, so the dialog opens above
 * other windows. The shorter overloads forward with an empty title and an OK button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace NetTalk
{
    /// <summary>
    /// Custom MessageBox class to show always on Top. It needs an active form.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string message)
        {
            return Show(message, String.Empty, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string message, string title)
        {
            return Show(message, title, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string message, string title, MessageBoxButtons buttons)
        {
            // A 1x1 owner form is shown, focused and made topmost before the dialog opens, because
            // a message box stays above its owner window; the form is disposed once the user
            // answers.
            Form topmostForm = new System.Windows.Forms.Form();
            topmostForm.Size = new System.Drawing.Size(1, 1);
            topmostForm.StartPosition = FormStartPosition.Manual;

            Rectangle screenCanvas = SystemInformation.VirtualScreen;
            topmostForm.Location = new System.Drawing.Point(screenCanvas.Bottom + 10,
                screenCanvas.Right + 10);

            topmostForm.Show();
            topmostForm.Focus();
            topmostForm.BringToFront();
            topmostForm.TopMost = true;

            DialogResult result = MessageBox.Show(topmostForm, message, title, buttons);
            topmostForm.Dispose();

            return result;
        }
    }
}
