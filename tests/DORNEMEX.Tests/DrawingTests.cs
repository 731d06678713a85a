/*
 * Loads small PDB files into a fresh Viewer and switches one display option through a control, a
 * key or a COpenGL call. It then checks the centre pixel or counts pixels across the frame. Most
 * tests hide the probe sphere first, so only the molecule's own pixels are compared. The centre
 * pixel's three bytes are compared as red, green and blue, in that order.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenGLForm;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>The frame: atoms in their colours, hydrogens, backbone, background, resolution, slab, clip box, base plane, labels, haptic light.</summary>
    public class DrawingTests
    {
        private static Viewer OneAtom(string element)
        {
            var v = new Viewer();
            // One atom at the origin in an HOH residue. Its name is H for hydrogen and O
            // otherwise, and the element is passed as given.
            v.Form.openFile(v.Pdb("one.pdb", Viewer.Atom(1, element == "H" ? "H" : "O", "HOH", 'A', 1, 0f, 0f, 0f, element)));
            v.GL.setShowProbeSphere(false);
            return v;
        }

        [Fact]
        public void ALoadedAtomShowsInItsColour()
        {
            using (var v = OneAtom("O"))
            {
                // Called before the atom is expected on screen, as in the other tests built on
                // OneAtom.
                v.GL.waterAction(true);
                byte[] px = v.CentrePixel();
                // Strong red with little green or blue, drawn over the black background.
                Assert.True(px[0] > 100 && px[1] < 40 && px[2] < 40, string.Join(",", px));
            }
        }

        [Fact]
        public void HydrogensAreHiddenUntilTicked()
        {
            var v = new Viewer();
            using (v)
            {
                // The hydrogen is in an ALA residue, and waterAction is not called.
                v.Form.openFile(v.Pdb("h.pdb", Viewer.Atom(1, "H", "ALA", 'A', 1, 0f, 0f, 0f, "H")));
                v.GL.setShowProbeSphere(false);
                // While toggleHydro is unticked, the centre stays the black background.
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
                byte[] spheres = v.Frame();
                // F4 switches to backbone mode and unticks spaceFilling.
                v.Key(Keys.F4);
                Assert.False(v.Get<CheckBox>("spaceFilling").Checked);
                byte[] px = v.CentrePixel();
                // Red equals blue, so the trace is drawn grey until chain colouring is ticked.
                Assert.Equal(px[0], px[2]);
                Assert.True(px[0] > 50);
                Assert.True(Viewer.Lit(v.Frame()) < Viewer.Lit(spheres));
                v.Get<CheckBox>("chainColouring").Checked = true;
                px = v.CentrePixel();
                Assert.NotEqual(px[0], px[2]);
                v.Key(Keys.F4);
                Assert.True(v.Get<CheckBox>("spaceFilling").Checked);
                // A second F4 brings back the spheres pixel for pixel.
                Assert.Equal(0, Viewer.Differing(spheres, v.Frame()));
            }
        }

        [Fact]
        public void ResolutionStaysWithinTheKeysAndButtonsBounds()
        {
            using (var v = OneAtom("O"))
            {
                // Ten F10 presses stop at 20, yet the button raises the quality further, to 22. F9
                // and the button share the lower bound of 4.
                for (int i = 0; i < 10; i++) v.Key(Keys.F10);
                Assert.Equal(20, v.Get<int>("renderingQuality"));
                for (int i = 0; i < 10; i++) v.Click("increaseResolution_Click");
                Assert.Equal(22, v.Get<int>("renderingQuality"));
                for (int i = 0; i < 20; i++) v.Key(Keys.F9);
                Assert.Equal(4, v.Get<int>("renderingQuality"));
                v.Click("reduceResolution_Click");
                Assert.Equal(4, v.Get<int>("renderingQuality"));
            }
        }

        [Fact]
        public void TheChosenBackgroundColourIsDrawn()
        {
            using (var v = OneAtom("O"))
            {
                v.Get<ColorDialog>("colorDialog1").Color = Color.Blue;
                // Presses OK on the form that the background choice opens, so the blue set on the
                // colour dialog is used.
                Viewer.Answer<Form>(dialog => Viewer.Find<Button>(dialog, "OK").PerformClick());
                v.Click("chooseBackgroundColor_Click");
                Assert.Equal(new byte[] { 0, 0, 255 }, v.CentrePixel());
            }
        }

        /// <summary>Pixels of the carbons' grey, not of the box drawn around them.</summary>
        private static int Grey(byte[] frame)
        {
            int n = 0;
            // Steps four bytes per pixel. The first three bytes must match and be above zero,
            // which leaves out the black background and any coloured box lines.
            for (int i = 0; i < frame.Length; i += 4)
                if (frame[i] > 0 && frame[i] == frame[i + 1] && frame[i] == frame[i + 2]) n++;
            return n;
        }

        [Fact]
        public void ClipAtomsHidesAtomsOutsideTheWorkspaceShare()
        {
            using (var v = new Viewer())
            {
                // Three carbons, 8 units apart along x.
                v.Form.openFile(v.Pdb("row.pdb", Viewer.Atom(1, "CA", "ALA", 'A', 1, -8f, 0f, 0f, "C"), Viewer.Atom(2, "CA", "GLY", 'A', 2, 0f, 0f, 0f, "C"), Viewer.Atom(3, "CA", "SER", 'A', 3, 8f, 0f, 0f, "C")));
                v.GL.setShowProbeSphere(false);
                int all = Grey(v.Frame());
                v.Get<CheckBox>("clipbox").Checked = true;
                // Ticking clipbox alone hides nothing.
                Assert.Equal(all, Grey(v.Frame()));
                v.Get<TrackBar>("trackBar1").Value = 50;
                v.Click("trackBar1_Scroll");
                int clipped = Grey(v.Frame());
                // At a track-bar value of 50, fewer than half of the grey pixels remain, but not
                // none.
                Assert.True(clipped > 0 && clipped < all / 2);
            }
        }

        [Fact]
        public void TheBasePlaneShowsAndFollowsItsHeight()
        {
            using (var v = Viewer.WithPeptide())
            {
                byte[] plain = v.Frame();
                v.Get<CheckBox>("showbaseplane").Checked = true;
                byte[] plane = v.Frame();
                // More than 1000 changed pixels count as the plane being drawn. A height of 3 must
                // change at least as many again.
                Assert.True(Viewer.Differing(plain, plane) > 1000);
                v.Get<TrackBar>("basePlaneTrackBar").Value = 3;
                v.Click("basePlaneTrackBar_Scroll");
                Assert.True(Viewer.Differing(plane, v.Frame()) > 1000);
            }
        }

        [Fact]
        public void TouchedResiduesAreLabelledInTheChosenSize()
        {
            using (var v = Viewer.WithPeptide())
            {
                v.Get<CheckBox>("showResidueBeingTouched").Checked = false;
                byte[] plain = v.Frame();
                v.Get<CheckBox>("showResidueBeingTouched").Checked = true;
                v.Click("fontSizeSmall_Click");
                int small = Viewer.Differing(plain, v.Frame());
                v.Click("fontSizeMedium_Click");
                int medium = Viewer.Differing(plain, v.Frame());
                v.Click("fontSizeLarge_Click");
                int large = Viewer.Differing(plain, v.Frame());
                // Larger label sizes change more pixels than smaller ones. Unticking the box
                // restores the unlabelled frame exactly.
                Assert.True(small > 0 && small < medium && medium < large, small + " " + medium + " " + large);
                v.Get<CheckBox>("showResidueBeingTouched").Checked = false;
                Assert.Equal(0, Viewer.Differing(plain, v.Frame()));
            }
        }

        [Fact]
        public void TheHapticLightBrightensTheAtomAtTheProbe()
        {
            using (var v = OneAtom("C"))
            {
                v.GL.waterAction(true);
                // The haptic light is ticked by default.
                Assert.True(v.Get<CheckBox>("showHapticLight").Checked);
                byte lit = v.CentrePixel()[0];
                v.Get<CheckBox>("showHapticLight").Checked = false;
                // Without the light, the atom's red drops by more than 50. Ticking it again gives
                // back the same value.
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
                // An amount of -10 removes the atom at the origin, and +10 brings it back.
                v.GL.setSlabAmount(-10f);
                Assert.Equal(new byte[] { 0, 0, 0 }, v.CentrePixel());
                v.GL.setSlabAmount(10f);
                Assert.True(v.CentrePixel()[0] > 100);
            }
        }
    }
}
