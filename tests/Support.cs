using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Loads a clean database (the README's setup script, --reset) once per run.</summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "005_DataAccess", "sql", "setup.sh")))
                dir = Path.GetDirectoryName(dir);
            var start = new ProcessStartInfo("bash", "005_DataAccess/sql/setup.sh --reset")
            {
                WorkingDirectory = dir,
                UseShellExecute = false
            };
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("setup.sh failed");
            }
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }

    /// <summary>Answers the modal dialogs that an action opens, as a user would, and keeps their texts.</summary>
    public static class Dialogs
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal) continue;
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Answers a save dialog by typing the path into its file name box and clicking Save; other dialogs get OK and their texts are kept.</summary>
        public static List<string> SaveAs(Action action, string path)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!form.Modal) continue;
                    ComboBox name = null; Button save = null;
                    foreach (Control c in form.Controls)
                    {
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown) name = (ComboBox)c;
                        if (c is Button && c.Text == "Save") save = (Button)c;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    if (name != null && save != null) { name.Text = path; save.PerformClick(); }
                    else form.DialogResult = DialogResult.OK;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
