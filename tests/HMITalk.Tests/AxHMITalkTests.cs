using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AxHMITalkLib;
using Xunit;

namespace HMITalk.Tests
{
    // No ActiveX control can be hosted under Mono, so the wrapper is only constructed: its members
    // meet the guard, and the control's side of the event path is played by calling the multicaster.
    public class AxHMITalkGuardTests
    {
        // Mono's exception reads "<kind>:<member>" (kind PropertyGet, PropertySet or Invoke).
        private static string Thrown(Action call)
        {
            return Assert.Throws<AxHost.InvalidActiveXStateException>(() => call()).ToString();
        }

        [Fact]
        public void MembersThrowNamingThemselvesBeforeTheControlExists()
        {
            AxHMITalk ax = new AxHMITalk();
            Assert.Equal("PropertyGet:ArrayOfPointUnits", Thrown(() => { string s = ax.ArrayOfPointUnits; }));
            Assert.Equal("PropertySet:ElapsedSeconds", Thrown(() => ax.ElapsedSeconds = 1.5));
            Assert.Equal("Invoke:FindPoint", Thrown(() => ax.FindPoint("P1")));
        }

        // Each member spells its own name in its guard; a copied guard naming a neighbour shows here.
        [Fact]
        public void EveryPropertyAndMethodNamesItself()
        {
            AxHMITalk ax = new AxHMITalk();
            int members = 0;
            foreach (MethodInfo m in typeof(AxHMITalk).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (m.IsSpecialName && (m.Name.StartsWith("add_") || m.Name.StartsWith("remove_")))
                {
                    continue; // event accessors
                }
                // A property's accessor names the property; a get_/set_ method names itself.
                string name = m.IsSpecialName ? m.Name.Substring(4) : m.Name;
                string kind = m.IsSpecialName ? (m.Name.StartsWith("get_") ? "PropertyGet" : "PropertySet") : "Invoke";
                object[] args = Array.ConvertAll(m.GetParameters(), p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
                TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => m.Invoke(ax, args));
                Assert.IsType<AxHost.InvalidActiveXStateException>(e.InnerException);
                Assert.Equal(kind + ":" + name, e.InnerException.ToString());
                members++;
            }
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
        public void AlarmEventsReachTheirHandlers()
        {
            AxHMITalk ax = new AxHMITalk();
            AxHMITalkEventMulticaster control = new AxHMITalkEventMulticaster(ax);
            _DHMITalkEvents_OnHAlarmDeclaredEvent declared = null;
            _DHMITalkEvents_OnHRAlarmClearedEvent cleared = null;
            ax.OnHAlarmDeclared += (s, e) => declared = e;
            ax.OnHRAlarmCleared += (s, e) => cleared = e;
            control.OnHAlarmDeclared(3);
            control.OnHRAlarmCleared(4);
            Assert.Equal(3, declared.point);
            Assert.Equal(4, cleared.point);
        }

        [Fact]
        public void EventWithoutDataArrivesWithPlainEventArgs()
        {
            AxHMITalk ax = new AxHMITalk();
            EventArgs args = null;
            ax.OnTimer += (s, e) => args = e;
            new AxHMITalkEventMulticaster(ax).OnTimer();
            Assert.Equal(typeof(EventArgs), args.GetType());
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
        // once, and no other.
        [Fact]
        public void EveryControlEventRaisesItsOwnWrapperEvent()
        {
            MethodInfo[] events = typeof(HMITalkLib._DHMITalkEvents).GetMethods();
            Assert.Equal(79, events.Length);
            foreach (MethodInfo fired in events)
            {
                AxHMITalk ax = new AxHMITalk();
                List<string> raised = new List<string>();
                foreach (MethodInfo m in events)
                {
                    EventInfo ev = typeof(AxHMITalk).GetEvent(m.Name == "Click" ? "ClickEvent" : m.Name);
                    Assert.True(ev != null, m.Name);
                    ev.AddEventHandler(ax, Delegate.CreateDelegate(ev.EventHandlerType, new Recorder(raised, ev.Name), typeof(Recorder).GetMethod("Handle")));
                }
                object[] args = Array.ConvertAll(fired.GetParameters(), p => Activator.CreateInstance(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType));
                fired.Invoke(new AxHMITalkEventMulticaster(ax), args);
                Assert.Equal(new[] { fired.Name == "Click" ? "ClickEvent" : fired.Name }, raised);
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
                raised.Add(name);
            }
        }
    }
}
