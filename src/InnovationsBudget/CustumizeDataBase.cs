/*
 * Lets the user edit the group and category names of the expense or income tables, and delete
 * product and company names, in an Access database reached through OLE DB. The constructor opens
 * one connection that every query on the form shares. It stays open for the form's lifetime and is
 * closed in Dispose. Load and the two radio buttons call UpdateGroupCategory, which sets
 * TabelaName and refills the group combo and the product and company lists. Picking a group fills
 * the category list. The apply button renames the selected category and group across three tables.
 * TabelaName is pasted into SQL by most handlers, so UpdateGroupCategory must run before they do;
 * the Load event ensures this.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using InnCodeName;
using Ini;
using System.IO;


namespace InnovationsBudget
{
    public partial class CustumizeDataBase : Form
    {
        /// <summary>
        /// Assigned a new Container by InitializeComponent; Dispose disposes it when it is
        /// non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The file name is relative, so it resolves against the process's current working
        /// directory.
        /// </summary>
        IniFile ini = new IniFile("configuration.ini");
        /// <summary>
        /// Used only to fill GroupComboBox in UpdateGroupCategory.
        /// </summary>
        InnCode InnovationsCode = new InnCode();
        /// <summary>
        /// Shared by every adapter and command on the form. If Open throws in the constructor, the
        /// form is still built with this connection left unopened, and later queries on it will
        /// throw.
        /// </summary>
        public OleDbConnection database;
        private string connectionString;
        /// <summary>
        /// Holds either ExpensesGroup or IncomeGroup, whichever radio button is checked, and is
        /// concatenated into the SQL text of the category, group and apply handlers.
        /// </summary>
        public string TabelaName;

        /// <summary>
        /// Set to 0 in the constructor and passed on to FillComboBox; no code shown here changes
        /// it.
        /// </summary>
        public int count;



        public CustumizeDataBase()
        {
            try
            {
                //========Putanja do MDB baze podataka=============//
                string pputanja = "";
                // When the Path key under CONECTION reads as empty, the database is looked for in
                // an InnovationsBudget folder under the user's Personal folder.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    pputanja = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\InnovationsBudget\\InnDataBase.mdb";
                }
                else
                {
                    pputanja = ini.IniReadValue("CONECTION", "Path");
                }
                //------------------------------------------------//
                //==================Kreiranje konekcije================//
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pputanja + ";Jet OLEDB:Database Password=DB_PASSWORD";
                // The Jet 4.0 provider opens .mdb files; the path from the ini file is inserted
                // into the connection string as written.
                database = new OleDbConnection(connectionString);
                //-----------------------------------------------//
                database.Open();



                count = 0;
            }
            catch
            {
                // Every failure from reading the path through opening the connection lands here.
                // Only a message box is shown, and construction goes on.
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file" +
                                        " in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            // Runs after the connection attempt, so the controls exist whether or not the database
            // opened.
            InitializeComponent();


        }

        /// <summary>
        /// Chooses the table from the radio buttons and bolds the active button's caption. It then
        /// reloads the group combo and the product and company lists. ExpenseButton starts checked
        /// in the designer, so the first call uses ExpensesGroup. Switching buttons raises
        /// CheckedChanged on both of them, so each switch runs this method twice.
        /// </summary>
        public void UpdateGroupCategory(int count)
        {
            string SQL3, SQL4;
            if (ExpenseButton.Checked == true)
            {
                TabelaName = "ExpensesGroup";
                ExpenseButton.Font = new Font(ExpenseButton.Font, FontStyle.Bold);
                IncomeButton.Font = new Font(IncomeButton.Font, FontStyle.Regular);
            }


            if (IncomeButton.Checked == true)
            {
                TabelaName = "IncomeGroup";
                ExpenseButton.Font = new Font(ExpenseButton.Font, FontStyle.Regular);
                IncomeButton.Font = new Font(IncomeButton.Font, FontStyle.Bold);
            }

            // DISTINCT on GroupBox gives each group name once, even when several category rows
            // share it.
            SQL3 = "SELECT DISTINCT(GroupBox) FROM " + this.TabelaName;
            SQL4 = "SELECT DISTINCT(Category) FROM " + this.TabelaName;
            string SQL, SQL6;
            SQL = "SELECT DISTINCT ID,Name FROM ProductTabele";
            SQL6 = "SELECT DISTINCT ID,Name FROM CompanyTabele";

          

            

            //===================Gupa i category ==============================//
            InnovationsCode.FillComboBox(GroupComboBox, database, SQL3, count);
            //----------------------------------------------------------------//

            InsertListListBox(ProductListBox, SQL, "Name", "ProductTabele");
            // The product and company lists do not depend on the radio selection; they are
            // reloaded on every call anyway.
            InsertListListBox(CompanyListBox, SQL6, "Name", "CompanyTabele");


        }

        /// <summary>
        /// Fills a new DataSet through an adapter, under the table name given, and binds that
        /// table's default view to the list box with kolona as the shown column. Each call replaces
        /// the previous DataSource with fresh data.
        /// </summary>
        public void InsertListListBox(ListBox ListObjekat, string SQL, string kolona, string tabela)
        {
           
            OleDbDataAdapter adapter = new OleDbDataAdapter(SQL, this.database);

            DataSet InideSet = new DataSet();
            adapter.Fill(InideSet, tabela);
            DataView listDataView = InideSet.Tables[tabela].DefaultView;
            ListObjekat.DisplayMember = kolona;
            ListObjekat.DataSource = listDataView;

        }

        /// <summary>
        /// Same as the public overload, but binds one value to the query's single ? marker. OLE DB
        /// matches parameters by position, not by name, so the "?" name has no effect.
        /// </summary>
        private void InsertListListBox(ListBox ListObjekat, string SQL, string kolona, string tabela, string parametar)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter(SQL, this.database);
            adapter.SelectCommand.Parameters.AddWithValue("?", parametar);

            DataSet InideSet = new DataSet();
            adapter.Fill(InideSet, tabela);
            DataView listDataView = InideSet.Tables[tabela].DefaultView;
            ListObjekat.DisplayMember = kolona;
            ListObjekat.DataSource = listDataView;
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BackColor = Color.DarkBlue;
        }



        private void CustumizeDataBase_Load(object sender, EventArgs e)
        {

            UpdateGroupCategory(count);

        }

        private void ExpenseButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupCategory(count);
        }

        private void IncomeButton_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGroupCategory(count);
        }

        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged, so one selection can reload the list
        /// twice. For example, choosing Food in expense mode runs SELECT DISTINCT ID,Category FROM
        /// ExpensesGroup WHERE GroupBox='Food'. Because ID is part of the DISTINCT, two rows with
        /// the same category but different IDs both appear.
        /// </summary>
        private void GroupComboBox_TextChanged(object sender, EventArgs e)
        {
            string SQL1;
            SQL1 = "SELECT DISTINCT ID,Category FROM " + this.TabelaName + " WHERE GroupBox=?";
            InsertListListBox(CategoryListBox, SQL1, "Category", this.TabelaName, GroupComboBox.Text);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Deletes every row of the current table whose Category equals the selected list text. The
        /// WHERE clause checks category only, so same-named categories under other groups are
        /// removed as well. The list is then reloaded for the current group.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string SQL = "";
            SQL = "DELETE FROM " + TabelaName + " WHERE Category= ?";
            OleDbCommand command = new OleDbCommand();
            command.CommandText = SQL;
            command.Connection = this.database;
            command.Parameters.AddWithValue("?", CategoryListBox.Text);
            command.ExecuteNonQuery();

            string sql2;
            sql2 = "SELECT DISTINCT ID,Category FROM " + TabelaName + " WHERE GroupBox=?";
            InsertListListBox(CategoryListBox, sql2, "Category", this.TabelaName, GroupComboBox.Text);

        }

        /// <summary>
        /// Only a Yes answer deletes anything. All rows of the current group go, and then
        /// UpdateGroupCategory refills the combo so the removed group disappears.
        /// </summary>
        private void RemoveGroupButton_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Delete selected Group?", "Important Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string SQL;
                SQL = "DELETE FROM " + TabelaName + " WHERE GroupBox= ?";
                OleDbCommand command = new OleDbCommand();
                command.CommandText = SQL;
                command.Connection = this.database;
                command.Parameters.AddWithValue("?", GroupComboBox.Text);
                command.ExecuteNonQuery();
                UpdateGroupCategory(count);

            }
        }



        /// <summary>
        /// Copying the selection into the edit box raises its TextChanged, which re-enables the
        /// apply button.
        /// </summary>
        private void GroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GroupTextBox.Text = GroupComboBox.Text;

        }

        /// <summary>
        /// Text of a bound list box is the shown Category of the selected item, which then becomes
        /// the starting value for editing.
        /// </summary>
        private void CategoryListBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            CategoryTextGroup.Text = CategoryListBox.Text;
        }

        /// <summary>
        /// Loads the rows of the selected group from the current group table, InnBudget and
        /// InnBudgetR. Each row whose Category matches the selected list item is updated by ID to
        /// the two edit box values. For example, selecting Rent in group Home and typing House as
        /// the group moves those Rent rows to House in all three tables.
        /// </summary>
        private void applyButton_Click(object sender, EventArgs e)
        {
            OleDbCommand OleDbCommand1 = database.CreateCommand();
            OleDbCommand1.CommandText = "SELECT ID,Category,GroupBox FROM " + this.TabelaName + " WHERE GroupBox=?";
            OleDbCommand1.Parameters.AddWithValue("?", this.GroupComboBox.Text);
            OleDbDataAdapter OleDbDataAdapter1 = new OleDbDataAdapter(OleDbCommand1);
            DataTable CustomTable = new DataTable();
            OleDbDataAdapter1.Fill(CustomTable);
           
            OleDbCommand OleDbCommand2 = database.CreateCommand();
            OleDbCommand2.CommandText = "SELECT ID,Category,GroupComboBox FROM InnBudget WHERE GroupComboBox=?";
            OleDbCommand2.Parameters.AddWithValue("?", this.GroupComboBox.Text);
            OleDbDataAdapter OleDbDataAdapter2 = new OleDbDataAdapter(OleDbCommand2);
            DataTable BudgetTable = new DataTable();
            OleDbDataAdapter2.Fill(BudgetTable);

            DataTable RealTable = new DataTable();
            // Errors from InnBudgetR are swallowed, so a failed query leaves RealTable empty and
            // its loop below does nothing.
            try
            {
                OleDbCommand OleDbCommand3 = database.CreateCommand();
                OleDbCommand3.CommandText = "SELECT ID,Category,GroupComboBox FROM InnBudgetR WHERE GroupComboBox=?";
                OleDbCommand3.Parameters.AddWithValue("?", this.GroupComboBox.Text);
                OleDbDataAdapter OleDbDataAdapter3 = new OleDbDataAdapter(OleDbCommand3);
                OleDbDataAdapter3.Fill(RealTable);

            }
            catch
            {
            }

            //================zapisi iz CustomTable==============//
            foreach (DataRow row in CustomTable.Rows)
            {
                //=============trazeni zapis===============//
                if (row["Category"].ToString() == this.CategoryListBox.Text)
                {
                    // Each row updates in its own try block, so one failure shows a message and
                    // the remaining rows still update.
                    try
                    {
                        int ID_tabele = int.Parse(row["ID"].ToString());
                        //======update tabele CustomTable===============//
                        string SQL = "UPDATE " + this.TabelaName + " SET   Category=?,"
                                                    + "GroupBox=? WHERE ID=" + ID_tabele;

                        OleDbCommand OleDbCommand = new OleDbCommand();
                        OleDbCommand.CommandText = SQL;
                        OleDbCommand.Connection = this.database;
                        // The category value is added first and the group value second, in the
                        // same order as the two ? markers in the SQL text.
                        OleDbCommand.Parameters.AddWithValue("?", this.CategoryTextGroup.Text);
                        OleDbCommand.Parameters.AddWithValue("?", this.GroupTextBox.Text);
                        OleDbCommand.ExecuteNonQuery();
                        //---------------------------------//
                       

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }


            //================zapisi iz BudgetTable==============//
            foreach (DataRow row in BudgetTable.Rows)
            {
                //=============trazeni zapis===============//
                if (row["Category"].ToString() == this.CategoryListBox.Text)
                {
                    try
                    {
                        int ID_tabele = int.Parse(row["ID"].ToString());
                        //======update tabele InnBudget===============//
                        string SQL = "UPDATE  InnBudget SET   Category=?," +
                                                    "GroupComboBox=? WHERE ID=" + ID_tabele;

                        OleDbCommand OleDbCommand = new OleDbCommand();
                        OleDbCommand.CommandText = SQL;
                        OleDbCommand.Connection = this.database;
                        OleDbCommand.Parameters.AddWithValue("?", this.CategoryTextGroup.Text);
                        OleDbCommand.Parameters.AddWithValue("?", this.GroupTextBox.Text);
                        OleDbCommand.ExecuteNonQuery();
                        //---------------------------------//
                        

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            //================zapisi iz RealTable==============//
            foreach (DataRow row in RealTable.Rows)
            {
                //=============trazeni zapis===============//
                if (row["Category"].ToString() == this.CategoryListBox.Text)
                {
                    try
                    {
                        int ID_tabele = int.Parse(row["ID"].ToString());
                        //======update tabele InnBudgetR===============//
                        string SQL = "UPDATE  InnBudgetR SET   Category=?," +
                                                    "GroupComboBox=? WHERE ID=" + ID_tabele;

                        OleDbCommand OleDbCommand = new OleDbCommand();
                        OleDbCommand.CommandText = SQL;
                        OleDbCommand.Connection = this.database;
                        OleDbCommand.Parameters.AddWithValue("?", this.CategoryTextGroup.Text);
                        OleDbCommand.Parameters.AddWithValue("?", this.GroupTextBox.Text);
                        OleDbCommand.ExecuteNonQuery();
                        //---------------------------------//
                        

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            // SelectedIndex is -1 when no group is selected, and that value is passed on to
            // FillComboBox as it is.
            UpdateGroupCategory(GroupComboBox.SelectedIndex);
            // Stays disabled until one of the edit boxes changes again.
            applyButton.Enabled = false;

            string SQL2;
            SQL2 = "SELECT DISTINCT ID,Category FROM " + this.TabelaName + " WHERE GroupBox=?";
            // Reloads the categories for whatever group the combo shows after the refill.
            InsertListListBox(CategoryListBox, SQL2, "Category", this.TabelaName, GroupComboBox.Text);
        }

        private void UpdateGroups_Click(object sender, EventArgs e)
        {

        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any edit to the group name allows another apply.
        /// </summary>
        private void GroupTextBox_TextChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void CategoryTextGroup_TextChanged(object sender, EventArgs e)
        {
            applyButton.Enabled = true;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Deletes every ProductTabele row whose Name equals the selected text, then rebinds the
        /// list to the remaining rows.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string TableName = "ProductTabele";
            string SQL = "";
            SQL = "DELETE FROM " + TableName + " WHERE Name= ?";
            OleDbCommand command = new OleDbCommand();
            command.CommandText = SQL;
            command.Connection = this.database;
            command.Parameters.AddWithValue("?", ProductListBox.Text);
            command.ExecuteNonQuery();

            string sql2;
            sql2 = "SELECT DISTINCT ID,Name FROM " + TableName;
            InsertListListBox(ProductListBox, sql2, "Name", TableName);
        }

        /// <summary>
        /// Works the same as the product removal, but on CompanyTabele and CompanyListBox.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

            string TableName = "CompanyTabele";
            string SQL = "";
            SQL = "DELETE FROM " + TableName + " WHERE Name= ?";
            OleDbCommand command = new OleDbCommand();
            command.CommandText = SQL;
            command.Connection = this.database;
            command.Parameters.AddWithValue("?", CompanyListBox.Text);
            command.ExecuteNonQuery();

            string sql2;
            sql2 = "SELECT DISTINCT ID,Name FROM " + TableName;
            InsertListListBox(CompanyListBox, sql2, "Name", TableName);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Close();
        }



        

       

        
    }
}
