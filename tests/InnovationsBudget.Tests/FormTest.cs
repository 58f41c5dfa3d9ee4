/*
 * Gives each test class a base that builds a throwaway working folder and SQLite database, points
 * configuration.ini at that database, and disposes open forms and deletes the folder afterwards. A
 * static helper class drives Windows Forms from a test. Sql and Column open a fresh connection on
 * DbPath for each call, so they see whatever the form under test has written. Ui.Run answers
 * dialogs with a WinForms timer, which still ticks inside the message loop a modal window runs, so
 * an action that opens a modal window does not block the test. Parallel runs are switched off
 * because each test changes the process-wide current directory and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ini;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InnovationsBudget.Tests
{
    // Each test gets its own folder as current directory, with configuration.ini pointing at
    // a new database made from src/InnDataBase.sql; the first run is taken as done.
    public abstract class FormTest : IDisposable
    {
        protected readonly string Dir;
        protected readonly string DbPath;
        protected readonly IniFile Ini = new IniFile("configuration.ini");
        /// <summary>
        /// Static, so the schema script is read once from the test output folder and shared by
        /// every test.
        /// </summary>
        static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InnDataBase.sql"));

        protected FormTest()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each test gets a folder of
            // its own.
            Dir = Path.Combine(Path.GetTempPath(), "ib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            // Relative paths used afterwards, such as configuration.ini, resolve inside this
            // folder.
            Directory.SetCurrentDirectory(Dir);
            DbPath = Path.Combine(Dir, "InnDataBase.mdb");
            // CreateFile leaves an empty database, and the schema script is then run over it with
            // Sql.
            SqliteConnection.CreateFile(DbPath);
            Sql(Schema);
            Ini.IniWriteValue("CONECTION", "Path", DbPath);
            Ini.IniWriteValue("DEFAULT", "DefaultRun", "1");
        }

        /// <summary>
        /// Runs one command on a new connection and returns the first column of the first row, or
        /// null when there are no rows. COUNT(*) comes back as a long, which is why tests compare
        /// against 1L.
        /// </summary>
        protected object Sql(string sql, params object[] args)
        {
            using (var con = new SqliteConnection("Data Source=" + DbPath))
            using (var cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                foreach (object arg in args)
                {
                    // The parameters carry no names, so they fill the ? markers in the order they
                    // are passed.
                    cmd.Parameters.Add(new SqliteParameter { Value = arg });
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Reads the first column of every row as a string. A database NULL becomes an empty string
        /// through Convert.ToString.
        /// </summary>
        protected List<string> Column(string sql)
        {
            var values = new List<string>();
            using (var con = new SqliteConnection("Data Source=" + DbPath))
            using (var cmd = new SqliteCommand(sql, con))
            {
                con.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(Convert.ToString(reader.GetValue(0)));
                    }
                }
            }
            return values;
        }

        public void Dispose()
        {
            // The list is copied first, because disposing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // The current directory is moved out of Dir before the recursive delete, so the folder
            // is not in use when it is removed.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// Helpers that reach controls by name, or protected members by reflection, so a test can work
    /// a form without mouse or keyboard input.
    /// </summary>
    public static class Ui
    {
        // Runs act while a timer answers each message box it raises (Cancel, or Yes or OK when yes) and
        // hands every other window that opens to onForm. Returns the messages as "caption: text".
        public static List<string> Run(Action act, Action<Form> onForm = null, bool yes = false)
        {
            var messages = new List<string>();
            Exception failure = null;
            // Forms that are already open before act starts are never answered or passed to
            // onForm.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Add returns false for a form already handled, so each window is dealt with
                    // once even though the timer ticks every 50 ms.
                    if (!seen.Add(form))
                    {
                        continue;
                    }
                    // Message boxes are recognised by their runtime type name, and their text is
                    // read from the non-public msgbox_text field.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(form.Text + ": " + text.GetValue(form));
                        // Removing "&" lets mnemonic captions such as "&Yes" match.
                        Button yesButton = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes" || b.Text.Replace("&", "") == "OK");
                        if (yes && yesButton != null)
                        {
                            yesButton.PerformClick();
                        }
                        else
                        {
                            form.Close();
                        }
                    }
                    else if (onForm != null)
                    {
                        Form opened = form;
                        // onForm is queued with BeginInvoke, so it runs after this tick handler
                        // has returned, on the form's own thread.
                        opened.BeginInvoke(new Action(delegate
                        {
                            try
                            {
                                onForm(opened);
                            }
                            catch (Exception ex)
                            {
                                // Only the first exception is kept. The window is closed so its
                                // modal loop ends and act can return.
                                failure = failure ?? ex;
                                opened.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is disposed even when act throws, so it cannot answer windows
                // belonging to a later test.
                timer.Dispose();
            }
            if (failure != null)
            {
                // The callback's exception surfaces only after act has returned, wrapped as the
                // inner exception.
                throw new Exception("while driving a window", failure);
            }
            return messages;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every descendant. Single throws when no control, or more than one control,
            // has the name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared on a base class. If no type in the chain has the field, type becomes
            // null after object and the next GetField call throws.
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
        }

        public static void Raise(Control control, string method)
        {
            // Invokes a protected Control method by name, for example "OnClick", with
            // EventArgs.Empty, so only methods that take a single EventArgs fit.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void ClickCell(DataGridView grid, string header, int row)
        {
            int column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header).Index;
            // The column is found by header text, and OnCellContentClick is raised directly for
            // that cell. The row index is the row's current position in grid.Rows, after any
            // sorting.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }
    }
}
