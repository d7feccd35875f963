namespace Dictionary
{
    partial class SplashScreen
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
            this.components = new System.ComponentModel.Container();
            this.timer_Close = new System.Windows.Forms.Timer(this.components);
            this.label_Name = new System.Windows.Forms.Label();
            this.label_Loading = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // timer_Close
            // 
            this.timer_Close.Interval = 2500;
            this.timer_Close.Tick += new System.EventHandler(this.timer_Close_Tick);
            // 
            // label_Name
            // 
            this.label_Name.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold);
            this.label_Name.ForeColor = System.Drawing.Color.White;
            this.label_Name.Location = new System.Drawing.Point(20, 30);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(360, 40);
            this.label_Name.TabIndex = 0;
            this.label_Name.Text = "IDictionary V7.7";
            // 
            // label_Loading
            // 
            this.label_Loading.ForeColor = System.Drawing.Color.White;
            this.label_Loading.Location = new System.Drawing.Point(20, 90);
            this.label_Loading.Name = "label_Loading";
            this.label_Loading.Size = new System.Drawing.Size(360, 20);
            this.label_Loading.TabIndex = 1;
            this.label_Loading.Text = "Loading . . .";
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.label_Loading);
            this.Controls.Add(this.label_Name);
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Name = "SplashScreen";
            this.Text = "IDictionary";
            this.Load += new System.EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer_Close;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label_Loading;
    }
}
