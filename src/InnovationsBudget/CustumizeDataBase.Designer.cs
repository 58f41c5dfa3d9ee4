namespace InnovationsBudget
{
    partial class CustumizeDataBase
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                database.Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CategoryListBox = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExpenseButton = new System.Windows.Forms.RadioButton();
            this.IncomeButton = new System.Windows.Forms.RadioButton();
            this.GroupTextBox = new System.Windows.Forms.TextBox();
            this.CategoryTextGroup = new System.Windows.Forms.TextBox();
            this.EditGroup = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.GroupComboBox = new System.Windows.Forms.ComboBox();
            this.RemoveGroupButton = new System.Windows.Forms.Button();
            this.GroupTable = new System.Windows.Forms.GroupBox();
            this.GroupTable2 = new System.Windows.Forms.GroupBox();
            this.CompanyLabel = new System.Windows.Forms.Label();
            this.ProductLabel = new System.Windows.Forms.Label();
            this.CompanyListBox = new System.Windows.Forms.ListBox();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ProductListBox = new System.Windows.Forms.ListBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.EditGroup.SuspendLayout();
            this.GroupTable.SuspendLayout();
            this.GroupTable2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CategoryListBox
            // 
            this.CategoryListBox.BackColor = System.Drawing.Color.White;
            this.CategoryListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CategoryListBox.ContextMenuStrip = this.contextMenuStrip1;
            this.CategoryListBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CategoryListBox.ForeColor = System.Drawing.Color.Black;
            this.CategoryListBox.FormattingEnabled = true;
            this.CategoryListBox.ItemHeight = 14;
            this.CategoryListBox.Location = new System.Drawing.Point(227, 38);
            this.CategoryListBox.Name = "CategoryListBox";
            this.CategoryListBox.Size = new System.Drawing.Size(204, 170);
            this.CategoryListBox.TabIndex = 1;
            this.CategoryListBox.SelectedIndexChanged += new System.EventHandler(this.CategoryListBox_SelectedIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.DeleteRed;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.exitPNG;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ExpenseButton
            // 
            this.ExpenseButton.AutoSize = true;
            this.ExpenseButton.Checked = true;
            this.ExpenseButton.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ExpenseButton.Location = new System.Drawing.Point(8, 18);
            this.ExpenseButton.Name = "ExpenseButton";
            this.ExpenseButton.Size = new System.Drawing.Size(67, 19);
            this.ExpenseButton.TabIndex = 4;
            this.ExpenseButton.TabStop = true;
            this.ExpenseButton.Text = "Expenses";
            this.ExpenseButton.UseVisualStyleBackColor = true;
            this.ExpenseButton.CheckedChanged += new System.EventHandler(this.ExpenseButton_CheckedChanged);
            // 
            // IncomeButton
            // 
            this.IncomeButton.AutoSize = true;
            this.IncomeButton.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IncomeButton.Location = new System.Drawing.Point(83, 18);
            this.IncomeButton.Name = "IncomeButton";
            this.IncomeButton.Size = new System.Drawing.Size(55, 19);
            this.IncomeButton.TabIndex = 11;
            this.IncomeButton.Text = "Income";
            this.IncomeButton.UseVisualStyleBackColor = true;
            this.IncomeButton.CheckedChanged += new System.EventHandler(this.IncomeButton_CheckedChanged);
            // 
            // GroupTextBox
            // 
            this.GroupTextBox.BackColor = System.Drawing.Color.White;
            this.GroupTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GroupTextBox.Location = new System.Drawing.Point(6, 34);
            this.GroupTextBox.Name = "GroupTextBox";
            this.GroupTextBox.Size = new System.Drawing.Size(169, 20);
            this.GroupTextBox.TabIndex = 12;
            this.GroupTextBox.TextChanged += new System.EventHandler(this.GroupTextBox_TextChanged);
            // 
            // CategoryTextGroup
            // 
            this.CategoryTextGroup.BackColor = System.Drawing.Color.White;
            this.CategoryTextGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CategoryTextGroup.Location = new System.Drawing.Point(6, 75);
            this.CategoryTextGroup.Name = "CategoryTextGroup";
            this.CategoryTextGroup.Size = new System.Drawing.Size(169, 20);
            this.CategoryTextGroup.TabIndex = 13;
            this.CategoryTextGroup.TextChanged += new System.EventHandler(this.CategoryTextGroup_TextChanged);
            // 
            // EditGroup
            // 
            this.EditGroup.Controls.Add(this.label2);
            this.EditGroup.Controls.Add(this.label1);
            this.EditGroup.Controls.Add(this.GroupTextBox);
            this.EditGroup.Controls.Add(this.CategoryTextGroup);
            this.EditGroup.Controls.Add(this.applyButton);
            this.EditGroup.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.EditGroup.Location = new System.Drawing.Point(8, 70);
            this.EditGroup.Name = "EditGroup";
            this.EditGroup.Size = new System.Drawing.Size(184, 137);
            this.EditGroup.TabIndex = 14;
            this.EditGroup.TabStop = false;
            this.EditGroup.Text = "Edit Group and Category";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 15);
            this.label2.TabIndex = 15;
            this.label2.Text = "Category";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Group";
            // 
            // applyButton
            // 
            this.applyButton.Location = new System.Drawing.Point(6, 108);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(169, 23);
            this.applyButton.TabIndex = 16;
            this.applyButton.Text = "Update New Change...";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.OkButton.Location = new System.Drawing.Point(298, 442);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(137, 23);
            this.OkButton.TabIndex = 17;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // GroupComboBox
            // 
            this.GroupComboBox.BackColor = System.Drawing.Color.White;
            this.GroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GroupComboBox.DropDownWidth = 120;
            this.GroupComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GroupComboBox.FormattingEnabled = true;
            this.GroupComboBox.Items.AddRange(new object[] {
            "April",
            "August",
            "December",
            "February",
            "January",
            "July",
            "June",
            "March",
            "May",
            "November",
            "October",
            "September"});
            this.GroupComboBox.Location = new System.Drawing.Point(8, 37);
            this.GroupComboBox.Name = "GroupComboBox";
            this.GroupComboBox.Size = new System.Drawing.Size(184, 23);
            this.GroupComboBox.Sorted = true;
            this.GroupComboBox.TabIndex = 18;
            this.GroupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_SelectedIndexChanged);
            this.GroupComboBox.TextChanged += new System.EventHandler(this.GroupComboBox_TextChanged);
            this.GroupComboBox.SelectedIndexChanged += new System.EventHandler(this.GroupComboBox_TextChanged);
            // 
            // RemoveGroupButton
            // 
            this.RemoveGroupButton.FlatAppearance.BorderSize = 0;
            this.RemoveGroupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemoveGroupButton.Image = global::InnovationsBudget.Properties.Resources.RemovePNG;
            this.RemoveGroupButton.Location = new System.Drawing.Point(198, 38);
            this.RemoveGroupButton.Name = "RemoveGroupButton";
            this.RemoveGroupButton.Size = new System.Drawing.Size(23, 19);
            this.RemoveGroupButton.TabIndex = 19;
            this.RemoveGroupButton.UseVisualStyleBackColor = true;
            this.RemoveGroupButton.Click += new System.EventHandler(this.RemoveGroupButton_Click);
            // 
            // GroupTable
            // 
            this.GroupTable.Controls.Add(this.CategoryListBox);
            this.GroupTable.Controls.Add(this.RemoveGroupButton);
            this.GroupTable.Controls.Add(this.ExpenseButton);
            this.GroupTable.Controls.Add(this.EditGroup);
            this.GroupTable.Controls.Add(this.GroupComboBox);
            this.GroupTable.Controls.Add(this.IncomeButton);
            this.GroupTable.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupTable.Location = new System.Drawing.Point(4, 12);
            this.GroupTable.Name = "GroupTable";
            this.GroupTable.Size = new System.Drawing.Size(437, 225);
            this.GroupTable.TabIndex = 20;
            this.GroupTable.TabStop = false;
            this.GroupTable.Text = "Group And Category";
            // 
            // GroupTable2
            // 
            this.GroupTable2.Controls.Add(this.CompanyLabel);
            this.GroupTable2.Controls.Add(this.ProductLabel);
            this.GroupTable2.Controls.Add(this.CompanyListBox);
            this.GroupTable2.Controls.Add(this.ProductListBox);
            this.GroupTable2.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GroupTable2.Location = new System.Drawing.Point(4, 255);
            this.GroupTable2.Name = "GroupTable2";
            this.GroupTable2.Size = new System.Drawing.Size(437, 181);
            this.GroupTable2.TabIndex = 21;
            this.GroupTable2.TabStop = false;
            this.GroupTable2.Text = "Market Comparation ";
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.AutoSize = true;
            this.CompanyLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CompanyLabel.Location = new System.Drawing.Point(224, 26);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(48, 15);
            this.CompanyLabel.TabIndex = 16;
            this.CompanyLabel.Text = "Company";
            // 
            // ProductLabel
            // 
            this.ProductLabel.AutoSize = true;
            this.ProductLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProductLabel.Location = new System.Drawing.Point(11, 26);
            this.ProductLabel.Name = "ProductLabel";
            this.ProductLabel.Size = new System.Drawing.Size(38, 15);
            this.ProductLabel.TabIndex = 15;
            this.ProductLabel.Text = "Product";
            // 
            // CompanyListBox
            // 
            this.CompanyListBox.BackColor = System.Drawing.Color.White;
            this.CompanyListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompanyListBox.ContextMenuStrip = this.contextMenuStrip3;
            this.CompanyListBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CompanyListBox.ForeColor = System.Drawing.Color.Black;
            this.CompanyListBox.FormattingEnabled = true;
            this.CompanyListBox.ItemHeight = 14;
            this.CompanyListBox.Location = new System.Drawing.Point(227, 47);
            this.CompanyListBox.Name = "CompanyListBox";
            this.CompanyListBox.Size = new System.Drawing.Size(204, 128);
            this.CompanyListBox.TabIndex = 3;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::InnovationsBudget.Properties.Resources.DeleteRed;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "Remove";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::InnovationsBudget.Properties.Resources.exitPNG;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "Exit";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // ProductListBox
            // 
            this.ProductListBox.BackColor = System.Drawing.Color.White;
            this.ProductListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProductListBox.ContextMenuStrip = this.contextMenuStrip2;
            this.ProductListBox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProductListBox.ForeColor = System.Drawing.Color.Black;
            this.ProductListBox.FormattingEnabled = true;
            this.ProductListBox.ItemHeight = 14;
            this.ProductListBox.Location = new System.Drawing.Point(14, 47);
            this.ProductListBox.Name = "ProductListBox";
            this.ProductListBox.Size = new System.Drawing.Size(204, 128);
            this.ProductListBox.TabIndex = 2;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::InnovationsBudget.Properties.Resources.DeleteRed;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "Remove";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::InnovationsBudget.Properties.Resources.exitPNG;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "Exit";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // CustumizeDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(453, 468);
            this.Controls.Add(this.GroupTable2);
            this.Controls.Add(this.GroupTable);
            this.Controls.Add(this.OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustumizeDataBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custumize Group&Category";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CustumizeDataBase_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.EditGroup.ResumeLayout(false);
            this.EditGroup.PerformLayout();
            this.GroupTable.ResumeLayout(false);
            this.GroupTable.PerformLayout();
            this.GroupTable2.ResumeLayout(false);
            this.GroupTable2.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox CategoryListBox;
        public System.Windows.Forms.RadioButton ExpenseButton;
        public System.Windows.Forms.RadioButton IncomeButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TextBox GroupTextBox;
        private System.Windows.Forms.TextBox CategoryTextGroup;
        private System.Windows.Forms.GroupBox EditGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.ComboBox GroupComboBox;
        private System.Windows.Forms.Button RemoveGroupButton;
        private System.Windows.Forms.GroupBox GroupTable;
        private System.Windows.Forms.GroupBox GroupTable2;
        private System.Windows.Forms.ListBox CompanyListBox;
        private System.Windows.Forms.ListBox ProductListBox;
        private System.Windows.Forms.Label CompanyLabel;
        private System.Windows.Forms.Label ProductLabel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    }
}
