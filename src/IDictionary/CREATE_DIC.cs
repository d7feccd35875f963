/*
 * Creates a new, empty SQLite dictionary file from the name typed by the user, by running the SQL
 * script in Data/words.sql against it. It then calls back into the Form1 set through FormCInFormS
 * and closes itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace Dictionary
{
    // ساخت لغت نامه جدید و خالی در پوشه Dictionaries
    public partial class CREATE_DIC : Form
    {
        /// <summary>
        /// Optional reference to the calling Form1; null means no callback after creation.
        /// </summary>
        private Form1 f;

        public Form1 FormCInFormS
        {
            set { f = value; }
            get { return f; }
        }

        public CREATE_DIC()
        {
            InitializeComponent();
        }

        private void button_Create_Click(object sender, EventArgs e)
        {
            string name = textBox_Name.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("نام لغت نامه را وارد نمایید", "پیغام");
                return;
            }
            // The trimmed name becomes the file name, so "Animals" gives
            // StartupPath/Dictionaries/Animals.NDIC.
            string file = Application.StartupPath + "/Dictionaries/" + name + ".NDIC";
            // System.Data.SQLite creates the database file on Open if it is missing, so the file
            // only appears once the connection opens below.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + file + ";Version=3;");
            SQLiteCommand command = new SQLiteCommand(conn);
            try
            {
                // The script is read before Open, so a missing script throws before any .NDIC file
                // is created; ExecuteNonQuery runs the whole script text in one call.
                command.CommandText = File.ReadAllText(Application.StartupPath + "/Data/words.sql");
                conn.Open();
                command.ExecuteNonQuery();
                conn.Close();
                command.Dispose(); conn.Dispose();

                if (f != null) { f.ShowAll_Dictionaries(); }
                MessageBox.Show("لغت نامه جدید با موفقیت ساخته شد", "پیغام");
                this.Close();
            }
            catch (Exception ex)
            {
                // The command and connection are disposed on failure too, so the file handle is
                // released before the error message is shown.
                command.Dispose(); conn.Dispose();
                MessageBox.Show(ex.Message, "خطا");
            }
        }
    }
}
