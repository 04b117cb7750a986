using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// Every test drives windows on the one display, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FullGraph.Tests
{
    /// <summary>
    /// Reaches the program's private members and steps through its modal windows.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Runs start, which blocks in a modal window or a message loop. Once a window that
        /// matches is open, inspect is given it, and then it is closed so that start returns.
        /// </summary>
        public static void WhileOpen(Action start, Func<Form, bool> match, Action<Form> inspect, bool expected = true)
        {
            ExceptionDispatchInfo failure = null;
            bool seen = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(match);
                if (form == null) return;
                timer.Stop();
                seen = true;
                try { inspect(form); }
                catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                form.Close();
            };
            timer.Start();
            start();
            timer.Dispose();
            if (failure != null) failure.Throw();
            Assert.True(seen == expected, expected ? "no matching window opened" : "a matching window opened");
        }

        static bool IsMessage(Form form)
        {
            return form.Modal && form.GetType().Assembly == typeof(Form).Assembly;
        }

        /// <summary>
        /// Runs start and returns the caption of the message box it shows.
        /// </summary>
        public static string MessageCaption(Action start)
        {
            string caption = null;
            WhileOpen(start, IsMessage, form => caption = form.Text);
            return caption;
        }

        /// <summary>
        /// Runs start and fails if it shows a message box, which is closed so that start returns.
        /// </summary>
        public static void NoMessage(Action start)
        {
            WhileOpen(start, IsMessage, form => { }, false);
        }
    }
}
