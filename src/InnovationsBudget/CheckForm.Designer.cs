using System;
using System.Drawing;
using System.Windows.Forms;
using Ini;
using System.Data.OleDb;
using InnCodeName;

namespace InnovationsBudget
{
    public partial class CheckForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button AcceptButtonM;
        private System.Windows.Forms.Button CancelButtonM;
        private System.Windows.Forms.TextBox NewValueBox;
        private System.Windows.Forms.Label LabelText;
        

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
                mainform.Dispose();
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
            this.AcceptButtonM = new System.Windows.Forms.Button();
            this.CancelButtonM = new System.Windows.Forms.Button();
            this.NewValueBox = new System.Windows.Forms.TextBox();
            this.LabelText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // AcceptButtonM
            // 
            this.AcceptButtonM.Location = new System.Drawing.Point(185, 45);
            this.AcceptButtonM.Name = "AcceptButtonM";
            this.AcceptButtonM.Size = new System.Drawing.Size(75, 23);
            this.AcceptButtonM.TabIndex = 0;
            this.AcceptButtonM.Text = "Accept";
            this.AcceptButtonM.UseVisualStyleBackColor = true;
            this.AcceptButtonM.Click += new System.EventHandler(this.AcceptButton_Click);
            // 
            // CancelButtonM
            // 
            this.CancelButtonM.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButtonM.Location = new System.Drawing.Point(266, 45);
            this.CancelButtonM.Name = "CancelButtonM";
            this.CancelButtonM.Size = new System.Drawing.Size(75, 23);
            this.CancelButtonM.TabIndex = 1;
            this.CancelButtonM.Text = "Cancel";
            this.CancelButtonM.UseVisualStyleBackColor = true;
            this.CancelButtonM.Click += new System.EventHandler(this.CancelButtonM_Click);
            // 
            // NewValueBox
            // 
            this.NewValueBox.BackColor = System.Drawing.Color.DarkOrange;
            this.NewValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NewValueBox.Location = new System.Drawing.Point(266, 19);
            this.NewValueBox.Name = "NewValueBox";
            this.NewValueBox.Size = new System.Drawing.Size(75, 20);
            this.NewValueBox.TabIndex = 2;
            // 
            // LabelText
            // 
            this.LabelText.AutoSize = true;
            this.LabelText.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LabelText.Location = new System.Drawing.Point(12, 20);
            this.LabelText.Name = "LabelText";
            this.LabelText.Size = new System.Drawing.Size(247, 17);
            this.LabelText.TabIndex = 3;
            this.LabelText.Text = "Do you want to confirm the amount of:";
            // 
            // CheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkOrange;
            this.ClientSize = new System.Drawing.Size(353, 84);
            this.Controls.Add(this.LabelText);
            this.Controls.Add(this.NewValueBox);
            this.Controls.Add(this.CancelButtonM);
            this.Controls.Add(this.AcceptButtonM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Amount...";
            this.Load += new System.EventHandler(this.CheckForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
