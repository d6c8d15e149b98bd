/*
 * Checks the control's panel alone, with no connection: how malformed [[English||Castellano]]
 * texts are written, how hiding the panel freezes it and showing restores its previous freeze
 * state, how the line limit trims old lines, and the clear and About menu commands, reached
 * through their handlers by name.
 */
using System.Windows.Forms;
using Xunit;

namespace NetTalk.Tests
{
    public class PanelTests
    {
        // A malformed [[English||Castellano]] text is written with what it misses.
        [Fact]
        public void XLateRules()
        {
            NetTalk n = new NetTalk();
            // An empty format drops the timestamp prefix, so panel lines hold only the written
            // text.
            n.DateTimeFormat = string.Empty;
            n.WriteToPanel("[[a||b");
            n.WriteToPanel("[[a]]");
            Assert.Equal("Missing ']]' in <[[a||b>\nMissing '||' in <[[a]]>", n.PanelText.Replace("\r", ""));
        }

        [Fact]
        public void FreezeStateSurvivesHideAndShow()
        {
            NetTalk n = new NetTalk();
            n.FreezePanel = false;
            // Hiding the panel freezes it, and showing it again restores the freeze state it had
            // before.
            n.ShowPanel = false;
            Assert.True(n.FreezePanel);
            n.ShowPanel = true;
            Assert.False(n.FreezePanel);

            n.FreezePanel = true;
            n.ShowPanel = false;
            n.ShowPanel = true;
            Assert.True(n.FreezePanel);
        }

        [Fact]
        public void PanelKeepsItsLastLines()
        {
            NetTalk n = new NetTalk();
            n.DateTimeFormat = string.Empty;
            n.PanelLines = 3;
            for (int i = 1; i <= 5; i++) { n.WriteToPanel("line " + i); }
            Assert.Equal("line 3\nline 4\nline 5", n.PanelText.Replace("\r", ""));

            // Lowering the limit trims lines already shown, keeping the newest.
            n.PanelLines = 2;
            Assert.Equal("line 4\nline 5", n.PanelText.Replace("\r", ""));

            // A negative size empties the panel.
            n.ResizePanel(-1);
            Assert.Equal(string.Empty, n.PanelText);

            n.FreezePanel = true;
            // A frozen panel drops new lines instead of queuing them.
            n.WriteToPanel("frozen");
            Assert.Equal(string.Empty, n.PanelText);
        }
        [Fact]
        public void MenuWithoutConnection()
        {
            NetTalk n = new NetTalk();
            n.WriteToPanel("text");
            Forms.Call(n, "clearPanelToolStripMenuItem_Click", null, null);
            Assert.Equal(string.Empty, n.PanelText);

            // About: the control's name and version, closed with its button.
            string about = null;
            // The About call does not return until its dialog closes, so this timer, ticking in
            // the dialog's message loop, reads the dialog and clicks its close button.
            Timer timer = new Timer();
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "xabout")
                    {
                        // Children are read by position: index 1 holds the version text and index
                        // 2 the close button.
                        about = f.Text + "|" + f.Controls[1].Text;
                        ((Button)f.Controls[2]).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            Forms.Call(n, "aboutToolStripMenuItem_Click", null, null);
            timer.Stop();
            Assert.Equal("About NetTalk|Version " + typeof(NetTalk).Assembly.GetName().Version, about);
        }
    }
}
