namespace Dictionary
{
    partial class CREATE_DIC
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
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.button_Create = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(12, 12);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(220, 20);
            this.textBox_Name.TabIndex = 0;
            // 
            // label_Name
            // 
            this.label_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Name.Location = new System.Drawing.Point(240, 14);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(120, 16);
            this.label_Name.TabIndex = 1;
            this.label_Name.Text = "نام لغت نامه جدید";
            // 
            // button_Create
            // 
            this.button_Create.Location = new System.Drawing.Point(12, 42);
            this.button_Create.Name = "button_Create";
            this.button_Create.Size = new System.Drawing.Size(100, 26);
            this.button_Create.TabIndex = 2;
            this.button_Create.Text = "ساخت";
            this.button_Create.Click += new System.EventHandler(this.button_Create_Click);
            // 
            // CREATE_DIC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 80);
            this.Controls.Add(this.button_Create);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.textBox_Name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "CREATE_DIC";
            this.Text = "لغت نامه جدید";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Button button_Create;
    }
}
