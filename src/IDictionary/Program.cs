/*
 * Allows only one running copy through a named mutex created when the class initializes. It then
 * checks the Windows startup registry entry to decide whether the main form starts hidden in the
 * tray, and records that choice in DAL.Sys_Tray for other code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Media;

namespace Dictionary
{
    public delegate void Del_Display(DataTable dt);
    public delegate void Del_change();

    static class Program
    {

        
        static bool ok = false;     // receives whether we already have mutex or not
        /// <summary>
        /// Because initiallyOwned is true, ok is true only if this call created the mutex, so a
        /// second launch sees false.
        /// </summary>
        static Mutex m = new Mutex(true, "Renvoria-IDictionary-BaseCode", out ok);

        static string User = Environment.UserName;
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //-----------------------------
            if (ok == false)
            {
                // A second instance only shows this message and returns, leaving the first
                // instance untouched.
                MessageBox.Show("برنامه در حال اجراست - برای نمایش آن روی آیکون مربوطه در سیستم ترای دابل کلیک نمایید ", "پیغام");
            }

            else
            {
                Form1 f = new Form1();
                //---------------اگر بوت شود در مینیمایز اجرا شود و در تسک بار ظاهر نگر دد------------
                try
                {
                    // Registry failures are swallowed, so the form then starts visible and
                    // Sys_Tray is not set here.
                    Class_Registery R = new Class_Registery();
                    string rr = R.WIN_STARTUP_GET1("IDictionary");
                    // The hidden start applies only when the entry equals this exact per-user
                    // path. Any other value sets Sys_Tray to 0.
                    if (rr == "C:\\Users\\" + User + "\\IDictionary\\IDictionary.exe")
                    {
                        DAL.Sys_Tray = 1;
                        f.ShowInTaskbar = false;
                        f.Hide();
                        f.Visible = false;
                        f.WindowState = FormWindowState.Minimized;
                    }
                    else
                    {
                        DAL.Sys_Tray = 0;
                    }
                }
                catch
                {
                }

                if (ok == true)
                {
                    try
                    {
                        Application.Run(f);
                        // This keeps the mutex reachable until the form closes, so the garbage
                        // collector cannot release it early and let another instance start.
                        GC.KeepAlive(m);   // important!
                    }
                    catch (Exception H)
                    {
                        MessageBox.Show(H.ToString());
                    }
                }


            }

        }
    }
}
