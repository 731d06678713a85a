// Stand-in for the C/C++ runtime and the Win32 calls the original native code made: operator
// new/delete on the process heap, memmove, strcpy_s, floorf, asinf, CopyFileA, exit,
// TerminateThread and the exception_ptr copy.
using System;
using System.Runtime.InteropServices;

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        /// <summary>operator new: zero-filled heap memory.</summary>
        internal static void* @new(ulong size)
        {
            void* p = (void*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1ul));
            for (ulong i = 0; i < size; i++) ((byte*)p)[i] = 0;
            return p;
        }

        internal static void delete(void* p)
        {
            if (p != null) Marshal.FreeHGlobal((IntPtr)p);
        }

        /// <summary>Placement delete: the storage belongs to the caller.</summary>
        internal static void delete(void* p, void* place) { }

        internal static void deleteArray(void* p) => delete(p);

        internal static void* memmove(void* dest, void* src, ulong count)
        {
            Buffer.MemoryCopy(src, dest, count, count);
            return dest;
        }

        /// <summary>Copies a terminated string; 34 (ERANGE) when it does not fit in size bytes.</summary>
        internal static int strcpy_s(sbyte* dest, ulong size, sbyte* src)
        {
            ulong n = 0;
            while (src[n] != 0) n++;
            if (n >= size) { if (size > 0) dest[0] = 0; return 34; }
            memmove(dest, src, n + 1);
            return 0;
        }

        internal static float floorf(float x) => (float)Math.Floor(x);
        internal static float asinf(float x) => (float)Math.Asin(x);

        /// <summary>Copies a file; nonzero on success as the Win32 call.</summary>
        internal static int CopyFileA(sbyte* from, sbyte* to, int failIfExists)
        {
            try { System.IO.File.Copy(new string(from), new string(to), failIfExists == 0); return 1; }
            catch (Exception) { return 0; }
        }

        internal static void __ExceptionPtrCopy(void* dest, void* src) => *(void**)dest = *(void**)src;

        internal static void exit(int code) => Environment.Exit(code);

        /// <summary>The flood-fill thread is a managed thread whose GCHandle is the handle.</summary>
        internal static int TerminateThread(void* handle, uint exitCode)
        {
            if (handle == null) return 0;
            var t = (System.Threading.Thread)GCHandle.FromIntPtr((IntPtr)handle).Target;
            t.Interrupt();
            return 1;
        }
    }
}
