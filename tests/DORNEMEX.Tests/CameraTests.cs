/*
 * Drives the viewer through form events and COpenGL calls, then checks the module-wide Transform
 * and translationVector or the lit pixels of the rendered frame.
 */
using System.Windows.Forms;
using OpenGLForm;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>Rotate, translate, zoom, reset and the capture-area handles.</summary>
    public class CameraTests
    {
        [Fact]
        public void QLeftDragRotatesAndResetRestoresTheLoadState()
        {
            using (var v = Viewer.WithPeptide())
            {
                // The centre of the view on the form. 10 and 32 are the same offsets that the
                // capture-handle test adds.
                int cx = 10 + Module1.ScreenWidth / 2, cy = 32 + Module1.ScreenHeight / 2;
                v.Key(Keys.Q);
                v.Raise("Form1_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, cx, cy, 0));
                // A drag of 100 pixels to the right, with Q held and the left button down.
                v.Raise("Form1_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, cx + 100, cy, 0));
                // A drag to the right turns the molecule about the y axis: x goes towards -z... and m0 = cos(angle) < 1.
                Assert.True(Module1.Transform[0] < 0.99f);
                Assert.True(Module1.Transform[8] > 0.05f);
                Assert.Equal(0f, Module1.Transform[9], 3);
                v.Click("resetAll_Click");
                Assert.Equal(1f, Module1.Transform[0]);
                // Q let go before the button: the drag still ends, so a later Q with no button held does not rotate.
                v.Raise("Form1_KeyUp", new KeyEventArgs(Keys.Q));
                v.Raise("Form1_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, cx, cy, 0));
                v.Key(Keys.Q);
                // A move with no button held after Q is pressed again. Both diagonal entries
                // checked below stay 1, so the earlier MouseUp ended the drag.
                v.Raise("Form1_MouseMove", new MouseEventArgs(MouseButtons.None, 0, cx, cy + 100, 0));
                Assert.Equal(1f, Module1.Transform[0]);
                Assert.Equal(1f, Module1.Transform[5]);
            }
        }

        [Fact]
        public void TranslationFollowsTheMouseAtFiftyPixelsAUnit()
        {
            using (var v = Viewer.WithPeptide())
            {
                v.GL.mouseDownTranslate(100, 100);
                // The mouse ends 100 pixels right of and 50 above where the translate began. That
                // gives 100 / 50 = 2 units in x and 50 / 50 = 1 unit in y, because screen y grows
                // downward.
                v.GL.updateMoleculeTranslation(200, 50);
                Assert.Equal(2f, Module1.translationVector.x, 3);
                Assert.Equal(1f, Module1.translationVector.y, 3);
                v.GL.resetALL();
                Assert.Equal(0f, Module1.translationVector.x);
            }
        }

        private static int ZoomIn(Viewer v)
        {
            v.Click("zoomViewIn_Click");
            // Twenty updateZoom steps give the eased zoom time to reach its target before the lit
            // pixels are counted.
            for (int i = 0; i < 20; i++) v.GL.updateZoom();
            return Viewer.Lit(v.Frame());
        }

        [Fact]
        public void ViewZoomEasesToItsTargetAndStopsNearTheMolecule()
        {
            using (var v = Viewer.WithPeptide())
            {
                int far = Viewer.Lit(v.Frame()), near = ZoomIn(v);
                Assert.True(near > far);
                // A second zoom-in lights the same number of pixels, so the zoom has stopped near
                // the molecule.
                Assert.Equal(near, ZoomIn(v));
            }
        }

        [Fact]
        public void DraggingACaptureCornerResizesTheArea()
        {
            using (var v = Viewer.WithPeptide())
            {
                v.Get<CheckBox>("showVideoCapture").Checked = true;
                int w = v.GL.getCaptureWidth();
                // x lands 10 pixels inside the right edge of the capture area, and y lands 10
                // pixels above the bottom of the view.
                int x = 10 + w - 10, y = 32 + Module1.ScreenHeight - 10;   // inside the bottom-right handle
                v.GL.motion(x, y, false);
                Assert.True(v.GL.OverDraggableControlNWSE());
                v.GL.leftMouseDown(x, y);
                // motion returns true while a handle is held. Moving 100 pixels left shrinks the
                // width by those 100.
                Assert.True(v.GL.motion(x - 100, y, true));
                v.GL.leftMouseUp(x - 100, y);
                Assert.Equal(w - 100, v.GL.getCaptureWidth());
            }
        }

        [Fact]
        public unsafe void TheSecondViewShowsTheSceneFromTheProbe()
        {
            using (var v = Viewer.WithPeptide())
            {
                // The probe sphere is hidden so that it does not cover the probe's own view.
                v.GL.setShowProbeSphere(false);
                v.Get<CheckBox>("showProbeCamera").Checked = true;
                v.GL.render();
                byte* px = stackalloc byte[4];
                int w = v.GL.getCaptureWidth() / 4, h = Module1.ScreenHeight / 4;
                // glReadPixels counts rows from the bottom, so ScreenHeight - h / 2 reads the
                // middle of the quarter-size view in the top-left corner.
                Module1.glReadPixels(w / 2, Module1.ScreenHeight - h / 2, 1, 1, 0x1908u, 0x1401u, px);
                Assert.True(px[0] > 50, px[0] + "," + px[1] + "," + px[2]);   // the CA the probe sits on fills the view
            }
        }
    }
}
