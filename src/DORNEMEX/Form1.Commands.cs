/*
 * Handles the main window's commands: opening a PDB file, saving a copy, setting the probe radius,
 * changing residues by ID and chain, choosing colours, preparing a recording, and the timer tick
 * that draws each frame. The form owns a COpenGL renderer and passes every change to it. The tabs
 * stay disabled from construction until openFile has loaded at least one atom. Each residue button
 * first goes through readResidue, which checks the text boxes and that the residue exists, and
 * then reports through residueChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MolecularViewingHaptics;
using OpenGLForm;

namespace DORNEMEX
{
    public partial class Form1 : Form
    {
        private readonly timerTest.FrameTimer graphicsTimer = new timerTest.FrameTimer();
        private readonly timerTest.FrameTimer hapticsTimer = new timerTest.FrameTimer();

        public Form1()
        {
            InitializeComponent();
            opfdlg = new OpenFileDialog();
            opfdlg.Filter = "PDB files (*.pdb)|*.pdb|All files (*.*)|*.*";
            opfdlg.Title = "Open PDB file";
            aboutBox = new About();
            probeSizeDialog = new ProbeSizeDialog();
            myHelpForm = new HelpClass();
            // The GL child window is sized from the form: a 1000 × 800 form gives a 980 × 580
            // canvas.
            OpenGL = new COpenGL(this, this.Size.Width - 20, this.Size.Height - 220);
            scale = 1.0f;
            renderingQuality = 10;
            firstEntry = false;
            // The tabs stay disabled until openFile has loaded a molecule with at least one atom.
            cameraControls.Enabled = false;
            residueColouring.Enabled = false;
            displayOptions.Enabled = false;
            recordingTab.Enabled = false;
            residueLabelling.Enabled = false;
            hapticOptions.Enabled = false;
            // The renderer starts from the states the designer gave the boxes.
            OpenGL.ShowForceDisabledResidues(showResiduesToggle.Checked);
            OpenGL.toggleHapticLight(showHapticLight.Checked);
            OpenGL.setShowProbeSphere(showProbe.Checked);
            OpenGL.setShowPartialSpheres(showPartialSpheres.Checked);
            OpenGL.SetExportToMovie(exportMovie.Checked);
            OpenGL.SetExportToImages(exportImages.Checked);
            OpenGL.setPercentageOfResiduesToLabel(percentageResidues.Value);
            OpenGL.setAOIntensity(aoIntensity.Value);
            OpenGL.setGraphicsQuality(renderingQuality);
            // OpenGLLoad is set last; timer1_Tick returns at once until it is true, so no frame is
            // drawn before the renderer has its initial state.
            OpenGLLoad = true;
            resizeGroupBoxesOnUI();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (opfdlg.ShowDialog() == DialogResult.OK)
            {
                openFile(opfdlg.FileName);
            }
        }

        /// <summary>
        /// Loads a PDB file, asking which models to load when it holds several; on success the
        /// tabs and F-keys are enabled and infoText says what was loaded.
        /// </summary>
        public bool openFile(string fileName)
        {
            List<int> models = null;
            try
            {
                // When the file holds more than one model, the user picks which to load. When it
                // holds one, models stays null, which means load all.
                List<string> names = Protein.readModelNames(fileName);
                if (names.Count > 1)
                {
                    using (ModelSelection selection = new ModelSelection(names.ToArray()))
                    {
                        // A cancelled dialog or an empty selection returns before the current
                        // molecule is touched.
                        if (selection.ShowDialog(this) != DialogResult.OK || selection.listBox1.SelectedIndices.Count == 0)
                            return false;
                        models = new List<int>();
                        // The list box indices start at 0, while model numbers start at 1:
                        // selecting the first and third entries gives models {1, 3}.
                        foreach (int index in selection.listBox1.SelectedIndices)
                            models.Add(index + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                infoText.Text = "The file " + fileName + " could not be read: " + ex.Message;
                return false;
            }
            // The current molecule is cleared only once the file's models are known, so a bad file
            // leaves the open one in place.
            performDelete();
            InitialProcessingView view = new InitialProcessingView();
            // The progress window is shown modelessly because loadMolecule runs on this same
            // thread and reports progress into it.
            view.Show(this);
            int atoms = OpenGL.loadMolecule(fileName, models, view);
            view.Close();
            // loadMolecule returns the number of atoms read. With 0, neither path nor the tabs are
            // updated here.
            if (atoms == 0)
            {
                infoText.Text = "No atoms could be read from " + fileName + "." + System.Environment.NewLine + "Please open another PDB file.";
                return false;
            }
            // path is the source for Save As.
            path = fileName;
            OpenGL.setCarbonColouring(keepCarbon.Checked);
            cameraControls.Enabled = true;
            residueColouring.Enabled = true;
            displayOptions.Enabled = true;
            recordingTab.Enabled = true;
            residueLabelling.Enabled = true;
            hapticOptions.Enabled = true;
            scaleUp.Enabled = true;
            scaleDown.Enabled = true;
            showResidueLabels.Enabled = true;
            labelResCloseToProbe.Enabled = true;
            sortLabels.Enabled = true;
            percentageResidues.Enabled = true;
            percentageResidueToLabel.Enabled = true;
            firstEntry = true;
            // The radius chosen in the dialog only reaches the haptics on the next loadMolecule,
            // so the menu item is disabled once a molecule is open.
            modifyProbeSizeToolStripMenuItem.Enabled = false;
            unsafe
            {
                // The pointer is not null here because a non-zero atom count means loadMolecule
                // has stored the protein.
                Protein* p = OpenGL.getProtein();
                infoText.Text = "File: " + Path.GetFileName(fileName) + System.Environment.NewLine
                    + "Atoms: " + p->atomCount + System.Environment.NewLine
                    + "Residues: " + p->residueCount + System.Environment.NewLine
                    + "Chains: " + p->listOfChains();
            }
            return true;
        }

        private void modifyProbeSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (probeSizeDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenGL.setProbeRadius(probeSizeDialog.probeRadius);
            }
        }

        private unsafe void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save As does nothing before a file has been opened.
            if (path == null)
                return;
            using (SaveFileDialog save = new SaveFileDialog())
            {
                save.Filter = opfdlg.Filter;
                save.FileName = Path.GetFileName(path);
                if (save.ShowDialog(this) == DialogResult.OK)
                {
                    saveAs(save.FileName);
                }
            }
        }

        /// <summary>Copies the open file to fileName through the module's copy.</summary>
        public unsafe bool saveAs(string fileName)
        {
            // Both paths are converted to ANSI strings for the native copy. The finally block
            // frees them even if the copy throws.
            IntPtr from = Marshal.StringToHGlobalAnsi(path), to = Marshal.StringToHGlobalAnsi(fileName);
            try
            {
                // A non-zero result from the copy counts as success.
                return Module1.CopyFile((sbyte*)from, (sbyte*)to, 0) != 0;
            }
            finally
            {
                Marshal.FreeHGlobal(from);
                Marshal.FreeHGlobal(to);
            }
        }

        /// <summary>
        /// Reads the residue ID and chain the residue buttons act on; false, with the reason in
        /// resultsString, when either is missing or the ID is not a number.
        /// </summary>
        private bool readResidue(out int resNum, out char chain)
        {
            // chain is set before any return so the out parameter holds a value on every path, and
            // resNum is set by TryParse (0 when parsing fails).
            chain = ' ';
            string chainText = chainIDBox.Text.Trim();
            if (!int.TryParse(resStringText.Text.Trim(), out resNum))
            {
                resultsString.Text = "Please enter a numeric residue ID.";
                return false;
            }
            // Exactly one character is accepted after trimming: "A" passes, while "" or "AB" fail.
            if (chainText.Length != 1)
            {
                resultsString.Text = "Please enter a one-letter chain ID.";
                return false;
            }
            chain = chainText[0];
            unsafe
            {
                // This call asks for no change (no colour, no CPK, forces -1); a result of 0 is
                // taken to mean no atom matches the residue.
                if (OpenGL.changeResidue(resNum, chain, null, false, -1) == 0)
                {
                    resultsString.Text = "Residue " + resNum + " in chain " + chain + " is not in the file.";
                    return false;
                }
            }
            return true;
        }

        private void residueChanged(int resNum, char chain, string what)
        {
            resultsString.Text = "Residue " + resNum + " in chain " + chain + " " + what;
            // Each change is also added to the running log in residueListBox.
            residueListBox.AppendText(resNum + " " + chain + ": " + what + System.Environment.NewLine);
        }

        private unsafe void performSearch_Click(object sender, EventArgs e)
        {
            if (!readResidue(out int resNum, out char chain))
                return;
            Vector3d colour;
            // getColor signals "no colour chosen" with a negative x, and in that case nothing is
            // changed.
            getColor(&colour);
            if (colour.x < 0f)
                return;
            OpenGL.changeResidue(resNum, chain, &colour, false, -1);
            residueChanged(resNum, chain, "coloured");
        }

        private unsafe void removeRes_Click(object sender, EventArgs e)
        {
            if (!readResidue(out int resNum, out char chain))
                return;
            // cpk set to true returns the residue's atoms to their element colours.
            OpenGL.changeResidue(resNum, chain, null, true, -1);
            residueChanged(resNum, chain, "set to CPK colours");
        }

        private unsafe void removeFromHaptics_Click(object sender, EventArgs e)
        {
            if (!readResidue(out int resNum, out char chain))
                return;
            // Forces 0 turns off haptic forces for the residue; enableForces_Click passes 1 to
            // turn them back on.
            OpenGL.changeResidue(resNum, chain, null, false, 0);
            residueChanged(resNum, chain, "forces disabled");
        }

        private unsafe void enableForces_Click(object sender, EventArgs e)
        {
            if (!readResidue(out int resNum, out char chain))
                return;
            OpenGL.changeResidue(resNum, chain, null, false, 1);
            residueChanged(resNum, chain, "forces enabled");
        }

        private unsafe void chooseBackgroundColor_Click(object sender, EventArgs e)
        {
            Vector3d colour;
            getColor(&colour);
            // A negative x from getColor means no colour was chosen, and the background is left
            // unchanged.
            if (colour.x >= 0f)
            {
                OpenGL.setBackgroundColour(colour.x, colour.y, colour.z);
            }
        }

        /// <summary>
        /// The frame loop: draws and swaps a frame, then updates the frame rates, the residues in
        /// contact, the sample counts and the cursor over the capture-area handles.
        /// </summary>
        private unsafe void timer1_Tick(object sender, EventArgs e)
        {
            if (!OpenGLLoad)
                return;
            // The graphics rate counts ticks of this timer. The haptic rate uses the device's own
            // step total, so each is measured over its own one-second window.
            OpenGL.render();
            frameTicks++;
            gfxFPSLabel.Text = "Graphics Frame Rate: " + graphicsTimer.tick(frameTicks);
            hapticsFPSLabel.Text = "Haptic Frame Rate: " + hapticsTimer.tick(OpenGL.getHapticSteps());

            std.basic_string one = default(std.basic_string), two = default(std.basic_string), three = default(std.basic_string);
            // The three native strings filled here are copied into a managed string, and then
            // their buffers are freed with the module's delete.
            OpenGL.getContactAtoms(&one, &two, &three);
            string contacts = one.ToString() + System.Environment.NewLine + two.ToString() + System.Environment.NewLine + three.ToString();
            Module1.delete(one._Ptr);
            Module1.delete(two._Ptr);
            Module1.delete(three._Ptr);
            // The same contact text goes to all seven labels. Each label is assigned only when its
            // text differs, which avoids setting it again on every tick.
            foreach (Label box in new Label[] { contactResidueText, contactResidueText2, contactResidueText3, label5, label6, label15, resLabel1 })
            {
                if (box.Text != contacts)
                    box.Text = contacts;
            }

            recordSampleCount.Text = "No. of Samples: " + OpenGL.getSnapShotCounter();
            recordImageSamplesCount.Text = "No. of Samples: " + OpenGL.getImageCaptureCounter();

            // checkToggle reports a request to flip force feedback, which is mirrored on the check
            // box. pollHapticFirstEntry turns it on.
            if (OpenGL.checkToggle())
                hapticsOnOff.Checked = !hapticsOnOff.Checked;
            if (OpenGL.pollHapticFirstEntry())
                hapticsOnOff.Checked = true;

            // The checks run in order of priority: the two resize corners, then the move handle,
            // then the hand cursor when the pointer is over the canvas and the mouse key is held.
            if (OpenGL.OverDraggableControlNWSE())
                Cursor = Cursors.SizeNWSE;
            else if (OpenGL.OverDraggableControlNESW())
                Cursor = Cursors.SizeNESW;
            else if (OpenGL.OverMoveableControl())
                Cursor = Cursors.SizeAll;
            else if (OpenGL.InCanvas() && keyHoldForMouse)
                Cursor = Cursors.Hand;
            else
                Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks where the images (a folder, Export to PNGs) or the movie (a .wmv file) go; false
        /// when cancelled.
        /// </summary>
        private bool initiateRecording()
        {
            // With Export to PNGs checked, the target is a folder; otherwise it is the path of a
            // .wmv file.
            if (exportImages.Checked)
            {
                using (FolderBrowserDialog folder = new FolderBrowserDialog())
                {
                    folder.Description = "Select folder to save the captured images as PNG files.";
                    if (folder.ShowDialog(this) != DialogResult.OK)
                        return false;
                    OpenGL.setDirectoryNameForImageExport(folder.SelectedPath);
                }
            }
            else
            {
                using (SaveFileDialog movie = new SaveFileDialog())
                {
                    movie.Filter = "Windows Media Video (*.wmv)|*.wmv";
                    if (movie.ShowDialog(this) != DialogResult.OK)
                        return false;
                    // The same setter takes a file path here. A movie already open for a different
                    // target is closed by it.
                    OpenGL.setDirectoryNameForImageExport(movie.FileName);
                }
            }
            return true;
        }
    }
}
