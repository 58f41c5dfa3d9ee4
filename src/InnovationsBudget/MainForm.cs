/*
 * Runs the main budget window. The constructor opens an OLE DB connection to a Jet database whose
 * path comes from configuration.ini or from a default under the user's personal folder.
 * MainForm_Load then fills the entry controls, the year and month lists and both grids through
 * that one connection. AddButton_Click writes either a one-off row to InnBudget or a repeating row
 * to InnBudgetR, and may add a market price row, then reloads the grids and the graph. Grid
 * loading goes through the CheckForm held in LoadGrid, so it must exist before any grid reload;
 * the form's Dispose closes database and disposes LoadGrid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;
using IComparer;

namespace InnovationsBudget
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private IniFile ini = new IniFile("configuration.ini");
        InnCode InnovationsCode = new InnCode();
        /// <summary>
        /// Shared connection used by every query in this form; it is opened once in the constructor
        /// and passed to the helper calls rather than reopened.
        /// </summary>
        public OleDbConnection database;
        string connectionString;
        /// <summary>
        /// Set to zero in the constructor and not changed elsewhere in this class; it is handed
        /// unchanged to FillComboBox and to the dialogs.
        /// </summary>
        public int count;
        /// <summary>
        /// Null until MainForm_Load creates it; every grid reload calls through it, so reloads must
        /// not run before Load.
        /// </summary>
        CheckForm LoadGrid;

        public MainForm()
        {
            // The connection is opened before InitializeComponent. If Open fails, the message is
            // shown but the form is still built, and MainForm_Load then sees a closed connection
            // and skips all loading.
            try
            {
                string MyPath = "";
                // An empty Path value falls back to InnDataBase.mdb in an InnovationsBudget folder
                // under the user's personal (Documents) folder.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    MyPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\InnovationsBudget\InnDataBase.mdb";
                }
                else
                {
                    MyPath = ini.IniReadValue("CONECTION", "Path");
                }

                // Jet 4.0 provider for .mdb files; MyPath is inserted into the string as it
                // stands.
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MyPath + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
                database = new OleDbConnection(connectionString);
                database.Open();
                count = 0;
            }
            catch
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (database.State != ConnectionState.Open)
            {
                return;
            }
            // The group and category lists depend on the Expenses/Income choice, and Expenses
            // starts checked.
            FillGroupCategory();
            InnovationsCode.FillComboBox(MarketCombo, database, "SELECT Name FROM MarketTabele", count);
            // The entry is added after the database names, so it is the last item;
            // MarketCombo_SelectedIndexChanged recognises it by its text.
            MarketCombo.Items.Add("Add New Market...");
            InnovationsCode.FillTextBox(PruductText, database, "SELECT Name FROM ProductTabele");
            InnovationsCode.FillTextBox(CompanyText, database, "SELECT Name FROM CompanyTabele");
            RepeatCombo.Text = "No";

            //the lists are loaded by CheckForm's own loaders, which it reloads them with
            LoadGrid = new CheckForm(ReccuringGrid, MainGridView, YearCombo, MonthComboBox);
            LoadGrid.DataTimePicker = DataTimePicker;
            OleDbCommand command = database.CreateCommand();
            // MIN over an empty InnBudget yields DBNull, which leaves FirstYear at the current
            // year.
            command.CommandText = "SELECT MIN(DataTimeBox) FROM InnBudget";
            object oldest = command.ExecuteScalar();
            int FirstYear = DateTime.Today.Year;
            if (oldest != DBNull.Value)
            {
                // Math.Min stops a record dated after this year from moving the start past the
                // current year. If the oldest record is three years back, the loop adds four
                // entries.
                FirstYear = Math.Min(System.Convert.ToDateTime(oldest.ToString()).Year, FirstYear);
            }
            for (int year = FirstYear; year <= DateTime.Today.Year; year++)
            {
                YearCombo.Items.Add(year.ToString());
            }
            // The months come in ID order, and selecting DateTime.Today.Month - 1 below relies on
            // that order putting the current month at that index.
            InnovationsCode.FillComboBox(MonthComboBox, database, "SELECT Month FROM MonthBase ORDER BY ID", count);
            // Order matters. The graph choice triggers DrawGraph, which returns early, and
            // choosing the year triggers MonthYear_SelectedIndexChanged, which also returns early.
            // Only choosing the month, last, loads the main grid and the graph.
            GraphCombo.SelectedIndex = 0;
            YearCombo.SelectedItem = DateTime.Today.Year.ToString();
            MonthComboBox.SelectedIndex = DateTime.Today.Month - 1;
            LoadRecurringGrid();

            //first run: import of the default groups and categories
            if (ini.IniReadValue("DEFAULT", "DefaultRun") != "1")
            {
                DefaultWindows DW = new DefaultWindows();
                DW.CoolCategoryBox = CoolCategoryBox;
                DW.GroupComboBox = GroupComboBox;
                DW.Show();
            }
        }

        #region NewRecord

        /// <summary>
        /// Picks the group/category table from the radio buttons; FillGroupCategory and
        /// CoolCategoryBox_Leave both query it.
        /// </summary>
        private string TableName()
        {
            if (ExpensesButton.Checked == true)
            {
                return "ExpensesGroup";
            }
            return "IncomeGroup";
        }

        private void FillGroupCategory()
        {
            string sqlquery1 = "SELECT DISTINCT(GroupBox) FROM " + TableName();
            string sqlquery1E = "SELECT DISTINCT(Category) FROM " + TableName();
            InnovationsCode.FillComboBox(GroupComboBox, database, sqlquery1, count);
            InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, sqlquery1E);
        }

        private void StatusButton_CheckedChanged(object sender, EventArgs e)
        {
            // Switching raises CheckedChanged on both buttons, one unchecking and one checking;
            // this test makes the refill run once.
            if (((RadioButton)sender).Checked == true)
            {
                FillGroupCategory();
            }
        }

        /// <summary>
        /// Prefills the group and units from the first row matching the typed category; when
        /// nothing matches, both are left as they were.
        /// </summary>
        private void CoolCategoryBox_Leave(object sender, EventArgs e)
        {
            OleDbCommand command = database.CreateCommand();
            command.CommandText = "SELECT GroupBox,Units FROM " + TableName() + " WHERE Category=?";
            // OleDb binds ? placeholders by position and ignores the parameter name.
            command.Parameters.AddWithValue("Category", CoolCategoryBox.Text);
            OleDbDataAdapter adapter = new OleDbDataAdapter(command);
            DataTable table = new DataTable();
            adapter.Fill(table);
            if (table.Rows.Count > 0)
            {
                GroupComboBox.Text = table.Rows[0]["GroupBox"].ToString();
                UnitsLabel.Text = table.Rows[0]["Units"].ToString();
            }
        }

        /// <summary>
        /// DiffItemAdd tells the modal dialog which kind of item to add; it receives the affected
        /// controls and is disposed once closed.
        /// </summary>
        private void OpenMarketForm(string DiffItemAdd)
        {
            MarketForm MF = new MarketForm();
            MF.DiffItemAdd = DiffItemAdd;
            MF.MarketCombo = MarketCombo;
            MF.PruductText = PruductText;
            MF.CompanyText = CompanyText;
            MF.count = count;
            MF.ShowDialog();
            MF.Dispose();
        }

        private void MarketCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MarketCombo.Text == "Add New Market...")
            {
                // Clearing the selection first keeps the sentinel from staying chosen. This raises
                // the handler again with empty text, which fails the test above.
                MarketCombo.SelectedIndex = -1;
                OpenMarketForm("Market");
            }
        }

        private void AddProductButton_Click(object sender, EventArgs e)
        {
            OpenMarketForm("Product");
        }

        private void AddCompanyButton_Click(object sender, EventArgs e)
        {
            OpenMarketForm("Company");
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            decimal Qty, PriceUnit;
            if (CoolCategoryBox.Text == "")
            {
                MessageBox.Show("Please fill category box!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both values are parsed as decimals in the current culture. Price is their product:
            // quantity 3 and price 2.50 give 7.50. The original text of both boxes is what gets
            // stored in QtyBox and PriceUnit.
            if (!decimal.TryParse(QtyBox.Text, out Qty) || !decimal.TryParse(PriceUnitBox.Text, out PriceUnit))
            {
                MessageBox.Show("Please fill quantity and price with numbers!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string StatusTrans = "Income";
            if (ExpensesButton.Checked == true)
            {
                StatusTrans = "Expenses";
            }
            string Market = "";
            // With no market selected, an empty string is stored.
            if (MarketCombo.SelectedIndex != -1)
            {
                Market = MarketCombo.Text;
            }
            string sqlsatBase = "SELECT ID,Month,ShortForm,Days,Season FROM MonthBase";
            // Rows[DataRec.Month - 1] picks the month row by position, so the table's row order
            // has to follow the calendar.
            DataTable MonthBase = InnovationsCode.MonthBaseTable(database, sqlsatBase);
            DateTime DataRec = DataTimePicker.Value.Date;

            string sqlsatMain = "INSERT INTO InnBudget(DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?);";
            // Every repeat choice other than No, Once included, goes to InnBudgetR, which has two
            // extra columns.
            if (RepeatCombo.Text != "No")
            {
                sqlsatMain = "INSERT INTO InnBudgetR(DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel,DayCheck,StatusChack) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?);";
            }
            OleDbCommand commandInsert = new OleDbCommand();
            commandInsert.CommandText = sqlsatMain;
            commandInsert.Connection = database;
            // Because OleDb binds by position, these calls must follow the column order of the
            // INSERT; the names serve only as labels.
            commandInsert.Parameters.AddWithValue("DayBox", DataRec.Day.ToString());
            // Builds MonthText as "<month name>,<year>", the same form that SumMonth and DrawGraph
            // match on.
            commandInsert.Parameters.AddWithValue("MonthText", MonthBase.Rows[DataRec.Month - 1]["Month"].ToString() + "," + DataRec.Year.ToString());
            commandInsert.Parameters.AddWithValue("SesoneBox", MonthBase.Rows[DataRec.Month - 1]["Season"].ToString());
            // The date is stored as a short date string in the current culture.
            commandInsert.Parameters.AddWithValue("DataTimeBox", DataRec.ToShortDateString());
            commandInsert.Parameters.AddWithValue("Category", CoolCategoryBox.Text);
            commandInsert.Parameters.AddWithValue("GroupComboBox", GroupComboBox.Text);
            commandInsert.Parameters.AddWithValue("Market", Market);
            commandInsert.Parameters.AddWithValue("Notes", NotesBox.Text);
            commandInsert.Parameters.AddWithValue("QtyBox", QtyBox.Text);
            commandInsert.Parameters.AddWithValue("PriceUnit", PriceUnitBox.Text);
            commandInsert.Parameters.AddWithValue("Price", (Qty * PriceUnit).ToString());
            commandInsert.Parameters.AddWithValue("StatusTrans", StatusTrans);
            commandInsert.Parameters.AddWithValue("UnitsLabel", UnitsLabel.Text);
            if (RepeatCombo.Text != "No")
            {
                commandInsert.Parameters.AddWithValue("DayCheck", RepeatCombo.Text);
                // Once is stored as "N" and every other repeat as "R".
                commandInsert.Parameters.AddWithValue("StatusChack", RepeatCombo.Text == "Once" ? "N" : "R");
            }
            // On failure the message is shown and the method returns with the fields still filled,
            // so the user can correct them and retry.
            try
            {
                commandInsert.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            //market price for the market comparation
            if (StatusTrans == "Expenses" && Market != "" && PruductText.Text != "")
            {
                string sqlsatMarket = "INSERT INTO MarketTabeleComparation(MarketName,Product,Company,PC,PriceUnit,unit) VALUES(?,?,?,?,?,?);";
                OleDbCommand commandMarket = new OleDbCommand();
                commandMarket.CommandText = sqlsatMarket;
                commandMarket.Connection = database;
                commandMarket.Parameters.AddWithValue("MarketName", Market);
                commandMarket.Parameters.AddWithValue("Product", PruductText.Text);
                commandMarket.Parameters.AddWithValue("Company", CompanyText.Text);
                // Trim removes the trailing space when the company is empty, so "Milk " becomes
                // "Milk".
                commandMarket.Parameters.AddWithValue("PC", (PruductText.Text + " " + CompanyText.Text).Trim());
                commandMarket.Parameters.AddWithValue("PriceUnit", PriceUnitBox.Text);
                commandMarket.Parameters.AddWithValue("unit", UnitsLabel.Text);
                try
                {
                    commandMarket.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // Resetting MarketCombo to -1 raises its handler with empty text, which does nothing.
            CoolCategoryBox.Text = "";
            QtyBox.Text = "";
            PriceUnitBox.Text = "";
            NotesBox.Text = "";
            PruductText.Text = "";
            CompanyText.Text = "";
            UnitsLabel.Text = "";
            MarketCombo.SelectedIndex = -1;
            RepeatCombo.Text = "No";
            // Reloading both grids and the graph makes the new record visible wherever it applies.
            LoadMainGrid();
            LoadRecurringGrid();
            DrawGraph();
        }

        #endregion

        #region Lists

        private void LoadMainGrid()
        {
            // Returns until both a year and a month are selected, which also covers calls made
            // during MainForm_Load.
            if (YearCombo.SelectedIndex == -1 || MonthComboBox.SelectedIndex == -1)
            {
                return;
            }
            string sqlqueryMain = "SELECT ID,DayBox,DataTimeBox,Category,GroupComboBox,Price,Notes,StatusTrans FROM InnBudgetQuery";
            LoadGrid.MainLoadGrid(sqlqueryMain, MainGridView);
            // The colouring is applied after the rows are loaded.
            LoadGrid.set_color();
        }

        private void LoadRecurringGrid()
        {
            // The single ? in this query is not bound in this form; the CheckForm loader is given
            // the date picker in MainForm_Load.
            string sqlquery1 = "SELECT ID,DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel,DayCheck,SecundDate,StatusChack FROM InnBudgetR WHERE DataTimeBox<=?";
            LoadGrid.RecurringLoadGrid(sqlquery1, ReccuringGrid);
        }

        private void MonthYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMainGrid();
            DrawGraph();
        }

        private void DataTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Guards against value changes that arrive before MainForm_Load has created LoadGrid.
            if (LoadGrid != null)
            {
                LoadRecurringGrid();
            }
        }

        private void DeleteRecord(string TableName, DataGridView Grid, int RowIndex)
        {
            // The ID is read from the first cell, which is ID in both grid queries. Callers reload
            // afterwards even if the delete failed.
            string sqlquery = "DELETE FROM " + TableName + " WHERE ID=" + Grid.Rows[RowIndex].Cells[0].Value.ToString();
            OleDbCommand commandDelete = new OleDbCommand();
            commandDelete.CommandText = sqlquery;
            commandDelete.Connection = database;
            try
            {
                commandDelete.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void MainGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 ignores header clicks; the button column is recognised by its header
            // text.
            if (e.RowIndex >= 0 && MainGridView.Columns[e.ColumnIndex].HeaderText == "Delete")
            {
                DeleteRecord("InnBudget", MainGridView, e.RowIndex);
                LoadMainGrid();
                DrawGraph();
            }
        }

        private void ReccuringGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens a new modal CheckForm for the row's ID. This handler then redraws only the
            // graph and does not reload the grids itself.
            if (e.RowIndex >= 0 && ReccuringGrid.Columns[e.ColumnIndex].HeaderText == "Check")
            {
                CheckForm CF = new CheckForm(ReccuringGrid, MainGridView, YearCombo, MonthComboBox);
                CF.DataTimePicker = DataTimePicker;
                CF.IDIntv = int.Parse(ReccuringGrid.Rows[e.RowIndex].Cells[0].Value.ToString());
                CF.ShowDialog();
                CF.Dispose();
                DrawGraph();
            }
            if (e.RowIndex >= 0 && ReccuringGrid.Columns[e.ColumnIndex].HeaderText == "Delete")
            {
                DeleteRecord("InnBudgetR", ReccuringGrid, e.RowIndex);
                LoadRecurringGrid();
                DrawGraph();
            }
        }

        #endregion

        #region Graph

        private double SumMonth(string TableName, string Status, string Month)
        {
            // SUM yields no value when nothing matches, and that case is turned into 0 below.
            string sqlstring = "SELECT SUM(Price) FROM " + TableName + " WHERE MonthText=? AND StatusTrans=?";
            string Sum = InnovationsCode.ExecuteQuery(database, sqlstring, Status, Month);
            if (Sum == "")
            {
                return 0;
            }
            // The sum text is parsed in the current culture.
            return double.Parse(Sum);
        }

        private void DrawGraph()
        {
            // Returns until both a year and a month are selected.
            if (YearCombo.SelectedIndex == -1 || MonthComboBox.SelectedIndex == -1)
            {
                return;
            }
            // Months mode uses only the selected year and ignores the month selection. It runs
            // four sum queries per MonthBase row, covering expenses and income in both InnBudget
            // and InnBudgetR.
            if (GraphCombo.Text == "Months")
            {
                List<double> SumMoneyE = new List<double>();
                List<double> SumMoneyI = new List<double>();
                List<double> SumMoneyE_Custum = new List<double>();
                List<double> SumMoneyI_Custum = new List<double>();
                List<string> MonthList = new List<string>();
                string sqlsatBase = "SELECT ID,Month,ShortForm,Days,Season FROM MonthBase";
                foreach (DataRow row in InnovationsCode.MonthBaseTable(database, sqlsatBase).Rows)
                {
                    string MonthText = row["Month"].ToString() + "," + YearCombo.Text;
                    MonthList.Add(row["ShortForm"].ToString());
                    SumMoneyE.Add(SumMonth("InnBudget", "Expenses", MonthText));
                    SumMoneyI.Add(SumMonth("InnBudget", "Income", MonthText));
                    SumMoneyE_Custum.Add(SumMonth("InnBudgetR", "Expenses", MonthText));
                    SumMoneyI_Custum.Add(SumMonth("InnBudgetR", "Income", MonthText));
                }
                InnovationsCode.CreateGraphMonth(zedGraphControl1, SumMoneyE, SumMoneyI, SumMoneyE_Custum, SumMoneyI_Custum, MonthList);
                return;
            }
            // Groups and Pie modes sum the selected month's expenses per group; single quotes are
            // doubled before the text goes into the literal.
            string sqlstring = "SELECT GroupComboBox, SUM(Price) FROM InnBudget WHERE StatusTrans='Expenses' AND MonthText='" +
                               (MonthComboBox.Text + "," + YearCombo.Text).Replace("'", "''") + "' GROUP BY GroupComboBox";
            List<NameAxis> GroupAxis = new List<NameAxis>();
            foreach (DataRow row in InnovationsCode.DataTableRows(database, sqlstring))
            {
                // Each group's sum is converted to int for NameAxis.
                GroupAxis.Add(new NameAxis(row[0].ToString(), System.Convert.ToInt32(row[1])));
            }
            // Sorting happens before the split, and the two lists below are filled in the same
            // loop, so each value stays at the same index as its label.
            GroupAxis.Sort(new NameAxisComparerDescending());
            List<double> SumMoney = new List<double>();
            List<string> GroupList = new List<string>();
            foreach (NameAxis axis in GroupAxis)
            {
                SumMoney.Add(axis.Category);
                GroupList.Add(axis.NameListAxsis);
            }
            // Pie draws a pie chart, and every other choice, Groups here, uses CreateGraph.
            if (GraphCombo.Text == "Pie")
            {
                InnovationsCode.CreateGraphPie(zedGraphControl1, SumMoney, GroupList);
            }
            else
            {
                InnovationsCode.CreateGraph(zedGraphControl1, SumMoney, GroupList);
            }
        }

        private void GraphCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawGraph();
        }

        #endregion

        #region Menu

        private void addCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives the category and group controls along with count, and is
            // disposed after closing.
            AddCategoryForm ACF = new AddCategoryForm();
            ACF.CoolCategoryBox = CoolCategoryBox;
            ACF.GroupComboBox = GroupComboBox;
            ACF.count = count;
            ACF.ShowDialog();
            ACF.Dispose();
        }

        private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu dialog below is shown modally and disposed once it closes.
            CustumizeDataBase CDB = new CustumizeDataBase();
            CDB.ShowDialog();
            CDB.Dispose();
        }

        private void marketComparisonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarketComparasion MC = new MarketComparasion();
            MC.ShowDialog();
            MC.Dispose();
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackupForm BF = new BackupForm();
            BF.ShowDialog();
            BF.Dispose();
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegistrationForm RF = new RegistrationForm();
            RF.ShowDialog();
            RF.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form leads to its Dispose, which closes the database connection.
            Close();
        }

        #endregion
    }
}
