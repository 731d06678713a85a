/*
 * Declares the main window's controls and its state fields, and adds two helpers.
 * resizeGroupBoxesOnUI works through seven sets of group boxes, each gathered under its own local
 * height variable. Within each set it finds the tallest current Height and writes that value into
 * the height of every member's MinimumSize, keeping each box's own minimum width. The boxes in a
 * set therefore end up at the same height. DisposeComponents releases the components container
 * when one has been assigned.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OpenGLForm;
using System.Threading;
using MolecularViewingHaptics;
using timerTest;



namespace DORNEMEX
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private HelpClass myHelpForm;
        /// <summary>
        /// Container released by DisposeComponents. It can be null when nothing assigned it, so the
        /// helper checks for null before calling Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private COpenGL OpenGL;
        private bool leftMouse;
        private bool rightMouse;
        private ProgressBar scaleProgressBar;
        private bool shadows;
        private float oldScale;
        private TabPage residueColouring;
        /// <summary>
        /// Readonly, so this reference can be set only in a field initializer or a constructor and
        /// is never swapped for another dialog afterwards; the same holds for aboutBox and opfdlg
        /// below.
        /// </summary>
        private readonly ProbeSizeDialog probeSizeDialog;
        private readonly About aboutBox;
        private readonly OpenFileDialog opfdlg;
        private TabPage cameraControls;
        private GroupBox groupBox1;
        private Label procLabel;
        private GroupBox TransformControls;
        private string path;
        private TabControl tabControl1;
        private TabPage mainTab;
        private Label infoText;
        private float scale;
        private int renderingQuality;
        private bool activatedScaleBar;
        private Label label3;
        private Button zoomViewOut;
        private Button zoomViewIn;
        private ToolStripMenuItem closeToolStripMenuItem;
        private Button scaleDown;
        private Button scaleUp;
        private Button resetAll;
        private float oldZoom;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private bool hapticsButtonON;
        private bool OpenGLLoad;
        private GroupBox groupBox6;
        private Label label8;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem contentsToolStripMenuItem;
        private ToolStripMenuItem indexToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private bool firstEntry;
        private int frameTicks;
        private Label label9;
        private Label hapticsFPSLabel;
        private Label gfxFPSLabel;
        private ToolStripMenuItem modifyProbeSizeToolStripMenuItem;
        private ProgressBar resiAddPBar;
        private bool checkCyanEnabled;
        private bool checkYellowEnabled;
        private bool checkGreenEnabled;
        private bool checkOrangeEnabled;
        private bool checkBlueEnabled;
        private GroupBox groupBox9;
        private Label contactResidueText2;
        private GroupBox groupBox10;
        private ColorDialog colorDialog1;
        private Label contactResidueText3;
        private TabPage recordingTab;
        private GroupBox recordGroupBox;
        private Label recordSampleCount;
        private Button resetRecordData;
        private Button saveRecordData;
        private NumericUpDown recordTimeInterval;
        private Button startRecordButton;
        private Label recordInterval;
        private GroupBox groupBox11;
        private Label recordImageSamplesCount;
        private Button resetImages;
        private NumericUpDown recordImageCaptureInterval;
        private Button startRecordingImages;
        private Label label12;
        private CheckBox syncTraj;
        private CheckBox exportMovie;
        private CheckBox exportImages;
        private Button fittowindow;
        private CheckBox showVideoCapture;
        private Label captureHeight;
        private Label captureWidth;
        private GroupBox groupBox2;
        private TextBox chainIDBox;
        private Button removeAll;
        private Button removeRes;
        private Button performSearch;
        private Label label1;
        private TextBox resStringText;
        private TextBox resultsString;
        private Button displayChainList;
        private GroupBox groupBox12;
        private CheckBox swapEyes2;
        private CheckBox render3DMode2;
        private TextBox residueListBox;
        private CheckBox showTrajectory;
        private TabPage hapticOptions;
        private TabPage residueLabelling;
        private TabPage displayOptions;
        private GroupBox contactResidue;
        private Label contactResidueText;
        private CheckBox probeViewMainWindow;
        private Label baseplaneheight;
        private CheckBox showProbe;
        private CheckBox showDeviceDirection;
        private CheckBox showProbeCamera;
        private CheckBox showbaseplane;
        private CheckBox haptics2D;
        private TrackBar basePlaneTrackBar;
        private GroupBox rayTracingRenderingOptions;
        private CheckBox shadowsRT;
        private CheckBox aoEnabled;
        private CheckBox probeShadowsRT;
        private TrackBar aoIntensity;
        private GroupBox renderDisplayOptions;
        private Label label13;
        private Button reduceResolution;
        private Button increaseResolution;
        private Label label10;
        private CheckBox showProteinShadow;
        private CheckBox toggleWater;
        private CheckBox toggleHydro;
        private CheckBox showHapticLight;
        private CheckBox displayProbeShadow;
        private GroupBox lightingOptions;
        private Button chooseBackgroundColor;
        private CheckBox basicLighting;
        private CheckBox rayTracing;
        private CheckBox showBackbone;
        private GroupBox residuesInContactColouring;
        private Label label6;
        private GroupBox residuesInContactHaptic;
        private Label label5;
        private GroupBox groupBox7;
        private Label label7;
        private CheckBox hapticsOnOff;
        private CheckBox hapticsTranslate;
        private GroupBox slabModeOptions;
        private CheckBox showPartialSpheres;
        private Label label2;
        private TrackBar slabSlider;
        private CheckBox slabMode;
        private Label label11;
        private GroupBox residueLabelContainer;
        private Button fontSizeLarge;
        private Button fontSizeMedium;
        private Button fontSizeSmall;
        private Label label4;
        private Label percentageResidueToLabel;
        private CheckBox sortLabels;
        private CheckBox labelResCloseToProbe;
        private CheckBox showResidueLabels;
        private CheckBox showResidueBeingTouched;
        private Label resLabel1;
        private TrackBar percentageResidues;
        private GroupBox residuesInContactRecording;
        private Label label15;
        private GroupBox Options;
        private GroupBox basePlaneOptions;
        private CheckBox spaceFilling;
        private CheckBox chainColouring;
        private CheckBox fastNavigation;
        private CheckBox clipbox;
        private Label label16;
        private Label label14;
        private TrackBar trackBar1;
        private CheckBox keepCarbon;
        private Button removeFromHaptics;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private FlowLayoutPanel flowLayoutPanel9;
        private FlowLayoutPanel flowLayoutPanel7;
        private FlowLayoutPanel flowLayoutPanel8;
        private FlowLayoutPanel flowLayoutPanel6;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel10;
        private FlowLayoutPanel flowLayoutPanel12;
        private FlowLayoutPanel flowLayoutPanel11;
        private FlowLayoutPanel flowLayoutPanel13;
        private FlowLayoutPanel flowLayoutPanel14;
        private FlowLayoutPanel flowLayoutPanel15;
        private FlowLayoutPanel flowLayoutPanel17;
        private FlowLayoutPanel flowLayoutPanel16;
        private FlowLayoutPanel flowLayoutPanel18;
        private FlowLayoutPanel flowLayoutPanel19;
        private FlowLayoutPanel flowLayoutPanel20;
        private FlowLayoutPanel flowLayoutPanel21;
        private FlowLayoutPanel flowLayoutPanel22;
        private GroupBox groupBox3;
        private FlowLayoutPanel flowLayoutPanel23;
        private FlowLayoutPanel flowLayoutPanel24;
        private FlowLayoutPanel flowLayoutPanel25;
        private FlowLayoutPanel flowLayoutPanel26;
        private FlowLayoutPanel flowLayoutPanel28;
        private FlowLayoutPanel flowLayoutPanel27;
        private FlowLayoutPanel flowLayoutPanel29;
        private FlowLayoutPanel flowLayoutPanel30;
        private FlowLayoutPanel flowLayoutPanel34;
        private FlowLayoutPanel flowLayoutPanel33;
        private FlowLayoutPanel flowLayoutPanel31;
        private FlowLayoutPanel flowLayoutPanel32;
        private FlowLayoutPanel flowLayoutPanel35;
        private FlowLayoutPanel flowLayoutPanel40;
        private FlowLayoutPanel flowLayoutPanel36;
        private FlowLayoutPanel flowLayoutPanel39;
        private FlowLayoutPanel flowLayoutPanel37;
        private FlowLayoutPanel flowLayoutPanel38;
        private FlowLayoutPanel flowLayoutPanel47;
        private FlowLayoutPanel flowLayoutPanel44;
        private FlowLayoutPanel flowLayoutPanel42;
        private FlowLayoutPanel flowLayoutPanel43;
        private FlowLayoutPanel flowLayoutPanel46;
        private FlowLayoutPanel flowLayoutPanel45;
        private FlowLayoutPanel flowLayoutPanel41;
        private FlowLayoutPanel flowLayoutPanel48;
        private Button enableForces;
        private CheckBox showResiduesToggle;
        private bool keyHoldForMouse;
        private bool nonNumberEntered;

        /// <summary>
        /// Equalises heights by raising minimums only; no box is ever given a smaller MinimumSize
        /// height than its current Height. Because a control is not allowed to be shorter than its
        /// MinimumSize, every Height read on a later call is at least the minimum written here.
        /// Repeated calls can therefore keep heights the same or raise them, but never lower them.
        /// It reads Height, so it should run after the boxes have been laid out. Each set is
        /// independent: a tall box in one set does not affect any other set.
        /// </summary>
        public void resizeGroupBoxesOnUI()
        {
            // resizing group boxes on the user interface
            int transformHeight, recordingHeight, colouringHeight, labellingHeight, hapticHeight, displayHeight;

            // Running maximum for the first pair, seeded with groupBox10. For example, groupBox10
            // at 120 and groupBox6 at 150 give boxHeight 150, and both boxes get a minimum height
            // of 150.
            int boxHeight = groupBox10.Height;
            if (groupBox6.Height > boxHeight)
            {
                boxHeight = groupBox6.Height;
            }
            // Only the height of MinimumSize changes. The existing minimum width is copied back
            // unchanged so that any width constraint on the box survives.
            groupBox6.MinimumSize = new System.Drawing.Size(groupBox6.MinimumSize.Width, boxHeight);
            groupBox10.MinimumSize = new System.Drawing.Size(groupBox10.MinimumSize.Width, boxHeight);

            // Three-way maximum seeded with groupBox9. The strict greater-than tests mean a tie
            // keeps the value already held, which is the same number either way.
            transformHeight = groupBox9.Height;
            if (TransformControls.Height > transformHeight)
            {
                transformHeight = TransformControls.Height;
            }
            if (groupBox12.Height > transformHeight)
            {
                transformHeight = groupBox12.Height;
            }
            // Writing the maximum into all three boxes, including the one that supplied it, is
            // harmless: that box already has the height, and the shorter ones are stretched up to
            // it.
            TransformControls.MinimumSize = new System.Drawing.Size(TransformControls.MinimumSize.Width, transformHeight);
            groupBox9.MinimumSize = new System.Drawing.Size(groupBox9.MinimumSize.Width, transformHeight);
            groupBox12.MinimumSize = new System.Drawing.Size(groupBox12.MinimumSize.Width, transformHeight);

            // Two-box set seeded with residuesInContactHaptic and compared against groupBox7.
            hapticHeight = residuesInContactHaptic.Height;
            if (groupBox7.Height > hapticHeight)
            {
                hapticHeight = groupBox7.Height;
            }
            groupBox7.MinimumSize = new System.Drawing.Size(groupBox7.MinimumSize.Width, hapticHeight);
            residuesInContactHaptic.MinimumSize = new System.Drawing.Size(residuesInContactHaptic.MinimumSize.Width, hapticHeight);

            // Largest set, with seven boxes, seeded with contactResidue. Each of the six following
            // tests can only raise displayHeight. For example, heights of 100, 180, 90, 140, 120,
            // 160 and 110 in test order leave 180.
            displayHeight = contactResidue.Height;
            if (lightingOptions.Height > displayHeight)
            {
                displayHeight = lightingOptions.Height;
            }
            if (Options.Height > displayHeight)
            {
                displayHeight = Options.Height;
            }
            if (basePlaneOptions.Height > displayHeight)
            {
                displayHeight = basePlaneOptions.Height;
            }
            if (slabModeOptions.Height > displayHeight)
            {
                displayHeight = slabModeOptions.Height;
            }
            if (renderDisplayOptions.Height > displayHeight)
            {
                displayHeight = renderDisplayOptions.Height;
            }
            if (rayTracingRenderingOptions.Height > displayHeight)
            {
                displayHeight = rayTracingRenderingOptions.Height;
            }
            // All seven boxes receive the same minimum height. The write order differs from the
            // comparison order, which does not matter because every box gets the one final value.
            rayTracingRenderingOptions.MinimumSize = new System.Drawing.Size(rayTracingRenderingOptions.MinimumSize.Width, displayHeight);
            renderDisplayOptions.MinimumSize = new System.Drawing.Size(renderDisplayOptions.MinimumSize.Width, displayHeight);
            slabModeOptions.MinimumSize = new System.Drawing.Size(slabModeOptions.MinimumSize.Width, displayHeight);
            contactResidue.MinimumSize = new System.Drawing.Size(contactResidue.MinimumSize.Width, displayHeight);
            lightingOptions.MinimumSize = new System.Drawing.Size(lightingOptions.MinimumSize.Width, displayHeight);
            Options.MinimumSize = new System.Drawing.Size(Options.MinimumSize.Width, displayHeight);
            basePlaneOptions.MinimumSize = new System.Drawing.Size(basePlaneOptions.MinimumSize.Width, displayHeight);

            // Two-box set seeded with groupBox3 and compared against residueLabelContainer.
            labellingHeight = groupBox3.Height;
            if (residueLabelContainer.Height > labellingHeight)
            {
                labellingHeight = residueLabelContainer.Height;
            }
            groupBox3.MinimumSize = new System.Drawing.Size(groupBox3.MinimumSize.Width, labellingHeight);
            residueLabelContainer.MinimumSize = new System.Drawing.Size(residueLabelContainer.MinimumSize.Width, labellingHeight);

            // Two-box set seeded with groupBox2 and compared against residuesInContactColouring.
            colouringHeight = groupBox2.Height;
            if (residuesInContactColouring.Height > colouringHeight)
            {
                colouringHeight = residuesInContactColouring.Height;
            }
            groupBox2.MinimumSize = new System.Drawing.Size(groupBox2.MinimumSize.Width, colouringHeight);
            residuesInContactColouring.MinimumSize = new System.Drawing.Size(residuesInContactColouring.MinimumSize.Width, colouringHeight);

            // Three-box set seeded with groupBox11, then raised by residuesInContactRecording and
            // recordGroupBox if either is taller.
            recordingHeight = groupBox11.Height;
            if (residuesInContactRecording.Height > recordingHeight)
            {
                recordingHeight = residuesInContactRecording.Height;
            }
            if (recordGroupBox.Height > recordingHeight)
            {
                recordingHeight = recordGroupBox.Height;
            }
            // The last set is applied the same way as the others. No set reads a value written by
            // another set, so the sets could be reordered without changing the result.
            residuesInContactRecording.MinimumSize = new System.Drawing.Size(residuesInContactRecording.MinimumSize.Width, recordingHeight);
            recordGroupBox.MinimumSize = new System.Drawing.Size(recordGroupBox.MinimumSize.Width, recordingHeight);
            groupBox11.MinimumSize = new System.Drawing.Size(groupBox11.MinimumSize.Width, recordingHeight);

        }

        /// <summary>
        /// Releases whatever the components container holds by calling its Dispose. When components
        /// is null, there is nothing to release and the method does nothing.
        /// </summary>
        private void DisposeComponents()
        {
            // The guard avoids a NullReferenceException on a form whose container was never
            // created.
            if (components != null)
            {
                components.Dispose();
            }
        }
    }

}
