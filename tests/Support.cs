using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DataAccess;
using EnterpriseManageWELTERIX;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Tests
{
    /// <summary>Loads a clean database (the README's setup script, --reset) once per run.</summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "DataAccess", "sql", "setup.sh")))
                dir = Path.GetDirectoryName(dir);
            var start = new ProcessStartInfo("bash", "DataAccess/sql/setup.sh --reset")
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

    /// <summary>Each test logs in as the administrator with the main window open; helpers for driving its windows and reading the database.</summary>
    public abstract class MdiTest : IDisposable
    {
        protected readonly frmMDI mdi;

        protected MdiTest()
        {
            SystemDataCache.UserCode = "admin";
            SystemDataCache.UserName = "管理员";
            SystemDataCache.UserType = Model.EmUserType.UserType.MA;
            mdi = new frmMDI();
            mdi.Show();
        }

        public void Dispose() { mdi.Dispose(); }

        /// <summary>A private field of the form, declared by its class or a base class.</summary>
        protected static T Field<T>(object form, string name)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null) return (T)field.GetValue(form);
            }
        }

        /// <summary>Opens an MDI child through its menu item or toolbar button.</summary>
        protected Form Menu(string item)
        {
            Field<ToolStripItem>(mdi, item).PerformClick();
            return mdi.ActiveMdiChild;
        }

        protected static DataTable Query(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            SQLHelper.FillDataset(DataBaseConnection.ConnectionString, CommandType.Text, sql, ds, null, parameters);
            return ds.Tables[0];
        }

        protected static DataTable Query(string sql, int id) { return Query(sql, new SqlParameter("@ID", id)); }

        protected static void Execute(string sql, int id)
        {
            SQLHelper.ExecuteNonQuery(DataBaseConnection.ConnectionString, CommandType.Text, sql, new SqlParameter("@ID", id));
        }

        /// <summary>The first column of every row the query returns.</summary>
        protected static List<object> Column(string sql, int id)
        {
            var values = new List<object>();
            foreach (DataRow row in Query(sql, id).Rows) values.Add(row[0]);
            return values;
        }

        /// <summary>Selects every row of the grid and deletes them, answering the prompt with Yes.</summary>
        protected static void DeleteAll(UltraGrid grid)
        {
            foreach (UltraGridRow row in grid.Rows) row.Selected = true;
            Dialogs.Answer(() => grid.DeleteSelectedRows(), DialogResult.Yes);
        }

        protected static UltraGridRow RowOf(UltraGrid grid, string key, object value)
        {
            foreach (UltraGridRow row in grid.Rows)
                if (Convert.ToString(row.Cells[key].Value) == Convert.ToString(value)) return row;
            return null;
        }

        /// <summary>Double-clicks the row's cell in a list window's grid, as a user does.</summary>
        protected static void DoubleClick(UltraGrid grid, UltraGridRow row, string key)
        {
            DataGridView view = grid.GridView;
            int index = row.Index;
            view.CurrentCell = view.Rows[index].Cells[key];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.CurrentCell.ColumnIndex, index) });
        }
    }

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
