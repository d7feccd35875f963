/*
 * Drives the main window: looking words up and stepping back through earlier lookups, opening
 * Form2 to add a word (edit_num 0) or edit the selected one (edit_num 1), choosing which
 * dictionary file is searched, pronouncing words, the timed word display, font settings, and
 * hiding to the tray instead of closing. The chosen dictionary is passed on through
 * DAL._dictionary_selecting and saved in the dic_setting table of setting.NDIC. Row 1 holds a list
 * index for the four built-in dictionaries and row 2 holds a file name from the Dictionaries
 * folder; dictinary_change_Key selects the mode and must be set before either row is read or
 * written. A selected word goes to DAL.select_1 and then to comboBox1_TextChanged, and words
 * picked in the grid are also written into the 100-slot back_memory ring that button2_Click walks
 * backward. Timer_Run does the startup sequence: read the saved selection, rebuild the folder list
 * if needed, then map the selection to a file.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Diagnostics;
using SpeechLib;


namespace Dictionary
{
    public partial class Form1 : Form
    {
        #region TAB 1

        /// <summary>
        /// Back button: steps one entry further into the past on each click. It reads back_memory
        /// at i_index - 2 - i_index_2, so that the newest entry (i_index - 1) is skipped. For
        /// example, with three words recorded (i_index = 3, i_index_2 = 0), the first click loads
        /// slot 1, the second loads slot 0, and the third computes -1, so indexing throws.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                select_index = 1;
                i_index_x = i_index - 2 - i_index_2;
                DAL.select_1 = back_memory[i_index - 2 - i_index_2];
                i_index_2++;
            }
            catch (Exception)
            {
                // The out-of-range case is handled here: i_index_2 becomes -1, so the next click
                // computes i_index - 1 and lands on the newest entry again. The lookup below still
                // runs with whatever DAL.select_1 already held.
                i_index_2 = -1;
            }
            comboBox1_TextChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Full reset: clears the search box and its item list, empties the lookup history and
        /// zeroes all three history counters. Changing the language or dictionary also calls this.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            comboBox1.Text = "Reset To New";
            comboBox1.Items.Clear();
            comboBox1.ResetText();
            // Clears the first 100 slots, the same count at which dataGridView1_KeyUp wraps
            // i_index back to 0.
            for (int re = 0; re < 100; re++)
            {
                back_memory[re] = null;
            }
            i_index = 0;
            i_index_2 = 0; index_i = 0;
            comboBox1.Select();
        }

        /// <summary>
        /// Lighter reset than button4_Click: it clears only the search text and keeps the history
        /// and its counters.
        /// </summary>
        public void Reset_Ok()
        {
            comboBox1.Text = "Reset To New";
            comboBox1.ResetText();
            comboBox1.Select();
        }

        /// <summary>
        /// Opens Form2 in new-word mode. DAL.One_InstanceForm2 is set to 1 here, so no second Form2
        /// opens from this file until something sets the flag back to 0.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            if (DAL.One_InstanceForm2 == 0)
            {
                DAL.edit_num = 0;
                Form2 f = new Form2(); f.FormRInFormS = this;
                f.Show();
                DAL.One_InstanceForm2 = 1;
            }
        }

        /// <summary>
        /// Opens Form2 in edit mode for the double-clicked row. The word in the first cell goes
        /// through DAL.select_1, and an empty first cell is ignored.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dataGridView1.CurrentRow.Cells[0].Value.ToString() == "")
            { }
            else
            {
                if (DAL.One_InstanceForm2 == 0)
                {
                    DAL.edit_num = 1;
                    DAL.select_1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                    comboBox1.Select();
                    Form2 f = new Form2(); f.FormRInFormS = this;
                    f.Show();
                    DAL.One_InstanceForm2 = 1;
                }
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Context-menu version of the double-click edit. Here any exception, for example from
        /// reading a row or cell with no value, only returns focus to the search box.
        /// </summary>
        private void ویرایشلغتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow.Cells[0].Value.ToString() == "")
                { return; }
                else
                {
                    if (DAL.One_InstanceForm2 == 0)
                    {
                        DAL.edit_num = 1;
                        DAL.select_1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                        comboBox1.Select();
                        Form2 f = new Form2(); f.FormRInFormS = this;
                        f.Show();
                        DAL.One_InstanceForm2 = 1;
                    }
                }
            }
            catch (Exception)
            {
                comboBox1.Select();
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // No single-instance check is made here, so every click opens another backup window.
            Form f = new backup();
            f.Show();
        }

        private void label4_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is expected at help.chm in the startup folder; if it fails to
                // open, the error text is shown.
                System.Diagnostics.Process.Start(Application.StartupPath+"/help.chm");
            }
            catch (Exception ms)
            {
                MessageBox.Show(ms.Message);
            }
        }

        /// <summary>
        /// Switches the search direction. The keyboard input language changes to Persian (fa-IR) or
        /// US English, language becomes 1 or 0, and the full reset clears history left over from
        /// the other language. OnlintTranslate_W then gets a Google Translate address whose
        /// fragment is fa/en or en/fa.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo("fa-IR"));
                comboBox1.Select();
                label5.Text = "جستجوی فارسی";
                language = 1;
                button4_Click(this, EventArgs.Empty);

                OnlintTranslate_W = "http://translate.google.com/?hl=en&tab=wT#fa/en/";
            }
            else if (!checkBox1.Checked)
            {
                System.Windows.Forms.InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new System.Globalization.CultureInfo("en-US"));
                comboBox1.Select();
                label5.Text = "English Searching";
                language = 0;
                button4_Click(this, EventArgs.Empty);

                OnlintTranslate_W = "http://translate.google.com/?hl=en&tab=wT#en/fa/";
            }
        }

        private void Language_Selection()
        {
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the Windows on-screen keyboard and shows the full exception text if it
                // cannot be started.
                System.Diagnostics.Process.Start("Osk.exe");
            }
            catch (Exception ms)
            {
                System.Windows.Forms.MessageBox.Show(ms.ToString(), "پیغام");
            }
        }

        /// <summary>
        /// Imports dictionary files by copying each chosen file into the Dictionaries folder under
        /// its own name, overwriting any file already there. A failed copy stops the loop, and
        /// files copied before it stay in place.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Dictionary File (*.NDIC) |*.NDIC| All files (*.*) |*.*";
                openFileDialog1.InitialDirectory = @"C:\";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show("آیا مایلید لغت نامه جدید را وارد برنامه نمایید", "Import New Dictionary", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        String[] Files = openFileDialog1.FileNames;
                        string[] Files_Name = openFileDialog1.SafeFileNames;
                        // FileNames and SafeFileNames come from the same selection, so index i in
                        // both refers to the same file.
                        for (int i = 0; i < Files_Name.Length; i++)
                        {
                            File.Copy(Files[i], Application.StartupPath + @"/Dictionaries/" + Files_Name[i], true);
                        }
                        MessageBox.Show("لغت نامه جدید با موفقیت وارد برنامه شد", "پیغام");
                    }
                }
            }
            catch (Exception wsm)
            {
                MessageBox.Show(wsm.Message, "خطا");
            }
        }

        /// <summary>
        /// Applies a new dictionary choice in one of two modes. In mode 0 the selected index 0 to 3
        /// maps to a fixed built-in file, and the index itself, as a string, is what gets saved. In
        /// mode 1 the item text is the file name and is stored as is. When nothing matches, for
        /// example index -1 after the list is cleared, the previous file and saved value are kept.
        /// Any exception in the whole sequence is swallowed.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dictinary_change_Key == 0)
                {
                    // The order of these four index checks must match the order of the items that
                    // checkBox_DicSel_CheckedChanged adds, and the mapping that Dic_Get applies on
                    // startup.
                    if (comboBox2.SelectedIndex.ToString() == "0")
                    {
                        DAL._dictionary_selecting = "Public-Dictionary.NDIC";
                        dictionary_change = comboBox2.SelectedIndex.ToString();
                        comboBox1.Select();
                    }
                    if (comboBox2.SelectedIndex.ToString() == "1")
                    {
                        DAL._dictionary_selecting = "Biology-Dictionary.NDIC";
                        dictionary_change = comboBox2.SelectedIndex.ToString();
                        comboBox1.Select();
                    }
                    if (comboBox2.SelectedIndex.ToString() == "2")
                    {
                        DAL._dictionary_selecting = "Computer-Dictionary.NDIC";
                        dictionary_change = comboBox2.SelectedIndex.ToString();
                        comboBox1.Select();
                    }
                    if (comboBox2.SelectedIndex.ToString() == "3")
                    {
                        DAL._dictionary_selecting = "504 Essential Words.NDIC";
                        dictionary_change = comboBox2.SelectedIndex.ToString();
                        comboBox1.Select();
                    }
                }
                else if (dictinary_change_Key == 1)
                {
                    DAL._dictionary_selecting = comboBox2.Text;
                    dictionary_change = comboBox2.Text;
                    comboBox1.Select();
                }
                // Only the text before the first dot is shown, so "504 Essential Words.NDIC"
                // becomes "504 Essential Words" in the title, the tray tooltip and
                // DAL.DictinaryName_inTaskbar.
                string[] my_programName = DAL._dictionary_selecting.Split('.');
                this.Text = "IDictionary " + DAL._ProgramVersion + " : " + my_programName[0];

                DAL.DictinaryName_inTaskbar = my_programName[0];
                // A separate catch lets a failure to set the tray tooltip text leave the title
                // change and the save below untouched.
                try { notifyIcon1.Text = "IDictionary " + DAL._ProgramVersion + " : " + my_programName[0]; } catch (Exception) { }

                // Saves the choice before the reset, so that the next startup's dic_register_get
                // reads it back.
                dic_register_set(dictionary_change);

                button4_Click(this, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads the saved choice from setting.NDIC into dictionary_change, using row 1 in built-in
        /// mode and row 2 in folder mode. If that row does not exist, dictionary_change keeps its
        /// current value. Callers must set dictinary_change_Key first, because it decides which row
        /// is read.
        /// </summary>
        private void dic_register_get()
        {
            try
            {
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + Application.StartupPath + @"/setting.NDIC;Version=3;");
                try
                {
                    int id_=1;
                    if (dictinary_change_Key == 0) { id_ = 1; }
                    else if (dictinary_change_Key == 1) { id_ = 2; }

                    string aSQLE = "SELECT set_dic FROM dic_setting WHERE set_id=@id";
                    SQLiteCommand command = new SQLiteCommand(aSQLE, conn);
                    command.Parameters.AddWithValue("@id", id_.ToString());
                    conn.Open();
                    // Only the first matching row is used.
                    SQLiteDataReader aREADERE = command.ExecuteReader();
                    if (aREADERE.Read())
                    {
                        dictionary_change = aREADERE["set_dic"].ToString();
                    }
                    aREADERE.Close();
                    conn.Close();
                }
                catch (Exception)
                {
                    conn.Close();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the choice into the row that matches the current mode. This is an UPDATE only, so
        /// if the row is missing nothing is stored and no error appears. set_id is written back
        /// with its own value.
        /// </summary>
        private void dic_register_set(string _dic_sel)
        {
            try
            {
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + Application.StartupPath + @"/setting.NDIC;Version=3;");
                int id_ = 1;
                if (dictinary_change_Key == 0) { id_ = 1; }
                else if (dictinary_change_Key == 1) { id_ = 2; }

                // The command runs on a copy made from the first connection object, and only that
                // copy is opened and disposed.
                SQLiteConnection cn = new SQLiteConnection(conn);
                SQLiteCommand sc = new SQLiteCommand();
                try
                {
                    sc.CommandText = "UPDATE dic_setting SET set_id=@p0,set_dic=@p1 WHERE set_id=@w1";
                    sc.Parameters.Clear();
                    sc.Parameters.AddWithValue("@p0", id_.ToString());
                    sc.Parameters.AddWithValue("@p1", _dic_sel);
                    sc.Parameters.AddWithValue("@w1", id_.ToString());
                    sc.Connection = cn;
                    cn.Open();
                    sc.ExecuteNonQuery();
                    cn.Close();
                    sc.Dispose(); cn.Dispose();
                }
                catch (Exception)
                {
                    sc.Dispose(); cn.Dispose();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region TAB 1---VARIABLES

        public void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Startup sequence. The saved selection is read, the folder list is rebuilt if
        /// dic_first_Run is already 1, and Dic_Get maps a saved index to a built-in file. The timer
        /// is then stopped and the loading screen hidden. dic_register_get must run before Dic_Get,
        /// because Dic_Get works only from dictionary_change.
        /// </summary>
        public void Timer_Run()
        {
            pictureBox4.Hide();
            label5.Text = "English Searching";

            dic_register_get();

            if (dic_first_Run == 1) { Dic_GetAll(); }
            Dic_Get();

            timer1.Stop();
            Loading.Hide();                           
        }

        /// <summary>
        /// Maps a saved built-in index ("0" to "3") to its file and its Persian label. In folder
        /// mode dictionary_change holds a file name, so no branch matches and the selection made by
        /// Dic_GetAll stays. It sets dic_first_Run to 1 in every case, which lets later checkbox
        /// changes rebuild the folder list directly.
        /// </summary>
        private void Dic_Get()
        {
            try
            {
                if (dictionary_change == "0")
                {
                    DAL._dictionary_selecting = "Public-Dictionary.NDIC";
                    comboBox2.Text = "جستجو در لغت نامه عمومی";
                }
                if (dictionary_change == "1")
                {
                    DAL._dictionary_selecting = "Biology-Dictionary.NDIC";
                    comboBox2.Text = "جستجو در لغت نامه زیست شناسی";
                }
                if (dictionary_change == "2")
                {
                    DAL._dictionary_selecting = "Computer-Dictionary.NDIC";
                    comboBox2.Text = "جستجو در لغت نامه کامپیوتر";
                }
                if (dictionary_change == "3")
                {
                    DAL._dictionary_selecting = "504 Essential Words.NDIC";
                    comboBox2.Text = "جستجو در 504 لغت ضروری مکالمه";
                }

                dic_first_Run = 1;
            }
            catch(Exception){}
        }

        /// <summary>
        /// Switches to folder mode, which lists every file in the Dictionaries folder. The key is
        /// set to 1 first, so that ShowAll_Dictionaries fills the list and dic_register_get reads
        /// row 2.
        /// </summary>
        private void Dic_GetAll()
        {
            dictinary_change_Key = 1;
            comboBox2.Items.Clear();
            comboBox2.RightToLeft = RightToLeft.No;
            comboBox2.Text = "Select Dictionary ...";
            ShowAll_Dictionaries();

            // This match uses the value dictionary_change held before the re-read below. The
            // re-read then loads row 2 and overwrites the combo text, whether or not a match was
            // found.
            foreach (String it in comboBox2.Items)
            {
                if (dictionary_change == it)
                {
                    DAL._dictionary_selecting = dictionary_change;
                    comboBox2.Text = dictionary_change;
                }
            }

            dic_register_get();

            comboBox2.Text = dictionary_change;
            button4_Click(this, EventArgs.Empty);

            try
            {
                // Stores Dic_Show_1 = 1 in the INI file to record that folder mode is active; a
                // write failure is ignored.
                ini.IniWriteValue("Word_Show", "Dic_Show_1", "1");
            }
            catch (Exception) { }
        }

        private void comboBox1_MouseEnter(object sender, EventArgs e)
        {
            comboBox1.Select();
        }

        private void dataGridView1_MouseLeave(object sender, EventArgs e)
        {
            comboBox1.Select();
        }

        private void dataGridView1_MouseEnter(object sender, EventArgs e)
        {
            // RowCount minus one is the same count Word_counter displays. Focus moves to the grid
            // unless that count is exactly zero, so an empty grid (RowCount 0, count -1) still
            // takes focus.
            int rowCont = dataGridView1.RowCount - 1;
            if (rowCont != 0)
            {
                dataGridView1.Select();
            }
        }

        /// <summary>
        /// Speaks the text with a new SAPI voice on each call. The speech runs asynchronously, and
        /// the calling thread then blocks for up to DAL._Tallafoz_Speed seconds (multiplied by 1000
        /// to get milliseconds) or until speaking ends.
        /// </summary>
        private static void Speech1(string s)
        {
            try
            {
                SpVoice voice = new SpVoice();
                voice.Speak(s, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                voice.WaitUntilDone(DAL._Tallafoz_Speed * 1000);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Pronunciation fallback. With no recorded file in _Sound the text is synthesized;
        /// otherwise the file is played from the Sounds folder. If that playback throws, synthesis
        /// is used with a fixed 5-second wait. _Sound is read from a static method, so it is static
        /// state shared by every caller.
        /// </summary>
        private static void Speech_Tallafoz(string s)
        {
            try
            {
                if (_Sound == "")
                {
                    SpVoice voice = new SpVoice();
                    voice.Speak(s, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                    voice.WaitUntilDone(DAL._Tallafoz_Speed * 1000);
                }
                else
                {
                    try
                    {
                        System.Media.SoundPlayer soundPlayer = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"/Sounds/" + _Sound);
                        soundPlayer.Play();
                    }
                    catch (Exception)
                    {
                        SpVoice voice = new SpVoice();
                        voice.Speak(s, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                        voice.WaitUntilDone(5000);
                    }
                }
            }
            catch (Exception) { }
        }

        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Sound_Fun(richTextBox_EN.Text);
        }

        /// <summary>
        /// Pronounces a word without blocking the UI. When sys_main is 0 the text is highlighted in
        /// red at 20 pt, and timer_sound is armed to restore it after 90 ms per character, for
        /// example 450 ms for "apple". An empty word gives an interval of 0, which the WinForms
        /// timer rejects; that exception is swallowed, and no speech thread starts.
        /// </summary>
        private void Sound_Fun(String _sp_word)
        {
            try
            {
                if (sys_main == 0)
                {
                    richTextBox_EN.ForeColor = Color.Red;
                    richTextBox_EN.Font = new Font("Arial", 20);
                    timer_sound.Enabled = false;
                    int LengthSP = _sp_word.Length;
                    timer_sound.Interval = LengthSP * 90;
                }
                // Background thread, so an unfinished pronunciation does not keep the process
                // alive. A recorded sound is tried only when the word equals
                // DAL.Auto_TallafozName, which timer_Tallafoz_Tick sets. Both branches below do
                // the same work whatever _soundORexample holds.
                new System.Threading.Thread(delegate()
                {
                    if (DAL.Auto_TallafozName == _sp_word)
                    {
                        if (_soundORexample == @"/Sounds")
                        {
                            try
                            {
                                if (_Sound == "")
                                {
                                    Speech1(_sp_word);
                                }
                                else
                                {
                                    Play_Sound(_soundORexample, _Sound);
                                }
                            }
                            catch (System.Exception)
                            {
                                Speech_Tallafoz(_Tallafoz);
                            }
                        }
                        else
                        {
                            try
                            {
                                if (_Sound == "")
                                {
                                    Speech1(_sp_word);
                                }
                                else
                                {
                                    Play_Sound(_soundORexample, _Sound);
                                }
                            }
                            catch (System.Exception)
                            {
                                Speech_Tallafoz(_Tallafoz);
                            }
                        }
                    }
                    else
                    {
                        Speech1(_sp_word);
                    }
                }) { IsBackground = true }.Start();
            }
            catch (System.Exception) { }

            // Runs even when the try above failed, so the highlight is still reset by
            // timer_sound_Tick.
            timer_sound.Enabled = true;
        }

        /// <summary>
        /// Ends the pronunciation highlight by restoring the text color, then calls DIC_Setting,
        /// the same routine called before each font dialog opens.
        /// </summary>
        private void timer_sound_Tick(object sender, EventArgs e)
        {
            richTextBox_EN.ForeColor = Color.DarkSlateGray;
            DIC_Setting();
        }

        /// <summary>
        /// Opens the options window with the same single-instance flag used by the tray menu item.
        /// </summary>
        private void label7_Click_1(object sender, EventArgs e)
        {
            if (DAL.One_InstanceOptionForm == 0)
            {
                Form3 f = new Form3(); f.Form1InForm2 = this; f.Form3InForm4 = this;
                f.Show();
                DAL.One_InstanceOptionForm = 1;
            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            chang_font_en.Visible = false;
            change_font_syn.Visible = false;
            change_font_fa.Visible = false;
        }

        /// <summary>
        /// Picks the number of the next word for the timed display and always finishes with
        /// Word_Show_Search. The interval is DAL.Word_ShowTime in minutes, or in units of 10
        /// seconds when Show_Second is "true": a value of 3 gives 180000 ms or 30000 ms.
        /// </summary>
        private void Show_Word()
        {
            if (DAL.Word_Show == 1)
            {
                try
                {
                    timer_animation.Interval = DAL.Word_ShowTime * 60000;
                    if (ini.IniReadValue("Word_Show", "Show_Second") == "true") { timer_animation.Interval = DAL.Word_ShowTime * 10000; }

                    if (ini.IniReadValue("Word_Show", "Show_Random") == "true")
                    {
                        int Num = DAL.Word_Count1;
                        try
                        {

                            // Draws numbers in the range Word_Count1 to Word_Count2 inclusive
                            // (hence the + 1, because Next excludes its upper bound). Each draw is
                            // repeated until it is not already in n, including values kept from
                            // earlier calls. Num ends as the last number drawn, and an exception
                            // leaves it at the last value reached.
                            for (int word_range = DAL.Word_Count2 - DAL.Word_Count1, i = 0; i < word_range; i++)
                            {
                                Num = rnd.Next(DAL.Word_Count1, DAL.Word_Count2 + 1);
                                while (n.Contains(Num)) Num = rnd.Next(DAL.Word_Count1, DAL.Word_Count2 + 1);
                                n[i] = Num;
                            }
                        }
                        catch (Exception) { }
                        DAL.select_W_SH = Num.ToString();
                    }
                    else
                    {
                        // Sequential mode returns the current number and then advances it,
                        // wrapping after Word_Count2: with a range of 1 to 3 the sequence is 1, 2,
                        // 3, 1 and so on.
                        int num1 = dic_increase_num;
                        dic_increase_num += 1;
                        DAL.select_W_SH = num1.ToString();
                        if (dic_increase_num == DAL.Word_Count2 + 1) { dic_increase_num = DAL.Word_Count1; }
                    }
                }
                catch (Exception) { }
            }
            Word_Show_Search();
        }

        public void timer_animation_Tick(object sender, EventArgs e)
        {
            Show_Word();
        }

        /// <summary>
        /// Toggles the timed word display between paused and running. _next_anim records which
        /// state the next click switches to.
        /// </summary>
        private void pictureBox_anim_Click(object sender, EventArgs e)
        {
            if (_next_anim == 0)
            {
                timer_animation.Stop();
                _next_anim = 1;
            }
            else if (_next_anim == 1)
            {
                timer_animation.Start();
                _next_anim = 0;
            }
        }
        #endregion

        #region TAB 2 ---VARIABLES

        /// <summary>
        /// Fonts are saved before anything else, so even a cancelled close keeps them. While
        /// Exit_Num is 0, a close started by the user only minimizes the window, and Form1_Resize
        /// then hides it to the tray. Only the tray Exit item, which sets Exit_Num to 1, or a close
        /// for any other reason actually shuts the window.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            DIC_Setting_FONT_Aplly();
            if (Exit_Num == 0 && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
        }
    
        /// <summary>
        /// Restores the built-in fonts and black text for the three text boxes and the grid.
        /// Callers save the result separately.
        /// </summary>
        private void Default_Fonts()
        {
            try
            {
                richTextBox_Fa.Font = new Font("Tahoma", 11.25F, FontStyle.Regular);
                richTextBox_EN.Font = new Font("Arial", 14.25F, FontStyle.Regular);
                textBox_syn.Font = new Font("Tahoma", 8.75F, FontStyle.Bold);
                dataGridView1.DefaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);

                richTextBox_EN.ForeColor = Color.Black;
                textBox_syn.ForeColor = Color.Black;
                richTextBox_Fa.ForeColor = Color.Black;
                dataGridView1.ForeColor = Color.Black;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the font dialog preset with the stored English font. DIC_Setting runs first, and
        /// the preset is built from the DAL values. If the size fails to parse (float.Parse uses
        /// the current culture) or the Font cannot be built, the dialog opens with its previous
        /// font. Choices are applied and saved only when the user presses OK.
        /// </summary>
        private void chang_font_en_Click(object sender, EventArgs e)
        {
            try
            {
                DIC_Setting();
                Font font_first = new Font(DAL.FontNameEN, float.Parse(DAL.FontSizeEN), DAL.FontStyleEN);
                fontDialog1.Font = font_first;
                fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorEN);
            }
            catch (System.Exception) { }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                richTextBox_EN.Font = fontDialog1.Font;
                richTextBox_EN.ForeColor = fontDialog1.Color;
                DIC_Setting_FONT_Aplly();
            }

        }

        /// <summary>
        /// Same flow as the English font handler, for the synonyms box.
        /// </summary>
        private void change_font_syn_Click(object sender, EventArgs e)
        {
            try
            {
                DIC_Setting();
                Font font_first = new Font(DAL.FontNameSyn, float.Parse(DAL.FontSizeSyn), DAL.FontStyleSyn);
                fontDialog1.Font = font_first;
                fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorSyn);
            }
            catch (System.Exception) { }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_syn.Font = fontDialog1.Font;
                textBox_syn.ForeColor = fontDialog1.Color;
                DIC_Setting_FONT_Aplly();
            }
        }

        /// <summary>
        /// Same flow as the English font handler, for the Persian meaning box.
        /// </summary>
        private void change_font_fa_Click(object sender, EventArgs e)
        {
            try
            {
                DIC_Setting();
                Font font_first = new Font(DAL.FontNameFa, float.Parse(DAL.FontSizeFa), DAL.FontStyleFa);
                fontDialog1.Font = font_first;
                fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorFa);
            }
            catch (System.Exception) { }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                richTextBox_Fa.Font = fontDialog1.Font;
                richTextBox_Fa.ForeColor = fontDialog1.Color;
                DIC_Setting_FONT_Aplly();
            }
        }

        private void Word_counter()
        {
            try
            {
                // Shows RowCount minus one as the number of words present, the same count
                // dataGridView1_MouseEnter tests.
                row_count = (dataGridView1.RowCount - 1).ToString();
                word_count_text.Text = "Existent Words  :  " + row_count; //تعداد لغات موجود 
            }
            catch (Exception) { }
        }

        private void نمایToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowInTaskbar = true; this.Show(); this.WindowState = FormWindowState.Normal;
        }

        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exit_Num must be set before Close, otherwise Form1_FormClosing cancels the close and
            // only minimizes.
            Exit_Num = 1; this.Close();
        }

        private void راهنماToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try { System.Diagnostics.Process.Start(Application.StartupPath + @"/help.chm"); }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the options window unless DAL.One_InstanceOptionForm already marks one as open.
        /// </summary>
        private void شToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DAL.One_InstanceOptionForm == 0)
            {
                Form3 f = new Form3(); f.Form1InForm2 = this; f.Form3InForm4 = this; f.Show();
                DAL.One_InstanceOptionForm = 1;
            }
        }
        
        /// <summary>
        /// Minimizing hides the window, so it can only be brought back from the tray icon or menu,
        /// which show it again and restore the normal state.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
                this.Hide();
        }

        private void notifyIcon1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            this.ShowInTaskbar = true; this.Show(); this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Each key release in the grid looks up the current row's word and records it in
        /// back_memory. When i_index reaches 100 it wraps to 0 before writing, so the 101st word
        /// overwrites slot 0. The back-step counters are zeroed so that the next Back click starts
        /// from the newest entry again.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            select_index = 1;
            DAL.select_1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();

            if (i_index == 100) { i_index = 0; }

            back_memory[i_index] = DAL.select_1;
            i_index++;
            i_index_2 = 0; index_i = 0;
            comboBox1_TextChanged(this, EventArgs.Empty);
            dataGridView1.Select();
        }

        /// <summary>
        /// Restarts the word display timer; turning it off and on again restarts its countdown. The
        /// interval is recomputed the same way as in Show_Word, and the Show_EN and Show_FA
        /// positions return to Word_Count1.
        /// </summary>
        public void label_dictionary_Click(object sender, EventArgs e)
        {
            timer_animation.Enabled = false;

            timer_animation.Interval = DAL.Word_ShowTime * 60000;
            if (ini.IniReadValue("Word_Show", "Show_Second") == "true") { timer_animation.Interval = DAL.Word_ShowTime * 10000; }

            timer_animation.Enabled = true;

            Show_EN = DAL.Word_Count1;
            Show_FA = DAL.Word_Count1;
        }
        /// <summary>
        /// Unlike the other options entry points, this one neither checks nor sets
        /// DAL.One_InstanceOptionForm.
        /// </summary>
        private void label8_Click_1(object sender, EventArgs e)
        {
            Form3 f = new Form3(); f.Form1InForm2 = this; f.Form3InForm4 = this;
            f.Show();
        }

        private void label_DC_Click(object sender, EventArgs e)
        {
            CREATE_DIC f = new CREATE_DIC(); f.FormCInFormS = this;
            f.Show();
        }

        /// <summary>
        /// Toggles between folder mode and built-in mode. When the box is checked while
        /// dic_first_Run is still 0, only the flag is raised, so Timer_Run's Dic_GetAll builds the
        /// list later; otherwise the list is rebuilt now. Unchecking returns to the four fixed
        /// entries, reads row 1 and maps it with Dic_Get, records Dic_Show_1 = 0 in the INI file,
        /// and resets the search.
        /// </summary>
        private void checkBox_DicSel_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DicSel.Checked)
            {
                if (dic_first_Run == 0) { dic_first_Run = 1; }
                else if (dic_first_Run == 1) { Dic_GetAll(); }
            }
            else if (!checkBox_DicSel.Checked)
            {
                dictinary_change_Key = 0;

                comboBox2.RightToLeft = RightToLeft.Yes;

                comboBox2.Text = "لغت نامه مورد نظر ...";

                comboBox2.Items.Clear();
                // The position of each name here is the index that comboBox2_SelectedIndexChanged
                // and Dic_Get map to a file, so the order must stay in step with them.
                String[] dic_name = { "جستجو در لغت نامه عمومی", "جستجو در لغت نامه زیست شناسی", "جستجو در لغت نامه کامپیوتر", "جستجو در 504 لغت ضروری مکالمه" };
                for (int i = 0; i <= 3; i++)
                {
                    comboBox2.Items.Add(dic_name[i]);
                }
                dic_register_get();
                Dic_Get();
                try
                {
                    ini.IniWriteValue("Word_Show", "Dic_Show_1", "0");
                }
                catch (Exception) { }

                button4_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fills the list only in folder mode. Each file in the Dictionaries folder is listed by
        /// its full name with extension, and that name is used directly as
        /// DAL._dictionary_selecting.
        /// </summary>
        public void ShowAll_Dictionaries()
        {
            if (dictinary_change_Key != 0)
            {
                comboBox2.Items.Clear();
                DirectoryInfo dinfo = new DirectoryInfo(Application.StartupPath + @"/Dictionaries");

                FileInfo[] Files = dinfo.GetFiles();
                foreach (FileInfo file in Files)
                {
                    comboBox2.Items.Add(file.Name);
                }
            }
        }

        /// <summary>
        /// Restarts the sequential word counter and both display positions at the start of the
        /// range, Word_Count1.
        /// </summary>
        public void F_E_Word()
        {
            dic_increase_num = DAL.Word_Count1;
            Show_EN = DAL.Word_Count1;
            Show_FA = DAL.Word_Count1;
        }
        #endregion

        #region TAB 3---VARIABLES

        /// <summary>
        /// One-shot pronunciation: the timer disables itself after its first tick. sys_main is set
        /// to 1, which makes Sound_Fun skip its highlight setup while the flag stays 1.
        /// DAL.Auto_TallafozName is set to _Tallafoz so that Sound_Fun's match check refers to this
        /// word. Auto_Sound is used when no recorded file is set; otherwise the file is played, and
        /// synthesis is the fallback if either throws.
        /// </summary>
        private void timer_Tallafoz_Tick(object sender, EventArgs e)
        {
            sys_main = 1;

            DAL.Auto_TallafozName = _Tallafoz;
            _soundORexample = @"/Sounds";
            #region
            try
            {
                if (_Sound == "")
                {
                    Auto_Sound(@"/Sounds");
                }
                else
                {
                    Play_Sound(_soundORexample, _Sound);
                }
            }
            catch (System.Exception)
            {
                Speech_Tallafoz(_Tallafoz);
            }
            #endregion

            timer_Tallafoz.Enabled = false;
            timer_Tallafoz.Stop();
        }

        private void label_Close_Click(object sender, EventArgs e)
        {
            chang_font_en.Visible = false;
            change_font_syn.Visible = false;
            change_font_fa.Visible = false;
        }

        /// <summary>
        /// Copies the chosen media files into the Sounds folder, overwriting files of the same
        /// name. Each file gets its own try block, so one failure does not stop the rest. count_F
        /// rises before each copy and drops back on failure, so it ends as the number of successes.
        /// Only the last error message is kept: with 3 files and 1 failure, one error box appears
        /// and then the plural success message.
        /// </summary>
        private void label_Sounds_Click(object sender, EventArgs e)
        {
            try
            {
                int count_F = 0;
                string error = "";
                openFileDialog2.Filter = "Media Files (*.avi;*.wma;*.wav;*.mp3)|*.mpg;*.avi;*.wma;*.mov;*.wav;*.mp2;*.mp3|All Files|*.*";
                openFileDialog2.InitialDirectory = @"C:\";
                openFileDialog2.Title = "فایل های صوتی را انتخاب نمایید";
                if (openFileDialog2.ShowDialog() == DialogResult.OK)
                {
                    if (MessageBox.Show("آیا مایلید فایل صوتی جدید را وارد برنامه نمایید", "Import New Sounds", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        progressBar_Backup.Visible = true;
                        this.Cursor = Cursors.WaitCursor;

                        String[] Files = openFileDialog2.FileNames;
                        string[] Files_Name = openFileDialog2.SafeFileNames;
                        progressBar_Backup.Maximum = Files_Name.Length;
                        for (int i = 0; i < Files_Name.Length; i++)
                        {
                            try
                            {
                                count_F += 1;
                                File.Copy(Files[i], Application.StartupPath + @"/Sounds/" + Files_Name[i], true);
                            }
                            catch (Exception ex)
                            {
                                count_F -= 1;
                                error = ex.Message;
                            }

                            // The bar advances for failed files too, so it always reaches Maximum.
                            // The short sleeps block the UI thread.
                            progressBar_Backup.Value = i + 1;
                            System.Threading.Thread.Sleep(5);
                        }

                        System.Threading.Thread.Sleep(300);
                        this.Cursor = Cursors.Default;
                        textBox_FILEcount.Text = "تعداد فایلهای وارد شده  :  " + count_F;
                        if (error != "") { MessageBox.Show(error, "خطا"); }
                        if (count_F == 1) { MessageBox.Show("فایل صوتی جدید با موفقیت وارد برنامه شد", "پیغام"); }
                        if (count_F >= 2) { MessageBox.Show("فایل های صوتی جدید با موفقیت وارد برنامه شدند", "پیغام"); }
                        progressBar_Backup.Visible = false;
                        progressBar_Backup.Value = 0;
                        textBox_FILEcount.Text = "";
                    }
                }
            }
            catch (Exception wsm)
            {
                MessageBox.Show(wsm.Message, "خطا");
            }
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            Word_Show_SysToMain();
        }

        /// <summary>
        /// Brings the window back at 1010 × 680, centered, and puts a shown word into the search
        /// box. The text comes from DAL.Task_wordEN or from the balloon title, depending on
        /// TaskorTooltip. It is split on '-' and ' ', and the first three parts are dropped. For
        /// example, "12 - apple pie" splits into "12", "", "", "apple", "pie" and becomes "apple
        /// pie".
        /// </summary>
        public void Word_Show_SysToMain()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Width = 1010;
            this.Height = 680;
            FormInCenter();

            try
            {
                String[] word_1;
                if (DAL.TaskorTooltip == 0) { word_1 = DAL.Task_wordEN.Split('-', ' '); }
                else { word_1 = this.notifyIcon1.BalloonTipTitle.Split('-', ' '); }
                String str1 = "";
                str1 += word_1[3];

                for (int i = 4; i < word_1.Length; i++)
                {
                    // An empty part means two separators in a row inside the word, so an extra
                    // space is added to keep the original spacing.
                    if (word_1[i] == "") { str1 += " "; }
                    if (word_1[i] != "") { str1 = str1 + " " + word_1[i]; }
                }

                button_FormNormalSize_Click(this, EventArgs.Empty);
                tabControl_1.SelectedTab = tabPage1;
                comboBox1.Text = str1;
            }
            catch (Exception) { }

            // Focus passes through the reset button before the search box.
            button_Reset.Select();
            comboBox1.Select();
        }

        /// <summary>
        /// Keeps the window above others and saves the setting as "true" or "false" under
        /// Word_Show/TopMust in the INI file.
        /// </summary>
        private void checkBox_TopMust_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TopMust.Checked)
            {
                this.TopMost = true;
                ini.IniWriteValue("Word_Show", "TopMust", "true");
            }
            else if (!checkBox_TopMust.Checked)
            {
                this.TopMost = false;
                ini.IniWriteValue("Word_Show", "TopMust", "false");
            }
        }
        #endregion

        #region FONTS

        private void label2_Click(object sender, EventArgs e)
        {
            chang_font_en.Show(); change_font_fa.Show(); change_font_syn.Show(); panel_fonts.Show();
        }

        private void label_DefaultFonts_Click(object sender, EventArgs e)
        {
            // The defaults are saved right away, as if the user had chosen them in the font
            // dialogs.
            Default_Fonts(); DIC_Setting_FONT_Aplly();
        }

        private void label_Close_Click_1(object sender, EventArgs e)
        {
            panel_fonts.Hide();
        }

        /// <summary>
        /// Same flow as the other font handlers, for the grid: the chosen font goes to the grid's
        /// default cell style and the color to its ForeColor.
        /// </summary>
        private void label_dgFont_Click(object sender, EventArgs e)
        {
            try
            {
                DIC_Setting();
                Font font_first = new Font(DAL.FontNameDg, float.Parse(DAL.FontSizeDg), DAL.FontStyleDg);
                fontDialog1.Font = font_first;
                fontDialog1.Color = System.Drawing.Color.FromName(DAL.FontColorDg);
            }
            catch (System.Exception) { }
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                dataGridView1.DefaultCellStyle.Font = fontDialog1.Font;
                dataGridView1.ForeColor = fontDialog1.Color;
                DIC_Setting_FONT_Aplly();
            }
        }
        #endregion

     
    }
}
