using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORNEMEX;
using OpenGLForm;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORNEMEX.Tests
{
    /// <summary>Starts Form1 as Main does and reaches its parts the way its handlers do.</summary>
    public sealed class Viewer : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dornemex-" + Guid.NewGuid().ToString("N"));

        public Viewer() { Directory.CreateDirectory(Folder); }

        /// <summary>A viewer with MoleculeTests' peptide open.</summary>
        public static Viewer WithPeptide()
        {
            var v = new Viewer();
            v.Form.openFile(MoleculeTests.Peptide(v));
            return v;
        }

        public COpenGL GL => Get<COpenGL>("OpenGL");

        public T Get<T>(string field) => (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        /// <summary>Calls one of Form1's event handlers as its control would.</summary>
        public void Raise(string handler, EventArgs e) =>
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, e });

        public void Click(string handler) => Raise(handler, EventArgs.Empty);

        public void Key(Keys key) => Raise("Form1_KeyDown", new KeyEventArgs(key));

        /// <summary>Answers the next dialog of type T once it shows, as the user would.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }

        /// <summary>The control of type T with the given text, anywhere inside parent.</summary>
        public static T Find<T>(Control parent, string text) where T : Control =>
            parent.Controls.OfType<T>().FirstOrDefault(c => c.Text == text) ?? parent.Controls.Cast<Control>().Select(c => Find<T>(c, text)).FirstOrDefault(c => c != null);

        public string Pdb(string name, params string[] lines)
        {
            string file = Path.Combine(Folder, name);
            File.WriteAllLines(file, lines);
            return file;
        }

        /// <summary>An ATOM record at the PDB columns.</summary>
        public static string Atom(int serial, string name, string res, char chain, int resNum, float x, float y, float z, string element, string record = "ATOM  ") =>
            string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1,5} {2,-4} {3,3} {4}{5,4}    {6,8:F3}{7,8:F3}{8,8:F3}  1.00  0.00          {9,2}", record, serial, name, res, chain, resNum, x, y, z, element);

        /// <summary>Draws one frame and reads the pixel at the GL area's centre (r, g, b).</summary>
        public unsafe byte[] CentrePixel()
        {
            GL.render();
            byte* p = stackalloc byte[4];
            Module1.glReadPixels(Module1.ScreenWidth / 2, Module1.ScreenHeight / 2, 1, 1, 0x1908u, 0x1401u, p);
            return new[] { p[0], p[1], p[2] };
        }

        /// <summary>Draws one frame and reads the whole GL area (RGBA rows, bottom-up).</summary>
        public unsafe byte[] Frame()
        {
            GL.render();
            var frame = new byte[Module1.ScreenWidth * Module1.ScreenHeight * 4];
            fixed (byte* p = frame) Module1.glReadPixels(0, 0, Module1.ScreenWidth, Module1.ScreenHeight, 0x1908u, 0x1401u, p);
            return frame;
        }

        /// <summary>How many pixels of two frames differ in colour; against an empty array, how many are not black.</summary>
        public static int Differing(byte[] a, byte[] b)
        {
            int n = 0;
            for (int i = 0; i < a.Length; i += 4)
                if (a[i] != b[i] || a[i + 1] != b[i + 1] || a[i + 2] != b[i + 2]) n++;
            return n;
        }

        public static int Lit(byte[] frame) => Differing(frame, new byte[frame.Length]);

        public void Dispose()
        {
            Form.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
