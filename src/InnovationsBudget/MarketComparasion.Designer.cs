namespace InnovationsBudget
{
    partial class MarketComparasion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.Comparation2 = new System.Windows.Forms.ComboBox();
            this.Comparation1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.selectall = new System.Windows.Forms.CheckBox();
            this.ClearButton = new System.Windows.Forms.Button();
            this.OptimizeButton = new System.Windows.Forms.Button();
            this.RichTextCompare2 = new System.Windows.Forms.RichTextBox();
            this.RichTextCompare1 = new System.Windows.Forms.RichTextBox();
            this.listBoxArtikli = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddButton = new System.Windows.Forms.Button();
            this.UnitComboBox = new System.Windows.Forms.ComboBox();
            this.CompareButton = new System.Windows.Forms.Button();
            this.market1 = new System.Windows.Forms.Label();
            this.market2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Comparation2
            // 
            this.Comparation2.FormattingEnabled = true;
            this.Comparation2.Location = new System.Drawing.Point(514, 14);
            this.Comparation2.Name = "Comparation2";
            this.Comparation2.Size = new System.Drawing.Size(191, 21);
            this.Comparation2.TabIndex = 1;
            this.Comparation2.SelectedIndexChanged += new System.EventHandler(this.Comparation1_SelectedIndexChanged);
            // 
            // Comparation1
            // 
            this.Comparation1.FormattingEnabled = true;
            this.Comparation1.Location = new System.Drawing.Point(72, 12);
            this.Comparation1.Name = "Comparation1";
            this.Comparation1.Size = new System.Drawing.Size(186, 21);
            this.Comparation1.TabIndex = 2;
            this.Comparation1.SelectedIndexChanged += new System.EventHandler(this.Comparation2_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selectall);
            this.groupBox1.Controls.Add(this.ClearButton);
            this.groupBox1.Controls.Add(this.OptimizeButton);
            this.groupBox1.Controls.Add(this.RichTextCompare2);
            this.groupBox1.Controls.Add(this.RichTextCompare1);
            this.groupBox1.Controls.Add(this.listBoxArtikli);
            this.groupBox1.Controls.Add(this.AddButton);
            this.groupBox1.Controls.Add(this.UnitComboBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(693, 242);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // selectall
            // 
            this.selectall.AutoSize = true;
            this.selectall.Location = new System.Drawing.Point(299, 74);
            this.selectall.Name = "selectall";
            this.selectall.Size = new System.Drawing.Size(82, 17);
            this.selectall.TabIndex = 9;
            this.selectall.Text = "All Products";
            this.selectall.UseVisualStyleBackColor = true;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(252, 212);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(181, 23);
            this.ClearButton.TabIndex = 8;
            this.ClearButton.Text = "New Compare...";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // OptimizeButton
            // 
            this.OptimizeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OptimizeButton.Location = new System.Drawing.Point(252, 185);
            this.OptimizeButton.Name = "OptimizeButton";
            this.OptimizeButton.Size = new System.Drawing.Size(181, 23);
            this.OptimizeButton.TabIndex = 7;
            this.OptimizeButton.Text = "Optimize...";
            this.OptimizeButton.UseVisualStyleBackColor = true;
            this.OptimizeButton.Click += new System.EventHandler(this.OptimizeButton_Click);
            // 
            // RichTextCompare2
            // 
            this.RichTextCompare2.AutoWordSelection = true;
            this.RichTextCompare2.BackColor = System.Drawing.Color.White;
            this.RichTextCompare2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextCompare2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RichTextCompare2.Location = new System.Drawing.Point(439, 18);
            this.RichTextCompare2.Name = "RichTextCompare2";
            this.RichTextCompare2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedHorizontal;
            this.RichTextCompare2.Size = new System.Drawing.Size(248, 216);
            this.RichTextCompare2.TabIndex = 6;
            this.RichTextCompare2.Text = "";
            this.RichTextCompare2.TextChanged += new System.EventHandler(this.richTextBox2_TextChanged);
            // 
            // RichTextCompare1
            // 
            this.RichTextCompare1.BackColor = System.Drawing.Color.White;
            this.RichTextCompare1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextCompare1.Location = new System.Drawing.Point(6, 19);
            this.RichTextCompare1.Name = "RichTextCompare1";
            this.RichTextCompare1.Size = new System.Drawing.Size(240, 216);
            this.RichTextCompare1.TabIndex = 5;
            this.RichTextCompare1.Text = "";
            // 
            // listBoxArtikli
            // 
            this.listBoxArtikli.BackColor = System.Drawing.Color.White;
            this.listBoxArtikli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxArtikli.ContextMenuStrip = this.contextMenuStrip1;
            this.listBoxArtikli.FormattingEnabled = true;
            this.listBoxArtikli.Location = new System.Drawing.Point(252, 99);
            this.listBoxArtikli.Name = "listBoxArtikli";
            this.listBoxArtikli.Size = new System.Drawing.Size(181, 80);
            this.listBoxArtikli.TabIndex = 4;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Image = global::InnovationsBudget.Properties.Resources.DeleteRed;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.removeToolStripMenuItem.Text = "Remove...";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // AddButton
            // 
            this.AddButton.Image = global::InnovationsBudget.Properties.Resources.addplus;
            this.AddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddButton.Location = new System.Drawing.Point(252, 45);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(181, 23);
            this.AddButton.TabIndex = 3;
            this.AddButton.Text = "Add++";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // UnitComboBox
            // 
            this.UnitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UnitComboBox.FormattingEnabled = true;
            this.UnitComboBox.Location = new System.Drawing.Point(252, 17);
            this.UnitComboBox.Name = "UnitComboBox";
            this.UnitComboBox.Size = new System.Drawing.Size(181, 21);
            this.UnitComboBox.TabIndex = 2;
            // 
            // CompareButton
            // 
            this.CompareButton.Image = global::InnovationsBudget.Properties.Resources.comparasionPNG;
            this.CompareButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CompareButton.Location = new System.Drawing.Point(264, 12);
            this.CompareButton.Name = "CompareButton";
            this.CompareButton.Size = new System.Drawing.Size(181, 23);
            this.CompareButton.TabIndex = 0;
            this.CompareButton.Text = "Compare";
            this.CompareButton.UseVisualStyleBackColor = true;
            this.CompareButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // market1
            // 
            this.market1.AutoSize = true;
            this.market1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.market1.Location = new System.Drawing.Point(9, 15);
            this.market1.Name = "market1";
            this.market1.Size = new System.Drawing.Size(57, 13);
            this.market1.TabIndex = 4;
            this.market1.Text = "Market 1";
            // 
            // market2
            // 
            this.market2.AutoSize = true;
            this.market2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.market2.Location = new System.Drawing.Point(451, 17);
            this.market2.Name = "market2";
            this.market2.Size = new System.Drawing.Size(57, 13);
            this.market2.TabIndex = 5;
            this.market2.Text = "Market 2";
            // 
            // MarketComparasion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(717, 295);
            this.Controls.Add(this.market2);
            this.Controls.Add(this.market1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Comparation1);
            this.Controls.Add(this.Comparation2);
            this.Controls.Add(this.CompareButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarketComparasion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Market Comparasion";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MarketComparasion_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CompareButton;
        private System.Windows.Forms.ComboBox Comparation2;
        private System.Windows.Forms.ComboBox Comparation1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox UnitComboBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.ListBox listBoxArtikli;
        private System.Windows.Forms.RichTextBox RichTextCompare2;
        private System.Windows.Forms.RichTextBox RichTextCompare1;
        private System.Windows.Forms.Button OptimizeButton;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Label market1;
        private System.Windows.Forms.Label market2;
        private System.Windows.Forms.CheckBox selectall;
    }
}
