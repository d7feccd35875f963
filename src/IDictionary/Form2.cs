/*
 * Adds or edits a row in the words table of the SQLite file named by DAL._dictionary_selecting,
 * kept under the Dictionaries folder beside the executable. On load in edit mode it reads the row
 * whose wordID is DAL.select_1 into ten text boxes. Save binds the same ten boxes as parameters to
 * an UPDATE or an INSERT, runs it, then asks the owning Form1 to refresh and closes. Closing by
 * any route resets DAL.One_InstanceForm2.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Dictionary
{
    // افزودن لغت (DAL.edit_num == 0) یا ویرایش لغت DAL.select_1 (DAL.edit_num == 1)
    public partial class Form2 : Form
    {
        /// <summary>
        /// Owning Form1, set through FormRInFormS; if the caller never assigns it, saving still
        /// works but no refresh happens.
        /// </summary>
        private Form1 f;

        public Form1 FormRInFormS
        {
            set { f = value; }
            get { return f; }
        }

        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // The title shows the file name up to its first dot, so "my.db" becomes "my".
            string[] my_programName = DAL._dictionary_selecting.Split('.');
            this.Text = "افزودن لغت : " + my_programName[0];
            if (DAL.edit_num == 1)
            {
                this.Text = "ویرایش لغت : " + my_programName[0];
                try
                {
                    Class_SQLite sql = new Class_SQLite();
                    sql.ConnectionData("Data Source=" + Application.StartupPath + "/Dictionaries/" + DAL._dictionary_selecting + ";Version=3;");
                    // The order of this column array fixes the word[0] to word[9] mapping below;
                    // any exception while reading goes to the message box and leaves the boxes as
                    // they were.
                    string[] word = sql.DataShow_DataReader("SELECT * FROM words WHERE wordID = @wordID", "@wordID", DAL.select_1,
                        new string[] { "ENword", "FAword", "synon", "pronun", "Example", "Exmean", "Reading", "Rmean", "Sound", "PhotoName" });
                    textBox_EN.Text = word[0];
                    textBox_FA.Text = word[1];
                    textBox_Syn.Text = word[2];
                    textBox_Pronun.Text = word[3];
                    textBox_Example.Text = word[4];
                    textBox_Exmean.Text = word[5];
                    textBox_Reading.Text = word[6];
                    textBox_Rmean.Text = word[7];
                    textBox_Sound.Text = word[8];
                    textBox_PhotoName.Text = word[9];
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "خطا");
                }
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Only the English word is required, and text that is only whitespace counts as empty.
            if (textBox_EN.Text.Trim() == "")
            {
                MessageBox.Show("لغت انگلیسی را وارد نمایید", "پیغام");
                return;
            }
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + Application.StartupPath + "/Dictionaries/" + DAL._dictionary_selecting + ";Version=3;");
            SQLiteCommand sc = new SQLiteCommand();
            try
            {
                if (DAL.edit_num == 1)
                {
                    sc.CommandText = "UPDATE words SET ENword=@p0,FAword=@p1,synon=@p2,pronun=@p3,Example=@p4,Exmean=@p5,Reading=@p6,Rmean=@p7,Sound=@p8,PhotoName=@p9 WHERE wordID=@w1";
                    // @w1 is bound only here, because only the UPDATE text names it.
                    sc.Parameters.AddWithValue("@w1", DAL.select_1);
                }
                else
                {
                    sc.CommandText = "INSERT INTO words (ENword,FAword,synon,pronun,Example,Exmean,Reading,Rmean,Sound,PhotoName) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)";
                }
                // Only the English word is trimmed before storing; every other field is saved
                // exactly as typed, blank included.
                sc.Parameters.AddWithValue("@p0", textBox_EN.Text.Trim());
                sc.Parameters.AddWithValue("@p1", textBox_FA.Text);
                sc.Parameters.AddWithValue("@p2", textBox_Syn.Text);
                sc.Parameters.AddWithValue("@p3", textBox_Pronun.Text);
                sc.Parameters.AddWithValue("@p4", textBox_Example.Text);
                sc.Parameters.AddWithValue("@p5", textBox_Exmean.Text);
                sc.Parameters.AddWithValue("@p6", textBox_Reading.Text);
                sc.Parameters.AddWithValue("@p7", textBox_Rmean.Text);
                sc.Parameters.AddWithValue("@p8", textBox_Sound.Text);
                sc.Parameters.AddWithValue("@p9", textBox_PhotoName.Text);
                sc.Connection = conn;
                conn.Open();
                sc.ExecuteNonQuery();
                conn.Close();
                sc.Dispose(); conn.Dispose();

                // Reached only after ExecuteNonQuery succeeds; on failure the catch keeps this
                // form open with the entered text intact.
                if (f != null) { f.Reset_Ok(); }
                this.Close();
            }
            catch (Exception ex)
            {
                sc.Dispose(); conn.Dispose();
                MessageBox.Show(ex.Message, "خطا");
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether from Save, Cancel or the window frame, so the flag is
            // always cleared.
            DAL.One_InstanceForm2 = 0;
        }
    }
}
