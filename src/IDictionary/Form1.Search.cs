/*
 * Looks up and shows words from the SQLite dictionary file currently selected in
 * DAL._dictionary_selecting. At load, a background thread reads either all rows or an ENword LIKE
 * subset. Output hands that DataTable to the UI thread, where ini-stored fonts and options are
 * applied and the grid is bound. Typing in comboBox1 and clicking a grid row both go through
 * comboBox1_TextChanged, which starts a thread that Invokes Search_Textchange back on the UI
 * thread. That method refilters the grid when select_index is 0, then reads one row and fills
 * every detail pane. Word_Show_Search separately shows the word with ID DAL.select_W_SH as a tray
 * balloon or a TaskBarNotify window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Threading;
using System.Media;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Data.Common;
using System.Collections;

namespace Dictionary
{
    public partial class Form1 : Form
    {
        #region Global
        private IContainer components = null;
        /// <summary>
        /// Row count of the last table bound by Output, whether from the startup load or from the
        /// empty table used on failure.
        /// </summary>
        public int dalCount = 0;
        #endregion
        #region Media Player
        // Variables.....
        private QuartzTypeLib.FilgraphManager m_objFilterGraph = null;
        private QuartzTypeLib.IBasicAudio m_objBasicAudio = null;
        private QuartzTypeLib.IVideoWindow m_objVideoWindow = null;
        private QuartzTypeLib.IMediaEvent m_objMediaEvent = null;
        private QuartzTypeLib.IMediaEventEx m_objMediaEventEx = null;
        private QuartzTypeLib.IMediaPosition m_objMediaPosition = null;
        private QuartzTypeLib.IMediaControl m_objMediaControl = null;
        private MediaStatus m_CurrentStatus = MediaStatus.None;        
        #endregion
        #region AutoRUN
        /// <summary>
        /// Current Windows account name, used by the constructor to build the per-user install path
        /// that it compares with the registry startup value.
        /// </summary>
        string User = Environment.UserName;
        #endregion
        #region ToolTip Notify
        /// <summary>
        /// Read/write access to the field h as a TaskBarNotify.
        /// </summary>
        public TaskBarNotify FormTTInFormHH
        {
            get { return this.h; }
            set { this.h = value; }
        } 
        #endregion
        #region Test
        System.Random rnd = new System.Random();
        int[] n = new int[20];

        #endregion
        #region Registry
        /// <summary>
        /// Registry helper; the constructor uses it to read the startup entry that decides whether
        /// the splash screen runs.
        /// </summary>
        Class_Registery REG_KEY = new Class_Registery();
        #endregion
        #region OS
        Class_OS OS_KEY = new Class_OS();
        #endregion
        #region Word From Text
        private System.Random R_Word = new System.Random();

        #endregion
        #region setting.ini
        /// <summary>
        /// Settings file in the application folder; Run_Options, DIC_Setting,
        /// DIC_Setting_FONT_Aplly and Word_Show_Search all read or write their keys through it.
        /// </summary>
        IniFile ini = new IniFile(Application.StartupPath + "/setting.ini");
        #endregion
        #region For Search
        /// <summary>
        /// 0 makes Search_Textchange filter the grid by comboBox1's text. 1 makes it fetch the
        /// single row with ID DAL.select_1 and leave the grid alone. Search_Textchange resets it to
        /// 0 at the end of every successful run.
        /// </summary>
        public int select_index = 0;
        #endregion
        #region For Memory Search
        public int const_memory_index = 50;
        /// <summary>
        /// Ring of 100 word IDs written by grid clicks. i_index is the next slot to write, and the
        /// back button reads from it using i_index_x and index_i.
        /// </summary>
        public string[] back_memory = new string[100];
        /// <summary>
        /// Starts at 1, so the first click fills slot 1 and slot 0 is written only after the ring
        /// wraps.
        /// </summary>
        public int i_index = 1;
        public int i_index_2 = 0;
        public int i_index_x = 0;
        /// <summary>
        /// Offset the back button advances on each press; every grid click resets it to 0.
        /// </summary>
        public int index_i = 0;
        #endregion
        #region language
        /// <summary>
        /// 1 makes Search_Textchange match on FAword and lay the grid out right to left; any other
        /// value matches on ENword left to right.
        /// </summary>
        public int language = 0;
        #endregion
        #region dictionary select
        public int dictinary_change_Key = 0;
        #endregion
        #region DIC first Run
        public int dic_first_Run = 0;
        #endregion
        //-------------------------------------------------------
        #region Public
        public int _img_num = 0;
        #endregion
        //-------------------------------------------------------
        #region Flashcard
        String FlashMem_FA = "", FlashMem_EN = "";
        #endregion
        //-------------------------------------------------------
        #region Constructor
        public Form1()
        {
            // The splash thread starts only when the registry startup value for "IDictionary"
            // differs from C:\Users\<account>\IDictionary\IDictionary.exe. Any exception,
            // including one from the registry read, just skips the splash.
            try
            {
                string dd = REG_KEY.WIN_STARTUP_GET1("IDictionary");
                if (dd != ("C:\\Users\\" + User + "\\IDictionary\\IDictionary.exe"))
                {
                    // The splash runs on its own thread because Application.Run blocks in its own
                    // message loop; the constructor meanwhile goes on to build the main form.
                    SplashS = new Thread(new ThreadStart(SplashScreen_F));
                    SplashS.Start();
                }
            }
            catch (Exception) { }

            InitializeComponent();
            // start() Invokes this delegate, so Search_Textchange always runs on the UI thread
            // even when a worker thread asks for it.
            change = new Del_change(Search_Textchange);
            // Stores this instance in Current.
            Current = this;


        }

        //-------------------------------------------------
        #endregion
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // When DAL.Sys_Tray is 1 the window is hidden and minimized from the start,
                // leaving only the tray presence.
                if (DAL.Sys_Tray == 1)
                {
                    this.Hide();
                    this.WindowState = FormWindowState.Minimized;
                }
                chang_font_en.Visible = false;
                change_font_syn.Visible = false;
                change_font_fa.Visible = false;
                panel_fonts.Hide();
                flashMemory_Get();
                progressBar_Backup.Visible = false;
                button_FormNormalSize.Visible = false;

                label5.Text = "Please Wait ...";
                Loading.Text = "Loading . . .";
                
                // The words table is read off the UI thread so the form can paint its "Loading"
                // text. IsBackground keeps the thread from holding the process open at exit, and
                // the thread reaches the grid only through Output's Invoke.
                th1 = new Thread(new ThreadStart(LoadSQLite_Data));
                th1.IsBackground = true;
                th1.Start();
                comboBox1.Select();
            }
            catch (Exception) { }
        }
        
        #region Load SQLite Data

        /// <summary>
        /// Chooses the SQL by _search_Mode: 0 selects every word, and 1 selects words whose ENword
        /// contains _Search_Word. Any other value reuses whatever select_sql_1 already held. On any
        /// database error an empty table is passed to Output instead.
        /// </summary>
        void LoadSQLite_Data()
        {
    try
    {
        SQLiteConnection MyConn;
        // Connection string points at the file under the Dictionaries folder named by
        // DAL._dictionary_selecting, in SQLite format version 3.
        MyConn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/Dictionaries/" + DAL._dictionary_selecting + ";Version=3;");

        try
        {
            if (_search_Mode == 0)
            {
                select_sql_1 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words ORDER BY wordID ASC";
            }

            else if (_search_Mode == 1)
            {
                select_sql_1 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE ENword LIKE @search ORDER BY wordID ASC";
            }
            // The adapter gets a copy of MyConn. DbDataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards, so no Open call is needed here.
            SQLiteConnection conn = new SQLiteConnection(MyConn);
            SQLiteDataAdapter adp = new SQLiteDataAdapter(select_sql_1, conn);
            // The @search parameter is added in both modes; the mode 0 SQL simply has no
            // placeholder for it. Wrapping in % makes a substring match, e.g. "act" becomes
            // "%act%", which matches both "action" and "react".
            adp.SelectCommand.Parameters.AddWithValue("@search", "%" + _Search_Word + "%");
            DataTable dt = new DataTable();
            dt.Clear();
            adp.Fill(dt);
            // Called on the worker thread; Output detects this and re-enters itself on the UI
            // thread.
            Output(dt);
            MyConn.Close();
        }
        catch (Exception)
        {
            // The empty table has no columns, but it still reaches Output. The settings and timer
            // are applied and the grid is cleared, and the header lines then fail inside Output's
            // own catch.
            Output(new DataTable());
        }
    }
    catch (Exception)
    {
    }
        }


        /// <summary>
        /// Marshals to the UI thread when needed, then applies fonts, options and the timer before
        /// binding the table to the grid.
        /// </summary>
        private void Output(DataTable dt)
        {
            try
            {
                // From a worker thread this re-invokes Output itself through Del_Display. Invoke
                // blocks the worker until the UI thread has finished the else branch.
                if (dataGridView1.InvokeRequired)
                {
                    Del_Display disp = new Del_Display(Output);
                    this.Invoke(disp, new Object[] { dt });
                }
                else
                {
                    // Settings are reapplied every time a table is bound, in this order: fonts,
                    // options, timer, then data.
                    DIC_Setting();
                    Run_Options();
                    Timer_Run();
                    dataGridView1.Columns.Clear();
                    dataGridView1.DataSource = null;
                    dataGridView1.DataSource = dt;
                    dalCount = dt.Rows.Count;
                    // Column 0 is wordID and column 1 is ENword in both startup queries, so these
                    // headers match what is shown.
                    dataGridView1.Columns[0].HeaderText = "ID";
                    dataGridView1.Columns[0].Width = 60;
                    dataGridView1.Columns[1].HeaderText = "WORDS";
                    dataGridView1.Columns[1].Width = 195;
                }
            }
            catch (Exception) { }
        }

        #endregion
        #region SplashScreen
        /// <summary>
        /// Runs a message loop for a SplashScreen on the calling thread and returns only when that
        /// form closes.
        /// </summary>
        public void SplashScreen_F()
        {
            Application.Run(new SplashScreen());
        }
        #endregion

        #region ToolTip
        /// <summary>
        /// This handler and the two below it only show a fixed message box naming the part that was
        /// clicked.
        /// </summary>
        private void CloseClick(Object obj, EventArgs ea)
        {
            MessageBox.Show("Closed was Clicked");
        }

        private void TitleClick(Object obj, EventArgs ea)
        {
            MessageBox.Show("Title was Clicked");
        }

        private void ContentClick(Object obj, EventArgs ea)
        {
            MessageBox.Show("Content was Clicked");
        } 
        #endregion

        // ****************************************************************
        // **********************       ALL       *********************
        // ****************************************************************
        #region Options Run
        void Run_Options()
        {
            // Reads the Word_Show section of setting.ini into DAL and the form's controls. A
            // failed numeric conversion abandons the rest of this first block. The word-count
            // block has its own try, so it still runs.
            try
            {
                string word_show = ini.IniReadValue("Word_Show", "Word_Show_1");
                string dic_show = ini.IniReadValue("Word_Show", "Dic_Show_1");
                // A non-empty Word_Show_1 turns on periodic word display with the value in
                // minutes, e.g. 5 gives an interval of 5 * 60000 = 300000 ms. An empty value turns
                // it off and stops the timer.
                if (word_show != "")
                {
                    DAL.Word_Show = 1;
                    DAL.Word_ShowTime = Convert.ToInt32(word_show);
                    timer_animation.Interval = DAL.Word_ShowTime * 60000;
                }
                else
                {
                    DAL.Word_Show = 0;
                    timer_animation.Stop();
                }
                // Only "0" or "1" change the checkbox; any other value leaves it as it was.
                if (dic_show == "0")
                {
                    checkBox_DicSel.Checked = false;
                }
                else if (dic_show == "1")
                {
                    checkBox_DicSel.Checked = true;
                }
                // Only the exact strings "true" or "false" are copied; any other value leaves
                // DAL.Word_En_Syn_Show unchanged.
                if (ini.IniReadValue("Word_Show", "Only_EN_Syn") == "true")
                {
                    DAL.Word_En_Syn_Show = "true";
                }
                else if (ini.IniReadValue("Word_Show", "Only_EN_Syn") == "false")
                {
                    DAL.Word_En_Syn_Show = "false";
                }
                // Overrides the minute-based interval set above, e.g. Word_ShowTime 5 gives 5 *
                // 10000 = 50000 ms. It uses DAL.Word_ShowTime even when Word_Show_1 was empty.
                if (ini.IniReadValue("Word_Show", "Show_Second") == "true")
                {
                    timer_animation.Interval = DAL.Word_ShowTime * 10000;
                }

                // Only "true" sets TopMost; other values do not clear a TopMost state already set.
                if (ini.IniReadValue("Word_Show", "TopMust") == "true")
                {
                    checkBox_TopMust.Checked = true;
                    TopMost = true;
                }
                DAL._Tallafoz_Speed = Convert.ToInt32(ini.IniReadValue("Word_Show", "Show_Tallafoz_Speed"));
            }
            catch (Exception) { }
            // Kept in a separate try so the count range still loads when any earlier setting
            // failed.
            try
            {
                string wordcount = ini.IniReadValue("Word_Show", "Word_COUNT1");
                string wordcount2 = ini.IniReadValue("Word_Show", "Word_COUNT2");
                // Word_Count1 and Word_Count2 bound the cycle that Word_Show_Search steps through.
                // Show_EN and Show_FA both restart at Word_Count1.
                DAL.Word_Count1 = Convert.ToInt32(wordcount);
                DAL.Word_Count2 = Convert.ToInt32(wordcount2);
                dic_increase_num = DAL.Word_Count1;
                Show_EN = DAL.Word_Count1;
                Show_FA = DAL.Word_Count1;
            }
            catch(Exception){}
        }
        #endregion
        #region DIC_Setting
        /// <summary>
        /// Applies four stored font slots: FONT1 to richTextBox_EN, FONT2 to textBox_syn, FONT3 to
        /// richTextBox_Fa and FONT4 to the grid cells. Each slot's four strings are read in their
        /// own try, so a failed read leaves only that slot's strings null.
        /// </summary>
        private void DIC_Setting()
        {
            string Name1 = null, Size1 = null, Style1 = null, Color1 = null;
            try {
                  Name1 = ini.IniReadValue("Word_Show_Fonts", "FONT1_VALUE");
                  Size1 = ini.IniReadValue("Word_Show_Fonts", "FONT1_SIZE");
                  Style1 = ini.IniReadValue("Word_Show_Fonts", "FONT1_Style");
                  Color1 = ini.IniReadValue("Word_Show_Fonts", "FONT1_Color");
            }
            catch (Exception) { }
            string Name2 = null, Size2 = null, Style2 = null, Color2 = null;
            try {
                  Name2 = ini.IniReadValue("Word_Show_Fonts", "FONT2_VALUE");
                  Size2 = ini.IniReadValue("Word_Show_Fonts", "FONT2_SIZE");
                  Style2 = ini.IniReadValue("Word_Show_Fonts", "FONT2_Style");
                  Color2 = ini.IniReadValue("Word_Show_Fonts", "FONT2_Color");
            }
            catch (Exception) { }
            string Name3 = null, Size3 = null, Style3 = null, Color3 = null;
            try {
                  Name3 = ini.IniReadValue("Word_Show_Fonts", "FONT3_VALUE");
                  Size3 = ini.IniReadValue("Word_Show_Fonts", "FONT3_SIZE");
                  Style3 = ini.IniReadValue("Word_Show_Fonts", "FONT3_Style");
                  Color3 = ini.IniReadValue("Word_Show_Fonts", "FONT3_Color");
            }
            catch (Exception) { }
            string Name4 = null, Size4 = null, Style4 = null, Color4 = null;
            try {
                  Name4 = ini.IniReadValue("Word_Show_Fonts", "FONT4_VALUE");
                  Size4 = ini.IniReadValue("Word_Show_Fonts", "FONT4_SIZE");
                  Style4 = ini.IniReadValue("Word_Show_Fonts", "FONT4_Style");
                  Color4 = ini.IniReadValue("Word_Show_Fonts", "FONT4_Color");
            }
            catch (Exception) { }
            // One try covers all four slots, so an exception in any of them stops the rest, e.g.
            // float.Parse on a null or non-numeric size. That also skips the DAL name and size
            // copies at the end.
            try
            {
                Font newFont;
                // Only "Regular", "Bold" and "Italic" change the font. A combined style such as
                // "Bold, Italic", which FontStyle.ToString produces, falls through and keeps the
                // current font, but the colour is still applied.
                switch (Style1)
                {
                    case "Regular":
                        newFont = new Font(Name1, float.Parse(Size1), FontStyle.Regular);
                        this.richTextBox_EN.Font = newFont;
                        DAL.FontStyleEN = newFont.Style;
                        break;
                    case "Bold":
                        newFont = new Font(Name1, float.Parse(Size1), FontStyle.Bold);
                        this.richTextBox_EN.Font = newFont;
                        DAL.FontStyleEN = newFont.Style;
                        break;
                    case "Italic":
                        newFont = new Font(Name1, float.Parse(Size1), FontStyle.Italic);
                        this.richTextBox_EN.Font = newFont;
                        DAL.FontStyleEN = newFont.Style;
                        break;
                }
                this.richTextBox_EN.ForeColor = Color.FromName(Color1);
                DAL.FontColorEN = Color1;
                //---------------------------------------------------------
                Font newFont2;
                switch (Style2)
                {
                    case "Regular":
                        newFont2 = new Font(Name2, float.Parse(Size2), FontStyle.Regular);
                        this.textBox_syn.Font = newFont2;
                        DAL.FontStyleSyn = newFont2.Style;
                        break;
                    case "Bold":
                        newFont2 = new Font(Name2, float.Parse(Size2), FontStyle.Bold);
                        this.textBox_syn.Font = newFont2;
                        DAL.FontStyleSyn = newFont2.Style;
                        break;
                    case "Italic":
                        newFont2 = new Font(Name2, float.Parse(Size2), FontStyle.Italic);
                        this.textBox_syn.Font = newFont2;
                        DAL.FontStyleSyn = newFont2.Style;
                        break;
                }
                this.textBox_syn.ForeColor = Color.FromName(Color2);
                DAL.FontColorSyn = Color2;
                //---------------------------------------------------------
                Font newFont3;
                switch (Style3)
                {
                    case "Regular":
                        newFont3 = new Font(Name3, float.Parse(Size3), FontStyle.Regular);
                        this.richTextBox_Fa.Font = newFont3;
                        DAL.FontStyleFa = newFont3.Style;
                        break;
                    case "Bold":
                        newFont3 = new Font(Name3, float.Parse(Size3), FontStyle.Bold);
                        this.richTextBox_Fa.Font = newFont3;
                        DAL.FontStyleFa = newFont3.Style;
                        break;
                    case "Italic":
                        newFont3 = new Font(Name3, float.Parse(Size3), FontStyle.Italic);
                        this.richTextBox_Fa.Font = newFont3;
                        DAL.FontStyleFa = newFont3.Style;
                        break;
                }
                this.richTextBox_Fa.ForeColor = Color.FromName(Color3);
                DAL.FontColorFa = Color3;
                //---------------------------------------------------------
                Font newFont4;
                switch (Style4)
                {
                    case "Regular":
                        newFont4 = new Font(Name4, float.Parse(Size4), FontStyle.Regular);
                        this.dataGridView1.DefaultCellStyle.Font = newFont4;
                        DAL.FontStyleDg = newFont4.Style;
                        break;
                    case "Bold":
                        newFont4 = new Font(Name4, float.Parse(Size4), FontStyle.Bold);
                        this.dataGridView1.DefaultCellStyle.Font = newFont4;
                        DAL.FontStyleDg = newFont4.Style;
                        break;
                    case "Italic":
                        newFont4 = new Font(Name4, float.Parse(Size4), FontStyle.Italic);
                        this.dataGridView1.DefaultCellStyle.Font = newFont4;
                        DAL.FontStyleDg = newFont4.Style;
                        break;
                }
                this.dataGridView1.ForeColor = Color.FromName(Color4);
                DAL.FontColorDg = Color4;

                //---------------------------
                DAL.FontNameEN = Name1;
                DAL.FontSizeEN = Size1;
                //--------------
                DAL.FontNameSyn = Name2;
                DAL.FontSizeSyn = Size2;
                //--------------
                DAL.FontNameFa = Name3;
                DAL.FontSizeFa = Size3;
                //--------------
                DAL.FontNameDg = Name4;
                DAL.FontSizeDg = Size4;
                //--------------

            }
            catch (Exception) { }
        }
        #endregion
        /// <summary>
        /// Does the reverse of DIC_Setting: it writes each control's current font name, size, style
        /// and colour back to the same FONT1–FONT4 keys. Each slot has its own try, so one failing
        /// slot does not stop the others.
        /// </summary>
        void DIC_Setting_FONT_Aplly()
        {
            // For EN ---------------------------------
            try
            {
                string Name = richTextBox_EN.Font.Name;
                // The size is written with the current culture's decimal separator, which is the
                // same culture that float.Parse uses in DIC_Setting.
                string Size = richTextBox_EN.Font.Size.ToString();
                string Style = richTextBox_EN.Font.Style.ToString();
                // Color.Name gives the known colour name for named colours, which is the form that
                // Color.FromName reads back in DIC_Setting.
                string Palette = richTextBox_EN.ForeColor.Name;
                ini.IniWriteValue("Word_Show_Fonts", "FONT1_VALUE", Name);
                ini.IniWriteValue("Word_Show_Fonts", "FONT1_SIZE", Size);
                ini.IniWriteValue("Word_Show_Fonts", "FONT1_Style", Style);
                ini.IniWriteValue("Word_Show_Fonts", "FONT1_Color", Palette);
            }
            catch (Exception) { }
            // For Syn ---------------------------------
            try
            {
                string Name = textBox_syn.Font.Name;
                string Size = textBox_syn.Font.Size.ToString();
                string Style = textBox_syn.Font.Style.ToString();
                string Palette = textBox_syn.ForeColor.Name;
                ini.IniWriteValue("Word_Show_Fonts", "FONT2_VALUE", Name);
                ini.IniWriteValue("Word_Show_Fonts", "FONT2_SIZE", Size);
                ini.IniWriteValue("Word_Show_Fonts", "FONT2_Style", Style);
                ini.IniWriteValue("Word_Show_Fonts", "FONT2_Color", Palette);
            }
            catch (Exception) { }
            // For FA ---------------------------------
            try
            {
                string Name = richTextBox_Fa.Font.Name;
                string Size = richTextBox_Fa.Font.Size.ToString();
                string Style = richTextBox_Fa.Font.Style.ToString();
                string Palette = richTextBox_Fa.ForeColor.Name;
                ini.IniWriteValue("Word_Show_Fonts", "FONT3_VALUE", Name);
                ini.IniWriteValue("Word_Show_Fonts", "FONT3_SIZE", Size);
                ini.IniWriteValue("Word_Show_Fonts", "FONT3_Style", Style);
                ini.IniWriteValue("Word_Show_Fonts", "FONT3_Color", Palette);
            }
            catch (Exception) { }
            // For Dg ---------------------------------
            try
            {
                string Name = dataGridView1.DefaultCellStyle.Font.Name;
                string Size = dataGridView1.DefaultCellStyle.Font.Size.ToString();
                string Style = dataGridView1.DefaultCellStyle.Font.Style.ToString();
                string Palette = dataGridView1.ForeColor.Name;
                ini.IniWriteValue("Word_Show_Fonts", "FONT4_VALUE", Name);
                ini.IniWriteValue("Word_Show_Fonts", "FONT4_SIZE", Size);
                ini.IniWriteValue("Word_Show_Fonts", "FONT4_Style", Style);
                ini.IniWriteValue("Word_Show_Fonts", "FONT4_Color", Palette);
            }
            catch (Exception) { }
        }
        //---------------------------------------------------------
        #region TextChange
        void start()
        {
            // Blocks the calling worker thread until Search_Textchange has run on the UI thread
            // through the change delegate.
            this.Invoke(change);
        }
        /// <summary>
        /// Runs on the UI thread. It rebuilds the grid from the typed text when select_index is 0,
        /// then reads one row and fills the text panes, pictures and flashcard state, or shows
        /// not-found defaults.
        /// </summary>
        void Search_Textchange()
        {
            SQLiteConnection MyConn;
            MyConn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/Dictionaries/" + DAL._dictionary_selecting + ";Version=3;");

            //-------------------------------------------

            try
            {
                // select_q1 feeds the grid and select_q2 feeds the detail panes. In Persian mode
                // select_q1 omits ENword, so grid column 1 holds FAword under the "WORDS" header.
                if (language == 1)
                {
                    select_q1 = "SELECT wordID,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE FAword LIKE @search ORDER BY wordID ASC";
                    select_q2 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE FAword LIKE @search ORDER BY wordID ASC";
                    dataGridView1.RightToLeft = RightToLeft.Yes;
                }
                else
                {
                    select_q1 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE ENword LIKE @search ORDER BY wordID ASC";
                    select_q2 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE ENword LIKE @search ORDER BY wordID ASC";
                    dataGridView1.RightToLeft = RightToLeft.No;
                }
                    // A row click or the back button sets select_index to 1, which turns the
                    // detail query into an exact wordID lookup on DAL.select_1.
                    if (select_index == 1)
                    {
                        select_q2 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE wordID = @wordID";
                    }
                    // Only a typed search refilters the grid; an ID lookup keeps the current list
                    // so the clicked row stays in view.
                    if (select_index == 0)
                    {
                        SQLiteConnection conn = new SQLiteConnection(MyConn);
                        SQLiteDataAdapter adp = new SQLiteDataAdapter(select_q1, conn);
                        adp.SelectCommand.Parameters.AddWithValue("@search", "%" + comboBox1.Text + "%");
                        DataTable dt = new DataTable();
                        dt.Clear();
                        adp.Fill(dt);
                        dataGridView1.Columns.Clear();
                        dataGridView1.DataSource = null;
                        dataGridView1.DataSource = dt;
                        DAL.Word_Count = dt.Rows.Count;
                        dataGridView1.Columns[0].HeaderText = "ID";
                        dataGridView1.Columns[0].Width = 60;
                        dataGridView1.Columns[1].HeaderText = "WORDS";
                        dataGridView1.Columns[1].Width = 195;
                    }
                    // Both parameters are added whichever query select_q2 holds; each query text
                    // names only one of them.
                    SQLiteCommand cmd = new SQLiteCommand(select_q2, MyConn);
                    cmd.Parameters.AddWithValue("@wordID", DAL.select_1);
                    cmd.Parameters.AddWithValue("@search", "%" + comboBox1.Text + "%");
                    // Unlike the adapter above, a data reader needs an open connection, so it is
                    // opened explicitly here.
                    MyConn.Open();
                    SQLiteDataReader rdr = cmd.ExecuteReader();
                    // Not-found defaults are set before reading, so they remain on screen when no
                    // row matches.
                    richTextBox_EN.Text = "The word is not exist";
                    textBox_example.Text = "The word is not exist";
                    textBox_Pic.Text = "The word is not exist";
                    richTextBox_Fa.Text = "کلمه مورد نظر موجود نیست";
                    textBox_syn.Text = "";
                    richTextBox_Example.Text = "";
                    richTextBox_Mean.Text = "";
                    richTextBox_Reading.Text = "";
                    richTextBox_Rmean.Text = "";
                    try
                    {
                        Image im_not = Image.FromFile(Application.StartupPath + "/other/not.png");
                        // The using captures the old image, the new one is assigned, and the old
                        // one is disposed when the block ends. A null old image is simply skipped.
                        using (pictureBox2.BackgroundImage) pictureBox2.BackgroundImage = im_not;
                        using (pictureBox_MainTab.BackgroundImage) pictureBox_MainTab.BackgroundImage = null;
                        pictureBox_mediaPic.BackgroundImage = null;
                    }
                    catch (Exception) { }
                       // Writes the UTF-16 codes of "er" to the console, i.e. "0065 0072".
                       DumpString("er");
                    // Only the first row is used; with ORDER BY wordID that is the lowest ID whose
                    // word contains the typed text.
                    if (rdr.Read() == true)
                    {
                        button_false.Enabled = false;
                        button_true.Enabled = false;
                        button_true.BackColor = Color.WhiteSmoke;
                        button_false.BackColor = Color.WhiteSmoke;
                        richTextBox_flash_fa.ResetText();
                        richTextBox_Fa.Text = "\n" + rdr["FAword"].ToString() + "\n";
                        richTextBox_EN.Text = rdr["ENword"].ToString();
                        DAL.Auto_TallafozName = rdr["ENword"].ToString();
                        textBox_flash_en.Text = rdr["ENword"].ToString();
                        // FAword and synon are kept for the flashcard feature.
                        FlashMem_FA = rdr["FAword"].ToString();
                        FlashMem_EN = rdr["synon"].ToString();
                        // Pronunciation, then a blank line, then the synonyms.
                        textBox_syn.Text = rdr["pronun"].ToString() + Environment.NewLine 
                           + Environment.NewLine + rdr["synon"].ToString();
                        _Sound = rdr["Sound"].ToString();
                        richTextBox_Example.Text = "\n" + rdr["Example"].ToString();
                        richTextBox_Mean.Text = "\n" + rdr["Exmean"].ToString();
                        richTextBox_Reading.Text = "\n" + rdr["Reading"].ToString();
                        richTextBox_Rmean.Text = "\n" + rdr["Rmean"].ToString();
                        textBox_example.Text = rdr["ENword"].ToString();
                        textBox_Pic.Text = rdr["ENword"].ToString();
                        string Photo = rdr["PhotoName"].ToString();
                        FalseAnswerAll = rdr["ENword"].ToString();
                        //------------------------_
                        try
                        {
                            // The flashcard image is disposed and cleared and its timer is stopped
                            // before the answered state is shown again.
                            using (pictureBox_flash.Image) pictureBox_flash.Image = null;
                            timer_flash.Enabled = false;
                            timer_flash.Stop();
                        }
                        catch (Exception) { }
                        //-----------------------------------

                        try
                        {
                            // The word shows the alreadyfalse image by default. TrueAnswerAll is
                            // then scanned from 0 through TrueAnswerINDEX inclusive, and a match
                            // switches to alreadyTrue, disables both answer buttons and stops the
                            // scan.
                            Image im_complete2 = Image.FromFile(Application.StartupPath + "/other/alreadyfalse.png");
                            //---------------
                            pictureBox_flash.Image = im_complete2;
                            textBox_REStext.Text = "";
                            for (int x = 0; x <= TrueAnswerINDEX; x++)
                            {
                                if (TrueAnswerAll[x] == rdr["ENword"].ToString())
                                {
                                    try
                                    {
                                        Image im_complete1 = Image.FromFile(Application.StartupPath + "/other/alreadyTrue.png");
                                        using (pictureBox_flash.Image) pictureBox_flash.Image = im_complete1;
                                        textBox_REStext.Text = "قبلا پاسخ صحیح داده شده است";
                                        button_false.Enabled = false;
                                        button_true.Enabled = false;
                                        button_true.BackColor = Color.WhiteSmoke;
                                        button_false.BackColor = Color.WhiteSmoke;
                                        break;
                                    }
                                    catch (Exception) { }
                                }
                            }
                        }
                        catch (Exception) { }
                        //----------------------- 
                        try
                        {
                            // A missing or unreadable photo file lands in the catch below, which
                            // clears both picture boxes and calls Auto_Pic instead.
                            Image im_pic = Image.FromFile(Application.StartupPath + "/Photos/" + Photo);
                            pictureBox_mediaPic.BackgroundImage = im_pic;
                            pictureBox_MainTab.BackgroundImage = im_pic;
                            if (rdr["PhotoName"].ToString() == "")
                            {
                                pictureBox_MainTab.BackgroundImage = null; pictureBox_mediaPic.BackgroundImage = null;
                                Auto_Pic();
                            }
                        }
                        catch (Exception)
                        {
                            try
                            {
                                pictureBox_MainTab.BackgroundImage = null; pictureBox_mediaPic.BackgroundImage = null;
                                Auto_Pic();
                            }
                            catch (Exception) { }
                        }
                        try
                        {
                            // ok.png replaces the not-found image only when a row was read.
                            Image im_complete = Image.FromFile(Application.StartupPath + "/other/ok.png");
                            using (pictureBox2.BackgroundImage) pictureBox2.BackgroundImage = im_complete;
                            string EN_Search = rdr["ENword"].ToString();

                            // new ----------
                            int n = 0, n2 = 0; 
                            // Highlights every case-insensitive occurrence of the word in the
                            // example, and alongside it in the reading text. Searching starts at n
                            // + 1 = 1, which is safe because position 0 holds the "\n" prepended
                            // above. The loop is driven by n alone, e.g. "\nI run. We run." finds
                            // "run" at 3, then 11, then -1, so there are three passes.
                            while (n > -1)
                            {
                           
                                n = richTextBox_Example.Find(EN_Search, n + 1, richTextBox_Example.Text.Length, RichTextBoxFinds.NoHighlight);
                                n2 = richTextBox_Reading.Find(EN_Search, n2 + 1, richTextBox_Reading.Text.Length, RichTextBoxFinds.NoHighlight);

                                if (n > -1)
                                {
                                    richTextBox_Example.Select(n, EN_Search.Length);
                                    richTextBox_Example.SelectionFont = new Font("Tahoma", 10, FontStyle.Bold);
                                    richTextBox_Example.SelectionColor = Color.SteelBlue;
                                }
                                if (n2 > -1)
                                {
                                    richTextBox_Reading.Select(n2, EN_Search.Length);
                                    richTextBox_Reading.SelectionFont = new Font("Tahoma", 10, FontStyle.Bold);
                                    richTextBox_Reading.SelectionColor = Color.DarkGoldenrod;
                                }
                            }

                            // new ----------

                        }
                        catch (Exception) { }
                    }
                    // select_index goes back to 0 so the next keystroke filters the grid again
                    // rather than repeating the ID lookup.
                    rdr.Close();
                    MyConn.Close();
                    select_index = 0;
                    Word_counter();
            }
            catch (Exception ex)
            {
                // On any error the connection is closed and the full exception text is shown in a
                // message box.
                MyConn.Close();
                MessageBox.Show(ex.ToString(), "خطا");
            }
        }
        #endregion
        //---------------------------------------------------------
        static void DumpString(string value)
        {
            // Each character is printed as a four-digit lowercase hex code followed by a space,
            // e.g. 'e' prints as "0065".
            foreach (char c in value)
                Console.Write("{0:x4} ", (int)c);
            Console.WriteLine();
        } 
        //---------------------------------------------------------
        #region Word Show On Tast and ToolTip
        void Word_Show_Search()
        {
            // Reads the word with ID DAL.select_W_SH and, when word display is on, prepares the
            // balloon title and text, optionally starts pronunciation, and shows either a
            // TaskBarNotify window or a tray balloon.
            try
            {
                SQLiteConnection MyConn;
                MyConn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/Dictionaries/" + DAL._dictionary_selecting + ";Version=3;");
                select_q2 = "SELECT wordID,ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,Photo,PhotoName FROM words WHERE wordID = @wordID";
                SQLiteCommand cmd = new SQLiteCommand(select_q2, MyConn);
                cmd.Parameters.AddWithValue("@wordID", DAL.select_W_SH);
                MyConn.Open();
                SQLiteDataReader rdr = cmd.ExecuteReader();

                if (rdr.Read() == true)
                {
                    try
                    {
                        if (DAL.Word_Show == 1)
                        {
                            // Title is "ID - word", e.g. "12 - apple", and it is also kept in
                            // DAL.Task_wordEN for the notify window.
                            this.notifyIcon1.BalloonTipTitle = rdr["wordID"].ToString() + " - " + rdr["ENword"].ToString();
                            DAL.Task_wordEN = rdr["wordID"].ToString() + " - " + rdr["ENword"].ToString();

                            // With Show_EnFa "true", Persian and synonym runs alternate. If
                            // Word_Count1 = 1 and Word_Count2 = 3, Show_FA goes 1, 2, 3, and after
                            // the third call it reaches 4, resets to 1 and flips Show_EnFa. That
                            // gives three Persian balloons followed by three synonym balloons.
                            if (ini.IniReadValue("Word_Show", "Show_EnFa") == "true")
                            {
                                if (Show_EnFa == 0)
                                {
                                    this.notifyIcon1.BalloonTipText = rdr["FAword"].ToString();
                                    DAL.Task_wordEF = rdr["FAword"].ToString();
                                    DAL.FAorEN = "True";
                                    Show_FA++;
                                    if (Show_FA == DAL.Word_Count2 + 1)
                                    {
                                        Show_FA = DAL.Word_Count1;
                                        Show_EnFa = 1;
                                    }
                                }
                                else
                                {
                                    this.notifyIcon1.BalloonTipText = rdr["synon"].ToString();
                                    DAL.Task_wordEF = rdr["synon"].ToString();
                                    DAL.FAorEN = "False";
                                    Show_EN++;
                                    if (Show_EN == DAL.Word_Count2 + 1)
                                    {
                                        Show_EN = DAL.Word_Count1;
                                        Show_EnFa = 0;
                                    }
                                }
                            }
                            else if (ini.IniReadValue("Word_Show", "Show_EnFa") == "false")
                            {
                                // With Show_EnFa "false", every balloon shows the same field,
                                // chosen by Only_EN_Syn. Any other Show_EnFa value leaves the
                                // balloon text from the previous call.
                                if (ini.IniReadValue("Word_Show", "Only_EN_Syn") == "true")
                                {
                                    this.notifyIcon1.BalloonTipText = rdr["synon"].ToString();
                                    DAL.Task_wordEF = rdr["synon"].ToString();
                                    DAL.FAorEN = "False";
                                }
                                else
                                {
                                    this.notifyIcon1.BalloonTipText = rdr["FAword"].ToString();
                                    DAL.Task_wordEF = rdr["FAword"].ToString();
                                    DAL.FAorEN = "True";
                                }
                            }


                            // The word and its sound name are stored for timer_Tallafoz, which
                            // starts here.
                            if (ini.IniReadValue("Word_Show", "Tallafoz") == "true")
                            {
                                _Tallafoz = rdr["ENword"].ToString();
                                _Sound = rdr["Sound"].ToString();
                                timer_Tallafoz.Enabled = true;
                                timer_Tallafoz.Start();
                            }
                            // Show_SysTime is in seconds, e.g. 5 gives a 5000 ms balloon. A
                            // non-numeric value throws into the inner catch and nothing is shown.
                            int mysecond = Convert.ToInt32(ini.IniReadValue("Word_Show", "Show_SysTime"));
                            DAL.TaskNotifyTime = mysecond;
                            // DAL.TaskorTooltip records which kind of display was used: 0 for the
                            // TaskBarNotify window, 1 for the tray balloon.
                            if (ini.IniReadValue("Word_Show", "Show_TaskNotify") == "true")
                            {
                                DAL.TaskorTooltip = 0;
                                TaskBarNotify h = new TaskBarNotify();
                                h.FormTASKInFormN = this;
                                h.Show();
                            }
                            else
                            {
                                DAL.TaskorTooltip = 1;
                                this.notifyIcon1.ShowBalloonTip(mysecond * 1000);
                                // Sets toolTip1 to stay up for 60000 ms.
                                toolTip1.AutoPopDelay = 60000;
                            }
                        }
                    }
                    catch (Exception) { }
                }
                rdr.Close();
                MyConn.Close();
            }
            catch (Exception) { }
        } 
        #endregion
        //---------------------------------------------------------
        // ****************************************************************
        // **********************      Search      *********************
        // ****************************************************************
        #region comboBox1 TextChanged
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            #region Auto Change Language Box
            // checkBox1 follows the keyboard layout: it is checked when the current input language
            // culture is fa-IR.
            if (System.Windows.Forms.InputLanguage.CurrentInputLanguage.Culture.Name.ToLower() == "fa-ir")
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }
            #endregion
            //-------------------------------------------
            try
            {
                // Stores the text and mode that LoadSQLite_Data reads. The thread only calls
                // start(), so the search itself runs on the UI thread after this event handler
                // returns.
                _search_Mode = 1;
                _Search_Word = comboBox1.Text;
                new Thread(new ThreadStart( start )) { IsBackground = true }.Start();
            }
            catch (Exception) { }
        }
        #endregion
        #region dataGridView1 CellClick
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // select_index 1 makes the search that follows fetch exactly the clicked row's ID
                // instead of refiltering.
                select_index = 1;
                DAL.select_1 = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                // Wraps the ring before writing, e.g. after 99 clicks i_index is 100, so it
                // becomes 0, slot 0 is written and i_index becomes 1.
                if (i_index == 100)
                {
                    i_index = 0;
                }
                back_memory[i_index] = DAL.select_1;
                i_index++;
                i_index_2 = 0; index_i = 0;
                // Calls the text-changed handler directly to run the lookup for DAL.select_1.
                comboBox1_TextChanged(this, EventArgs.Empty);
                // Gives focus back to the grid after the lookup.
                dataGridView1.Select(); 
            }
            catch (Exception) { }
        }
        #endregion
        #region Back_memory button
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                select_index = 1;
                // Reads slot i_index_x + index_i + 1, and an empty slot keeps the current
                // selection. After three clicks (i_index = 4), presses read slots 1, 2 and 3. The
                // fourth press reads empty slot 4, index_i then equals i_index, and it resets to
                // 0.
                DAL.select_1 = back_memory[i_index_x + index_i + 1] ?? DAL.select_1;

                index_i += 1;
                if (i_index_x + index_i == i_index)
                { index_i = 0; }

            }
            catch (Exception) { }
            // Outside the try, so the lookup still runs with the current DAL.select_1 even when
            // reading the ring threw.
            comboBox1_TextChanged(this, EventArgs.Empty);
        } 
        #endregion
    }
}
