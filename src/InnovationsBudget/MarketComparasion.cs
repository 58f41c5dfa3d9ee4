/*
 * Compares prices between two markets stored in an Access database table. The constructor builds
 * the database path from configuration.ini, falling back to the user's Documents folder, and opens
 * one OleDb connection that every handler shares and Dispose closes. Load fills both market
 * pickers. Compare puts the PC values that both markets carry into the unit combo and
 * UniqListPublic, and Add moves one or all of them into listBoxArtikli. Optimize then averages
 * PriceUnit for each chosen item in each market and prints both columns with a mean "Optimization
 * Index", while Clear resets everything for a new comparison.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ini;
using InnCodeName;


namespace InnovationsBudget
{
    public partial class MarketComparasion : Form
    {
        IniFile ini = new IniFile("configuration.ini");
        InnCode InnovationsCode = new InnCode();
        public MarketComparasion()
        {
            try
            {
                string fullpath = "";
                // IniFile returns an empty string when the key or the file is missing, so an empty
                // value selects the default database location.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    fullpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\InnovationsBudget\InnDataBase.mdb";
                }
                else
                {
                    fullpath = ini.IniReadValue("CONECTION", "Path");
                }
                connectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fullpath + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
                database = new OleDbConnection(connectionString);
                // The connection is opened before InitializeComponent and stays open; if opening
                // fails, the error is only shown and the form still builds.
                database.Open();
            }
            catch
            {
                // MessageBox-Error
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            InitializeComponent();

        }
        private void MarketComparasion_Load(object sender, EventArgs e)
        {
            OleDbCommand commandPlus = database.CreateCommand();
            // The loops below read columns by position in this SELECT list, so reordering it
            // changes what index 1 and index 4 return.
            commandPlus.CommandText = "SELECT ID,MarketName,Product,Company,PC,Code,PriceUnit,unit FROM MarketTabeleComparation";
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(commandPlus);
            DataTable dtPlus = new DataTable();
            dataAdapter.Fill(dtPlus);
            List<string> marketNameList = new List<string>();
            foreach (DataRow row2 in dtPlus.Rows)
            {
                // Index 1 is MarketName.
                marketNameList.Add(row2[1].ToString());
            }
            // Distinct collapses the many product rows per market to one entry, and empty names
            // are skipped, so each non-empty market appears once in each picker.
            marketNameList = marketNameList.Distinct().ToList();
            foreach (string unitas in marketNameList)
            {
                if (unitas != "")
                {
                    Comparation1.Items.Add(unitas);
                    Comparation2.Items.Add(unitas);
                }
            }
        }
        private string connectionString;

        public OleDbConnection database;
        public List<string> UniqListPublic = new List<string>();

        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            OleDbCommand commandPlus1 = database.CreateCommand();

            OleDbCommand commandPlus2 = database.CreateCommand();
            string[] Comparasion = new string[2];

            List<string> listFromCompare1 = new List<string>();
            List<string> listFromCompare2 = new List<string>();
            List<string> drop = new List<string>();

            Comparasion[0] = Comparation1.Text;
            Comparasion[1] = Comparation2.Text;

            commandPlus1.CommandText = "SELECT ID,MarketName,Product,Company,PC,Code,PriceUnit,unit FROM MarketTabeleComparation WHERE  MarketName=?";
            commandPlus1.Parameters.AddWithValue("dataFrom2", Comparasion[0]);
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(commandPlus1);
            DataTable dtPlus = new DataTable();
            dataAdapter.Fill(dtPlus);
            foreach (DataRow row2 in dtPlus.Rows)
            {
                // Index 4 is PC, the value later used as the item key for averaging.
                listFromCompare1.Add(row2[4].ToString());
            }
            commandPlus2.CommandText = "SELECT ID,MarketName,Product,Company,PC,Code,PriceUnit,unit FROM MarketTabeleComparation WHERE  MarketName=?";
            commandPlus2.Parameters.AddWithValue("dataFrom2", Comparasion[1]);
            OleDbDataAdapter dataAdapter2 = new OleDbDataAdapter(commandPlus2);
            DataTable dtPlus2 = new DataTable();
            dataAdapter2.Fill(dtPlus2);

            foreach (DataRow row2 in dtPlus2.Rows)
            {
                listFromCompare2.Add(row2[4].ToString());
            }
            listFromCompare1 = listFromCompare1.Distinct().ToList();
            listFromCompare2 = listFromCompare2.Distinct().ToList();
            // With both lists already distinct, this nested loop yields their intersection without
            // duplicates, for example {a, b} and {b, c} give {b}.
            foreach (string unitas in listFromCompare1)
            {
                foreach (string unitas2 in listFromCompare2)
                {
                    if (unitas == unitas2)
                    {
                        drop.Add(unitas2);
                    }
                }
            }
            // Stores the same list object, which AddButton later reads when "All Products" is
            // checked.
            UniqListPublic = drop;
            UnitComboBox.Items.Clear();

            foreach (string unitas in drop)
            {
                UnitComboBox.Items.Add(unitas);
            }
            // Compare stays disabled until either market picker changes selection or Clear is
            // pressed, which keeps the unit list tied to the chosen pair.
            CompareButton.Enabled = false;
        }

        private void Comparation1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CompareButton.Enabled = true;
        }

        private void Comparation2_SelectedIndexChanged(object sender, EventArgs e)
        {
            CompareButton.Enabled = true;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Items are appended without a duplicate check, so pressing Add again lists them again
            // and Optimize then queries and prints each copy.
            if (selectall.Checked == true)
            {
                foreach (string unitas in UniqListPublic)
                {
                    listBoxArtikli.Items.Add(unitas);
                }
            }
            else if (UnitComboBox.Text != "")
            {
                listBoxArtikli.Items.Add(UnitComboBox.Text);
            }

        }

        private void OptimizeButton_Click(object sender, EventArgs e)
        {
            string[] Comparasion = new string[2];
            // Both arrays are sized to the list at click time; the list is walked twice in the
            // same order, so a shared index keeps each item aligned with its two averages.
            decimal[] items1 = new decimal[listBoxArtikli.Items.Count];
            decimal[] items2 = new decimal[listBoxArtikli.Items.Count];
            Comparasion[0] = Comparation1.Text;
            Comparasion[1] = Comparation2.Text;
            decimal sum1 = 0;
            decimal sum2 = 0;
            int count = 0;
            foreach (string unitas in listBoxArtikli.Items)
            {
                OleDbCommand commandPlus1 = database.CreateCommand();

                OleDbCommand commandPlus2 = database.CreateCommand();

                // Parameters are bound by position (market first, then PC), so only their order
                // matters, not their names.
                commandPlus1.CommandText = "SELECT AVG(PriceUnit) FROM MarketTabeleComparation WHERE MarketName=? AND PC=? ";
                commandPlus1.Parameters.AddWithValue("dataFrom2", Comparasion[0]);
                commandPlus1.Parameters.AddWithValue("dataFrom3", unitas);
                decimal average1; //no price in this market gives no average, taken as 0
                // When no rows match, ExecuteScalar returns a DBNull whose text is empty, which
                // fails to parse and leaves the average at zero.
                decimal.TryParse(commandPlus1.ExecuteScalar().ToString(), out average1);
                sum1 = sum1 + average1;
                items1[count] = average1;

                commandPlus2.CommandText = "SELECT AVG(PriceUnit) FROM MarketTabeleComparation WHERE  MarketName=? AND PC=? ";
                commandPlus2.Parameters.AddWithValue("dataFrom2", Comparasion[1]);
                commandPlus2.Parameters.AddWithValue("dataFrom2", unitas);
                decimal average2; //no price in this market gives no average, taken as 0
                decimal.TryParse(commandPlus2.ExecuteScalar().ToString(), out average2);
                sum2 = sum2 + average2;
                items2[count] = average2;
                count = count + 1;
            }
            count = 0;
            decimal alfa1 = 0;
            decimal alfa2 = 0;
            decimal average = 0;
            // Results are appended, so repeated Optimize clicks stack their output until Clear
            // empties the boxes.
            RichTextCompare1.Text += Comparation1.Text + ":" + '\n';
            RichTextCompare2.Text += Comparation2.Text + ":" + '\n';
            foreach (string unitas in listBoxArtikli.Items)
            {
                average = items1[count];
                alfa1 = average + alfa1;
                // Per-item averages are printed unrounded; only the index below is rounded.
                RichTextCompare1.Text = RichTextCompare1.Text + unitas + "\t" + average + '\n';
                average = items2[count];
                RichTextCompare2.Text = RichTextCompare2.Text + unitas + "\t" + average + '\n';
                alfa2 = average + alfa2;
                count = count + 1;
            }
            // The index is the plain mean of the per-item averages, with zero items guarded to 0;
            // for example 2.50 and 3.75 give 6.25 / 2 = 3.125, which decimal.Round rounds half to
            // even as 3.12.
            RichTextCompare1.Text += '\n' + "Optimization Index:" + '\t' + decimal.Round((count == 0 ? 0 : alfa1 / count),2) + '\n';
            RichTextCompare2.Text += '\n' + "Optimization Index:" + '\t' + decimal.Round((count == 0 ? 0 : alfa2 / count),2) + '\n';
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            UnitComboBox.Items.Clear();
            listBoxArtikli.Items.Clear();
            RichTextCompare1.Text = "";
            RichTextCompare2.Text = "";
            // Re-enabling Compare lets the same market pair be compared again after the reset.
            CompareButton.Enabled = true;
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the whole chosen list, not only the selected entry.
            listBoxArtikli.Items.Clear();
        }
    }
}
