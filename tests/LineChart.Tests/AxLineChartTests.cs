using System;
using System.Drawing;
using System.Windows.Forms;
using AxLineChartLib;
using Xunit;

namespace LineChart.Tests
{
    // Under Mono no ActiveX control can be hosted, so an AxLineChart is created but never shown:
    // its ocx stays null, which is the state the guard is for.
    public class AxLineChartGuardTests
    {
        // Mono's InvalidActiveXStateException.ToString() is "<kind>:<member>".
        [Fact]
        public void PropertyGet_BeforeControlExists_ThrowsNamingMember()
        {
            var chart = new AxLineChart();
            var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => { var v = chart.Pen1MaxValue; });
            Assert.Equal("PropertyGet:Pen1MaxValue", ex.ToString());
        }

        [Fact]
        public void PropertySet_BeforeControlExists_ThrowsNamingMember()
        {
            var chart = new AxLineChart();
            var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => chart.GridColor = Color.Blue);
            Assert.Equal("PropertySet:GridColor", ex.ToString());
        }

        [Fact]
        public void Method_BeforeControlExists_ThrowsNamingMember()
        {
            var chart = new AxLineChart();
            var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => chart.SetPenValue(1, 2, 3.5));
            Assert.Equal("Invoke:SetPenValue", ex.ToString());
        }

        // BackColor is the one member without the guard: before the control exists it keeps the
        // value on the base control.
        [Fact]
        public void BackColor_BeforeControlExists_IsKeptWithoutThrowing()
        {
            var chart = new AxLineChart();
            chart.BackColor = Color.Red;
            Assert.Equal(Color.Red, chart.BackColor);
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

        [Fact]
        public void Event_WithNoHandler_IsDropped()
        {
            var multicaster = new AxLineChartEventMulticaster(new AxLineChart());
            multicaster.DblClick();
            multicaster.MouseUp(1, 0, 5, 6);
        }
    }
}
