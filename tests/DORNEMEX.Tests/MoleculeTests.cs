/*
 * Tests the main form's file handling and the PDB reader through the Viewer harness. Each test
 * builds a fresh form with its own temp folder, writes small PDB files into it, and checks form
 * fields and labels read by reflection along with the GL object's protein state. Peptide supplies
 * a shared six-atom file, which the other test classes reuse through Viewer.WithPeptide. Dialogs
 * (probe size, model selection) are answered by handlers that Viewer.Answer registers before the
 * call that opens them, so the registration must come first.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>Open, close and save a molecule; probe size; help; chains; the PDB reading rules.</summary>
    public class MoleculeTests
    {
        /// <summary>
        /// Six atoms in three residues: ALA 1 in chain A (N, CA, O, H), GLY 7 in chain B, and HOH
        /// 50 in chain W written as HETATM. The counts asserted later (Atoms: 6, Residues: 3,
        /// chains "A, B, W"), the hydrogen at index 3 and the water at index 5 all follow from this
        /// order. The x values -1.5, 0, 1.5, 0, 0, 0 average to 0, which is the midpoint asserted
        /// in ReadingRules.
        /// </summary>
        internal static string Peptide(Viewer v) => v.Pdb("pep.pdb",
            Viewer.Atom(1, "N", "ALA", 'A', 1, -1.5f, 0f, 0f, "N"),
            Viewer.Atom(2, "CA", "ALA", 'A', 1, 0f, 0f, 0f, "C"),
            Viewer.Atom(3, "O", "ALA", 'A', 1, 1.5f, 0f, 0f, "O"),
            Viewer.Atom(4, "H", "ALA", 'A', 1, 0f, 1.0f, 0f, "H"),
            Viewer.Atom(5, "CA", "GLY", 'B', 7, 0f, 0f, 3f, "C"),
            Viewer.Atom(6, "O", "HOH", 'W', 50, 0f, -3f, 0f, "O", "HETATM"),
            "END");

        [Fact]
        public unsafe void OpenReadsTheFileAndEnablesTheViewer()
        {
            using (var v = new Viewer())
            {
                string file = Peptide(v);
                // openFile returns true on success; the path, enabled tabs and info text are then
                // checked.
                Assert.True(v.Form.openFile(file));
                Assert.Equal(file, v.Get<string>("path"));
                Assert.True(v.Get<TabPage>("cameraControls").Enabled);
                Assert.True(v.Get<bool>("firstEntry"));
                // Once a molecule is open the probe size menu is disabled; the probe radius test
                // shows the radius is taken up at the next load.
                Assert.False(v.Get<ToolStripMenuItem>("modifyProbeSizeToolStripMenuItem").Enabled);
                Assert.Contains("Atoms: 6", v.Get<Label>("infoText").Text);
                Assert.Contains("Residues: 3", v.Get<Label>("infoText").Text);
                Assert.Equal("A, B, W", v.GL.getListOfChains());
                Assert.True(v.GL.getProteinState());
            }
        }

        [Fact]
        public void AFileWithNoAtomsLoadsNothingAndSaysSo()
        {
            using (var v = new Viewer())
            {
                // A file with only HEADER and END yields no atoms, so openFile returns false and
                // no protein state is set.
                Assert.False(v.Form.openFile(v.Pdb("empty.pdb", "HEADER    NOTHING", "END")));
                Assert.False(v.GL.getProteinState());
                Assert.False(v.Get<TabPage>("cameraControls").Enabled);
                Assert.Contains("No atoms could be read", v.Get<Label>("infoText").Text);
                // A path that does not exist also returns false, but with a different message from
                // the empty file.
                Assert.False(v.Form.openFile(Path.Combine(v.Folder, "missing.pdb")));
                Assert.Contains("could not be read", v.Get<Label>("infoText").Text);
            }
        }

        [Fact]
        public void CloseFreesTheMoleculeAndShowsTheIntro()
        {
            using (var v = new Viewer())
            {
                v.Form.openFile(Peptide(v));
                // Click calls the handler directly by reflection with EventArgs.Empty, as the menu
                // item would.
                v.Click("closeToolStripMenuItem_Click");
                Assert.False(v.GL.getProteinState());
                Assert.Equal("", v.GL.getListOfChains());
                Assert.False(v.Get<bool>("firstEntry"));
                Assert.False(v.Get<TabPage>("residueColouring").Enabled);
                Assert.StartsWith("To start please open a file", v.Get<Label>("infoText").Text);
            }
        }

        [Fact]
        public void SaveAsCopiesTheOpenFileAndNothingAfterAFailedOpen()
        {
            using (var v = new Viewer())
            {
                string file = Peptide(v), copy = Path.Combine(v.Folder, "copy.pdb");
                v.Form.openFile(file);
                // The copy must match the opened file byte for byte.
                Assert.True(v.Form.saveAs(copy));
                Assert.Equal(File.ReadAllText(file), File.ReadAllText(copy));
                // A failed open clears path to null, so a later Save As has nothing to copy.
                v.Form.openFile(v.Pdb("empty.pdb", "END"));
                Assert.Null(v.Get<string>("path"));
            }
        }

        /// <summary>Types into the radius box as Mono leaves keys typed after the box was read once: not yet taken as its value.</summary>
        private static void TypeProbeRadius(ProbeSizeDialog dialog, string text)
        {
            NumericUpDown box = dialog.Controls.OfType<NumericUpDown>().Single();
            // Sets the inner TextBox of the NumericUpDown, then clears the non-public UserEdit
            // flag by reflection. The probe-radius asserts rely on this: after it, probeRadius
            // reflects the typed text, clamped to the box's bounds.
            box.Controls.OfType<TextBox>().Single().Text = text;
            typeof(UpDownBase).GetProperty("UserEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(box, false);
        }

        [Fact]
        public unsafe void ProbeRadiusTypedInTheDialogIsUsedByTheNextLoad()
        {
            using (var v = new Viewer())
            {
                // The answer is registered before the click. It runs on an Application.Idle event
                // once a visible ProbeSizeDialog exists, types 4 and presses the accept button.
                Viewer.Answer<ProbeSizeDialog>(d => { TypeProbeRadius(d, "4"); ((Button)d.AcceptButton).PerformClick(); });
                v.Click("modifyProbeSizeToolStripMenuItem_Click");
                v.Form.openFile(Peptide(v));
                // The radius of 4 reaches the haptics only through the following openFile.
                Assert.Equal(4f, v.GL.haptics->probeRadius);
            }
        }

        [Fact]
        public void ProbeRadiusStaysWithinItsBoundsAndIgnoresText()
        {
            using (var v = new Viewer())
            {
                var dialog = v.Get<ProbeSizeDialog>("probeSizeDialog");
                // "x" is not a number, so the radius stays at its default of 1.52.
                TypeProbeRadius(dialog, "x");
                Assert.Equal(1.52f, dialog.probeRadius);
                // 40 exceeds the box's maximum and is clamped to 10.
                TypeProbeRadius(dialog, "40");
                Assert.Equal(10f, dialog.probeRadius);
            }
        }

        /// <summary>
        /// Selects the given zero-based list indices in listBox1, then clicks the form's single
        /// button; with no indices nothing is selected.
        /// </summary>
        private static bool OpenChoosingModels(Viewer v, string file, params int[] chosen)
        {
            Viewer.Answer<ModelSelection>(selection =>
            {
                foreach (int index in chosen)
                    selection.listBox1.SetSelected(index, true);
                selection.Controls.OfType<Button>().Single().PerformClick();
            });
            return v.Form.openFile(file);
        }

        [Fact]
        public unsafe void TheChosenModelIsLoadedAndNoneChosenIsLikeCancel()
        {
            using (var v = new Viewer())
            {
                // Model 1 holds one atom at x 0 and model 2 holds two atoms at x 9, so the loaded
                // model can be told apart by either value.
                string twoModels = v.Pdb("two.pdb", "MODEL        1", Viewer.Atom(1, "CA", "ALA", 'A', 1, 0f, 0f, 0f, "C"), "ENDMDL",
                    "MODEL        2", Viewer.Atom(1, "CA", "ALA", 'A', 1, 9f, 0f, 0f, "C"), Viewer.Atom(2, "O", "ALA", 'A', 1, 9f, 1f, 0f, "O"), "ENDMDL");
                v.Form.openFile(Peptide(v));
                // Confirming with nothing selected acts as a cancel: openFile returns false and
                // the peptide stays loaded with 6 atoms.
                Assert.False(OpenChoosingModels(v, twoModels));
                Assert.Contains("Atoms: 6", v.Get<Label>("infoText").Text);
                // List index 1 is the second model, so the first atom sits at x 9 and the count
                // becomes 2.
                Assert.True(OpenChoosingModels(v, twoModels, 1));
                Assert.Equal(9f, v.GL.getProtein()->atoms[0].position.x);
                Assert.Contains("Atoms: 2", v.Get<Label>("infoText").Text);
            }
        }

        [Fact]
        public unsafe void ReadingRules()
        {
            using (var v = new Viewer())
            {
                // In model 2 the second atom has a blank chain and a blank element column.
                string twoModels = v.Pdb("two.pdb", "MODEL        1", Viewer.Atom(1, "CA", "ALA", 'A', 1, 0f, 0f, 0f, "C"), "ENDMDL",
                    "MODEL        2", Viewer.Atom(1, "CA", "ALA", 'A', 1, 9f, 0f, 0f, "C"), Viewer.Atom(2, "NZ", "LYS", ' ', 1, 9f, 1f, 0f, ""), "ENDMDL");
                Assert.Equal(2, Protein.readModelNames(twoModels).Count);
                Protein p = default(Protein);
                // readPDB takes model numbers counted from 1, unlike the zero-based list index;
                // for model 2 it returns 2 atoms.
                Assert.Equal(2, p.readPDB(twoModels, new[] { 2 }));
                Assert.Equal(9f, p.atoms[0].position.x);
                // With a blank element column, the element comes from the atom name NZ, giving
                // "N".
                Assert.Equal("N", p.atoms[1].getElement());
                // A blank chain is read as 'A'.
                Assert.Equal((sbyte)'A', p.atoms[1].chain);
                // The same struct is reused; a null model list reads every atom, giving 6 for the
                // peptide.
                Assert.Equal(6, p.readPDB(Peptide(v), null));
                Assert.True(p.atoms[3].hydrogen && !p.atoms[2].hydrogen);
                Assert.True(p.atoms[5].water);
                // The oxygen at index 2 gets radius 1.52 and a CPK colour with red channel 1.
                Assert.Equal(1.52f, p.atoms[2].radius);
                Assert.Equal(1f, p.atoms[2].cpkColour.x);
                Assert.Equal(0f, p.midPoint.x);
                // clean is called before the struct is reused for the bad file.
                p.clean();
                // The coordinate field "x.xxx" is not a number.
                string bad = v.Pdb("bad.pdb", "ATOM      1  CA  ALA A   1       x.xxx   0.000   0.000");
                Assert.Throws<InvalidDataException>(() => p.readPDB(bad, null));
                // readPDB throws InvalidDataException on the bad coordinate, while openFile turns
                // the same file into false and leaves no protein loaded.
                Assert.False(v.Form.openFile(bad));
                Assert.False(v.GL.getProteinState());
            }
        }

        [Fact]
        public void HelpShowsTheKeysAndOpensAgainAfterItIsClosed()
        {
            using (var v = new Viewer())
            {
                // F1 goes through Form1_KeyDown, the same path as a real key press.
                v.Key(Keys.F1);
                var help = v.Get<MolecularViewingHaptics.HelpClass>("myHelpForm");
                string text = help.Controls.OfType<TextBox>().Single().Text;
                Assert.Contains("F8  Restart haptics", text);
                Assert.Contains("Q + left drag", text);
                Assert.DoesNotContain("near camera", text);
                // After Close the help form is hidden, and the menu item shows the same myHelpForm
                // instance again.
                help.Close();
                Assert.False(help.Visible);
                v.Click("contentsToolStripMenuItem_Click");
                Assert.True(help.Visible);
            }
        }
    }
}
