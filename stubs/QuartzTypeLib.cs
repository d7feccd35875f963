// Stand-in for QuartzTypeLib, the interop of Windows' DirectShow player, which is not on this machine.
// It plays nothing: RenderFile throws when the file is not there, as the real one does,
// and IMediaControl.Run writes the file it would play to standard output.
using System;
using System.IO;

namespace QuartzTypeLib
{
    public interface IMediaControl
    {
        void Run();
        void Stop();
        void RenderFile(string strFilename);
    }

    public interface FilgraphManager : IMediaControl
    {
    }

    public interface IBasicAudio
    {
    }

    public interface IVideoWindow
    {
        int Owner { get; set; }
        int WindowStyle { get; set; }
        int Visible { get; set; }
        void SetWindowPosition(int Left, int Top, int Width, int Height);
    }

    public interface IMediaEvent
    {
    }

    public interface IMediaEventEx : IMediaEvent
    {
        void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData);
    }

    public interface IMediaPosition
    {
    }

    public class FilgraphManagerClass : FilgraphManager, IBasicAudio, IVideoWindow, IMediaEventEx, IMediaPosition
    {
        string file;

        public void RenderFile(string strFilename)
        {
            if (!File.Exists(strFilename))
                throw new FileNotFoundException("Cannot render the file", strFilename);
            file = strFilename;
        }

        public void Run()
        {
            Console.WriteLine("IMediaControl.Run: " + file);
        }

        public void Stop()
        {
        }

        public int Owner { get; set; }
        public int WindowStyle { get; set; }
        public int Visible { get; set; }

        public void SetWindowPosition(int Left, int Top, int Width, int Height)
        {
        }

        public void SetNotifyWindow(int hwnd, int lMsg, int lInstanceData)
        {
        }
    }
}
