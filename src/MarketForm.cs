/*
 * Adds one typed name to the market, product or company table and refreshes the caller's control.
 * The constructor opens its connection with the same configuration.ini rule as the backup form.
 * Before the button is clicked, the caller must set DiffItemAdd and the public control field that
 * matches it.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using InnCodeName;
using Ini;

namespace InnovationsBudget
{
    public partial class MarketForm : Form
    {
        private string connectionString;
        IniFile ini = new IniFile("configuration.ini");
        InnCodeName.InnCode InnovationsCode = new InnCodeName.InnCode();
        public OleDbConnection database;
        public ComboBox MarketCombo;
        public TextBox PruductText;
        public TextBox CompanyText;
        public int count = 0;
        public string DiffItemAdd;
        public MarketForm()
        {
            //TEST FOR DATABASE CONCECTION
            try
            {
                string DefaultConnection = "";
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    DefaultConnection = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\InnovationsBudget\\InnDataBase.mdb";
                }
                else
                {
                    DefaultConnection = ini.IniReadValue("CONECTION", "Path");
                }

                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DefaultConnection + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                database = new OleDbConnection(connectionString);
                database.Open();
                count = 0; //VARIBILA PENTRU EVITARE DUBLU INITIALIZARE COMBO

            }
            catch 
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            InitializeComponent();
        }

        private void MarketForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// DiffItemAdd picks the table: Market, Product or Company. Any other value inserts nothing
        /// and only closes the form. Each branch doubles the single quotes in the typed name so it
        /// stays inside the SQL string literal; for example, O'Neil is sent as 'O''Neil'.
        /// </summary>
        private void AddMarketButton_Click(object sender, EventArgs e)
        {
            string InsertTable, SelectTable;
            MainForm MF;
            if (DiffItemAdd == "Market")
            {
                InsertTable = "INSERT INTO MarketTabele(Name) VALUES('" + this.MarketTextBox.Text.Replace("'", "''") + "');";
                SelectTable = "SELECT Name FROM MarketTabele";
                InnovationsCode.InsertRecordInDatabase(InsertTable, database);
                MF = new MainForm();
                MF.Dispose();

                // The list is cleared and refilled from MarketTabele, then Add New Market... is
                // appended so it stays the last entry.
                MarketCombo.Items.Clear(); 
                
                InnovationsCode.FillComboBox(MarketCombo, database, SelectTable,count);
                MarketCombo.Items.Add("Add New Market...");
            }
            if (DiffItemAdd == "Product")
            {
                InsertTable = "INSERT INTO ProductTabele(Name) VALUES('" + this.MarketTextBox.Text.Replace("'", "''") + "');";
                string SelectTableP;
                SelectTableP = "SELECT Name FROM ProductTabele";
                InnovationsCode.InsertRecordInDatabase(InsertTable, database);
                // The product and company branches refill a text box through FillTextBox rather
                // than a combo box.
                InnovationsCode.FillTextBox(PruductText, database, SelectTableP);
            }
            if (DiffItemAdd == "Company")
            {
                InsertTable = "INSERT INTO CompanyTabele(Name) VALUES('" + this.MarketTextBox.Text.Replace("'", "''") + "');";
                string SelectTableC;
                SelectTableC = "SELECT Name FROM CompanyTabele";
                InnovationsCode.InsertRecordInDatabase(InsertTable, database);
                InnovationsCode.FillTextBox(CompanyText, database, SelectTableC);
            }
            // The form closes after every click, so each opening adds at most one name.
            this.Close();
        }
    }
}
