/*
 * Tests the recording tab with the peptide loaded: probe trajectory samples saved as one-atom PDB
 * files, PNG frames at the capture size, one movie file per capture run, and interval syncing.
 * render is called directly to advance frames, and intervals are set to zero so each render can
 * take a sample or image.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DORNEMEX.Tests
{
    /// <summary>Trajectory samples, image and movie export, reset and sync.</summary>
    public class RecordingTests
    {
        [Fact]
        public unsafe void SamplesAreCountedSavedAsPdbFilesAndReset()
        {
            using (var v = Viewer.WithPeptide())
            {
                // Minimum is lowered first, because NumericUpDown rejects a Value below its
                // Minimum.
                v.Get<NumericUpDown>("recordTimeInterval").Minimum = 0;
                v.Get<NumericUpDown>("recordTimeInterval").Value = 0;
                // F6 starts and F7 stops recording; the two renders in between give the counter
                // "2", and the render after F7 adds nothing.
                v.Key(Keys.F6);
                v.GL.render();
                v.GL.render();
                v.Key(Keys.F7);
                v.GL.render();
                Assert.Equal("2", v.GL.getSnapShotCounter());
                v.GL.saveSnapShots(v.Folder);
                Protein p = default(Protein);
                // The second sample holds one atom, the probe, which is compared to two decimals
                // because PDB coordinates keep three.
                Assert.Equal(1, p.readPDB(Path.Combine(v.Folder, "snapshot_0002.pdb"), null));
                Assert.Equal(v.GL.haptics->probe.x, p.atoms[0].position.x, 2);
                Assert.Equal(v.GL.haptics->probe.y, p.atoms[0].position.y, 2);
                Assert.Equal(v.GL.haptics->probe.z, p.atoms[0].position.z, 2);
                p.clean();
                v.Click("resetRecordData_Click");
                Assert.Equal("No. of Samples: 0", v.Get<Label>("recordSampleCount").Text);
            }
        }

        [Fact]
        public void ImagesAreWrittenWithTheCaptureSize()
        {
            using (var v = Viewer.WithPeptide())
            {
                v.Get<CheckBox>("exportImages").Checked = true;
                v.GL.setDirectoryNameForImageExport(v.Folder);
                v.GL.setImageCaptureInterval(0f);
                v.GL.startCapturingImages();
                v.GL.render();
                v.GL.stopCapturingImages();
                // Image numbering starts at 1, so a single render writes image_0001.png.
                Assert.Equal("1", v.GL.getImageCaptureCounter());
                using (var image = Image.FromFile(Path.Combine(v.Folder, "image_0001.png")))
                {
                    Assert.Equal(v.GL.getCaptureWidth(), image.Width);
                    Assert.Equal(v.GL.getCaptureHeight(), image.Height);
                }
                // resetImages_Click sets the image counter back to 0.
                v.Click("resetImages_Click");
                Assert.Equal("0", v.GL.getImageCaptureCounter());
            }
        }

        [Fact]
        public void EachCaptureGoesIntoItsOwnMovie()
        {
            using (var v = Viewer.WithPeptide())
            {
                // Movie export is on by default.
                Assert.True(v.Get<CheckBox>("exportMovie").Checked);
                v.GL.setImageCaptureInterval(0f);
                foreach (string movie in new[] { "a.wmv", "b.wmv" })
                {
                    // For a movie, the export "directory" is given as the movie file's own path.
                    v.GL.setDirectoryNameForImageExport(Path.Combine(v.Folder, movie));
                    v.GL.startCapturingImages();
                    v.GL.render();
                    v.GL.stopCapturingImages();
                }
                v.Click("resetImages_Click");
                // Both files are checked after the reset, showing that each capture run left its
                // own non-empty file.
                Assert.True(new FileInfo(Path.Combine(v.Folder, "a.wmv")).Length > 0);
                Assert.True(new FileInfo(Path.Combine(v.Folder, "b.wmv")).Length > 0);
            }
        }

        [Fact]
        public void SyncCopiesTheImageIntervalToTheTrajectory()
        {
            using (var v = Viewer.WithPeptide())
            {
                v.Get<NumericUpDown>("recordImageCaptureInterval").Value = 2;
                // Turning sync on copies the image interval of 2 into the trajectory interval and
                // disables the start record button.
                v.Get<CheckBox>("syncTraj").Checked = true;
                Assert.Equal(2, v.Get<NumericUpDown>("recordTimeInterval").Value);
                Assert.False(v.Get<Button>("startRecordButton").Enabled);
            }
        }
    }
}
