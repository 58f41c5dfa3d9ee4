/*
 * Checks how the program starts. The main window loads its lists from the database or reports a
 * failed connection. Program.Main keeps running when a handler throws. The first-run import of
 * default categories goes through DefaultWindows and refuses to import twice.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace InnovationsBudget.Tests
{
    public class StartTests : FormTest
    {
        [Fact]
        public void MainFormOpensOnTheDatabaseOrSaysWhyNot()
        {
            // One expense group row should fill GroupComboBox with Food, select it, and offer
            // Bread for autocompletion.
            Sql("INSERT INTO ExpensesGroup(Category, GroupBox, Units) VALUES('Bread', 'Food', 'pcs')");
            var main = new MainForm();
            main.Show();
            Assert.True(main.Visible);
            Assert.Contains("Food", main.GroupComboBox.Items.Cast<string>());
            Assert.Equal("Food", main.GroupComboBox.Text);
            Assert.Contains("Bread", main.CoolCategoryBox.AutoCompleteCustomSource.Cast<string>());

            // Pointing the configuration at a file that does not exist should make the constructor
            // show the connection error.
            Ini.IniWriteValue("CONECTION", "Path", Path.Combine(Dir, "missing.mdb"));
            var messages = Ui.Run(() => new MainForm());
            Assert.Contains(messages, m => m.StartsWith("Master Error: Connection with the main database failed!"));
        }

        [Fact]
        public void AnErrorInAHandlerAsksToContinueAndTheWindowsStayOpen()
        {
            bool asked = false, open = false;
            // Main is non-public and static, so it is invoked by reflection. It runs the message
            // loop, so act returns only after the callback has closed the main window.
            Ui.Run(() => typeof(MainForm).Assembly.GetType("InnovationsBudget.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), f =>
            {
                // This is the dialog shown for the raised exception. Closing it marks that the
                // user was asked.
                if (f is ThreadExceptionDialog)
                {
                    asked = true;
                    f.Close();
                    return;
                }
                // what Mono does with an exception in an event handler
                Application.OnThreadException(new ArgumentOutOfRangeException("index"));
                // Records whether the window is still open after the exception has been handled.
                open = Application.OpenForms.Cast<Form>().Contains(f);
                f.Close();
            });

            Assert.True(asked);
            Assert.True(open);
        }

        [Fact]
        public void FirstRunImportsTheTickedDefaultsOnce()
        {
            // With DefaultRun at 0, showing MainForm opens DefaultWindows, which uses the same
            // GroupComboBox instance as the main window.
            Ini.IniWriteValue("DEFAULT", "DefaultRun", "0");
            var main = new MainForm();
            main.Show();
            var first = Application.OpenForms.OfType<DefaultWindows>().Single();
            Assert.Same(main.GroupComboBox, first.GroupComboBox);

            var messages = Ui.Run(() => Ui.Click(first, "ImportData"));

            // Each message is split at the first ": " so only the text is compared, not the
            // caption.
            Assert.Equal(new[] { "Data successfully imported!!!" }, messages.Select(m => m.Split(new[] { ": " }, 2, System.StringSplitOptions.None)[1]));
            // Four expense categories are expected in ID order, with Salary as the only income
            // category.
            Assert.Equal(new[] { "Bread", "Milk", "Electricity", "Rent" }, Column("SELECT Category FROM ExpensesGroup ORDER BY ID"));
            Assert.Equal(new[] { "Salary" }, Column("SELECT Category FROM IncomeGroup"));
            // The import sets DefaultRun back to 1 and adds its groups, such as Housing, to the
            // main window's list.
            Assert.Equal("1", Ini.IniReadValue("DEFAULT", "DefaultRun"));
            Assert.Contains("Housing", main.GroupComboBox.Items.Cast<string>());

            // Forcing a second first run must be refused, and ExpensesGroup must keep its four
            // rows.
            Ini.IniWriteValue("DEFAULT", "DefaultRun", "0");
            new MainForm().Show();
            var again = Application.OpenForms.OfType<DefaultWindows>().Single();
            messages = Ui.Run(() => Ui.Click(again, "ImportData"));
            Assert.Contains(messages, m => m.EndsWith("Data already exist in database. Import data is aborted!"));
            Assert.Equal(4L, Sql("SELECT COUNT(*) FROM ExpensesGroup"));
        }
    }
}
