namespace InnovationsBudget
{
    partial class BackupForm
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
            this.RooteFile = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.CreateBackup = new System.Windows.Forms.Button();
            this.ImportPath = new System.Windows.Forms.Button();
            this.ImportBackup = new System.Windows.Forms.Button();
            this.LabelPath = new System.Windows.Forms.Label();
            this.SuccesLabel = new System.Windows.Forms.Label();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RooteFile
            // 
            this.RooteFile.Location = new System.Drawing.Point(12, 29);
            this.RooteFile.Name = "RooteFile";
            this.RooteFile.ReadOnly = true;
            this.RooteFile.Size = new System.Drawing.Size(442, 20);
            this.RooteFile.TabIndex = 0;
            this.RooteFile.TextChanged += new System.EventHandler(this.RooteFile_TextChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ImportPath
            // 
            this.ImportPath.BackColor = System.Drawing.Color.Transparent;
            this.ImportPath.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.ImportPath.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.ImportPath.Location = new System.Drawing.Point(460, 22);
            this.ImportPath.Name = "ImportPath";
            this.ImportPath.Size = new System.Drawing.Size(32, 32);
            this.ImportPath.TabIndex = 5;
            this.ImportPath.Text = "...";
            this.ImportPath.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ImportPath.UseVisualStyleBackColor = false;
            this.ImportPath.Click += new System.EventHandler(this.ImportPath_Click);
            // 
            // LabelPath
            // 
            this.LabelPath.AutoSize = true;
            this.LabelPath.Location = new System.Drawing.Point(9, 13);
            this.LabelPath.Name = "LabelPath";
            this.LabelPath.Size = new System.Drawing.Size(51, 13);
            this.LabelPath.TabIndex = 6;
            this.LabelPath.Text = "Location:";
            // 
            // SuccesLabel
            // 
            this.SuccesLabel.BackColor = System.Drawing.Color.Transparent;
            this.SuccesLabel.Location = new System.Drawing.Point(15, 72);
            this.SuccesLabel.Name = "SuccesLabel";
            this.SuccesLabel.Size = new System.Drawing.Size(439, 32);
            this.SuccesLabel.TabIndex = 7;
            this.SuccesLabel.Text = "...";
            // 
            // CloseButton
            // 
            this.CloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CloseButton.Image = global::InnovationsBudget.Properties.Resources.DeleteRed;
            this.CloseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CloseButton.Location = new System.Drawing.Point(460, 72);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(32, 32);
            this.CloseButton.TabIndex = 8;
            this.CloseButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ImportBackup
            // 
            this.ImportBackup.Image = global::InnovationsBudget.Properties.Resources.conectionPNG;
            this.ImportBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ImportBackup.Location = new System.Drawing.Point(498, 22);
            this.ImportBackup.Name = "ImportBackup";
            this.ImportBackup.Size = new System.Drawing.Size(120, 32);
            this.ImportBackup.TabIndex = 4;
            this.ImportBackup.Text = "Create Conection";
            this.ImportBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ImportBackup.UseVisualStyleBackColor = true;
            this.ImportBackup.Click += new System.EventHandler(this.ImportBackup_Click);
            // 
            // CreateBackup
            // 
            this.CreateBackup.Image = global::InnovationsBudget.Properties.Resources.BackupPNG2;
            this.CreateBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CreateBackup.Location = new System.Drawing.Point(498, 72);
            this.CreateBackup.Name = "CreateBackup";
            this.CreateBackup.Size = new System.Drawing.Size(120, 32);
            this.CreateBackup.TabIndex = 1;
            this.CreateBackup.Text = "Create Backup";
            this.CreateBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CreateBackup.UseVisualStyleBackColor = true;
            this.CreateBackup.Click += new System.EventHandler(this.CreateBackup_Click);
            // 
            // BackupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(632, 119);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.SuccesLabel);
            this.Controls.Add(this.LabelPath);
            this.Controls.Add(this.ImportPath);
            this.Controls.Add(this.ImportBackup);
            this.Controls.Add(this.CreateBackup);
            this.Controls.Add(this.RooteFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup...";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.BackupForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.TextBox RooteFile;
        private System.Windows.Forms.Button CreateBackup;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button ImportPath;
        private System.Windows.Forms.Button ImportBackup;
        private System.Windows.Forms.Label LabelPath;
        private System.Windows.Forms.Label SuccesLabel;
        private System.Windows.Forms.Button CloseButton;
    }
}
