using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace DTC.Tests
{
    /// <summary>
    /// Starts Form1 with Application.Run, as Program does, on a thread of its own, and runs a test
    /// in it once it is shown. A timer hands every other window that opens (the error boxes, the
    /// save dialog) to onDialog, or closes it, and records its caption.
    /// </summary>
    static class FormRunner
    {
        public static void Run(Action<Form1, List<string>> test, Action<Form> onDialog = null)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    var form = new Form1();
                    var captions = new List<string>();
                    var handled = new HashSet<Form> { form };
                    var timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        // A closed window may stay open until its loop's next turn: each is handled once.
                        foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && handled.Add(f)).ToList())
                        {
                            captions.Add(open.Text);
                            (onDialog ?? (f => f.Close()))(open);
                        }
                    };
                    form.Shown += (s, e) =>
                    {
                        timer.Start();
                        try { test(form, captions); }
                        catch (Exception ex) { error = ex; }
                        timer.Stop();
                        form.Close();
                    };
                    Application.Run(form);
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(30))) throw new TimeoutException("A window of Form1's thread stayed open.");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(this Form1 form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        public static void Press(this Form1 form, string name)
        {
            var control = form.Controls[name];
            if (control is RadioButton) ((RadioButton)control).PerformClick();
            else if (control is CheckBox) ((CheckBox)control).Checked = !((CheckBox)control).Checked;
            else ((Button)control).PerformClick();
        }

        public static ToolStripItem MenuItem(this Form1 form, string menu, string item)
        {
            var menuStrip = form.Get<MenuStrip>("menuStrip1");
            return ((ToolStripMenuItem)menuStrip.Items[menu]).DropDownItems[item];
        }

        /// <summary>Picks a mode in comboBox1 as a user's choice does, through SelectionChangeCommitted.</summary>
        public static void ChooseMode(this Form1 form, int index)
        {
            var combo = form.Get<ComboBox>("comboBox1");
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }
    }
}
