using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EasyInvoice.Tests
{
    /// <summary>Answers the message boxes and closes the windows that a call opens, and reaches private members.</summary>
    static class UI
    {
        // Runs action; each message box it shows is recorded and answered with answer,
        // and each form it opens whose type is in close is closed.
        // A window of a type in close is first handed to onWindow, if given.
        public static List<string> Run(Action action, DialogResult answer = DialogResult.Yes, Action<Form> onWindow = null, params Type[] close)
        {
            var messages = new List<string>();
            var before = new List<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)Get(f, "msgbox_text"));
                        f.DialogResult = answer == DialogResult.Yes && !HasButton(f, "Yes") ? DialogResult.OK : answer;
                        f.Close();
                    }
                    else if (Array.IndexOf(close, f.GetType()) >= 0 && f.Visible && !before.Contains(f))
                    {
                        if (onWindow != null) onWindow(f);
                        messages.Add("[" + f.GetType().Name + "] " + f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static bool HasButton(Form f, string text)
        {
            foreach (Control c in f.Controls) if (c is Button && c.Text.Replace("&", "") == text) return true;
            return false;
        }

        public static object Get(object o, string name)
        {
            for (var t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return f.GetValue(o is Type ? null : o);
            }
            throw new MissingFieldException(o.ToString(), name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            var t = o as Type ?? o.GetType();
            return t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                    .Invoke(o is Type ? null : o, args);
        }

        // Opens a screen from the main window's menu, as a person would: the menu entry, then the
        // entry under it when given. Returns the child window it opened.
        public static Form Open(EasyInvoice.frmMain main, string menu, string item = null)
        {
            main.Show();
            var entry = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == menu);
            (item == null ? entry : entry.DropDownItems.OfType<ToolStripItem>().First(i => i.Text == item)).PerformClick();
            Application.DoEvents();
            return main.ActiveMdiChild;
        }

        public static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }
    }
}
