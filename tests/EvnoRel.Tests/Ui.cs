using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvnoRel.Tests
{
    /// <summary>
    /// Drives forms as a user would: acts on a dialog once it is shown (inside its modal loop; one not
    /// acted on yet, as Mono keeps closed dialogs listed for a while),
    /// finds controls by name and calls handlers that the designer wires to events.
    /// </summary>
    internal static class Ui
    {
        private static readonly HashSet<Form> Handled = new HashSet<Form>();

        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !Handled.Contains(f));
                if (form == null || !timer.Enabled)
                    return;
                timer.Stop();
                Handled.Add(form);
                act(form);
            };
            timer.Start();
        }

        internal static void Answer<T>(DialogResult result) where T : Form
        {
            WhenShown<T>(f => f.DialogResult = result);
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        internal static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
    }
}
