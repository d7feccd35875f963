/*
 * Exercises word entry (Form2), editing from the grid, new dictionaries (CREATE_DIC) and backup,
 * all driven from Form1 on fresh data. AddWord opens Form2 through label3_Click, fills the English
 * and Persian boxes, saves and pumps messages so that Form1 catches up. Results are checked in two
 * places: the visible text of controls, and SQL on the NDIC files. The "ui" collection keeps these
 * tests from running in parallel with the other UI tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dictionary;
using Xunit;
using static App;

// Adding and editing words (Form2), new dictionaries (CREATE_DIC) and their backup
[Collection("ui")]
public class WordFormTests : IDisposable
{
    Form1 f;

    public WordFormTests() { FreshData(); }

    public void Dispose() { if (f != null) Ui(() => Close(f)); }

    /// <summary>
    /// Single fails on zero or several open forms of the type, so a form left open by an earlier
    /// step also breaks the test.
    /// </summary>
    static T Opened<T>() where T : Form { return Forms().OfType<T>().Single(); }

    static void AddWord(Form1 f, string en, string fa)
    {
        Click(f, "label3_Click");
        Form2 w = Opened<Form2>();
        Get<TextBox>(w, "textBox_EN").Text = en;
        Get<TextBox>(w, "textBox_FA").Text = fa;
        Click(w, "button_Save_Click");
        // The pump gives the save time to reach Form1 before the caller asserts.
        Pump(500);
    }

    [Fact]
    public void Added_words_are_saved_found_and_the_form_opens_again()
    {
        Ui(() =>
        {
            f = Start();
            AddWord(f, "brave", "شجاع");
            AddWord(f, "calm", "آرام");
            // group_concat follows the table's scan order, so insertion order puts brave before
            // calm.
            Assert.Equal("brave|شجاع;calm|آرام", Scalar("504 Essential Words.NDIC", "SELECT group_concat(ENword || '|' || FAword, ';') FROM words"));
            Assert.Equal("Existent Words  :  2", Text(f, "word_count_text"));
            Search(f, "cal");
            Assert.Contains("آرام", Text(f, "richTextBox_Fa"));
            // The trigger makes every later insert abort with this message, which turns the next
            // save into a failing one.
            Sql("504 Essential Words.NDIC", "CREATE TRIGGER full BEFORE INSERT ON words BEGIN SELECT RAISE(ABORT, 'database is full'); END;");
            // Finalizing pending garbage first keeps connections already dropped from inflating
            // the handle count taken as the baseline.
            GC.Collect(); GC.WaitForPendingFinalizers();
            int open = Handles("Dictionaries/504 Essential Words.NDIC");
            var said = AnswerDialogs();
            AddWord(f, "dark", "تاریک");   // a save that fails is said, and lets the file go
            Assert.Contains(said, s => s.Contains("database is full"));
            // An equal count means the failed save left no extra handle on the dictionary file.
            Assert.Equal(open, Handles("Dictionaries/504 Essential Words.NDIC"));
        });
    }

    [Fact]
    public void Editing_a_word_from_the_grid_loads_it_and_saves_the_change()
    {
        Words("brave", "شجاع", "bold", "calm", "آرام", "quiet");
        Ui(() =>
        {
            f = Start();
            DataGridView g = Get<DataGridView>(f, "dataGridView1");
            // Row 1 is calm, the second word inserted. The event args below point at the same
            // cell: column 0, row 1.
            g.CurrentCell = g.Rows[1].Cells[0];
            Click(f, "dataGridView1_CellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Form2 w = Opened<Form2>();
            Assert.Equal("calm", Text(w, "textBox_EN"));
            Assert.Equal("quiet", Text(w, "textBox_Syn"));
            Get<TextBox>(w, "textBox_FA").Text = "ساکت";
            Click(w, "button_Save_Click");
            Pump(500);
            Assert.Equal("brave|شجاع;calm|ساکت", Scalar("504 Essential Words.NDIC", "SELECT group_concat(ENword || '|' || FAword, ';') FROM words"));
            Search(f, "calm");
            Assert.Contains("ساکت", Text(f, "richTextBox_Fa"));
            // The counter in DAL is back to 0 once the edit form has saved.
            Assert.Equal(0, Get<int>(DAL, "One_InstanceForm2"));
        });
    }

    [Fact]
    public void New_dictionaries_are_listed_chosen_and_filled()
    {
        Ui(() =>
        {
            f = Start();
            Get<CheckBox>(f, "checkBox_DicSel").Checked = true;
            Pump(300);
            var said = AnswerDialogs();
            // A plain-text file with a dictionary's name, so creating "Notes" meets a file that is
            // not an SQLite database.
            File.WriteAllText(Dir + "/Dictionaries/Notes.NDIC", "Words to learn this week: brave, calm, red, dark, keen, jealous, abandon.");
            foreach (string name in new[] { "Animals", "Colours", "Notes" })   // Notes.NDIC is there and is no dictionary
            {
                Click(f, "label_newDictionary_Click");
                CREATE_DIC c = Opened<CREATE_DIC>();
                Get<TextBox>(c, "textBox_Name").Text = name;
                Click(c, "button_Create_Click");
            }
            Assert.Contains("لغت نامه جدید با موفقیت ساخته شد", said);
            // The error comes back as a dialog, and the zero handle count shows the failed open
            // released the file.
            Assert.Contains(said, s => s.StartsWith("file is not a database"));
            Assert.Equal(0, Handles("Dictionaries/Notes.NDIC"));
            ComboBox box = Get<ComboBox>(f, "comboBox2");
            Assert.True(box.Items.Contains("Animals.NDIC") && box.Items.Contains("Colours.NDIC"));
            box.SelectedItem = "Colours.NDIC";
            Pump(500);
            AddWord(f, "red", "قرمز");
            Search(f, "red");
            Assert.Equal("red", Text(f, "richTextBox_EN"));
            // Scalar returns text, so the count is compared as the string "1".
            Assert.Equal("1", Scalar("Colours.NDIC", "SELECT count(*) FROM words"));
        });
    }

    [Fact]
    public void Backup_copies_every_dictionary_to_the_chosen_folder()
    {
        Words("brave", "شجاع", "bold");
        Ui(() =>
        {
            f = Start();
            Click(f, "label1_Click");
            backup b = Opened<backup>();
            // A fresh GUID folder keeps runs from meeting an older backup.
            string to = Path.GetTempPath() + "backup-" + Guid.NewGuid();
            Get<FolderBrowserDialog>(b, "folderBrowserDialog1").SelectedPath = to;
            var said = AnswerDialogs();
            Click(b, "button_Backup_Click");
            Assert.Contains("پشتیبانگیری از لغت نامه ها با موفقیت انجام شد", said);
            // Each dictionary file, plus setting.NDIC, must be copied byte for byte under the same
            // name.
            foreach (string file in Directory.GetFiles(Dir + "/Dictionaries").Concat(new[] { Dir + "/setting.NDIC" }))
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(to + "/" + Path.GetFileName(file)));
            b.Close();
        });
    }
}
