// Stand-in for WGL and GDI on Linux: the device context is a memory frame for the window, the GL
// context is a Mesa OSMesa context rendering into it, and SwapBuffers shows the frame on the
// window's parent form at the child window's position.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

/// <summary>A window's device context: its frame buffer, size and place on the parent.</summary>
public unsafe struct HDC__
{
    public IntPtr hwnd, parent, buffer;
    public int x, y, width, height, bufferWidth, bufferHeight;
}

public struct HGLRC__
{
    public IntPtr context;
}

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        private const string OSMesa = "libOSMesa.so.8";
        [DllImport(OSMesa)] private static extern IntPtr OSMesaCreateContextExt(uint format, int depthBits, int stencilBits, int accumBits, IntPtr sharelist);
        [DllImport(OSMesa)] private static extern byte OSMesaMakeCurrent(IntPtr ctx, IntPtr buffer, uint type, int width, int height);

        private static readonly Dictionary<IntPtr, IntPtr> deviceContexts = new Dictionary<IntPtr, IntPtr>();

        internal static HDC__* GetDC(IntPtr hwnd)
        {
            if (!deviceContexts.TryGetValue(hwnd, out IntPtr dc))
            {
                HDC__* d = (HDC__*)@new((ulong)sizeof(HDC__));
                d->hwnd = hwnd;
                deviceContexts[hwnd] = dc = (IntPtr)d;
            }
            return (HDC__*)dc;
        }

        /// <summary>SetWindowPos: places the window on its parent and sizes its frame.</summary>
        internal static void MoveWindow(HDC__* dc, IntPtr parent, int x, int y, int width, int height)
        {
            dc->parent = parent; dc->x = x; dc->y = y;
            dc->width = Math.Max(width, 1); dc->height = Math.Max(height, 1);
        }

        internal static HGLRC__* wglCreateContext(HDC__* dc)
        {
            HGLRC__* rc = (HGLRC__*)@new((ulong)sizeof(HGLRC__));
            rc->context = OSMesaCreateContextExt(0x1908 /* GL_RGBA */, 24, 0, 0, IntPtr.Zero);
            return rc;
        }

        /// <summary>Makes the context current on the window's frame, reallocating it after a resize.</summary>
        internal static int wglMakeCurrent(HDC__* dc, HGLRC__* rc)
        {
            if (dc->buffer == IntPtr.Zero || dc->bufferWidth != dc->width || dc->bufferHeight != dc->height)
            {
                delete((void*)dc->buffer);
                dc->buffer = (IntPtr)@new((ulong)(dc->width * dc->height * 4));
                dc->bufferWidth = dc->width; dc->bufferHeight = dc->height;
            }
            return OSMesaMakeCurrent(rc->context, dc->buffer, 0x1401 /* GL_UNSIGNED_BYTE */, dc->width, dc->height);
        }

        /// <summary>A bottom-up RGBA frame as an opaque top-down bitmap.</summary>
        internal static Bitmap ToBitmap(byte* rgba, int w, int h)
        {
            var bitmap = new Bitmap(w, h, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int row = 0; row < h; row++)
            {
                byte* src = rgba + (h - 1 - row) * w * 4, dst = (byte*)data.Scan0 + row * data.Stride;
                for (int i = 0; i < w; i++, src += 4, dst += 4) { dst[0] = src[2]; dst[1] = src[1]; dst[2] = src[0]; dst[3] = 255; }
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        /// <summary>Finishes the frame and draws it on the parent window (rows come bottom-up).</summary>
        internal static int SwapBuffers(HDC__* dc)
        {
            glFinish();
            if (dc->buffer == IntPtr.Zero || dc->parent == IntPtr.Zero) return 0;
            using (Bitmap frame = ToBitmap((byte*)dc->buffer, dc->bufferWidth, dc->bufferHeight))
            {
                try
                {
                    using (Graphics g = Graphics.FromHwnd(dc->parent)) g.DrawImageUnscaled(frame, dc->x, dc->y);
                }
                catch (Exception) { return 0; }
            }
            return 1;
        }
    }
}
