/*
 * Adds a new category, with its group and, for expenses, a unit, to the ExpensesGroup or
 * IncomeGroup table of an OLE DB database. The constructor opens one connection, using a path from
 * configuration.ini, before it builds the controls, and every handler reuses that connection. The
 * two radio buttons choose the table, and each switch reloads the group box's autocomplete list
 * from it. Add++ checks that the category is not already stored, inserts the row, and then
 * refreshes the local group list and the two caller-supplied controls.
 */
namespace InnovationsBudget
{
    using Ini;
    using InnCodeName;
    using Femiani.Forms.UI.Input;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;


    public class AddCategoryForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox CategoryBox;
        private TextBox GroupBox;
        /// <summary>
        /// Read only in the constructor, through a relative file name, so it resolves against the
        /// process's current directory.
        /// </summary>
        private IniFile ini = new IniFile("configuration.ini");
        private InnCode InnovationsCode = new InnCode();
        private Label CategoryLabel;
        private Label label1;
        private RadioButton ExpensesButton;
        private RadioButton IncomeButton;
        private ComboBox UnitBox;
        private Button AddPlus;
        private Button AddExit;
        private Label pcsLabel;
        /// <summary>
        /// Opened in the constructor and shared by every query below; Dispose closes it.
        /// </summary>
        public OleDbConnection database;

