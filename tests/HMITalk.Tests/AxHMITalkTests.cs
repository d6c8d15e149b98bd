using System;
using System.Collections.Generic;
using System.Reflection;
using AxHMITalkLib;
using Xunit;

namespace HMITalk.Tests
{
    // No ActiveX control can be hosted under Mono, so the wrapper is only constructed: its members
    // meet the guard, and the control's side of the event path is played by calling the multicaster.
    public class AxHMITalkGuardTests
    {
        [Fact]
        public void EveryPropertyAndMethodNamesItself()
        {
            int members = AxWrapper.Tests.Guards.EveryMemberNamesItself(new AxHMITalk());
            Assert.True(members > 500, members.ToString());
        }
    }

    public class AxHMITalkEventTests
    {
        [Fact]
        public void PointValueChangedReachesTheFormWithItsPoint()
        {
            AxHMITalk ax = new AxHMITalk();
            object sender = null;
            short point = -1;
            ax.OnPointValueChanged += (s, e) => { sender = s; point = e.point; };
            new AxHMITalkEventMulticaster(ax).OnPointValueChanged(7);
            Assert.Same(ax, sender);
            Assert.Equal(7, point);
        }

        [Fact]
        public void RequestStartHandsTheHandlersCancelBackToTheControl()
        {
            AxHMITalk ax = new AxHMITalk();
            AxHMITalkEventMulticaster control = new AxHMITalkEventMulticaster(ax);
            bool cancel = false;
            control.OnRequestStart(ref cancel);
            Assert.False(cancel); // no handler: the control's value comes back

            bool seen = true;
            ax.OnRequestStart += (s, e) => { seen = e.cancel; e.cancel = true; };
            control.OnRequestStart(ref cancel);
            Assert.False(seen);
            Assert.True(cancel);
        }

        // Every event of the control raises the wrapper event of the same name (Click: ClickEvent),
        // once, and no other, with the arguments its handler takes (plain EventArgs when it has none).
        [Fact]
        public void EveryControlEventRaisesItsOwnWrapperEvent()
        {
            MethodInfo[] events = typeof(HMITalkLib._DHMITalkEvents).GetMethods();
            Assert.Equal(79, events.Length);
            foreach (MethodInfo fired in events)
            {
                AxHMITalk ax = new AxHMITalk();
                List<string> raised = new List<string>();
                string expected = null;
                foreach (MethodInfo m in events)
                {
                    EventInfo ev = typeof(AxHMITalk).GetEvent(m.Name == "Click" ? "ClickEvent" : m.Name);
                    Assert.True(ev != null, m.Name);
                    ev.AddEventHandler(ax, Delegate.CreateDelegate(ev.EventHandlerType, new Recorder(raised, ev.Name), typeof(Recorder).GetMethod("Handle")));
                    if (m == fired) { expected = ev.Name + " " + ev.EventHandlerType.GetMethod("Invoke").GetParameters()[1].ParameterType.Name; }
                }
                object[] args = Array.ConvertAll(fired.GetParameters(), p => Activator.CreateInstance(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType));
                fired.Invoke(new AxHMITalkEventMulticaster(ax), args);
                Assert.Equal(new[] { expected }, raised);
            }
        }

        private class Recorder
        {
            private readonly List<string> raised;
            private readonly string name;

            public Recorder(List<string> raised, string name)
            {
                this.raised = raised;
                this.name = name;
            }

            public void Handle(object sender, object e)
            {
                raised.Add(name + " " + e.GetType().Name);
            }
        }
    }
}
