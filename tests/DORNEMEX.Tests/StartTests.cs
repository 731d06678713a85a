/*
 * Checks the new main form before any file is opened: the camera and recording tabs are disabled,
 * the intro text is shown, and a rendered frame has a black centre pixel.
 */
using Xunit;

namespace DORNEMEX.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTabsDisabledAndDrawsTheBackground()
        {
            using (var v = new Viewer())
            {
                Assert.False(v.Get<System.Windows.Forms.TabPage>("cameraControls").Enabled);
                Assert.False(v.Get<System.Windows.Forms.TabPage>("recordingTab").Enabled);
                Assert.StartsWith("To start please open a file", v.Get<System.Windows.Forms.Label>("infoText").Text);
                Assert.Equal(new byte[] { 0, 0, 0 }, v.CentrePixel());
            }
        }
    }
}
