namespace Dictionary
{
    partial class Form3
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
            this.checkBox_WordShow = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Time = new System.Windows.Forms.NumericUpDown();
            this.label_Time = new System.Windows.Forms.Label();
            this.checkBox_Second = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Count1 = new System.Windows.Forms.NumericUpDown();
            this.label_Count1 = new System.Windows.Forms.Label();
            this.numericUpDown_Count2 = new System.Windows.Forms.NumericUpDown();
            this.label_Count2 = new System.Windows.Forms.Label();
            this.checkBox_Random = new System.Windows.Forms.CheckBox();
            this.checkBox_EnFa = new System.Windows.Forms.CheckBox();
            this.checkBox_OnlySyn = new System.Windows.Forms.CheckBox();
            this.checkBox_Tallafoz = new System.Windows.Forms.CheckBox();
            this.numericUpDown_TallafozSpeed = new System.Windows.Forms.NumericUpDown();
            this.label_TallafozSpeed = new System.Windows.Forms.Label();
            this.checkBox_TaskNotify = new System.Windows.Forms.CheckBox();
            this.numericUpDown_SysTime = new System.Windows.Forms.NumericUpDown();
            this.label_SysTime = new System.Windows.Forms.Label();
            this.numericUpDown_MeanTime = new System.Windows.Forms.NumericUpDown();
            this.label_MeanTime = new System.Windows.Forms.Label();
            this.checkBox_TextEn = new System.Windows.Forms.CheckBox();
            this.numericUpDown_TextSpeed = new System.Windows.Forms.NumericUpDown();
            this.label_TextSpeed = new System.Windows.Forms.Label();
            this.checkBox_Startup = new System.Windows.Forms.CheckBox();
            this.button_Apply = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_WordShow
            // 
            this.checkBox_WordShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_WordShow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_WordShow.Location = new System.Drawing.Point(12, 12);
            this.checkBox_WordShow.Name = "checkBox_WordShow";
            this.checkBox_WordShow.Size = new System.Drawing.Size(260, 20);
            this.checkBox_WordShow.TabIndex = 0;
            this.checkBox_WordShow.Text = "نمایش لغات";
            // 
            // numericUpDown_Time
            // 
            this.numericUpDown_Time.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Time.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_Time.Location = new System.Drawing.Point(12, 38);
            this.numericUpDown_Time.Name = "numericUpDown_Time";
            this.numericUpDown_Time.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Time.TabIndex = 1;
            // 
            // label_Time
            // 
            this.label_Time.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Time.Location = new System.Drawing.Point(100, 40);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new System.Drawing.Size(172, 16);
            this.label_Time.TabIndex = 2;
            this.label_Time.Text = "فاصله نمایش (دقیقه)";
            // 
            // checkBox_Second
            // 
            this.checkBox_Second.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Second.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_Second.Location = new System.Drawing.Point(12, 64);
            this.checkBox_Second.Name = "checkBox_Second";
            this.checkBox_Second.Size = new System.Drawing.Size(260, 20);
            this.checkBox_Second.TabIndex = 3;
            this.checkBox_Second.Text = "فاصله نمایش به ده ثانیه";
            // 
            // numericUpDown_Count1
            // 
            this.numericUpDown_Count1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Count1.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_Count1.Location = new System.Drawing.Point(12, 90);
            this.numericUpDown_Count1.Name = "numericUpDown_Count1";
            this.numericUpDown_Count1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Count1.TabIndex = 4;
            // 
            // label_Count1
            // 
            this.label_Count1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Count1.Location = new System.Drawing.Point(100, 92);
            this.label_Count1.Name = "label_Count1";
            this.label_Count1.Size = new System.Drawing.Size(172, 16);
            this.label_Count1.TabIndex = 5;
            this.label_Count1.Text = "از لغت شماره";
            // 
            // numericUpDown_Count2
            // 
            this.numericUpDown_Count2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Count2.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_Count2.Location = new System.Drawing.Point(12, 116);
            this.numericUpDown_Count2.Name = "numericUpDown_Count2";
            this.numericUpDown_Count2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Count2.TabIndex = 6;
            // 
            // label_Count2
            // 
            this.label_Count2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Count2.Location = new System.Drawing.Point(100, 118);
            this.label_Count2.Name = "label_Count2";
            this.label_Count2.Size = new System.Drawing.Size(172, 16);
            this.label_Count2.TabIndex = 7;
            this.label_Count2.Text = "تا لغت شماره";
            // 
            // checkBox_Random
            // 
            this.checkBox_Random.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Random.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_Random.Location = new System.Drawing.Point(12, 142);
            this.checkBox_Random.Name = "checkBox_Random";
            this.checkBox_Random.Size = new System.Drawing.Size(260, 20);
            this.checkBox_Random.TabIndex = 8;
            this.checkBox_Random.Text = "نمایش تصادفی";
            // 
            // checkBox_EnFa
            // 
            this.checkBox_EnFa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_EnFa.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_EnFa.Location = new System.Drawing.Point(12, 168);
            this.checkBox_EnFa.Name = "checkBox_EnFa";
            this.checkBox_EnFa.Size = new System.Drawing.Size(260, 20);
            this.checkBox_EnFa.TabIndex = 9;
            this.checkBox_EnFa.Text = "نمایش متناوب معنی و مترادف";
            // 
            // checkBox_OnlySyn
            // 
            this.checkBox_OnlySyn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_OnlySyn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_OnlySyn.Location = new System.Drawing.Point(12, 194);
            this.checkBox_OnlySyn.Name = "checkBox_OnlySyn";
            this.checkBox_OnlySyn.Size = new System.Drawing.Size(260, 20);
            this.checkBox_OnlySyn.TabIndex = 10;
            this.checkBox_OnlySyn.Text = "نمایش مترادف به جای معنی";
            // 
            // checkBox_Tallafoz
            // 
            this.checkBox_Tallafoz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Tallafoz.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_Tallafoz.Location = new System.Drawing.Point(12, 220);
            this.checkBox_Tallafoz.Name = "checkBox_Tallafoz";
            this.checkBox_Tallafoz.Size = new System.Drawing.Size(260, 20);
            this.checkBox_Tallafoz.TabIndex = 11;
            this.checkBox_Tallafoz.Text = "تلفظ لغات";
            // 
            // numericUpDown_TallafozSpeed
            // 
            this.numericUpDown_TallafozSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_TallafozSpeed.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDown_TallafozSpeed.Location = new System.Drawing.Point(12, 246);
            this.numericUpDown_TallafozSpeed.Name = "numericUpDown_TallafozSpeed";
            this.numericUpDown_TallafozSpeed.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_TallafozSpeed.TabIndex = 12;
            // 
            // label_TallafozSpeed
            // 
            this.label_TallafozSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TallafozSpeed.Location = new System.Drawing.Point(100, 248);
            this.label_TallafozSpeed.Name = "label_TallafozSpeed";
            this.label_TallafozSpeed.Size = new System.Drawing.Size(172, 16);
            this.label_TallafozSpeed.TabIndex = 13;
            this.label_TallafozSpeed.Text = "زمان تلفظ (ثانیه)";
            // 
            // checkBox_TaskNotify
            // 
            this.checkBox_TaskNotify.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_TaskNotify.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_TaskNotify.Location = new System.Drawing.Point(12, 272);
            this.checkBox_TaskNotify.Name = "checkBox_TaskNotify";
            this.checkBox_TaskNotify.Size = new System.Drawing.Size(260, 20);
            this.checkBox_TaskNotify.TabIndex = 14;
            this.checkBox_TaskNotify.Text = "نمایش در پنجره";
            // 
            // numericUpDown_SysTime
            // 
            this.numericUpDown_SysTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_SysTime.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.numericUpDown_SysTime.Location = new System.Drawing.Point(12, 298);
            this.numericUpDown_SysTime.Name = "numericUpDown_SysTime";
            this.numericUpDown_SysTime.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_SysTime.TabIndex = 15;
            // 
            // label_SysTime
            // 
            this.label_SysTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_SysTime.Location = new System.Drawing.Point(100, 300);
            this.label_SysTime.Name = "label_SysTime";
            this.label_SysTime.Size = new System.Drawing.Size(172, 16);
            this.label_SysTime.TabIndex = 16;
            this.label_SysTime.Text = "مدت نمایش (ثانیه)";
            // 
            // numericUpDown_MeanTime
            // 
            this.numericUpDown_MeanTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_MeanTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDown_MeanTime.Location = new System.Drawing.Point(12, 324);
            this.numericUpDown_MeanTime.Name = "numericUpDown_MeanTime";
            this.numericUpDown_MeanTime.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_MeanTime.TabIndex = 17;
            // 
            // label_MeanTime
            // 
            this.label_MeanTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_MeanTime.Location = new System.Drawing.Point(100, 326);
            this.label_MeanTime.Name = "label_MeanTime";
            this.label_MeanTime.Size = new System.Drawing.Size(172, 16);
            this.label_MeanTime.TabIndex = 18;
            this.label_MeanTime.Text = "تاخیر نمایش معنی (ثانیه)";
            // 
            // checkBox_TextEn
            // 
            this.checkBox_TextEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_TextEn.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_TextEn.Location = new System.Drawing.Point(12, 350);
            this.checkBox_TextEn.Name = "checkBox_TextEn";
            this.checkBox_TextEn.Size = new System.Drawing.Size(260, 20);
            this.checkBox_TextEn.TabIndex = 19;
            this.checkBox_TextEn.Text = "نمایش حرف به حرف لغت";
            // 
            // numericUpDown_TextSpeed
            // 
            this.numericUpDown_TextSpeed.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_TextSpeed.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_TextSpeed.Location = new System.Drawing.Point(12, 376);
            this.numericUpDown_TextSpeed.Name = "numericUpDown_TextSpeed";
            this.numericUpDown_TextSpeed.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_TextSpeed.TabIndex = 20;
            // 
            // label_TextSpeed
            // 
            this.label_TextSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TextSpeed.Location = new System.Drawing.Point(100, 378);
            this.label_TextSpeed.Name = "label_TextSpeed";
            this.label_TextSpeed.Size = new System.Drawing.Size(172, 16);
            this.label_TextSpeed.TabIndex = 21;
            this.label_TextSpeed.Text = "سرعت نمایش حروف";
            // 
            // checkBox_Startup
            // 
            this.checkBox_Startup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox_Startup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox_Startup.Location = new System.Drawing.Point(12, 402);
            this.checkBox_Startup.Name = "checkBox_Startup";
            this.checkBox_Startup.Size = new System.Drawing.Size(260, 20);
            this.checkBox_Startup.TabIndex = 22;
            this.checkBox_Startup.Text = "اجرا همراه با ویندوز";
            // 
            // button_Apply
            // 
            this.button_Apply.Location = new System.Drawing.Point(12, 432);
            this.button_Apply.Name = "button_Apply";
            this.button_Apply.Size = new System.Drawing.Size(100, 26);
            this.button_Apply.TabIndex = 23;
            this.button_Apply.Text = "اعمال";
            this.button_Apply.Click += new System.EventHandler(this.button_Apply_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(118, 432);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 26);
            this.button_Close.TabIndex = 24;
            this.button_Close.Text = "بستن";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 470);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Apply);
            this.Controls.Add(this.checkBox_Startup);
            this.Controls.Add(this.label_TextSpeed);
            this.Controls.Add(this.numericUpDown_TextSpeed);
            this.Controls.Add(this.checkBox_TextEn);
            this.Controls.Add(this.label_MeanTime);
            this.Controls.Add(this.numericUpDown_MeanTime);
            this.Controls.Add(this.label_SysTime);
            this.Controls.Add(this.numericUpDown_SysTime);
            this.Controls.Add(this.checkBox_TaskNotify);
            this.Controls.Add(this.label_TallafozSpeed);
            this.Controls.Add(this.numericUpDown_TallafozSpeed);
            this.Controls.Add(this.checkBox_Tallafoz);
            this.Controls.Add(this.checkBox_OnlySyn);
            this.Controls.Add(this.checkBox_EnFa);
            this.Controls.Add(this.checkBox_Random);
            this.Controls.Add(this.label_Count2);
            this.Controls.Add(this.numericUpDown_Count2);
            this.Controls.Add(this.label_Count1);
            this.Controls.Add(this.numericUpDown_Count1);
            this.Controls.Add(this.checkBox_Second);
            this.Controls.Add(this.label_Time);
            this.Controls.Add(this.numericUpDown_Time);
            this.Controls.Add(this.checkBox_WordShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Form3";
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_WordShow;
        private System.Windows.Forms.NumericUpDown numericUpDown_Time;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.CheckBox checkBox_Second;
        private System.Windows.Forms.NumericUpDown numericUpDown_Count1;
        private System.Windows.Forms.Label label_Count1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Count2;
        private System.Windows.Forms.Label label_Count2;
        private System.Windows.Forms.CheckBox checkBox_Random;
        private System.Windows.Forms.CheckBox checkBox_EnFa;
        private System.Windows.Forms.CheckBox checkBox_OnlySyn;
        private System.Windows.Forms.CheckBox checkBox_Tallafoz;
        private System.Windows.Forms.NumericUpDown numericUpDown_TallafozSpeed;
        private System.Windows.Forms.Label label_TallafozSpeed;
        private System.Windows.Forms.CheckBox checkBox_TaskNotify;
        private System.Windows.Forms.NumericUpDown numericUpDown_SysTime;
        private System.Windows.Forms.Label label_SysTime;
        private System.Windows.Forms.NumericUpDown numericUpDown_MeanTime;
        private System.Windows.Forms.Label label_MeanTime;
        private System.Windows.Forms.CheckBox checkBox_TextEn;
        private System.Windows.Forms.NumericUpDown numericUpDown_TextSpeed;
        private System.Windows.Forms.Label label_TextSpeed;
        private System.Windows.Forms.CheckBox checkBox_Startup;
        private System.Windows.Forms.Button button_Apply;
        private System.Windows.Forms.Button button_Close;
    }
}
