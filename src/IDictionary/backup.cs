/*
 * Copies every file directly inside Dictionaries, and then setting.NDIC, into a folder the user
 * picks, overwriting files with the same name. A progress bar advances one step per file. Any
 * exception stops the copying, restores the cursor and shows the exception message.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Dictionary
{
    // پشتیبان گیری از لغت نامه ها (Dictionaries و setting.NDIC) در پوشه انتخابی
    public partial class backup : Form
    {
        public backup()
        {
            InitializeComponent();
        }

        private void button_Backup_Click(object sender, EventArgs e)
        {
            try
            {
                folderBrowserDialog1.Description = "   : یک پوشه برای انجام عملیات پشتیبان گیری انتخاب نمایید   ";
                folderBrowserDialog1.ShowNewFolderButton = true;

                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    progressBar_Backup.Visible = true;

                    string SaveFoderPath = folderBrowserDialog1.SelectedPath;
                    // Does nothing if the chosen folder already exists.
                    Directory.CreateDirectory(SaveFoderPath);

                    // GetFiles lists only the top level of Dictionaries, so subfolders are not
                    // backed up.
                    FileInfo[] files = new DirectoryInfo(Application.StartupPath + "/Dictionaries").GetFiles();
                    // The extra step is for setting.NDIC. With 3 dictionary files, Maximum is 4
                    // and the bar goes 1, 2, 3, 4.
                    progressBar_Backup.Maximum = files.Length + 1;

                    int j = 0;
                    foreach (FileInfo file in files)
                    {
                        File.Copy(file.FullName, SaveFoderPath + "/" + file.Name, true);
                        progressBar_Backup.Value = ++j;
                    }
                    // setting.NDIC is copied last. If it is missing, the dictionaries already
                    // copied stay in the target folder and the exception message is shown.
                    File.Copy(Application.StartupPath + "/setting.NDIC", SaveFoderPath + "/setting.NDIC", true);
                    progressBar_Backup.Value = ++j;

                    this.Cursor = Cursors.Default;
                    // Blocks the UI thread for 300 ms with the bar full before the message box
                    // opens.
                    System.Threading.Thread.Sleep(300);

                    MessageBox.Show("پشتیبانگیری از لغت نامه ها با موفقیت انجام شد", "پیغام");
                    // Hides and resets the bar so that the next backup starts again from zero.
                    progressBar_Backup.Visible = false;
                    progressBar_Backup.Value = 0;
                }
            }
            catch (Exception ex)
            {
                // The cursor is restored here too, because an exception skips the restore on the
                // success path.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "خطا");
            }
        }
    }
}
