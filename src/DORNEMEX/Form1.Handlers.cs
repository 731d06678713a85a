/*
 * Routes the form's keyboard, mouse, menu, check box, slider and button events to static calls on
 * the OpenGL class, which handles molecule rendering, haptics, trajectory snapshots and image
 * capture. Handlers share form state. firstEntry gates the F2–F12 shortcuts. keyHoldForMouse,
 * leftMouse and rightMouse track a Q-held drag across MouseDown, MouseMove and MouseUp.
 * renderingQuality and scale hold the current quality and protein scale. Button captions such as
 * "Start, F6" and "Stop, F12" also serve as the recording state, so shortcuts and buttons test and
 * rewrite the same strings. Setting Checked from code raises that control's CheckedChanged
 * handler, so toggles chain into each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using OpenGLForm;

namespace DORNEMEX
{
    public partial class Form1 : Form
    {
        #region Input Options
        /// <summary>
        /// Handles every key pressed on the form. F1 works at any time. F2–F12 act only while
        /// firstEntry is true; performDelete and the Close menu item set it to false. After the
        /// shortcuts, every key is passed to OpenGL.keyboardDown, and nonNumberEntered is
        /// recomputed for the key.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // This test sits outside the firstEntry gate, so help opens even while firstEntry is
            // false.
            if (e.KeyData == Keys.F1)
            {
                myHelpForm.showIndex_Click(sender, e);
            }

            if (firstEntry)
            {
                // Scratch values shared by the recording and resolution branches below; each
                // branch assigns them before reading.
                decimal recordTime;
                decimal recordTimeI;
                int recordResI, recordResII;
                // Flipping Checked also raises hapticsTranslate_CheckedChanged, which makes these
                // same two OpenGL calls with the same value.
                if (e.KeyData == Keys.F2)//toggle Translate
                {
                    hapticsTranslate.Checked = !hapticsTranslate.Checked;
                    OpenGL.setHapticsTranslate(hapticsTranslate.Checked);
                    OpenGL.toggleWorkspace(hapticsTranslate.Checked);
                }
                // Only the check box is flipped here; hapticsOnOff_CheckedChanged then sends the
                // reconfigure flag and haptic state to OpenGL.
                if (e.KeyData == Keys.F3)//toggle haptics
                {
                    hapticsOnOff.Checked = !hapticsOnOff.Checked;
                }
                if (e.KeyData == Keys.F4)//toggle structure
                {
                    // Toggles showBackbone, whose handler switches the mode; this branch then
                    // re-applies the new mode's enable state. Setting spaceFilling and hapticsOnOff
                    // here raises their own CheckedChanged handlers.
                    showBackbone.Checked = !showBackbone.Checked;
                    if (showBackbone.Checked)
                    {
                        spaceFilling.Checked = false;
                        spaceFilling.Checked = false;
                        hapticsOnOff.Checked = false;
                        basePlaneOptions.Enabled = false;
                        chainColouring.Enabled = true;
                        rayTracing.Enabled = false;
                        basicLighting.Enabled = false;
                        showDeviceDirection.Enabled = false;
                        Options.Enabled = false;
                        rayTracingRenderingOptions.Enabled = false;
                        slabModeOptions.Enabled = false;
                        renderDisplayOptions.Enabled = false;
                        toggleWater.Enabled = false;
                        toggleHydro.Enabled = false;
                    }
                    else
                    {
                        // Leaving backbone mode always checks hapticsOnOff, whatever its state was
                        // before backbone mode was entered.
                        spaceFilling.Checked = true;
                        basicLighting.Enabled = true;
                        rayTracing.Enabled = true;
                        chainColouring.Enabled = false;
                        spaceFilling.Checked = true;
                        hapticsOnOff.Checked = true;
                        showDeviceDirection.Enabled = true;
                        Options.Enabled = true;
                        rayTracingRenderingOptions.Enabled = true;
                        basePlaneOptions.Enabled = true;
                        slabModeOptions.Enabled = true;
                        renderDisplayOptions.Enabled = true;
                        toggleWater.Enabled = true;
                        toggleHydro.Enabled = true;
                    }
                }
                //Toggle the haptics translation view speed from fast to slow
                if (e.KeyData == Keys.F5)
                {
                    // Toggles between two translate step sizes, 0.01 when fastNavigation becomes
                    // checked and 0.001 when it is cleared, a tenfold difference.
                    if (fastNavigation.Checked)
                    {
                        fastNavigation.Checked = false;
                        OpenGL.setHapticTranslateAmount(0.001f);
                    }
                    else
                    {
                        fastNavigation.Checked = true;
                        OpenGL.setHapticTranslateAmount(0.01f);
                    }
                }
                //Start and Stop molecular dynamics snapshot movie option.
                if (e.KeyData == Keys.F6 && startRecordButton.Text.Equals("Start, F6"))
                {
                    // F6 starts only while the button caption reads "Start, F6", and F7 stops only
                    // while it reads "Stop, F7". The caption is therefore the snapshot state, and
                    // pressing the same key twice does nothing the second time.
                    recordTime = recordTimeInterval.Value;
                    // The interval is a decimal and is converted through double to float for
                    // OpenGL; for example, 0.5m arrives as 0.5f.
                    OpenGL.setSnapShotInterval((float)decimal.ToDouble(recordTime));
                    OpenGL.startTakingSnapShots();
                    startRecordButton.Text = "Stop, F7";
                    // Both start and stop leave the interval disabled. resetRecordData_Click,
                    // resetImages_Click and syncTraj_CheckedChanged are the handlers here that
                    // enable it again.
                    recordTimeInterval.Enabled = false;
                }
                else if (e.KeyData == Keys.F7 && startRecordButton.Text.Equals("Stop, F7"))
                {
                    OpenGL.stopTakingSnapShots();
                    startRecordButton.Text = "Start, F6";
                    recordTimeInterval.Enabled = false;
                }

                //Restart haptics
                if (e.KeyData == Keys.F8)
                {
                    OpenGL.restartHaptics();
                }

                //Reduce Molecular Resolution
                if (e.KeyData == Keys.F9)
                {
                    // Lowers renderingQuality by 2 while it is above 5, so the floor depends on
                    // parity: from 9 it goes to 7, then 5, then stops; from 6 it goes to 4 and
                    // stops.
                    recordResI = renderingQuality;
                    if (recordResI > 5)
                    {
                        recordResII = recordResI-2;
                        renderingQuality = recordResII;
                        OpenGL.setGraphicsQuality(recordResII);
                    }
                }

                //Increase Molecular Resolution
                if (e.KeyData == Keys.F10)
                {
                    // Raises renderingQuality by 2 while it is below 20: 18 becomes 20 and stops,
                    // and 19 becomes 21. increaseResolution_Click uses 22 as its limit, so the
                    // menu button can reach higher values than F10.
                    recordResI = renderingQuality;
                    if (recordResI < 20)
                    {
                        recordResII = recordResI + 2;
                        renderingQuality = recordResII;
                        OpenGL.setGraphicsQuality(recordResII);
                    }
                }

                /*
                 * Record Video Actions
                 */
                if (e.KeyData == Keys.F11 && startRecordingImages.Text.Equals("Start, F11"))
                {
                    // Capture starts and the capture settings lock only when initiateRecording
                    // returns true. A false result leaves the caption and all controls unchanged.
                    // The same steps appear in startRecordingImages_Click, and the two should be
                    // kept alike.
                    if (initiateRecording())
                    {
                        recordTimeI = recordImageCaptureInterval.Value;
                        OpenGL.setImageCaptureInterval((float)decimal.ToDouble(recordTimeI));
                        OpenGL.startCapturingImages();
                        startRecordingImages.Text = "Stop, F12";
                        recordImageCaptureInterval.Enabled = false;
                        fittowindow.Enabled = false;
                        showVideoCapture.Enabled = false;
                        exportMovie.Enabled = false;
                        exportImages.Enabled = false;
                        syncTraj.Enabled = false;
                        // With syncTraj checked, trajectory snapshots start together with the
                        // images. They use the image capture interval, which is first copied into
                        // recordTimeInterval so both fields show the same value.
                        if (syncTraj.Checked)
                        {
                            recordTime = recordImageCaptureInterval.Value;
                            recordTimeInterval.Value = recordTime;
                            recordTimeI = recordTimeInterval.Value;
                            OpenGL.setSnapShotInterval((float)decimal.ToDouble(recordTimeI));
                            OpenGL.startTakingSnapShots();
                            startRecordButton.Text = "Stop, F7";
                            recordTimeInterval.Enabled = false;
                        }
                    }
                }
                else if (e.KeyData == Keys.F12 && startRecordingImages.Text.Equals("Stop, F12"))
                {
                    // Stops image capture and, when syncTraj is checked, the paired snapshots as
                    // well, restoring both captions to their start text.
                    OpenGL.stopCapturingImages();
                    startRecordingImages.Text = "Start, F11";
                    recordImageCaptureInterval.Enabled = false;

                    if (syncTraj.Checked)
                    {
                        OpenGL.stopTakingSnapShots();
                        startRecordButton.Text = "Start, F6";
                        recordTimeInterval.Enabled = false;
                    }
                }
                
            }

            // Key value 81 is Q. While it is held, the mouse handlers turn drags into molecule
            // rotation or translation. The key is passed on to OpenGL whether or not it is Q.
            if (e.KeyValue == 81) { keyHoldForMouse = true; }
            OpenGL.keyboardDown(e.KeyValue);

            // The flag is reset for each key, so only the latest key decides. It ends true for
            // anything except top-row digits, numpad digits and Backspace; for example, '7' or
            // NumPad3 leave it false and 'A' sets it true.
            nonNumberEntered = false;
            if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9))
            {
                if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9))
                {
                    if (e.KeyCode != Keys.Back)
                    {
                        nonNumberEntered = true;
                    }
                }
            }
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Releasing Q clears keyHoldForMouse, but a drag already in progress still ends in
        /// Form1_MouseUp, which also tests leftMouse and rightMouse. Every released key is passed
        /// to OpenGL.keyboardUp.
        /// </summary>
        private void Form1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 81) { keyHoldForMouse = false; }
            OpenGL.keyboardUp(e.KeyValue);
        }

        /// <summary>
        /// Shows the colour dialog and writes the chosen colour into *col as three components in
        /// the 0–1 range, dividing each 0–255 byte by 255. For example, R=255, G=128, B=0 gives 1,
        /// about 0.502 and 0. On cancel it writes -1, -1, -1, a value no chosen colour can give.
        /// The same pointer it received is returned, so the caller must pass a valid Vector3d.
        /// </summary>
        unsafe private Vector3d* getColor(Vector3d* col)
        {
            // Components start at -1. If a conversion below throws, the components not yet
            // converted keep -1 and become -1/255, about -0.0039.
            int convertedR = -1;
            int convertedG = -1;
            int convertedB = -1;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                string R = colorDialog1.Color.R.ToString();
                string G = colorDialog1.Color.G.ToString();
                string B = colorDialog1.Color.B.ToString();
                string space = " ";
                // Echoes the chosen colour to the console as "R G B".
                Console.WriteLine(R + space + G + space + B);

                try
                {
                    //Attempt conversion.
                    convertedR = Convert.ToInt32(R);
                    convertedG = Convert.ToInt32(G);
                    convertedB = Convert.ToInt32(B);          
                }
                catch (OverflowException)
                {
                    Console.WriteLine("The conversion from String*-to-float overflowed.");
                }
                catch (FormatException)
                {
                    Console.WriteLine("The String* is not formatted as a float.");
                }
                catch (ArgumentNullException)
                {
                    Console.WriteLine("The String* is 0.");
                }

                // Dividing by 255f makes this a float division, so 128 gives about 0.502 instead
                // of the integer result 0.
                Module1.SetVector3d(col, convertedR / 255f, convertedG / 255f, convertedB / 255f);
                return col;
            }
            else
            {
                Module1.SetVector3d(col, -1f, -1f, -1f);
                return col;
            }
                       
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes the position and whether the left button is held. When OpenGL.motion returns
            // true, the capture width and height labels are refreshed from OpenGL.
            if (OpenGL.motion(e.X, e.Y, e.Button == MouseButtons.Left))
            {
                captureWidth.Text = "Capture Width: " + OpenGL.getCaptureWidth();
                captureHeight.Text = "Capture Height: " + OpenGL.getCaptureHeight();
            }

            // The molecule follows the mouse only while Q is held and a drag was started in
            // Form1_MouseDown. A left drag rotates and a right drag translates; if both flags are
            // set, the left one wins.
            if (keyHoldForMouse)
            {
                if (leftMouse)
                {
                    OpenGL.updateMoleculePosition(e.X, e.Y);
                }
                else if (rightMouse)
                {
                    OpenGL.updateMoleculeTranslation(e.X, e.Y);
                }
            }
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            // leftMouseDown is sent for every button, not only the left one. With Q held, a left
            // press starts a rotation and a right press starts a translation; each also sets a
            // matching cursor and drag flag.
            OpenGL.leftMouseDown(e.X, e.Y);
            if (keyHoldForMouse)
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        OpenGL.mouseDownRotate(e.X, e.Y);
                        System.Windows.Forms.Cursor.Current = Cursors.Hand;
                        leftMouse = true;
                        break;
                    case MouseButtons.Right:
                        OpenGL.mouseDownTranslate(e.X, e.Y);
                        System.Windows.Forms.Cursor.Current = Cursors.NoMove2D;
                        rightMouse = true;
                        break;
                }
            }
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            OpenGL.leftMouseUp(e.X, e.Y);
            // A drag started with Q held ends here even if Q was let go first.
            if (keyHoldForMouse || leftMouse || rightMouse)
            {
                switch (e.Button)
                {
                    // A left release only clears its flag. A right release also tells OpenGL to
                    // end the translation at the release point.
                    case MouseButtons.Left:
                        leftMouse = false;
                        break;
                    case MouseButtons.Right:
                        OpenGL.mouseUpTranslate(e.X, e.Y);
                        rightMouse = false;
                        break;
                }
            }
            
        }

        private void Form1_MouseWheel(object sender, MouseEventArgs e)
        {
            // A positive wheel delta zooms the view in and a negative one zooms out; zero does
            // nothing. Each zoom is followed by updateBasedOnCamera so the camera-dependent state
            // catches up.
            if (e.Delta > 0)//Zoom In
            {
                OpenGL.scrollUpView();
                OpenGL.updateBasedOnCamera();
            }
            else if (e.Delta < 0)//Zoom Out
            {
                OpenGL.scrollDownView();
                OpenGL.updateBasedOnCamera();
            }
        }

        private void MoleculeTransform_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Form1_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
        }

        #endregion

        private void hapticScaleTrackBar_Scroll(object sender, EventArgs e)
        {
            OpenGL.getProteinState();
        }

        private void hapticScaleTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (OpenGL.getProteinState())
            {
                TransformControls.Focus();
            }
            else
            {
                TransformControls.Focus();
            }
        }

        private void hapticScaleTrackBar_MouseDown(object sender, MouseEventArgs e)
        { 
        }
        //Menu Functions
        #region Main Menu
        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSeparator2_Click(object sender, EventArgs e)
        {

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Module1.exit(0);
        }

        private void hapticsOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // Checked sends reconfigure 1 and haptic state true; unchecked sends 0 and false.
            // hapticsButtonON mirrors the box. This handler also runs when F3, F4 or showBackbone
            // set the box from code.
            if (hapticsOnOff.Checked) 
            {
                OpenGL.setReconfigureMolecule(1);
                OpenGL.setHatpicState(true);
                hapticsButtonON = true;
            }
            else if (!hapticsOnOff.Checked)
            {
                OpenGL.setReconfigureMolecule(0);
                OpenGL.setHatpicState(false);
                hapticsButtonON = false;
            }
        }

        private void toggleWater_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.waterAction(toggleWater.Checked);
        }

        private void toggleHydro_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setHydrogens(toggleHydro.Checked);
        }

        private void checkCyan_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkYellow_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBlack_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void removeAll_Click(object sender, EventArgs e)
        {
            // Resets the residue and chain boxes to their prompt text and clears both result
            // fields. It then asks OpenGL to remove every residue with both flags true before
            // writing the summary message.
            resStringText.Text = "Enter Residue ID";
            chainIDBox.Text = "Enter Chain ID";
            resultsString.Clear();
            residueListBox.Clear();
            OpenGL.removeAllResidues(true,true);
            resultsString.Text = "All residues coloured with CPK colouring and all forces removed";
        }

        private void zoomMoleculeIn_Click(object sender, EventArgs e)
        {
            // The molecule zoom uses scrollUp and scrollDown, which differ from the view zoom
            // below and the mouse wheel, both of which use scrollUpView and scrollDownView.
            OpenGL.scrollUp();
            OpenGL.updateBasedOnCamera();
        }

        private void zoomMoleculeOut_Click(object sender, EventArgs e)
        {
            OpenGL.scrollDown();
            OpenGL.updateBasedOnCamera();
        }

        private void zoomViewIn_Click(object sender, EventArgs e)
        {
            OpenGL.scrollUpView();
            OpenGL.updateBasedOnCamera();
        }

        private void zoomViewOut_Click(object sender, EventArgs e)
        {
            OpenGL.scrollDownView();
            OpenGL.updateBasedOnCamera();
        }

        private void hapticsTranslate_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for user clicks and for F2's flip from code alike, so the OpenGL translate
            // setting and workspace toggle always follow the box.
            OpenGL.setHapticsTranslate(hapticsTranslate.Checked);
            OpenGL.toggleWorkspace(hapticsTranslate.Checked);
        }

        //One type of delete, deletes everything. Called when closing the program.
        private void performDelete()
        {
            // Scale goes back to 1 before OpenGL.resetALL and closeMolecule, so the next scaleUp
            // or scaleDown starts from the default. Clearing hapticsTranslate raises its handler,
            // which switches translate and the workspace off in OpenGL before the reset.
            scale = 1.0f;
            hapticsTranslate.Checked = false;
            OpenGL.resetALL();
            OpenGL.closeMolecule();
            path = null;
            cameraControls.Enabled = false;
            residueColouring.Enabled = false;
            displayOptions.Enabled = false;
            recordingTab.Enabled = false;
            residueLabelling.Enabled = false;
            hapticOptions.Enabled = false;
            // With firstEntry false, the F2–F12 shortcuts do nothing until it is set again.
            firstEntry = false;
            // The probe-size menu item is re-enabled, and the info text reminds the user that the
            // probe size must be changed before a file is opened.
            modifyProbeSizeToolStripMenuItem.Enabled = true;
            infoText.Text = "To start please open a file using the file menu." + System.Environment.NewLine
               + System.Environment.NewLine + "To change the size of the probe sphere from its default of 1.52 Å" + System.Environment.NewLine
               + "Please select the option from the file menu before opening a file." + System.Environment.NewLine + System.Environment.NewLine
               + "For more information please check the help pages.";
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every control disabled and flag cleared here is also disabled or cleared inside
            // performDelete, which runs at the end.
            cameraControls.Enabled = false;
            residueColouring.Enabled = false;
            displayOptions.Enabled = false;
            recordingTab.Enabled = false;
            residueLabelling.Enabled = false;
            hapticOptions.Enabled = false;
            firstEntry = false;
            hapticsTranslate.Checked = false;
            performDelete();
        }

        //Measurement Methods
        private void haptics2D_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.toggleHapticsMarker(haptics2D.Checked);
        }
        #endregion
        //Scale Changes
        private void scaleUp_Click(object sender, EventArgs e)
        {
            // Adds 0.2 while scale is below 10, then sends scale and scale*10-10 to OpenGL. For
            // example, 1.0 becomes 1.2, and the second argument is 2.0.
            float temp = scale;
            if (temp < 10.0f) { scale = temp + 0.2f; }
            temp = scale;
            OpenGL.scaleProtein(temp,(float)(temp*10.0-10.0));
       }

        private void scaleDown_Click(object sender, EventArgs e)
        {
            float temp = scale;
            // The limit is compared as a double, and the float 1.2f is slightly above 1.2. A scale
            // of 1.2f therefore still steps down to about 1.0, where the second argument becomes
            // about 0.
            if (temp > 1.2) { scale = temp - 0.2f; }
            temp = scale;
            OpenGL.scaleProtein(temp, (float)(temp * 10.0 - 10.0));
        }

        

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Reapplies the workspace toggle from hapticsTranslate.Checked; this box's own state
            // is not read.
            OpenGL.toggleWorkspace(hapticsTranslate.Checked);
        }


        private void resetAll_Click(object sender, EventArgs e)
        {
            // Reconfiguration is set to 0 while the scale and all OpenGL state are reset, then to
            // 1 afterwards, even if hapticsOnOff is unchecked. A scale of 1 pairs with a second
            // argument of 0, which is what scale*10-10 gives at 1.
            OpenGL.setReconfigureMolecule(0);
            scale = 1.0f;
            OpenGL.scaleProtein(1f, 0f);
            OpenGL.resetALL();
            OpenGL.setReconfigureMolecule(1);
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Size changes are ignored until OpenGLLoad is true. The GL area is the form size
            // minus 20 in width and 220 in height; for example, a 1024×768 form gives 1004×548.
            // The capture labels are then refreshed.
            if (OpenGLLoad)
            {
                OpenGL.ReSizeGLScene(this.Size.Width - 20 , this.Size.Height - 220);
                captureWidth.Text = "Capture Width: " + OpenGL.getCaptureWidth();
                captureHeight.Text = "Capture Height: " + OpenGL.getCaptureHeight();
            }
        }
       
        //Help Menu
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            // Opens the same help index as F1. The Contents and Search items below both open the
            // main help page.
            myHelpForm.showIndex_Click(sender, e);
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myHelpForm.showHelp_Click(sender, e);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            myHelpForm.showHelp_Click(sender, e);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            aboutBox.ShowDialog();
        }

        private void slabSlider_Scroll(object sender, EventArgs e)
        {
            // The slider moves the slab only in slab mode. Its value is shifted by half the
            // Maximum so the middle maps to zero; for example, with Maximum 100, a value of 30
            // sends -20.
            if (slabMode.Checked)
            {
                float temp = (float)slabSlider.Value;
                OpenGL.setSlabAmount((float)(temp - (slabSlider.Maximum * 0.5)));
            }
        }

        private void slabSlider_MouseWheel(object sender, MouseEventArgs e)
        {
            // Moving focus to the slab group box takes it off the track bar that raised the wheel
            // event; trackBar1's wheel handler below does the same.
            slabModeOptions.Focus();
        }

        private void trackBar1_MouseWheel(object sender, MouseEventArgs e)
        {
            slabModeOptions.Focus();
        }

        private void slabMode_CheckedChanged(object sender, EventArgs e)
        {
            // The slider is usable only in slab mode, which matches slabSlider_Scroll ignoring
            // scrolls otherwise.
            if (slabMode.Checked)
            {
                slabSlider.Enabled = true;
                OpenGL.setSlabMode(slabMode.Checked);
            }
            else
            {
                OpenGL.setSlabMode(slabMode.Checked);
                slabSlider.Enabled = false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenGL.toggleBackboneColours();
        }

        private void checkBlue_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkOrange_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkGreen_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void showBackbone_CheckedChanged(object sender, EventArgs e)
        {
            // OpenGL is switched first, then the controls follow. Entering backbone mode clears
            // space filling and haptics, disables the lighting, rendering, slab, water and
            // hydrogen controls, and enables chain colouring. Leaving reverses this and checks
            // haptics. Setting hapticsOnOff.Checked runs hapticsOnOff_CheckedChanged, which
            // updates OpenGL.
            OpenGL.setBackbone(showBackbone.Checked);
            if (showBackbone.Checked)
            {
                spaceFilling.Checked = false;
                hapticsOnOff.Checked = false;
                basePlaneOptions.Enabled = false;
                chainColouring.Enabled = true;
                rayTracing.Enabled = false;
                basicLighting.Enabled = false;
                showDeviceDirection.Enabled = false;
                Options.Enabled = false;
                rayTracingRenderingOptions.Enabled = false;
                slabModeOptions.Enabled = false;
                renderDisplayOptions.Enabled = false;
                toggleWater.Enabled = false;
                toggleHydro.Enabled = false;
            }
            else
            {
                spaceFilling.Checked = true;
                basicLighting.Enabled = true;
                rayTracing.Enabled = true;
                chainColouring.Enabled = false;
                spaceFilling.Checked = true;
                hapticsOnOff.Checked = true;
                showDeviceDirection.Enabled = true;
                Options.Enabled = true;
                rayTracingRenderingOptions.Enabled = true;
                basePlaneOptions.Enabled = true;
                slabModeOptions.Enabled = true;
                renderDisplayOptions.Enabled = true;
                toggleWater.Enabled = true;
                toggleHydro.Enabled = true;
            }
        }

        private void showHapticLight_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the haptic light off in ray traced mode also clears probe shadows before the
            // light and shaders are updated.
            if (rayTracing.Checked == true && showHapticLight.Checked == false && probeShadowsRT.Checked == true)
            {
                probeShadowsRT.Checked = false;
            }
            OpenGL.toggleHapticLight(showHapticLight.Checked);
            OpenGL.updateShaders();
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void ambientOcclusionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void basicLighting_CheckedChanged(object sender, EventArgs e)
        {
            // basicLighting and rayTracing are kept opposite. Checking basicLighting sets
            // rayTracing.Checked to false. rayTracing's handler then sets basicLighting.Checked to
            // true, which is unchanged, so no further event follows. Unchecking basicLighting
            // checks rayTracing instead, so exactly one mode ends up on.
            if (basicLighting.Checked)
            {
                // In basic lighting, partial spheres are forced on and locked. The haptic light
                // and marker are re-sent to OpenGL from their current check boxes.
                showPartialSpheres.Enabled = false;
                showPartialSpheres.Checked = true;
                if (showHapticLight.Checked)
                {
                    OpenGL.toggleHapticLight(true);
                }
                if (haptics2D.Checked)
                    OpenGL.toggleHapticsMarker(true);
                OpenGL.setRayTraced(false);
                renderDisplayOptions.Visible = true;
                rayTracingRenderingOptions.Visible = false;
                rayTracing.Checked = false;
                // The clip box is cleared and disabled in basic lighting;
                // rayTracing_CheckedChanged enables it again but does not check it.
                clipbox.Checked = false;
                clipbox.Enabled = false;
                label14.Enabled = false;
                if (!showBackbone.Enabled)
                {
                    showBackbone.Enabled = true;
                }
                OpenGL.updateShaders();
            }
            else
            {
                rayTracing.Checked = true;
            }
        }

        private void rayTracing_CheckedChanged(object sender, EventArgs e)
        {
            if (rayTracing.Checked)
            {
                // OpenGL is switched to ray tracing first. Clearing basicLighting then runs its
                // else branch, which sets rayTracing.Checked to true, already true, so no further
                // event follows.
                OpenGL.setRayTraced(true);
                basicLighting.Checked = false;
                showPartialSpheres.Enabled = true;
                renderDisplayOptions.Visible = false;
                rayTracingRenderingOptions.Visible = true;
                clipbox.Enabled = true;
                label14.Enabled = true;
            }
            else
            {
                basicLighting.Checked = true;
            }
        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        private void basePlaneTrackBar_Scroll(object sender, EventArgs e)
        {
            // The track bar value is sent to OpenGL unchanged as the plane height.
            OpenGL.setPlaneHeight(basePlaneTrackBar.Value);

        }

        private void basePlaneTrackBar_MouseWheel(object sender, MouseEventArgs e)
        {
            showbaseplane.Focus();
        }

        private void showbaseplane_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowBasePlane(showbaseplane.Checked);
        }

        private void displayProbeShadow_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the probe shadow on also shows the base plane. Setting showbaseplane.Checked
            // runs its handler, which already calls setShowBasePlane. Turning the shadow off
            // leaves the plane shown.
            OpenGL.setShowProbeShadow(displayProbeShadow.Checked);
            if (displayProbeShadow.Checked)
            {
                showbaseplane.Checked = true;
                OpenGL.setShowBasePlane(showbaseplane.Checked);
            }
        }

        private void showProteinShadow_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule as the probe shadow: turning the protein shadow on forces the base plane
            // on, and turning it off leaves the plane unchanged.
            OpenGL.setShowProteinShadow(showProteinShadow.Checked);
            if (this.showProteinShadow.Checked)
            {
                showbaseplane.Checked = true;
                OpenGL.setShowBasePlane(showbaseplane.Checked);
            }
        }

        private void showProbeCamera_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowProbeCamView(showProbeCamera.Checked);
        }

        //snapShot Start and Stop Control
        private void startRecordButton_Click(object sender, EventArgs e)
        {
            // Same start and stop steps as F6 and F7, driven by one button whose caption decides
            // which step runs.
            if (startRecordButton.Text.Equals("Start, F6"))
            {
                decimal recordTime = recordTimeInterval.Value;
                OpenGL.setSnapShotInterval((float)decimal.ToDouble(recordTime));
                OpenGL.startTakingSnapShots();
                startRecordButton.Text = "Stop, F7";
                recordTimeInterval.Enabled = false;
            }
            else if (startRecordButton.Text.Equals("Stop, F7"))
            {
                OpenGL.stopTakingSnapShots();
                startRecordButton.Text = "Start, F6";
                recordTimeInterval.Enabled = false;
            }
        }

        private void resetRecordData_Click(object sender, EventArgs e)
        {

            // A running recording is stopped first so data is not reset mid-capture. The interval
            // field is then unlocked, the OpenGL snapshot data cleared, and the sample count label
            // refreshed from OpenGL.
            if (startRecordButton.Text.Equals("Stop, F7"))
            {
                OpenGL.stopTakingSnapShots();
                startRecordButton.Text = "Start, F6";
            }
            recordTimeInterval.Enabled = true;
            OpenGL.resetSnapShotData();
            recordSampleCount.Text = "No. of Samples: " + OpenGL.getSnapShotCounter();
        }

        private void saveRecordData_Click(object sender, EventArgs e)
        {
            // Nothing happens when no snapshots were taken. The folder dialog is disposed by the
            // using block, and cancelling returns without saving.
            if (OpenGL.getSnapShotCounterInt() > 0)
            {
                FolderBrowserDialog FBD = new FolderBrowserDialog();
                using (FBD)
                {
                    FBD.Description = "Select folder to save the recorded data as PDB files.";
                    opfdlg.RestoreDirectory = true;
                    if (FBD.ShowDialog() != DialogResult.OK)
                        return;
                    OpenGL.saveSnapShots(FBD.SelectedPath);
                }
            }
        }

        private void residueLabelContainer_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        private void recordTimeInterval_ValueChanged(object sender, EventArgs e)
        {

        }

        //Image Capture Buttons
        private void startRecordingImages_Click(object sender, EventArgs e)
        {
            //If the text of the button reads the opening state, call the initial functions, otherwise clean up
            if (startRecordingImages.Text.Equals("Start, F11"))
            {
                // Mirrors the F11 branch of Form1_KeyDown: capture starts only when
                // initiateRecording returns true, and with syncTraj checked the snapshots start at
                // the image interval.
                if (initiateRecording())
                {
                    decimal recordTime, recordTimeI;
                    recordTimeI = recordImageCaptureInterval.Value;
                    OpenGL.setImageCaptureInterval((float)decimal.ToDouble(recordTimeI));
                    OpenGL.startCapturingImages();
                    startRecordingImages.Text = "Stop, F12";
                    recordImageCaptureInterval.Enabled = false;
                    recordImageCaptureInterval.Enabled = false;
                    fittowindow.Enabled = false;
                    showVideoCapture.Enabled = false;
                    exportMovie.Enabled = false;
                    exportImages.Enabled = false;
                    syncTraj.Enabled = false;
                    if (syncTraj.Checked)
                    {
                        recordTime = recordImageCaptureInterval.Value;
                        recordTimeInterval.Value = recordTime;
                        recordTimeI = recordTimeInterval.Value;
                        OpenGL.setSnapShotInterval((float)decimal.ToDouble(recordTimeI));
                        OpenGL.startTakingSnapShots();
                        startRecordButton.Text = "Stop, F7";
                        recordTimeInterval.Enabled = false;
                    }
                }
            }
            else if (startRecordingImages.Text.Equals("Stop, F12"))
            {
                // Mirrors the F12 branch: stops images and, with syncTraj checked, snapshots,
                // restoring both captions.
                OpenGL.stopCapturingImages();
                startRecordingImages.Text = "Start, F11";
                recordImageCaptureInterval.Enabled = false;
                if (syncTraj.Checked)
                {
                    OpenGL.stopTakingSnapShots();
                    startRecordButton.Text = "Start, F6";
                    recordTimeInterval.Enabled = false;
                }
            }

        }

        private void resetImages_Click(object sender, EventArgs e)
        {
            // Stops image capture if it is running. With syncTraj checked, it also stops and
            // clears the paired snapshot data.
            if (startRecordingImages.Text.Equals("Stop, F12"))
            {
                OpenGL.stopCapturingImages();
                startRecordingImages.Text = "Start, F11";
            }
            if (syncTraj.Checked)
            {
                if (startRecordButton.Text.Equals("Stop, F7"))
                {
                    OpenGL.stopTakingSnapShots();
                    startRecordButton.Text = "Start, F6";
                }
                recordTimeInterval.Enabled = true;
                OpenGL.resetSnapShotData();
                recordSampleCount.Text = "No. of Samples: " + OpenGL.getSnapShotCounter();
            }
            // Only this handler re-enables the capture settings that are locked when image capture
            // starts, so after a stop they stay locked until a reset.
            recordImageCaptureInterval.Enabled = true;
            fittowindow.Enabled = true;
            showVideoCapture.Enabled = true;
            exportMovie.Enabled = true;
            exportImages.Enabled = true;
            syncTraj.Enabled = true;
            OpenGL.resetImageCapture();
            recordImageSamplesCount.Text = "No. of Samples: " + OpenGL.getImageCaptureCounter();
        }

        private void saveImages_Click(object sender, EventArgs e)
        {
        }

        //Check box exports
        private void exportMovie_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes are kept opposite. Changing one sets the other, whose handler sets
            // this one to its current value, so no further event follows. OpenGL receives the same
            // pair of flags from both handlers.
            exportImages.Checked = !exportMovie.Checked;
            OpenGL.SetExportToMovie(exportMovie.Checked);
            OpenGL.SetExportToImages(exportImages.Checked);
        }

        private void exportImages_CheckedChanged(object sender, EventArgs e)
        {
            exportMovie.Checked = !exportImages.Checked;
            OpenGL.SetExportToMovie(exportMovie.Checked);
            OpenGL.SetExportToImages(exportImages.Checked);
        }

        //Toggle the view of the capture area on the glControlBoard.
        private void showVideoCapture_CheckedChanged(object sender, EventArgs e)
        {
            // Resizes the GL scene with the same margins as Form1_SizeChanged before switching the
            // capture area outline.
            OpenGL.ReSizeGLScene(this.Size.Width - 20, this.Size.Height - 220);
            OpenGL.setShowCaptureArea(showVideoCapture.Checked);
        }

        //Sets the size of the area to match the window
        private void fittowindow_Click(object sender, EventArgs e)
        {
            // Sets the capture area to the window and refreshes the width and height labels from
            // OpenGL.
            OpenGL.setCaptureAreaToWindow(true);
            captureWidth.Text = "Capture Width: " + OpenGL.getCaptureWidth();
            captureHeight.Text = "Capture Height: " + OpenGL.getCaptureHeight();
        }

        //The following set of function control the capture of trajectory data in the molecular dynamics simulations in
        //such a way that it is synchronised with the capture of the molecular images. This requires setting the trajectory snapshot duration
        //and capture interval to match those of the video capture frequency, and the saving of the information.
        private void syncTraj_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the image interval into recordTimeInterval and OpenGL and disables
            // manual snapshot start and reset. It stops any running snapshots and clears their
            // data, so both recordings start from zero together.
            if (syncTraj.Checked)
            {
                decimal recordTime;
                recordTime = recordImageCaptureInterval.Value;
                recordTimeInterval.Value = recordTime;
                decimal recordTimeI;
                recordTimeI = recordTimeInterval.Value;
                OpenGL.setSnapShotInterval((float)decimal.ToDouble(recordTimeI));
                startRecordButton.Enabled = false;
                resetRecordData.Enabled = false;
                recordTimeInterval.Enabled = false;

                if (startRecordButton.Text.Equals("Stop, F7"))
                {
                    OpenGL.stopTakingSnapShots();
                    startRecordButton.Text = "Start, F6";
                }
                // This overrides the disable above, so recordTimeInterval ends enabled after
                // syncTraj is checked.
                recordTimeInterval.Enabled = true;
                OpenGL.resetSnapShotData();
                recordSampleCount.Text = "No. of Samples: " + OpenGL.getSnapShotCounter();
            }
            else
            {
                // Unchecking re-enables manual snapshot start, save, reset and the interval field.
                startRecordButton.Enabled = true;
                saveRecordData.Enabled = true;
                resetRecordData.Enabled = true;
                recordTimeInterval.Enabled = true;
            }
        }

        private void resultsString_TextChanged(object sender, EventArgs e)
        {


        }

        private void residueListBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void displayChainList_Click(object sender, EventArgs e)
        {
            // Shows the chain list returned by OpenGL.getListOfChains in a modal dialog with its
            // picture hidden, assigning Location (100, 100) before showing.
            MoveableMessageBoxDialog myMessageBox = new MoveableMessageBoxDialog();
            myMessageBox.setMessageTitle("List of Chains found in the PDB file");
            myMessageBox.setPictureVisibility(false);
            myMessageBox.setMessageText("List of Chains: " + OpenGL.getListOfChains());
            System.Drawing.Point point1 = new Point(100, 100);
            myMessageBox.Location = point1;
            myMessageBox.ShowDialog();
        }

        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        // Resize the graphics Function
        private void increaseResolution_Click(object sender, EventArgs e)
        {
            int curQual, curQualm;
            curQual = renderingQuality;
            // Raises renderingQuality by 2 while it is below 22: 20 becomes 22 and stops, and 21
            // becomes 23. It shares renderingQuality with F9 and F10.
            if (curQual < 22)
            {
                curQualm = curQual + 2;
                renderingQuality = curQualm;
                OpenGL.setGraphicsQuality(curQualm);
            }
        }

        private void reduceResolution_Click(object sender, EventArgs e)
        {
            int curQual, curQualm;
            curQual = renderingQuality;
            // Same floor as F9: renderingQuality is lowered by 2 while it is above 5, so 7 becomes
            // 5 and 6 becomes 4.
            if (curQual > 5)
            {
                curQualm = curQual - 2;
                renderingQuality = curQualm;
                OpenGL.setGraphicsQuality(curQualm);
            }

        }

        private void showResidueBeingTouched_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the check box state straight to OpenGL.
            OpenGL.setShowResidueBeingTouched(showResidueBeingTouched.Checked);
        }
    }
}
