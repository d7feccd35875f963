using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Dictionary;

// Drives the program in this process: fresh data beside the runner, Form1 as Program.Main makes it, the private
// controls and handlers by name, and the modal dialogs answered as a user would.
static class App
{
    public static readonly string Dir = Application.StartupPath;
    public static readonly Type DAL = typeof(Form1).Assembly.GetType("Dictionary.DAL");
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    // the tests' windows live on one thread, as the program's do: each test runs there
    static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    /// <summary>
    /// Starts one background STA thread that runs queued actions in order, so every window the
    /// tests make lives on that one thread. Being a background thread, it does not keep the test
    /// process alive.
    /// </summary>
    static App()
    {
        var ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
    }

    /// <summary>
    /// Blocks the calling test until the action has run on the window thread. An exception thrown
    /// there is rethrown here with its own stack trace, so a failing assert is reported where it
    /// failed.
    /// </summary>
    public static void Ui(Action test)
    {
        Exception err = null;
        var done = new ManualResetEvent(false);
        work.Add(() =>
        {
            // Every exception is caught so that done is always set; without this the caller would
            // wait forever.
            try { test(); } catch (Exception e) { err = e; }
            done.Set();
        });
        done.WaitOne();
        if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
    }

    public static void FreshData()
    {
        // CreateDirectory does nothing on a folder that exists. Emptying each folder keeps
        // pictures and sounds from one test out of the next.
        foreach (string d in new[] { "Dictionaries", "Photos", "Sounds", "Example Sounds" })
        {
            Directory.CreateDirectory(Dir + "/" + d);
            foreach (string f in Directory.GetFiles(Dir + "/" + d)) File.Delete(f);
        }
        foreach (string n in new[] { "504 Essential Words", "Public-Dictionary", "Biology-Dictionary", "Computer-Dictionary" })
            Sql(n + ".NDIC", File.ReadAllText(Dir + "/Data/words.sql"));
        // The old file is deleted first so setting.sql runs on an empty database, not on tables
        // left by an earlier test.
        File.Delete(Dir + "/setting.NDIC");
        // The "../" climbs out of the Dictionaries prefix that Sql adds, so this reaches
        // setting.NDIC beside the runner.
        Sql("../setting.NDIC", File.ReadAllText(Dir + "/Data/setting.sql"));
        File.Copy(Dir + "/Data/setting.ini", Dir + "/setting.ini", true);
        // The DAL statics outlive any Form1 in this process, so they are put back by hand.
        Set(DAL, "_dictionary_selecting", "504 Essential Words.NDIC");
        Set(DAL, "One_InstanceForm2", 0);
        Set(DAL, "One_InstanceOptionForm", 0);
        Set(DAL, "Sys_Tray", 0);
        Form1.Exit_Num = 0;
        // no Run key: Form1 shows no splash thread beside the tests' (Mono's windows want one thread)
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Run", false);
    }

    // runs SQL on a dictionary in Dictionaries (or ../setting.NDIC)
    public static void Sql(string dictionary, string text)
    {
        using (var conn = new SQLiteConnection("Data Source=" + Dir + "/Dictionaries/" + dictionary + ";Version=3;"))
        {
            conn.Open();
            new SQLiteCommand(text, conn).ExecuteNonQuery();
        }
    }

    public static string Scalar(string dictionary, string text)
    {
        using (var conn = new SQLiteConnection("Data Source=" + Dir + "/Dictionaries/" + dictionary + ";Version=3;"))
        {
            conn.Open();
            // A NULL result, or no row at all, comes back as an empty string.
            return Convert.ToString(new SQLiteCommand(text, conn).ExecuteScalar());
        }
    }

    /// <summary>
    /// Takes its arguments in threes, as English word, meaning, synonym; a length that is not a
    /// multiple of 3 throws. Each word's example becomes "use &lt;word&gt; here".
    /// </summary>
    public static void Words(params string[] en_fa_syn)
    {
        for (int i = 0; i < en_fa_syn.Length; i += 3)
            Sql("504 Essential Words.NDIC", string.Format("INSERT INTO words (ENword,FAword,synon,pronun,Sound,Example,Exmean,Reading,Rmean,PhotoName) " +
                "VALUES ('{0}','{1}','{2}','','','use {0} here','','','','')", en_fa_syn[i], en_fa_syn[i + 1], en_fa_syn[i + 2]));
    }

    public static Form1 Start()
    {
        Form1 f = new Form1();
        IntPtr handle = f.Handle;   // Mono makes the form's handle after its children's: Output's InvokeRequired must see it
        f.Show();
        // An empty count still reads "Existent Words  :  ", so the wait lasts until a number
        // follows it.
        WaitFor(() => !Get<Label>(f, "Loading").Visible && Get<ComboBox>(f, "comboBox2").SelectedIndex >= 0 && Text(f, "word_count_text") != "Existent Words  :  ");
        Pump(300);
        return f;
    }

