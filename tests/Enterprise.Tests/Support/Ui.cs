using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>
    /// Drives modal windows the way a user would: while a form or a message box the code opens
    /// with ShowDialog / MessageBox.Show is up, a timer on the UI thread finds it and answers it.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes closed by the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>When set, message boxes asking Yes/No are answered Yes instead of closed.</summary>
        public static bool AnswerYes;

        /// <summary>
        /// Runs action (which may open modal windows). Each time a form of type T shows, answer is
        /// called on it (it should set controls and click a button or close the form). Message boxes
        /// are read into Messages and closed.
        /// </summary>
        public static void Run(Action action, params Answer[] answers)
        {
            Messages.Clear();
            var queue = new Queue<Answer>(answers);
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || seen.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f);
                        Messages.Add(MessageText(f));
                        var yes = AnswerYes ? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "Evet") : null;
                        if (yes != null) yes.PerformClick(); else f.Close();
                    }
                    else if (queue.Count > 0 && queue.Peek().Type.IsInstanceOfType(f) && f.Modal)
                    {
                        seen.Add(f);
                        queue.Dequeue().Act(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Answers to a modal form of type T.</summary>
        public static Answer When<T>(Action<T> act) where T : Form => new Answer(typeof(T), f => act((T)f));

        public sealed class Answer
        {
            public Answer(Type type, Action<Form> act) { Type = type; Act = act; }
            public Type Type { get; }
            public Action<Form> Act { get; }
        }

        static string MessageText(Form f)
        {
            // Mono's message box keeps its text in a private field.
            var field = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return field?.GetValue(f) as string ?? f.Text;
        }

        /// <summary>A control of form by name, searched through its children.</summary>
        public static T Find<T>(Control form, string name) where T : Control
            => (T)form.Controls.Find(name, true).First();

        /// <summary>A private or public field or control of an object, by name.</summary>
        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a private method (an event handler) of o by name.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
            return m.Invoke(o, args);
        }
    }
}
