/*
 * Builds a fixed-size dialog that shows the control name and the assembly version, with each
 * caption passed through XLate so the chosen language picks the English or Castellano half.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NetTalk
{
    /// <summary>
    /// About dialog of the NetTalk control: its name and version, closed with its button.
    /// </summary>
    internal class xabout : Form
    {
        private Languages _language;
        private Label labelName;
        private Label labelVersion;
        private Button buttonClose;

        public xabout(Languages language)
        {
            // This is set before any XLate call, because XLate reads it to choose a half.
            _language = language;
            labelName = new Label();
            labelVersion = new Label();
            buttonClose = new Button();
            labelName.AutoSize = true;
            labelName.Location = new Point(12, 15);
            // Font is the form's own font, so the name is a bold copy of it.
            labelName.Font = new Font(Font, FontStyle.Bold);
            labelName.Text = "NetTalk";
            labelVersion.AutoSize = true;
            labelVersion.Location = new Point(12, 40);
            labelVersion.Text = XLate("[[Version||Versión]]") + " " + typeof(xabout).Assembly.GetName().Version.ToString();
            buttonClose.Location = new Point(95, 70);
            buttonClose.Text = XLate("[[Close||Cerrar]]");
            buttonClose.DialogResult = DialogResult.OK;
            // A button with a DialogResult closes a modally shown form, and as both accept and
            // cancel button it answers Enter and Escape.
            AcceptButton = buttonClose;
            CancelButton = buttonClose;
            ClientSize = new Size(260, 105);
            Controls.Add(labelName);
            Controls.Add(labelVersion);
            Controls.Add(buttonClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = XLate("[[About||Acerca de]]") + " NetTalk";
        }

        // Texts come as "[[English||Castellano]]": the half of the selected language is shown.
        private string XLate(string text)
        {
            // Drops the two bracket characters at each end and splits on "||", so
            // "[[Close||Cerrar]]" gives Close and Cerrar.
            string[] texts = text.Substring(2, text.Length - 4).Split(new string[] { "||" }, StringSplitOptions.None);
            // Every language except Castellano gets the first, English, half.
            return (_language == Languages.Castellano) ? texts[1] : texts[0];
        }
    }
}
