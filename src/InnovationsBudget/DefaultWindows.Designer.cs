using System;
using System.Drawing;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;

namespace InnovationsBudget
{
    public partial class DefaultWindows : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView DataGrid;
        private System.Windows.Forms.Button ImportData;
       
        private System.Windows.Forms.Label WelcomanLabel;
        public System.Data.OleDb.OleDbConnection database;
        private string connectionString;
        public TextBox CategoryBox;
        public Femiani.Forms.UI.Input.CoolTextBox CoolCategoryBox;
        public ComboBox GroupComboBox;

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
            this.DataGrid = new System.Windows.Forms.DataGridView();
            this.ImportData = new System.Windows.Forms.Button();
            this.WelcomanLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            this.DataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DataGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DataGrid.BackgroundColor = System.Drawing.Color.DarkOrange;
            this.DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Location = new System.Drawing.Point(12, 46);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.RowHeadersVisible = false;
            this.DataGrid.Size = new System.Drawing.Size(543, 343);
            this.DataGrid.TabIndex = 0;
            this.DataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGrid_CellContentClick);
            // 
            // ImportData
            // 
            this.ImportData.Image = global::InnovationsBudget.Properties.Resources.plus2;
            this.ImportData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImportData.Location = new System.Drawing.Point(388, 395);
            this.ImportData.Name = "ImportData";
            this.ImportData.Size = new System.Drawing.Size(167, 23);
            this.ImportData.TabIndex = 1;
            this.ImportData.Text = "Import Group&Category";
            this.ImportData.UseVisualStyleBackColor = true;
            this.ImportData.Click += new System.EventHandler(this.button1_Click);
            // 
            // WelcomanLabel
            // 
            this.WelcomanLabel.AutoSize = true;
            this.WelcomanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.WelcomanLabel.Location = new System.Drawing.Point(9, 9);
            this.WelcomanLabel.Name = "WelcomanLabel";
            this.WelcomanLabel.Size = new System.Drawing.Size(243, 20);
            this.WelcomanLabel.TabIndex = 3;
            this.WelcomanLabel.Text = "Welcome to InnovationsBudget...";
            // 
            // DefaultWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(567, 430);
            this.Controls.Add(this.WelcomanLabel);
            this.Controls.Add(this.ImportData);
            this.Controls.Add(this.DataGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefaultWindows";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group&Category";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.DefaultWindows_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
