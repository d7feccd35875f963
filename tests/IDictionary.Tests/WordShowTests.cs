/*
 * Drives the options form (Form3) and the word show it configures on Form1, over three words with
 * wordIDs 1 to 3. Options opens Form3, turns the show on in seconds with interval 1, sets the
 * range 1 to 3, ticks any extra check boxes and applies. Applying writes setting.ini and sets
 * timer_animation. Show calls the timer's tick handler directly rather than waiting out the
 * interval, then pumps 200 ms and records what is on screen. Depending on the options, a word
 * appears in a TaskBarNotify popup or as a tray balloon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dictionary;
using Microsoft.Win32;
using Xunit;
using static App;

// The options (Form3) and the word show they drive
[Collection("ui")]
public class WordShowTests : IDisposable
{
    Form1 f;

    public WordShowTests()
    {
        FreshData();
        Words("abandon", "رها کردن", "leave", "keen", "مشتاق", "eager", "jealous", "حسود", "envious");
    }

    public void Dispose() { if (f != null) Ui(() => Close(f)); }

    // the options as a user sets them: a word every 10 seconds, wordIDs 1 to 3
    static void Options(Form1 f, params string[] checks)
    {
        Click(f, "label7_Click_1");
        Form3 o = Forms().OfType<Form3>().Single();
        Get<CheckBox>(o, "checkBox_WordShow").Checked = true;
        Get<CheckBox>(o, "checkBox_Second").Checked = true;
        Get<NumericUpDown>(o, "numericUpDown_Time").Value = 1;
        Get<NumericUpDown>(o, "numericUpDown_Count1").Value = 1;
        Get<NumericUpDown>(o, "numericUpDown_Count2").Value = 3;
        Get<NumericUpDown>(o, "numericUpDown_SysTime").Value = 30;
        foreach (string c in checks) Get<CheckBox>(o, c).Checked = true;
        Click(o, "button_Apply_Click");
    }

    /// <summary>
    /// Earlier popups can still be open, so the newest one is taken as current.
    /// </summary>
    static TaskBarNotify Popup() { return Forms().OfType<TaskBarNotify>().Last(); }

    static List<string> Show(Form1 f, int times, Func<string> what)
    {
        var shown = new List<string>();
        // Each pass is one tick followed by a 200 ms pump, so a run of 4 stands for 40 seconds of
        // show without waiting.
        for (int i = 0; i < times; i++) { f.timer_animation_Tick(f, EventArgs.Empty); Pump(200); shown.Add(what()); }
        return shown;
    }

    [Fact]
    public void Popup_shows_words_1_to_3_in_turn_every_10_seconds()
    {
        Ui(() =>
        {
            f = Start();
            Options(f, "checkBox_TaskNotify");
            IniFile ini = new IniFile(Dir + "/setting.ini");
            Assert.Equal("1|true", ini.IniReadValue("Word_Show", "Word_Show_1") + "|" + ini.IniReadValue("Word_Show", "Show_Second"));
            // With seconds on, an interval value of 1 gives 10000 ms.
            Assert.Equal(10000, Get<Timer>(f, "timer_animation").Interval);
            Assert.True(Get<Timer>(f, "timer_animation").Enabled);
            // The fourth tick runs past wordID 3 and wraps back to 1.
            Assert.Equal(new[] { "1 - abandon|رها کردن", "2 - keen|مشتاق", "3 - jealous|حسود", "1 - abandon|رها کردن" },
                Show(f, 4, () => Text(Popup(), "textBox_En") + "|" + Text(Popup(), "richTextBox_ef")));
        });
    }

    [Fact]
    public void Meaning_and_synonyms_alternate_by_rounds_and_random_shows_each_word()
    {
        Ui(() =>
        {
            f = Start();
            Options(f, "checkBox_TaskNotify", "checkBox_EnFa");
            // Five ticks: the first round shows the three meanings, and the second round switches
            // to synonyms, so leave and eager follow.
            Assert.Equal(new[] { "رها کردن", "مشتاق", "حسود", "leave", "eager" }, Show(f, 5, () => Text(Popup(), "richTextBox_ef")));
            Options(f, "checkBox_TaskNotify", "checkBox_Random");
            // Sorting drops the order, so the check only proves that three random ticks show each
            // word once.
            Assert.Equal(new[] { "1 - abandon", "2 - keen", "3 - jealous" }, Show(f, 3, () => Text(Popup(), "textBox_En")).OrderBy(w => w));
        });
    }

    [Fact]
    public void In_the_popup_next_previous_skip_stop_spelling_fonts_and_a_click_work()
    {
        Ui(() =>
        {
            f = Start();
            Options(f, "checkBox_TaskNotify", "checkBox_TextEn");
            // A one-second meaning delay is written straight to the ini after applying, so the
            // next popups use it.
            new IniFile(Dir + "/setting.ini").IniWriteValue("Word_Show", "Show_SysMeanTime", "1");
            Show(f, 2, () => "");
            TaskBarNotify p = Popup();
            WaitFor(() => Text(p, "richTextBox_ef") == "مشتاق");   // the meaning a second later
            Click(p, "button_Priew_Click");
            Assert.Equal("1 - abandon", Text(p, "textBox_En"));
            Click(p, "button_Next_Click");
            Assert.Equal("2 - keen", Text(p, "textBox_En"));
            Click(p, "button_stop_Click");
            Assert.False(Get<Timer>(p, "timer1").Enabled);
            Click(p, "button_TextSpell_Click");
            WaitFor(() => Text(p, "textBox_En") == " keen_");
            // The font and colour dialogs opened below get answered so that their handlers reach
            // the point of saving.
            var said = AnswerDialogs();
            Click(p, "تنظیمفونتEnToolStripMenuItem_Click");
            Click(p, "رنگپسزمینهToolStripMenuItem_Click");
            IniFile ini = new IniFile(Dir + "/setting.ini");
            // The chosen font name and back colour must be the values stored in the ini.
            Assert.Equal(Get<TextBox>(p, "textBox_En").Font.Name, ini.IniReadValue("Word_Show_Fonts", "FONT_VALUE_T1"));
            Assert.Equal(Get<Panel>(p, "panel_Main").BackColor.ToArgb().ToString(), ini.IniReadValue("Word_Show_Fonts", "Back_ColorName_1"));
            // These are changed before skipping, so the next popup has no English-text timer and a
            // five-second meaning delay.
            ini.IniWriteValue("Word_Show", "TimerTextEn", "false");
            ini.IniWriteValue("Word_Show", "Show_SysMeanTime", "5");
            Click(p, "label_spik_Click");
            Assert.Equal("3 - jealous", Text(Popup(), "textBox_En"));
            Click(Popup(), "textBox_En_Click");   // before the meaning's time: it shows at once, and next/previous work
            Assert.Equal("حسود", Text(Popup(), "richTextBox_ef"));
            Assert.True(Get<Button>(Popup(), "button_Next").Enabled && Get<Button>(Popup(), "button_Priew").Enabled);
            // A second click on the word carries it to the main form.
            Click(Popup(), "textBox_En_Click");
            Pump(500);
            Assert.Equal("jealous", Text(f, "richTextBox_EN"));
            var moves = new List<DateTime>();   // a popup slides in from below the screen, seen as it goes
            var slide = new TaskBarNotify();
            slide.LocationChanged += (s, e) => moves.Add(DateTime.Now);
            slide.Show();
            // More than 150 ms between the first and last move shows that the slide is animated
            // rather than a jump.
            Assert.True((moves.Last() - moves.First()).TotalMilliseconds > 150);
            slide.Close();
        });
    }

    [Fact]
    public void Without_the_popup_the_word_comes_as_a_balloon_whose_click_shows_it()
    {
        Ui(() =>
        {
            f = Start();
            // With no popup box ticked, the word goes to the tray balloon instead.
            Options(f);
            Show(f, 2, () => "");
            NotifyIcon tray = Get<NotifyIcon>(f, "notifyIcon1");
            Assert.Equal("2 - keen", tray.BalloonTipTitle);
            Assert.Equal("مشتاق", tray.BalloonTipText);
            Assert.Empty(Forms().OfType<TaskBarNotify>());
            Click(f, "notifyIcon1_BalloonTipClicked");
            Pump(500);
            Assert.Equal("keen", Text(f, "richTextBox_EN"));
        });
    }

    [Fact]
    public void With_pronunciation_on_each_shown_word_is_spoken()
    {
        Ui(() =>
        {
            f = Start();
            Options(f, "checkBox_Tallafoz");
            // Capture is called with 2500 here, as with the other spoken-word check.
            string said = Capture(() => Show(f, 1, () => ""), 2500);
            Assert.Contains("SpVoice.Speak: abandon", said);
        });
    }

    [Fact]
    public void Options_come_back_and_start_with_Windows_starts_hidden_in_the_tray()
    {
        Ui(() =>
        {
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run");   // Windows has it, Mono not
            f = Start();
            Assert.NotNull(Get<System.Threading.Thread>(f, "SplashS"));   // no entry yet: a plain start shows the splash
            Options(f, "checkBox_Random", "checkBox_Startup");
            Close(f);
            f = Start();
            Click(f, "label7_Click_1");
            Form3 o = Forms().OfType<Form3>().Single();
            Assert.True(Get<CheckBox>(o, "checkBox_Random").Checked && Get<CheckBox>(o, "checkBox_Startup").Checked);
            Assert.Equal(3, Get<NumericUpDown>(o, "numericUpDown_Count2").Value);
            o.Close();
            Close(f);
            // Cleared so that Dispose does not close the form a second time.
            f = null;
            bool hidden = false;
            // Main blocks inside its message loop, so this timer ends the run. After two seconds
            // it records whether the form is hidden with Sys_Tray at 1, disposes the tray icon,
            // sets Exit_Num and closes Form1.Current so that Main can return.
            var t = new Timer { Interval = 2000 };
            t.Tick += (s, e) =>
            {
                t.Stop();
                hidden = !Form1.Current.Visible && Get<int>(DAL, "Sys_Tray") == 1;
                Get<NotifyIcon>(Form1.Current, "notifyIcon1").Dispose();
                Form1.Exit_Num = 1;
                Form1.Current.Close();
            };
            t.Start();
            // Program is not public, so Main is found by reflection and invoked with no arguments.
            typeof(Form1).Assembly.GetType("Dictionary.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(hidden);
        });
    }
}
