using System;
using System.Data;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;

namespace InnovationsBudget
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private IniFile ini = new IniFile("configuration.ini");
        InnCode InnovationsCode = new InnCode();
        public OleDbConnection database;
        string connectionString;
        public int count;

        public MainForm()
        {
            try
            {
                string MyPath = "";
                if (ini.IniReadValue("CONECTION", "Path").ToString() == "")
                {
                    MyPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString() + @"\InnovationsBudget\InnDataBase.mdb";
                }
                else
                {
                    MyPath = ini.IniReadValue("CONECTION", "Path");
                }

                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MyPath + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
                database = new OleDbConnection(connectionString);
                database.Open();
                count = 0;
            }
            catch
            {
                DialogResult result = MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (database.State != ConnectionState.Open)
            {
                return;
            }
            string sqlquery1 = "SELECT DISTINCT(GroupBox) FROM ExpensesGroup";
            string sqlquery1E = "SELECT DISTINCT(Category) FROM ExpensesGroup";
            InnovationsCode.FillComboBox(GroupComboBox, database, sqlquery1, count);
            InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, sqlquery1E);

            //first run: import of the default groups and categories
            if (ini.IniReadValue("DEFAULT", "DefaultRun") != "1")
            {
                DefaultWindows DW = new DefaultWindows();
                DW.CoolCategoryBox = CoolCategoryBox;
                DW.GroupComboBox = GroupComboBox;
                DW.Show();
            }
        }

        #region Menu

        private void addCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCategoryForm ACF = new AddCategoryForm();
            ACF.CoolCategoryBox = CoolCategoryBox;
            ACF.GroupComboBox = GroupComboBox;
            ACF.count = count;
            ACF.ShowDialog();
        }

        private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustumizeDataBase CDB = new CustumizeDataBase();
            CDB.ShowDialog();
        }

        private void marketComparisonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MarketComparasion MC = new MarketComparasion();
            MC.ShowDialog();
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackupForm BF = new BackupForm();
            BF.ShowDialog();
        }

        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegistrationForm RF = new RegistrationForm();
            RF.ShowDialog();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
