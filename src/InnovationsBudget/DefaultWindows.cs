/*
 * Lists default categories from DefaultStatus in an editable grid and imports the ticked ones,
 * once, into ExpensesGroup or IncomeGroup according to their type. The constructor opens the
 * connection and builds the controls; Load fills the grid. The import button inserts the rows only
 * when ExpensesGroup is empty, refreshes the caller's group combo and category box from both
 * tables, sets DefaultRun=1 in the ini and closes. If the connection fails, InitializeComponent is
 * skipped and the form has no controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;

namespace InnovationsBudget
{
    public partial class DefaultWindows : System.Windows.Forms.Form
    {

        /// <summary>
        /// Read for the database path and written with the DefaultRun flag after an import attempt.
        /// </summary>
        private IniFile ini = new IniFile("configuration.ini");
        InnCode InnovationsCode = new InnCode();


        /// <summary>
        /// InitializeComponent sits inside the try, so controls are built only after the database
        /// opens.
        /// </summary>
        public DefaultWindows()
        {
            try
            {
                string MyPath = "";
                // An empty ini path falls back to the same Documents location used by CheckForm.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    MyPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\InnovationsBudget\InnDataBase.mdb";
                }
                else
                {
                    MyPath = ini.IniReadValue("CONECTION", "Path");
                }

                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MyPath + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
                database = new OleDbConnection(connectionString);
                database.Open();
                InitializeComponent();
            }
            catch
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region DataGridLoad

        /// <summary>
        /// The grid stays editable so the Yes/No checkboxes can be ticked. Columns follow the
        /// DefaultStatus SELECT: 0 ID (hidden), 1 Category, 2 Group, 3 Type (headed "Status"), 4
        /// Status (headed "Yes/No") and 5 Units (hidden, but read on import).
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
            //datatable info
            Grid.DataSource = DTableDB;
            Grid.AllowUserToAddRows = false;
            Grid.ReadOnly = false;
            Grid.Columns[0].Visible = false;
            Grid.Columns[1].HeaderText = "Category";
            Grid.Columns[2].HeaderText = "Group";
            Grid.Columns[3].HeaderText = "Status";
            Grid.Columns[4].HeaderText = "Yes/No";
            Grid.Columns[5].Visible = false;
            Grid.Refresh();
        }

        #endregion
        private void DefaultWindows_Load(object sender, EventArgs e)
        {
            // Group is bracketed because GROUP is a reserved SQL word.
            string sqlquery = "SELECT ID,Category,[Group],Type,Status,Units FROM DefaultStatus";
            MainLoadGrid(sqlquery, DataGrid);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// GroupComboBox and CoolCategoryBox are public fields not created in InitializeComponent,
        /// so the caller must assign them before this runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string sqlquery = "";
            string sqlquery2 = "";
            string sqlquery3 = "SELECT ID FROM ExpensesGroup";
            // Only an empty ExpensesGroup allows the import; IncomeGroup is not checked.
            if (InnovationsCode.CountRowsFunction(database, sqlquery3) == 0)
            {
                for (int i = 0; i < DataGrid.RowCount; i++)
                {
                    // A ticked checkbox cell converts to "True", and column 3 decides the target
                    // table. Ticked rows of any other type are skipped.
                    if (DataGrid.Rows[i].Cells[4].Value.ToString() == "True" && DataGrid.Rows[i].Cells[3].Value.ToString() == "Expenses")
                    {
                        sqlquery = "INSERT INTO ExpensesGroup(DataTime,Category,GroupBox,Units) VALUES(?,?,?,?);";
                        OleDbCommand command = new OleDbCommand();
                        command.CommandText = sqlquery;
                        command.Connection = database;
                        // Today's short date is stored as the entry's creation date.
                        command.Parameters.AddWithValue("DataTime", System.DateTime.Today.Date.ToShortDateString());
                        command.Parameters.AddWithValue("Category", DataGrid.Rows[i].Cells[1].Value.ToString());
                        command.Parameters.AddWithValue("GroupBox", DataGrid.Rows[i].Cells[2].Value.ToString());
                        command.Parameters.AddWithValue("Units", DataGrid.Rows[i].Cells[5].Value.ToString());
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                    if (DataGrid.Rows[i].Cells[4].Value.ToString() == "True" && DataGrid.Rows[i].Cells[3].Value.ToString() == "Income")
                    {
                        sqlquery2 = "INSERT INTO IncomeGroup(DataTime,Category,GroupBox,Units) VALUES(?,?,?,?);";
                        OleDbCommand command2 = new OleDbCommand();
                        command2.CommandText = sqlquery2;
                        command2.Connection = database;
                        command2.Parameters.AddWithValue("DataTime", System.DateTime.Today.Date.ToShortDateString());
                        command2.Parameters.AddWithValue("Category", DataGrid.Rows[i].Cells[1].Value.ToString());
                        command2.Parameters.AddWithValue("GroupBox", DataGrid.Rows[i].Cells[2].Value.ToString());
                        command2.Parameters.AddWithValue("Units", DataGrid.Rows[i].Cells[5].Value.ToString());
                        try
                        {
                            command2.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                }
                // Disabling the button stops a second import from this window.
                ImportData.Enabled = false;
                MessageBox.Show("Data successfully imported!!!", "Important Question", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Data already exist in database. Import data is aborted!", "Important Question", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Income groups and categories load first, then expense ones, into the same two
            // caller-supplied controls.
            string sqlqueryIncome = "SELECT DISTINCT(GroupBox) FROM IncomeGroup";
            string sqlqueryIncomeCat = "SELECT DISTINCT(Category) FROM IncomeGroup";
            InnovationsCode.FillComboBox(GroupComboBox, database, sqlqueryIncome, 1);
            InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, sqlqueryIncomeCat);

            string sqlquery1 = "SELECT DISTINCT(GroupBox) FROM  ExpensesGroup";
            string sqlquery1E = "SELECT DISTINCT(Category) FROM ExpensesGroup";
            InnovationsCode.FillComboBox(GroupComboBox, database, sqlquery1, 1);
            InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, sqlquery1E);


            // DefaultRun is set even when the import was aborted because data already existed.
            ini.IniWriteValue("DEFAULT","DefaultRun","1");

            // The window closes after both a successful import and an aborted one.
            Close();
        }

        private void DataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