    public static void Close(Form1 f)
    {
        // With Exit_Num at 0, Close only hides the form to the tray, as the closing test shows.
        Form1.Exit_Num = 1;
        Get<NotifyIcon>(f, "notifyIcon1").Dispose();   // not left to Mono's finalizer, which wants the display
        // Other open forms are closed before Form1.
        foreach (Form o in Forms()) if (o != f) o.Close();
        f.Close();
        Pump(100);
    }

    public static void Search(Form1 f, string word)
    {
        Get<ComboBox>(f, "comboBox1").Text = word;
        Pump(700);
    }

    public static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        // DoEvents keeps the window handling its messages while the test waits; a plain Sleep
        // would freeze it.
        while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
    }

    public static void WaitFor(Func<bool> done, int ms = 8000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (!done())
        {
            if (DateTime.Now > end) throw new TimeoutException("the program did not get there");
            Application.DoEvents(); Thread.Sleep(10);
        }
    }

    public static T Get<T>(object o, string name)
    {
        // When a Type is passed, the field is static and is read with a null target. A misspelt
        // name makes GetField return null, which ends in a NullReferenceException.
        Type t = o as Type ?? o.GetType();
        return (T)t.GetField(name, All).GetValue(o is Type ? null : o);
    }

    public static void Set(object o, string name, object value)
    {
        Type t = o as Type ?? o.GetType();
        t.GetField(name, All).SetValue(o is Type ? null : o, value);
    }

    public static string Text(object o, string control) { return Get<Control>(o, control).Text; }

    // a click: the handler wired to the control, with the program's own arguments
    public static void Click(object o, string handler, EventArgs e = null)
    {
        // The handler gets the form as its sender, not the control it is wired to.
        MethodInfo m = o.GetType().GetMethod(handler, All);
        m.Invoke(o, new object[] { o, e ?? EventArgs.Empty });
        Pump(200);
    }

    public static List<Form> Forms()
    {
        var l = new List<Form>();
        // Copied into a list so that forms closing during a loop do not change the collection
        // being walked.
        foreach (Form o in Application.OpenForms) l.Add(o);
        return l;
    }

    // answers each modal dialog the program opens with OK, after letting prepare set it up (a path, files);
    // the message boxes' texts are kept in said
    static System.Windows.Forms.Timer answering;

    public static List<string> AnswerDialogs(Action<Form> prepare = null)
    {
        var said = new List<string>();
        var seen = new List<Form>();
        // Only one answering timer runs at a time. Calling this again stops the earlier one, and
        // its list gets no more texts.
        if (answering != null) answering.Dispose();
        var t = answering = new System.Windows.Forms.Timer { Interval = 200 };
        bool busy = false;
        t.Tick += (s, e) =>
        {
            // Answering a modal can pump messages and fire Tick again inside this handler; the
            // flag stops that nested run.
            if (busy) return;
            busy = true;
            foreach (Form d in Forms())
                if (d.Modal && !seen.Contains(d)) seen.Add(d);   // answered at the next tick, once it is up
                else if (d.Modal)
                {
                    FieldInfo text = d.GetType().GetField("msgbox_text", All);
                    if (text != null) said.Add((string)text.GetValue(d));
                    if (prepare != null) prepare(d);
                    // With no AcceptButton, setting DialogResult still closes the modal.
                    if (d.AcceptButton != null) d.AcceptButton.PerformClick(); else d.DialogResult = DialogResult.OK;
                }
            busy = false;
        };
        t.Start();
        return said;
    }

    // how many handles this process holds open on a file, as /proc lists them
    public static int Handles(string file)
    {
        var ls = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ls", "-l /proc/" +
            System.Diagnostics.Process.GetCurrentProcess().Id + "/fd") { RedirectStandardOutput = true, UseShellExecute = false });
        string[] lines = ls.StandardOutput.ReadToEnd().Split('\n');
        ls.WaitForExit();
        // Any name ending in "/" plus file counts, so a file of that name in another folder counts
        // too.
        return Array.FindAll(lines, l => l.EndsWith("/" + file)).Length;
    }

    public static string Capture(Action act, int ms = 1500)
    {
        var w = new StringWriter();
        TextWriter old = Console.Out;
        // Synchronized because the program may write from other threads while the test runs.
        Console.SetOut(TextWriter.Synchronized(w));
        // The pump after act catches output that handlers write later. The old writer comes back
        // even when act throws.
        try { act(); Pump(ms); }
        finally { Console.SetOut(old); }
        return w.ToString();
    }
}
