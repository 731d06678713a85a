/*
 * Wires the main form's display-panel controls to the renderer. Each checkbox, trackbar or button
 * handler passes its control's new state to a setter on OpenGL. Some handlers also change the
 * Checked or Enabled state of related controls so that options that exclude each other stay
 * consistent. Setting Checked in code raises that control's own CheckedChanged handler, so these
 * updates run on through the other handlers here. The Dispose override releases the form's
 * components, the base form and three owned dialogs in turn.
 */
using System;
using System.Windows.Forms;
using System.Security;


namespace DORNEMEX
{
    // Main Form
    public partial class Form1 : Form
    {
        // Label Panel Methods
        private void showResidueLabels_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowResidueLabels(showResidueLabels.Checked);
            if (showResidueLabels.Checked)
            {
                // Clearing labelResCloseToProbe runs its handler, which tells the renderer to hide
                // close-residue labels, so at most one of the two label modes is active.
                labelResCloseToProbe.Checked = false;
            }
        }

        private void labelResCloseToProbe_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowCloseResidueLabels(labelResCloseToProbe.Checked);
            if (labelResCloseToProbe.Checked)
            {
                // This cannot loop back: clearing showResidueLabels runs its handler with Checked
                // false, and that handler only clears this box when its own box is checked.
                showResidueLabels.Checked = false;
            }
        }

        private void sortLabels_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setVaryTransparency(sortLabels.Checked);
        }


        private void percentageResidues_Scroll(object sender, EventArgs e)
        {
            int value = percentageResidues.Value;
            // The label shows the trackbar value as a percentage (a value of 25 becomes "25%"),
            // while the renderer receives the raw integer.
            percentageResidueToLabel.Text = value.ToString() + "%";
            OpenGL.setPercentageOfResiduesToLabel(percentageResidues.Value);
        }

        private void percentageResidues_MouseWheel(object sender, MouseEventArgs e)
        {
            // Any wheel turn over the trackbar moves keyboard focus to sortLabels.
            sortLabels.Focus();
        }

        private void render3DMode2_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.set3DMode(render3DMode2.Checked);
        }

        private void swapEyes2_CheckedChanged(object sender, EventArgs e)
        {
            // This toggles instead of passing Checked, so the box and the renderer stay in step
            // only if they start out matching and every change goes through here.
            OpenGL.toggleEyeSeperation();
        }

        private void showDeviceDirection_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowDeviceDirection(showDeviceDirection.Checked);
        }

        private void fontSizeSmall_Click(object sender, EventArgs e)
        {
            OpenGL.setFontSizeSmall();
        }

        private void fontSizeMedium_Click(object sender, EventArgs e)
        {
            OpenGL.setFontSizeMedium();
        }

        private void fontSizeLarge_Click(object sender, EventArgs e)
        {
            OpenGL.setFontSizeLarge();
        }




        private void showTrajectory_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.showTrajectory(showTrajectory.Checked);
        }

        private void renderDisplayOptions_Enter(object sender, EventArgs e)
        {

        }


        private void hapticLightRT_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void probeShadowsRT_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setProbeLightShadows(probeShadowsRT.Checked);
            if(probeShadowsRT.Checked)
            {
                // Turning probe shadows on also checks showHapticLight, but turning them off
                // leaves that light as it is.
                showHapticLight.Checked = true;
            }
            
        }



        private void directionalLight_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void shadowsRT_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setDirectionalLightShadows(shadowsRT.Checked);
        }

        private void aoEnabled_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setAOOn(aoEnabled.Checked);
            
        }

        private void aoIntensity_Scroll(object sender, EventArgs e)
        {
            OpenGL.setAOIntensity(aoIntensity.Value);
        }

        private void aoIntensity_MouseWheel(object sender, MouseEventArgs e)
        {
            aoEnabled.Focus();
        }

        private void showProbe_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowProbeSphere(showProbe.Checked);
            // Probe shadows cannot stay on once the probe sphere is hidden.
            if (!showProbe.Checked)
            {
                if (probeShadowsRT.Checked)
                {
                    // Clearing the box also raises probeShadowsRT_CheckedChanged, which sends the
                    // same false value to the renderer.
                    probeShadowsRT.Checked = false;
                    OpenGL.setProbeLightShadows(probeShadowsRT.Checked);
                }
            }
        }

        private void showGhostWatersRT_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void showHydrogensRT_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void showPartialSpheres_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setShowPartialSpheres(showPartialSpheres.Checked);
        }

        private void probeViewMainWindow_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setProbeViewInMainWindow(probeViewMainWindow.Checked);
            // haptics2D is disabled while the probe view is in the main window and enabled again
            // otherwise.
            if (probeViewMainWindow.Checked)
            {
                haptics2D.Enabled = false;
            }
            else
            {
                haptics2D.Enabled = true;
            }
        }




        private void chainColouring_CheckedChanged(object sender, EventArgs e)
        {
            // Like the eye swap, this flips the renderer's state and does not read Checked.
            OpenGL.toggleBackboneColours();
        }



        private void spaceFilling_CheckedChanged(object sender, EventArgs e)
        {
            // Entering space-filling mode unchecks the backbone view, turns haptics on, enables
            // the lighting and option groups, and disables chain colouring.
            if(spaceFilling.Checked)
            {
            showBackbone.Checked = false;
            basicLighting.Enabled = true;
            rayTracing.Enabled = true;
            chainColouring.Enabled = false;
            // The box is already checked here, so assigning true raises no further CheckedChanged
            // event.
            spaceFilling.Checked = true; //manually check
            hapticsOnOff.Checked = true;
            showDeviceDirection.Enabled = true;
            Options.Enabled = true;
            rayTracingRenderingOptions.Enabled = true;
            basePlaneOptions.Enabled = true;
            slabModeOptions.Enabled = true;
            renderDisplayOptions.Enabled = true;
            toggleWater.Enabled = true;
            toggleHydro.Enabled = true;
            } else
            {
                // Unchecking space filling switches to the backbone view, so one of the two views
                // is always checked.
                showBackbone.Checked = true;
            }
        }

        private void fastNavigation_CheckedChanged(object sender, EventArgs e)
        {
            if(fastNavigation.Checked)
            {
                // Fast navigation uses a translate step of 0.01, ten times the normal 0.001.
                OpenGL.setHapticTranslateAmount(0.01f);
            }
            else
            {
                OpenGL.setHapticTranslateAmount(0.001f);
            }
        }



        private void clipbox_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setClipBoxMode(clipbox.Checked);
            // Clip-box mode disables partial spheres, slab mode and the backbone toggle, and
            // enables chain colouring and the workspace trackbar.
            if (clipbox.Checked)
            {
                showPartialSpheres.Enabled = false;
                slabMode.Enabled = false;
                chainColouring.Enabled = true;
                showBackbone.Enabled = false;
                trackBar1.Enabled = true;
            }
            else
            {
                showPartialSpheres.Enabled = true;
                slabMode.Enabled = true;
                // On leaving clip-box mode, chain colouring is disabled again only under space
                // filling, which matches the rule in spaceFilling_CheckedChanged.
                if (spaceFilling.Checked)
                {
                    chainColouring.Enabled = false;
                }
                showBackbone.Enabled = true;
                trackBar1.Enabled = false;

            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // trackBar1 is enabled only in clip-box mode, and its value is passed on as a
            // percentage of the usable workspace.
            OpenGL.setPercentageOfUseableWorkspace(trackBar1.Value);
        }




        private void keepCarbon_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.setCarbonColouring(keepCarbon.Checked);
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lightingOptions_Enter(object sender, EventArgs e)
        {
            
        }



        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        private void residueLabelContainer_Enter_1(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel26_Paint(object sender, PaintEventArgs e)
        {

        }

        private void contactResidue_Enter(object sender, EventArgs e)
        {

        }

        private void showResiduesToggle_CheckedChanged(object sender, EventArgs e)
        {
            OpenGL.ShowForceDisabledResidues(showResiduesToggle.Checked);
        }

        protected override void
        Dispose(bool disposing) {
            if (disposing) {
                // The nested try/finally blocks make each later disposal run even if an earlier
                // one throws. The order is components, then the base form, then the file dialog,
                // the about box and the probe-size dialog.
                try {
                    DisposeComponents();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)opfdlg).Dispose();
                        }
                        finally
                        {
                            try
                            {
                                ((IDisposable)aboutBox).Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    ((IDisposable)probeSizeDialog).Dispose();
                                }
                                finally
                                {
                                    ;
                                }
                            }
                        }
                    }
                }
            }
            else {
                // With disposing false, only the base class is called, and the owned components
                // and dialogs are left alone.
                base.Dispose(false);
            }
        }
    }
}
