/*
 * Edits the Word_Show section of setting.ini. On load, each check box and number box is filled
 * from the ini, falling back to a DAL value or a fixed number when a key is missing or not a
 * number. Apply writes every control back, sets or clears the Windows startup entry, and copies
 * six of the values into static DAL fields. It then calls back into up to two Form1 instances and
 * closes. Form3_FormClosed sets DAL.One_InstanceOptionForm back to 0 whichever way the form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Dictionary
{
    // تنظیمات نمایش لغات : setting.ini بخش Word_Show
    public partial class Form3 : Form
    {
        /// <summary>
        /// Two optional Form1 references, each set through its own property; each one is used in
        /// Apply only when it is not null.
        /// </summary>
        private Form1 f1, f4;

        public Form1 Form1InForm2
        {
            set { f1 = value; }
            get { return f1; }
        }

        public Form1 Form3InForm4
        {
            set { f4 = value; }
            get { return f4; }
        }

        IniFile ini = new IniFile(Application.StartupPath + "/setting.ini");
        Class_Registery REG_KEY = new Class_Registery();
        /// <summary>
        /// Fixed path under the current user's profile that is stored as the startup entry and
        /// compared with it on load; it does not depend on where the program is running from.
        /// </summary>
        string StartupPath = "C:\\Users\\" + Environment.UserName + "\\IDictionary\\IDictionary.exe";

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Word_Show_1 holds both the on/off switch and the time: an empty value means off,
            // which is what Apply writes when the box is unchecked.
            string word_show = ini.IniReadValue("Word_Show", "Word_Show_1");
            checkBox_WordShow.Checked = word_show != "";
            // When showing is off, the empty value does not parse, so the time box shows
            // DAL.Word_ShowTime instead.
            Read_Number(numericUpDown_Time, word_show, DAL.Word_ShowTime);
            Read_Number(numericUpDown_Count1, ini.IniReadValue("Word_Show", "Word_COUNT1"), DAL.Word_Count1);
            Read_Number(numericUpDown_Count2, ini.IniReadValue("Word_Show", "Word_COUNT2"), DAL.Word_Count2);
            Read_Number(numericUpDown_TallafozSpeed, ini.IniReadValue("Word_Show", "Show_Tallafoz_Speed"), DAL._Tallafoz_Speed);
            // These three keys fall back to fixed numbers (10, 0, 0) rather than to DAL fields.
            Read_Number(numericUpDown_SysTime, ini.IniReadValue("Word_Show", "Show_SysTime"), 10);
            Read_Number(numericUpDown_MeanTime, ini.IniReadValue("Word_Show", "Show_SysMeanTime"), 0);
            Read_Number(numericUpDown_TextSpeed, ini.IniReadValue("Word_Show", "TimerTextSpeed"), 0);
            // A box is checked only by the exact text "true"; a missing key reads as "" and leaves
            // it unchecked.
            checkBox_Second.Checked = ini.IniReadValue("Word_Show", "Show_Second") == "true";
            checkBox_Random.Checked = ini.IniReadValue("Word_Show", "Show_Random") == "true";
            checkBox_EnFa.Checked = ini.IniReadValue("Word_Show", "Show_EnFa") == "true";
            checkBox_OnlySyn.Checked = ini.IniReadValue("Word_Show", "Only_EN_Syn") == "true";
            checkBox_Tallafoz.Checked = ini.IniReadValue("Word_Show", "Tallafoz") == "true";
            checkBox_TaskNotify.Checked = ini.IniReadValue("Word_Show", "Show_TaskNotify") == "true";
            checkBox_TextEn.Checked = ini.IniReadValue("Word_Show", "TimerTextEn") == "true";
            // Any exception from the registry read is swallowed, so the startup box keeps its
            // designer state.
            try
            {
                checkBox_Startup.Checked = REG_KEY.WIN_STARTUP_GET1("IDictionary") == StartupPath;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Parses value, uses first when parsing fails, then clamps into the box's range. For
        /// example, with Maximum 60, "90" gives 60 and "abc" gives first, which is clamped in the
        /// same way.
        /// </summary>
        private void Read_Number(NumericUpDown box, string value, int first)
        {
            int n;
            if (!int.TryParse(value, out n)) { n = first; }
            // Setting NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, which this clamp prevents.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, n));
        }

        private void button_Apply_Click(object sender, EventArgs e)
        {
            // Writes the time only when showing is enabled, so that Form3_Load reads an empty
            // value as off.
            ini.IniWriteValue("Word_Show", "Word_Show_1", checkBox_WordShow.Checked ? numericUpDown_Time.Value.ToString() : "");
            ini.IniWriteValue("Word_Show", "Show_Second", checkBox_Second.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Word_COUNT1", numericUpDown_Count1.Value.ToString());
            ini.IniWriteValue("Word_Show", "Word_COUNT2", numericUpDown_Count2.Value.ToString());
            ini.IniWriteValue("Word_Show", "Show_Random", checkBox_Random.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Show_EnFa", checkBox_EnFa.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Only_EN_Syn", checkBox_OnlySyn.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Tallafoz", checkBox_Tallafoz.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Show_Tallafoz_Speed", numericUpDown_TallafozSpeed.Value.ToString());
            ini.IniWriteValue("Word_Show", "Show_TaskNotify", checkBox_TaskNotify.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "Show_SysTime", numericUpDown_SysTime.Value.ToString());
            ini.IniWriteValue("Word_Show", "Show_SysMeanTime", numericUpDown_MeanTime.Value.ToString());
            ini.IniWriteValue("Word_Show", "TimerTextEn", checkBox_TextEn.Checked ? "true" : "false");
            ini.IniWriteValue("Word_Show", "TimerTextSpeed", numericUpDown_TextSpeed.Value.ToString());

            // When the box is unchecked, an empty string is passed in place of the executable
            // path.
            REG_KEY.WIN_STARTUP_SET1("IDictionary", checkBox_Startup.Checked ? StartupPath : "");

            // Only these six values are copied into DAL; the other settings are kept only in the
            // ini file.
            DAL.Word_Show = checkBox_WordShow.Checked ? 1 : 0;
            DAL.Word_ShowTime = (int)numericUpDown_Time.Value;
            DAL.Word_Count1 = (int)numericUpDown_Count1.Value;
            DAL.Word_Count2 = (int)numericUpDown_Count2.Value;
            DAL._Tallafoz_Speed = (int)numericUpDown_TallafozSpeed.Value;
            // Stored as the text "true" or "false", not as a bool.
            DAL.Word_En_Syn_Show = checkBox_OnlySyn.Checked ? "true" : "false";

            if (f1 != null) { f1.F_E_Word(); }
            // f4's label_dictionary_Click is called only when word showing was just enabled.
            if (f4 != null && DAL.Word_Show == 1) { f4.label_dictionary_Click(this, EventArgs.Empty); }
            this.Close();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            DAL.One_InstanceOptionForm = 0;
        }
    }
}
