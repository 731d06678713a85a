/*
 * Tests the residue panel on the peptide. Each test types a residue ID and chain into text boxes,
 * calls the panel's handlers, and checks resultsString, residueListBox, and atom colours and
 * forcesDisabled flags. Loaded returns the viewer along with a pointer to its protein, which is
 * used only inside the viewer's using block.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>Colour, CPK, forces, reset, carbons only, chains and the mistakes the handlers catch.</summary>
    public class ResidueTests
    {
        /// <summary>
        /// Returns the viewer for the using block and hands out the protein pointer through the out
        /// parameter.
        /// </summary>
        private static unsafe Viewer Loaded(out Protein* p)
        {
            var v = Viewer.WithPeptide();
            p = v.GL.getProtein();
            return v;
        }

        private static void Enter(Viewer v, string id, string chain)
        {
            v.Get<TextBox>("resStringText").Text = id;
            v.Get<TextBox>("chainIDBox").Text = chain;
        }

        [Fact]
        public unsafe void MistakesAreReportedAndChangeNothing()
        {
            using (var v = Loaded(out Protein* p))
            {
                // "1x" fails the numeric check for the residue ID.
                Enter(v, "1x", "A");
                v.Click("performSearch_Click");
                Assert.Equal("Please enter a numeric residue ID.", v.Get<TextBox>("resultsString").Text);
                // An empty chain box fails the one-letter chain check.
                Enter(v, "1", "");
                v.Click("removeFromHaptics_Click");
                Assert.Equal("Please enter a one-letter chain ID.", v.Get<TextBox>("resultsString").Text);
                Enter(v, "99", "A");
                v.Click("removeFromHaptics_Click");
                Assert.Equal("Residue 99 in chain A is not in the file.", v.Get<TextBox>("resultsString").Text);
                // Residue 99 does not exist, so nothing is listed and no atom has its forces
                // disabled.
                Assert.Equal("", v.Get<TextBox>("residueListBox").Text);
                for (int i = 0; i < p->atomCount; i++) Assert.False(p->atoms[i].forcesDisabled);
            }
        }

        [Fact]
        public unsafe void ColouringAResidueAndBackToCpk()
        {
            using (var v = Loaded(out Protein* p))
            {
                Vector3d green;
                OpenGLForm.Module1.SetVector3d(&green, 0f, 1f, 0f);
                // Returns 4, the atoms of ALA 1 in chain A: N, CA, O and H.
                Assert.Equal(4, v.GL.changeResidue(1, 'A', &green, false, -1));
                Assert.Equal(1f, p->atoms[0].colour.y);
                Assert.Equal(0.5f, p->atoms[4].colour.y);   // chain B keeps CPK
                // Toggling keepCarbon recolours the residue at once, without any click.
                v.Get<CheckBox>("keepCarbon").Checked = true;
                Assert.Equal(0.1f, p->atoms[0].colour.y);   // N back to CPK, the carbon stays green
                Assert.Equal(1f, p->atoms[1].colour.y);
                v.Get<CheckBox>("keepCarbon").Checked = false;
                Enter(v, "1", "A");
                // removeRes_Click returns the whole residue to CPK, which puts the carbon back to
                // green 0.5.
                v.Click("removeRes_Click");
                Assert.Equal(0.1f, p->atoms[0].colour.y);
                Assert.Equal(0.5f, p->atoms[1].colour.y);
                Assert.Equal("Residue 1 in chain A set to CPK colours", v.Get<TextBox>("resultsString").Text);
                Assert.Contains("1 A: set to CPK colours", v.Get<TextBox>("residueListBox").Text);
            }
        }

        [Fact]
        public void DisplayChainsListsTheFilesChains()
        {
            using (var v = Viewer.WithPeptide())
            {
                string shown = null;
                // Captures the message box's only label before pressing its accept button.
                Viewer.Answer<MoveableMessageBoxDialog>(box => { shown = box.Controls.OfType<Label>().Single().Text; ((Button)box.AcceptButton).PerformClick(); });
                v.Click("displayChainList_Click");
                Assert.Equal("List of Chains: A, B, W", shown);
            }
        }

        [Fact]
        public unsafe void ForcesOffAndOnAndResetAll()
        {
            using (var v = Loaded(out Protein* p))
            {
                // GLY 7 in chain B is atom index 4, the only atom whose forces are turned off.
                Enter(v, "7", "B");
                v.Click("removeFromHaptics_Click");
                Assert.True(p->atoms[4].forcesDisabled);
                Assert.False(p->atoms[0].forcesDisabled);
                // enableForces_Click uses the same entered ID and chain to turn the forces back
                // on.
                v.Click("enableForces_Click");
                Assert.False(p->atoms[4].forcesDisabled);
                // Forces are turned off and the residue is coloured red again, so removeAll_Click
                // has both to undo: it restores forces and CPK colour and empties the list.
                v.Click("removeFromHaptics_Click");
                Vector3d red;
                OpenGLForm.Module1.SetVector3d(&red, 1f, 0f, 0f);
                v.GL.changeResidue(7, 'B', &red, false, -1);
                v.Click("removeAll_Click");
                Assert.False(p->atoms[4].forcesDisabled);
                Assert.Equal(0.5f, p->atoms[4].colour.y);
                Assert.Equal("", v.Get<TextBox>("residueListBox").Text);
            }
        }
    }
}
