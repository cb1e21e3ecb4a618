using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Programmatore_ZalreTec.Tests
{
    /// <summary>
    /// Drives MainForm as the program joins it; the program offers no other entry than its
    /// private members, reached here by reflection.
    /// </summary>
    static class Ui
    {
        const BindingFlags Membri = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Shows a new main window, which runs MainForm_Load.</summary>
        public static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Membri).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Membri).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Membri).Invoke(o, args);
        }

        /// <summary>
        /// Runs action, answers every message box it opens (Yes or OK unless answer says
        /// otherwise) and every open or save dialog (file typed in, or Cancel when file is null),
        /// and returns the message boxes' texts.
        /// </summary>
        public static List<string> Answering(Action action, Func<string, DialogResult> answer = null, string file = null)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (f.GetType().Name == "DialogForm" && f.AcceptButton != null && f.DialogResult == DialogResult.None)
                    {
                        foreach (Control c in f.Controls)
                        {
                            if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                                c.Text = file;
                        }
                        ((Button)(file == null ? f.CancelButton : f.AcceptButton)).PerformClick();
                        continue;
                    }
                    if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None)
                        continue;
                    string text = Get<string>(f, "msgbox_text");
                    texts.Add(text);
                    if (answer != null)
                        f.DialogResult = answer(text);
                    else
                        f.DialogResult = Get<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }
    }
}
