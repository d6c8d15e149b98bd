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
    }
}
