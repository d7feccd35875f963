/*
 * Handles the dictionary form's media, file management, web translation and flash-card quiz
 * features. Picture and sound lookup scans the Photos, Sounds or Example Sounds folder under the
 * startup path for a file whose name before the first dot matches DAL.Auto_TallafozName. Sounds
 * play through a DirectShow filter graph held in form fields, and CleanUp tears down the previous
 * graph at the start of each Play_Sound. Import and backup handlers copy files between a
 * user-chosen location and those folders while driving one shared progress bar, and several
 * handlers open the online tab by appending typed text to a fixed address. The flash quiz keeps
 * true/false counts in static fields, writes them to the FlashMem table of setting.NDIC with
 * flashMemory_Set, and reads them back with flashMemory_Get, which replaces the in-memory counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Media;
using System.Threading;
using SpeechLib;
using QuartzTypeLib;


namespace Dictionary
{
    public partial class Form1 : Form
    {
        //------------------------- Task Dialog (Search) ---------

        #region

        static int _search_Mode = 0;

        #endregion

        //------------------------- Task Dialog (Sound) ----------

        #region

        static int sys_main = 0;
        static int task_dialog = 0;

        #endregion

        //------------------------- Task Dialog (Show) -----------

        #region

        static int Show_EnFa = 0;
        static int Show_FA = 0;
        static int Show_EN = 0;

        #endregion

        //------------------------- Task Dialog (Anim) ------------

        #region

        public static int _next_anim = 0;
                
        #endregion

        //------------------------- Other ------------------------

        #region

        public static int Exit_Num = 0;
        public static int Timer_Chek = 0;
        
        #endregion

        // (( Backup_setting_this program ))
        public static string _REG_NEM = "Word_Show_Fonts";
        /// <summary>
        /// Static initializers run in textual order, so _REG_NEM is already set when its value is
        /// copied here; the two fields stay independent afterwards.
        /// </summary>
        public static string _RegString_SETTING = Form1._REG_NEM;

        //Memory--------------------------------
        static int resultMem = 0;
        /// <summary>
        /// Running quiz counts. flashMemory_Get overwrites them with the stored values, so the
        /// database row is what survives between sessions.
        /// </summary>
        static int trueAnswer = 0;
        static int falseAnswer = 0;
        /// <summary>
        /// History of English words answered correctly. It starts at 200 slots and is doubled by
        /// button_true_Click when full.
        /// </summary>
        static string[] TrueAnswerAll = new string[200]; //All true (FA) Answers Memory
        /// <summary>
        /// Next free slot in TrueAnswerAll, and also the number of entries in use.
        /// </summary>
        static int TrueAnswerINDEX = 0;            //All true (FA) Answers Int. INDEX

        //Video speech -------------------------
        private enum MediaStatus
        {
            /// <summary>
            /// Held in m_CurrentStatus: Play_Sound sets Running and CleanUp sets Stopped.
            /// </summary>
            None = 0,
            Stopped = 1,
            Paused = 2,
            Running = 3,
        }

        //--------------------------------------
        
        void Auto_Pic()
        {
            // Shows the first picture in Photos whose base name matches DAL.Auto_TallafozName, in
            // both picture boxes. If the folder cannot be listed, the outer catch leaves the boxes
            // unchanged.
            try
            {
                //پیدا کردن نام فایلهای تصویری ------------
                string[] Files = System.IO.Directory.GetFiles(Application.StartupPath + "/Photos");
                // Names are read from this FileInfo array by the counter j, which is advanced once
                // per pass of the loop over the path array.
                DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "/Photos");
                FileInfo[] files = dir.GetFiles();
                int j = 0;
                int error = 0;

                foreach (string S in Files)
                {
                    try
                    {
                        // Example: "apple.png" splits into ["apple","png"]. A name with no dot
                        // yields one element, so _File[1] throws and the inner catch skips that
                        // file.
                        string[] _File = files[j].Name.Split('.'); //جدا کردن نام و پسوند فایل

                        // The base name is compared case-insensitively. The extension must be
                        // spelled exactly as one of the all-lowercase or all-uppercase forms
                        // listed, so "Png" does not match.
                        if (_File[0].ToLower() == DAL.Auto_TallafozName.ToLower() && (_File[1] == "png" || _File[1] == "gif" || _File[1] == "jpg" || _File[1] == "bmp" || _File[1] == "ico" || _File[1] == "jpeg" || _File[1] == "PNG" || _File[1] == "GIF" || _File[1] == "JPG" || _File[1] == "BMP" || _File[1] == "ICO" || _File[1] == "JPEG"))
                        {
                            //پخش فایلهای تصویری فعلی -----------
                            try
                            {
                                // The same Image instance is shared by both picture boxes.
                                Image _Pic1 = Image.FromFile(Application.StartupPath + "/Photos/" + files[j].Name);
                                pictureBox_mediaPic.BackgroundImage = _Pic1;
                                pictureBox_MainTab.BackgroundImage = _Pic1;
                            }
                            catch (Exception)
                            {

                                // If loading fails, both boxes are cleared so a previous word's
                                // picture is not left showing.
                                pictureBox_mediaPic.BackgroundImage = null;
                                pictureBox_MainTab.BackgroundImage = null;
                            }
                            //---------------------------------
                            error = 1;
                            // The first match in directory listing order wins.
                            break;

                        }

                    }
                    catch (Exception)
                    {

                    }

                    j++;
                }

            }
            catch (Exception)
            {

            }

        }

        //--------------------------------------------

        // چک کردن اخرین فایلهای صوتی

        void Auto_Sound(string S_Path)
        {
            // Plays the first file in the S_Path folder whose base name matches
            // DAL.Auto_TallafozName and whose extension is a listed audio type. If none starts, or
            // the folder cannot be listed, it hands the word to Sound_Fun.
            try
            {
                //پیدا کردن نام فایلهای صوتی 
                string[] Files = System.IO.Directory.GetFiles(Application.StartupPath + S_Path);
                DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + S_Path);
                FileInfo[] files = dir.GetFiles();

                int j = 0;
                int error = 0;

                foreach (string S in Files)
                {
                    try
                    {
                        string[] _File = files[j].Name.Split('.'); //جدا کردن نام و پسوند فایل

                        // As in Auto_Pic, an extension matches only in exact lowercase or
                        // uppercase form.
                        if (_File[0].ToLower() == DAL.Auto_TallafozName.ToLower() && (_File[1] == "mp3" || _File[1] == "wav" || _File[1] == "wma" || _File[1] == "amr" || _File[1] == "aac" || _File[1] == "m4a" || _File[1] == "mp2" || _File[1] == "MP3" || _File[1] == "WAV" || _File[1] == "WMA" || _File[1] == "AMR" || _File[1] == "AAC" || _File[1] == "M4A" || _File[1] == "MP2"))
                        {
                            // The folder passed is _soundORexample, not S_Path. Both callers set
                            // _soundORexample to the same folder they pass here, so the two agree.
                            Play_Sound(_soundORexample ,files[j].Name);    //پر فایل پخش میشه

                            // The flag is set only after Play_Sound returns. If Play_Sound throws,
                            // the catch moves on to the next file and the flag stays 0.
                            error = 1;
                            break;
                        }

                    }
                    catch (Exception)
                    {
                    }

                    j++;
                }

                // 0 means no matching file was played, for example an empty folder or one whose
                // files all failed to render.
                if (error == 0)
                {
                   Sound_Fun(DAL.Auto_TallafozName);

                }

            }
            catch (Exception)
            {
                // Same fallback when the folder itself cannot be listed.
                Sound_Fun(DAL.Auto_TallafozName);
            }

        }

        // (( پخش صوت تلفظ کلمات ))
        private void button_sound_Click(object sender, EventArgs e)
        {
            sys_main = 0;
            // Sets the folder before any playback path runs, so Auto_Sound and Play_Sound look in
            // the same place.
            _soundORexample = "/Sounds";
            // The English word becomes the lookup name for Auto_Sound and for the Sound_Fun
            // fallback.
            DAL.Auto_TallafozName = richTextBox_EN.Text;
            //اگر فایل صوتی مورد نظر پیدا نشد برنامه فایلهای جدیدتر را چک میکنه
            if (_Sound == "")
            {
                // With no explicit file name stored, the folder is searched by word.
                Auto_Sound("/Sounds");
                
            }
            else
            {
                try
                {
                    // The stored file name is tried first. If rendering or running it throws, the
                    // folder search takes over.
                    Play_Sound(_soundORexample, _Sound);
                }
                catch (Exception)
                {
                    Auto_Sound("/Sounds");
                }
            }
        }

        /// <summary>
        /// Builds and starts a DirectShow graph for a file under the startup path. It fills the
        /// m_obj* fields that CleanUp later releases.
        /// </summary>
        private void Play_Sound(string S_Path1, string Sname)
        {
            // Stops and detaches any previous graph before its fields are overwritten. Otherwise
            // the old graph would keep playing and posting notifications.
            CleanUp();
            m_objFilterGraph = new FilgraphManagerClass();
            // RenderFile throws for a missing or unplayable file before any other field is set.
            // Callers catch that and fall back.
            m_objFilterGraph.RenderFile(Application.StartupPath + S_Path1 + "/" + Sname);
            
            m_objBasicAudio = m_objFilterGraph as IBasicAudio;

            try
            {
                // Audio-only files have no usable video window, so this setup throws. The catch
                // nulls the field, and CleanUp then skips the window steps.
                m_objVideoWindow = m_objFilterGraph as IVideoWindow;
                m_objVideoWindow.Owner = (int)this.panel1.Handle;
                m_objVideoWindow.WindowStyle = 0x40000000 | 0x2000000;   // WS_CHILD | WS_CLIPCHILDREN
                // Sizes the video to fill panel1's client area.
                m_objVideoWindow.SetWindowPosition(panel1.ClientRectangle.Left, panel1.ClientRectangle.Top, panel1.ClientRectangle.Width, panel1.ClientRectangle.Height);
            }
            catch (Exception)
            {
                m_objVideoWindow = null;
            }

            m_objMediaEvent = m_objFilterGraph as IMediaEvent;
            m_objMediaEventEx = m_objFilterGraph as IMediaEventEx;
            // Graph events are posted to this form's window as WM_GRAPHNOTIFY messages. CleanUp
            // clears this by passing zeros.
            m_objMediaEventEx.SetNotifyWindow((int)this.Handle, WM_GRAPHNOTIFY, 0);
            m_objMediaPosition = m_objFilterGraph as IMediaPosition;

            
            

            // A direct cast, unlike the 'as' casts above, throws if the graph lacks IMediaControl.
            m_objMediaControl = (IMediaControl)m_objFilterGraph;
            m_objMediaControl.Run();
            m_CurrentStatus = MediaStatus.Running;
        }

        //------------ پخش فایلهای ویدئویی

        private void CleanUp()
        {
            // Order matters: playback is stopped and notifications are detached while the
            // references still exist, and only then are the fields nulled.
            if (m_objMediaControl != null) m_objMediaControl.Stop();
            m_CurrentStatus = MediaStatus.Stopped;

            if (m_objMediaEventEx != null)
                m_objMediaEventEx.SetNotifyWindow(0, 0, 0);

            if (m_objVideoWindow != null)
            {
                // Hides the video and unparents it from panel1 before the graph reference is
                // dropped.
                m_objVideoWindow.Visible = 0;
                m_objVideoWindow.Owner = 0;
            }

            // Nulling every field lets Play_Sound and the null checks here tell that no graph is
            // active.
            if (m_objMediaControl != null)
                m_objMediaControl = null;
            if (m_objMediaPosition != null)
                m_objMediaPosition = null;
            if (m_objMediaEventEx != null)
                m_objMediaEventEx = null;
            if (m_objMediaEvent != null)
                m_objMediaEvent = null;
            if (m_objVideoWindow != null)
                m_objVideoWindow = null;
            if (m_objBasicAudio != null)
                m_objBasicAudio = null;
            if (m_objFilterGraph != null)
                m_objFilterGraph = null;
        }

        //----------------------------------------  پخش صوت مثال

        private void button_Sound2_Click(object sender, EventArgs e)
        {
            sys_main = 0;
            // Same flow as button_sound_Click, but it uses the Example Sounds folder and the
            // example text as the lookup name.
            _soundORexample = "/Example Sounds";
            DAL.Auto_TallafozName = textBox_example.Text;
            if (_Sound == "")
            {
                Auto_Sound("/Example Sounds");
            }
            else
            {
                try
                {
                    Play_Sound(_soundORexample, _Sound);
                }
                catch (Exception)
                {
                    // Falls back to a folder search by the example text when the stored file
                    // fails.
                    Auto_Sound("/Example Sounds");
                }
            }
        }

        //---------------------------- Import pic 

        private void label_ImportPic_Click(object sender, EventArgs e)
        {
            // Copies the chosen images into Photos, overwriting same-named files, and then reports
            // how many succeeded.
            try
            {
                // Counted up before each copy and back down when it fails. Example: 3 files with 1
                // failure gives 2.
                int _renewal_size = 0;                                         // برای محاسبه تعداد فایلهای وارد شده
                string error = "";


                // می توانید بیش از یک فایل را انتخاب نمایید
                openFileDialog2.Title = "فایلهای تصویری را انتخاب نمایید";
                openFileDialog2.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png;*.jpeg)|*.BMP;*.JPG;*.GIF;*.PNG;*.JPEG;*.bmp;*.jpg;*.gif;*.png;*.jpeg |All Files|*.*";

                openFileDialog2.InitialDirectory = "C:\\";
                if (openFileDialog2.ShowDialog() == DialogResult.OK)
                {

                    if (MessageBox.Show("آیا مایلید فایلهای تصویری جدید را وارد برنامه نمایید", "Import New Pictures", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        progressBar_Backup.Visible = true;
                        this.Cursor = Cursors.WaitCursor;

                        // FileNames holds full paths and SafeFileNames holds bare names, in the
                        // same order, so index i pairs the source with its destination name.
                        string[] SFname = openFileDialog2.FileNames;
                        string[] SafeFname = openFileDialog2.SafeFileNames;

                        progressBar_Backup.Maximum = SafeFname.Length;

                        for (int i = 0; i < SafeFname.Length; i++)
                        {
                            //----------------------
                            try
                            {
                                _renewal_size += 1;

                                // Overwrite is enabled, so an existing photo with the same name is
                                // replaced.
                                System.IO.File.Copy(SFname[i], Application.StartupPath + "/Photos/" + SafeFname[i], true);
                            }
                            catch (Exception ex)
                            {
                                _renewal_size -= 1;
                                // Only the last failure's message is kept and shown.
                                error = ex.Message;
                            }

                            //----------------------

                            progressBar_Backup.Value = i + 1;
                            // Sleeps on the UI thread: 5 ms per file, so 100 files add about half
                            // a second.
                            System.Threading.Thread.Sleep(5);

                        }

                        System.Threading.Thread.Sleep(300);
                        this.Cursor = Cursors.Default;

                        textBox_FILEcount.Text = "تعداد فایلهای وارد شده  :  " + _renewal_size;

                        // The error, if any, is shown first. Then comes a singular message for
                        // exactly one success or a plural one for two or more. With zero
                        // successes, only the error appears.
                        if (error != "") { MessageBox.Show(error, "خطا"); }
                        if (_renewal_size == 1)
                        {
                            MessageBox.Show("فایل تصویری جدید با موفقیت وارد برنامه شد", "پیغام");
                        }

                        if (_renewal_size >= 2)
                        {
                            MessageBox.Show("فایل های تصویری جدید با موفقیت وارد برنامه شدند", "پیغام");
                        }

                        // Hides and resets the shared progress bar and clears the count text, so
                        // the next import starts clean.
                        progressBar_Backup.Visible = false;
                        progressBar_Backup.Value = 0;
                        textBox_FILEcount.Text = "";
                    }
                  
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //-------------------  Backup Pic

        private void label_BackupPic_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies every file in Photos into a folder the user picks, overwriting same-named
                // files there.
                folderBrowserDialog_PicSound.Description = "   : یک پوشه برای انجام عملیات پشتیبان گیری انتخاب نمایید   ";
                folderBrowserDialog_PicSound.RootFolder = Environment.SpecialFolder.MyComputer;
                folderBrowserDialog_PicSound.ShowNewFolderButton = true;

                if (folderBrowserDialog_PicSound.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    progressBar_Backup.Visible = true;

                    string SaveFoderPath = folderBrowserDialog_PicSound.SelectedPath;

                   
                    // CreateDirectory does nothing when the folder already exists.
                    System.IO.Directory.CreateDirectory(SaveFoderPath);   // Create Foder In "SaveFoderPath"


                    //Backup all Pictures ________________________________

                    string[] Files = System.IO.Directory.GetFiles(Application.StartupPath + "/Photos");
                    DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "/Photos");
                    FileInfo[] files = dir.GetFiles();

                    int j = 0;
                    string error = "";

                    // Value is advanced only after a successful copy, so on failures the bar may
                    // stop short of Maximum.
                    progressBar_Backup.Maximum = files.Length;

                    foreach (string S in Files)
                    {
                        try
                        {
                            System.IO.File.Copy(S, SaveFoderPath + "/" + files[j].Name, true);
                            progressBar_Backup.Value = j+1;
                        }
                        catch (Exception ex)
                        {
                            error = ex.Message;
                        }

                        j++;
                    }
                    //____________________________________________________
                    this.Cursor = Cursors.Default;
                    System.Threading.Thread.Sleep(300);

                    // The success message appears only if no copy failed. Otherwise only the last
                    // error message is shown.
                    if (error != "") { MessageBox.Show(error, "خطا"); }
                    else { MessageBox.Show("پشتیبانگیری از تصاویر ذخیره شده با موفقیت انجام شد", "پیغام"); }
                    progressBar_Backup.Visible = false;
                    progressBar_Backup.Value = 0;

                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //-------------------  Backup Sound

        private void label_BackupSound_Click(object sender, EventArgs e)
        {
            try
            {
                // Same backup as label_BackupPic_Click, applied to the Sounds folder, without the
                // closing pause.
                folderBrowserDialog_PicSound.Description = "   : یک پوشه برای انجام عملیات پشتیبان گیری انتخاب نمایید   ";
                folderBrowserDialog_PicSound.RootFolder = Environment.SpecialFolder.MyComputer;
                folderBrowserDialog_PicSound.ShowNewFolderButton = true;

                if (folderBrowserDialog_PicSound.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    progressBar_Backup.Visible = true;
                    string SaveFoderPath = folderBrowserDialog_PicSound.SelectedPath;

                    // CreateDirectory does nothing when the folder already exists.
                    System.IO.Directory.CreateDirectory(SaveFoderPath);   // Create Foder In "SaveFoderPath"


                    //Backup all Sounds ________________________________
                    
                    string[] Files = System.IO.Directory.GetFiles(Application.StartupPath + "/Sounds");
                    DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "/Sounds");
                    FileInfo[] files = dir.GetFiles();
                    
                    int j = 0;
                    string error = "";

                    progressBar_Backup.Maximum = files.Length;

                    foreach (string S in Files)
                    {
                        try
                        {
                            // Overwrites same-named files in the backup folder.
                            System.IO.File.Copy(S, SaveFoderPath + "/" + files[j].Name, true);
                            progressBar_Backup.Value = j + 1;
                        }
                        catch (Exception ex)
                        {
                            error = ex.Message;
                        }

                        j++;
                    }
                    //____________________________________________________
                    this.Cursor = Cursors.Default;

                    // Only the last copy error is reported. Success is shown only when every copy
                    // worked.
                    if (error != "") { MessageBox.Show(error, "خطا"); }
                    else { MessageBox.Show("پشتیبانگیری از فایلهای صوتی ذخیره شده با موفقیت انجام شد", "پیغام"); }
                    progressBar_Backup.Visible = false;
                    progressBar_Backup.Value = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //------------------------ Import Example Sounds

        private void label_ImExampleS_Click(object sender, EventArgs e)
        {
            try
            {
                // Same count-up-then-undo scheme as the picture import, targeting Example Sounds.
                int _renewal_size = 0;                                         // برای محاسبه تعداد فایلهای وارد شده
                string error = "";


                // می توانید بیش از یک فایل را انتخاب نمایید


                openFileDialog2.Filter = "Media Files (*.avi;*.wma;*.wav;*.mp3)|*.mpg;*.avi;*.wma;*.mov;*.wav;*.mp2;*.mp3|All Files|*.*";

                // The filter set above replaces any filter left on the shared dialog by the
                // picture import.
                openFileDialog2.InitialDirectory = "C:\\";
                openFileDialog2.Title = "Example Sounds : فایل های صوتی را انتخاب نمایید";
                if (openFileDialog2.ShowDialog() == DialogResult.OK)
                {

                    if (MessageBox.Show("آیا مایلید فایل صوتی جدید را وارد برنامه نمایید", "Import New Sounds", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        progressBar_Backup.Visible = true;
                        this.Cursor = Cursors.WaitCursor;

                        string[] SFname = openFileDialog2.FileNames;
                        string[] SafeFname = openFileDialog2.SafeFileNames;

                        progressBar_Backup.Maximum = SafeFname.Length;

                        for (int i = 0; i < SafeFname.Length; i++)
                        {
                            //----------------------
                            try
                            {
                                _renewal_size += 1;

                                // Existing example sounds with the same name are overwritten.
                                System.IO.File.Copy(SFname[i], Application.StartupPath + "/Example Sounds/" + SafeFname[i], true);
                            }
                            catch (Exception ex)
                            {
                                _renewal_size -= 1;
                                error = ex.Message;
                            }

                            //----------------------

                            progressBar_Backup.Value = i + 1;
                            System.Threading.Thread.Sleep(5);

                        }

                        System.Threading.Thread.Sleep(300);
                        this.Cursor = Cursors.Default;
                        textBox_FILEcount.Text = "تعداد فایلهای وارد شده  :  " + _renewal_size;

                        // The error, if any, is shown first. Then a singular or plural success
                        // message follows, depending on the count.
                        if (error != "") { MessageBox.Show(error, "خطا"); }
                        if (_renewal_size == 1)
                        {
                            MessageBox.Show("فایل صوتی جدید با موفقیت وارد برنامه شد", "پیغام");
                        }

                        if (_renewal_size >= 2)
                        {
                            MessageBox.Show("فایل های صوتی جدید با موفقیت وارد برنامه شدند", "پیغام");
                        }

                        progressBar_Backup.Visible = false;
                        progressBar_Backup.Value = 0;
                        textBox_FILEcount.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        //---------------------------------------------------

        // (( گرفتن ترجمه از اینترنت ))
        
        static string OnlintTranslate_W = "http://translate.google.com/?hl=en&tab=wT#en/fa/";
               


        /// <summary>
        /// Switches to the online tab, shows pictureBox4 until webBrowser1_DocumentCompleted hides
        /// it, and loads the address with the combo text appended. It then enlarges the form and
        /// records the text in the combo's history.
        /// </summary>
        private void button_onlineT_Click(object sender, EventArgs e)
        {
            try
            {
                tabControl_1.SelectedTab = tabPage_OnlineT;
                pictureBox4.Show();

                try
                {
                    webBrowser1.Navigate(OnlintTranslate_W + comboBox1.Text);
                }
                catch (Exception)
                {

                }



                // Enlarges to 1150x730 only when not maximized, and reveals the button that
                // restores 1010x680.
                if (this.WindowState != FormWindowState.Maximized)
                {
                    this.Width = 1150;
                    this.Height = 730;
                    FormInCenter();
                    button_FormNormalSize.Visible = true;
                }

                // Every search is appended, so repeated words appear more than once in the
                // history.
                comboBox1.Items.Add(comboBox1.Text);
                webBrowser1.Select();
            }
            catch (Exception)
            {

            }
        }

        //---------------- Online Translation online دلیت با  


        private void ترجمهآنلاینلغتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Context-menu lookup for the grid's current row: column 0 must be non-empty, and
            // column 1 holds the word that is sent.
            try
            {
                string _TranW;

                // With no current row, this throws. The outer catch then just focuses comboBox1.
                if (dataGridView1.CurrentRow.Cells[0].Value.ToString() == "")
                {
                    return;
                }

                _TranW = dataGridView1.CurrentRow.Cells[1].Value.ToString();


                try
                {
                    tabControl_1.SelectedTab = tabPage_OnlineT;
                    pictureBox4.Show();

                    try
                    {
                        webBrowser1.Navigate(OnlintTranslate_W + _TranW);
                    }
                    catch (Exception)
                    {

                    }

                    if (this.WindowState != FormWindowState.Maximized)
                    {
                        this.Width = 1150;
                        this.Height = 730;
                        FormInCenter();
                        button_FormNormalSize.Visible = true;
                    }
                    webBrowser1.Select();
                }
                catch (Exception)
                {

                }
            }
            catch (Exception)
            {
                comboBox1.Select();
            }

        }

        //----------------

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r'. Other keys only edit the combo text.
            if (e.KeyChar == '\r')
            {
                tabControl_1.SelectedTab = tabPage_OnlineT;
                pictureBox4.Show();

                try
                {
                    webBrowser1.Navigate(OnlintTranslate_W + comboBox1.Text);
                }
                catch (Exception)
                {

                }

                if (this.WindowState != FormWindowState.Maximized)
                {
                    this.Width = 1150;
                    this.Height = 730;
                    button_FormNormalSize.Visible = true;
                    FormInCenter();
                }

                comboBox1.Items.Add(comboBox1.Text);
                webBrowser1.Select();
            }
        }

        /// <summary>
        /// Unlike the other lookup handlers, this one does not switch tabs, so it assumes the
        /// online tab is already showing.
        /// </summary>
        private void button_WebGoT_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.Navigate(OnlintTranslate_W + comboBox1.Text);
            }
            catch (Exception)
            {

            }

            if (this.WindowState != FormWindowState.Maximized)
            {
                this.Width = 1150;
                this.Height = 730;
                button_FormNormalSize.Visible = true;
                FormInCenter();
            }
            comboBox1.Items.Add(comboBox1.Text);
            pictureBox4.Show();
            webBrowser1.Select();
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire for each frame. The indicator is hidden only once the
            // whole page reports Complete.
            if (webBrowser1.ReadyState == WebBrowserReadyState.Complete)
            {
                pictureBox4.Hide();
            }
        }

        private void button_FormNormalSize_Click(object sender, EventArgs e)
        {
            this.Width = 1010;
            this.Height = 680;
            FormInCenter();
            button_FormNormalSize.Visible = false;
        }

        //----------------------------- Form In Center

        void FormInCenter()
        {
            // Centers on the primary screen. Example: a 1920x1080 screen with a 1150x730 form
            // gives ((1920-1150)/2, (1080-730)/2) = (385, 175). A form larger than the screen gets
            // negative coordinates.
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;   // get my desktop width
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;  // get my desktop height

            int W1 = (screenWidth - this.Width);
            int H1 = (screenHeight - this.Height);

            this.Location = new Point(W1 / 2, H1/2);

        }

        private void panel13_MouseEnter(object sender, EventArgs e)
        {
            webBrowser1.Select();
        }

        /// <summary>
        /// Picking a history entry reloads it, but does not add it to the history again.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            tabControl_1.SelectedTab = tabPage_OnlineT;
            pictureBox4.Show();

            try
            {
                webBrowser1.Navigate(OnlintTranslate_W + comboBox1.Text);
            }
            catch (Exception)
            {

            }

            if (this.WindowState != FormWindowState.Maximized)
            {
                this.Width = 1150;
                this.Height = 730;
                button_FormNormalSize.Visible = true;
                FormInCenter();
            }

            webBrowser1.Select();
        }

        private void label_newDictionary_Click(object sender, EventArgs e)
        {
            // Opens CREATE_DIC without blocking, after handing it this form through FormCInFormS.
            CREATE_DIC _NewD = new CREATE_DIC();

            //--------------------------

            _NewD.FormCInFormS = this;

            //-------------------------
            _NewD.Show();

        }

        //----------------------------------- Flash Memory

        private void button_true_Click(object sender, EventArgs e)
        {
            // Records a correct answer: bumps the counts, saves them, shows a short animation,
            // locks the answer buttons, reloads the stats, and logs the word while removing it
            // from the wrong-answer list.
            try
            {
                resultMem += 1;
                trueAnswer += 1;
                // Saves before flashMemory_Get runs further down, because that call replaces the
                // counts with whatever is stored.
                flashMemory_Set();

                // timer_flash_Tick clears the animation and stops the timer, so the picture shows
                // for one interval.
                timer_flash.Enabled = true;
                timer_flash.Start();

                // With no current word, empty.gif is shown instead of a reward animation.
                if (textBox_flash_en.Text == "")
                {
                    richTextBox_flash_fa.Text = "کلمه ای موجود نیست";
                    Image _pic1_1 = Image.FromFile(Application.StartupPath + "/other/empty.gif");
                    using (pictureBox_flash.Image) pictureBox_flash.Image = _pic1_1;

                }
                else
                {
                    Random _random = new Random();                     // تصویر آمدن های زنگ خورده
                    // Next's upper bound is exclusive, so this picks 1, 2 or 3. button_false_Click
                    // uses 4 to 7.
                    string t = _random.Next(1, 4).ToString();

                    Image _pic1_1 = Image.FromFile(Application.StartupPath + "/other/" + t + ".gif");
                    // The old image is captured by the using before the assignment and disposed
                    // after it. A null old image is allowed.
                    using (pictureBox_flash.Image) pictureBox_flash.Image = _pic1_1;
                }

                // The buttons stay disabled until button_answerFA_Click or button_answerEN_Click
                // reveals an answer and re-enables them.
                button_false.Enabled = false;
                button_true.Enabled = false;

                button_true.BackColor = Color.WhiteSmoke;
                button_false.BackColor = Color.WhiteSmoke;

                flashMemory_Get();

                // Doubles the capacity when full, e.g. from 200 to 400 slots, so the write below
                // stays in range.
                if (TrueAnswerINDEX == TrueAnswerAll.Length) { Array.Resize(ref TrueAnswerAll, TrueAnswerAll.Length * 2); }
                TrueAnswerAll[TrueAnswerINDEX] = textBox_flash_en.Text; //سیو کردن پاسخهای درست در تاریخچه
                TrueAnswerINDEX += 1;

                //-------- حذف پاسخهای درست از جواب های اشتباه

                try
                {
                    // Removes every occurrence of the word. d-- re-checks the index after RemoveAt
                    // shifts later items down, so adjacent duplicates are not skipped.
                    for (int d = 0; d < comboBox_falseA.Items.Count; d++)
                    {
                        if (comboBox_falseA.Items[d].ToString() == textBox_flash_en.Text)
                        {
                            comboBox_falseA.Items.RemoveAt(d);
                            d--;
                            comboBox_falseA.Text = "پاسخهای اشتباه"; 
                        }
                    }
                    
                }
                catch (Exception)
                {

                }
                pictureBox_flash.Select(); // فوکوس روی تصویر فلش
            }
            catch (Exception)
            {

            }

        }

        private void button_false_Click(object sender, EventArgs e)
        {
           

            try
            {
                // resultMem drops by one, while only falseAnswer is stored.
                resultMem -= 1;
                falseAnswer += 1;
                flashMemory_Set();

                timer_flash.Enabled = true;
                timer_flash.Start();

                if (textBox_flash_en.Text == "")
                {
                    richTextBox_flash_fa.Text = "کلمه ای موجود نیست";
                    Image _pic2 = Image.FromFile(Application.StartupPath + "/other/empty.gif");
                    using (pictureBox_flash.Image) pictureBox_flash.Image = _pic2;

                }
                else
                {
                    Random _random = new Random();                     // تصویر آمدن های زنگ خورده
                    // Yields 4 to 7, the range reserved for wrong-answer animations.
                    string t = _random.Next(4, 8).ToString();

                    Image _pic2 = Image.FromFile(Application.StartupPath + "/other/" + t + ".gif");
                    using (pictureBox_flash.Image) pictureBox_flash.Image = _pic2;
                }


                button_false.Enabled = false;
                button_true.Enabled = false;

                button_true.BackColor = Color.WhiteSmoke;
                button_false.BackColor = Color.WhiteSmoke;

                flashMemory_Get();

                // Entries whose text equals a later correctly answered word are removed by
                // button_true_Click.
                comboBox_falseA.Items.Add(FalseAnswerAll);
                pictureBox_flash.Select();// فوکوس روی تصویر فلش
            }
            catch (Exception)
            {

            }
            
        }


        
        /// <summary>
        /// Single-shot handler: it disposes and clears the animation, then stops the timer that
        /// button_true_Click or button_false_Click started.
        /// </summary>
        private void timer_flash_Tick(object sender, EventArgs e)
        {
            try
            {
                using (pictureBox_flash.Image) pictureBox_flash.Image = null;
                timer_flash.Enabled = false;
                timer_flash.Stop();
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Reveals the Persian answer right-to-left. The answer buttons are enabled only when
        /// textBox_REStext is empty.
        /// </summary>
        private void button_answerFA_Click(object sender, EventArgs e)
        {
            richTextBox_flash_fa.RightToLeft = RightToLeft.Yes;
            richTextBox_flash_fa.Text = FlashMem_FA;

            if (textBox_REStext.Text != "")
            {
                button_false.Enabled = false;
                button_true.Enabled = false;

                button_true.BackColor = Color.WhiteSmoke;
                button_false.BackColor = Color.WhiteSmoke;
            }
            else
            {
                button_false.Enabled = true;
                button_true.Enabled = true;

                button_true.BackColor = Color.Green;
                button_false.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Same as button_answerFA_Click but shows the English answer left-to-right.
        /// </summary>
        private void button_answerEN_Click(object sender, EventArgs e)
        {
            richTextBox_flash_fa.RightToLeft = RightToLeft.No;
            richTextBox_flash_fa.Text = FlashMem_EN;

            if (textBox_REStext.Text != "")
            {
                button_false.Enabled = false;
                button_true.Enabled = false;

                button_true.BackColor = Color.WhiteSmoke;
                button_false.BackColor = Color.WhiteSmoke;
            }
            else
            {
                button_false.Enabled = true;
                button_true.Enabled = true;

                button_true.BackColor = Color.Green;
                button_false.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Starts a new round: zeroes and saves the counts, clears the wrong-answer list and
        /// correct-word history, re-enables grading, then runs button4_Click.
        /// </summary>
        private void button_result_Click(object sender, EventArgs e)
        {
            trueAnswer = 0;
            falseAnswer = 0;

            comboBox_falseA.Items.Clear();
            comboBox_falseA.Text = "پاسخهای اشتباه";

            flashMemory_Set();
            flashMemory_Get();

            button_false.Enabled = true;
            button_true.Enabled = true;

            button_true.BackColor = Color.Green;
            button_false.BackColor = Color.Red;

            // Clears only the used slots. The array keeps any size it grew to.
            for (int c = 0; c < TrueAnswerINDEX; c++)
            {
                TrueAnswerAll[c] = "";
            }
            TrueAnswerINDEX = 0;
                      
            button4_Click(this, EventArgs.Empty);
        }


        /// <summary>
        /// Reads row 1 of FlashMem into the stat boxes and the static counts, then derives the
        /// total and the success percentage. Any failure leaves the boxes as they were.
        /// </summary>
        private void flashMemory_Get()
        {
            try
            {
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/setting.NDIC;Version=3;");

                try
                {
                    // Read Flash Memory _____________
                    conn.Open();
                    string selectQuery = "SELECT allAnswer,trueAnswer,falseAnswer FROM FlashMem WHERE rowid='1'";
                    SQLiteCommand selectCommand = new SQLiteCommand(selectQuery, conn);
                    SQLiteDataReader rdr = selectCommand.ExecuteReader();

                    if (rdr.Read())
                    {
                        textBox_MemTrue.Text = rdr["trueAnswer"].ToString();
                        textBox_MemFalse.Text = rdr["falseAnswer"].ToString();
                        // The counts are taken from the database, replacing whatever was in
                        // memory.
                        trueAnswer = Convert.ToInt32(textBox_MemTrue.Text);
                        falseAnswer = Convert.ToInt32(textBox_MemFalse.Text);

                    }
                    rdr.Close();
                    conn.Close();


                    // The total is recomputed from the two text boxes rather than read from the
                    // allAnswer column.
                    textBox_allanswer.Text = (Convert.ToDouble(textBox_MemTrue.Text) + Convert.ToDouble(textBox_MemFalse.Text)).ToString();

                    // Math.Max(1, total) avoids dividing by zero. Example: 3 true and 1 false
                    // gives 3/4 = 0.75, shown as "75 % ". With 0 and 0 it shows "0 % ".
                    double _flashAns = Convert.ToDouble(textBox_MemTrue.Text) / Math.Max(1, Convert.ToDouble(textBox_allanswer.Text));
                    textBox_MemResult.Text = (_flashAns * 100).ToString() + " % ";
                }
                catch (Exception)
                {
                    
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes the static trueAnswer and falseAnswer into row 1 of FlashMem. A failed update is
        /// shown to the user.
        /// </summary>
        private void flashMemory_Set()
        {
            try
            {
                // Serves only as the template for conn below, which is built from it.
                SQLiteConnection _conn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/setting.NDIC;Version=3;");


                try
                {
                    // Update Flash Memory _____________________

                    SQLiteConnection conn = new SQLiteConnection(_conn);
                    SQLiteCommand command = new SQLiteCommand();
                    // The values are passed as parameters and stored as their string forms.
                    command.CommandText = "UPDATE FlashMem SET trueAnswer=@p0,falseAnswer=@p1 WHERE rowid=@w1";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@p0", trueAnswer.ToString());
                    command.Parameters.AddWithValue("@p1", falseAnswer.ToString());
                    command.Parameters.AddWithValue("@w1", "1");
                    command.Connection = conn;
                    conn.Open();
                    command.ExecuteNonQuery();
                    conn.Close();
                    command.Dispose();
                    conn.Dispose();


                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "خطا");
                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Zeroes and saves the stored counts, then reloads the display. Unlike
        /// button_result_Click, it leaves the histories alone.
        /// </summary>
        private void button_flashReset_Click(object sender, EventArgs e)
        {
            trueAnswer = 0;
            falseAnswer = 0;

            flashMemory_Set();
            flashMemory_Get();
        }

        private void comboBox_falseA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts the chosen wrong answer into the search box, so Enter or the Go button can look
            // it up online.
            comboBox1.Text = comboBox_falseA.Text;
        }

        //------------------------ 


        
    }
}
