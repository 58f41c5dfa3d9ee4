/*
 * Covers the main window's two grids: MainGridView with the chosen month's records and
 * ReccuringGrid with recurring payments that are due. Recurring inserts a monthly InnBudgetR row
 * at a fixed 50 with the given status. Clicking a Check cell opens a window that Ui.Run fills and
 * accepts, and the tests then compare both tables and both grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InnovationsBudget.Tests
{
    // The month's records and the due recurring payments on the main window.
    public class ListTests : FormTest
    {
        MainForm Open(DateTime day)
        {
            var main = new MainForm();
            main.Show();
            // The picker is set after Show, so the window has finished loading before the date
            // changes.
            main.DataTimePicker.Value = day;
            return main;
        }

        static string[] Categories(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Category"].Value.ToString()).ToArray();
        }

        void Recurring(string category, DateTime day, string monthText, string status)
        {
            // DayBox receives only the day of the month as text, while DataTimeBox receives the
            // full date.
            Sql("INSERT INTO InnBudgetR(DayBox, MonthText, SesoneBox, DataTimeBox, Category, GroupComboBox, Price, PriceUnit, StatusTrans, DayCheck, StatusChack) VALUES(?, ?, 'Spring', ?, ?, 'Bills', 50, 50, 'Expenses', 'Month', ?)",
                day.Day.ToString(), monthText, day, category, status);
        }

        [Fact]
        public void CheckBooksADuePaymentAndMovesItOnOrDeletesIt()
        {
            Recurring("Rent", new DateTime(2026, 3, 5), "March,2026", "R");
            Recurring("Repair", new DateTime(2026, 3, 1), "March,2026", "N");
            Recurring("Insurance", new DateTime(2026, 3, 20), "March,2026", "R");
            var main = Open(new DateTime(2026, 3, 10));
            main.YearCombo.SelectedItem = "2026";
            main.MonthComboBox.SelectedItem = "March";
            // On 10 March, Rent (5th, status R) and Repair (1st, status N) are due, while
            // Insurance (20th) is not yet due.
            Assert.Equal(new[] { "Rent", "Repair" }, Categories(main.ReccuringGrid));

            MainForm hidden = null;
            var messages = Ui.Run(() => Ui.ClickCell(main.ReccuringGrid, "Check", 0), f =>
            {
                // The opened window's non-public mainform field is captured so its database
                // connection can be checked after it closes.
                hidden = Ui.Field<MainForm>(f, "mainform");
                Ui.Find<TextBox>(f, "NewValueBox").Text = "55";
                Ui.Click(f, "AcceptButtonM");
            });

            Assert.Empty(messages);
            Assert.Equal("Closed", hidden.database.State.ToString());
            // Price reads back as "55.0" because it is stored as a real. The booked record keeps
            // March and the payment's own date, 5 March, rather than the picker day.
            Assert.Equal("March,2026|55.0|Expenses", Column("SELECT MonthText||'|'||Price||'|'||StatusTrans FROM InnBudget WHERE Category='Rent'").Single());
            Assert.Equal(new DateTime(2026, 3, 5), DateTime.Parse(Column("SELECT DataTimeBox FROM InnBudget").Single()));
            // The status R row moves one month ahead to 5 April and carries the new price of 55.
            Assert.Equal("April,2026|55.0", Column("SELECT MonthText||'|'||Price FROM InnBudgetR WHERE Category='Rent'").Single());
            Assert.Equal(new DateTime(2026, 4, 5), DateTime.Parse(Column("SELECT DataTimeBox FROM InnBudgetR WHERE Category='Rent'").Single()));
            Assert.Equal(new[] { "Rent" }, Categories(main.MainGridView));
            Assert.Equal(new[] { "Repair" }, Categories(main.ReccuringGrid));

            // Repair, with status N, is booked at its unchanged price and then removed from
            // InnBudgetR rather than moved.
            Ui.Run(() => Ui.ClickCell(main.ReccuringGrid, "Check", 0), f => Ui.Click(f, "AcceptButtonM"));

            Assert.Equal(new[] { "Insurance", "Rent" }, Column("SELECT Category FROM InnBudgetR ORDER BY Category"));
            Assert.Equal(new[] { "Rent", "Repair" }, Categories(main.MainGridView));
            Assert.Empty(Categories(main.ReccuringGrid));
        }

        [Fact]
        public void CheckBooksTheClickedPaymentDatesItsNextInItsOwnYearAndKeepsItWhenBookingFails()
        {
            Recurring("Rent", new DateTime(2025, 12, 5), "December,2025", "R");
            Recurring("Insurance", new DateTime(2026, 3, 1), "March,2026", "R");
            var main = Open(new DateTime(2026, 3, 10));
            // Sorting by Category puts Insurance at row 0 and Rent at row 1, so the click below
            // books Rent. That shows the clicked row is used rather than the unsorted position.
            main.ReccuringGrid.Sort(main.ReccuringGrid.Columns["Category"], System.ComponentModel.ListSortDirection.Ascending);

            Ui.Run(() => Ui.ClickCell(main.ReccuringGrid, "Check", 1), f => Ui.Click(f, "AcceptButtonM"));

            Assert.Equal(new[] { "Rent" }, Column("SELECT Category FROM InnBudget"));
            // Rent's next date is counted from its own December 2025, giving January 2026 rather
            // than a month in the picker's year.
            Assert.Equal(new[] { "March,2026", "January,2026" }, Column("SELECT MonthText FROM InnBudgetR ORDER BY Category"));

            // The trigger makes every insert into InnBudget fail with this message.
            Sql("CREATE TRIGGER Full BEFORE INSERT ON InnBudget BEGIN SELECT RAISE(FAIL, 'database or disk is full'); END");
            var messages = Ui.Run(() => Ui.ClickCell(main.ReccuringGrid, "Check", 0), f =>
            {
                Ui.Click(f, "AcceptButtonM");
                // The window is closed after Accept, so act returns even if the window stays open
                // after the failed insert.
                f.Close();
            });

            Assert.Contains(messages, m => m.EndsWith("database or disk is full"));
            // After the failed booking, Rent keeps 5 January 2026 and InnBudget still holds only
            // the first booking.
            Assert.Equal(new DateTime(2026, 1, 5), DateTime.Parse(Column("SELECT DataTimeBox FROM InnBudgetR WHERE Category='Rent'").Single()));
            Assert.Equal(1L, Sql("SELECT COUNT(*) FROM InnBudget"));
        }

        [Fact]
        public void DeleteRemovesTheRecordFromEachList()
        {
            Sql("INSERT INTO InnBudget(DataTimeBox, Category, Price, StatusTrans) VALUES(?, 'Bread', 2, 'Expenses'), (?, 'Milk', 1, 'Expenses')", DateTime.Today, DateTime.Today);
            Recurring("Rent", DateTime.Today, "", "R");
            var main = Open(DateTime.Today);

            // Both records share today's date, so the row to delete is located by category instead
            // of by a fixed index.
            Ui.ClickCell(main.MainGridView, "Delete", Array.IndexOf(Categories(main.MainGridView), "Bread"));
            Ui.ClickCell(main.ReccuringGrid, "Delete", 0);

            Assert.Equal(new[] { "Milk" }, Column("SELECT Category FROM InnBudget"));
            Assert.Equal(new[] { "Milk" }, Categories(main.MainGridView));
            Assert.Equal(0L, Sql("SELECT COUNT(*) FROM InnBudgetR"));
            Assert.Empty(Categories(main.ReccuringGrid));
        }

        [Fact]
        public void TheChosenMonthShowsItsRecordsOnNewestFirst()
        {
            // Dated 31 October, 1 November and 1 December. The December row is the only Income
            // record.
            Sql("INSERT INTO InnBudget(DataTimeBox, Category, Price, StatusTrans) VALUES(?, 'October', 1, 'Expenses'), (?, 'November', 1, 'Expenses'), (?, 'December', 1, 'Income')",
                new DateTime(2026, 10, 31), new DateTime(2026, 11, 1), new DateTime(2026, 12, 1));
            var main = Open(DateTime.Today);
            main.YearCombo.SelectedItem = "2026";

            main.MonthComboBox.SelectedItem = "November";

            // With November chosen, the October record is left out and December's income row is
            // listed first. Row 0, that Income record, is expected to have a GreenYellow
            // background.
            Assert.Equal(new[] { "December", "November" }, Categories(main.MainGridView));
            Assert.Equal(System.Drawing.Color.GreenYellow, main.MainGridView.Rows[0].DefaultCellStyle.BackColor);
        }
    }
}
