/*
 * Seeds three March 2026 records, one April record and one recurring March payment, then opens the
 * main window on March 2026 and checks the graph curves. Curve returns the Y values of the curve
 * with a given label. The tests keep reading the same GraphPane after changing GraphCombo, so they
 * expect the form to refill that pane rather than swap in a new one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace InnovationsBudget.Tests
{
    // The main window's graphs, read back from the ZedGraph stand-in.
    public class GraphTests : FormTest
    {
        readonly MainForm main;
        readonly GraphPane pane;

        public GraphTests()
        {
            // Expected sums: March income 1000, March expenses 50 + 200 = 250, and April expenses
            // 70.
            Sql("INSERT INTO InnBudget(MonthText, DataTimeBox, GroupComboBox, Price, StatusTrans) VALUES('March,2026', ?, 'Job', 1000, 'Income'), ('March,2026', ?, 'Car', 50, 'Expenses'), ('March,2026', ?, 'Food', 200, 'Expenses'), ('April,2026', ?, 'Car', 70, 'Expenses')",
                new DateTime(2026, 3, 1), new DateTime(2026, 3, 2), new DateTime(2026, 3, 3), new DateTime(2026, 4, 1));
            // This recurring payment of 300 is the only source of the Comparative costs value for
            // March.
            Sql("INSERT INTO InnBudgetR(MonthText, DataTimeBox, GroupComboBox, Price, StatusTrans, DayCheck, StatusChack) VALUES('March,2026', ?, 'Car', 300, 'Expenses', 'Once', 'N')", new DateTime(2026, 3, 20));
            main = new MainForm();
            main.Show();
            main.YearCombo.SelectedItem = "2026";
            main.MonthComboBox.SelectedItem = "March";
            pane = Ui.Find<ZedGraphControl>(main, "zedGraphControl1").GraphPane;
        }

        double[] Curve(string label)
        {
            // Single throws if no curve, or more than one curve, carries the label.
            return pane.CurveList.Single(c => c.Label.Text == label).Points.Select(p => p.Y).ToArray();
        }

        [Fact]
        public void MonthsGraphSumsIncomeExpensesAndComparativeCostsPerMonth()
        {
            // Twelve points, one per month, so index 2 is March.
            Assert.Equal(new double[] { 0, 0, 1000, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Curve("Income"));
            Assert.Equal(new double[] { 0, 0, 250, 70, 0, 0, 0, 0, 0, 0, 0, 0 }, Curve("Expanse"));
            Assert.Equal(new double[] { 0, 0, 300, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, Curve("Comparative costs"));
            Assert.Equal("Jan", pane.XAxis.Scale.TextLabels[0]);
        }

        [Fact]
        public void GroupsAndPieShowTheMonthsExpensesByGroupLargestFirst()
        {
            Ui.Find<ComboBox>(main, "GraphCombo").SelectedItem = "Groups";

            // Only March expenses are counted: Food 200 comes before Car 50. April's Car 70 and
            // the Job income are left out.
            Assert.Equal(new double[] { 200, 50 }, Curve("Bar Chart Money"));
            Assert.Equal(new[] { "Food", "Car" }, pane.XAxis.Scale.TextLabels);

            Ui.Find<ComboBox>(main, "GraphCombo").SelectedItem = "Pie";

            Assert.Equal(new[] { "Food=200", "Car=50" }, pane.CurveList.Cast<PieItem>().Select(p => p.Label.Text + "=" + p.Value));
        }
    }
}
