/*
 * Lets the user copy the application's Access database file to a chosen location and change which
 * database file the application uses. The constructor takes the path from configuration.ini,
 * falling back to InnDataBase.mdb under the user's documents folder, and opens a connection to it;
 * Load then shows that path and the last stored backup message. ImportPath only changes the
 * displayed path, ImportBackup test-opens that file and saves it as the new path, and CreateBackup
 * copies whichever file the text box names.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Ini;

namespace InnovationsBudget
{
    public partial class BackupForm : Form
    {
        public string DatabaseName;
        public OleDbConnection database;
        private OleDbConnection databaseC;
        private string connectionString;
        /// <summary>
        /// The CONECTION/Path key selects the database file, and BACKUP/BackupPath holds the
        /// message text that SuccesLabel shows.
        /// </summary>
        IniFile ini = new IniFile("configuration.ini");
        InnCodeName.InnCode InnovationsCode = new InnCodeName.InnCode();
        public string DefaultConnection;
        /// <summary>
        /// The connection is opened before InitializeComponent, so a failure shows the error box
        /// and the form still opens with the resolved path; Dispose closes this connection.
        /// </summary>
        public BackupForm()
        {
            DefaultConnection = "";
            try //TEST FOR DATABASE CONECTION
            {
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
            }
            catch
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            InitializeComponent();
            
        }

       

        

        /// <summary>
        /// Copies the file named in RooteFile to the path picked in the save dialog, overwriting
        /// any file already there. On success the whole message, not just the path, is written to
        /// BACKUP/BackupPath, so Load can put it straight back into SuccesLabel. If the copy fails,
        /// the error is shown and nothing is written.
        /// </summary>
        private void CreateBackup_Click(object sender, EventArgs e)
        {
            SaveFileDialog NewDB = new SaveFileDialog();
            NewDB.Filter = "Database File (*.mdb)|*.mdb";
            NewDB.Title = "Create New Database";
            NewDB.RestoreDirectory = false;
            if (NewDB.ShowDialog() == DialogResult.OK)
            {
                string fileToCopy = RooteFile.Text.Replace('\\', Path.DirectorySeparatorChar); //define copy path
                DatabaseName = NewDB.FileName; //define new path

                try
                {
                    File.Copy(fileToCopy, DatabaseName, true);
                    SuccesLabel.Text = " Last backup is successful created on path: " + DatabaseName;
                    ini.IniWriteValue("BACKUP", "BackupPath", SuccesLabel.Text);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "DataBase Files (*.mdb)|*.mdb";
            OpenFile.FileName = "";
            OpenFile.DefaultExt = ".mdb";
            OpenFile.CheckFileExists = true;
            OpenFile.CheckPathExists = true;
            DialogResult RS = OpenFile.ShowDialog();
            if (RS == DialogResult.OK)
            {
                //TEST FOR FILE VALIDATION
                if (!(OpenFile.FileName.EndsWith(".mdb") || OpenFile.FileName.EndsWith(".MDB")))
                    MessageBox.Show("Invalid file format...!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    RooteFile.Text = OpenFile.FileName;
                    ini.IniWriteValue("BACKUP", "BackupPath", OpenFile.FileName);
                    DatabaseName = OpenFile.FileName;
                }
            }
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            RooteFile.Text = DefaultConnection;
            SuccesLabel.Text = ini.IniReadValue("BACKUP", "BackupPath");
        }

        /// <summary>
        /// Only the displayed path and DatabaseName change here; nothing is saved until
        /// ImportBackup succeeds. The check accepts only a lower-case or an all-upper-case .mdb
        /// extension, so a name ending in .Mdb is rejected.
        /// </summary>
        private void ImportPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();
            OpenFile.Filter = "DataBase Files (*.mdb)|*.mdb";
            OpenFile.FileName = "";
            OpenFile.DefaultExt = ".mdb";
            OpenFile.CheckFileExists = true;
            OpenFile.CheckPathExists = true;
            DialogResult RS = OpenFile.ShowDialog();
            if (RS == DialogResult.OK)
            {
                //TEST FOR VALIDATION OF A VALID FILE FOR IMPORT
                if (!(OpenFile.FileName.EndsWith(".mdb") || OpenFile.FileName.EndsWith(".MDB")))
                    MessageBox.Show("Invalid file format...!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                {
                    RooteFile.Text = OpenFile.FileName;
                    DatabaseName = OpenFile.FileName;
                }
            }
        }

        /// <summary>
        /// Test-opens the file in RooteFile on a separate connection and queries its DefaultStatus
        /// table. ExecuteScalar returns null when that table has no rows, and ToString then throws,
        /// so an empty table also counts as invalid.
        /// </summary>
        private void ImportBackup_Click(object sender, EventArgs e)
        {
            int IBs = 0;
            string QT = "";
            string connectionStringC = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + RooteFile.Text + ";Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
            databaseC = new OleDbConnection(connectionStringC);
            OleDbCommand commandC = databaseC.CreateCommand();
            OleDbDataAdapter dataAdapterC = new OleDbDataAdapter(commandC);
            try //TEST FOR CONECTION OF IMPORT FILE
            {
                databaseC.Open();
                commandC.CommandText = "SELECT ID,[Group],Category,Type FROM DefaultStatus";
                QT = commandC.ExecuteScalar().ToString();
                IBs = 1;
            }
            catch
            {
                IBs = 0;
            }
            // This form's own database connection is not reopened, so the saved path only takes
            // effect for forms created afterwards.
            databaseC.Close();
            if (IBs == 1)
            {
                ini.IniWriteValue("CONECTION", "Path", RooteFile.Text);
                // The import button stays disabled until the form is opened again.
                ImportBackup.Enabled = false;
            }
            else
            {
                MessageBox.Show("The conection of database is not valid!","Important",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        private void RooteFile_TextChanged(object sender, EventArgs e)
        {

        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
