/*
 * Confirms one due recurring budget entry. On load it reads every recurring row dated on or before
 * the picker date, finds the row whose ID equals IDIntv and prefills its price. Accepting copies
 * that row into the main budget table with the typed amount. Then, depending on its R/N flag, it
 * either moves the recurring row to its next due date or deletes it. Finally it reloads the
 * caller's main and recurring grids and recolours the main grid. The caller must set IDIntv and
 * DataTimePicker before the form loads, because CheckForm_Load reads both.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;

namespace InnovationsBudget
{
    public partial class CheckForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Helper whose MonthBaseTable call supplies the month-name table used when rescheduling.
        /// </summary>
        InnCode InnovationsCode = new InnCode();
        /// <summary>
        /// Created with every CheckForm and disposed together with it in Dispose.
        /// </summary>
        MainForm mainform = new MainForm();
        public int ConfirmeINT;
        /// <summary>
        /// ID of the InnBudgetR row being confirmed. It locates the row on load and is appended to
        /// the WHERE clause of the UPDATE or DELETE.
        /// </summary>
        public int IDIntv;
        /// <summary>
        /// Opened in the constructor and shared by every query in this form; Dispose closes it.
        /// </summary>
        public OleDbConnection database;
        private IniFile ini = new IniFile("configuration.ini");
        public DataGridView MainGridViewP;
        /// <summary>
        /// Index into ReccuringTable of the row whose ID is IDIntv, set in CheckForm_Load. It is a
        /// table index, not a grid index.
        /// </summary>
        public int currentRow;
        public  int ColumnIndex;
        /// <summary>
        /// Its date is the upper bound bound to "DataTimeBox&lt;=?", so only recurring rows due by
        /// that day are loaded.
        /// </summary>
        public DateTimePicker DataTimePicker;
        /// <summary>
        /// Snapshot filled on load. AcceptButton_Click reads its cells by position in the SELECT
        /// order of CheckForm_Load: 4 is the date, 11 the price, 14 the repeat period and 16 the
        /// R/N flag.
        /// </summary>
        public System.Data.DataTable ReccuringTable;
        string connectionString;
        public DataGridView ReccuringGridP;
        public ComboBox YearComboP;
        public ComboBox MonthComboBoxP;
        /// <summary>
        /// Month names indexed by month minus one, filled on each accept.
        /// </summary>
        public  DataTable MonthBase;
         /// <summary>
         /// These button columns are recreated on every grid load and appended after the data
         /// columns.
         /// </summary>
         DataGridViewButtonColumn deleteButton;
         DataGridViewButtonColumn deleteButtonMain;
         DataGridViewButtonColumn editButton;


        /// <summary>
        /// Stores the caller's grids and combos, then opens the connection before building the
        /// controls. If opening fails, an error box is shown and the form is still built.
        /// </summary>
        public CheckForm(DataGridView ReccuringGridP, DataGridView MainGridViewP, ComboBox YearComboP,ComboBox MonthComboBoxP)
        {
            this.ReccuringGridP = ReccuringGridP;
            this.MainGridViewP = MainGridViewP;
            this.YearComboP = YearComboP;
            this.MonthComboBoxP = MonthComboBoxP;

            try
            {
                string MyPath = "";
                // An empty ini path falls back to InnDataBase.mdb in an InnovationsBudget folder
                // under the user's Documents folder.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    MyPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\InnovationsBudget\InnDataBase.mdb";
                }
                else
                {
                    MyPath = ini.IniReadValue("CONECTION", "Path");
                }

                // The Jet 4.0 OLE DB provider reads .mdb Access files.
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MyPath + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
                database = new OleDbConnection(connectionString);
                database.Open();
            }
            catch
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            InitializeComponent();
        }

        #region DataGridLoad

        /// <summary>
        /// Rebuilds Grid from a query that must contain exactly one ? and at least 17 columns,
        /// because columns 0–16 are addressed by index. Only the date, the category and column 11
        /// under the currency symbol stay visible. Check and Delete button columns follow the data.
        /// With the 17-column query used in AcceptButton_Click, they land at indexes 17 and 18.
        /// </summary>
        public void RecurringLoadGrid(string sqlQueryString, DataGridView Grid)
        {

            System.Data.OleDb.OleDbCommand oDbC = new System.Data.OleDb.OleDbCommand();
            System.Data.DataTable DTableDB = null;
            Grid.DataSource = null;
            oDbC.Connection = null;
            System.Data.OleDb.OleDbDataAdapter oDA = null;
            //----------------------colomn clear =========
            Grid.Columns.Clear();
            oDbC.CommandText = sqlQueryString;
            // OLE DB parameters are positional, so the name is ignored and this value fills the
            // single ?.
            oDbC.Parameters.AddWithValue("dateFrom", DataTimePicker.Value.ToShortDateString());

            oDbC.Connection = database;

            DTableDB = new DataTable();
            oDA = new OleDbDataAdapter(oDbC);
            oDA.Fill(DTableDB);

            //datatable info
            Grid.DataSource = DTableDB;
            Grid.AllowUserToAddRows = false;
            Grid.ReadOnly = true;

            // Indexes follow the SELECT order; for example, 4 is DataTimeBox and 5 is Category.
            Grid.Columns[0].Visible = false;
            Grid.Columns[1].Visible = false;
            Grid.Columns[2].Visible = false;
            Grid.Columns[3].Visible = false;
            Grid.Columns[4].HeaderText = "Date";
            Grid.Columns[5].HeaderText = "Category";
            Grid.Columns[5].Width = 150;
            Grid.Columns[6].Visible = false;
            Grid.Columns[7].Visible = false;
            Grid.Columns[8].Visible = false;
            Grid.Columns[9].Visible = false;
            Grid.Columns[10].Visible = false;
            Grid.Columns[11].HeaderText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            Grid.Columns[11].Width = 30;
            Grid.Columns[12].Visible = false;
            Grid.Columns[13].Visible = false;
            Grid.Columns[14].Visible = false;
            Grid.Columns[15].Visible = false;
            Grid.Columns[16].Visible = false;


            //edit button ccolumn
            editButton = new DataGridViewButtonColumn();
            editButton.HeaderText = "Check";
            editButton.Text = "Check";
            editButton.FlatStyle = FlatStyle.Popup;
            editButton.UseColumnTextForButtonValue = true;
            Grid.Columns.Add(editButton);
            // Setting the width after adding still applies, because the same column object is now
            // in the grid.
            editButton.Width = 45;
            //delete button column
            deleteButton = new DataGridViewButtonColumn();
            deleteButton.HeaderText = "Delete";
            deleteButton.Text = "Delete";
            deleteButton.FlatStyle = FlatStyle.Popup;
            deleteButton.UseColumnTextForButtonValue = true;
            Grid.Columns.Add(deleteButton);
            deleteButton.Width = 45;
        }

        /// <summary>
        /// Fills Grid from an unparameterised query, then sorts and filters through the DataTable's
        /// DefaultView, which the grid displays. The query needs columns named DataTimeBox and ID
        /// and at least 8 columns. The Delete button column is appended after them; with the
        /// 8-column query below it sits at index 8.
        /// </summary>
        public void MainLoadGrid(string sqlQueryString, DataGridView Grid)
        {

            System.Data.OleDb.OleDbCommand oDbC = new System.Data.OleDb.OleDbCommand();
            System.Data.DataTable DTableDB = null;
            Grid.DataSource = null;
            oDbC.Connection = null;
            System.Data.OleDb.OleDbDataAdapter oDA = null;
            //----------------------colomn clear =========
            Grid.Columns.Clear();
            oDbC.CommandText = sqlQueryString;

            oDbC.Connection = database;

            DTableDB = new DataTable();
            oDA = new OleDbDataAdapter(oDbC);
            oDA.Fill(DTableDB);
            ///---------FILTERS-----------
            DTableDB.DefaultView.Sort = "DataTimeBox DESC,ID DESC";
            // Builds a #month/day/year# DataView literal. For example, SelectedIndex 2 with year
            // text Y gives "DataTimeBox >= #3/1/Y#", so only rows from the first of the selected
            // month onward show.
            DTableDB.DefaultView.RowFilter = "DataTimeBox >= #" + (MonthComboBoxP.SelectedIndex + 1).ToString() + "/1/" + YearComboP.Text + "#";

            //datatable info
            Grid.DataSource = DTableDB;
            Grid.AllowUserToAddRows = false;
            Grid.ReadOnly = true;

            // Column 0 is ID and column 1 is DayBox, both hidden; 2 to 7 follow the SELECT in
            // AcceptButton_Click.
            Grid.Columns[0].Visible = false;
            Grid.Columns[1].Visible = false;
            Grid.Columns[2].HeaderText = "DateRecord";
            Grid.Columns[3].HeaderText = "Category";
            Grid.Columns[4].HeaderText = "Group";
            Grid.Columns[5].HeaderText = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
            Grid.Columns[5].Width = 35;
            Grid.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Grid.Columns[6].HeaderText = "Notes";
            Grid.Columns[7].HeaderText = "Status";
            Grid.Columns[7].Width = 62;
            Grid.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            //delete button column
            deleteButtonMain = new DataGridViewButtonColumn();
            deleteButtonMain.HeaderText = "Delete";
            deleteButtonMain.Text = "Delete";
            deleteButtonMain.Width = 50;
            deleteButtonMain.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            deleteButtonMain.FlatStyle = FlatStyle.Popup;
            deleteButtonMain.UseColumnTextForButtonValue = true;
            Grid.Columns.Add(deleteButtonMain);
            deleteButtonMain.Width = 45;

        }
        /// <summary>
        /// Styles the main grid using MainLoadGrid's layout: rows dated today (column 2) turn bold,
        /// and rows whose column 7 reads "Income" get a green-yellow background. It must run after
        /// each reload, because rebinding creates fresh rows without these styles.
        /// </summary>
        public void set_color()
        {
            if (MainGridViewP.RowCount != 0)
            {
                foreach (DataGridViewRow row in MainGridViewP.Rows)
                {
                    // Comparing short date strings ignores the time of day.
                    if (System.Convert.ToDateTime(row.Cells[2].Value.ToString()).ToShortDateString() == System.DateTime.Now.Date.ToShortDateString())
                    {
                        row.DefaultCellStyle.Font = new Font("Tahoma", 8, FontStyle.Bold);
                    }
                    if (row.Cells[7].Value.ToString() == "Income")
                    {
                        row.DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Posts the recurring row to InnBudget with the typed amount, then reschedules or deletes
        /// it, reloads both caller grids and closes. The steps run in this order so the refreshed
        /// grids already show the new entry.
        /// </summary>
        private void AcceptButton_Click(object sender, EventArgs e)
        {
            //adding string to main table
            string NextDate = "";
            // MonthBase is needed only to name the month of NextDate in the "R" branch.
            string sqlsatBase = "SELECT ID,Month,ShortForm,Days,Season FROM MonthBase";
            MonthBase = InnovationsCode.MonthBaseTable(database, sqlsatBase);
            // Current due date with the time dropped; NextDate is derived from it.
            DateTime DataRec =System.Convert.ToDateTime(ReccuringTable.Rows[currentRow][4].ToString()).Date;
            // Column 14 picks the step. "Month" uses AddMonths, which clamps to the month's end,
            // so a due date of the 31st moves to the last day of a shorter month. Any other value
            // leaves NextDate empty.
            if (ReccuringTable.Rows[currentRow][14].ToString() == "Day")
            {
                NextDate = DataRec.AddDays(1).ToShortDateString();
            }
            if (ReccuringTable.Rows[currentRow][14].ToString() == "Week")
            {
                NextDate = DataRec.AddDays(7).ToShortDateString();
            }
            if (ReccuringTable.Rows[currentRow][14].ToString() == "Month")
            {
                NextDate = DataRec.AddMonths(1).ToShortDateString();
            }
            if (ReccuringTable.Rows[currentRow][14].ToString() == "Year")
            {
                NextDate = DataRec.AddYears(1).ToShortDateString();
            }
            // Thirteen positional ? markers are filled in the order the parameters are added
            // below, not by name.
            string sqlsatMain = "INSERT INTO InnBudget(DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?);";
            OleDbCommand commandInsert = new OleDbCommand();
            commandInsert.CommandText = sqlsatMain;
            commandInsert.Connection = database;
            commandInsert.Parameters.AddWithValue("DayBox", ReccuringTable.Rows[currentRow][1].ToString());
            commandInsert.Parameters.AddWithValue("MonthText", ReccuringTable.Rows[currentRow][2].ToString());
            commandInsert.Parameters.AddWithValue("SesoneBox", ReccuringTable.Rows[currentRow][3].ToString());
            commandInsert.Parameters.AddWithValue("DataTimeBox", System.Convert.ToDateTime(ReccuringTable.Rows[currentRow][4].ToString()).ToShortDateString());
            commandInsert.Parameters.AddWithValue("Category", ReccuringTable.Rows[currentRow][5].ToString());
            commandInsert.Parameters.AddWithValue("GroupComboBox", ReccuringTable.Rows[currentRow][6].ToString());
            commandInsert.Parameters.AddWithValue("Market", ReccuringTable.Rows[currentRow][7].ToString());
            commandInsert.Parameters.AddWithValue("Notes", ReccuringTable.Rows[currentRow][8].ToString());
            commandInsert.Parameters.AddWithValue("QtyBox", ReccuringTable.Rows[currentRow][9].ToString());
            // Both price fields take the box text as typed, so the confirmed amount replaces the
            // recurring price in the new entry.
            commandInsert.Parameters.AddWithValue("PriceUnit", NewValueBox.Text);
            commandInsert.Parameters.AddWithValue("Price", NewValueBox.Text);
            commandInsert.Parameters.AddWithValue("StatusTrans", ReccuringTable.Rows[currentRow][12].ToString());
            commandInsert.Parameters.AddWithValue("UnitsLabel", ReccuringTable.Rows[currentRow][13].ToString());
            // If the insert fails, the method returns here: the recurring row is untouched and the
            // form stays open.
            try
            {
                commandInsert.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // "R" marks a repeating entry. It moves to NextDate and stores the confirmed amount as
            // its new price.
            if (ReccuringTable.Rows[currentRow][16].ToString() == "R")
            {

                string sqlquery = "";
                int CurrentYear = System.Convert.ToDateTime(NextDate).Year;
                // MonthBase rows are indexed by month minus one, so they must be in calendar
                // order. For example, a March NextDate reads row 2's Month, then appends "," and
                // the year.
                string MonthNew = MonthBase.Rows[System.Convert.ToDateTime(NextDate).Month - 1]["Month"].ToString() + "," + CurrentYear.ToString();
                // The ID is appended as text, and the four ? values are bound below in the order
                // DataTimeBox, MonthText, Price, PriceUnit.
                sqlquery = "UPDATE InnBudgetR SET   DataTimeBox=?, MonthText=?, Price=?, PriceUnit=? WHERE ID=" + IDIntv + "";
                OleDbCommand commandFinal = new OleDbCommand();
                commandFinal.CommandText = sqlquery;
                commandFinal.Connection = database;
                commandFinal.Parameters.AddWithValue("DataTimeBox", System.Convert.ToDateTime(NextDate).ToShortDateString());
                commandFinal.Parameters.AddWithValue("MonthText", MonthNew);
                commandFinal.Parameters.AddWithValue("Price", NewValueBox.Text);
                commandFinal.Parameters.AddWithValue("PriceUnit", NewValueBox.Text);
                try
                {
                    commandFinal.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // "N" marks a one-off entry, so it is removed once posted. Any other flag leaves the
            // recurring row as it was.
            if (ReccuringTable.Rows[currentRow][16].ToString() == "N")
            {
                string sqlquery = "";
                sqlquery = "DELETE FROM InnBudgetR WHERE ID=" + IDIntv + "";
                OleDbCommand commandFinal = new OleDbCommand();
                commandFinal.CommandText = sqlquery;
                commandFinal.Connection = database;
                try
                {
                    commandFinal.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Reloads the caller's main grid so the inserted entry appears, filtered by the
            // caller's month and year combos.
            string sqlqueryMain = "SELECT ID,DayBox,DataTimeBox,Category,GroupComboBox,Price,Notes,StatusTrans FROM InnBudgetQuery";
            MainLoadGrid(sqlqueryMain, MainGridViewP);
            // Same query as CheckForm_Load, so the recurring grid again lists what is due up to
            // the picker date.
            string sqlquery1 = "SELECT ID,DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel,DayCheck,SecundDate,StatusChack FROM InnBudgetR WHERE DataTimeBox<=?";
            RecurringLoadGrid(sqlquery1, ReccuringGridP);
            set_color();
            Close();
        }

        /// <summary>
        /// Loads the due recurring rows into ReccuringTable and prepares the edit box. It depends
        /// on DataTimePicker and IDIntv already being set.
        /// </summary>
        private void CheckForm_Load(object sender, EventArgs e)
        {
            string sqlquery = "SELECT ID,DayBox,MonthText,SesoneBox,DataTimeBox,Category,GroupComboBox,Market,Notes,QtyBox,PriceUnit,Price,StatusTrans,UnitsLabel,DayCheck,SecundDate,StatusChack FROM InnBudgetR WHERE DataTimeBox<=?";
            OleDbCommand command = database.CreateCommand();
            command.CommandText = sqlquery;
            command.Parameters.AddWithValue("dateFrom", DataTimePicker.Value.ToShortDateString());
            OleDbDataAdapter adapter = new OleDbDataAdapter(command);
            DataTable table = new DataTable();
            adapter.Fill(table);
            ReccuringTable = table;
            // The row is found by ID, not by grid position. If no due row has that ID, Select
            // returns an empty array and [0] throws.
            currentRow = table.Rows.IndexOf(table.Select("ID=" + IDIntv)[0]); //the list may be sorted otherwise than the table
            // Column 11 is Price, offered as the default amount to confirm.
            NewValueBox.Text = table.Rows[currentRow][11].ToString();
            // Focuses the box so the user can type a new amount straight away.
            NewValueBox.Select();
        }

        /// <summary>
        /// Closes without writing anything; the designer also gives this button
        /// DialogResult.Cancel.
        /// </summary>
        private void CancelButtonM_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
