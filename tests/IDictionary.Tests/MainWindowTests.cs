/*
 * Tests the main window end to end on one shared UI thread: each test builds a Form1 through
 * App.Start, drives it by setting private controls and calling its handlers through reflection,
 * then checks control texts and the SQLite and setting.ini files behind them. The constructor
 * rebuilds the data folders and adds three words (abandon, keen, jealous) before each test, and
 * Dispose closes whatever form the test left in f. Modal dialogs opened by a handler are answered
 * by the timer from AnswerDialogs, which must be started before the click that opens them. Tests
 * run one at a time because the ui collection holds static program state.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Dictionary;
using Xunit;
using static App;

// The main window's jobs, each from Form1 as Program.Main makes it, on words put in the dictionary here
[Collection("ui")]
public class MainWindowTests : IDisposable
{
    /// <summary>
    /// Holds the form the test started last, so Dispose can close it even when an assertion fails
    /// partway through.
    /// </summary>
    Form1 f;

    /// <summary>
    /// xUnit makes a new instance per test, so every test begins from freshly copied dictionaries,
    /// settings and empty media folders.
    /// </summary>
    public MainWindowTests()
    {
        FreshData();
        // Triples of English word, Persian meaning and synonym; Words inserts them in this order,
        // which later tests rely on as grid rows 0, 1 and 2.
        Words("abandon", "رها کردن", "leave", "keen", "مشتاق", "eager", "jealous", "حسود", "envious");
    }

    /// <summary>
    /// Closing runs on the UI thread because the form's windows belong to it; a test that never
    /// called Start leaves f null and nothing is closed.
    /// </summary>
    public void Dispose() { if (f != null) Ui(() => Close(f)); }

    [Fact]
    public void Start_lists_the_default_dictionary_and_counts_its_words()
    {
        Ui(() =>
        {
            f = Start();
            Assert.Equal("IDictionary V7.7 : 504 Essential Words", f.Text);
            // The grid is bound to a DataTable, so its row count is the number of words loaded:
            // the three added in the constructor.
            Assert.Equal(3, ((DataTable)Get<DataGridView>(f, "dataGridView1").DataSource).Rows.Count);
            Assert.Equal("Existent Words  :  3", Text(f, "word_count_text"));
        });
    }

    [Fact]
    public void Start_on_an_empty_dictionary_shows_no_words()
    {
        Ui(() =>
        {
            // The table is emptied before Start because the form reads the dictionary while it
            // loads.
            Sql("504 Essential Words.NDIC", "DELETE FROM words");
            f = Start();
            Assert.Equal("Existent Words  :  0", Text(f, "word_count_text"));
            Assert.Equal("The word is not exist", Text(f, "richTextBox_EN"));
        });
    }

    [Fact]
    public void English_search_filters_and_shows_the_first_match_with_its_picture()
    {
        Ui(() =>
        {
            Sql("504 Essential Words.NDIC", "UPDATE words SET pronun='kiːn', Example='She is keen.', Exmean='او مشتاق است', Reading='A keen mind.', Rmean='ذهن تیز', PhotoName='k.png' WHERE ENword='keen'");
            // The picture file is saved under the same name written into keen's PhotoName column,
            // so the main tab can load it.
            new Bitmap(4, 4).Save(Dir + "/Photos/k.png");
            f = Start();
            // "ee" matches only keen among the three words, which the count of 1 confirms.
            Search(f, "ee");
            Assert.Equal("Existent Words  :  1", Text(f, "word_count_text"));
            Assert.Equal("keen", Text(f, "richTextBox_EN"));
            Assert.Contains("مشتاق", Text(f, "richTextBox_Fa"));
            // The synonym box shows the pronunciation, a blank line, then the synonym: "kiːn", two
            // newlines, "eager".
            Assert.Equal("kiːn" + Environment.NewLine + Environment.NewLine + "eager", Text(f, "textBox_syn"));
            Assert.Contains("She is keen.", Text(f, "richTextBox_Example"));
            Assert.Contains("او مشتاق است", Text(f, "richTextBox_Mean"));
            Assert.Contains("A keen mind.", Text(f, "richTextBox_Reading"));
            Assert.Contains("ذهن تیز", Text(f, "richTextBox_Rmean"));
            Assert.NotNull(Get<PictureBox>(f, "pictureBox_MainTab").BackgroundImage);
        });
    }

    [Fact]
    public void A_picture_named_after_the_word_is_found_when_the_word_names_none()
    {
        Ui(() =>
        {
            // Neither word has a PhotoName, so these files can only be found by the word itself;
            // the capital first letter and the upper-case JPEG extension are part of what is
            // checked.
            new Bitmap(4, 4).Save(Dir + "/Photos/Jealous.png");
            new Bitmap(4, 4).Save(Dir + "/Photos/Abandon.JPEG");
            f = Start();
            Search(f, "jeal");
            Image shown = Get<PictureBox>(f, "pictureBox_mediaPic").BackgroundImage;
            Assert.NotNull(shown);
            Search(f, "keen");
            Assert.Null(Get<PictureBox>(f, "pictureBox_mediaPic").BackgroundImage);
            // A disposed System.Drawing image throws ArgumentException when its Width is read, so
            // this proves the previous picture was disposed, not just replaced.
            Assert.Throws<ArgumentException>(() => shown.Width);   // the picture left behind is let go
            Search(f, "aband");
            Assert.NotNull(Get<PictureBox>(f, "pictureBox_mediaPic").BackgroundImage);
        });
    }

    [Fact]
    public void A_missing_word_says_so_in_both_languages()
    {
        Ui(() =>
        {
            f = Start();
            Search(f, "zebra");
            Assert.Equal("The word is not exist", Text(f, "richTextBox_EN"));
            Assert.Equal("کلمه مورد نظر موجود نیست", Text(f, "richTextBox_Fa"));
            Assert.Equal("Existent Words  :  0", Text(f, "word_count_text"));
        });
    }

    [Fact]
    public void Persian_search_looks_in_the_meanings()
    {
        Ui(() =>
        {
            f = Start();
            // Setting the private language field to 1 switches the search from the English column
            // to the meanings without touching any control.
            Set(f, "language", 1);
            Search(f, "حسو");
            Assert.Equal("Existent Words  :  1", Text(f, "word_count_text"));
            Assert.Equal("jealous", Text(f, "richTextBox_EN"));
        });
    }

    [Fact]
    public void Grid_clicks_show_words_and_back_forward_reset_walk_the_history()
    {
        Ui(() =>
        {
            Words("tact", "درایت", "", "contact", "تماس", "");
            f = Start();
            DataGridView g = Get<DataGridView>(f, "dataGridView1");
            Action<int> pick = row =>
            {
                // CurrentCell is moved as well as the handler called, since the click handler is
                // given only the event arguments and reads the row from the grid.
                g.CurrentCell = g.Rows[row].Cells[1];
                Click(f, "dataGridView1_CellClick", new DataGridViewCellEventArgs(1, row));
                Pump(500);
            };
            Action<string, string> walk = (button, word) =>
            {
                Click(f, button); Pump(500);
                Assert.Equal(word, Text(f, "richTextBox_EN"));
            };
            // With five words inserted in order, rows 1, 3 and 4 are keen, tact and contact; the
            // history after these picks is keen, tact, contact.
            pick(1); pick(3); pick(4);   // keen, tact, contact
            Assert.Equal("contact", Text(f, "richTextBox_EN"));
            // button2 steps back and button1 forward through that history; back twice from contact
            // reaches keen, forward twice returns to contact.
            walk("button2_Click", "tact");
            walk("button2_Click", "keen");
            walk("button1_Click", "tact");
            walk("button1_Click", "contact");
            walk("button1_Click", "contact");   // past the newest: the word stays
            // Picking a word after stepping back makes the history start over from that newest
            // pick, so one Back goes to contact, not further.
            pick(2);   // jealous: Back starts again from the newest
            walk("button2_Click", "contact");
            // button4 clears the history array and the search box.
            Click(f, "button4_Click"); Pump(500);
            Assert.Null(Get<string[]>(f, "back_memory")[0]);
            Assert.Equal("", Text(f, "comboBox1"));
        });
    }

    [Fact]
    public void Dictionary_choice_is_kept_and_back_at_the_next_start()
    {
        Ui(() =>
        {
            Sql("Computer-Dictionary.NDIC", "INSERT INTO words (ENword,FAword) VALUES ('byte','بایت')");
            f = Start();
            // Index 2 of the dictionary list is the Computer dictionary, as the title check below
            // confirms; its single word is byte.
            Get<ComboBox>(f, "comboBox2").SelectedIndex = 2;
            Pump(700);
            Assert.Equal("IDictionary V7.7 : Computer-Dictionary", f.Text);
            Assert.Equal("Existent Words  :  1", Text(f, "word_count_text"));
            Close(f);
            f = Start();
            Assert.Equal("IDictionary V7.7 : Computer-Dictionary", f.Text);
            Assert.Equal("byte", Text(f, "richTextBox_EN"));
            Close(f);
            File.Delete(Dir + "/Dictionaries/504 Essential Words.NDIC");   // the default, loaded first, is gone
            // The static selection in the DAL class outlives Close in this process, so it is reset
            // to the default to test what the saved choice alone restores.
            Set(App.DAL, "_dictionary_selecting", "504 Essential Words.NDIC");   // as a new process starts
            f = Start();
            // The default file was deleted, yet the saved choice is still loaded and byte shows.
            Assert.Equal("byte", Text(f, "richTextBox_EN"));
        });
    }

    [Fact]
    public void All_dictionaries_lists_every_file_and_the_choice_comes_back()
    {
        Ui(() =>
        {
            File.Copy(Dir + "/Dictionaries/504 Essential Words.NDIC", Dir + "/Dictionaries/Mine.NDIC");
            f = Start();
            Get<CheckBox>(f, "checkBox_DicSel").Checked = true;
            Pump(500);
            ComboBox c = Get<ComboBox>(f, "comboBox2");
            // Five entries: the four dictionaries FreshData creates plus Mine.NDIC; setting.NDIC
            // sits one folder up and is not listed.
            Assert.Equal(5, c.Items.Count);
            c.SelectedItem = "Mine.NDIC";
            Pump(500);
            Assert.Equal("IDictionary V7.7 : Mine", f.Text);
            Close(f);
            f = Start();
            Assert.Equal("IDictionary V7.7 : Mine", f.Text);
        });
    }

    [Fact]
    public void Importing_a_dictionary_copies_it_into_Dictionaries()
    {
        Ui(() =>
        {
            string src = Path.GetTempPath() + "Imported.NDIC";
            File.Copy(Dir + "/Dictionaries/504 Essential Words.NDIC", src, true);
            f = Start();
            // The file name is set before the dialog opens; AnswerDialogs then presses OK, so the
            // import reads this preset path.
            Get<OpenFileDialog>(f, "openFileDialog1").FileName = src;
            // The answering timer must start before the click, because the handler blocks in its
            // modal dialog until the timer's tick closes it.
            var said = AnswerDialogs();
            Click(f, "label6_Click");
            Assert.Contains("لغت نامه جدید با موفقیت وارد برنامه شد", said);
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(Dir + "/Dictionaries/Imported.NDIC"));
        });
    }

    [Fact]
    public void Fonts_are_kept_in_setting_ini_and_defaults_restore_them()
    {
        Ui(() =>
        {
            f = Start();
            Get<RichTextBox>(f, "richTextBox_EN").Font = new Font("Tahoma", 20F, FontStyle.Bold);
            Click(f, "label_Close_Click_1");
            Close(f);
            // setting.ini is read back through IniFile after closing, since the font must be
            // written out before the next start can read it.
            Assert.Equal("Bold", new IniFile(Dir + "/setting.ini").IniReadValue("Word_Show_Fonts", "FONT1_Style"));
            f = Start();
            Assert.Equal(20F, Get<RichTextBox>(f, "richTextBox_EN").Font.Size);
            Click(f, "label2_Click");   // the panel is in front of the Sound button it overlaps
            TabPage page = Get<TabPage>(f, "tabPage1");
            // The screen point just inside label_DefaultFonts is converted to tabPage1
            // coordinates; the top child there must be panel_fonts, not the control it overlaps.
            Assert.Same(Get<Panel>(f, "panel_fonts"), page.GetChildAtPoint(page.PointToClient(Get<Label>(f, "label_DefaultFonts").PointToScreen(new Point(5, 5)))));
            Click(f, "label_DefaultFonts_Click");
            Assert.Equal("Regular", new IniFile(Dir + "/setting.ini").IniReadValue("Word_Show_Fonts", "FONT1_Style"));
        });
    }

    [Fact]
    public void Closing_hides_to_the_tray_whose_menu_shows_and_exits()
    {
        Ui(() =>
        {
            f = Start();
            // Close does not dispose the form; it stays alive for the tray menu, whose show and
            // exit handlers are called next.
            f.Close(); Pump(300);
            Assert.False(f.IsDisposed);   // minimized, and hidden by Resize where a window manager minimizes
            Click(f, "نمایToolStripMenuItem_Click");
            Assert.True(f.Visible);
            Assert.Equal(FormWindowState.Normal, f.WindowState);
            Get<CheckBox>(f, "checkBox_TopMust").Checked = true;
            // The TopMost choice is written to setting.ini as soon as the box is checked, before
            // any close, and the next Start reads it back.
            Assert.Equal("true", new IniFile(Dir + "/setting.ini").IniReadValue("Word_Show", "TopMust"));
            Click(f, "خروجToolStripMenuItem_Click");
            Assert.True(f.IsDisposed);
            f = Start();
            Assert.True(f.TopMost);
        });
    }

    [Fact]
    public void Flash_cards_count_true_and_false_answers_in_setting_NDIC()
    {
        Ui(() =>
        {
            f = Start();
            Search(f, "keen");
            Click(f, "button_answerFA_Click");
            Assert.Equal("مشتاق", Text(f, "richTextBox_flash_fa"));
            Click(f, "button_true_Click");
            Search(f, "jealous");
            Click(f, "button_answerEN_Click");
            Assert.Equal("envious", Text(f, "richTextBox_flash_fa"));
            Click(f, "button_false_Click");
            // One right and one wrong answer are stored in row 1 of FlashMem; the result is 1 of
            // 2, shown as 50 %.
            Assert.Equal("1|1", Scalar("../setting.NDIC", "SELECT trueAnswer || '|' || falseAnswer FROM FlashMem WHERE rowid=1"));
            Assert.Equal("50 % ", Text(f, "textBox_MemResult"));
            // Only the wrongly answered word is kept in the list of wrong answers.
            Assert.Equal(new object[] { "jealous" }, new System.Collections.ArrayList(Get<ComboBox>(f, "comboBox_falseA").Items).ToArray());
            Search(f, "keen");
            Assert.Equal("قبلا پاسخ صحیح داده شده است", Text(f, "textBox_REStext"));
            Close(f);
            f = Start();   // the counts are kept, shown at start and added to
            Assert.Equal(new[] { "1", "1", "2", "50 % " }, new[] { Text(f, "textBox_MemTrue"), Text(f, "textBox_MemFalse"), Text(f, "textBox_allanswer"), Text(f, "textBox_MemResult") });
            Search(f, "abandon");
            Click(f, "button_true_Click");
            Assert.Equal("2|1", Scalar("../setting.NDIC", "SELECT trueAnswer || '|' || falseAnswer FROM FlashMem WHERE rowid=1"));
            Image gif = Get<PictureBox>(f, "pictureBox_flash").Image;
            Search(f, "jealous");
            Assert.Throws<ArgumentException>(() => gif.Width);   // the answer's picture is let go
            Click(f, "button_false_Click");
            Search(f, "abandon");
            // The handler is invoked directly, not through Click, to skip Click's 200 ms pump on
            // each of the 200 calls.
            for (int i = 0; i < 200; i++) typeof(Form1).GetMethod("button_true_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
            Search(f, "jealous");
            Click(f, "button_true_Click");   // past 200 right answers, still taken off the wrong ones
            Assert.Empty(Get<ComboBox>(f, "comboBox_falseA").Items);
            // button_result sets both stored counts to zero, empties the wrong-answer list and
            // shows 0 %.
            Click(f, "button_result_Click");
            Assert.Equal("0|0", Scalar("../setting.NDIC", "SELECT trueAnswer || '|' || falseAnswer FROM FlashMem WHERE rowid=1"));
            Assert.Empty(Get<ComboBox>(f, "comboBox_falseA").Items);
            Assert.Equal("0 % ", Text(f, "textBox_MemResult"));
            // The trigger aborts every update of FlashMem, so the next answer fails and the SQLite
            // error text reaches the program's message box.
            Sql("../setting.NDIC", "CREATE TRIGGER ro BEFORE UPDATE ON FlashMem BEGIN SELECT RAISE(ABORT, 'setting.NDIC is read-only'); END");
            var said = AnswerDialogs();
            Click(f, "button_true_Click");
            Assert.Contains(said, s => s.Contains("setting.NDIC is read-only"));
        });
    }

    [Fact]
    public void Pictures_are_imported_and_backed_up_to_a_chosen_folder()
    {
        Ui(() =>
        {
            // alone in its folder: Mono's file dialog makes thumbnails of the images it lists, and closing it while it does deadlocks
            string pic = Directory.CreateDirectory(Path.GetTempPath() + "pic-" + Guid.NewGuid()).FullName + "/keen.png";
            new Bitmap(4, 4).Save(pic);
            f = Start();
            Get<OpenFileDialog>(f, "openFileDialog2").FileName = pic;
            string count = null;
            // The prepare step runs as each dialog is answered and keeps the last non-empty import
            // count, so a later clearing of the box does not lose it.
            var said = AnswerDialogs(d => count = Text(f, "textBox_FILEcount") != "" ? Text(f, "textBox_FILEcount") : count);
            Click(f, "label_ImportPic_Click");
            Assert.True(File.Exists(Dir + "/Photos/keen.png"));
            Assert.Equal("تعداد فایلهای وارد شده  :  1", count);
            string to = Path.GetTempPath() + "pics-" + Guid.NewGuid();
            Get<FolderBrowserDialog>(f, "folderBrowserDialog_PicSound").SelectedPath = to;
            Click(f, "label_BackupPic_Click");
            Assert.Equal(File.ReadAllBytes(pic), File.ReadAllBytes(to + "/keen.png"));
            Assert.Contains("پشتیبانگیری از تصاویر ذخیره شده با موفقیت انجام شد", said);
            said.Clear();
            // No file can be created under /proc, so the backup fails and its message box carries
            // the exception text.
            Get<FolderBrowserDialog>(f, "folderBrowserDialog_PicSound").SelectedPath = "/proc";   // no file can be made there
            Click(f, "label_BackupPic_Click");
            Assert.Equal(new[] { "Could not find file \"/proc/keen.png\"" }, said);
        });
    }

    [Fact]
    public void Sounds_and_example_sounds_are_imported_and_sounds_backed_up()
    {
        Ui(() =>
        {
            string snd = Path.GetTempPath() + "keen.wav";
            File.WriteAllText(snd, "RIFF");
            // A symbolic link to a path that does not exist sits where the sound would be copied,
            // so the first import fails after its confirmation question.
            Process.Start("ln", "-s /proc/none/keen.wav " + Dir + "/Sounds/keen.wav").WaitForExit();   // a copy there fails
            f = Start();
            Get<OpenFileDialog>(f, "openFileDialog2").FileName = snd;
            var said = AnswerDialogs();
            Click(f, "label_Sounds_Click");
            Assert.Equal(new[] { "آیا مایلید فایل صوتی جدید را وارد برنامه نمایید", "Could not find file \"" + Dir + "/Sounds/keen.wav\"" }, said);
            File.Delete(Dir + "/Sounds/keen.wav");
            // The timer started by AnswerDialogs above is still running, so these imports' dialogs
            // are answered too, now that the link is gone.
            Click(f, "label_Sounds_Click");
            Click(f, "label_ImExampleS_Click");
            Assert.True(File.Exists(Dir + "/Sounds/keen.wav"));
            Assert.True(File.Exists(Dir + "/Example Sounds/keen.wav"));
            string to = Path.GetTempPath() + "snd-" + Guid.NewGuid();
            Get<FolderBrowserDialog>(f, "folderBrowserDialog_PicSound").SelectedPath = to;
            Click(f, "label_BackupSound_Click");
            Assert.True(File.Exists(to + "/keen.wav"));
        });
    }

    [Fact]
    public void Online_translation_opens_its_tab_for_the_word()
    {
        Ui(() =>
        {
            f = Start();
            Search(f, "keen");
            Click(f, "button_onlineT_Click");
            Assert.Same(Get<TabPage>(f, "tabPage_OnlineT"), Get<TabControl>(f, "tabControl_1").SelectedTab);
            // Passing the type reads the static field, where the translation address is kept.
            Assert.Equal("http://translate.google.com/?hl=en&tab=wT#en/fa/", Get<string>(typeof(Form1), "OnlintTranslate_W"));
            Assert.True(Get<ComboBox>(f, "comboBox1").Items.Contains("keen"));
        });
    }
}
