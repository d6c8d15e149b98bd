using System;
using System.Reflection;
using System.Windows.Forms;

namespace NetTalk.Tests
{
    // Reaches the private members of a form or control, and closes the message boxes the code shows.
    internal static class Forms
    {
        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        // Runs action while a timer answers every message box it opens; returns the boxes' texts.
        public static string CloseMessageBoxes(Action action)
        {
            return AnswerMessageBoxes(DialogResult.OK, action);
        }

        public static string AnswerMessageBoxes(DialogResult answer, Action action)
        {
            string texts = string.Empty;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts += Get(f, "msgbox_text") + "\n";
                        f.DialogResult = answer;
                        return;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
