/*
 * Builds a row of four carbons on the x axis. Through timer ticks, renders, keys and the haptics
 * object that COpenGL exposes, it checks what the probe reports and the force and translation it
 * produces.
 */
using System.Windows.Forms;
using OpenGLForm;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>The probe, residues in contact, forces and navigation.</summary>
    public class HapticsTests
    {
        private static Viewer CentreAtom()
        {
            var v = new Viewer();
            // TRP 5 at the origin and LEU 6 at x = 2.5 lie close together. ALA and GLY sit 20
            // units away on either side.
            v.Form.openFile(v.Pdb("centre.pdb", Viewer.Atom(1, "CA", "LEU", 'A', 6, 2.5f, 0f, 0f, "C"),
                Viewer.Atom(2, "CA", "TRP", 'A', 5, 0f, 0f, 0f, "C"), Viewer.Atom(3, "CA", "ALA", 'A', 7, -20f, 0f, 0f, "C"), Viewer.Atom(4, "CA", "GLY", 'A', 8, 20f, 0f, 0f, "C")));
            return v;
        }

        [Fact]
        public unsafe void TheProbeReportsTheAtomsItTouchesNearestFirst()
        {
            using (var v = CentreAtom())
            {
                v.Click("timer1_Tick");
                // TRP at distance 0 comes before LEU at 2.5, and the far atoms are not listed.
                // Newlines follow the platform.
                Assert.Equal("TRP 5 A (CA)\r\nLEU 6 A (CA)\r\n".Replace("\r\n", System.Environment.NewLine), v.Get<Label>("contactResidueText").Text);
                Assert.Equal(v.Get<Label>("contactResidueText").Text, v.Get<Label>("label15").Text);
            }
        }

        [Fact]
        public unsafe void ADisabledResidueIsNotReportedAndGivesNoForce()
        {
            using (var v = CentreAtom())
            {
                // Both near residues are switched off, so no contact index is returned and the
                // force stays zero.
                v.GL.changeResidue(5, 'A', null, false, 0);
                v.GL.changeResidue(6, 'A', null, false, 0);
                v.GL.render();
                int one, two, three;
                v.GL.getContactAtoms(&one, &two, &three);
                Assert.Equal(-1, one);
                Assert.Equal(0f, v.GL.haptics->force.x);
            }
        }

        [Fact]
        public unsafe void ForceFeedbackFollowsTheCheckBox()
        {
            using (var v = CentreAtom())
            {
                v.GL.render();
                Assert.True(v.GL.haptics->force.x < 0f);   // pushed away from LEU on the +x side
                // The force is set even while forcesOn is false. F3 ticks hapticsOnOff and sets
                // forcesOn, and a second F3 clears it.
                Assert.False(v.GL.haptics->forcesOn);
                v.Key(Keys.F3);
                Assert.True(v.Get<CheckBox>("hapticsOnOff").Checked);
                Assert.True(v.GL.haptics->forcesOn);
                v.Key(Keys.F3);
                Assert.False(v.GL.haptics->forcesOn);
            }
        }

        [Fact]
        public unsafe void PushingAgainstTheWorkspaceEdgeTranslatesByTheStep()
        {
            using (var v = CentreAtom())
            {
                v.Key(Keys.F2);
                v.Key(Keys.F5);
                // F5 sets the translation step to 0.01.
                Assert.Equal(0.01f, v.GL.haptics->translateAmount);
                v.GL.haptics->setMousePosition(0, 0);
                v.GL.haptics->releaseMouse(1000, 0);   // 20 units to the right, past the 10-unit edge
                v.GL.render();
                // The molecule moves one step against the push, to -0.01 in x. After F2 is pressed
                // again, a further render leaves it there.
                Assert.Equal(-0.01f, Module1.translationVector.x, 5);
                v.Key(Keys.F2);
                v.GL.render();
                Assert.Equal(-0.01f, Module1.translationVector.x, 5);
            }
        }
    }
}
