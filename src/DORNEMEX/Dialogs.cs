/*
 * Small WinForms windows for the viewer: an about box, a dialog for the probe radius, a moveable
 * message box with two subclasses, a progress window shown while a protein loads, a help window
 * and a frame-rate counter. Each form builds its controls in its constructor. Buttons carry
 * DialogResult values, so ShowDialog returns OK or Cancel, and AcceptButton and CancelButton bind
 * them to Enter and Escape. Callers work through small setters and properties, such as probeRadius
 * and setStatus, rather than reaching into the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORNEMEX
{
    /// <summary>Help > About.</summary>
    public class About : Form
    {
        public About()
        {
            Text = "About";
            ClientSize = new Size(300, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // The version is read at run time from the assembly's product version, so the text
            // needs no change when the version changes.
            Controls.Add(new Label { Text = "Molecular viewer with haptic probe" + Environment.NewLine + "Version " + Application.ProductVersion, Location = new Point(12, 12), AutoSize = true });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(210, 75) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary>File > Modify Probe Size: the probe radius in Å.</summary>
    public class ProbeSizeDialog : Form
    {
        /// <summary>
        /// Range 0.1 to 10 Å in steps of 0.1. The 1.52 default matches the radius COpenGL gives the
        /// haptics when it starts.
        /// </summary>
        private readonly NumericUpDown radius = new NumericUpDown { DecimalPlaces = 2, Increment = 0.1m, Minimum = 0.1m, Maximum = 10m, Value = 1.52m, Location = new Point(150, 12) };

        public ProbeSizeDialog()
        {
            Text = "Probe Size";
            ClientSize = new Size(280, 90);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.Add(new Label { Text = "Probe radius (Å):", Location = new Point(12, 14), AutoSize = true });
            Controls.Add(radius);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 52) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(192, 52) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public float probeRadius
        {
            // Reads the typed text rather than Value, so a number typed but not yet committed
            // still counts, clamped to the range: typed "12" gives 10, typed "0.05" gives 0.1.
            // Text that does not parse falls back to Value.
            get { return (float)(decimal.TryParse(radius.Text, out decimal typed) ? Math.Min(radius.Maximum, Math.Max(radius.Minimum, typed)) : radius.Value); }
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside 0.1 to 10, so
            // callers must keep to that range.
            set { radius.Value = (decimal)value; }
        }
    }

    /// <summary>A message box the user can move, with an optional picture.</summary>
    public class MoveableMessageBoxDialog : Form
    {
        private readonly Label message = new Label { Location = new Point(60, 12), Size = new Size(320, 80) };
        private readonly PictureBox picture = new PictureBox { Location = new Point(12, 12), Size = new Size(40, 40), Image = SystemIcons.Information.ToBitmap() };

        public MoveableMessageBoxDialog()
        {
            ClientSize = new Size(400, 140);
            Controls.Add(picture);
            Controls.Add(message);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(310, 105) };
            Controls.Add(ok);
            AcceptButton = ok;
            // With Manual start, the form opens at whatever Location the caller sets rather than
            // being centred.
            StartPosition = FormStartPosition.Manual;
        }

        /// <summary>
        /// These setters let subclasses and callers fill in the title, text and icon without
        /// reaching the private controls.
        /// </summary>
        public void setMessageTitle(string title) => Text = title;
        public void setPictureVisibility(bool visible) => picture.Visible = visible;
        public void setMessageText(string text) => message.Text = text;
    }

    /// <summary>A moveable message box for warnings that offer a reset.</summary>
    public class MoveMessageBoxWithReset : MoveableMessageBoxDialog
    {
    }

    /// <summary>Shown when the haptic loop runs too slowly for the device.</summary>
    public class SlowHapticErrorBox : MoveableMessageBoxDialog
    {
        public SlowHapticErrorBox()
        {
            setMessageTitle("Haptics");
            setMessageText("The haptic loop is running too slowly; reduce the graphics quality.");
        }
    }

    /// <summary>Shown while a protein is being processed after it is read.</summary>
    public class InitialProcessingView : Form
    {
        private readonly Label status = new Label { Location = new Point(12, 12), Size = new Size(300, 40), Text = "Processing protein..." };

        public InitialProcessingView()
        {
            Text = "Processing";
            ClientSize = new Size(330, 60);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without a control box the user cannot close the window; whoever shows it must close
            // it, as openFile does after loading.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(status);
        }

        public void setStatus(string text)
        {
            status.Text = text;
            // Refresh repaints at once, so the new status shows even while loading keeps the UI
            // thread busy and no paint messages are handled.
            status.Refresh();
        }
    }
}

namespace MolecularViewingHaptics
{
    /// <summary>The program's help: menus, tabs and keys.</summary>
    public class HelpClass : Form
    {
        /// <summary>
        /// Keys is placed after Contents in the text box, so the keys section starts at offset
        /// Contents.Length, which showIndex_Click uses to jump there.
        /// </summary>
        internal const string Keys = "Keys" + "\r\n" +
            "F1  Help index\r\nF2  Navigation cube on/off\r\nF3  Force feedback on/off\r\nF4  Backbone trace / space filling\r\n" +
            "F5  Faster navigation on/off\r\nF6  Start trajectory recording\r\nF7  Stop trajectory recording\r\nF8  Restart haptics\r\n" +
            "F9  Reduce sphere resolution\r\nF10 Increase sphere resolution\r\nF11 Start image capture\r\nF12 Stop image capture\r\n" +
            "Q + left drag   Rotate the molecule\r\nQ + right drag  Translate the molecule\r\nMouse wheel     Zoom the view";

        internal const string Contents = "Menus" + "\r\n" +
            "File: Open (Ctrl+O) a PDB file, Modify Probe Size before opening, Save As a copy, Exit.\r\n" +
            "Help: Contents, Index, Search, About.\r\n\r\nTabs\r\n" +
            "Camera: zoom, reset, second view, stereo.\r\nResidues: colour a residue by ID and chain, CPK, disable or enable forces, carbons only, chains.\r\n" +
            "Display: space filling or backbone, lighting, background, hydrogens and waters, slab and clip box, base plane, resolution.\r\n" +
            "Labels: touched, font size.\r\nHaptics: force feedback, navigation cube, 2D cursor, device direction, haptic light.\r\n" +
            "Recording: trajectory samples and image or movie export.\r\n\r\n";

        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };

        public HelpClass()
        {
            Text = "Help";
            ClientSize = new Size(520, 420);
            // The order Contents then Keys must stay as it is, or the offset used by
            // showIndex_Click will point to the wrong place.
            text.Text = Contents + Keys;
            Controls.Add(text);
        }

        public void showHelp_Click(object sender, EventArgs e)
        {
            // Putting the caret back at the start undoes the position left by an earlier
            // showIndex_Click.
            text.Select(0, 0);
            Show();
            BringToFront();
        }

        /// <summary>Closing the window only hides it, so Help can show it again.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide. Other reasons, such as the
            // application exiting, go through, so the program can still end.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        /// <summary>Opens the help at the keys.</summary>
        public void showIndex_Click(object sender, EventArgs e)
        {
            Show();
            // Contents.Length is the first character of Keys, and ScrollToCaret brings that line
            // into view.
            text.Select(Contents.Length, 0);
            text.ScrollToCaret();
            BringToFront();
        }
    }
}

namespace timerTest
{
    /// <summary>Counts frames and reports the rate over the last second.</summary>
    public class FrameTimer
    {
        private readonly System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
        private long frames;
        private long lastCount;
        public int framesPerSecond;

        /// <summary>Counts count more frames; returns the rate, updated once a second.</summary>
        public int tick(long count)
        {
            // count is a running total, not an increment: the rate is the difference from the
            // total at the last update.
            frames = count;
            if (watch.ElapsedMilliseconds >= 1000)
            {
                // The rate is measured over the actual time elapsed. For example, totals of 0 then
                // 600 with 1200 ms elapsed give 600 × 1000 / 1200 = 500. Integer division drops
                // any fraction.
                framesPerSecond = (int)((frames - lastCount) * 1000 / watch.ElapsedMilliseconds);
                lastCount = frames;
                watch.Restart();
            }
            // Between updates the last rate is returned again, and it is 0 until the first full
            // second has passed.
            return framesPerSecond;
        }
    }
}