        private string connectionString;
        public TextBox CategoryBoxMain;
        /// <summary>
        /// These public members are never assigned here. The code that opens the form must set them
        /// before Add++ is pressed, because AddPlus_Click refills both controls and moves focus to
        /// CoolCategoryBox.
        /// </summary>
        public CoolTextBox CoolCategoryBox;
        public System.Windows.Forms.ComboBox GroupComboBox;
        /// <summary>
        /// Set to 0 in the constructor and passed unchanged to every FillComboBox call.
        /// </summary>
        public Int32 count;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The connection belongs to this form, so it is closed with it.
            if (disposing)
            {
                database.Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CategoryBox = new System.Windows.Forms.TextBox();
            this.GroupBox = new System.Windows.Forms.TextBox();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ExpensesButton = new System.Windows.Forms.RadioButton();
            this.IncomeButton = new System.Windows.Forms.RadioButton();
            this.UnitBox = new System.Windows.Forms.ComboBox();
            this.pcsLabel = new System.Windows.Forms.Label();
            this.AddExit = new System.Windows.Forms.Button();
            this.AddPlus = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CategoryBox
            // 
            this.CategoryBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CategoryBox.Location = new System.Drawing.Point(12, 55);
            this.CategoryBox.Name = "CategoryBox";
            this.CategoryBox.Size = new System.Drawing.Size(206, 20);
            this.CategoryBox.TabIndex = 0;
            this.CategoryBox.TextChanged += new System.EventHandler(this.CategoryBox_TextChanged_1);
            // 
            // GroupBox
            // 
            this.GroupBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GroupBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.GroupBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupBox.Location = new System.Drawing.Point(12, 94);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(206, 20);
            this.GroupBox.TabIndex = 1;
            this.GroupBox.TextChanged += new System.EventHandler(this.CategoryBox_TextChanged_1);
            this.GroupBox.Leave += new System.EventHandler(this.GroupBox_Leave);
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(9, 39);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(52, 13);
            this.CategoryLabel.TabIndex = 2;
            this.CategoryLabel.Text = "Category:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Group:";
            // 
            // ExpensesButton
            // 
            this.ExpensesButton.AutoSize = true;
            this.ExpensesButton.Checked = true;
            this.ExpensesButton.Location = new System.Drawing.Point(12, 12);
            this.ExpensesButton.Name = "ExpensesButton";
            this.ExpensesButton.Size = new System.Drawing.Size(71, 17);
            this.ExpensesButton.TabIndex = 4;
            this.ExpensesButton.TabStop = true;
            this.ExpensesButton.Text = "Expenses";
            this.ExpensesButton.UseVisualStyleBackColor = true;
            this.ExpensesButton.CheckedChanged += new System.EventHandler(this.ExpensesButton_CheckedChanged);
            // 
            // IncomeButton
            // 
            this.IncomeButton.AutoSize = true;
            this.IncomeButton.Location = new System.Drawing.Point(103, 12);
            this.IncomeButton.Name = "IncomeButton";
            this.IncomeButton.Size = new System.Drawing.Size(60, 17);
            this.IncomeButton.TabIndex = 5;
            this.IncomeButton.Text = "Income";
            this.IncomeButton.UseVisualStyleBackColor = true;
            this.IncomeButton.CheckedChanged += new System.EventHandler(this.IncomeButton_CheckedChanged);
            // 
            // UnitBox
            // 
            this.UnitBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnitBox.FormattingEnabled = true;
            this.UnitBox.Items.AddRange(new object[] {
            "pcs",
            "kg",
            "l",
            "m",
            "Other"});
            this.UnitBox.Location = new System.Drawing.Point(228, 93);
            this.UnitBox.Name = "UnitBox";
            this.UnitBox.Size = new System.Drawing.Size(63, 21);
            this.UnitBox.TabIndex = 6;
            this.UnitBox.TabStop = false;
            // 
            // pcsLabel
            // 
            this.pcsLabel.AutoSize = true;
            this.pcsLabel.Location = new System.Drawing.Point(225, 77);
            this.pcsLabel.Name = "pcsLabel";
            this.pcsLabel.Size = new System.Drawing.Size(34, 13);
            this.pcsLabel.TabIndex = 11;
            this.pcsLabel.Text = "Units:";
            // 
            // AddExit
            // 
            this.AddExit.Image = global::InnovationsBudget.Properties.Resources.system_delete_alt_021;
            this.AddExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddExit.Location = new System.Drawing.Point(224, 145);
            this.AddExit.Name = "AddExit";
            this.AddExit.Size = new System.Drawing.Size(67, 23);
            this.AddExit.TabIndex = 4;
            this.AddExit.Text = "&Close";
            this.AddExit.UseVisualStyleBackColor = true;
            this.AddExit.Click += new System.EventHandler(this.AddExit_Click);
            // 
            // AddPlus
            // 
            this.AddPlus.Image = global::InnovationsBudget.Properties.Resources.addplus;
            this.AddPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddPlus.Location = new System.Drawing.Point(151, 145);
            this.AddPlus.Name = "AddPlus";
            this.AddPlus.Size = new System.Drawing.Size(67, 23);
            this.AddPlus.TabIndex = 3;
            this.AddPlus.Text = "  Add++";
            this.AddPlus.UseVisualStyleBackColor = true;
            this.AddPlus.Click += new System.EventHandler(this.AddPlus_Click);
            // 
            // AddCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(309, 180);
            this.Controls.Add(this.pcsLabel);
            this.Controls.Add(this.AddExit);
            this.Controls.Add(this.AddPlus);
            this.Controls.Add(this.UnitBox);
            this.Controls.Add(this.IncomeButton);
            this.Controls.Add(this.ExpensesButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CategoryLabel);
            this.Controls.Add(this.CategoryBox);
            this.Controls.Add(this.GroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCategoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddCategoryForm...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AddCategoryForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public AddCategoryForm()
        {
            try
            {
                string path;
                // An empty or absent Path key falls back to InnDataBase.mdb under an
                // InnovationsBudget folder in the user's documents folder.
                if (ini.IniReadValue("CONECTION", "Path") == "")
                {
                    path = (Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\InnovationsBudget\InnDataBase.mdb");
                }
                else
                {
                    path = (ini.IniReadValue("CONECTION", "Path"));
                }
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";" +
                                            "Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER";
                database = new OleDbConnection(connectionString);
                // Any failure from here up shows the message and construction continues, so the
                // form still appears.
                database.Open();
                count = 0;
            }
            catch
            {
                MessageBox.Show("Connection with the main database failed! Check configuration.ini file in application folder and check the path of database.", "Master Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after the connection is opened, so the Load handler can query it.
            InitializeComponent();
        }

        private void IncomeButton_CheckedChanged(object sender, EventArgs e)
        {
            // Income rows are inserted without a Units column, so the unit picker is locked while
            // Income is selected.
            this.UnitBox.Enabled = false;
            //Clears the box on load so you dont need to write remove, it temp clears the box so you can write what you want based on the files on load.

            GroupBox.AutoCompleteCustomSource = null;
            string DataS = "SELECT DISTINCT(GroupBox) FROM IncomeGroup ";
            InnovationsCode.FillTextBox(GroupBox, database, DataS);
        }

        private void ExpensesButton_CheckedChanged(object sender, EventArgs e)
        {
            this.UnitBox.Enabled = true;
            //Clears the box on load so you dont need to write remove, it temp clears the box so you can write what you want based on the files on load.
            GroupBox.AutoCompleteCustomSource = null;
            string DataS = "SELECT DISTINCT(GroupBox) FROM ExpensesGroup ";
            InnovationsCode.FillTextBox(GroupBox, database, DataS);
        }

        private void AddPlus_Click(object sender, EventArgs e)
        {
            string SqlCommand, DataS, TableName, GroupSqlCommand, CoolSqlCommand;
            // Checks run in order: an empty category first, then an empty group, and only then is
            // a table chosen.
            if (CategoryBox.Text == "")
            {
                MessageBox.Show("Please fill category box!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (GroupBox.Text != "")
            {
                if (ExpensesButton.Checked == true)
                {
                    // Doubling single quotes keeps them inside the Access string literal; for
                    // example, O'Neil becomes 'O''Neil'. A result of 0 is taken to mean the
                    // category is not in this table yet.
                    SqlCommand = "SELECT COUNT(Category) FROM ExpensesGroup WHERE Category='" + this.CategoryBox.Text.Replace("'", "''") + "'";
                    if (InnovationsCode.FindeString(database, SqlCommand) == 0)
                    {
                        // The date is stored as today's short date string in the current culture's
                        // format.
                        SqlCommand = "INSERT INTO ExpensesGroup(DataTime,Category,GroupBox,Units) VALUES('" +
                                System.DateTime.Today.ToShortDateString() + "','" + this.CategoryBox.Text.Replace("'", "''") + "','" +
                                this.GroupBox.Text.Replace("'", "''") + "','" + this.UnitBox.Text.Replace("'", "''") + "');";
                        InnovationsCode.InsertRecordInDatabase(SqlCommand, database);

                        //Clears the box on load so you dont need to write remove, it temp clears the box so you can write what you want based on the files on load.
                        GroupBox.AutoCompleteCustomSource = null;
                        DataS = "SELECT DISTINCT(GroupBox) FROM ExpensesGroup ";
                        InnovationsCode.FillTextBox(GroupBox, database, DataS);

                        TableName = "ExpensesGroup";
                        GroupSqlCommand = "SELECT DISTINCT(GroupBox) FROM " + TableName;
                        CoolSqlCommand = "SELECT DISTINCT(Category) FROM " + TableName;

                        // Keeps the caller's group list and category autocomplete in step with the
                        // row just added.
                        InnovationsCode.FillComboBox(GroupComboBox, database, GroupSqlCommand, count);
                        InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, CoolSqlCommand);
                    }
                    else
                    {
                        MessageBox.Show(this.CategoryBox.Text + " is already in the database!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }

                // This is a separate if rather than an else, but the radio buttons are exclusive,
                // so only one branch runs.
                if (IncomeButton.Checked == true)
                {
                    SqlCommand = "SELECT COUNT(Category) FROM IncomeGroup WHERE Category='" + this.CategoryBox.Text.Replace("'", "''") + "'";
                    if (InnovationsCode.FindeString(database, SqlCommand) == 0)
                    {
                        SqlCommand = "INSERT INTO IncomeGroup(DataTime,Category,GroupBox) VALUES('" +
                                System.DateTime.Today.ToShortDateString() + "','" + this.CategoryBox.Text.Replace("'", "''") + "','" +
                                this.GroupBox.Text.Replace("'", "''") + "');";
                        InnovationsCode.InsertRecordInDatabase(SqlCommand, database);

                        //Clears the box on load so you dont need to write remove, it temp clears the box so you can write what you want based on the files on load.
                        GroupBox.AutoCompleteCustomSource = null;
                        DataS = "SELECT DISTINCT(GroupBox) FROM IncomeGroup ";
                        InnovationsCode.FillTextBox(GroupBox, database, DataS);

                        TableName = "IncomeGroup";
                        GroupSqlCommand = "SELECT DISTINCT(GroupBox) FROM " + TableName;
                        CoolSqlCommand = "SELECT DISTINCT(Category) FROM " + TableName;

                        InnovationsCode.FillComboBox(GroupComboBox, database, GroupSqlCommand, count);
                        InnovationsCode.CoolFillTextBox(CoolCategoryBox, database, CoolSqlCommand);
                    }
                    else
                    {
                        MessageBox.Show(this.CategoryBox.Text + " is already in the database!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("Please fill group box!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // These reset steps run on every path, including the validation messages.
            CategoryBox.Text = "";
            this.CoolCategoryBox.Select();
            // Clearing either box can raise CategoryBox_TextChanged_1, which enables Add++, so
            // disabling it has to come last.
            GroupBox.Text = "";
            AddPlus.Enabled = false;
        }

        private void AddCategoryForm_Load(object sender, EventArgs e)
        {
            // The initial Checked = true is set in InitializeComponent before the CheckedChanged
            // handler is attached, so the Expenses group list has to be loaded here instead.
            if (ExpensesButton.Checked == true)
            {
                //Clears the box on load so you dont need to write remove, it temp clears the box so you can write what you want based on the files on load.
                GroupBox.AutoCompleteCustomSource = null;
                string DataS = "SELECT DISTINCT(GroupBox) FROM ExpensesGroup ";
                InnovationsCode.FillTextBox(GroupBox, database, DataS);
            }
        }

        private void AddExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CategoryBox_TextChanged_1(object sender, EventArgs e)
        {
            // Both CategoryBox and GroupBox are wired to this handler, so typing in either one
            // enables Add++.
            AddPlus.Enabled = true;
        }

        private void GroupBox_Leave(object sender, EventArgs e)
        {
            // Every exit from the group box resets the unit to the first list item, "pcs", even
            // while the picker is disabled for Income.
            this.UnitBox.Text = this.UnitBox.Items[0].ToString();
        }
    }
}
