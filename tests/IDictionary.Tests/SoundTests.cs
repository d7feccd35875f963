/*
 * Checks the word sound buttons of Form1 against fresh data holding two words. Each test starts
 * the form through Ui, searches a word, clicks a sound handler and counts entries in the captured
 * output. Media-control runs stand for a played file, and SpVoice entries stand for speech.
 * Dispose closes the form.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Dictionary;
using Xunit;
using static App;

// A press plays the word's file once, or speaks the word once
[Collection("ui")]
public class SoundTests : IDisposable
{
    Form1 f;

    public SoundTests()
    {
        FreshData();
        Words("keen", "مشتاق", "eager", "jealous", "حسود", "envious");
    }

    public void Dispose() { if (f != null) Ui(() => Close(f)); }

    /// <summary>
    /// The needle is escaped so that dots and slashes in paths match literally, so "keen.wav"
    /// cannot match "keenXwav"; Matches counts non-overlapping hits.
    /// </summary>
    static int Count(string text, string what) { return Regex.Matches(text, Regex.Escape(what)).Count; }

    [Fact]
    public void A_word_with_a_file_plays_it_once_and_the_example_plays_from_Example_Sounds()
    {
        // Both files only need to exist for "keen" to count as recorded, so the content is just
        // the four-byte RIFF tag.
        File.WriteAllText(Dir + "/Sounds/keen.wav", "RIFF");
        File.WriteAllText(Dir + "/Example Sounds/keen.wav", "RIFF");
        Ui(() =>
        {
            f = Start();
            Search(f, "keen");
            string said = Capture(() => Click(f, "button_sound_Click"));
            Assert.Equal(1, Count(said, "IMediaControl.Run: " + Dir + "/Sounds/keen.wav"));
            // No speech entry shows the file took the place of the voice instead of playing
            // alongside it.
            Assert.Equal(0, Count(said, "SpVoice"));
            said = Capture(() => Click(f, "button_Sound2_Click"));
            Assert.Equal(1, Count(said, "IMediaControl.Run: " + Dir + "/Example Sounds/keen.wav"));
        });
    }

    [Fact]
    public void A_word_without_a_file_is_spoken_once()
    {
        Ui(() =>
        {
            f = Start();
            Search(f, "jealous");
            string said = Capture(() => Click(f, "button_sound_Click"), 2500);
            Assert.Equal(1, Count(said, "SpVoice.Speak: jealous"));
            Assert.Equal(0, Count(said, "IMediaControl.Run"));
        });
    }
}
