using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AxWrapper.Tests
{
    // Shared by the HMITalk and LineChart tests: calls every public member an AxHost wrapper declares
    // before its control exists. Mono's exception reads "<kind>:<member>" (kind PropertyGet,
    // PropertySet or Invoke): each member must spell its own name in its guard, so a copied guard
    // naming a neighbour shows. Returns how many members were checked.
    internal static class Guards
    {
        public static int EveryMemberNamesItself(AxHost ax, params string[] unguarded)
        {
            int members = 0;
            foreach (MethodInfo m in ax.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (m.IsSpecialName && (m.Name.StartsWith("add_") || m.Name.StartsWith("remove_")))
                {
                    continue; // event accessors
                }
                // A property's accessor names the property; a get_/set_ method names itself.
                string name = m.IsSpecialName ? m.Name.Substring(4) : m.Name;
                if (Array.IndexOf(unguarded, name) >= 0)
                {
                    continue;
                }
                string kind = m.IsSpecialName ? (m.Name.StartsWith("get_") ? "PropertyGet" : "PropertySet") : "Invoke";
                object[] args = Array.ConvertAll(m.GetParameters(), p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
                TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => m.Invoke(ax, args));
                Assert.IsType<AxHost.InvalidActiveXStateException>(e.InnerException);
                Assert.Equal(kind + ":" + name, e.InnerException.ToString());
                members++;
            }
            return members;
        }
    }
}
