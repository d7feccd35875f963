namespace Dictionary
{
    partial class backup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label_Info = new System.Windows.Forms.Label();
            this.button_Backup = new System.Windows.Forms.Button();
            this.progressBar_Backup = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label_Info
            // 
            this.label_Info.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Info.Location = new System.Drawing.Point(12, 12);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(346, 16);
            this.label_Info.TabIndex = 0;
            this.label_Info.Text = "پشتیبان گیری از لغت نامه ها در پوشه انتخابی";
            // 
            // button_Backup
            // 
            this.button_Backup.Location = new System.Drawing.Point(12, 40);
            this.button_Backup.Name = "button_Backup";
            this.button_Backup.Size = new System.Drawing.Size(120, 26);
            this.button_Backup.TabIndex = 1;
            this.button_Backup.Text = "پشتیبان گیری";
            this.button_Backup.Click += new System.EventHandler(this.button_Backup_Click);
            // 
            // progressBar_Backup
            // 
            this.progressBar_Backup.Visible = false;
            this.progressBar_Backup.Location = new System.Drawing.Point(12, 74);
            this.progressBar_Backup.Name = "progressBar_Backup";
            this.progressBar_Backup.Size = new System.Drawing.Size(346, 18);
            this.progressBar_Backup.TabIndex = 2;
            // 
            // backup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 104);
            this.Controls.Add(this.progressBar_Backup);
            this.Controls.Add(this.button_Backup);
            this.Controls.Add(this.label_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "backup";
            this.Text = "پشتیبان گیری";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label label_Info;
        private System.Windows.Forms.Button button_Backup;
        private System.Windows.Forms.ProgressBar progressBar_Backup;
    }
}
