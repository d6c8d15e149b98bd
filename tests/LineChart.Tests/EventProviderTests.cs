/*
 * Checks the event provider that LineChartLib declares for _DLineChartEvents_Event, with
 * FakeControl playing both the connection point container and the connection point. Provider
 * builds that provider over the fake the way the runtime would. Each handler added then advises
 * its own sink helper, which the tests fire into directly as the control would. Removal or Dispose
 * must unadvise by the cookies FakeControl handed out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using LineChartLib;
using Xunit;

namespace LineChart.Tests
{
    // The control's side of the connection: it hands out one connection point, keeps the sinks
    // advised to it and fires events into them.
    internal sealed class FakeControl : IConnectionPointContainer, IConnectionPoint
    {
        public Guid RequestedIid;
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
        public readonly List<int> Unadvised = new List<int>();
        /// <summary>
        /// Cookies start at 1 and rise by one per Advise, so the cookie lists asserted below name
        /// handlers in the order they were added.
        /// </summary>
        private int nextCookie = 1;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { RequestedIid = riid; ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = nextCookie++; Sinks.Add(pdwCookie, pUnkSink); }
        public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); Sinks.Remove(dwCookie); }

        /// <summary>
        /// Members the tests don't rely on throw, so a provider that called one would fail the
        /// test.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    public class EventProviderTests
    {
        // As the runtime does for a COM object cast to _DLineChartEvents_Event: the provider named
        // by ComEventInterfaceAttribute, built over the object.
        private static _DLineChartEvents_Event Provider(FakeControl control)
        {
            var attr = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DLineChartEvents_Event), typeof(ComEventInterfaceAttribute));
            Assert.Equal(typeof(_DLineChartEvents), attr.SourceInterface);
            // The provider is constructed with the control as its only argument, and that is where
            // it later finds the connection point.
            return (_DLineChartEvents_Event)Activator.CreateInstance(attr.EventProvider, control);
        }

        [Fact]
        public void MouseDownHandler_ReceivesControlEventThroughSinkHelper()
        {
            var control = new FakeControl();
            var events = Provider(control);
            short[] got = null;
            int gx = 0, gy = 0;
            events.MouseDown += (b, s, x, y) => { got = new[] { b, s }; gx = x; gy = y; };

            // Adding the handler is what made the provider ask for the connection point, by the
            // events interface's GUID.
            Assert.Equal(typeof(_DLineChartEvents).GUID, control.RequestedIid);
            var sink = Assert.IsType<_DLineChartEvents_SinkHelper>(Assert.Single(control.Sinks.Values));
            sink.MouseDown(1, 4, 300, 20);

            Assert.Equal(new short[] { 1, 4 }, got);
            Assert.Equal(300, gx);
            Assert.Equal(20, gy);
        }

        // Each sink helper carries one delegate: other events fired into it are dropped.
        [Fact]
        public void SinkHelper_OnlyForwardsItsOwnEvent()
        {
            var control = new FakeControl();
            var events = Provider(control);
            int clicks = 0;
            events.Click += () => clicks++;

            // Click is the only handler, so exactly one sink was advised.
            var sink = (_DLineChartEvents)Assert.Single(control.Sinks.Values);
            sink.DblClick();
            sink.MouseUp(1, 0, 2, 3);
            sink.Click();

            Assert.Equal(1, clicks);
        }

        [Fact]
        public void Remove_OneOfTwoHandlers_UnadvisesOnlyItsSink()
        {
            var control = new FakeControl();
            var events = Provider(control);
            int clicks = 0, doubles = 0;
            _DLineChartEvents_ClickEventHandler onClick = () => clicks++;
            events.Click += onClick;
            events.DblClick += () => doubles++;

            // onClick was added first and got cookie 1; the DblClick sink, cookie 2, must stay
            // advised and still deliver.
            events.Click -= onClick;

            Assert.Equal(new[] { 1 }, control.Unadvised);
            var remaining = (_DLineChartEvents)Assert.Single(control.Sinks.Values);
            remaining.DblClick();
            Assert.Equal(1, doubles);
            Assert.Equal(0, clicks);
        }

        [Fact]
        public void Dispose_UnadvisesEverySink()
        {
            var control = new FakeControl();
            var events = Provider(control);
            events.Click += () => { };
            events.MouseMove += (b, s, x, y) => { };

            ((IDisposable)events).Dispose();

            // Both sinks are unadvised, in the order they were advised.
            Assert.Equal(new[] { 1, 2 }, control.Unadvised);
        }
    }
}
