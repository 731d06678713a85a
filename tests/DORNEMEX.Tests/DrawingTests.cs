using System.Windows.Forms;
using OpenGLForm;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>The frame: atoms in their colours, hydrogens, backbone, background, resolution.</summary>
    public class DrawingTests
    {
        private static Viewer OneAtom(string element)
        {
            var v = new Viewer();
            v.Form.openFile(v.Pdb("one.pdb", Viewer.Atom(1, element == "H" ? "H" : "O", "HOH", 'A', 1, 0f, 0f, 0f, element)));
            v.GL.setShowProbeSphere(false);
            return v;
        }

        [Fact]
        public void ALoadedAtomShowsInItsColour()
        {
            using (var v = OneAtom("O"))
            {
                v.GL.waterAction(true);
                byte[] px = v.CentrePixel();
                Assert.True(px[0] > 100 && px[1] < 40 && px[2] < 40, string.Join(",", px));
            }
        }

        [Fact]
        public void HydrogensAreHiddenUntilTicked()
        {
            var v = new Viewer();
            using (v)
            {
                v.Form.openFile(v.Pdb("h.pdb", Viewer.Atom(1, "H", "ALA", 'A', 1, 0f, 0f, 0f, "H")));
                v.GL.setShowProbeSphere(false);
                Assert.Equal(new byte[] { 0, 0, 0 }, v.CentrePixel());
                v.Get<CheckBox>("toggleHydro").Checked = true;
                Assert.True(v.CentrePixel()[0] > 100);
            }
        }

        [Fact]
        public void BackboneModeDrawsTheTraceNotTheSpheres()
        {
            using (var v = new Viewer())
            {
                v.Form.openFile(v.Pdb("trace.pdb", Viewer.Atom(1, "CA", "ALA", 'A', 1, -5f, 0f, 0f, "C"), Viewer.Atom(2, "CA", "GLY", 'A', 2, 5f, 0f, 0f, "C")));
                v.GL.setShowProbeSphere(false);
                v.Get<CheckBox>("showBackbone").Checked = true;
                Assert.False(v.Get<CheckBox>("spaceFilling").Checked);
                byte[] px = v.CentrePixel();
                Assert.Equal(px[0], px[2]);
                Assert.True(px[0] > 50);
                v.Get<CheckBox>("chainColouring").Checked = true;
                px = v.CentrePixel();
                Assert.NotEqual(px[0], px[2]);
            }
        }

        [Fact]
        public void ResolutionStaysWithinTheKeysAndButtonsBounds()
        {
            using (var v = OneAtom("O"))
            {
                for (int i = 0; i < 10; i++) v.Key(Keys.F10);
                Assert.Equal(20, v.GL.getGraphicsQuality());
                for (int i = 0; i < 10; i++) v.Click("increaseResolution_Click");
                Assert.Equal(22, v.GL.getGraphicsQuality());
                for (int i = 0; i < 20; i++) v.Key(Keys.F9);
                Assert.Equal(4, v.GL.getGraphicsQuality());
                v.Click("reduceResolution_Click");
                Assert.Equal(4, v.GL.getGraphicsQuality());
            }
        }

        [Fact]
        public void TheHapticLightBrightensTheAtomAtTheProbe()
        {
            using (var v = OneAtom("C"))
            {
                v.GL.waterAction(true);
                Assert.True(v.Get<CheckBox>("showHapticLight").Checked);
                byte lit = v.CentrePixel()[0];
                v.Get<CheckBox>("showHapticLight").Checked = false;
                Assert.True(v.CentrePixel()[0] < lit - 50);
                v.Get<CheckBox>("showHapticLight").Checked = true;
                Assert.Equal(lit, v.CentrePixel()[0]);
            }
        }

        [Fact]
        public void SlabModeCutsAtomsInFrontOfTheSlab()
        {
            using (var v = OneAtom("O"))
            {
                v.GL.waterAction(true);
                v.GL.setSlabMode(true);
                v.GL.setSlabAmount(-10f);
                Assert.Equal(new byte[] { 0, 0, 0 }, v.CentrePixel());
                v.GL.setSlabAmount(10f);
                Assert.True(v.CentrePixel()[0] > 100);
            }
        }
    }
}
