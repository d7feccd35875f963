// Stand-in for SpeechLib, the interop of Windows' SAPI speech engine, which is not on this machine.
// It speaks nothing: SpVoice.Speak writes the text it was asked to speak to standard output.
using System;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1
    }

    public class SpVoice
    {
        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            Console.WriteLine("SpVoice.Speak: " + Text);
            return 1;
        }

        public bool WaitUntilDone(int msTimeout)
        {
            return true;
        }
    }
}
