using System;
using AxLineChartLib;
using Xunit;

namespace LineChart.Tests
{
    // Under Mono no ActiveX control can be hosted, so an AxLineChart is created but never shown:
    // its ocx stays null, which is the state the guard is for.
    public class AxLineChartGuardTests
    {
        // BackColor alone has no guard: it keeps its value on the base control.
        [Fact]
        public void EveryPropertyAndMethodNamesItself()
        {
            int members = AxWrapper.Tests.Guards.EveryMemberNamesItself(new AxLineChart(), "BackColor");
            Assert.True(members > 100, members.ToString());
        }
    }

    // The control calls the multicaster; these calls stand for the control firing its events.
    public class AxLineChartEventTests
    {
        [Fact]
        public void Click_ReachesClickEvent_WithWrapperAsSender()
        {
            var chart = new AxLineChart();
            object sender = null;
            EventArgs args = null;
            chart.ClickEvent += (s, e) => { sender = s; args = e; };

            new AxLineChartEventMulticaster(chart).Click();

            Assert.Same(chart, sender);
            Assert.NotNull(args);
        }

        [Fact]
        public void MouseDown_ReachesMouseDownEvent_WithButtonShiftAndPosition()
        {
            var chart = new AxLineChart();
            object sender = null;
            _DLineChartEvents_MouseDownEvent args = null;
            chart.MouseDownEvent += (s, e) => { sender = s; args = e; };

            new AxLineChartEventMulticaster(chart).MouseDown(2, 1, 120, 45);

            Assert.Same(chart, sender);
            Assert.Equal(2, args.button);
            Assert.Equal(1, args.shift);
            Assert.Equal(120, args.x);
            Assert.Equal(45, args.y);
        }
    }
}
