/*
 * Opens each dialog from the main window's menu and works it as a user would, then checks the
 * database, the main window, the ini settings and the messages shown. Menu clicks a menu item
 * found by its field name, and the drive action handles whatever form that click opens. yes is
 * passed on for tests whose dialogs ask a question that must be answered with yes. The constructor
 * adds no rows, so tests that need data insert it first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ini;
using Xunit;

namespace InnovationsBudget.Tests
{
    // The dialogs as the main window's menu opens them.
    public class DialogTests : FormTest
    {
        readonly MainForm main;

        public DialogTests()
        {
            main = new MainForm();
            main.Show();
        }

        /// <summary>
        /// item names a ToolStripMenuItem field of MainForm. The tests compare the returned list
        /// with their expected messages.
        /// </summary>
        System.Collections.Generic.List<string> Menu(string item, Action<Form> drive, bool yes = false)
        {
            return Ui.Run(() => Ui.Field<ToolStripMenuItem>(main, item).PerformClick(), drive, yes);
        }

        [Fact]
        public void AddCategoryAddsOnceAndRefreshesTheMainWindow()
        {
            var messages = Menu("addCategoryToolStripMenuItem", f =>
            {
                var category = Ui.Find<TextBox>(f, "CategoryBox");
                var group = Ui.Find<TextBox>(f, "GroupBox");
                category.Text = "Coffee";
                group.Text = "Drinks";
                Ui.Click(f, "AddPlus");
                category.Text = "Coffee";
                group.Text = "Drinks";
                Ui.Click(f, "AddPlus");
                // GroupBox is not set again for Tea, so the expected 'Please fill group box!'
                // relies on the form clearing it after the earlier attempts; the second Coffee
                // must be refused as a duplicate.
                category.Text = "Tea";
                Ui.Click(f, "AddPlus");
                f.Close();
            });

            Assert.Equal(new[] { "Info: Successfully entered into the database!!!", "Info: Coffee is already in the database!", "Info: Please fill group box!" }, messages);
            // Only one Coffee row exists, even though Add was clicked twice.
            Assert.Equal(new[] { "Coffee" }, Column("SELECT Category FROM ExpensesGroup"));
            // The main window must pick up the new group and the new category for autocomplete
            // without being reopened.
            Assert.Contains("Drinks", main.GroupComboBox.Items.Cast<string>());
            Assert.Contains("Coffee", main.CoolCategoryBox.AutoCompleteCustomSource.Cast<string>());
        }

        [Fact]
        public void CustomizeRenamesACategoryEverywhereAndRemovesOne()
        {
            // Bread appears in both InnBudget and InnBudgetR, so the rename can be checked in all
            // three tables.
            Sql("INSERT INTO ExpensesGroup(Category, GroupBox) VALUES('Bread', 'Food'), ('Milk', 'Food')");
            Sql("INSERT INTO InnBudget(Category, GroupComboBox, Price) VALUES('Bread', 'Food', 2)");
            Sql("INSERT INTO InnBudgetR(Category, GroupComboBox, Price) VALUES('Bread', 'Food', 2)");

            Menu("customizeToolStripMenuItem", f =>
            {
                var groups = Ui.Find<ComboBox>(f, "GroupComboBox");
                groups.SelectedItem = "Food";
                var categories = Ui.Find<ListBox>(f, "CategoryListBox");
                categories.SelectedIndex = categories.FindStringExact("Bread");
                Ui.Find<TextBox>(f, "CategoryTextGroup").Text = "Rye bread";
                // applyButton renames the selected category, and Milk is removed through the
                // form's remove menu item.
                Ui.Click(f, "applyButton");
                categories.SelectedIndex = categories.FindStringExact("Milk");
                Ui.Field<ToolStripMenuItem>(f, "removeToolStripMenuItem").PerformClick();
                f.Close();
            });

            Assert.Equal(new[] { "Rye bread" }, Column("SELECT Category FROM ExpensesGroup"));
            Assert.Equal(new[] { "Rye bread" }, Column("SELECT Category FROM InnBudget"));
            Assert.Equal(new[] { "Rye bread" }, Column("SELECT Category FROM InnBudgetR"));
        }

        [Fact]
        public void CustomizeOpensOnTheFirstCategorySoItsGroupAloneCanBeRenamed()
        {
            Sql("INSERT INTO ExpensesGroup(Category, GroupBox) VALUES('Bread', 'Food'), ('Milk', 'Food')");
            string shown = null;

            Menu("customizeToolStripMenuItem", f =>
            {
                // The text is read before anything is selected, and the form is expected to show
                // the first category, Bread, already.
                shown = Ui.Find<TextBox>(f, "CategoryTextGroup").Text;
                Ui.Find<TextBox>(f, "GroupTextBox").Text = "Bakery";
                Ui.Click(f, "applyButton");
                f.Close();
            });

            Assert.Equal("Bread", shown);
            // In category order, Bread now has Bakery while Milk keeps Food, so only the shown
            // category's group changed.
            Assert.Equal(new[] { "Bakery", "Food" }, Column("SELECT GroupBox FROM ExpensesGroup ORDER BY Category"));
        }

        [Fact]
        public void MarketComparisonGivesAveragesAndOptimizationIndex()
        {
            // Konzum prices Milk Dukat at 2 and 3 and Bread Klas at 1, Bingo has only Milk Dukat,
            // and Lidl has only Bread Klas.
            Sql("INSERT INTO MarketTabeleComparation(MarketName, PC, PriceUnit) VALUES('Konzum', 'Milk Dukat', 2), ('Konzum', 'Milk Dukat', 3), ('Konzum', 'Bread Klas', 1), ('Bingo', 'Milk Dukat', 2), ('Lidl', 'Bread Klas', 1)");
            string first = null, second = null, third = null;
            string[] shared = null;

            Menu("marketComparisonToolStripMenuItem", f =>
            {
                Ui.Find<ComboBox>(f, "Comparation1").SelectedItem = "Konzum";
                Ui.Find<ComboBox>(f, "Comparation2").SelectedItem = "Bingo";
                Ui.Click(f, "CompareButton");
                // Bread Klas has no price at Bingo, so Milk Dukat is the only product the test
                // expects both markets to share.
                shared = Ui.Find<ComboBox>(f, "UnitComboBox").Items.Cast<string>().ToArray();
                Ui.Find<CheckBox>(f, "selectall").Checked = true;
                // Ticking selectall before AddButton takes every shared product into the
                // optimization.
                Ui.Click(f, "AddButton");
                Ui.Click(f, "OptimizeButton");
                first = Ui.Find<RichTextBox>(f, "RichTextCompare1").Text;
                second = Ui.Find<RichTextBox>(f, "RichTextCompare2").Text;
                // a product the market has no price for, then no product at all
                Ui.Find<ComboBox>(f, "Comparation1").SelectedItem = "Lidl";
                Ui.Click(f, "OptimizeButton");
                Ui.Field<ToolStripMenuItem>(f, "removeToolStripMenuItem").PerformClick();
                Ui.Click(f, "OptimizeButton");
                third = Ui.Find<RichTextBox>(f, "RichTextCompare1").Text;
                f.Close();
            });

            Assert.Equal(new[] { "Milk Dukat" }, shared);
            // Konzum's average is (2 + 3) / 2 = 2.5, and with a single product the index equals
            // that average; Bingo gives 2.
            Assert.Equal("Konzum:\nMilk Dukat\t2.5\n\nOptimization Index:\t2.5\n", first);
            Assert.Equal("Bingo:\nMilk Dukat\t2\n\nOptimization Index:\t2\n", second);
            // RichTextCompare1 is not cleared between runs, so Lidl's text follows Konzum's. It
            // first shows 0 for the product Lidl has no price for, then an empty list and index 0
            // once the product is removed.
            Assert.Equal(first + "Lidl:\nMilk Dukat\t0\n\nOptimization Index:\t0\nLidl:\n\nOptimization Index:\t0\n", third);
        }

        [Fact]
        public void BackupCopiesTheDatabaseAndConnectsOnlyABudgetDatabase()
        {
            string backup = Path.Combine(Dir, "backup.mdb");
            string notes = Path.Combine(Dir, "other.mdb");
            Mono.Data.Sqlite.SqliteConnection.CreateFile(notes);
            // backup already exists, so the save dialog must ask to overwrite it, and yes answers
            // that below. notes is a new, empty SQLite file with none of the budget tables.
            File.WriteAllText(backup, "an older backup, which the save dialog asks to overwrite");
            // as the forms write their default path, with a backslash before the file name
            Ini.IniWriteValue("CONECTION", "Path", Dir + "\\InnDataBase.mdb");
            object connection = null;
            // where Mono's file dialog opens when the folder it last used (an earlier test's) is gone; it saves nowhere if that is missing too
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));

            var messages = Menu("backupToolStripMenuItem", f =>
            {
                if (f is BackupForm)
                {
                    // CreateBackup opens a save dialog, which is handled by the else branch below.
                    Ui.Click(f, "CreateBackup");
                    var path = Ui.Find<TextBox>(f, "RooteFile");
                    // Three imports follow: a missing file and the empty database must each be
                    // refused as invalid, and the copied backup accepted without a message.
                    path.Text = Path.Combine(Dir, "missing.mdb");
                    Ui.Click(f, "ImportBackup");
                    path.Text = notes;
                    Ui.Click(f, "ImportBackup");
                    path.Text = backup;
                    Ui.Click(f, "ImportBackup");
                    // databaseC is kept so its State can be read by reflection after the form
                    // closes.
                    connection = Ui.Field<object>(f, "databaseC");
                    f.Close();
                }
                else
                {
                    // The dialog window holds the FileDialog in its owner field. The backup path
                    // goes into that dialog's file-name combo, and its open/save button confirms,
                    // which leads to the overwrite question.
                    var dialog = Ui.Field<FileDialog>(f, "owner");
                    Ui.Field<ComboBox>(dialog, "fileNameComboBox").Text = backup;
                    Ui.Field<Button>(dialog, "openSaveButton").PerformClick();
                }
            }, yes: true);

            // The backup's bytes must equal the live database, which shows the older text was
            // overwritten by the copy.
            Assert.Equal(File.ReadAllBytes(DbPath), File.ReadAllBytes(backup));
            Assert.Equal(new[] { "Save: \"" + backup + "\" already exists. Do you want to overwrite it?", "Important: The conection of database is not valid!", "Important: The conection of database is not valid!" }, messages);
            // Accepting the backup is expected to leave its connection closed.
            Assert.Equal("Closed", connection.GetType().GetProperty("State").GetValue(connection, null).ToString());
            // The accepted backup becomes the connection path, and the backup history must include
            // it.
            Assert.Equal(backup, Ini.IniReadValue("CONECTION", "Path"));
            Assert.Contains(backup, Ini.IniReadValue("BACKUP", "BackupPath"));
        }

        [Fact]
        public void RegistrationRefusesAWrongCode()
        {
            var messages = Menu("registrationToolStripMenuItem", f =>
            {
                Ui.Find<TextBox>(f, "NameBox").Text = "Tester";
                // The code given is 21 characters long, and the form is expected to refuse it.
                Ui.Find<TextBox>(f, "ActivationBox").Text = "123456789012345678901";
                Ui.Click(f, "RegisterButton");
            });

            // A refused code shows no message and leaves Reg and RegName empty in the ini.
            Assert.Empty(messages);
            Assert.Equal("", Ini.IniReadValue("DEFAULT", "Reg"));
            Assert.Equal("", Ini.IniReadValue("DEFAULT", "RegName"));
        }
    }
}
