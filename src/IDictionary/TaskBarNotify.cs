/*
 * Shows a small always-on-top popup that slides up from the bottom of the primary screen's working
 * area with an English word and its meaning taken from the static DAL fields, and closes itself
 * when timer1 fires. On load it records the word in DAL's history arrays and applies fonts and
 * colors read from setting.ini. It can also hide the meaning for a while (timer_MeanTime) or type
 * the word out letter by letter (timer_Run starts timer_Text). Next and previous walk the history
 * through Task_NumInter. Font and color choices are written back to setting.ini by
 * Font_Apply_Taskbar and read again by Get_Options, and a click on the word hands it to the Form1
 * set through FormTASKInFormN.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dictionary;

namespace Dictionary
{
	/// <summary>
	/// TaskBarNotify ا خلاصه شرح 
	///
	/// اخطار : در تغییر نام این کلاس با استفاده از ابزار تغییر نام، باید نام فایل ResX مشخصی را که به این کلاس وابسته است، با
	///          مقدار مثبت 'Resource.ResourceManager' را تغییر دهید.
	///          در غیر این صورت، طراحگر قادر به درستی استفاده از منبع محموعه نخواهد بود.
	/// </summary>
	public class TaskBarNotify : System.Windows.Forms.Form
	{
	
		#region مولفه طراحي

	
		/// <summary>
		/// متغیر طراح مورد نیاز.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// timer1 closes the form on its first tick. Load replaces the designer interval with
		/// DAL.TaskNotifyTime seconds, and the stop button and the settings handlers disable it so
		/// the popup stays open.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox textBox_En;
		private System.Windows.Forms.RichTextBox richTextBox_ef;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel_fonts;
		private System.Windows.Forms.Label label_Setting;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem تنظیمفونتEnToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem تنظیمفونتبشToolStripMenuItem;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.Button button_stop;
		private System.Windows.Forms.ToolStripMenuItem تنظیمپیشفرضهاToolStripMenuItem;
		private System.Windows.Forms.Button button_Next;
		private System.Windows.Forms.Button button_Priew;
		private System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Label label_spik;
		private System.Windows.Forms.ToolStripMenuItem رنگپسزمینهToolStripMenuItem;
		private System.Windows.Forms.ColorDialog colorDialog1;
		/// <summary>
		/// timer_MeanTime delays the meaning. Load sets its interval from Show_SysMeanTime, and its
		/// tick fills richTextBox_ef, turns the timer off and re-enables navigation.
		/// </summary>
		private System.Windows.Forms.Timer timer_MeanTime;
		private System.Windows.Forms.Timer timer_Text;
		/// <summary>
		/// timer_Run only starts timer_Text, so typing begins one 5000 ms interval after load;
		/// timer_Text_Tick stops both when the word is complete.
		/// </summary>
		private System.Windows.Forms.Timer timer_Run;
		private System.Windows.Forms.Button button_TextSpell;

		/// <summary>
		/// پاکسازی همه منابع مورد استفاده.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// components owns the timers, tooltip and context menu created with it, so disposing
			// it also disposes them.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region کد تولید شده با طراح مؤلفه
		/// <summary>
		/// متد مورد نیاز برای پشتیبانی از طراح را تغییر ندهید.
		/// کد داخل این متد را با ویرایشگر کد اصلاح نمایید.
		/// </summary>
		private void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskBarNotify));
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.textBox_En = new System.Windows.Forms.TextBox();
			this.richTextBox_ef = new System.Windows.Forms.RichTextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label_Setting = new System.Windows.Forms.Label();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.تنظیمفونتEnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.تنظیمفونتبشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.رنگپسزمینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.تنظیمپیشفرضهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.button_stop = new System.Windows.Forms.Button();
			this.button_Next = new System.Windows.Forms.Button();
			this.button_Priew = new System.Windows.Forms.Button();
			this.panel_fonts = new System.Windows.Forms.Panel();
			this.label_spik = new System.Windows.Forms.Label();
			this.button_TextSpell = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.panel_Main = new System.Windows.Forms.Panel();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.timer_MeanTime = new System.Windows.Forms.Timer(this.components);
			this.timer_Text = new System.Windows.Forms.Timer(this.components);
			this.timer_Run = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1.SuspendLayout();
			this.panel_fonts.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 5000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// textBox_En
			// 
			this.textBox_En.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.textBox_En.BackColor = System.Drawing.Color.Beige;
			this.textBox_En.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox_En.Cursor = System.Windows.Forms.Cursors.Help;
			this.textBox_En.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox_En.Location = new System.Drawing.Point(12, 37);
			this.textBox_En.Multiline = true;
			this.textBox_En.Name = "textBox_En";
			this.textBox_En.Size = new System.Drawing.Size(213, 45);
			this.textBox_En.TabIndex = 0;
			this.toolTip1.SetToolTip(this.textBox_En, "نمایش لغت در پنجره اصلی- نمایش معنی");
			this.textBox_En.Click += new System.EventHandler(this.textBox_En_Click);
			this.textBox_En.TextChanged += new System.EventHandler(this.textBox_En_TextChanged);
			// 
			// richTextBox_ef
			// 
			this.richTextBox_ef.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox_ef.BackColor = System.Drawing.Color.Beige;
			this.richTextBox_ef.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox_ef.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.richTextBox_ef.Location = new System.Drawing.Point(12, 82);
			this.richTextBox_ef.Name = "richTextBox_ef";
			this.richTextBox_ef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.richTextBox_ef.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Horizontal;
			this.richTextBox_ef.Size = new System.Drawing.Size(213, 89);
			this.richTextBox_ef.TabIndex = 1;
			this.richTextBox_ef.Text = "";
			this.richTextBox_ef.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richTextBox_ef_MouseClick);
			// 
			// label_Setting
			// 
			this.label_Setting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label_Setting.AutoSize = true;
			this.label_Setting.ContextMenuStrip = this.contextMenuStrip1;
			this.label_Setting.ForeColor = System.Drawing.Color.White;
			this.label_Setting.Location = new System.Drawing.Point(186, 4);
			this.label_Setting.Name = "label_Setting";
			this.label_Setting.Size = new System.Drawing.Size(43, 13);
			this.label_Setting.TabIndex = 7;
			this.label_Setting.Text = "Options";
			this.toolTip1.SetToolTip(this.label_Setting, "تنظیمات پنجره");
			this.label_Setting.Click += new System.EventHandler(this.label_Setting_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.AllowDrop = true;
			this.contextMenuStrip1.BackColor = System.Drawing.Color.SteelBlue;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تنظیمفونتEnToolStripMenuItem,
            this.تنظیمفونتبشToolStripMenuItem,
            this.رنگپسزمینهToolStripMenuItem,
            this.تنظیمپیشفرضهاToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(148, 92);
			// 
			// تنظیمفونتEnToolStripMenuItem
			// 
			this.تنظیمفونتEnToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.تنظیمفونتEnToolStripMenuItem.Name = "تنظیمفونتEnToolStripMenuItem";
			this.تنظیمفونتEnToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.تنظیمفونتEnToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.تنظیمفونتEnToolStripMenuItem.Text = "تنظیم فونت En";
			this.تنظیمفونتEnToolStripMenuItem.ToolTipText = "تنظیم فونت لغت اصلی";
			this.تنظیمفونتEnToolStripMenuItem.Click += new System.EventHandler(this.تنظیمفونتEnToolStripMenuItem_Click);
			// 
			// تنظیمفونتبشToolStripMenuItem
			// 
			this.تنظیمفونتبشToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.تنظیمفونتبشToolStripMenuItem.Name = "تنظیمفونتبشToolStripMenuItem";
			this.تنظیمفونتبشToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.تنظیمفونتبشToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.تنظیمفونتبشToolStripMenuItem.Text = "تنظیم فونت Fa";
			this.تنظیمفونتبشToolStripMenuItem.ToolTipText = "تنظیم فونت معنی لغت";
			this.تنظیمفونتبشToolStripMenuItem.Click += new System.EventHandler(this.تنظیمفونتبشToolStripMenuItem_Click);
			// 
			// رنگپسزمینهToolStripMenuItem
			// 
			this.رنگپسزمینهToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.رنگپسزمینهToolStripMenuItem.Name = "رنگپسزمینهToolStripMenuItem";
			this.رنگپسزمینهToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.رنگپسزمینهToolStripMenuItem.Text = "تنظیم رنگ پس زمینه ";
			this.رنگپسزمینهToolStripMenuItem.Click += new System.EventHandler(this.رنگپسزمینهToolStripMenuItem_Click);
			// 
			// تنظیمپیشفرضهاToolStripMenuItem
			// 
			this.تنظیمپیشفرضهاToolStripMenuItem.Checked = true;
			this.تنظیمپیشفرضهاToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.تنظیمپیشفرضهاToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.تنظیمپیشفرضهاToolStripMenuItem.Name = "تنظیمپیشفرضهاToolStripMenuItem";
			this.تنظیمپیشفرضهاToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.تنظیمپیشفرضهاToolStripMenuItem.Text = "تنظیم پیش فرضها";
			this.تنظیمپیشفرضهاToolStripMenuItem.Click += new System.EventHandler(this.تنظیمپیشفرضهاToolStripMenuItem_Click);
			// 
			// button_stop
			// 
			this.button_stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_stop.BackgroundImage")));
			this.button_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.button_stop.FlatAppearance.BorderSize = 0;
			this.button_stop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button_stop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_stop.Location = new System.Drawing.Point(3, -1);
			this.button_stop.Name = "button_stop";
			this.button_stop.Size = new System.Drawing.Size(29, 23);
			this.button_stop.TabIndex = 10;
			this.toolTip1.SetToolTip(this.button_stop, "پنجره بسته نشود");
			this.button_stop.UseVisualStyleBackColor = true;
			this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
			// 
			// button_Next
			// 
			this.button_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Next.BackgroundImage")));
			this.button_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_Next.FlatAppearance.BorderSize = 0;
			this.button_Next.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Next.Location = new System.Drawing.Point(71, -1);
			this.button_Next.Name = "button_Next";
			this.button_Next.Size = new System.Drawing.Size(27, 25);
			this.button_Next.TabIndex = 9;
			this.toolTip1.SetToolTip(this.button_Next, "لغت بعدی");
			this.button_Next.UseVisualStyleBackColor = true;
			this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
			// 
			// button_Priew
			// 
			this.button_Priew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Priew.BackgroundImage")));
			this.button_Priew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button_Priew.FlatAppearance.BorderSize = 0;
			this.button_Priew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
			this.button_Priew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Priew.Location = new System.Drawing.Point(38, -1);
			this.button_Priew.Name = "button_Priew";
			this.button_Priew.Size = new System.Drawing.Size(27, 25);
			this.button_Priew.TabIndex = 10;
			this.toolTip1.SetToolTip(this.button_Priew, "لغت قبلی");
			this.button_Priew.UseVisualStyleBackColor = true;
			this.button_Priew.Click += new System.EventHandler(this.button_Priew_Click);
			// 
			// panel_fonts
			// 
			this.panel_fonts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel_fonts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.panel_fonts.Controls.Add(this.label_Setting);
			this.panel_fonts.Controls.Add(this.button_Priew);
			this.panel_fonts.Controls.Add(this.button_Next);
			this.panel_fonts.Controls.Add(this.button_stop);
			this.panel_fonts.Location = new System.Drawing.Point(-2, -1);
			this.panel_fonts.Name = "panel_fonts";
			this.panel_fonts.Size = new System.Drawing.Size(247, 22);
			this.panel_fonts.TabIndex = 8;
			this.toolTip1.SetToolTip(this.panel_fonts, "Double Click - بزرگنمایی پنجره");
			this.panel_fonts.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_fonts_Paint);
			this.panel_fonts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_fonts_MouseDoubleClick);
			// 
			// label_spik
			// 
			this.label_spik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label_spik.AutoSize = true;
			this.label_spik.Cursor = System.Windows.Forms.Cursors.PanEast;
			this.label_spik.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_spik.ForeColor = System.Drawing.Color.Silver;
			this.label_spik.Location = new System.Drawing.Point(9, 176);
			this.label_spik.Name = "label_spik";
			this.label_spik.Size = new System.Drawing.Size(34, 13);
			this.label_spik.TabIndex = 9;
			this.label_spik.Text = "Skip ";
			this.toolTip1.SetToolTip(this.label_spik, "نمایش لغت بعدی");
			this.label_spik.Click += new System.EventHandler(this.label_spik_Click);
			// 
			// button_TextSpell
			// 
			this.button_TextSpell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.button_TextSpell.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_TextSpell.BackgroundImage")));
			this.button_TextSpell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.button_TextSpell.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.button_TextSpell.FlatAppearance.BorderSize = 0;
			this.button_TextSpell.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Beige;
			this.button_TextSpell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_TextSpell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_TextSpell.Location = new System.Drawing.Point(210, 35);
			this.button_TextSpell.Name = "button_TextSpell";
			this.button_TextSpell.Size = new System.Drawing.Size(17, 19);
			this.button_TextSpell.TabIndex = 11;
			this.toolTip1.SetToolTip(this.button_TextSpell, "حروف Spell - حروف را به صورت یک به یک اجرا کنید");
			this.button_TextSpell.UseVisualStyleBackColor = true;
			this.button_TextSpell.Click += new System.EventHandler(this.button_TextSpell_Click);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.SteelBlue;
			this.panel1.Location = new System.Drawing.Point(10, 185);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(215, 1);
			this.panel1.TabIndex = 5;
			// 
			// fontDialog1
			// 
			this.fontDialog1.ShowColor = true;
			// 
			// panel_Main
			// 
			this.panel_Main.AutoScrollMargin = new System.Drawing.Size(0, 200);
			this.panel_Main.AutoSize = true;
			this.panel_Main.Controls.Add(this.button_TextSpell);
			this.panel_Main.Controls.Add(this.label_spik);
			this.panel_Main.Controls.Add(this.richTextBox_ef);
			this.panel_Main.Controls.Add(this.panel1);
			this.panel_Main.Controls.Add(this.panel_fonts);
			this.panel_Main.Controls.Add(this.textBox_En);
			this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Main.Location = new System.Drawing.Point(0, 0);
			this.panel_Main.Name = "panel_Main";
			this.panel_Main.Size = new System.Drawing.Size(237, 196);
			this.panel_Main.TabIndex = 9;
			// 
			// timer_MeanTime
			// 
			this.timer_MeanTime.Interval = 10;
			this.timer_MeanTime.Tick += new System.EventHandler(this.timer_MeanTime_Tick);
			// 
			// timer_Text
			// 
			this.timer_Text.Interval = 10;
			this.timer_Text.Tick += new System.EventHandler(this.timer_Text_Tick);
			// 
			// timer_Run
			// 
			this.timer_Run.Interval = 5000;
			this.timer_Run.Tick += new System.EventHandler(this.timer_Run_Tick);
			// 
			// TaskBarNotify
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(235, 195);
			this.BackColor = System.Drawing.Color.Beige;
			this.ClientSize = new System.Drawing.Size(237, 196);
			this.Controls.Add(this.panel_Main);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(400, 350);
			this.MinimizeBox = false;
			this.Name = "TaskBarNotify";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "IDictionary";
			this.Load += new System.EventHandler(this.TaskBarNotify_Load);
			this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TaskBarNotify_MouseDoubleClick);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel_fonts.ResumeLayout(false);
			this.panel_fonts.PerformLayout();
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Main form reference; may be null, and every use below checks for null before calling
		/// into it.
		/// </summary>
		private Form1 b;

		public Form1 FormTASKInFormN
		{
			set { b = value; }
			get { return b; }
		}

		Class_OS OS_KEY = new Class_OS();
		Class_Registery REG_KEY = new Class_Registery();
		/// <summary>
		/// Every option this form reads or writes goes through setting.ini in the application's
		/// startup folder.
		/// </summary>
		IniFile ini = new IniFile(Application.StartupPath + "/setting.ini");

		/// <summary>
		/// Index into DAL.Task_Word and DAL.Task_Wordef of the entry currently shown; Load sets it,
		/// and next, previous and timer_MeanTime_Tick move it.
		/// </summary>
		int Task_NumInter = 0;

		public TaskBarNotify()
		{

			InitializeComponent();
		}

		private void TaskBarNotify_Load(object sender, System.EventArgs e) {
			try {
				this.ShowInTaskbar = false;
				// Only the exact string "True" makes the meaning box right-to-left; any other
				// value turns that off.
				if (DAL.FAorEN == "True") {
					this.richTextBox_ef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
				} else {
					this.richTextBox_ef.RightToLeft = System.Windows.Forms.RightToLeft.No;
				}
				this.textBox_En.Text = DAL.Task_wordEN;
				SpellTextMem = this.textBox_En.Text;
				// Typing uses only element 1 of this split, the text between the first and second
				// '-'; for "abc-def" the letters of "def" are typed.
				SpellText = SpellTextMem.Split('-');
				this.Text = DAL.DictinaryName_inTaskbar;
				try {

					// The history write index restarts at 0 once it reaches 200, so older slots
					// are overwritten.
					if (DAL.Task_Num == 200) { DAL.Task_Num = 0; }
					// The setting is in seconds: "3" gives a 3000 ms delay before the meaning
					// appears, and "0" shows it at once. A non-numeric value throws here, and the
					// catch then also skips recording the word in the history.
					int x = 1000 * Convert.ToInt32(ini.IniReadValue("Word_Show", "Show_SysMeanTime"));
					switch (x) {
						case 0:
							this.timer_MeanTime.Interval = 10;
							this.richTextBox_ef.Text = DAL.Task_wordEF;
							break;
						default:
							this.timer_MeanTime.Interval = x;

							this.button_Next.Enabled = false;
							this.button_Priew.Enabled = false; 
							this.timer_MeanTime.Enabled = true;
							timer_MeanTime.Start();
							break;
					}
					// The word is stored at the current write slot; Task_NumInter then points at
					// that slot and Task_Num moves on to the next free one.
					DAL.Task_Word[DAL.Task_Num] = DAL.Task_wordEN;
					DAL.Task_Wordef[DAL.Task_Num] = DAL.Task_wordEF;

					Task_NumInter = DAL.Task_Num;
					DAL.Task_Num = DAL.Task_Num + 1;
				} catch (Exception) {
				}
				// Saved fonts and colors are applied before the window becomes visible.
				Get_Options();
				// Reposition the form, slide window from the notify bar
				this.timer1.Interval = DAL.TaskNotifyTime * 1000;

				// The slide blocks the UI thread, so each step calls Refresh to paint. With a
				// working-area height of 1040, the top moves from 1094 to 804 in 5-pixel steps, 59
				// moves about 5 ms apart.
				System.Threading.Thread.Sleep(100);
				Screen myScreen = Screen.PrimaryScreen;

				int screenWidth = myScreen.WorkingArea.Width;
				int screenHeight = myScreen.WorkingArea.Height;

				this.Location = new Point(screenWidth - 245, screenHeight + 235);

				this.Visible = true;
				for (int i = (screenHeight + 54); i >= (screenHeight - 238); i -= 5) {
					this.Location = new Point(screenWidth - 270, i);
					this.Refresh();
					System.Threading.Thread.Sleep(5);
				}

				try {
					// Auto-typing is on only for the lowercase string "true". Speed 0 gives 50 ms
					// per letter; otherwise it is speed × 100 ms, so 3 gives 300 ms.
					if (ini.IniReadValue("Word_Show", "TimerTextEn") == "true") {
						this.button_Next.Enabled = false;
						this.button_Priew.Enabled = false;
						if (Convert.ToInt32(ini.IniReadValue("Word_Show", "TimerTextSpeed")) == 0) {
							this.timer_Text.Interval = 50;
						} else {
							this.timer_Text.Interval = (Convert.ToInt32(ini.IniReadValue("Word_Show", "TimerTextSpeed")) * 100);
						}
						this.timer_Run.Enabled = true;
						timer_Run.Start();
					}
				} catch (Exception) {
				}

				this.label_Setting.Select();
			} catch (Exception ex) {
				// Any failure not caught by the inner blocks shows the full exception text.
				MessageBox.Show(ex.ToString());
			}

		}

		/// <summary>
		/// Returning true lets the popup appear without taking focus from the window the user is
		/// working in.
		/// </summary>
		protected override bool ShowWithoutActivation {
			get {
				return true;
			}
		}
		private const int CS_DROPSHADOW = 0x20000;
		/// <summary>
		/// Adds the topmost extended style and the drop-shadow class style, so the popup stays
		/// above other windows and casts a shadow.
		/// </summary>
		protected override CreateParams CreateParams {
			get {
				int WS_EX_TOPMOST = 0x00000008;
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= WS_EX_TOPMOST;
				cp.ClassStyle |= CS_DROPSHADOW;
				return cp;
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e) {
			this.Close();
		}


		// Context menu

		private void label_Setting_Click(object sender, System.EventArgs e) {
			// Auto-close is stopped first so the popup cannot close while the menu is in use.
			timer1.Enabled = false;
			contextMenuStrip1.Show();
		}


		private void pictureBox_stop_Click(object sender, System.EventArgs e) {
			timer1.Enabled = false;
		
		}

		/// <summary>
		/// Unlike textBox_En_Click, this sends the text box's current contents rather than
		/// SpellTextMem.
		/// </summary>
		private void labe_WordShow_Click(object sender, System.EventArgs e) {
			DAL.Task_wordEN = this.textBox_En.Text;
			if (FormTASKInFormN != null) {
				FormTASKInFormN.Word_Show_SysToMain();
			}

		}

		private void button_stop_Click(object sender, System.EventArgs e) {
			timer1.Enabled = false;
		}

		private void تنظیمفونتEnToolStripMenuItem_Click(object sender, System.EventArgs e) {
			timer1.Enabled = false;
			try {
				// Refreshes the DAL font fields from setting.ini so the dialog opens on the saved
				// font. Any parse error only leaves the dialog's previous font.
				Get_Options();
				System.Drawing.Font myFont;
				myFont = new System.Drawing.Font(DAL.FontNameEN_Taskbar, float.Parse(DAL.FontSizeEN_Taskbar), DAL.FontStyleEN_Taskbar);
				fontDialog1.Font = myFont;
				fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorEN_Taskbar);
			} catch (Exception) {
			}		
			if (fontDialog1.ShowDialog() == DialogResult.OK) {
				this.textBox_En.Font = fontDialog1.Font;
				this.textBox_En.ForeColor = fontDialog1.Color;
				Font_Apply_Taskbar();
			}
		}

		private void تنظیمفونتبشToolStripMenuItem_Click(object sender, System.EventArgs e) {
			timer1.Enabled = false;
			try {
				Get_Options();
				System.Drawing.Font myFont;
				myFont = new System.Drawing.Font(DAL.FontNameFa_Taskbar, float.Parse(DAL.FontSizeFa_Taskbar), DAL.FontStyleFa_Taskbar);
				fontDialog1.Font = myFont;
				fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorFa_Taskbar);
			} catch (Exception) {
			}
			
			if (fontDialog1.ShowDialog() == DialogResult.OK) {
				this.richTextBox_ef.Font = fontDialog1.Font;
				this.richTextBox_ef.ForeColor = fontDialog1.Color;
				Font_Apply_Taskbar();
			}
		}
		/// <summary>
		/// Key group T1 styles the word box and T2 the meaning box. Only "Regular", "Bold" and
		/// "Italic" are matched, so a saved "Bold, Italic" (what FontStyle.ToString gives for both
		/// flags) leaves the font unchanged while the color is still applied. A failed parse
		/// restores the defaults, which Default_Fonts_Taskbar also writes back to the file.
		/// </summary>
		private void Get_Options() {
			try {
				string Name_En = ini.IniReadValue("Word_Show_Fonts", "FONT_VALUE_T1");
				string Size_En = ini.IniReadValue("Word_Show_Fonts", "FONT_SIZE_T1");
				string Style_En = ini.IniReadValue("Word_Show_Fonts", "FONT_Style_T1");
				string Color_En = ini.IniReadValue("Word_Show_Fonts", "FONT_Color_T1");

				DAL.FontNameEN_Taskbar = Name_En;
				DAL.FontSizeEN_Taskbar = Size_En;
				if (Style_En == "Regular") {//Regular     //En
					System.Drawing.Font FnEn = new Font(Name_En, float.Parse(Size_En), System.Drawing.FontStyle.Regular);
					this.textBox_En.Font = FnEn;
					DAL.FontStyleEN_Taskbar = FnEn.Style;
				} else if (Style_En == "Bold") {//Bold
					System.Drawing.Font FnEn = new Font(Name_En, float.Parse(Size_En), System.Drawing.FontStyle.Bold);
					this.textBox_En.Font = FnEn;
					DAL.FontStyleEN_Taskbar = FnEn.Style;
				} else if (Style_En == "Italic") {//Italic
					System.Drawing.Font FnEn = new Font(Name_En, float.Parse(Size_En), System.Drawing.FontStyle.Italic);
					this.textBox_En.Font = FnEn;
					DAL.FontStyleEN_Taskbar = FnEn.Style;
				}
				this.textBox_En.ForeColor = System.Drawing.Color.FromName(Color_En); //En
				DAL.FontColorEN_Taskbar = Color_En;
			} catch (Exception) {
				Default_Fonts_Taskbar();
			}

			try {
				string Name_Fa = ini.IniReadValue("Word_Show_Fonts", "FONT_VALUE_T2");
				string Size_Fa = ini.IniReadValue("Word_Show_Fonts", "FONT_SIZE_T2");
				string Style_Fa = ini.IniReadValue("Word_Show_Fonts", "FONT_Style_T2");
				string Color_Fa = ini.IniReadValue("Word_Show_Fonts", "FONT_Color_T2");
				DAL.FontNameFa_Taskbar = Name_Fa;
				DAL.FontSizeFa_Taskbar = Size_Fa;
				if (Style_Fa == "Regular") {//Regular  //Fa
					System.Drawing.Font FnFa = new Font(Name_Fa, float.Parse(Size_Fa), System.Drawing.FontStyle.Regular);
					this.richTextBox_ef.Font = FnFa;
					DAL.FontStyleFa_Taskbar = FnFa.Style;
				} else if (Style_Fa == "Bold") {//Bold
					System.Drawing.Font FnFa = new Font(Name_Fa, float.Parse(Size_Fa), System.Drawing.FontStyle.Bold);
					this.richTextBox_ef.Font = FnFa;
					DAL.FontStyleFa_Taskbar = FnFa.Style;
				} else if (Style_Fa == "Italic") {//Italic
					System.Drawing.Font FnFa = new Font(Name_Fa, float.Parse(Size_Fa), System.Drawing.FontStyle.Italic);
					this.richTextBox_ef.Font = FnFa;
					DAL.FontStyleFa_Taskbar = FnFa.Style;
				}
				this.richTextBox_ef.ForeColor = System.Drawing.Color.FromName(Color_Fa); //Fa
				DAL.FontColorFa_Taskbar = Color_Fa;

				// The background is stored as an ARGB integer. It sits inside the T2 block, so a
				// T2 failure skips it, and a bad value alone leaves the colors as they are.
				try {
					string BkColor1 = ini.IniReadValue("Word_Show_Fonts", "Back_ColorName_1");
					int BkColor1_Int = Convert.ToInt32(BkColor1);
					this.panel_Main.BackColor = System.Drawing.Color.FromArgb(BkColor1_Int);
					this.textBox_En.BackColor = System.Drawing.Color.FromArgb(BkColor1_Int);
					this.richTextBox_ef.BackColor = System.Drawing.Color.FromArgb(BkColor1_Int);
				} catch (Exception) {
				}

			} catch (Exception) {
				Default_Fonts_Taskbar();
			}

		
		}

		/// <summary>
		/// Writes the controls' current state back as the counterpart of Get_Options. Each of the
		/// three groups has its own try, so one failing group does not stop the others. Size goes
		/// through float ToString, which Get_Options reads back with float.Parse.
		/// </summary>
		private void Font_Apply_Taskbar() {
			string Name_En;
			string Size_En;
			string Style_En;
			string Color_En;
			try {
				Name_En = this.textBox_En.Font.Name;
				Size_En = this.textBox_En.Font.Size.ToString();
				Style_En = this.textBox_En.Font.Style.ToString();
				Color_En = this.textBox_En.ForeColor.Name;
				ini.IniWriteValue("Word_Show_Fonts", "FONT_VALUE_T1", Name_En);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_SIZE_T1", Size_En);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_Style_T1", Style_En);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_Color_T1", Color_En);
			} catch (Exception) {
			}

			string Name_Fa;
			string Size_Fa;
			string Style_Fa;
			string Color_Fa;
			try {
				Name_Fa = this.richTextBox_ef.Font.Name;
				Size_Fa = this.richTextBox_ef.Font.Size.ToString();
				Style_Fa = this.richTextBox_ef.Font.Style.ToString();
				Color_Fa = this.richTextBox_ef.ForeColor.Name;
				ini.IniWriteValue("Word_Show_Fonts", "FONT_VALUE_T2", Name_Fa);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_SIZE_T2", Size_Fa);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_Style_T2", Style_Fa);
				ini.IniWriteValue("Word_Show_Fonts", "FONT_Color_T2", Color_Fa);
			} catch (Exception) {
			}
			int BackColor1;
			try {
				// Saving the background as ToArgb lets any color picked in colorDialog1 come back
				// exactly through Color.FromArgb.
				BackColor1 = this.panel_Main.BackColor.ToArgb();
				ini.IniWriteValue("Word_Show_Fonts", "Back_ColorName_1", BackColor1.ToString());
			} catch (Exception) {
			}
		}

		/// <summary>
		/// The defaults are Tahoma bold 8.75 for the word and regular 10 for the meaning, black on
		/// beige. They are persisted at once, so the next Get_Options reads them.
		/// </summary>
		private void Default_Fonts_Taskbar() {
			try {
				this.textBox_En.Font = new Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
				this.richTextBox_ef.Font = new Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
				this.textBox_En.ForeColor = System.Drawing.Color.Black;
				this.richTextBox_ef.ForeColor = System.Drawing.Color.Black;
				this.panel_Main.BackColor = System.Drawing.Color.Beige;
				this.textBox_En.BackColor = System.Drawing.Color.Beige;
				this.richTextBox_ef.BackColor = System.Drawing.Color.Beige;
				Font_Apply_Taskbar();
			} catch (Exception) {
			}
		}

		private void تنظیمپیشفرضهاToolStripMenuItem_Click(object sender, System.EventArgs e) {
			Default_Fonts_Taskbar();
		}

		/// <summary>
		/// The first access to slot Task_NumInter + 1 throws if that index lies outside the arrays,
		/// and the catch then leaves everything unchanged. An empty or null slot still advances the
		/// index but shows a placeholder and hides the spell button.
		/// </summary>
		private void button_Next_Click(object sender, System.EventArgs e) {
			try {
				if (DAL.Task_Word[Task_NumInter + 1] == "" || DAL.Task_Word[Task_NumInter + 1] == null) {
					this.button_TextSpell.Visible	= false;
				} else {
					this.button_TextSpell.Visible = true;
				}
				this.textBox_En.Text = DAL.Task_Word[Task_NumInter + 1];
				this.richTextBox_ef.Text = DAL.Task_Wordef[Task_NumInter + 1];
				Task_NumInter = Task_NumInter + 1;
				SpellTextMem = DAL.Task_Word[Task_NumInter];
				if (DAL.Task_Word[Task_NumInter] == "" || DAL.Task_Word[Task_NumInter] == null) {
					this.textBox_En.Text = " ? ";
					this.richTextBox_ef.Text = "کلمه ای موجود نیست";
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Mirror of next. At index 0 the read of slot -1 throws before anything changes, so
		/// previous stops at the first slot.
		/// </summary>
		private void button_Priew_Click(object sender, System.EventArgs e) {
			try {
				if (DAL.Task_Word[Task_NumInter - 1] == "" || DAL.Task_Word[Task_NumInter - 1] == null) {
					this.button_TextSpell.Visible = false;
				} else {
					this.button_TextSpell.Visible = true;
				}
				this.textBox_En.Text = DAL.Task_Word[Task_NumInter - 1];
				this.richTextBox_ef.Text = DAL.Task_Wordef[Task_NumInter - 1];
				Task_NumInter = Task_NumInter - 1;
				SpellTextMem = DAL.Task_Word[Task_NumInter];
				if (DAL.Task_Word[Task_NumInter] == "" || DAL.Task_Word[Task_NumInter] == null) {
					this.textBox_En.Text = " ? ";
					this.richTextBox_ef.Text = "کلمه ای موجود نیست";
				}
			} catch (Exception) {
			}


		
		}

		private void label_Hide_Show_Click(object sender, System.EventArgs e) {
			// DAL._panel_show is a shared 0/1 flag for the header panel's visibility; any other
			// value does nothing.
			if (DAL._panel_show == 0) {
				this.panel_fonts.Visible = false;
				DAL._panel_show = 1;
			} else if (DAL._panel_show == 1) {
				this.panel_fonts.Visible = true;
				DAL._panel_show = 0;
			}
		}
		string[] SpellText;

		string SpellTextMem = null;
		/// <summary>
		/// While the meaning is still hidden, a click reveals it early and restores navigation.
		/// Otherwise it passes the stored word to the main form through DAL.Task_wordEN.
		/// </summary>
		private void textBox_En_Click(object sender, System.EventArgs e) {
			int x = Convert.ToInt32(ini.IniReadValue("Word_Show", "Show_SysMeanTime"));
			if (this.timer_MeanTime.Enabled == false) {
				DAL.Task_wordEN = SpellTextMem;

				if (FormTASKInFormN != null) {
					FormTASKInFormN.Word_Show_SysToMain();
				}
			} else {
				this.richTextBox_ef.Text = DAL.Task_wordEF;
				this.timer_MeanTime.Enabled = false;
				this.button_Next.Enabled = true;
				this.button_Priew.Enabled = true;
			}
		}

		private void richTextBox_ef_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Vertical scrollbars are switched on only after the first click in the meaning box.
			this.richTextBox_ef.ScrollBars = RichTextBoxScrollBars.Vertical;
		}

		/// <summary>
		/// The loop only sets Location, with no Refresh or sleep, so nothing animates. It ends at
		/// screenHeight - 366, and the form then grows to 400 × 350, which equals MaximumSize.
		/// </summary>
		private void panel_fonts_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			Screen myScreen = Screen.PrimaryScreen;

			int screenWidth = myScreen.WorkingArea.Width;
			int screenHeight = myScreen.WorkingArea.Height;

			this.Location = new Point(screenWidth - 245, screenHeight + 235);

			this.Visible = true;
			for (int i = (screenHeight + 54); i >= (screenHeight - 370); i -= 5) {
				this.Location = new Point(screenWidth - 424, i);
			}
			this.Width = 400;
            this.Height = 350;
		
		}

		/// <summary>
		/// Same enlargement as the header double-click, triggered by a double-click on the form
		/// itself.
		/// </summary>
		private void TaskBarNotify_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
			Screen myScreen = Screen.PrimaryScreen;

			int screenWidth = myScreen.WorkingArea.Width;
			int screenHeight = myScreen.WorkingArea.Height;

			this.Location = new Point(screenWidth - 245, screenHeight + 235);

			this.Visible = true;
			for (int i = (screenHeight + 54); i >= (screenHeight - 370); i -= 5) {
				this.Location = new Point(screenWidth - 424, i);
			}
			this.Width = 400;
			this.Height = 350;
		}

		private void panel_fonts_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
		
		}

		/// <summary>
		/// Calls the main form's timer_animation_Tick directly, as if that timer had fired; with no
		/// main form set, nothing happens.
		/// </summary>
		private void label_spik_Click(object sender, System.EventArgs e) {
			if (FormTASKInFormN != null) {
				FormTASKInFormN.timer_animation_Tick(sender, e);
			}
		}
		/// <summary>
		/// One color is applied to the form's panel and both text boxes, then persisted as ARGB
		/// through Font_Apply_Taskbar.
		/// </summary>
		private void رنگپسزمینهToolStripMenuItem_Click(object sender, System.EventArgs e) {
			timer1.Enabled = false;
			try {
				if(colorDialog1.ShowDialog() == DialogResult.OK){
					textBox_En.BackColor = colorDialog1.Color;
					richTextBox_ef.BackColor = colorDialog1.Color;
					panel_Main.BackColor = colorDialog1.Color;
					Font_Apply_Taskbar();
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		/// One-shot: the timer turns itself off. Task_NumInter is reset to Task_Num - 1, the slot
		/// Load has just filled.
		/// </summary>
		private void timer_MeanTime_Tick(object sender, System.EventArgs e) {
			this.richTextBox_ef.Text = DAL.Task_wordEF;
			Task_NumInter = DAL.Task_Num - 1;
			this.timer_MeanTime.Enabled = false;
			this.button_Next.Enabled = true;
			this.button_Priew.Enabled = true;
		}
		/// <summary>
		/// Number of letters currently shown by timer_Text; it returns to 0 when typing finishes.
		/// </summary>
		int index_Text = 0;
		/// <summary>
		/// For "def" the ticks show "_", "d_", "de_", "def_". The next tick gets index_Text 4 = 3 +
		/// 1, which stops both timers and re-enables navigation, so the trailing "_" stays visible.
		/// </summary>
		private void timer_Text_Tick(object sender, System.EventArgs e) {
			try {
				this.textBox_En.Text = SpellText[1].Substring(0, index_Text) + "_";
				index_Text += 1;
				if (index_Text == SpellText[1].Length + 1) {
					index_Text = 0;
					this.timer_Run.Stop();
					this.timer_Run.Enabled = false;
					this.timer_Text.Stop();
					this.timer_Text.Enabled = false;
					this.button_Next.Enabled = true;
					this.button_Priew.Enabled = true;
				}
			} catch (Exception) {
			}
		}

		private void timer_Run_Tick(object sender, System.EventArgs e) {
			this.timer_Text.Enabled = true;
			timer_Text.Start();

		}

		/// <summary>
		/// Replays the typing for the current history entry. The interval becomes 400 ms when the
		/// speed setting is 0 or auto-typing is "false"; otherwise the interval set in Load is
		/// kept. The split uses SpellTextMem, which next and previous keep in step with
		/// Task_NumInter.
		/// </summary>
		private void button_TextSpell_Click(object sender, System.EventArgs e) {
			try {
				if (DAL.Task_Word[Task_NumInter] == "" || DAL.Task_Word[Task_NumInter] == null) {
					this.textBox_En.Text = " ? ";
				} else {
					this.button_Next.Enabled = false; this.button_Priew.Enabled = false;
					if (Convert.ToInt32(ini.IniReadValue("Word_Show", "TimerTextSpeed")) == 0 || ini.IniReadValue("Word_Show", "TimerTextEn") == "false") {
						this.timer_Text.Interval = 400;
					}
					SpellText = SpellTextMem.Split('-');
					this.timer_Text.Enabled = true;
					timer_Text.Start();
				}
			} catch (Exception) {
			}
		}

		private void textBox_En_TextChanged(object sender, EventArgs e) {

		}
	}
}
