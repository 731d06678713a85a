// Stand-in for the Windows Media movie writer: frames are handed to Debian's ffmpeg, which encodes
// them into the .wmv file when the movie is closed.
using System.Diagnostics;
using System.Runtime.InteropServices;

public unsafe struct CwmvFile
{
    public System.IntPtr process;
    public int width, height, frames;

    /// <summary>Starts ffmpeg reading raw RGBA frames of the given size into path.</summary>
    public void openFile(string path, int w, int h, int fps)
    {
        width = w; height = h;
        var info = new ProcessStartInfo("ffmpeg", $"-y -loglevel error -f rawvideo -pix_fmt rgba -s {w}x{h} -r {fps} -i - -vf vflip -c:v wmv2 \"{path}\"")
        { UseShellExecute = false, RedirectStandardInput = true };
        process = GCHandle.ToIntPtr(GCHandle.Alloc(Process.Start(info)));
    }

    /// <summary>Appends one bottom-up RGBA frame of the opened size.</summary>
    public void appendFrame(byte* rgba)
    {
        var stream = ((Process)GCHandle.FromIntPtr(process).Target).StandardInput.BaseStream;
        var row = new byte[width * 4];
        for (int y = 0; y < height; y++)
        {
            Marshal.Copy((System.IntPtr)(rgba + y * width * 4), row, 0, row.Length);
            stream.Write(row, 0, row.Length);
        }
        frames++;
    }

    /// <summary>Ends the stream and waits for ffmpeg to write the file.</summary>
    public void closeFile()
    {
        if (process == System.IntPtr.Zero) return;
        GCHandle handle = GCHandle.FromIntPtr(process);
        var p = (Process)handle.Target;
        p.StandardInput.Close();
        p.WaitForExit();
        handle.Free();
        process = System.IntPtr.Zero;
    }
}

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        /// <summary>CwmvFile destructor: closes an open movie.</summary>
        internal static void DestroyCwmvFile(CwmvFile* a) => a->closeFile();
    }
}
