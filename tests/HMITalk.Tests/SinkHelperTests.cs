using System;
using HMITalkLib;
using Xunit;

namespace HMITalk.Tests
{
    // The interop sink helper is what the control calls through _DHMITalkEvents; its constructor is
    // internal (made by the interop layer), so the tests make it through reflection.
    public class SinkHelperTests
    {
        private static _DHMITalkEvents_SinkHelper NewSink()
        {
            return (_DHMITalkEvents_SinkHelper)Activator.CreateInstance(typeof(_DHMITalkEvents_SinkHelper), true);
        }

        [Fact]
        public void HandsEachEventToItsDelegate()
        {
            _DHMITalkEvents_SinkHelper sink = NewSink();
            _DHMITalkEvents control = sink;
            control.OnPointValueChanged(2); // no delegate yet: dropped
            bool cancel = false;
            control.OnRequestStart(ref cancel);
            Assert.False(cancel);

            short point = -1;
            sink.m_OnPointValueChangedDelegate = p => point = p;
            sink.m_OnRequestStartDelegate = (ref bool c) => c = true;
            control.OnPointValueChanged(9);
            control.OnRequestStart(ref cancel);
            Assert.Equal(9, point);
            Assert.True(cancel);
        }
    }
}
