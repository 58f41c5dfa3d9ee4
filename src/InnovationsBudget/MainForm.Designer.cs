using System;
using System.Drawing;
using System.Windows.Forms;

namespace InnovationsBudget
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCategoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem marketComparisonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.GroupBox RecordGroup;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.Label GroupLabel;
        public Femiani.Forms.UI.Input.CoolTextBox CoolCategoryBox;
        public System.Windows.Forms.ComboBox GroupComboBox;
        private System.Windows.Forms.ComboBox GraphCombo;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        public System.Windows.Forms.ComboBox YearCombo;
        public System.Windows.Forms.ComboBox MonthComboBox;
        public System.Windows.Forms.DataGridView MainGridView;
        private System.Windows.Forms.Label RecurringLabel;
        public System.Windows.Forms.DataGridView ReccuringGrid;
        private System.Windows.Forms.RadioButton ExpensesButton;
        private System.Windows.Forms.RadioButton IncomeButton;
        public System.Windows.Forms.DateTimePicker DataTimePicker;
        private System.Windows.Forms.Label QtyLabel;
        private System.Windows.Forms.TextBox QtyBox;
        private System.Windows.Forms.Label UnitsLabel;
        private System.Windows.Forms.Label PriceLabel;
        private System.Windows.Forms.TextBox PriceUnitBox;
        private System.Windows.Forms.Label MarketLabel;
        public System.Windows.Forms.ComboBox MarketCombo;
        private System.Windows.Forms.Label ProductLabel;
        public System.Windows.Forms.TextBox PruductText;
        private System.Windows.Forms.Button AddProductButton;
        private System.Windows.Forms.Label CompanyLabel;
        public System.Windows.Forms.TextBox CompanyText;
        private System.Windows.Forms.Button AddCompanyButton;
        private System.Windows.Forms.Label NotesLabel;
        private System.Windows.Forms.TextBox NotesBox;
        private System.Windows.Forms.Label RepeatLabel;
        private System.Windows.Forms.ComboBox RepeatCombo;
        private System.Windows.Forms.Button AddButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                database.Close();
                if (LoadGrid != null)
                {
                    LoadGrid.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.marketComparisonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecordGroup = new System.Windows.Forms.GroupBox();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.GroupLabel = new System.Windows.Forms.Label();
            this.CoolCategoryBox = new Femiani.Forms.UI.Input.CoolTextBox();
            this.GroupComboBox = new System.Windows.Forms.ComboBox();
            this.ExpensesButton = new System.Windows.Forms.RadioButton();
            this.IncomeButton = new System.Windows.Forms.RadioButton();
            this.DataTimePicker = new System.Windows.Forms.DateTimePicker();
            this.QtyLabel = new System.Windows.Forms.Label();
            this.QtyBox = new System.Windows.Forms.TextBox();
            this.UnitsLabel = new System.Windows.Forms.Label();
            this.PriceLabel = new System.Windows.Forms.Label();
            this.PriceUnitBox = new System.Windows.Forms.TextBox();
            this.MarketLabel = new System.Windows.Forms.Label();
            this.MarketCombo = new System.Windows.Forms.ComboBox();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.PruductText = new System.Windows.Forms.TextBox();
            this.AddProductButton = new System.Windows.Forms.Button();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.CompanyText = new System.Windows.Forms.TextBox();
            this.AddCompanyButton = new System.Windows.Forms.Button();
            this.NotesLabel = new System.Windows.Forms.Label();
            this.NotesBox = new System.Windows.Forms.TextBox();
            this.RepeatLabel = new System.Windows.Forms.Label();
            this.RepeatCombo = new System.Windows.Forms.ComboBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.YearCombo = new System.Windows.Forms.ComboBox();
            this.MonthComboBox = new System.Windows.Forms.ComboBox();
            this.MainGridView = new System.Windows.Forms.DataGridView();
            this.RecurringLabel = new System.Windows.Forms.Label();
            this.ReccuringGrid = new System.Windows.Forms.DataGridView();
            this.GraphCombo = new System.Windows.Forms.ComboBox();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReccuringGrid)).BeginInit();
            this.RecordGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.BackupPNG2;
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Text = "Backup...";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.exitPNG;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCategoryToolStripMenuItem,
            this.customizeToolStripMenuItem,
            this.marketComparisonToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // addCategoryToolStripMenuItem
            // 
            this.addCategoryToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.addplus;
            this.addCategoryToolStripMenuItem.Name = "addCategoryToolStripMenuItem";
            this.addCategoryToolStripMenuItem.Text = "Add Category...";
            this.addCategoryToolStripMenuItem.Click += new System.EventHandler(this.addCategoryToolStripMenuItem_Click);
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Text = "Customize...";
            this.customizeToolStripMenuItem.Click += new System.EventHandler(this.customizeToolStripMenuItem_Click);
            // 
            // marketComparisonToolStripMenuItem
            // 
            this.marketComparisonToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.comparasionPNG;
            this.marketComparisonToolStripMenuItem.Name = "marketComparisonToolStripMenuItem";
            this.marketComparisonToolStripMenuItem.Text = "Market Comparison...";
            this.marketComparisonToolStripMenuItem.Click += new System.EventHandler(this.marketComparisonToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Text = "Registration...";
            this.registrationToolStripMenuItem.Click += new System.EventHandler(this.registrationToolStripMenuItem_Click);
            // 
            // RecordGroup
            // 
            this.RecordGroup.Controls.Add(this.CategoryLabel);
            this.RecordGroup.Controls.Add(this.CoolCategoryBox);
            this.RecordGroup.Controls.Add(this.GroupLabel);
            this.RecordGroup.Controls.Add(this.GroupComboBox);
            this.RecordGroup.Controls.Add(this.ExpensesButton);
            this.RecordGroup.Controls.Add(this.IncomeButton);
            this.RecordGroup.Controls.Add(this.DataTimePicker);
            this.RecordGroup.Controls.Add(this.QtyLabel);
            this.RecordGroup.Controls.Add(this.QtyBox);
            this.RecordGroup.Controls.Add(this.UnitsLabel);
            this.RecordGroup.Controls.Add(this.PriceLabel);
            this.RecordGroup.Controls.Add(this.PriceUnitBox);
            this.RecordGroup.Controls.Add(this.MarketLabel);
            this.RecordGroup.Controls.Add(this.MarketCombo);
            this.RecordGroup.Controls.Add(this.ProductLabel);
            this.RecordGroup.Controls.Add(this.PruductText);
            this.RecordGroup.Controls.Add(this.AddProductButton);
            this.RecordGroup.Controls.Add(this.CompanyLabel);
            this.RecordGroup.Controls.Add(this.CompanyText);
            this.RecordGroup.Controls.Add(this.AddCompanyButton);
            this.RecordGroup.Controls.Add(this.NotesLabel);
            this.RecordGroup.Controls.Add(this.NotesBox);
            this.RecordGroup.Controls.Add(this.RepeatLabel);
            this.RecordGroup.Controls.Add(this.RepeatCombo);
            this.RecordGroup.Controls.Add(this.AddButton);
            this.RecordGroup.Location = new System.Drawing.Point(12, 32);
            this.RecordGroup.Name = "RecordGroup";
            this.RecordGroup.Size = new System.Drawing.Size(300, 400);
            this.RecordGroup.TabIndex = 1;
            this.RecordGroup.TabStop = false;
            this.RecordGroup.Text = "New Record";
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(9, 72);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Text = "Category:";
            // 
            // CoolCategoryBox
            // 
            this.CoolCategoryBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CoolCategoryBox.Location = new System.Drawing.Point(12, 88);
            this.CoolCategoryBox.Name = "CoolCategoryBox";
            this.CoolCategoryBox.Size = new System.Drawing.Size(180, 20);
            this.CoolCategoryBox.TabIndex = 3;
            this.CoolCategoryBox.Leave += new System.EventHandler(this.CoolCategoryBox_Leave);
            // 
            // GroupLabel
            // 
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(9, 112);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Text = "Group:";
            // 
            // GroupComboBox
            // 
            this.GroupComboBox.FormattingEnabled = true;
            this.GroupComboBox.Location = new System.Drawing.Point(12, 128);
            this.GroupComboBox.Name = "GroupComboBox";
            this.GroupComboBox.Size = new System.Drawing.Size(180, 21);
            this.GroupComboBox.TabIndex = 4;
            // 
            // ExpensesButton
            // 
            this.ExpensesButton.AutoSize = true;
            this.ExpensesButton.Checked = true;
            this.ExpensesButton.Location = new System.Drawing.Point(12, 20);
            this.ExpensesButton.Name = "ExpensesButton";
            this.ExpensesButton.Size = new System.Drawing.Size(71, 17);
            this.ExpensesButton.TabIndex = 0;
            this.ExpensesButton.TabStop = true;
            this.ExpensesButton.Text = "Expenses";
            this.ExpensesButton.UseVisualStyleBackColor = true;
            this.ExpensesButton.CheckedChanged += new System.EventHandler(this.StatusButton_CheckedChanged);
            // 
            // IncomeButton
            // 
            this.IncomeButton.AutoSize = true;
            this.IncomeButton.Location = new System.Drawing.Point(103, 20);
            this.IncomeButton.Name = "IncomeButton";
            this.IncomeButton.Size = new System.Drawing.Size(60, 17);
            this.IncomeButton.TabIndex = 1;
            this.IncomeButton.Text = "Income";
            this.IncomeButton.UseVisualStyleBackColor = true;
            this.IncomeButton.CheckedChanged += new System.EventHandler(this.StatusButton_CheckedChanged);
            // 
            // DataTimePicker
            // 
            this.DataTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DataTimePicker.Location = new System.Drawing.Point(12, 45);
            this.DataTimePicker.Name = "DataTimePicker";
            this.DataTimePicker.Size = new System.Drawing.Size(180, 20);
            this.DataTimePicker.TabIndex = 2;
            this.DataTimePicker.ValueChanged += new System.EventHandler(this.DataTimePicker_ValueChanged);
            // 
            // QtyLabel
            // 
            this.QtyLabel.AutoSize = true;
            this.QtyLabel.Location = new System.Drawing.Point(9, 152);
            this.QtyLabel.Name = "QtyLabel";
            this.QtyLabel.Text = "Quantity:";
            // 
            // QtyBox
            // 
            this.QtyBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QtyBox.Location = new System.Drawing.Point(12, 168);
            this.QtyBox.Name = "QtyBox";
            this.QtyBox.Size = new System.Drawing.Size(60, 20);
            this.QtyBox.TabIndex = 5;
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.AutoSize = true;
            this.UnitsLabel.Location = new System.Drawing.Point(75, 171);
            this.UnitsLabel.Name = "UnitsLabel";
            // 
            // PriceLabel
            // 
            this.PriceLabel.AutoSize = true;
            this.PriceLabel.Location = new System.Drawing.Point(107, 152);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Text = "Price/Unit:";
            // 
            // PriceUnitBox
            // 
            this.PriceUnitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PriceUnitBox.Location = new System.Drawing.Point(110, 168);
            this.PriceUnitBox.Name = "PriceUnitBox";
            this.PriceUnitBox.Size = new System.Drawing.Size(82, 20);
            this.PriceUnitBox.TabIndex = 6;
            // 
            // MarketLabel
            // 
            this.MarketLabel.AutoSize = true;
            this.MarketLabel.Location = new System.Drawing.Point(9, 192);
            this.MarketLabel.Name = "MarketLabel";
            this.MarketLabel.Text = "Market:";
            // 
            // MarketCombo
            // 
            this.MarketCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MarketCombo.FormattingEnabled = true;
            this.MarketCombo.Location = new System.Drawing.Point(12, 208);
            this.MarketCombo.Name = "MarketCombo";
            this.MarketCombo.Size = new System.Drawing.Size(180, 21);
            this.MarketCombo.TabIndex = 7;
            this.MarketCombo.SelectedIndexChanged += new System.EventHandler(this.MarketCombo_SelectedIndexChanged);
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Location = new System.Drawing.Point(9, 232);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Text = "Product:";
            // 
            // PruductText
            // 
            this.PruductText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PruductText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.PruductText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PruductText.Location = new System.Drawing.Point(12, 248);
            this.PruductText.Name = "PruductText";
            this.PruductText.Size = new System.Drawing.Size(180, 20);
            this.PruductText.TabIndex = 8;
            // 
            // AddProductButton
            // 
            this.AddProductButton.Image = global::InnovationsBudget.Properties.Resources.plus2;
            this.AddProductButton.Location = new System.Drawing.Point(198, 246);
            this.AddProductButton.Name = "AddProductButton";
            this.AddProductButton.Size = new System.Drawing.Size(24, 23);
            this.AddProductButton.TabIndex = 9;
            this.AddProductButton.Text = "+";
            this.AddProductButton.UseVisualStyleBackColor = true;
            this.AddProductButton.Click += new System.EventHandler(this.AddProductButton_Click);
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.AutoSize = true;
            this.CompanyLabel.Location = new System.Drawing.Point(9, 272);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Text = "Company:";
            // 
            // CompanyText
            // 
            this.CompanyText.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CompanyText.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.CompanyText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompanyText.Location = new System.Drawing.Point(12, 288);
            this.CompanyText.Name = "CompanyText";
            this.CompanyText.Size = new System.Drawing.Size(180, 20);
            this.CompanyText.TabIndex = 10;
            // 
            // AddCompanyButton
            // 
            this.AddCompanyButton.Image = global::InnovationsBudget.Properties.Resources.plus2;
            this.AddCompanyButton.Location = new System.Drawing.Point(198, 286);
            this.AddCompanyButton.Name = "AddCompanyButton";
            this.AddCompanyButton.Size = new System.Drawing.Size(24, 23);
            this.AddCompanyButton.TabIndex = 11;
            this.AddCompanyButton.Text = "+";
            this.AddCompanyButton.UseVisualStyleBackColor = true;
            this.AddCompanyButton.Click += new System.EventHandler(this.AddCompanyButton_Click);
            // 
            // NotesLabel
            // 
            this.NotesLabel.AutoSize = true;
            this.NotesLabel.Location = new System.Drawing.Point(9, 312);
            this.NotesLabel.Name = "NotesLabel";
            this.NotesLabel.Text = "Notes:";
            // 
            // NotesBox
            // 
            this.NotesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NotesBox.Location = new System.Drawing.Point(12, 328);
            this.NotesBox.Name = "NotesBox";
            this.NotesBox.Size = new System.Drawing.Size(276, 20);
            this.NotesBox.TabIndex = 12;
            // 
            // RepeatLabel
            // 
            this.RepeatLabel.AutoSize = true;
            this.RepeatLabel.Location = new System.Drawing.Point(9, 352);
            this.RepeatLabel.Name = "RepeatLabel";
            this.RepeatLabel.Text = "Repeat:";
            // 
            // RepeatCombo
            // 
            this.RepeatCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RepeatCombo.FormattingEnabled = true;
            this.RepeatCombo.Items.AddRange(new object[] {
            "No",
            "Once",
            "Day",
            "Week",
            "Month",
            "Year"});
            this.RepeatCombo.Location = new System.Drawing.Point(12, 368);
            this.RepeatCombo.Name = "RepeatCombo";
            this.RepeatCombo.Size = new System.Drawing.Size(100, 21);
            this.RepeatCombo.TabIndex = 13;
            // 
            // AddButton
            // 
            this.AddButton.Image = global::InnovationsBudget.Properties.Resources.addplus;
            this.AddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddButton.Location = new System.Drawing.Point(213, 366);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 23);
            this.AddButton.TabIndex = 14;
            this.AddButton.Text = "  Add++";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // YearCombo
            // 
            this.YearCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearCombo.FormattingEnabled = true;
            this.YearCombo.Location = new System.Drawing.Point(330, 35);
            this.YearCombo.Name = "YearCombo";
            this.YearCombo.Size = new System.Drawing.Size(80, 21);
            this.YearCombo.TabIndex = 2;
            this.YearCombo.SelectedIndexChanged += new System.EventHandler(this.MonthYear_SelectedIndexChanged);
            // 
            // MonthComboBox
            // 
            this.MonthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MonthComboBox.FormattingEnabled = true;
            this.MonthComboBox.Location = new System.Drawing.Point(416, 35);
            this.MonthComboBox.Name = "MonthComboBox";
            this.MonthComboBox.Size = new System.Drawing.Size(120, 21);
            this.MonthComboBox.TabIndex = 3;
            this.MonthComboBox.SelectedIndexChanged += new System.EventHandler(this.MonthYear_SelectedIndexChanged);
            // 
            // MainGridView
            // 
            this.MainGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainGridView.BackgroundColor = System.Drawing.Color.White;
            this.MainGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MainGridView.Location = new System.Drawing.Point(330, 62);
            this.MainGridView.Name = "MainGridView";
            this.MainGridView.RowHeadersVisible = false;
            this.MainGridView.Size = new System.Drawing.Size(642, 260);
            this.MainGridView.TabIndex = 4;
            this.MainGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGridView_CellContentClick);
            // 
            // RecurringLabel
            // 
            this.RecurringLabel.AutoSize = true;
            this.RecurringLabel.Location = new System.Drawing.Point(9, 438);
            this.RecurringLabel.Name = "RecurringLabel";
            this.RecurringLabel.Text = "Recurring payments due:";
            // 
            // ReccuringGrid
            // 
            this.ReccuringGrid.BackgroundColor = System.Drawing.Color.White;
            this.ReccuringGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReccuringGrid.Location = new System.Drawing.Point(12, 454);
            this.ReccuringGrid.Name = "ReccuringGrid";
            this.ReccuringGrid.RowHeadersVisible = false;
            this.ReccuringGrid.Size = new System.Drawing.Size(300, 175);
            this.ReccuringGrid.TabIndex = 5;
            this.ReccuringGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ReccuringGrid_CellContentClick);
            // 
            // GraphCombo
            // 
            this.GraphCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GraphCombo.FormattingEnabled = true;
            this.GraphCombo.Items.AddRange(new object[] {
            "Months",
            "Groups",
            "Pie"});
            this.GraphCombo.Location = new System.Drawing.Point(330, 330);
            this.GraphCombo.Name = "GraphCombo";
            this.GraphCombo.Size = new System.Drawing.Size(120, 21);
            this.GraphCombo.TabIndex = 6;
            this.GraphCombo.SelectedIndexChanged += new System.EventHandler(this.GraphCombo_SelectedIndexChanged);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(330, 357);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.Size = new System.Drawing.Size(642, 272);
            this.zedGraphControl1.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(984, 641);
            this.Controls.Add(this.YearCombo);
            this.Controls.Add(this.MonthComboBox);
            this.Controls.Add(this.MainGridView);
            this.Controls.Add(this.RecurringLabel);
            this.Controls.Add(this.ReccuringGrid);
            this.Controls.Add(this.GraphCombo);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.RecordGroup);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "InnovationsBudget";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReccuringGrid)).EndInit();
            this.RecordGroup.ResumeLayout(false);
            this.RecordGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
