/*
 * Drives the main window's Add button against a seeded database and checks the rows it writes. The
 * database runs on SQLite through the OleDb stub, so the checking queries join columns with
 * SQLite's || operator. xUnit builds a new instance for each test, so each test gets its own
 * MainForm, and Fill sets the category, quantity and price boxes as a user would before Add.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InnovationsBudget.Tests
{
    // A new income or expense booked from the main window.
    public class BookingTests : FormTest
    {
        readonly MainForm main;

        public BookingTests()
        {
            // These rows go in before MainForm is built: an expense category with its group and
            // units, an income category and one market, which the tests then pick by name.
            Sql("INSERT INTO ExpensesGroup(Category, GroupBox, Units) VALUES('Bread', 'Food', 'pcs')");
            Sql("INSERT INTO IncomeGroup(Category, GroupBox) VALUES('Salary', 'Job')");
            Sql("INSERT INTO MarketTabele(Name) VALUES('Konzum')");
            main = new MainForm();
            main.Show();
        }

        void Fill(string category, string qty, string price)
        {
            main.CoolCategoryBox.Text = category;
            // The leave is raised explicitly, and the first test expects it to fill the group from
            // ExpensesGroup, so that Bread shows Food.
            Ui.Raise(main.CoolCategoryBox, "OnLeave");
            Ui.Find<TextBox>(main, "QtyBox").Text = qty;
            Ui.Find<TextBox>(main, "PriceUnitBox").Text = price;
        }

        [Fact]
        public void AddBooksAnExpenseWithItsMarketPriceAndARepeatingIncome()
        {
            main.DataTimePicker.Value = new DateTime(2026, 12, 11);
            Fill("Bread", "2", "1.5");
            Assert.Equal("Food", main.GroupComboBox.Text);
            main.MarketCombo.SelectedItem = "Konzum";
            main.PruductText.Text = "Rye bread";
            main.CompanyText.Text = "Klas";
            Ui.Click(main, "AddButton");

            // The date 11 December 2026 gives day 11, 'December,2026' and Winter. A quantity of 2
            // at 1.5 gives Price 3.0, and the unit is the category's pcs.
            Assert.Equal("11|December,2026|Winter|Bread|Food|Konzum|3.0|Expenses|pcs",
                Column("SELECT DayBox||'|'||MonthText||'|'||SesoneBox||'|'||Category||'|'||GroupComboBox||'|'||Market||'|'||Price||'|'||StatusTrans||'|'||UnitsLabel FROM InnBudget").Single());
            Assert.Equal(new DateTime(2026, 12, 11), DateTime.Parse(Column("SELECT DataTimeBox FROM InnBudget").Single()));
            // The market table keeps the unit price 1.5, not the total, with product and company
            // joined by a space.
            Assert.Equal("Konzum|Rye bread Klas|1.5", Column("SELECT MarketName||'|'||PC||'|'||PriceUnit FROM MarketTabeleComparation").Single());
            // The category box is expected to be empty after a successful booking.
            Assert.Equal("", main.CoolCategoryBox.Text);

            Ui.Find<RadioButton>(main, "IncomeButton").Checked = true;
            Fill("Salary", "1", "1000");
            Ui.Find<ComboBox>(main, "RepeatCombo").SelectedItem = "Month";
            Ui.Click(main, "AddButton");

            // An income with a repeat period is expected in InnBudgetR, marked R with its period,
            // and 1 at 1000 gives 1000.0.
            Assert.Equal("Salary|Job|1000.0|Income|Month|R", Column("SELECT Category||'|'||GroupComboBox||'|'||Price||'|'||StatusTrans||'|'||DayCheck||'|'||StatusChack FROM InnBudgetR").Single());
            // Both counts stay at one, so the repeating income added neither an InnBudget row nor
            // a market-price row.
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM InnBudget"));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM MarketTabeleComparation"));
        }

        [Fact]
        public void AddBooksNothingWithoutCategoryOrNumbers()
        {
            // The first attempt has no category and the second has a quantity that is not a
            // number, and the expected messages list both refusals in that order.
            Fill("", "1", "2");
            var messages = Ui.Run(() => Ui.Click(main, "AddButton"));
            Fill("Bread", "one", "2");
            messages.AddRange(Ui.Run(() => Ui.Click(main, "AddButton")));

            Assert.Equal(new[] { "Info: Please fill category box!", "Info: Please fill quantity and price with numbers!" }, messages);
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM InnBudget"));
        }

        [Fact]
        public void AddNewMarketOpensMarketFormWhichAddsIt()
        {
            // Picking the combo's add entry opens the market form, which the action fills in and
            // submits.
            var messages = Ui.Run(() => main.MarketCombo.SelectedItem = "Add New Market...", f =>
            {
                Ui.Find<TextBox>(f, "MarketTextBox").Text = "Lidl";
                Ui.Click(f, "AddMarketButton");
            });

            Assert.Equal(new[] { "Info: Successfully entered into the database!!!" }, messages);
            Assert.Equal(new[] { "Konzum", "Lidl" }, Column("SELECT Name FROM MarketTabele ORDER BY ID"));
            // The combo is expected to be rebuilt in ID order with the new market, keeping the add
            // entry last.
            Assert.Equal(new[] { "Konzum", "Lidl", "Add New Market..." }, main.MarketCombo.Items.Cast<string>());
        }
    }
}
