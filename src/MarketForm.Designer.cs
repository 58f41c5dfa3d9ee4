namespace InnovationsBudget
{
    partial class MarketForm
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
            this.MarketTextBox = new System.Windows.Forms.TextBox();
            this.AddMarketButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MarketTextBox
            // 
            this.MarketTextBox.Location = new System.Drawing.Point(52, 18);
            this.MarketTextBox.Name = "MarketTextBox";
            this.MarketTextBox.Size = new System.Drawing.Size(149, 20);
            this.MarketTextBox.TabIndex = 0;
            // 
            // AddMarketButton
            // 
            this.AddMarketButton.Location = new System.Drawing.Point(68, 44);
            this.AddMarketButton.Name = "AddMarketButton";
            this.AddMarketButton.Size = new System.Drawing.Size(115, 23);
            this.AddMarketButton.TabIndex = 1;
            this.AddMarketButton.Text = "Add New Item...";
            this.AddMarketButton.UseVisualStyleBackColor = true;
            this.AddMarketButton.Click += new System.EventHandler(this.AddMarketButton_Click);
            // 
            // MarketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(255, 79);
            this.Controls.Add(this.AddMarketButton);
            this.Controls.Add(this.MarketTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarketForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MarketForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox MarketTextBox;
        private System.Windows.Forms.Button AddMarketButton;
    }
}
