using System.Windows.Forms;
using Xunit;

namespace NetTalk.Tests
{
    public class PanelTests
    {
        [Fact]
        public void TextsFollowTheLanguage()
        {
            NetTalk n = new NetTalk();
            n.Language = Languages.English;
            Assert.StartsWith("DRIVER PARAMETERS:", n.GetDriverProperties(1));
            n.Language = Languages.Castellano;
            Assert.StartsWith("PARAMETROS DEL DRIVER:", n.GetDriverProperties(1));
            Assert.Contains("- Cantidad de puntos: ", n.GetDriverProperties(1));
        }

        [Fact]
        public void XLateRules()
        {
            NetTalk n = new NetTalk();
            n.Language = Languages.Castellano;
            Assert.Equal("Tanto inglés como castellano", Forms.Call(n, "XLate", "Tanto [[English||inglés]] como [[Spanish||castellano]]"));
            Assert.Equal("Missing ']]' in <[[a||b>", Forms.Call(n, "XLate", "[[a||b"));
            Assert.Equal("Missing '||' in <[[a]]>", Forms.Call(n, "XLate", "[[a]]"));
        }

        [Fact]
        public void FreezeStateSurvivesHideAndShow()
        {
            NetTalk n = new NetTalk();
            n.FreezePanel = false;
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

            n.PanelLines = 2;
            Assert.Equal("line 4\nline 5", n.PanelText.Replace("\r", ""));

            n.ResizePanel(-1);
            Assert.Equal(string.Empty, n.PanelText);

            n.FreezePanel = true;
            n.WriteToPanel("frozen");
            Assert.Equal(string.Empty, n.PanelText);
        }
            [Fact]
        public void MenuWithoutConnection()
        {
            NetTalk n = new NetTalk();
            n.DateTimeFormat = string.Empty;
            Forms.Call(n, "hidePanelToolStripMenuItem_Click", null, null);
            Assert.False(n.ShowPanel);
            Forms.Call(n, "hidePanelToolStripMenuItem_Click", null, null);
            Assert.True(n.ShowPanel);
            Forms.Call(n, "freezePanelToolStripMenuItem_Click", null, null);
            Assert.True(n.FreezePanel);
            Forms.Call(n, "freezePanelToolStripMenuItem_Click", null, null);
            Assert.False(n.FreezePanel);

            Forms.Call(n, "abortCommunicationToolStripMenuItem_Click", null, null);
            Forms.Call(n, "closeConnectionToolStripMenuItem_Click", null, null);
            Forms.Call(n, "reconnectToolStripMenuItem_Click", null, null);
            Assert.Equal("No communication active\nConnection is already closed\nReconnecting socket...\nNo previous connection exists yet", n.PanelText.Replace("\r", ""));
            Forms.Call(n, "clearPanelToolStripMenuItem_Click", null, null);
            Assert.Equal(string.Empty, n.PanelText);

            // About: the control's name and version, closed with its button.
            string about = null;
            Timer timer = new Timer();
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "xabout")
                    {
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
