/*
 * Draws three kinds of ZedGraph chart (one bar series, monthly income, expense and
 * comparative-cost bars, and a pie) on a control the caller passes in. It also wraps OleDb calls
 * that run caller-built SQL on a given connection and return tables, row counts or scalars, or
 * fill WinForms input controls. Each chart method clears the pane's curves before adding new ones,
 * so a repeated call replaces the old chart. The value lists are read by the same index as their
 * label list. The class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using Femiani.Forms.UI.Input;

namespace InnCodeName
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of controls and connections.
    /// </summary>
    public class InnCode
    {
        /// <summary>
        /// Puts one bar per group at x = 1..n. SumMoney needs at least GroupList.Count entries, or
        /// indexing throws. Example: groups ["Food","Rent"] with sums [50,300] give points (1,50)
        /// tagged "Food=50" and (2,300) tagged "Rent=300".
        /// </summary>
        public void CreateGraph(ZedGraphControl zgc, List<double> SumMoney, List<string> GroupList)
        {
            // Used as the x position. It is incremented before each add, so the first bar sits at
            // x = 1.
            int colorInt = 0;
            // Passed as the z value of every point and never changed from 0.
            int ii = 0;

            GraphPane pane = zgc.GraphPane;
            pane.CurveList.Clear();

            zgc.GraphPane.Title.IsVisible = true;
            zgc.GraphPane.XAxis.IsVisible = true;
            zgc.GraphPane.YAxis.IsVisible = true;
            zgc.GraphPane.X2Axis.IsVisible = false;

            zgc.GraphPane.Title.Text = "Graph by ";
            zgc.GraphPane.XAxis.Title.Text = "";
            zgc.GraphPane.YAxis.Title.Text = "Money [KM]";

            PointPairList list = new PointPairList();
            for (int ik = 0; ik < GroupList.Count; ik++)
            {
                colorInt += 1;
                // The fourth argument is stored as the point's Tag, carrying the group name and
                // its sum.
                list.Add(colorInt, SumMoney[ik], ii, GroupList[ik] + "=" + SumMoney[ik]);
            }

            BarItem curve = pane.AddBar("Bar Chart Money", list, Color.Blue);
            curve.Bar.Fill.Type = FillType.Solid;
            curve.Bar.Fill.RangeMin = 0;
            curve.Bar.Fill.RangeMax = 4;

            pane.BarSettings.Type = BarType.Cluster;

            // On a Text axis, labels go by ordinal position, so label i sits under the point at x
            // = i + 1, matching the counter above.
            pane.XAxis.Scale.TextLabels = GroupList.ToArray();
            pane.XAxis.Type = ZedGraph.AxisType.Text;
            zgc.GraphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 45.0f);

            zgc.GraphPane.Fill = new ZedGraph.Fill(Color.DarkOrange, Color.DarkOrange, 45.0f);
            // Recomputes the axis scale ranges from the new data. Without it the axes keep the
            // ranges from the previous chart.
            zgc.AxisChange();
        }
        /// <summary>
        /// Builds three clustered series over the same months. Each point's Tag holds the month,
        /// the value and a "Budget" of income minus that series' value, computed in decimal from
        /// each double's string form. Example: for "Jan", income 1000 and expense 750 give the tags
        /// "Income\nJan=1000\nBudget: 250" and "Expanses\nJan=750\nBudget: 250". Every sum list
        /// needs at least MonthList.Count entries.
        /// </summary>
        public void CreateGraphMonth(ZedGraphControl zgc, List<double> SumMoneyE, List<double> SumMoneyI, List<double> SumMoneyE_Custum, List<double> SumMoneyI_Custum, List<string> MonthList)
        {
            int colorInt = 0;
            int ii = 0;
            int iSpacer = 0;
            GraphPane gPane = zgc.GraphPane;
            gPane.CurveList.Clear();

            zgc.GraphPane.Title.IsVisible = true;
            zgc.GraphPane.XAxis.IsVisible = true;
            zgc.GraphPane.YAxis.IsVisible = true;
            zgc.GraphPane.X2Axis.IsVisible = false;

            zgc.GraphPane.Title.IsVisible = false;
            zgc.GraphPane.XAxis.Title.Text = "";
            zgc.GraphPane.YAxis.Title.Text = "VALUE";
            zgc.GraphPane.YAxis.Title.FontSpec.Size = 16;
            zgc.GraphPane.YAxis.Scale.FontSpec.Size = 16;

            zgc.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zgc.GraphPane.XAxis.MajorGrid.IsVisible = true;

            gPane.Fill = new Fill(Color.DarkOrange, Color.DarkOrange, 45.0f);
            gPane.Chart.Fill.Type = FillType.None;

            PointPairList list = new PointPairList();
            PointPairList listE = new PointPairList();
            PointPairList listEC = new PointPairList();
            colorInt = 0;
            for (int ik = 0; ik < MonthList.Count; ik++)
            {
                colorInt += 1;
                // A zero value is found by comparing its string form with "0". Such a month still
                // gets a point at 0, with a short tag that has no Budget line.
                if (SumMoneyI[ik].ToString() != "0")
                {
                    list.Add(colorInt, SumMoneyI[ik], ii, "Income\n" + MonthList[ik] + "=" + SumMoneyI[ik] + "\nBudget: " + (decimal.Parse(SumMoneyI[ik].ToString()) - decimal.Parse(SumMoneyE[ik].ToString())));
                }
                else
                { list.Add(colorInt, 0, ii, "Income\n" + MonthList[ik] + "=0"); }
            }
            // Reset so that all three series use the same x positions 1..n and cluster month by
            // month.
            colorInt = 0;
            for (int ik = 0; ik < MonthList.Count; ik++)
            {
                colorInt += 1;
                if (SumMoneyE_Custum[ik].ToString() != "0")
                {
                    listEC.Add(colorInt, SumMoneyE_Custum[ik], ii, "Comparative costs\n" + MonthList[ik] + "=" + SumMoneyE_Custum[ik] + "\nBudget: " + (decimal.Parse(SumMoneyI[ik].ToString()) - decimal.Parse(SumMoneyE_Custum[ik].ToString())));
                }
                else
                { listEC.Add(colorInt, 0, ii, "Comparative costs\n" + MonthList[ik] + "=0"); }
            }
            colorInt = 0;
            for (int ik = 0; ik < MonthList.Count; ik++)
            {
                colorInt += 1;
                if (SumMoneyE[ik].ToString() != "0")
                {
                    listE.Add(colorInt, SumMoneyE[ik], ii, "Expanses\n" + MonthList[ik] + "=" + SumMoneyE[ik] + "\nBudget: " + (decimal.Parse(SumMoneyI[ik].ToString()) - decimal.Parse(SumMoneyE[ik].ToString())));
                }
                else
                { listE.Add(colorInt, 0, ii, "Expanses\n" + MonthList[ik] + "=0"); }
            }
            // After this loop, iStart holds the index of the last month with non-zero income or
            // expense, or 0 if no month has any.
            int iStart = 0;
            List<string> newMonthList = new List<string>();
            for (int iNew = 0; iNew < MonthList.Count; iNew++)
            {
                if (SumMoneyE[iNew].ToString() != "0" || SumMoneyI[iNew].ToString() != "0")
                {
                    iStart = iNew;
                }
            }

            for (int iNew = 0; iNew < MonthList.Count; iNew++)
            {
                // Reduces to: keep the month if it has income or expense, or if its index is at
                // most iStart. Only trailing empty months are dropped. Example: Jan..Apr with
                // activity only in Jan and Feb gives iStart = 1 and labels Jan, Feb. Empty months
                // before the last active one keep their labels. The bar lists still hold points
                // for every month.
                if (!(!(SumMoneyE[iNew].ToString() != "0" || SumMoneyI[iNew].ToString() != "0") && iStart < iNew))
                {
                    newMonthList.Add(MonthList[iNew]);
                }
            }

            BarItem curveI = gPane.AddBar("Income", list, Color.Green);
            curveI.Bar.Fill.Type = FillType.Solid;
            curveI.Bar.Border.IsVisible = false;

            BarItem curveE = gPane.AddBar("Expanse", listE, Color.Red);
            curveE.Bar.Border.IsVisible = false;
            curveE.Bar.Fill.Type = FillType.Solid;

            BarItem curveCE = gPane.AddBar("Comparative costs", listEC, Color.Transparent);
            // A gradient from blue to transparent, so the comparative bars stand out less than the
            // solid income and expense bars.
            curveCE.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.Transparent, Color.Transparent);
            curveCE.Bar.Border.IsVisible = false;

            gPane.BarSettings.Type = BarType.Cluster;

            gPane.Legend.FontSpec.Size = 14;
            gPane.BarSettings.MinBarGap = 0.0f;
            // Integer division widens the gap between clusters when there are few months. 2 labels
            // give 12/3 + 2 = 6, and 12 labels give 0 + 2 = 2. The + 1 keeps an empty list from
            // dividing by zero, giving 14.
            iSpacer = (12 / (newMonthList.Count + 1)) + 2;
            gPane.BarSettings.MinClusterGap = iSpacer;
            gPane.XAxis.Scale.TextLabels = newMonthList.ToArray();
            gPane.XAxis.Type = ZedGraph.AxisType.Text;
            // Assigned after the FillType.None setting above, so this gradient is the chart fill
            // that ends up in effect.
            zgc.GraphPane.Chart.Fill = new Fill(Color.DarkOrange, Color.FromArgb(220, 220, 255), 45.0f);

            // Zoom works only along the month axis. The value axis stays fixed.
            zgc.IsEnableHZoom = true;
            zgc.IsEnableVZoom = false;
            zgc.GraphPane.XAxis.Scale.FontSpec.Size = 16;
            zgc.GraphPane.XAxis.Scale.FontSpec.Angle = 45;
            zgc.AxisChange();
        }
        /// <summary>
        /// Adds one slice per SumMoney entry, named by GroupList[i], so GroupList needs at least as
        /// many entries. Each slice uses a white second gradient colour at 45 degrees and is pulled
        /// 0.03 out from the centre.
        /// </summary>
        public void CreateGraphPie(ZedGraphControl zgc, List<double> SumMoney, List<string> GroupList)
        {
            GraphPane pane = zgc.GraphPane;
            pane.CurveList.Clear();

            zgc.GraphPane.Title.IsVisible = false;
            zgc.GraphPane.XAxis.IsVisible = true;
            zgc.GraphPane.YAxis.IsVisible = true;
            zgc.GraphPane.X2Axis.IsVisible = false;
            zgc.GraphPane.Legend.IsVisible = true;
            zgc.GraphPane.Legend.IsShowLegendSymbols = true;
            pane.Fill = new Fill(Color.DarkOrange, Color.DarkOrange, 45.0f);
            pane.Chart.Fill.Type = FillType.None;

            zgc.GraphPane.Legend.Position = LegendPos.Float;
            // Floats the legend at the pane's top-left corner. (0,0) is given as a fraction of the
            // pane, so it stays there when the control is resized.
            zgc.GraphPane.Legend.Location = new ZedGraph.Location(0, 0, ZedGraph.CoordType.PaneFraction, AlignH.Left, AlignV.Top);
            zgc.GraphPane.Legend.Fill = new Fill(Color.Transparent, Color.Transparent, 45.0f);
            zgc.GraphPane.Legend.FontSpec.Size = 8;
            zgc.GraphPane.Legend.IsHStack = false;

            List<Color> colors = new List<Color>() { Color.Red, Color.Blue, Color.Green, Color.Yellow, Color.Violet, Color.Brown, Color.Tomato, Color.Aqua, Color.Azure, Color.Lavender, Color.Fuchsia, Color.ForestGreen, Color.Firebrick, Color.PowderBlue, Color.Pink, Color.Purple, Color.Sienna, Color.LimeGreen };
            for (int i = 0; i < SumMoney.Count; i++)
            {
                // The modulo cycles the 18 colours, so slice 18 reuses red.
                PieItem segment1 = pane.AddPieSlice(SumMoney[i], colors[i % colors.Count], Color.White, 45f, 0.03, GroupList[i]);
                segment1.LabelType = PieLabelType.Name_Value_Percent;
                segment1.LabelDetail.FontSpec.IsItalic = true;
                segment1.LabelDetail.FontSpec.Size = 8;
            }
            zgc.AxisChange();
        }
        /// <summary>
        /// Runs the query and returns every row in a new DataTable. The adapter opens a closed
        /// connection for the fill and closes it again.
        /// </summary>
        public DataTable MonthBaseTable(OleDbConnection databaseBox, string sqlstring)
        {
            OleDbDataAdapter adapter = null;
            OleDbCommand cmds = databaseBox.CreateCommand();

            cmds.CommandText = sqlstring;
            var dt = new DataTable();
            adapter = new OleDbDataAdapter(cmds);
            adapter.Fill(dt);
            return dt;
        }
        /// <summary>
        /// The query must return a single Int32 value, such as a COUNT, because the result is
        /// unboxed straight to int. The connection must already be open for ExecuteScalar. Returns
        /// 1 when the value is positive and 0 otherwise.
        /// </summary>
        public int FindeString(OleDbConnection databaseBox, string sqlstring)
        {
            int i = 0;
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            int count = (int)cmd.ExecuteScalar();
            if (count > 0)
            {
                i = 1;
            }
            return i;
        }
        /// <summary>
        /// CommandText is set after the adapter is built. This still works because the adapter
        /// holds this same command object and reads its text when Fill runs. All rows are loaded
        /// just to count them.
        /// </summary>
        public int CountRowsFunction(OleDbConnection databaseBox, string sqlstring)
        {
            var cmd = databaseBox.CreateCommand();
            var adapter = new OleDbDataAdapter(cmd);
            var table = new DataTable();
            table.Clear();
            cmd.CommandText = sqlstring;
            adapter.Fill(table);
            return table.Rows.Count;
        }
        /// <summary>
        /// Returns only the Rows collection. It still belongs to the DataTable filled here.
        /// </summary>
        public DataRowCollection DataTableRows(OleDbConnection databaseBox, string sqlstring)
        {
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            return dt.Rows;
        }
        public string ExecuteQuery(OleDbConnection databaseBox, string sqlstring, string Status, string Month)
        {
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            // OleDb binds parameters by position and ignores their names. Month fills the first ?
            // in sqlstring and Status the second.
            cmd.Parameters.AddWithValue("dateFrom", Month);
            cmd.Parameters.AddWithValue("dateFrom1", Status);
            // The query must yield at least one row, because ExecuteScalar gives null with no rows
            // and ToString would then throw.
            return cmd.ExecuteScalar().ToString();
        }

        /// <summary>
        /// Lists the first column of each row. count picks the item shown at first. An index out of
        /// range throws inside the try, so the text falls back to "[SELECT]". Example: 3 items with
        /// count 5 show "[SELECT]".
        /// </summary>
        public void FillComboBox(ComboBox Box, OleDbConnection databaseBox, string sqlstring, int count)
        {
            Box.Items.Clear();
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            foreach (DataRow dtr in dt.Rows)
            {
                Box.Items.Add(dtr[0].ToString());
            }
            try
            {
                Box.Text = Box.Items[count].ToString();
            }
            catch
            {
                Box.Text = "[SELECT]";
            }
        }
        /// <summary>
        /// Replaces the box's autocomplete list with the first column of the query result, added in
        /// one AddRange call.
        /// </summary>
        public void FillTextBox(System.Windows.Forms.TextBox Box, OleDbConnection databaseBox, string sqlstring)
        {
            Box.AutoCompleteCustomSource.Clear();
            List<string> lstCollect = new List<string>();
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            foreach (DataRow dtr in dt.Rows)
            {
                lstCollect.Add(dtr[0].ToString());
            }
            Box.AutoCompleteCustomSource.AddRange(lstCollect.ToArray());
        }
        public void CoolFillTextBox(CoolTextBox Box, OleDbConnection databaseBox, string sqlstring)
        {
            Box.Items.Clear();
            List<string> lstCollect = new List<string>();
            OleDbCommand cmd = databaseBox.CreateCommand();
            cmd.CommandText = sqlstring;
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            foreach (DataRow dtr in dt.Rows)
            {
                // Each entry's display text and its single match string are the same first-column
                // value.
                Box.Items.Add(new AutoCompleteEntry(dtr[0].ToString(), new string[] { dtr[0].ToString() }));
            }
        }
        /// <summary>
        /// Runs a statement that returns no rows on an already open connection. Success and failure
        /// are both reported only by a message box, and exceptions don't reach the caller. The
        /// caller can't tell from the return whether the statement ran.
        /// </summary>
        public void InsertRecordInDatabase(string SQLSTRING, OleDbConnection database)
        {
            OleDbCommand cmdGen = new OleDbCommand();
            cmdGen.CommandText = SQLSTRING;
            cmdGen.Connection = database;
            try
            {
                cmdGen.ExecuteNonQuery();
                MessageBox.Show("Successfully entered into the database!!!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
