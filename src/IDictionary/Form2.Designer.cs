namespace Dictionary
{
    partial class Form2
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
            this.textBox_EN = new System.Windows.Forms.TextBox();
            this.label_EN = new System.Windows.Forms.Label();
            this.textBox_FA = new System.Windows.Forms.TextBox();
            this.label_FA = new System.Windows.Forms.Label();
            this.textBox_Syn = new System.Windows.Forms.TextBox();
            this.label_Syn = new System.Windows.Forms.Label();
            this.textBox_Pronun = new System.Windows.Forms.TextBox();
            this.label_Pronun = new System.Windows.Forms.Label();
            this.textBox_Example = new System.Windows.Forms.TextBox();
            this.label_Example = new System.Windows.Forms.Label();
            this.textBox_Exmean = new System.Windows.Forms.TextBox();
            this.label_Exmean = new System.Windows.Forms.Label();
            this.textBox_Reading = new System.Windows.Forms.TextBox();
            this.label_Reading = new System.Windows.Forms.Label();
            this.textBox_Rmean = new System.Windows.Forms.TextBox();
            this.label_Rmean = new System.Windows.Forms.Label();
            this.textBox_Sound = new System.Windows.Forms.TextBox();
            this.label_Sound = new System.Windows.Forms.Label();
            this.textBox_PhotoName = new System.Windows.Forms.TextBox();
            this.label_PhotoName = new System.Windows.Forms.Label();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_EN
            // 
            this.textBox_EN.Location = new System.Drawing.Point(12, 12);
            this.textBox_EN.Name = "textBox_EN";
            this.textBox_EN.Size = new System.Drawing.Size(330, 20);
            this.textBox_EN.TabIndex = 0;
            // 
            // label_EN
            // 
            this.label_EN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_EN.Location = new System.Drawing.Point(350, 14);
            this.label_EN.Name = "label_EN";
            this.label_EN.Size = new System.Drawing.Size(110, 16);
            this.label_EN.TabIndex = 1;
            this.label_EN.Text = "لغت انگلیسی";
            // 
            // textBox_FA
            // 
            this.textBox_FA.Multiline = true;
            this.textBox_FA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_FA.Location = new System.Drawing.Point(12, 40);
            this.textBox_FA.Name = "textBox_FA";
            this.textBox_FA.Size = new System.Drawing.Size(330, 44);
            this.textBox_FA.TabIndex = 2;
            // 
            // label_FA
            // 
            this.label_FA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_FA.Location = new System.Drawing.Point(350, 42);
            this.label_FA.Name = "label_FA";
            this.label_FA.Size = new System.Drawing.Size(110, 16);
            this.label_FA.TabIndex = 3;
            this.label_FA.Text = "معنی فارسی";
            // 
            // textBox_Syn
            // 
            this.textBox_Syn.Location = new System.Drawing.Point(12, 92);
            this.textBox_Syn.Name = "textBox_Syn";
            this.textBox_Syn.Size = new System.Drawing.Size(330, 20);
            this.textBox_Syn.TabIndex = 4;
            // 
            // label_Syn
            // 
            this.label_Syn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Syn.Location = new System.Drawing.Point(350, 94);
            this.label_Syn.Name = "label_Syn";
            this.label_Syn.Size = new System.Drawing.Size(110, 16);
            this.label_Syn.TabIndex = 5;
            this.label_Syn.Text = "مترادف";
            // 
            // textBox_Pronun
            // 
            this.textBox_Pronun.Location = new System.Drawing.Point(12, 120);
            this.textBox_Pronun.Name = "textBox_Pronun";
            this.textBox_Pronun.Size = new System.Drawing.Size(330, 20);
            this.textBox_Pronun.TabIndex = 6;
            // 
            // label_Pronun
            // 
            this.label_Pronun.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Pronun.Location = new System.Drawing.Point(350, 122);
            this.label_Pronun.Name = "label_Pronun";
            this.label_Pronun.Size = new System.Drawing.Size(110, 16);
            this.label_Pronun.TabIndex = 7;
            this.label_Pronun.Text = "تلفظ";
            // 
            // textBox_Example
            // 
            this.textBox_Example.Multiline = true;
            this.textBox_Example.Location = new System.Drawing.Point(12, 148);
            this.textBox_Example.Name = "textBox_Example";
            this.textBox_Example.Size = new System.Drawing.Size(330, 44);
            this.textBox_Example.TabIndex = 8;
            // 
            // label_Example
            // 
            this.label_Example.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Example.Location = new System.Drawing.Point(350, 150);
            this.label_Example.Name = "label_Example";
            this.label_Example.Size = new System.Drawing.Size(110, 16);
            this.label_Example.TabIndex = 9;
            this.label_Example.Text = "مثال";
            // 
            // textBox_Exmean
            // 
            this.textBox_Exmean.Multiline = true;
            this.textBox_Exmean.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Exmean.Location = new System.Drawing.Point(12, 200);
            this.textBox_Exmean.Name = "textBox_Exmean";
            this.textBox_Exmean.Size = new System.Drawing.Size(330, 44);
            this.textBox_Exmean.TabIndex = 10;
            // 
            // label_Exmean
            // 
            this.label_Exmean.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Exmean.Location = new System.Drawing.Point(350, 202);
            this.label_Exmean.Name = "label_Exmean";
            this.label_Exmean.Size = new System.Drawing.Size(110, 16);
            this.label_Exmean.TabIndex = 11;
            this.label_Exmean.Text = "معنی مثال";
            // 
            // textBox_Reading
            // 
            this.textBox_Reading.Multiline = true;
            this.textBox_Reading.Location = new System.Drawing.Point(12, 252);
            this.textBox_Reading.Name = "textBox_Reading";
            this.textBox_Reading.Size = new System.Drawing.Size(330, 44);
            this.textBox_Reading.TabIndex = 12;
            // 
            // label_Reading
            // 
            this.label_Reading.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Reading.Location = new System.Drawing.Point(350, 254);
            this.label_Reading.Name = "label_Reading";
            this.label_Reading.Size = new System.Drawing.Size(110, 16);
            this.label_Reading.TabIndex = 13;
            this.label_Reading.Text = "متن";
            // 
            // textBox_Rmean
            // 
            this.textBox_Rmean.Multiline = true;
            this.textBox_Rmean.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_Rmean.Location = new System.Drawing.Point(12, 304);
            this.textBox_Rmean.Name = "textBox_Rmean";
            this.textBox_Rmean.Size = new System.Drawing.Size(330, 44);
            this.textBox_Rmean.TabIndex = 14;
            // 
            // label_Rmean
            // 
            this.label_Rmean.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Rmean.Location = new System.Drawing.Point(350, 306);
            this.label_Rmean.Name = "label_Rmean";
            this.label_Rmean.Size = new System.Drawing.Size(110, 16);
            this.label_Rmean.TabIndex = 15;
            this.label_Rmean.Text = "معنی متن";
            // 
            // textBox_Sound
            // 
            this.textBox_Sound.Location = new System.Drawing.Point(12, 356);
            this.textBox_Sound.Name = "textBox_Sound";
            this.textBox_Sound.Size = new System.Drawing.Size(330, 20);
            this.textBox_Sound.TabIndex = 16;
            // 
            // label_Sound
            // 
            this.label_Sound.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_Sound.Location = new System.Drawing.Point(350, 358);
            this.label_Sound.Name = "label_Sound";
            this.label_Sound.Size = new System.Drawing.Size(110, 16);
            this.label_Sound.TabIndex = 17;
            this.label_Sound.Text = "نام فایل صوتی";
            // 
            // textBox_PhotoName
            // 
            this.textBox_PhotoName.Location = new System.Drawing.Point(12, 384);
            this.textBox_PhotoName.Name = "textBox_PhotoName";
            this.textBox_PhotoName.Size = new System.Drawing.Size(330, 20);
            this.textBox_PhotoName.TabIndex = 18;
            // 
            // label_PhotoName
            // 
            this.label_PhotoName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_PhotoName.Location = new System.Drawing.Point(350, 386);
            this.label_PhotoName.Name = "label_PhotoName";
            this.label_PhotoName.Size = new System.Drawing.Size(110, 16);
            this.label_PhotoName.TabIndex = 19;
            this.label_PhotoName.Text = "نام فایل تصویر";
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(12, 416);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(100, 26);
            this.button_Save.TabIndex = 20;
            this.button_Save.Text = "ذخیره";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(118, 416);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 26);
            this.button_Cancel.TabIndex = 21;
            this.button_Cancel.Text = "انصراف";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 454);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.label_PhotoName);
            this.Controls.Add(this.textBox_PhotoName);
            this.Controls.Add(this.label_Sound);
            this.Controls.Add(this.textBox_Sound);
            this.Controls.Add(this.label_Rmean);
            this.Controls.Add(this.textBox_Rmean);
            this.Controls.Add(this.label_Reading);
            this.Controls.Add(this.textBox_Reading);
            this.Controls.Add(this.label_Exmean);
            this.Controls.Add(this.textBox_Exmean);
            this.Controls.Add(this.label_Example);
            this.Controls.Add(this.textBox_Example);
            this.Controls.Add(this.label_Pronun);
            this.Controls.Add(this.textBox_Pronun);
            this.Controls.Add(this.label_Syn);
            this.Controls.Add(this.textBox_Syn);
            this.Controls.Add(this.label_FA);
            this.Controls.Add(this.textBox_FA);
            this.Controls.Add(this.label_EN);
            this.Controls.Add(this.textBox_EN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "Form2";
            this.Text = "افزودن لغت";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_EN;
        private System.Windows.Forms.Label label_EN;
        private System.Windows.Forms.TextBox textBox_FA;
        private System.Windows.Forms.Label label_FA;
        private System.Windows.Forms.TextBox textBox_Syn;
        private System.Windows.Forms.Label label_Syn;
        private System.Windows.Forms.TextBox textBox_Pronun;
        private System.Windows.Forms.Label label_Pronun;
        private System.Windows.Forms.TextBox textBox_Example;
        private System.Windows.Forms.Label label_Example;
        private System.Windows.Forms.TextBox textBox_Exmean;
        private System.Windows.Forms.Label label_Exmean;
        private System.Windows.Forms.TextBox textBox_Reading;
        private System.Windows.Forms.Label label_Reading;
        private System.Windows.Forms.TextBox textBox_Rmean;
        private System.Windows.Forms.Label label_Rmean;
        private System.Windows.Forms.TextBox textBox_Sound;
        private System.Windows.Forms.Label label_Sound;
        private System.Windows.Forms.TextBox textBox_PhotoName;
        private System.Windows.Forms.Label label_PhotoName;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Cancel;
    }
}
