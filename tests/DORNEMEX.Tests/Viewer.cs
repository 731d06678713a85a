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

        public void Click(string handler) =>
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });

        public void Key(Keys key) =>
            typeof(Form1).GetMethod("Form1_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, new KeyEventArgs(key) });

        /// <summary>Answers the next dialog of type T once it shows, as the user would.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }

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

        public void Dispose()
        {
            Form.Dispose();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
