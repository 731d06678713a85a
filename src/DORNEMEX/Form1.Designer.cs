using System;

namespace DORNEMEX
{

    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyProbeSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scaleProgressBar = new System.Windows.Forms.ProgressBar();
            this.residueColouring = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
            this.residuesInContactColouring = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel34 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel33 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel28 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel27 = new System.Windows.Forms.FlowLayoutPanel();
            this.resStringText = new System.Windows.Forms.TextBox();
            this.chainIDBox = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel29 = new System.Windows.Forms.FlowLayoutPanel();
            this.performSearch = new System.Windows.Forms.Button();
            this.removeRes = new System.Windows.Forms.Button();
            this.flowLayoutPanel30 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel48 = new System.Windows.Forms.FlowLayoutPanel();
            this.removeFromHaptics = new System.Windows.Forms.Button();
            this.enableForces = new System.Windows.Forms.Button();
            this.showResiduesToggle = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel31 = new System.Windows.Forms.FlowLayoutPanel();
            this.removeAll = new System.Windows.Forms.Button();
            this.displayChainList = new System.Windows.Forms.Button();
            this.flowLayoutPanel32 = new System.Windows.Forms.FlowLayoutPanel();
            this.keepCarbon = new System.Windows.Forms.CheckBox();
            this.resultsString = new System.Windows.Forms.TextBox();
            this.residueListBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cameraControls = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.contactResidueText2 = new System.Windows.Forms.Label();
            this.TransformControls = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.zoomViewIn = new System.Windows.Forms.Button();
            this.zoomViewOut = new System.Windows.Forms.Button();
            this.resetAll = new System.Windows.Forms.Button();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.showProbeCamera = new System.Windows.Forms.CheckBox();
            this.probeViewMainWindow = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.render3DMode2 = new System.Windows.Forms.CheckBox();
            this.swapEyes2 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.scaleDown = new System.Windows.Forms.Button();
            this.scaleUp = new System.Windows.Forms.Button();
            this.procLabel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mainTab = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.hapticsFPSLabel = new System.Windows.Forms.Label();
            this.gfxFPSLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.contactResidueText3 = new System.Windows.Forms.Label();
            this.infoText = new System.Windows.Forms.Label();
            this.hapticOptions = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.residuesInContactHaptic = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.hapticsOnOff = new System.Windows.Forms.CheckBox();
            this.hapticsTranslate = new System.Windows.Forms.CheckBox();
            this.fastNavigation = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.displayOptions = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.contactResidue = new System.Windows.Forms.GroupBox();
            this.contactResidueText = new System.Windows.Forms.Label();
            this.lightingOptions = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.spaceFilling = new System.Windows.Forms.CheckBox();
            this.showBackbone = new System.Windows.Forms.CheckBox();
            this.chainColouring = new System.Windows.Forms.CheckBox();
            this.chooseBackgroundColor = new System.Windows.Forms.Button();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.basicLighting = new System.Windows.Forms.CheckBox();
            this.rayTracing = new System.Windows.Forms.CheckBox();
            this.toggleHydro = new System.Windows.Forms.CheckBox();
            this.toggleWater = new System.Windows.Forms.CheckBox();
            this.Options = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.showHapticLight = new System.Windows.Forms.CheckBox();
            this.haptics2D = new System.Windows.Forms.CheckBox();
            this.showProbe = new System.Windows.Forms.CheckBox();
            this.showDeviceDirection = new System.Windows.Forms.CheckBox();
            this.basePlaneOptions = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.showbaseplane = new System.Windows.Forms.CheckBox();
            this.baseplaneheight = new System.Windows.Forms.Label();
            this.basePlaneTrackBar = new System.Windows.Forms.TrackBar();
            this.slabModeOptions = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
            this.slabMode = new System.Windows.Forms.CheckBox();
            this.showPartialSpheres = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.slabSlider = new System.Windows.Forms.TrackBar();
            this.clipbox = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label11 = new System.Windows.Forms.Label();
            this.renderDisplayOptions = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.increaseResolution = new System.Windows.Forms.Button();
            this.reduceResolution = new System.Windows.Forms.Button();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.displayProbeShadow = new System.Windows.Forms.CheckBox();
            this.showProteinShadow = new System.Windows.Forms.CheckBox();
            this.rayTracingRenderingOptions = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
            this.probeShadowsRT = new System.Windows.Forms.CheckBox();
            this.shadowsRT = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel21 = new System.Windows.Forms.FlowLayoutPanel();
            this.aoEnabled = new System.Windows.Forms.CheckBox();
            this.aoIntensity = new System.Windows.Forms.TrackBar();
            this.residueLabelling = new System.Windows.Forms.TabPage();
            this.percentageResidueToLabel = new System.Windows.Forms.Label();
            this.percentageResidues = new System.Windows.Forms.TrackBar();
            this.flowLayoutPanel22 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.resLabel1 = new System.Windows.Forms.Label();
            this.residueLabelContainer = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
            this.showResidueBeingTouched = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.fontSizeSmall = new System.Windows.Forms.Button();
            this.fontSizeMedium = new System.Windows.Forms.Button();
            this.fontSizeLarge = new System.Windows.Forms.Button();
            this.showResidueLabels = new System.Windows.Forms.CheckBox();
            this.sortLabels = new System.Windows.Forms.CheckBox();
            this.labelResCloseToProbe = new System.Windows.Forms.CheckBox();
            this.recordingTab = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel35 = new System.Windows.Forms.FlowLayoutPanel();
            this.residuesInContactRecording = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.recordGroupBox = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel40 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel36 = new System.Windows.Forms.FlowLayoutPanel();
            this.startRecordButton = new System.Windows.Forms.Button();
            this.saveRecordData = new System.Windows.Forms.Button();
            this.flowLayoutPanel39 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel37 = new System.Windows.Forms.FlowLayoutPanel();
            this.recordInterval = new System.Windows.Forms.Label();
            this.recordTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.recordSampleCount = new System.Windows.Forms.Label();
            this.flowLayoutPanel38 = new System.Windows.Forms.FlowLayoutPanel();
            this.resetRecordData = new System.Windows.Forms.Button();
            this.showTrajectory = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel47 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel44 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel42 = new System.Windows.Forms.FlowLayoutPanel();
            this.exportImages = new System.Windows.Forms.CheckBox();
            this.exportMovie = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel43 = new System.Windows.Forms.FlowLayoutPanel();
            this.startRecordingImages = new System.Windows.Forms.Button();
            this.resetImages = new System.Windows.Forms.Button();
            this.flowLayoutPanel46 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel45 = new System.Windows.Forms.FlowLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.recordImageCaptureInterval = new System.Windows.Forms.NumericUpDown();
            this.recordImageSamplesCount = new System.Windows.Forms.Label();
            this.syncTraj = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel41 = new System.Windows.Forms.FlowLayoutPanel();
            this.showVideoCapture = new System.Windows.Forms.CheckBox();
            this.captureWidth = new System.Windows.Forms.Label();
            this.captureHeight = new System.Windows.Forms.Label();
            this.fittowindow = new System.Windows.Forms.Button();
            this.resiAddPBar = new System.Windows.Forms.ProgressBar();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.menuStrip1.SuspendLayout();
            this.residueColouring.SuspendLayout();
            this.flowLayoutPanel25.SuspendLayout();
            this.residuesInContactColouring.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel26.SuspendLayout();
            this.flowLayoutPanel34.SuspendLayout();
            this.flowLayoutPanel33.SuspendLayout();
            this.flowLayoutPanel28.SuspendLayout();
            this.flowLayoutPanel27.SuspendLayout();
            this.flowLayoutPanel29.SuspendLayout();
            this.flowLayoutPanel30.SuspendLayout();
            this.flowLayoutPanel48.SuspendLayout();
            this.flowLayoutPanel31.SuspendLayout();
            this.flowLayoutPanel32.SuspendLayout();
            this.cameraControls.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.TransformControls.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.mainTab.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.hapticOptions.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.residuesInContactHaptic.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.displayOptions.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.contactResidue.SuspendLayout();
            this.lightingOptions.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.Options.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.basePlaneOptions.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePlaneTrackBar)).BeginInit();
            this.slabModeOptions.SuspendLayout();
            this.flowLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slabSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.renderDisplayOptions.SuspendLayout();
            this.flowLayoutPanel19.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.rayTracingRenderingOptions.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            this.flowLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aoIntensity)).BeginInit();
            this.residueLabelling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.percentageResidues)).BeginInit();
            this.flowLayoutPanel22.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.residueLabelContainer.SuspendLayout();
            this.flowLayoutPanel23.SuspendLayout();
            this.flowLayoutPanel24.SuspendLayout();
            this.recordingTab.SuspendLayout();
            this.flowLayoutPanel35.SuspendLayout();
            this.residuesInContactRecording.SuspendLayout();
            this.recordGroupBox.SuspendLayout();
            this.flowLayoutPanel40.SuspendLayout();
            this.flowLayoutPanel36.SuspendLayout();
            this.flowLayoutPanel39.SuspendLayout();
            this.flowLayoutPanel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordTimeInterval)).BeginInit();
            this.flowLayoutPanel38.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.flowLayoutPanel47.SuspendLayout();
            this.flowLayoutPanel44.SuspendLayout();
            this.flowLayoutPanel42.SuspendLayout();
            this.flowLayoutPanel43.SuspendLayout();
            this.flowLayoutPanel46.SuspendLayout();
            this.flowLayoutPanel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordImageCaptureInterval)).BeginInit();
            this.flowLayoutPanel41.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Lucida Sans Unicode", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1389, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.modifyProbeSizeToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // modifyProbeSizeToolStripMenuItem
            // 
            this.modifyProbeSizeToolStripMenuItem.Name = "modifyProbeSizeToolStripMenuItem";
            this.modifyProbeSizeToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.modifyProbeSizeToolStripMenuItem.Text = "Modify Probe Size";
            this.modifyProbeSizeToolStripMenuItem.Click += new System.EventHandler(this.modifyProbeSizeToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Visible = false;
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // indexToolStripMenuItem
            // 
            this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
            this.indexToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.indexToolStripMenuItem.Text = "&Index";
            this.indexToolStripMenuItem.Click += new System.EventHandler(this.indexToolStripMenuItem_Click);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.searchToolStripMenuItem.Text = "&Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(123, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // scaleProgressBar
            // 
            this.scaleProgressBar.BackColor = System.Drawing.SystemColors.ControlDark;
            this.scaleProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.scaleProgressBar.Location = new System.Drawing.Point(0, 637);
            this.scaleProgressBar.Name = "scaleProgressBar";
            this.scaleProgressBar.Size = new System.Drawing.Size(1389, 30);
            this.scaleProgressBar.Step = 1;
            this.scaleProgressBar.TabIndex = 2;
            this.scaleProgressBar.Visible = false;
            this.scaleProgressBar.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // residueColouring
            // 
            this.residueColouring.AutoScroll = true;
            this.residueColouring.BackColor = System.Drawing.Color.Transparent;
            this.residueColouring.Controls.Add(this.flowLayoutPanel25);
            this.residueColouring.Location = new System.Drawing.Point(4, 25);
            this.residueColouring.Name = "residueColouring";
            this.residueColouring.Padding = new System.Windows.Forms.Padding(3);
            this.residueColouring.Size = new System.Drawing.Size(1381, 158);
            this.residueColouring.TabIndex = 3;
            this.residueColouring.Text = "Residue Options";
            // 
            // flowLayoutPanel25
            // 
            this.flowLayoutPanel25.AutoScroll = true;
            this.flowLayoutPanel25.AutoSize = true;
            this.flowLayoutPanel25.Controls.Add(this.residuesInContactColouring);
            this.flowLayoutPanel25.Controls.Add(this.groupBox2);
            this.flowLayoutPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel25.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel25.Name = "flowLayoutPanel25";
            this.flowLayoutPanel25.Size = new System.Drawing.Size(1375, 152);
            this.flowLayoutPanel25.TabIndex = 0;
            this.flowLayoutPanel25.WrapContents = false;
            // 
            // residuesInContactColouring
            // 
            this.residuesInContactColouring.AutoSize = true;
            this.residuesInContactColouring.BackColor = System.Drawing.Color.Transparent;
            this.residuesInContactColouring.Controls.Add(this.label6);
            this.residuesInContactColouring.Cursor = System.Windows.Forms.Cursors.Default;
            this.residuesInContactColouring.ForeColor = System.Drawing.Color.Black;
            this.residuesInContactColouring.Location = new System.Drawing.Point(0, 0);
            this.residuesInContactColouring.Margin = new System.Windows.Forms.Padding(0);
            this.residuesInContactColouring.MinimumSize = new System.Drawing.Size(190, 130);
            this.residuesInContactColouring.Name = "residuesInContactColouring";
            this.residuesInContactColouring.Size = new System.Drawing.Size(190, 130);
            this.residuesInContactColouring.TabIndex = 12;
            this.residuesInContactColouring.TabStop = false;
            this.residuesInContactColouring.Text = "Residues in Contact";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 16);
            this.label6.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.AutoSize = true;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.Controls.Add(this.flowLayoutPanel26);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(190, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1008, 122);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Select Residues to Colour or to control force interaction";
            // 
            // flowLayoutPanel26
            // 
            this.flowLayoutPanel26.AutoSize = true;
            this.flowLayoutPanel26.Controls.Add(this.flowLayoutPanel34);
            this.flowLayoutPanel26.Controls.Add(this.residueListBox);
            this.flowLayoutPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel26.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel26.Name = "flowLayoutPanel26";
            this.flowLayoutPanel26.Size = new System.Drawing.Size(1002, 103);
            this.flowLayoutPanel26.TabIndex = 1;
            this.flowLayoutPanel26.WrapContents = false;
            this.flowLayoutPanel26.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel26_Paint);
            // 
            // flowLayoutPanel34
            // 
            this.flowLayoutPanel34.AutoSize = true;
            this.flowLayoutPanel34.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel34.Controls.Add(this.flowLayoutPanel33);
            this.flowLayoutPanel34.Controls.Add(this.flowLayoutPanel32);
            this.flowLayoutPanel34.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel34.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel34.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel34.Name = "flowLayoutPanel34";
            this.flowLayoutPanel34.Size = new System.Drawing.Size(748, 94);
            this.flowLayoutPanel34.TabIndex = 15;
            this.flowLayoutPanel34.WrapContents = false;
            // 
            // flowLayoutPanel33
            // 
            this.flowLayoutPanel33.AutoSize = true;
            this.flowLayoutPanel33.Controls.Add(this.flowLayoutPanel28);
            this.flowLayoutPanel33.Controls.Add(this.flowLayoutPanel30);
            this.flowLayoutPanel33.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel33.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel33.Name = "flowLayoutPanel33";
            this.flowLayoutPanel33.Size = new System.Drawing.Size(748, 68);
            this.flowLayoutPanel33.TabIndex = 15;
            this.flowLayoutPanel33.WrapContents = false;
            // 
            // flowLayoutPanel28
            // 
            this.flowLayoutPanel28.AutoSize = true;
            this.flowLayoutPanel28.Controls.Add(this.flowLayoutPanel27);
            this.flowLayoutPanel28.Controls.Add(this.flowLayoutPanel29);
            this.flowLayoutPanel28.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel28.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel28.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel28.Name = "flowLayoutPanel28";
            this.flowLayoutPanel28.Size = new System.Drawing.Size(401, 63);
            this.flowLayoutPanel28.TabIndex = 1;
            this.flowLayoutPanel28.WrapContents = false;
            // 
            // flowLayoutPanel27
            // 
            this.flowLayoutPanel27.AutoSize = true;
            this.flowLayoutPanel27.Controls.Add(this.resStringText);
            this.flowLayoutPanel27.Controls.Add(this.chainIDBox);
            this.flowLayoutPanel27.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel27.Name = "flowLayoutPanel27";
            this.flowLayoutPanel27.Size = new System.Drawing.Size(395, 26);
            this.flowLayoutPanel27.TabIndex = 0;
            this.flowLayoutPanel27.WrapContents = false;
            // 
            // resStringText
            // 
            this.resStringText.Location = new System.Drawing.Point(3, 3);
            this.resStringText.MaxLength = 30;
            this.resStringText.Name = "resStringText";
            this.resStringText.Size = new System.Drawing.Size(253, 27);
            this.resStringText.TabIndex = 1;
            this.resStringText.Text = "Enter Residue ID";
            // 
            // chainIDBox
            // 
            this.chainIDBox.Location = new System.Drawing.Point(262, 3);
            this.chainIDBox.MaxLength = 1;
            this.chainIDBox.Name = "chainIDBox";
            this.chainIDBox.Size = new System.Drawing.Size(130, 27);
            this.chainIDBox.TabIndex = 2;
            this.chainIDBox.Text = "Enter Chain ID";
            // 
            // flowLayoutPanel29
            // 
            this.flowLayoutPanel29.AutoSize = true;
            this.flowLayoutPanel29.Controls.Add(this.performSearch);
            this.flowLayoutPanel29.Controls.Add(this.removeRes);
            this.flowLayoutPanel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel29.Location = new System.Drawing.Point(0, 32);
            this.flowLayoutPanel29.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel29.Name = "flowLayoutPanel29";
            this.flowLayoutPanel29.Size = new System.Drawing.Size(401, 31);
            this.flowLayoutPanel29.TabIndex = 2;
            this.flowLayoutPanel29.WrapContents = false;
            // 
            // performSearch
            // 
            this.performSearch.AutoSize = true;
            this.performSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.performSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.performSearch.Location = new System.Drawing.Point(3, 3);
            this.performSearch.Name = "performSearch";
            this.performSearch.Size = new System.Drawing.Size(100, 25);
            this.performSearch.TabIndex = 7;
            this.performSearch.Text = "Colour Residue...";
            this.performSearch.UseVisualStyleBackColor = true;
            this.performSearch.Click += new System.EventHandler(this.performSearch_Click);
            // 
            // removeRes
            // 
            this.removeRes.AutoSize = true;
            this.removeRes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removeRes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeRes.Location = new System.Drawing.Point(109, 3);
            this.removeRes.Name = "removeRes";
            this.removeRes.Size = new System.Drawing.Size(145, 25);
            this.removeRes.TabIndex = 8;
            this.removeRes.Text = "Set residue to CPK colours";
            this.removeRes.UseVisualStyleBackColor = true;
            this.removeRes.Click += new System.EventHandler(this.removeRes_Click);
            // 
            // flowLayoutPanel30
            // 
            this.flowLayoutPanel30.AutoSize = true;
            this.flowLayoutPanel30.Controls.Add(this.flowLayoutPanel48);
            this.flowLayoutPanel30.Controls.Add(this.flowLayoutPanel31);
            this.flowLayoutPanel30.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel30.Location = new System.Drawing.Point(401, 0);
            this.flowLayoutPanel30.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel30.Name = "flowLayoutPanel30";
            this.flowLayoutPanel30.Size = new System.Drawing.Size(347, 68);
            this.flowLayoutPanel30.TabIndex = 2;
            this.flowLayoutPanel30.WrapContents = false;
            // 
            // flowLayoutPanel48
            // 
            this.flowLayoutPanel48.AutoSize = true;
            this.flowLayoutPanel48.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel48.Controls.Add(this.removeFromHaptics);
            this.flowLayoutPanel48.Controls.Add(this.enableForces);
            this.flowLayoutPanel48.Controls.Add(this.showResiduesToggle);
            this.flowLayoutPanel48.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel48.Name = "flowLayoutPanel48";
            this.flowLayoutPanel48.Size = new System.Drawing.Size(341, 31);
            this.flowLayoutPanel48.TabIndex = 11;
            this.flowLayoutPanel48.WrapContents = false;
            // 
            // removeFromHaptics
            // 
            this.removeFromHaptics.AutoSize = true;
            this.removeFromHaptics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removeFromHaptics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeFromHaptics.Location = new System.Drawing.Point(3, 3);
            this.removeFromHaptics.Name = "removeFromHaptics";
            this.removeFromHaptics.Size = new System.Drawing.Size(141, 25);
            this.removeFromHaptics.TabIndex = 12;
            this.removeFromHaptics.Text = "Disable Forces on residue";
            this.removeFromHaptics.UseVisualStyleBackColor = true;
            this.removeFromHaptics.Click += new System.EventHandler(this.removeFromHaptics_Click);
            // 
            // enableForces
            // 
            this.enableForces.AutoSize = true;
            this.enableForces.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.enableForces.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.enableForces.Location = new System.Drawing.Point(150, 3);
            this.enableForces.Name = "enableForces";
            this.enableForces.Size = new System.Drawing.Size(87, 25);
            this.enableForces.TabIndex = 12;
            this.enableForces.Text = "Enable Forces";
            this.enableForces.UseVisualStyleBackColor = true;
            this.enableForces.Click += new System.EventHandler(this.enableForces_Click);
            // 
            // showResiduesToggle
            // 
            this.showResiduesToggle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.showResiduesToggle.AutoSize = true;
            this.showResiduesToggle.Checked = true;
            this.showResiduesToggle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showResiduesToggle.Location = new System.Drawing.Point(243, 7);
            this.showResiduesToggle.Name = "showResiduesToggle";
            this.showResiduesToggle.Size = new System.Drawing.Size(95, 17);
            this.showResiduesToggle.TabIndex = 12;
            this.showResiduesToggle.Text = "Show residues";
            this.showResiduesToggle.UseVisualStyleBackColor = true;
            this.showResiduesToggle.CheckedChanged += new System.EventHandler(this.showResiduesToggle_CheckedChanged);
            // 
            // flowLayoutPanel31
            // 
            this.flowLayoutPanel31.AutoSize = true;
            this.flowLayoutPanel31.Controls.Add(this.removeAll);
            this.flowLayoutPanel31.Controls.Add(this.displayChainList);
            this.flowLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel31.Location = new System.Drawing.Point(0, 37);
            this.flowLayoutPanel31.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel31.Name = "flowLayoutPanel31";
            this.flowLayoutPanel31.Size = new System.Drawing.Size(347, 31);
            this.flowLayoutPanel31.TabIndex = 10;
            this.flowLayoutPanel31.WrapContents = false;
            // 
            // removeAll
            // 
            this.removeAll.AutoSize = true;
            this.removeAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.removeAll.Location = new System.Drawing.Point(3, 3);
            this.removeAll.Name = "removeAll";
            this.removeAll.Size = new System.Drawing.Size(163, 25);
            this.removeAll.TabIndex = 9;
            this.removeAll.Text = "Reset all colours and all forces";
            this.removeAll.UseVisualStyleBackColor = true;
            this.removeAll.Click += new System.EventHandler(this.removeAll_Click);
            // 
            // displayChainList
            // 
            this.displayChainList.AutoSize = true;
            this.displayChainList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.displayChainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.displayChainList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.displayChainList.Location = new System.Drawing.Point(172, 3);
            this.displayChainList.Name = "displayChainList";
            this.displayChainList.Size = new System.Drawing.Size(88, 25);
            this.displayChainList.TabIndex = 10;
            this.displayChainList.Text = "Display Chains";
            this.displayChainList.UseVisualStyleBackColor = true;
            this.displayChainList.Click += new System.EventHandler(this.displayChainList_Click);
            // 
            // flowLayoutPanel32
            // 
            this.flowLayoutPanel32.AutoSize = true;
            this.flowLayoutPanel32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel32.Controls.Add(this.keepCarbon);
            this.flowLayoutPanel32.Controls.Add(this.resultsString);
            this.flowLayoutPanel32.Location = new System.Drawing.Point(0, 68);
            this.flowLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel32.Name = "flowLayoutPanel32";
            this.flowLayoutPanel32.Size = new System.Drawing.Size(731, 26);
            this.flowLayoutPanel32.TabIndex = 14;
            this.flowLayoutPanel32.WrapContents = false;
            // 
            // keepCarbon
            // 
            this.keepCarbon.AutoSize = true;
            this.keepCarbon.Location = new System.Drawing.Point(3, 3);
            this.keepCarbon.Name = "keepCarbon";
            this.keepCarbon.Size = new System.Drawing.Size(122, 17);
            this.keepCarbon.TabIndex = 13;
            this.keepCarbon.Text = "Colour Carbons Only";
            this.keepCarbon.UseVisualStyleBackColor = true;
            this.keepCarbon.CheckedChanged += new System.EventHandler(this.keepCarbon_CheckedChanged);
            // 
            // resultsString
            // 
            this.resultsString.Location = new System.Drawing.Point(131, 3);
            this.resultsString.Name = "resultsString";
            this.resultsString.ReadOnly = true;
            this.resultsString.Size = new System.Drawing.Size(597, 27);
            this.resultsString.TabIndex = 3;
            this.resultsString.TextChanged += new System.EventHandler(this.resultsString_TextChanged);
            // 
            // residueListBox
            // 
            this.residueListBox.Location = new System.Drawing.Point(751, 3);
            this.residueListBox.Multiline = true;
            this.residueListBox.Name = "residueListBox";
            this.residueListBox.ReadOnly = true;
            this.residueListBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.residueListBox.Size = new System.Drawing.Size(248, 97);
            this.residueListBox.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 16);
            this.label1.TabIndex = 0;
            // 
            // cameraControls
            // 
            this.cameraControls.AutoScroll = true;
            this.cameraControls.BackColor = System.Drawing.Color.Transparent;
            this.cameraControls.Controls.Add(this.flowLayoutPanel4);
            this.cameraControls.Controls.Add(this.groupBox1);
            this.cameraControls.Location = new System.Drawing.Point(4, 25);
            this.cameraControls.Name = "cameraControls";
            this.cameraControls.Padding = new System.Windows.Forms.Padding(3);
            this.cameraControls.Size = new System.Drawing.Size(1381, 158);
            this.cameraControls.TabIndex = 0;
            this.cameraControls.Text = "Camera Controls";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Controls.Add(this.groupBox9);
            this.flowLayoutPanel4.Controls.Add(this.TransformControls);
            this.flowLayoutPanel4.Controls.Add(this.groupBox12);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(1375, 152);
            this.flowLayoutPanel4.TabIndex = 4;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // groupBox9
            // 
            this.groupBox9.AutoSize = true;
            this.groupBox9.BackColor = System.Drawing.Color.Transparent;
            this.groupBox9.Controls.Add(this.contactResidueText2);
            this.groupBox9.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox9.ForeColor = System.Drawing.Color.Black;
            this.groupBox9.Location = new System.Drawing.Point(0, 0);
            this.groupBox9.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox9.MinimumSize = new System.Drawing.Size(190, 120);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(190, 120);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Residues in Contact";
            this.groupBox9.Enter += new System.EventHandler(this.groupBox9_Enter);
            // 
            // contactResidueText2
            // 
            this.contactResidueText2.AutoSize = true;
            this.contactResidueText2.Location = new System.Drawing.Point(3, 48);
            this.contactResidueText2.Name = "contactResidueText2";
            this.contactResidueText2.Size = new System.Drawing.Size(0, 16);
            this.contactResidueText2.TabIndex = 0;
            // 
            // TransformControls
            // 
            this.TransformControls.AutoSize = true;
            this.TransformControls.Controls.Add(this.flowLayoutPanel9);
            this.TransformControls.Cursor = System.Windows.Forms.Cursors.Default;
            this.TransformControls.ForeColor = System.Drawing.Color.Black;
            this.TransformControls.Location = new System.Drawing.Point(190, 0);
            this.TransformControls.Margin = new System.Windows.Forms.Padding(0);
            this.TransformControls.MinimumSize = new System.Drawing.Size(0, 130);
            this.TransformControls.Name = "TransformControls";
            this.TransformControls.Size = new System.Drawing.Size(443, 130);
            this.TransformControls.TabIndex = 0;
            this.TransformControls.TabStop = false;
            this.TransformControls.Text = "Camera Controls";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanel9.Controls.Add(this.flowLayoutPanel6);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(437, 111);
            this.flowLayoutPanel9.TabIndex = 33;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.label3);
            this.flowLayoutPanel7.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanel7.Controls.Add(this.resetAll);
            this.flowLayoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(244, 95);
            this.flowLayoutPanel7.TabIndex = 33;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "     Zoom In/Out";
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.zoomViewIn);
            this.flowLayoutPanel8.Controls.Add(this.zoomViewOut);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(0, 13);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(113, 41);
            this.flowLayoutPanel8.TabIndex = 14;
            // 
            // zoomViewIn
            // 
            this.zoomViewIn.AutoSize = true;
            this.zoomViewIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomViewIn.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomViewIn.Location = new System.Drawing.Point(3, 3);
            this.zoomViewIn.Name = "zoomViewIn";
            this.zoomViewIn.Size = new System.Drawing.Size(49, 35);
            this.zoomViewIn.TabIndex = 11;
            this.zoomViewIn.Text = "+";
            this.zoomViewIn.UseVisualStyleBackColor = true;
            this.zoomViewIn.Click += new System.EventHandler(this.zoomViewIn_Click);
            // 
            // zoomViewOut
            // 
            this.zoomViewOut.AutoSize = true;
            this.zoomViewOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zoomViewOut.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zoomViewOut.Location = new System.Drawing.Point(58, 3);
            this.zoomViewOut.Name = "zoomViewOut";
            this.zoomViewOut.Size = new System.Drawing.Size(52, 35);
            this.zoomViewOut.TabIndex = 12;
            this.zoomViewOut.Text = "-";
            this.zoomViewOut.UseVisualStyleBackColor = true;
            this.zoomViewOut.Click += new System.EventHandler(this.zoomViewOut_Click);
            // 
            // resetAll
            // 
            this.resetAll.AutoSize = true;
            this.resetAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetAll.ForeColor = System.Drawing.Color.Black;
            this.resetAll.Location = new System.Drawing.Point(3, 57);
            this.resetAll.Name = "resetAll";
            this.resetAll.Size = new System.Drawing.Size(238, 35);
            this.resetAll.TabIndex = 15;
            this.resetAll.Text = "Reset Transformations";
            this.resetAll.UseVisualStyleBackColor = true;
            this.resetAll.Click += new System.EventHandler(this.resetAll_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.showProbeCamera);
            this.flowLayoutPanel6.Controls.Add(this.probeViewMainWindow);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(250, 0);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(187, 46);
            this.flowLayoutPanel6.TabIndex = 32;
            // 
            // showProbeCamera
            // 
            this.showProbeCamera.AutoSize = true;
            this.showProbeCamera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showProbeCamera.ForeColor = System.Drawing.Color.Black;
            this.showProbeCamera.Location = new System.Drawing.Point(3, 3);
            this.showProbeCamera.Name = "showProbeCamera";
            this.showProbeCamera.Size = new System.Drawing.Size(113, 17);
            this.showProbeCamera.TabIndex = 6;
            this.showProbeCamera.Text = "Show second view";
            this.showProbeCamera.UseVisualStyleBackColor = true;
            this.showProbeCamera.CheckedChanged += new System.EventHandler(this.showProbeCamera_CheckedChanged);
            // 
            // probeViewMainWindow
            // 
            this.probeViewMainWindow.AutoSize = true;
            this.probeViewMainWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.probeViewMainWindow.ForeColor = System.Drawing.Color.Black;
            this.probeViewMainWindow.Location = new System.Drawing.Point(3, 26);
            this.probeViewMainWindow.Name = "probeViewMainWindow";
            this.probeViewMainWindow.Size = new System.Drawing.Size(181, 17);
            this.probeViewMainWindow.TabIndex = 31;
            this.probeViewMainWindow.Text = "Show Probe view in main window";
            this.probeViewMainWindow.UseVisualStyleBackColor = true;
            this.probeViewMainWindow.CheckedChanged += new System.EventHandler(this.probeViewMainWindow_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.AutoSize = true;
            this.groupBox12.Controls.Add(this.flowLayoutPanel5);
            this.groupBox12.ForeColor = System.Drawing.Color.Black;
            this.groupBox12.Location = new System.Drawing.Point(633, 0);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(109, 65);
            this.groupBox12.TabIndex = 28;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Stereo Options";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.render3DMode2);
            this.flowLayoutPanel5.Controls.Add(this.swapEyes2);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(103, 46);
            this.flowLayoutPanel5.TabIndex = 21;
            // 
            // render3DMode2
            // 
            this.render3DMode2.AutoSize = true;
            this.render3DMode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.render3DMode2.ForeColor = System.Drawing.Color.Black;
            this.render3DMode2.Location = new System.Drawing.Point(3, 3);
            this.render3DMode2.Name = "render3DMode2";
            this.render3DMode2.Size = new System.Drawing.Size(97, 17);
            this.render3DMode2.TabIndex = 19;
            this.render3DMode2.Text = "Quad Buffer 3D";
            this.render3DMode2.UseVisualStyleBackColor = true;
            this.render3DMode2.CheckedChanged += new System.EventHandler(this.render3DMode2_CheckedChanged);
            // 
            // swapEyes2
            // 
            this.swapEyes2.AutoSize = true;
            this.swapEyes2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.swapEyes2.ForeColor = System.Drawing.Color.Black;
            this.swapEyes2.Location = new System.Drawing.Point(3, 26);
            this.swapEyes2.Name = "swapEyes2";
            this.swapEyes2.Size = new System.Drawing.Size(76, 17);
            this.swapEyes2.TabIndex = 20;
            this.swapEyes2.Text = "Swap Eyes";
            this.swapEyes2.UseVisualStyleBackColor = true;
            this.swapEyes2.CheckedChanged += new System.EventHandler(this.swapEyes2_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.scaleDown);
            this.groupBox1.Controls.Add(this.scaleUp);
            this.groupBox1.Controls.Add(this.procLabel);
            this.groupBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(1193, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(169, 126);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Scale Molecule";
            this.groupBox1.Visible = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 16);
            this.label9.TabIndex = 14;
            this.label9.Text = "Scale Up/Down";
            // 
            // scaleDown
            // 
            this.scaleDown.Enabled = false;
            this.scaleDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.scaleDown.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scaleDown.Location = new System.Drawing.Point(93, 66);
            this.scaleDown.Name = "scaleDown";
            this.scaleDown.Size = new System.Drawing.Size(70, 27);
            this.scaleDown.TabIndex = 13;
            this.scaleDown.Text = "-";
            this.scaleDown.UseVisualStyleBackColor = true;
            this.scaleDown.Click += new System.EventHandler(this.scaleDown_Click);
            // 
            // scaleUp
            // 
            this.scaleUp.Enabled = false;
            this.scaleUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.scaleUp.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scaleUp.Location = new System.Drawing.Point(6, 67);
            this.scaleUp.Name = "scaleUp";
            this.scaleUp.Size = new System.Drawing.Size(70, 27);
            this.scaleUp.TabIndex = 12;
            this.scaleUp.Text = "+";
            this.scaleUp.UseVisualStyleBackColor = true;
            this.scaleUp.Click += new System.EventHandler(this.scaleUp_Click);
            // 
            // procLabel
            // 
            this.procLabel.AutoSize = true;
            this.procLabel.Font = new System.Drawing.Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.procLabel.Location = new System.Drawing.Point(6, 104);
            this.procLabel.Name = "procLabel";
            this.procLabel.Size = new System.Drawing.Size(0, 17);
            this.procLabel.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.mainTab);
            this.tabControl1.Controls.Add(this.cameraControls);
            this.tabControl1.Controls.Add(this.hapticOptions);
            this.tabControl1.Controls.Add(this.displayOptions);
            this.tabControl1.Controls.Add(this.residueLabelling);
            this.tabControl1.Controls.Add(this.residueColouring);
            this.tabControl1.Controls.Add(this.recordingTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 450);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1389, 187);
            this.tabControl1.TabIndex = 1;
            // 
            // mainTab
            // 
            this.mainTab.AutoScroll = true;
            this.mainTab.BackColor = System.Drawing.Color.Transparent;
            this.mainTab.Controls.Add(this.flowLayoutPanel3);
            this.mainTab.Controls.Add(this.infoText);
            this.mainTab.ForeColor = System.Drawing.Color.White;
            this.mainTab.Location = new System.Drawing.Point(4, 25);
            this.mainTab.Name = "mainTab";
            this.mainTab.Padding = new System.Windows.Forms.Padding(3);
            this.mainTab.Size = new System.Drawing.Size(1381, 158);
            this.mainTab.TabIndex = 4;
            this.mainTab.Text = "Information";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.groupBox6);
            this.flowLayoutPanel3.Controls.Add(this.groupBox10);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(1080, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(587, 154);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.Controls.Add(this.hapticsFPSLabel);
            this.groupBox6.Controls.Add(this.gfxFPSLabel);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(227, 0);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox6.MinimumSize = new System.Drawing.Size(360, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(360, 113);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Current Frame Rates";
            // 
            // hapticsFPSLabel
            // 
            this.hapticsFPSLabel.AutoSize = true;
            this.hapticsFPSLabel.Location = new System.Drawing.Point(6, 74);
            this.hapticsFPSLabel.Name = "hapticsFPSLabel";
            this.hapticsFPSLabel.Size = new System.Drawing.Size(130, 16);
            this.hapticsFPSLabel.TabIndex = 2;
            this.hapticsFPSLabel.Text = "Haptic Frame Rate: ";
            // 
            // gfxFPSLabel
            // 
            this.gfxFPSLabel.AutoSize = true;
            this.gfxFPSLabel.Location = new System.Drawing.Point(6, 48);
            this.gfxFPSLabel.Name = "gfxFPSLabel";
            this.gfxFPSLabel.Size = new System.Drawing.Size(140, 16);
            this.gfxFPSLabel.TabIndex = 1;
            this.gfxFPSLabel.Text = "Graphics Frame Rate:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0, 16);
            this.label8.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.AutoSize = true;
            this.groupBox10.Controls.Add(this.contactResidueText3);
            this.groupBox10.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox10.ForeColor = System.Drawing.Color.Black;
            this.groupBox10.Location = new System.Drawing.Point(37, 0);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox10.MinimumSize = new System.Drawing.Size(190, 130);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(190, 130);
            this.groupBox10.TabIndex = 11;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Residues in Contact";
            // 
            // contactResidueText3
            // 
            this.contactResidueText3.AutoSize = true;
            this.contactResidueText3.Location = new System.Drawing.Point(6, 48);
            this.contactResidueText3.Name = "contactResidueText3";
            this.contactResidueText3.Size = new System.Drawing.Size(0, 16);
            this.contactResidueText3.TabIndex = 0;
            // 
            // infoText
            // 
            this.infoText.AutoSize = true;
            this.infoText.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoText.ForeColor = System.Drawing.Color.Black;
            this.infoText.Location = new System.Drawing.Point(3, 3);
            this.infoText.Name = "infoText";
            this.infoText.Size = new System.Drawing.Size(417, 112);
            this.infoText.TabIndex = 0;
            this.infoText.Text = resources.GetString("infoText.Text");
            // 
            // hapticOptions
            // 
            this.hapticOptions.BackColor = System.Drawing.Color.Transparent;
            this.hapticOptions.Controls.Add(this.flowLayoutPanel1);
            this.hapticOptions.Location = new System.Drawing.Point(4, 25);
            this.hapticOptions.Name = "hapticOptions";
            this.hapticOptions.Padding = new System.Windows.Forms.Padding(3);
            this.hapticOptions.Size = new System.Drawing.Size(1381, 158);
            this.hapticOptions.TabIndex = 6;
            this.hapticOptions.Text = "Haptic Options";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.residuesInContactHaptic);
            this.flowLayoutPanel1.Controls.Add(this.groupBox7);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1375, 152);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // residuesInContactHaptic
            // 
            this.residuesInContactHaptic.AutoSize = true;
            this.residuesInContactHaptic.BackColor = System.Drawing.Color.Transparent;
            this.residuesInContactHaptic.Controls.Add(this.label5);
            this.residuesInContactHaptic.Cursor = System.Windows.Forms.Cursors.Default;
            this.residuesInContactHaptic.ForeColor = System.Drawing.Color.Black;
            this.residuesInContactHaptic.Location = new System.Drawing.Point(0, 0);
            this.residuesInContactHaptic.Margin = new System.Windows.Forms.Padding(0);
            this.residuesInContactHaptic.MinimumSize = new System.Drawing.Size(190, 120);
            this.residuesInContactHaptic.Name = "residuesInContactHaptic";
            this.residuesInContactHaptic.Size = new System.Drawing.Size(190, 120);
            this.residuesInContactHaptic.TabIndex = 11;
            this.residuesInContactHaptic.TabStop = false;
            this.residuesInContactHaptic.Text = "Residues in Contact";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 16);
            this.label5.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox7.Controls.Add(this.flowLayoutPanel2);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(190, 0);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(169, 106);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Haptic Options";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.hapticsOnOff);
            this.flowLayoutPanel2.Controls.Add(this.hapticsTranslate);
            this.flowLayoutPanel2.Controls.Add(this.fastNavigation);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(163, 80);
            this.flowLayoutPanel2.TabIndex = 6;
            // 
            // hapticsOnOff
            // 
            this.hapticsOnOff.AutoSize = true;
            this.hapticsOnOff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hapticsOnOff.ForeColor = System.Drawing.Color.Black;
            this.hapticsOnOff.Location = new System.Drawing.Point(3, 3);
            this.hapticsOnOff.Name = "hapticsOnOff";
            this.hapticsOnOff.Size = new System.Drawing.Size(144, 20);
            this.hapticsOnOff.TabIndex = 3;
            this.hapticsOnOff.Text = "Force Feedback, F3";
            this.hapticsOnOff.UseVisualStyleBackColor = true;
            this.hapticsOnOff.CheckedChanged += new System.EventHandler(this.hapticsOnOff_CheckedChanged);
            // 
            // hapticsTranslate
            // 
            this.hapticsTranslate.AutoSize = true;
            this.hapticsTranslate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hapticsTranslate.ForeColor = System.Drawing.Color.Black;
            this.hapticsTranslate.Location = new System.Drawing.Point(3, 29);
            this.hapticsTranslate.Name = "hapticsTranslate";
            this.hapticsTranslate.Size = new System.Drawing.Size(151, 20);
            this.hapticsTranslate.TabIndex = 4;
            this.hapticsTranslate.Text = "Navigation Cube, F2";
            this.hapticsTranslate.UseVisualStyleBackColor = true;
            this.hapticsTranslate.CheckedChanged += new System.EventHandler(this.hapticsTranslate_CheckedChanged);
            // 
            // fastNavigation
            // 
            this.fastNavigation.AutoSize = true;
            this.fastNavigation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fastNavigation.Location = new System.Drawing.Point(3, 55);
            this.fastNavigation.Name = "fastNavigation";
            this.fastNavigation.Size = new System.Drawing.Size(157, 20);
            this.fastNavigation.TabIndex = 5;
            this.fastNavigation.Text = "Faster Navigation, F5";
            this.fastNavigation.UseVisualStyleBackColor = true;
            this.fastNavigation.CheckedChanged += new System.EventHandler(this.fastNavigation_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 17);
            this.label7.TabIndex = 2;
            // 
            // displayOptions
            // 
            this.displayOptions.AutoScroll = true;
            this.displayOptions.BackColor = System.Drawing.Color.Transparent;
            this.displayOptions.Controls.Add(this.flowLayoutPanel10);
            this.displayOptions.Location = new System.Drawing.Point(4, 25);
            this.displayOptions.Margin = new System.Windows.Forms.Padding(0);
            this.displayOptions.Name = "displayOptions";
            this.displayOptions.Size = new System.Drawing.Size(1381, 158);
            this.displayOptions.TabIndex = 1;
            this.displayOptions.Text = "Display Options";
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoScroll = true;
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Controls.Add(this.contactResidue);
            this.flowLayoutPanel10.Controls.Add(this.lightingOptions);
            this.flowLayoutPanel10.Controls.Add(this.Options);
            this.flowLayoutPanel10.Controls.Add(this.basePlaneOptions);
            this.flowLayoutPanel10.Controls.Add(this.slabModeOptions);
            this.flowLayoutPanel10.Controls.Add(this.renderDisplayOptions);
            this.flowLayoutPanel10.Controls.Add(this.rayTracingRenderingOptions);
            this.flowLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(1381, 158);
            this.flowLayoutPanel10.TabIndex = 0;
            this.flowLayoutPanel10.WrapContents = false;
            // 
            // contactResidue
            // 
            this.contactResidue.AutoSize = true;
            this.contactResidue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.contactResidue.BackColor = System.Drawing.Color.Transparent;
            this.contactResidue.Controls.Add(this.contactResidueText);
            this.contactResidue.Cursor = System.Windows.Forms.Cursors.Default;
            this.contactResidue.ForeColor = System.Drawing.Color.Black;
            this.contactResidue.Location = new System.Drawing.Point(0, 0);
            this.contactResidue.Margin = new System.Windows.Forms.Padding(0);
            this.contactResidue.MinimumSize = new System.Drawing.Size(190, 130);
            this.contactResidue.Name = "contactResidue";
            this.contactResidue.Size = new System.Drawing.Size(190, 130);
            this.contactResidue.TabIndex = 10;
            this.contactResidue.TabStop = false;
            this.contactResidue.Text = "Residues in Contact";
            this.contactResidue.Enter += new System.EventHandler(this.contactResidue_Enter);
            // 
            // contactResidueText
            // 
            this.contactResidueText.AutoSize = true;
            this.contactResidueText.Location = new System.Drawing.Point(6, 48);
            this.contactResidueText.Name = "contactResidueText";
            this.contactResidueText.Size = new System.Drawing.Size(0, 16);
            this.contactResidueText.TabIndex = 0;
            // 
            // lightingOptions
            // 
            this.lightingOptions.AutoSize = true;
            this.lightingOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lightingOptions.Controls.Add(this.flowLayoutPanel17);
            this.lightingOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightingOptions.ForeColor = System.Drawing.Color.Black;
            this.lightingOptions.Location = new System.Drawing.Point(190, 0);
            this.lightingOptions.Margin = new System.Windows.Forms.Padding(0);
            this.lightingOptions.Name = "lightingOptions";
            this.lightingOptions.Size = new System.Drawing.Size(310, 145);
            this.lightingOptions.TabIndex = 25;
            this.lightingOptions.TabStop = false;
            this.lightingOptions.Text = "Protein Appearance";
            this.lightingOptions.Enter += new System.EventHandler(this.lightingOptions_Enter);
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.flowLayoutPanel17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel17.Controls.Add(this.flowLayoutPanel11);
            this.flowLayoutPanel17.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(304, 119);
            this.flowLayoutPanel17.TabIndex = 27;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel11.Controls.Add(this.spaceFilling);
            this.flowLayoutPanel11.Controls.Add(this.showBackbone);
            this.flowLayoutPanel11.Controls.Add(this.chainColouring);
            this.flowLayoutPanel11.Controls.Add(this.chooseBackgroundColor);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(151, 106);
            this.flowLayoutPanel11.TabIndex = 25;
            // 
            // spaceFilling
            // 
            this.spaceFilling.AutoSize = true;
            this.spaceFilling.Checked = true;
            this.spaceFilling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.spaceFilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spaceFilling.Location = new System.Drawing.Point(3, 3);
            this.spaceFilling.Name = "spaceFilling";
            this.spaceFilling.Size = new System.Drawing.Size(140, 20);
            this.spaceFilling.TabIndex = 25;
            this.spaceFilling.Text = "Space filling mode";
            this.spaceFilling.UseVisualStyleBackColor = true;
            this.spaceFilling.CheckedChanged += new System.EventHandler(this.spaceFilling_CheckedChanged);
            // 
            // showBackbone
            // 
            this.showBackbone.AutoSize = true;
            this.showBackbone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showBackbone.ForeColor = System.Drawing.Color.Black;
            this.showBackbone.Location = new System.Drawing.Point(3, 29);
            this.showBackbone.Name = "showBackbone";
            this.showBackbone.Size = new System.Drawing.Size(145, 20);
            this.showBackbone.TabIndex = 4;
            this.showBackbone.Text = "Backbone Trace, F4";
            this.showBackbone.UseVisualStyleBackColor = true;
            this.showBackbone.CheckedChanged += new System.EventHandler(this.showBackbone_CheckedChanged);
            // 
            // chainColouring
            // 
            this.chainColouring.AutoSize = true;
            this.chainColouring.Enabled = false;
            this.chainColouring.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chainColouring.Location = new System.Drawing.Point(3, 55);
            this.chainColouring.Name = "chainColouring";
            this.chainColouring.Size = new System.Drawing.Size(113, 20);
            this.chainColouring.TabIndex = 26;
            this.chainColouring.Text = "Colour Chains";
            this.chainColouring.UseVisualStyleBackColor = true;
            this.chainColouring.CheckedChanged += new System.EventHandler(this.chainColouring_CheckedChanged);
            // 
            // chooseBackgroundColor
            // 
            this.chooseBackgroundColor.AutoSize = true;
            this.chooseBackgroundColor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chooseBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chooseBackgroundColor.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chooseBackgroundColor.Location = new System.Drawing.Point(0, 78);
            this.chooseBackgroundColor.Margin = new System.Windows.Forms.Padding(0);
            this.chooseBackgroundColor.Name = "chooseBackgroundColor";
            this.chooseBackgroundColor.Size = new System.Drawing.Size(147, 28);
            this.chooseBackgroundColor.TabIndex = 24;
            this.chooseBackgroundColor.Text = "Select Background...";
            this.chooseBackgroundColor.UseVisualStyleBackColor = true;
            this.chooseBackgroundColor.Click += new System.EventHandler(this.chooseBackgroundColor_Click);
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.Controls.Add(this.basicLighting);
            this.flowLayoutPanel12.Controls.Add(this.rayTracing);
            this.flowLayoutPanel12.Controls.Add(this.toggleHydro);
            this.flowLayoutPanel12.Controls.Add(this.toggleWater);
            this.flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel12.Location = new System.Drawing.Point(151, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(153, 104);
            this.flowLayoutPanel12.TabIndex = 26;
            // 
            // basicLighting
            // 
            this.basicLighting.AutoSize = true;
            this.basicLighting.Checked = true;
            this.basicLighting.CheckState = System.Windows.Forms.CheckState.Checked;
            this.basicLighting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.basicLighting.ForeColor = System.Drawing.Color.Black;
            this.basicLighting.Location = new System.Drawing.Point(3, 3);
            this.basicLighting.Name = "basicLighting";
            this.basicLighting.Size = new System.Drawing.Size(112, 20);
            this.basicLighting.TabIndex = 21;
            this.basicLighting.Text = "Basic Lighting";
            this.basicLighting.UseVisualStyleBackColor = true;
            this.basicLighting.CheckedChanged += new System.EventHandler(this.basicLighting_CheckedChanged);
            // 
            // rayTracing
            // 
            this.rayTracing.AutoSize = true;
            this.rayTracing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rayTracing.ForeColor = System.Drawing.Color.Black;
            this.rayTracing.Location = new System.Drawing.Point(3, 29);
            this.rayTracing.Name = "rayTracing";
            this.rayTracing.Size = new System.Drawing.Size(141, 20);
            this.rayTracing.TabIndex = 0;
            this.rayTracing.Text = "Advanced Lighting";
            this.rayTracing.UseVisualStyleBackColor = true;
            this.rayTracing.Visible = false;
            this.rayTracing.CheckedChanged += new System.EventHandler(this.rayTracing_CheckedChanged);
            // 
            // toggleHydro
            // 
            this.toggleHydro.AutoSize = true;
            this.toggleHydro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toggleHydro.ForeColor = System.Drawing.Color.Black;
            this.toggleHydro.Location = new System.Drawing.Point(3, 55);
            this.toggleHydro.Name = "toggleHydro";
            this.toggleHydro.Size = new System.Drawing.Size(129, 20);
            this.toggleHydro.TabIndex = 2;
            this.toggleHydro.Text = "Show Hydrogens";
            this.toggleHydro.UseVisualStyleBackColor = true;
            this.toggleHydro.CheckedChanged += new System.EventHandler(this.toggleHydro_CheckedChanged);
            // 
            // toggleWater
            // 
            this.toggleWater.AutoSize = true;
            this.toggleWater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toggleWater.ForeColor = System.Drawing.Color.Black;
            this.toggleWater.Location = new System.Drawing.Point(3, 81);
            this.toggleWater.Name = "toggleWater";
            this.toggleWater.Size = new System.Drawing.Size(147, 20);
            this.toggleWater.TabIndex = 1;
            this.toggleWater.Text = "Show \"Ghost\" Water";
            this.toggleWater.UseVisualStyleBackColor = true;
            this.toggleWater.CheckedChanged += new System.EventHandler(this.toggleWater_CheckedChanged);
            // 
            // Options
            // 
            this.Options.AutoSize = true;
            this.Options.Controls.Add(this.flowLayoutPanel13);
            this.Options.Location = new System.Drawing.Point(500, 0);
            this.Options.Margin = new System.Windows.Forms.Padding(0);
            this.Options.Name = "Options";
            this.Options.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Options.Size = new System.Drawing.Size(177, 130);
            this.Options.TabIndex = 30;
            this.Options.TabStop = false;
            this.Options.Text = "Probe Options ";
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.Controls.Add(this.showHapticLight);
            this.flowLayoutPanel13.Controls.Add(this.haptics2D);
            this.flowLayoutPanel13.Controls.Add(this.showProbe);
            this.flowLayoutPanel13.Controls.Add(this.showDeviceDirection);
            this.flowLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel13.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(171, 104);
            this.flowLayoutPanel13.TabIndex = 0;
            // 
            // showHapticLight
            // 
            this.showHapticLight.AutoSize = true;
            this.showHapticLight.Checked = true;
            this.showHapticLight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showHapticLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showHapticLight.ForeColor = System.Drawing.Color.Black;
            this.showHapticLight.Location = new System.Drawing.Point(3, 3);
            this.showHapticLight.Name = "showHapticLight";
            this.showHapticLight.Size = new System.Drawing.Size(138, 20);
            this.showHapticLight.TabIndex = 22;
            this.showHapticLight.Text = "Show Haptic Light";
            this.showHapticLight.UseVisualStyleBackColor = true;
            this.showHapticLight.CheckedChanged += new System.EventHandler(this.showHapticLight_CheckedChanged);
            // 
            // haptics2D
            // 
            this.haptics2D.AutoSize = true;
            this.haptics2D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.haptics2D.ForeColor = System.Drawing.Color.Black;
            this.haptics2D.Location = new System.Drawing.Point(3, 29);
            this.haptics2D.Name = "haptics2D";
            this.haptics2D.Size = new System.Drawing.Size(125, 20);
            this.haptics2D.TabIndex = 5;
            this.haptics2D.Text = "Show 2D Cursor";
            this.haptics2D.UseVisualStyleBackColor = true;
            this.haptics2D.CheckedChanged += new System.EventHandler(this.haptics2D_CheckedChanged);
            // 
            // showProbe
            // 
            this.showProbe.AutoSize = true;
            this.showProbe.Checked = true;
            this.showProbe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showProbe.ForeColor = System.Drawing.Color.Black;
            this.showProbe.Location = new System.Drawing.Point(3, 55);
            this.showProbe.Name = "showProbe";
            this.showProbe.Size = new System.Drawing.Size(142, 20);
            this.showProbe.TabIndex = 8;
            this.showProbe.Text = "Show Probe sphere";
            this.showProbe.UseVisualStyleBackColor = true;
            this.showProbe.CheckedChanged += new System.EventHandler(this.showProbe_CheckedChanged);
            // 
            // showDeviceDirection
            // 
            this.showDeviceDirection.AutoSize = true;
            this.showDeviceDirection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showDeviceDirection.ForeColor = System.Drawing.Color.Black;
            this.showDeviceDirection.Location = new System.Drawing.Point(3, 81);
            this.showDeviceDirection.Name = "showDeviceDirection";
            this.showDeviceDirection.Size = new System.Drawing.Size(165, 20);
            this.showDeviceDirection.TabIndex = 7;
            this.showDeviceDirection.Text = "Show Device Direction";
            this.showDeviceDirection.UseVisualStyleBackColor = true;
            this.showDeviceDirection.CheckedChanged += new System.EventHandler(this.showDeviceDirection_CheckedChanged);
            // 
            // basePlaneOptions
            // 
            this.basePlaneOptions.AutoSize = true;
            this.basePlaneOptions.Controls.Add(this.flowLayoutPanel14);
            this.basePlaneOptions.Location = new System.Drawing.Point(677, 0);
            this.basePlaneOptions.Margin = new System.Windows.Forms.Padding(0);
            this.basePlaneOptions.Name = "basePlaneOptions";
            this.basePlaneOptions.Size = new System.Drawing.Size(138, 119);
            this.basePlaneOptions.TabIndex = 31;
            this.basePlaneOptions.TabStop = false;
            this.basePlaneOptions.Text = "Base Options";
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel14.Controls.Add(this.showbaseplane);
            this.flowLayoutPanel14.Controls.Add(this.baseplaneheight);
            this.flowLayoutPanel14.Controls.Add(this.basePlaneTrackBar);
            this.flowLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel14.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(132, 93);
            this.flowLayoutPanel14.TabIndex = 0;
            // 
            // showbaseplane
            // 
            this.showbaseplane.AutoSize = true;
            this.showbaseplane.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showbaseplane.ForeColor = System.Drawing.Color.Black;
            this.showbaseplane.Location = new System.Drawing.Point(3, 3);
            this.showbaseplane.Name = "showbaseplane";
            this.showbaseplane.Size = new System.Drawing.Size(126, 20);
            this.showbaseplane.TabIndex = 23;
            this.showbaseplane.Text = "Show Base Plane";
            this.showbaseplane.UseVisualStyleBackColor = true;
            this.showbaseplane.CheckedChanged += new System.EventHandler(this.showbaseplane_CheckedChanged);
            // 
            // baseplaneheight
            // 
            this.baseplaneheight.AutoSize = true;
            this.baseplaneheight.Location = new System.Drawing.Point(3, 26);
            this.baseplaneheight.Name = "baseplaneheight";
            this.baseplaneheight.Size = new System.Drawing.Size(112, 16);
            this.baseplaneheight.TabIndex = 30;
            this.baseplaneheight.Text = "  Height of Plane";
            // 
            // basePlaneTrackBar
            // 
            this.basePlaneTrackBar.Location = new System.Drawing.Point(3, 45);
            this.basePlaneTrackBar.Maximum = 300;
            this.basePlaneTrackBar.Minimum = -300;
            this.basePlaneTrackBar.Name = "basePlaneTrackBar";
            this.basePlaneTrackBar.Size = new System.Drawing.Size(111, 45);
            this.basePlaneTrackBar.SmallChange = 10;
            this.basePlaneTrackBar.TabIndex = 24;
            this.basePlaneTrackBar.TickFrequency = 40;
            this.basePlaneTrackBar.Scroll += new System.EventHandler(this.basePlaneTrackBar_Scroll);
            this.basePlaneTrackBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.basePlaneTrackBar_MouseWheel);
            // 
            // slabModeOptions
            // 
            this.slabModeOptions.AutoSize = true;
            this.slabModeOptions.Controls.Add(this.flowLayoutPanel15);
            this.slabModeOptions.Controls.Add(this.label11);
            this.slabModeOptions.Cursor = System.Windows.Forms.Cursors.Default;
            this.slabModeOptions.ForeColor = System.Drawing.Color.Black;
            this.slabModeOptions.Location = new System.Drawing.Point(815, 0);
            this.slabModeOptions.Margin = new System.Windows.Forms.Padding(0);
            this.slabModeOptions.Name = "slabModeOptions";
            this.slabModeOptions.Size = new System.Drawing.Size(267, 145);
            this.slabModeOptions.TabIndex = 29;
            this.slabModeOptions.TabStop = false;
            this.slabModeOptions.Text = "Slab Mode Options";
            // 
            // flowLayoutPanel15
            // 
            this.flowLayoutPanel15.AutoSize = true;
            this.flowLayoutPanel15.Controls.Add(this.slabMode);
            this.flowLayoutPanel15.Controls.Add(this.showPartialSpheres);
            this.flowLayoutPanel15.Controls.Add(this.label2);
            this.flowLayoutPanel15.Controls.Add(this.slabSlider);
            this.flowLayoutPanel15.Controls.Add(this.clipbox);
            this.flowLayoutPanel15.Controls.Add(this.label14);
            this.flowLayoutPanel15.Controls.Add(this.label16);
            this.flowLayoutPanel15.Controls.Add(this.trackBar1);
            this.flowLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel15.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel15.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel15.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel15.Name = "flowLayoutPanel15";
            this.flowLayoutPanel15.Size = new System.Drawing.Size(261, 119);
            this.flowLayoutPanel15.TabIndex = 3;
            // 
            // slabMode
            // 
            this.slabMode.AutoSize = true;
            this.slabMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.slabMode.ForeColor = System.Drawing.Color.Black;
            this.slabMode.Location = new System.Drawing.Point(3, 3);
            this.slabMode.Name = "slabMode";
            this.slabMode.Size = new System.Drawing.Size(88, 20);
            this.slabMode.TabIndex = 15;
            this.slabMode.Text = "Slab Mode";
            this.slabMode.UseVisualStyleBackColor = true;
            this.slabMode.CheckedChanged += new System.EventHandler(this.slabMode_CheckedChanged);
            // 
            // showPartialSpheres
            // 
            this.showPartialSpheres.AutoSize = true;
            this.showPartialSpheres.Checked = true;
            this.showPartialSpheres.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showPartialSpheres.Enabled = false;
            this.showPartialSpheres.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showPartialSpheres.Location = new System.Drawing.Point(3, 29);
            this.showPartialSpheres.Name = "showPartialSpheres";
            this.showPartialSpheres.Size = new System.Drawing.Size(142, 20);
            this.showPartialSpheres.TabIndex = 19;
            this.showPartialSpheres.Text = "Cut Partial Spheres";
            this.showPartialSpheres.UseVisualStyleBackColor = true;
            this.showPartialSpheres.CheckedChanged += new System.EventHandler(this.showPartialSpheres_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 16);
            this.label2.TabIndex = 17;
            this.label2.Text = "     Probe";
            // 
            // slabSlider
            // 
            this.slabSlider.Cursor = System.Windows.Forms.Cursors.Default;
            this.slabSlider.Enabled = false;
            this.flowLayoutPanel15.SetFlowBreak(this.slabSlider, true);
            this.slabSlider.Location = new System.Drawing.Point(3, 71);
            this.slabSlider.Maximum = 1000;
            this.slabSlider.Minimum = 300;
            this.slabSlider.Name = "slabSlider";
            this.slabSlider.Size = new System.Drawing.Size(142, 45);
            this.slabSlider.TabIndex = 16;
            this.slabSlider.TickFrequency = 50;
            this.slabSlider.Value = 495;
            this.slabSlider.Scroll += new System.EventHandler(this.slabSlider_Scroll);
            this.slabSlider.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.slabSlider_MouseWheel);
            // 
            // clipbox
            // 
            this.clipbox.AutoSize = true;
            this.clipbox.Enabled = false;
            this.clipbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clipbox.Location = new System.Drawing.Point(151, 3);
            this.clipbox.Name = "clipbox";
            this.clipbox.Size = new System.Drawing.Size(94, 20);
            this.clipbox.TabIndex = 20;
            this.clipbox.Text = "Clip Atoms";
            this.clipbox.UseVisualStyleBackColor = true;
            this.clipbox.CheckedChanged += new System.EventHandler(this.clipbox_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(151, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 16);
            this.label14.TabIndex = 31;
            this.label14.Text = "against box";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(151, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 16);
            this.label16.TabIndex = 31;
            this.label16.Text = "-   100%         +";
            // 
            // trackBar1
            // 
            this.trackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(151, 61);
            this.trackBar1.Maximum = 400;
            this.trackBar1.Minimum = 50;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(107, 45);
            this.trackBar1.TabIndex = 21;
            this.trackBar1.TickFrequency = 50;
            this.trackBar1.Value = 100;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.trackBar1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.trackBar1_MouseWheel);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Lucida Sans Unicode", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 17);
            this.label11.TabIndex = 2;
            // 
            // renderDisplayOptions
            // 
            this.renderDisplayOptions.AutoSize = true;
            this.renderDisplayOptions.Controls.Add(this.flowLayoutPanel19);
            this.renderDisplayOptions.ForeColor = System.Drawing.Color.Black;
            this.renderDisplayOptions.Location = new System.Drawing.Point(1082, 0);
            this.renderDisplayOptions.Margin = new System.Windows.Forms.Padding(0);
            this.renderDisplayOptions.Name = "renderDisplayOptions";
            this.renderDisplayOptions.Size = new System.Drawing.Size(204, 114);
            this.renderDisplayOptions.TabIndex = 26;
            this.renderDisplayOptions.TabStop = false;
            this.renderDisplayOptions.Text = "Basic Lighting Options";
            this.renderDisplayOptions.Enter += new System.EventHandler(this.renderDisplayOptions_Enter);
            // 
            // flowLayoutPanel19
            // 
            this.flowLayoutPanel19.AutoSize = true;
            this.flowLayoutPanel19.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanel19.Controls.Add(this.displayProbeShadow);
            this.flowLayoutPanel19.Controls.Add(this.showProteinShadow);
            this.flowLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel19.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel19.Name = "flowLayoutPanel19";
            this.flowLayoutPanel19.Size = new System.Drawing.Size(198, 88);
            this.flowLayoutPanel19.TabIndex = 1;
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.AutoSize = true;
            this.flowLayoutPanel16.Controls.Add(this.increaseResolution);
            this.flowLayoutPanel16.Controls.Add(this.reduceResolution);
            this.flowLayoutPanel16.Controls.Add(this.flowLayoutPanel18);
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(198, 36);
            this.flowLayoutPanel16.TabIndex = 0;
            // 
            // increaseResolution
            // 
            this.increaseResolution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.increaseResolution.Location = new System.Drawing.Point(3, 3);
            this.increaseResolution.Name = "increaseResolution";
            this.increaseResolution.Size = new System.Drawing.Size(29, 30);
            this.increaseResolution.TabIndex = 27;
            this.increaseResolution.Text = "+";
            this.increaseResolution.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.increaseResolution.UseVisualStyleBackColor = true;
            this.increaseResolution.Click += new System.EventHandler(this.increaseResolution_Click);
            // 
            // reduceResolution
            // 
            this.reduceResolution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reduceResolution.Location = new System.Drawing.Point(38, 3);
            this.reduceResolution.Name = "reduceResolution";
            this.reduceResolution.Size = new System.Drawing.Size(26, 30);
            this.reduceResolution.TabIndex = 28;
            this.reduceResolution.Text = "-";
            this.reduceResolution.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.reduceResolution.UseVisualStyleBackColor = true;
            this.reduceResolution.Click += new System.EventHandler(this.reduceResolution_Click);
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.AutoSize = true;
            this.flowLayoutPanel18.Controls.Add(this.label10);
            this.flowLayoutPanel18.Controls.Add(this.label13);
            this.flowLayoutPanel18.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel18.Location = new System.Drawing.Point(67, 0);
            this.flowLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(131, 32);
            this.flowLayoutPanel18.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 16);
            this.label10.TabIndex = 26;
            this.label10.Text = "Adjust Complexity";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 16);
            this.label13.TabIndex = 29;
            this.label13.Text = "of the Display";
            // 
            // displayProbeShadow
            // 
            this.displayProbeShadow.AutoSize = true;
            this.displayProbeShadow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.displayProbeShadow.ForeColor = System.Drawing.Color.Black;
            this.displayProbeShadow.Location = new System.Drawing.Point(3, 39);
            this.displayProbeShadow.Name = "displayProbeShadow";
            this.displayProbeShadow.Size = new System.Drawing.Size(148, 20);
            this.displayProbeShadow.TabIndex = 24;
            this.displayProbeShadow.Text = "Show Probe Shadow";
            this.displayProbeShadow.UseVisualStyleBackColor = true;
            this.displayProbeShadow.CheckedChanged += new System.EventHandler(this.displayProbeShadow_CheckedChanged);
            // 
            // showProteinShadow
            // 
            this.showProteinShadow.AutoSize = true;
            this.showProteinShadow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showProteinShadow.ForeColor = System.Drawing.Color.Black;
            this.showProteinShadow.Location = new System.Drawing.Point(3, 65);
            this.showProteinShadow.Name = "showProteinShadow";
            this.showProteinShadow.Size = new System.Drawing.Size(157, 20);
            this.showProteinShadow.TabIndex = 25;
            this.showProteinShadow.Text = "Show Protein Shadow";
            this.showProteinShadow.UseVisualStyleBackColor = true;
            this.showProteinShadow.CheckedChanged += new System.EventHandler(this.showProteinShadow_CheckedChanged);
            // 
            // rayTracingRenderingOptions
            // 
            this.rayTracingRenderingOptions.AutoSize = true;
            this.rayTracingRenderingOptions.Controls.Add(this.flowLayoutPanel20);
            this.rayTracingRenderingOptions.ForeColor = System.Drawing.Color.Black;
            this.rayTracingRenderingOptions.Location = new System.Drawing.Point(1286, 0);
            this.rayTracingRenderingOptions.Margin = new System.Windows.Forms.Padding(0);
            this.rayTracingRenderingOptions.Name = "rayTracingRenderingOptions";
            this.rayTracingRenderingOptions.Size = new System.Drawing.Size(232, 129);
            this.rayTracingRenderingOptions.TabIndex = 28;
            this.rayTracingRenderingOptions.TabStop = false;
            this.rayTracingRenderingOptions.Text = "Advanced Lighting Options";
            this.rayTracingRenderingOptions.Visible = false;
            // 
            // flowLayoutPanel20
            // 
            this.flowLayoutPanel20.AutoSize = true;
            this.flowLayoutPanel20.Controls.Add(this.probeShadowsRT);
            this.flowLayoutPanel20.Controls.Add(this.shadowsRT);
            this.flowLayoutPanel20.Controls.Add(this.flowLayoutPanel21);
            this.flowLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel20.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel20.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel20.Name = "flowLayoutPanel20";
            this.flowLayoutPanel20.Size = new System.Drawing.Size(226, 103);
            this.flowLayoutPanel20.TabIndex = 0;
            // 
            // probeShadowsRT
            // 
            this.probeShadowsRT.AutoSize = true;
            this.probeShadowsRT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.probeShadowsRT.ForeColor = System.Drawing.Color.Black;
            this.probeShadowsRT.Location = new System.Drawing.Point(3, 3);
            this.probeShadowsRT.Name = "probeShadowsRT";
            this.probeShadowsRT.Size = new System.Drawing.Size(197, 20);
            this.probeShadowsRT.TabIndex = 24;
            this.probeShadowsRT.Text = "Show Haptic Light shadows";
            this.probeShadowsRT.UseVisualStyleBackColor = true;
            this.probeShadowsRT.CheckedChanged += new System.EventHandler(this.probeShadowsRT_CheckedChanged);
            // 
            // shadowsRT
            // 
            this.shadowsRT.AutoSize = true;
            this.shadowsRT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shadowsRT.ForeColor = System.Drawing.Color.Black;
            this.shadowsRT.Location = new System.Drawing.Point(3, 29);
            this.shadowsRT.Name = "shadowsRT";
            this.shadowsRT.Size = new System.Drawing.Size(220, 20);
            this.shadowsRT.TabIndex = 25;
            this.shadowsRT.Text = "Show directional light shadows";
            this.shadowsRT.UseVisualStyleBackColor = true;
            this.shadowsRT.CheckedChanged += new System.EventHandler(this.shadowsRT_CheckedChanged);
            // 
            // flowLayoutPanel21
            // 
            this.flowLayoutPanel21.AutoSize = true;
            this.flowLayoutPanel21.Controls.Add(this.aoEnabled);
            this.flowLayoutPanel21.Controls.Add(this.aoIntensity);
            this.flowLayoutPanel21.Location = new System.Drawing.Point(0, 52);
            this.flowLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel21.Name = "flowLayoutPanel21";
            this.flowLayoutPanel21.Size = new System.Drawing.Size(168, 51);
            this.flowLayoutPanel21.TabIndex = 26;
            // 
            // aoEnabled
            // 
            this.aoEnabled.AutoSize = true;
            this.aoEnabled.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.aoEnabled.ForeColor = System.Drawing.Color.Black;
            this.aoEnabled.Location = new System.Drawing.Point(3, 3);
            this.aoEnabled.Name = "aoEnabled";
            this.aoEnabled.Size = new System.Drawing.Size(80, 20);
            this.aoEnabled.TabIndex = 23;
            this.aoEnabled.Text = "Show AO";
            this.aoEnabled.UseVisualStyleBackColor = true;
            this.aoEnabled.CheckedChanged += new System.EventHandler(this.aoEnabled_CheckedChanged);
            // 
            // aoIntensity
            // 
            this.aoIntensity.Location = new System.Drawing.Point(89, 3);
            this.aoIntensity.Maximum = 100;
            this.aoIntensity.Name = "aoIntensity";
            this.aoIntensity.Size = new System.Drawing.Size(76, 45);
            this.aoIntensity.TabIndex = 24;
            this.aoIntensity.TickFrequency = 20;
            this.aoIntensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.aoIntensity.Value = 20;
            this.aoIntensity.Scroll += new System.EventHandler(this.aoIntensity_Scroll);
            this.aoIntensity.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.aoIntensity_MouseWheel);
            // 
            // residueLabelling
            // 
            this.residueLabelling.BackColor = System.Drawing.Color.Transparent;
            this.residueLabelling.Controls.Add(this.percentageResidueToLabel);
            this.residueLabelling.Controls.Add(this.percentageResidues);
            this.residueLabelling.Controls.Add(this.flowLayoutPanel22);
            this.residueLabelling.Controls.Add(this.showResidueLabels);
            this.residueLabelling.Controls.Add(this.sortLabels);
            this.residueLabelling.Controls.Add(this.labelResCloseToProbe);
            this.residueLabelling.Location = new System.Drawing.Point(4, 25);
            this.residueLabelling.Name = "residueLabelling";
            this.residueLabelling.Padding = new System.Windows.Forms.Padding(3);
            this.residueLabelling.Size = new System.Drawing.Size(1381, 158);
            this.residueLabelling.TabIndex = 7;
            this.residueLabelling.Text = "Residue Labelling";
            // 
            // percentageResidueToLabel
            // 
            this.percentageResidueToLabel.AutoSize = true;
            this.percentageResidueToLabel.Enabled = false;
            this.percentageResidueToLabel.Location = new System.Drawing.Point(957, 47);
            this.percentageResidueToLabel.Name = "percentageResidueToLabel";
            this.percentageResidueToLabel.Size = new System.Drawing.Size(37, 16);
            this.percentageResidueToLabel.TabIndex = 8;
            this.percentageResidueToLabel.Text = "20 %";
            this.percentageResidueToLabel.Visible = false;
            // 
            // percentageResidues
            // 
            this.percentageResidues.Cursor = System.Windows.Forms.Cursors.Default;
            this.percentageResidues.Enabled = false;
            this.percentageResidues.Location = new System.Drawing.Point(868, 45);
            this.percentageResidues.Maximum = 100;
            this.percentageResidues.Minimum = 1;
            this.percentageResidues.Name = "percentageResidues";
            this.percentageResidues.Size = new System.Drawing.Size(91, 45);
            this.percentageResidues.TabIndex = 7;
            this.percentageResidues.TickFrequency = 10;
            this.percentageResidues.Value = 20;
            this.percentageResidues.Visible = false;
            this.percentageResidues.Scroll += new System.EventHandler(this.percentageResidues_Scroll);
            this.percentageResidues.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.percentageResidues_MouseWheel);
            // 
            // flowLayoutPanel22
            // 
            this.flowLayoutPanel22.AutoScroll = true;
            this.flowLayoutPanel22.AutoSize = true;
            this.flowLayoutPanel22.Controls.Add(this.groupBox3);
            this.flowLayoutPanel22.Controls.Add(this.residueLabelContainer);
            this.flowLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel22.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel22.Name = "flowLayoutPanel22";
            this.flowLayoutPanel22.Size = new System.Drawing.Size(1375, 152);
            this.flowLayoutPanel22.TabIndex = 1;
            this.flowLayoutPanel22.WrapContents = false;
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.resLabel1);
            this.groupBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.MinimumSize = new System.Drawing.Size(190, 130);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 130);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Residues in Contact";
            // 
            // resLabel1
            // 
            this.resLabel1.AutoSize = true;
            this.resLabel1.Location = new System.Drawing.Point(6, 48);
            this.resLabel1.Name = "resLabel1";
            this.resLabel1.Size = new System.Drawing.Size(0, 16);
            this.resLabel1.TabIndex = 0;
            // 
            // residueLabelContainer
            // 
            this.residueLabelContainer.AutoSize = true;
            this.residueLabelContainer.Controls.Add(this.flowLayoutPanel23);
            this.residueLabelContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.residueLabelContainer.ForeColor = System.Drawing.Color.Black;
            this.residueLabelContainer.Location = new System.Drawing.Point(190, 0);
            this.residueLabelContainer.Margin = new System.Windows.Forms.Padding(0);
            this.residueLabelContainer.Name = "residueLabelContainer";
            this.residueLabelContainer.Size = new System.Drawing.Size(227, 108);
            this.residueLabelContainer.TabIndex = 2;
            this.residueLabelContainer.TabStop = false;
            this.residueLabelContainer.Text = "Labelling Atoms/Residues ";
            this.residueLabelContainer.Enter += new System.EventHandler(this.residueLabelContainer_Enter_1);
            // 
            // flowLayoutPanel23
            // 
            this.flowLayoutPanel23.AutoSize = true;
            this.flowLayoutPanel23.Controls.Add(this.showResidueBeingTouched);
            this.flowLayoutPanel23.Controls.Add(this.label4);
            this.flowLayoutPanel23.Controls.Add(this.flowLayoutPanel24);
            this.flowLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel23.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel23.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel23.Name = "flowLayoutPanel23";
            this.flowLayoutPanel23.Size = new System.Drawing.Size(221, 82);
            this.flowLayoutPanel23.TabIndex = 0;
            // 
            // showResidueBeingTouched
            // 
            this.showResidueBeingTouched.AutoSize = true;
            this.showResidueBeingTouched.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showResidueBeingTouched.Location = new System.Drawing.Point(3, 3);
            this.showResidueBeingTouched.Name = "showResidueBeingTouched";
            this.showResidueBeingTouched.Size = new System.Drawing.Size(215, 20);
            this.showResidueBeingTouched.TabIndex = 3;
            this.showResidueBeingTouched.Text = "Label atoms/residues touched";
            this.showResidueBeingTouched.UseVisualStyleBackColor = true;
            this.showResidueBeingTouched.CheckedChanged += new System.EventHandler(this.showResidueBeingTouched_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 16);
            this.label4.TabIndex = 9;
            this.label4.Text = "Select font size";
            // 
            // flowLayoutPanel24
            // 
            this.flowLayoutPanel24.AutoSize = true;
            this.flowLayoutPanel24.Controls.Add(this.fontSizeSmall);
            this.flowLayoutPanel24.Controls.Add(this.fontSizeMedium);
            this.flowLayoutPanel24.Controls.Add(this.fontSizeLarge);
            this.flowLayoutPanel24.Location = new System.Drawing.Point(3, 45);
            this.flowLayoutPanel24.Name = "flowLayoutPanel24";
            this.flowLayoutPanel24.Size = new System.Drawing.Size(196, 34);
            this.flowLayoutPanel24.TabIndex = 10;
            // 
            // fontSizeSmall
            // 
            this.fontSizeSmall.AutoSize = true;
            this.fontSizeSmall.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fontSizeSmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontSizeSmall.Location = new System.Drawing.Point(3, 3);
            this.fontSizeSmall.Name = "fontSizeSmall";
            this.fontSizeSmall.Size = new System.Drawing.Size(54, 28);
            this.fontSizeSmall.TabIndex = 10;
            this.fontSizeSmall.Text = "Small";
            this.fontSizeSmall.UseVisualStyleBackColor = true;
            this.fontSizeSmall.Click += new System.EventHandler(this.fontSizeSmall_Click);
            // 
            // fontSizeMedium
            // 
            this.fontSizeMedium.AutoSize = true;
            this.fontSizeMedium.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fontSizeMedium.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontSizeMedium.Location = new System.Drawing.Point(63, 3);
            this.fontSizeMedium.Name = "fontSizeMedium";
            this.fontSizeMedium.Size = new System.Drawing.Size(70, 28);
            this.fontSizeMedium.TabIndex = 11;
            this.fontSizeMedium.Text = "Medium";
            this.fontSizeMedium.UseVisualStyleBackColor = true;
            this.fontSizeMedium.Click += new System.EventHandler(this.fontSizeMedium_Click);
            // 
            // fontSizeLarge
            // 
            this.fontSizeLarge.AutoSize = true;
            this.fontSizeLarge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fontSizeLarge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fontSizeLarge.Location = new System.Drawing.Point(139, 3);
            this.fontSizeLarge.Name = "fontSizeLarge";
            this.fontSizeLarge.Size = new System.Drawing.Size(54, 28);
            this.fontSizeLarge.TabIndex = 12;
            this.fontSizeLarge.Text = "Large";
            this.fontSizeLarge.UseVisualStyleBackColor = true;
            this.fontSizeLarge.Click += new System.EventHandler(this.fontSizeLarge_Click);
            // 
            // showResidueLabels
            // 
            this.showResidueLabels.AutoSize = true;
            this.showResidueLabels.Enabled = false;
            this.showResidueLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showResidueLabels.Location = new System.Drawing.Point(632, 41);
            this.showResidueLabels.Name = "showResidueLabels";
            this.showResidueLabels.Size = new System.Drawing.Size(240, 20);
            this.showResidueLabels.TabIndex = 4;
            this.showResidueLabels.Text = "Label atoms/residues near camera";
            this.showResidueLabels.UseVisualStyleBackColor = true;
            this.showResidueLabels.Visible = false;
            this.showResidueLabels.CheckedChanged += new System.EventHandler(this.showResidueLabels_CheckedChanged);
            // 
            // sortLabels
            // 
            this.sortLabels.AutoSize = true;
            this.sortLabels.Enabled = false;
            this.sortLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sortLabels.Location = new System.Drawing.Point(632, 115);
            this.sortLabels.Name = "sortLabels";
            this.sortLabels.Size = new System.Drawing.Size(286, 20);
            this.sortLabels.TabIndex = 6;
            this.sortLabels.Text = "Vary transparency with distance to viewer";
            this.sortLabels.UseVisualStyleBackColor = true;
            this.sortLabels.Visible = false;
            this.sortLabels.CheckedChanged += new System.EventHandler(this.sortLabels_CheckedChanged);
            // 
            // labelResCloseToProbe
            // 
            this.labelResCloseToProbe.AutoSize = true;
            this.labelResCloseToProbe.Enabled = false;
            this.labelResCloseToProbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelResCloseToProbe.Location = new System.Drawing.Point(632, 82);
            this.labelResCloseToProbe.Name = "labelResCloseToProbe";
            this.labelResCloseToProbe.Size = new System.Drawing.Size(254, 20);
            this.labelResCloseToProbe.TabIndex = 5;
            this.labelResCloseToProbe.Text = "Label atoms/residues close to probe";
            this.labelResCloseToProbe.UseVisualStyleBackColor = true;
            this.labelResCloseToProbe.Visible = false;
            this.labelResCloseToProbe.CheckedChanged += new System.EventHandler(this.labelResCloseToProbe_CheckedChanged);
            // 
            // recordingTab
            // 
            this.recordingTab.BackColor = System.Drawing.Color.Transparent;
            this.recordingTab.Controls.Add(this.flowLayoutPanel35);
            this.recordingTab.Location = new System.Drawing.Point(4, 25);
            this.recordingTab.Name = "recordingTab";
            this.recordingTab.Padding = new System.Windows.Forms.Padding(3);
            this.recordingTab.Size = new System.Drawing.Size(1381, 158);
            this.recordingTab.TabIndex = 5;
            this.recordingTab.Text = "Recording";
            // 
            // flowLayoutPanel35
            // 
            this.flowLayoutPanel35.AutoScroll = true;
            this.flowLayoutPanel35.AutoSize = true;
            this.flowLayoutPanel35.Controls.Add(this.residuesInContactRecording);
            this.flowLayoutPanel35.Controls.Add(this.recordGroupBox);
            this.flowLayoutPanel35.Controls.Add(this.groupBox11);
            this.flowLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel35.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel35.Name = "flowLayoutPanel35";
            this.flowLayoutPanel35.Size = new System.Drawing.Size(1375, 152);
            this.flowLayoutPanel35.TabIndex = 0;
            this.flowLayoutPanel35.WrapContents = false;
            // 
            // residuesInContactRecording
            // 
            this.residuesInContactRecording.AutoSize = true;
            this.residuesInContactRecording.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.residuesInContactRecording.BackColor = System.Drawing.Color.Transparent;
            this.residuesInContactRecording.Controls.Add(this.label15);
            this.residuesInContactRecording.Cursor = System.Windows.Forms.Cursors.Default;
            this.residuesInContactRecording.ForeColor = System.Drawing.Color.Black;
            this.residuesInContactRecording.Location = new System.Drawing.Point(0, 0);
            this.residuesInContactRecording.Margin = new System.Windows.Forms.Padding(0);
            this.residuesInContactRecording.MinimumSize = new System.Drawing.Size(190, 130);
            this.residuesInContactRecording.Name = "residuesInContactRecording";
            this.residuesInContactRecording.Size = new System.Drawing.Size(190, 130);
            this.residuesInContactRecording.TabIndex = 13;
            this.residuesInContactRecording.TabStop = false;
            this.residuesInContactRecording.Text = "Residues in Contact";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 16);
            this.label15.TabIndex = 0;
            // 
            // recordGroupBox
            // 
            this.recordGroupBox.AutoSize = true;
            this.recordGroupBox.Controls.Add(this.flowLayoutPanel40);
            this.recordGroupBox.ForeColor = System.Drawing.Color.Black;
            this.recordGroupBox.Location = new System.Drawing.Point(190, 0);
            this.recordGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.recordGroupBox.Name = "recordGroupBox";
            this.recordGroupBox.Size = new System.Drawing.Size(293, 119);
            this.recordGroupBox.TabIndex = 10;
            this.recordGroupBox.TabStop = false;
            this.recordGroupBox.Text = "Export Trajectory Data";
            // 
            // flowLayoutPanel40
            // 
            this.flowLayoutPanel40.AutoSize = true;
            this.flowLayoutPanel40.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel40.Controls.Add(this.flowLayoutPanel36);
            this.flowLayoutPanel40.Controls.Add(this.flowLayoutPanel39);
            this.flowLayoutPanel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel40.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel40.Name = "flowLayoutPanel40";
            this.flowLayoutPanel40.Size = new System.Drawing.Size(287, 93);
            this.flowLayoutPanel40.TabIndex = 0;
            // 
            // flowLayoutPanel36
            // 
            this.flowLayoutPanel36.AutoSize = true;
            this.flowLayoutPanel36.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel36.Controls.Add(this.startRecordButton);
            this.flowLayoutPanel36.Controls.Add(this.saveRecordData);
            this.flowLayoutPanel36.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel36.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel36.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel36.Name = "flowLayoutPanel36";
            this.flowLayoutPanel36.Size = new System.Drawing.Size(87, 68);
            this.flowLayoutPanel36.TabIndex = 18;
            // 
            // startRecordButton
            // 
            this.startRecordButton.AutoSize = true;
            this.startRecordButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.startRecordButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startRecordButton.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startRecordButton.ForeColor = System.Drawing.Color.Black;
            this.startRecordButton.Location = new System.Drawing.Point(3, 3);
            this.startRecordButton.Name = "startRecordButton";
            this.startRecordButton.Size = new System.Drawing.Size(72, 28);
            this.startRecordButton.TabIndex = 12;
            this.startRecordButton.Text = "Start, F6";
            this.startRecordButton.UseVisualStyleBackColor = true;
            this.startRecordButton.Click += new System.EventHandler(this.startRecordButton_Click);
            // 
            // saveRecordData
            // 
            this.saveRecordData.AutoSize = true;
            this.saveRecordData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveRecordData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveRecordData.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveRecordData.ForeColor = System.Drawing.Color.Black;
            this.saveRecordData.Location = new System.Drawing.Point(3, 37);
            this.saveRecordData.Name = "saveRecordData";
            this.saveRecordData.Size = new System.Drawing.Size(81, 28);
            this.saveRecordData.TabIndex = 14;
            this.saveRecordData.Text = "Save Data";
            this.saveRecordData.UseVisualStyleBackColor = true;
            this.saveRecordData.Click += new System.EventHandler(this.saveRecordData_Click);
            // 
            // flowLayoutPanel39
            // 
            this.flowLayoutPanel39.AutoSize = true;
            this.flowLayoutPanel39.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel39.Controls.Add(this.flowLayoutPanel37);
            this.flowLayoutPanel39.Controls.Add(this.recordSampleCount);
            this.flowLayoutPanel39.Controls.Add(this.flowLayoutPanel38);
            this.flowLayoutPanel39.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel39.Location = new System.Drawing.Point(92, 5);
            this.flowLayoutPanel39.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel39.Name = "flowLayoutPanel39";
            this.flowLayoutPanel39.Size = new System.Drawing.Size(190, 83);
            this.flowLayoutPanel39.TabIndex = 21;
            // 
            // flowLayoutPanel37
            // 
            this.flowLayoutPanel37.AutoSize = true;
            this.flowLayoutPanel37.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel37.Controls.Add(this.recordInterval);
            this.flowLayoutPanel37.Controls.Add(this.recordTimeInterval);
            this.flowLayoutPanel37.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel37.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel37.Name = "flowLayoutPanel37";
            this.flowLayoutPanel37.Size = new System.Drawing.Size(150, 33);
            this.flowLayoutPanel37.TabIndex = 19;
            // 
            // recordInterval
            // 
            this.recordInterval.AutoSize = true;
            this.recordInterval.ForeColor = System.Drawing.Color.Black;
            this.recordInterval.Location = new System.Drawing.Point(3, 0);
            this.recordInterval.Name = "recordInterval";
            this.recordInterval.Size = new System.Drawing.Size(78, 16);
            this.recordInterval.TabIndex = 7;
            this.recordInterval.Text = "Interval (s):";
            // 
            // recordTimeInterval
            // 
            this.recordTimeInterval.AutoSize = false;
            this.recordTimeInterval.DecimalPlaces = 2;
            this.recordTimeInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.recordTimeInterval.Location = new System.Drawing.Point(87, 3);
            this.recordTimeInterval.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.recordTimeInterval.Name = "recordTimeInterval";
            this.recordTimeInterval.Size = new System.Drawing.Size(60, 27);
            this.recordTimeInterval.TabIndex = 13;
            this.recordTimeInterval.Value = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            this.recordTimeInterval.ValueChanged += new System.EventHandler(this.recordTimeInterval_ValueChanged);
            // 
            // recordSampleCount
            // 
            this.recordSampleCount.AutoSize = true;
            this.recordSampleCount.ForeColor = System.Drawing.Color.Black;
            this.recordSampleCount.Location = new System.Drawing.Point(3, 33);
            this.recordSampleCount.Name = "recordSampleCount";
            this.recordSampleCount.Size = new System.Drawing.Size(143, 16);
            this.recordSampleCount.TabIndex = 16;
            this.recordSampleCount.Text = "No. of Samples: 0000";
            // 
            // flowLayoutPanel38
            // 
            this.flowLayoutPanel38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel38.AutoSize = true;
            this.flowLayoutPanel38.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel38.Controls.Add(this.resetRecordData);
            this.flowLayoutPanel38.Controls.Add(this.showTrajectory);
            this.flowLayoutPanel38.Location = new System.Drawing.Point(0, 49);
            this.flowLayoutPanel38.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel38.Name = "flowLayoutPanel38";
            this.flowLayoutPanel38.Size = new System.Drawing.Size(190, 34);
            this.flowLayoutPanel38.TabIndex = 20;
            // 
            // resetRecordData
            // 
            this.resetRecordData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetRecordData.AutoSize = true;
            this.resetRecordData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resetRecordData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetRecordData.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetRecordData.ForeColor = System.Drawing.Color.Black;
            this.resetRecordData.Location = new System.Drawing.Point(3, 3);
            this.resetRecordData.Name = "resetRecordData";
            this.resetRecordData.Size = new System.Drawing.Size(54, 28);
            this.resetRecordData.TabIndex = 15;
            this.resetRecordData.Text = "Reset";
            this.resetRecordData.UseVisualStyleBackColor = true;
            this.resetRecordData.Click += new System.EventHandler(this.resetRecordData_Click);
            // 
            // showTrajectory
            // 
            this.showTrajectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.showTrajectory.AutoSize = true;
            this.showTrajectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showTrajectory.Location = new System.Drawing.Point(63, 11);
            this.showTrajectory.Name = "showTrajectory";
            this.showTrajectory.Size = new System.Drawing.Size(124, 20);
            this.showTrajectory.TabIndex = 17;
            this.showTrajectory.Text = "Show Trajectory";
            this.showTrajectory.UseVisualStyleBackColor = true;
            this.showTrajectory.CheckedChanged += new System.EventHandler(this.showTrajectory_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.AutoSize = true;
            this.groupBox11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox11.Controls.Add(this.flowLayoutPanel47);
            this.groupBox11.ForeColor = System.Drawing.Color.Black;
            this.groupBox11.Location = new System.Drawing.Point(483, 0);
            this.groupBox11.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(575, 124);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Export Images or Movies";
            // 
            // flowLayoutPanel47
            // 
            this.flowLayoutPanel47.AutoSize = true;
            this.flowLayoutPanel47.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel47.Controls.Add(this.flowLayoutPanel44);
            this.flowLayoutPanel47.Controls.Add(this.flowLayoutPanel46);
            this.flowLayoutPanel47.Controls.Add(this.flowLayoutPanel41);
            this.flowLayoutPanel47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel47.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel47.Name = "flowLayoutPanel47";
            this.flowLayoutPanel47.Size = new System.Drawing.Size(569, 98);
            this.flowLayoutPanel47.TabIndex = 0;
            // 
            // flowLayoutPanel44
            // 
            this.flowLayoutPanel44.AutoSize = true;
            this.flowLayoutPanel44.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel44.Controls.Add(this.flowLayoutPanel42);
            this.flowLayoutPanel44.Controls.Add(this.flowLayoutPanel43);
            this.flowLayoutPanel44.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel44.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel44.Name = "flowLayoutPanel44";
            this.flowLayoutPanel44.Size = new System.Drawing.Size(248, 60);
            this.flowLayoutPanel44.TabIndex = 15;
            // 
            // flowLayoutPanel42
            // 
            this.flowLayoutPanel42.AutoSize = true;
            this.flowLayoutPanel42.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel42.Controls.Add(this.exportImages);
            this.flowLayoutPanel42.Controls.Add(this.exportMovie);
            this.flowLayoutPanel42.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel42.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel42.Name = "flowLayoutPanel42";
            this.flowLayoutPanel42.Size = new System.Drawing.Size(248, 26);
            this.flowLayoutPanel42.TabIndex = 13;
            // 
            // exportImages
            // 
            this.exportImages.AutoSize = true;
            this.exportImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportImages.Location = new System.Drawing.Point(3, 3);
            this.exportImages.Name = "exportImages";
            this.exportImages.Size = new System.Drawing.Size(119, 20);
            this.exportImages.TabIndex = 17;
            this.exportImages.Text = "Export to PNGs";
            this.exportImages.UseVisualStyleBackColor = true;
            this.exportImages.CheckedChanged += new System.EventHandler(this.exportImages_CheckedChanged);
            // 
            // exportMovie
            // 
            this.exportMovie.AutoSize = true;
            this.exportMovie.Checked = true;
            this.exportMovie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.exportMovie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportMovie.Location = new System.Drawing.Point(128, 3);
            this.exportMovie.Name = "exportMovie";
            this.exportMovie.Size = new System.Drawing.Size(117, 20);
            this.exportMovie.TabIndex = 18;
            this.exportMovie.Text = "Export to WMV";
            this.exportMovie.UseVisualStyleBackColor = true;
            this.exportMovie.CheckedChanged += new System.EventHandler(this.exportMovie_CheckedChanged);
            // 
            // flowLayoutPanel43
            // 
            this.flowLayoutPanel43.AutoSize = true;
            this.flowLayoutPanel43.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel43.Controls.Add(this.startRecordingImages);
            this.flowLayoutPanel43.Controls.Add(this.resetImages);
            this.flowLayoutPanel43.Location = new System.Drawing.Point(0, 26);
            this.flowLayoutPanel43.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel43.Name = "flowLayoutPanel43";
            this.flowLayoutPanel43.Size = new System.Drawing.Size(146, 34);
            this.flowLayoutPanel43.TabIndex = 14;
            // 
            // startRecordingImages
            // 
            this.startRecordingImages.AutoSize = true;
            this.startRecordingImages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.startRecordingImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.startRecordingImages.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startRecordingImages.ForeColor = System.Drawing.Color.Black;
            this.startRecordingImages.Location = new System.Drawing.Point(3, 3);
            this.startRecordingImages.Name = "startRecordingImages";
            this.startRecordingImages.Size = new System.Drawing.Size(80, 28);
            this.startRecordingImages.TabIndex = 12;
            this.startRecordingImages.Text = "Start, F11";
            this.startRecordingImages.UseVisualStyleBackColor = true;
            this.startRecordingImages.Click += new System.EventHandler(this.startRecordingImages_Click);
            // 
            // resetImages
            // 
            this.resetImages.AutoSize = true;
            this.resetImages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.resetImages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.resetImages.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resetImages.ForeColor = System.Drawing.Color.Black;
            this.resetImages.Location = new System.Drawing.Point(89, 3);
            this.resetImages.Name = "resetImages";
            this.resetImages.Size = new System.Drawing.Size(54, 28);
            this.resetImages.TabIndex = 15;
            this.resetImages.Text = "Reset";
            this.resetImages.UseVisualStyleBackColor = true;
            this.resetImages.Click += new System.EventHandler(this.resetImages_Click);
            // 
            // flowLayoutPanel46
            // 
            this.flowLayoutPanel46.AutoSize = true;
            this.flowLayoutPanel46.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel46.Controls.Add(this.flowLayoutPanel45);
            this.flowLayoutPanel46.Controls.Add(this.recordImageSamplesCount);
            this.flowLayoutPanel46.Controls.Add(this.syncTraj);
            this.flowLayoutPanel46.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel46.Location = new System.Drawing.Point(254, 0);
            this.flowLayoutPanel46.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel46.Name = "flowLayoutPanel46";
            this.flowLayoutPanel46.Size = new System.Drawing.Size(161, 75);
            this.flowLayoutPanel46.TabIndex = 17;
            // 
            // flowLayoutPanel45
            // 
            this.flowLayoutPanel45.AutoSize = true;
            this.flowLayoutPanel45.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel45.Controls.Add(this.label12);
            this.flowLayoutPanel45.Controls.Add(this.recordImageCaptureInterval);
            this.flowLayoutPanel45.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel45.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel45.Name = "flowLayoutPanel45";
            this.flowLayoutPanel45.Size = new System.Drawing.Size(150, 33);
            this.flowLayoutPanel45.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(3, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 16);
            this.label12.TabIndex = 7;
            this.label12.Text = "Interval (s):";
            // 
            // recordImageCaptureInterval
            // 
            this.recordImageCaptureInterval.AutoSize = false;
            this.recordImageCaptureInterval.DecimalPlaces = 2;
            this.recordImageCaptureInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.recordImageCaptureInterval.Location = new System.Drawing.Point(87, 3);
            this.recordImageCaptureInterval.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.recordImageCaptureInterval.Name = "recordImageCaptureInterval";
            this.recordImageCaptureInterval.Size = new System.Drawing.Size(60, 27);
            this.recordImageCaptureInterval.TabIndex = 13;
            this.recordImageCaptureInterval.Value = new decimal(new int[] {
            3,
            0,
            0,
            131072});
            // 
            // recordImageSamplesCount
            // 
            this.recordImageSamplesCount.AutoSize = true;
            this.recordImageSamplesCount.ForeColor = System.Drawing.Color.Black;
            this.recordImageSamplesCount.Location = new System.Drawing.Point(3, 33);
            this.recordImageSamplesCount.Name = "recordImageSamplesCount";
            this.recordImageSamplesCount.Size = new System.Drawing.Size(143, 16);
            this.recordImageSamplesCount.TabIndex = 16;
            this.recordImageSamplesCount.Text = "No. of Samples: 0000";
            // 
            // syncTraj
            // 
            this.syncTraj.AutoSize = true;
            this.syncTraj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.syncTraj.Location = new System.Drawing.Point(3, 52);
            this.syncTraj.Name = "syncTraj";
            this.syncTraj.Size = new System.Drawing.Size(155, 20);
            this.syncTraj.TabIndex = 19;
            this.syncTraj.Text = "Sync. with Trajectory";
            this.syncTraj.UseVisualStyleBackColor = true;
            this.syncTraj.CheckedChanged += new System.EventHandler(this.syncTraj_CheckedChanged);
            // 
            // flowLayoutPanel41
            // 
            this.flowLayoutPanel41.AutoSize = true;
            this.flowLayoutPanel41.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel41.Controls.Add(this.showVideoCapture);
            this.flowLayoutPanel41.Controls.Add(this.captureWidth);
            this.flowLayoutPanel41.Controls.Add(this.captureHeight);
            this.flowLayoutPanel41.Controls.Add(this.fittowindow);
            this.flowLayoutPanel41.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel41.Location = new System.Drawing.Point(418, 3);
            this.flowLayoutPanel41.Name = "flowLayoutPanel41";
            this.flowLayoutPanel41.Size = new System.Drawing.Size(148, 92);
            this.flowLayoutPanel41.TabIndex = 12;
            // 
            // showVideoCapture
            // 
            this.showVideoCapture.AutoSize = true;
            this.showVideoCapture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showVideoCapture.Location = new System.Drawing.Point(3, 3);
            this.showVideoCapture.Name = "showVideoCapture";
            this.showVideoCapture.Size = new System.Drawing.Size(142, 20);
            this.showVideoCapture.TabIndex = 20;
            this.showVideoCapture.Text = "Show Capture Area";
            this.showVideoCapture.UseVisualStyleBackColor = true;
            this.showVideoCapture.CheckedChanged += new System.EventHandler(this.showVideoCapture_CheckedChanged);
            // 
            // captureWidth
            // 
            this.captureWidth.AutoSize = true;
            this.captureWidth.Location = new System.Drawing.Point(3, 26);
            this.captureWidth.Name = "captureWidth";
            this.captureWidth.Size = new System.Drawing.Size(140, 16);
            this.captureWidth.TabIndex = 22;
            this.captureWidth.Text = " Capture width: 0000";
            // 
            // captureHeight
            // 
            this.captureHeight.AutoSize = true;
            this.captureHeight.Location = new System.Drawing.Point(3, 42);
            this.captureHeight.Name = "captureHeight";
            this.captureHeight.Size = new System.Drawing.Size(141, 16);
            this.captureHeight.TabIndex = 23;
            this.captureHeight.Text = "Capture height: 0000";
            // 
            // fittowindow
            // 
            this.fittowindow.AutoSize = true;
            this.fittowindow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fittowindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fittowindow.Font = new System.Drawing.Font("Lucida Sans Unicode", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fittowindow.Location = new System.Drawing.Point(3, 61);
            this.fittowindow.Name = "fittowindow";
            this.fittowindow.Size = new System.Drawing.Size(135, 28);
            this.fittowindow.TabIndex = 21;
            this.fittowindow.Text = "Fit area to window";
            this.fittowindow.UseVisualStyleBackColor = true;
            this.fittowindow.Click += new System.EventHandler(this.fittowindow_Click);
            // 
            // resiAddPBar
            // 
            this.resiAddPBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.resiAddPBar.Location = new System.Drawing.Point(0, 427);
            this.resiAddPBar.Name = "resiAddPBar";
            this.resiAddPBar.Size = new System.Drawing.Size(1389, 23);
            this.resiAddPBar.Step = 1;
            this.resiAddPBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.resiAddPBar.TabIndex = 3;
            this.resiAddPBar.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1389, 667);
            this.Controls.Add(this.resiAddPBar);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.scaleProgressBar);
            this.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "HaptiMOL ISAS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeBegin += new System.EventHandler(this.Form1_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseWheel);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.residueColouring.ResumeLayout(false);
            this.residueColouring.PerformLayout();
            this.flowLayoutPanel25.ResumeLayout(false);
            this.flowLayoutPanel25.PerformLayout();
            this.residuesInContactColouring.ResumeLayout(false);
            this.residuesInContactColouring.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel26.ResumeLayout(false);
            this.flowLayoutPanel26.PerformLayout();
            this.flowLayoutPanel34.ResumeLayout(false);
            this.flowLayoutPanel34.PerformLayout();
            this.flowLayoutPanel33.ResumeLayout(false);
            this.flowLayoutPanel33.PerformLayout();
            this.flowLayoutPanel28.ResumeLayout(false);
            this.flowLayoutPanel28.PerformLayout();
            this.flowLayoutPanel27.ResumeLayout(false);
            this.flowLayoutPanel27.PerformLayout();
            this.flowLayoutPanel29.ResumeLayout(false);
            this.flowLayoutPanel29.PerformLayout();
            this.flowLayoutPanel30.ResumeLayout(false);
            this.flowLayoutPanel30.PerformLayout();
            this.flowLayoutPanel48.ResumeLayout(false);
            this.flowLayoutPanel48.PerformLayout();
            this.flowLayoutPanel31.ResumeLayout(false);
            this.flowLayoutPanel31.PerformLayout();
            this.flowLayoutPanel32.ResumeLayout(false);
            this.flowLayoutPanel32.PerformLayout();
            this.cameraControls.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.TransformControls.ResumeLayout(false);
            this.TransformControls.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.mainTab.ResumeLayout(false);
            this.mainTab.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.hapticOptions.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.residuesInContactHaptic.ResumeLayout(false);
            this.residuesInContactHaptic.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.displayOptions.ResumeLayout(false);
            this.displayOptions.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.contactResidue.ResumeLayout(false);
            this.contactResidue.PerformLayout();
            this.lightingOptions.ResumeLayout(false);
            this.lightingOptions.PerformLayout();
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.Options.ResumeLayout(false);
            this.Options.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.basePlaneOptions.ResumeLayout(false);
            this.basePlaneOptions.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePlaneTrackBar)).EndInit();
            this.slabModeOptions.ResumeLayout(false);
            this.slabModeOptions.PerformLayout();
            this.flowLayoutPanel15.ResumeLayout(false);
            this.flowLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slabSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.renderDisplayOptions.ResumeLayout(false);
            this.renderDisplayOptions.PerformLayout();
            this.flowLayoutPanel19.ResumeLayout(false);
            this.flowLayoutPanel19.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel16.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.rayTracingRenderingOptions.ResumeLayout(false);
            this.rayTracingRenderingOptions.PerformLayout();
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            this.flowLayoutPanel21.ResumeLayout(false);
            this.flowLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aoIntensity)).EndInit();
            this.residueLabelling.ResumeLayout(false);
            this.residueLabelling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.percentageResidues)).EndInit();
            this.flowLayoutPanel22.ResumeLayout(false);
            this.flowLayoutPanel22.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.residueLabelContainer.ResumeLayout(false);
            this.residueLabelContainer.PerformLayout();
            this.flowLayoutPanel23.ResumeLayout(false);
            this.flowLayoutPanel23.PerformLayout();
            this.flowLayoutPanel24.ResumeLayout(false);
            this.flowLayoutPanel24.PerformLayout();
            this.recordingTab.ResumeLayout(false);
            this.recordingTab.PerformLayout();
            this.flowLayoutPanel35.ResumeLayout(false);
            this.flowLayoutPanel35.PerformLayout();
            this.residuesInContactRecording.ResumeLayout(false);
            this.residuesInContactRecording.PerformLayout();
            this.recordGroupBox.ResumeLayout(false);
            this.recordGroupBox.PerformLayout();
            this.flowLayoutPanel40.ResumeLayout(false);
            this.flowLayoutPanel40.PerformLayout();
            this.flowLayoutPanel36.ResumeLayout(false);
            this.flowLayoutPanel36.PerformLayout();
            this.flowLayoutPanel39.ResumeLayout(false);
            this.flowLayoutPanel39.PerformLayout();
            this.flowLayoutPanel37.ResumeLayout(false);
            this.flowLayoutPanel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordTimeInterval)).EndInit();
            this.flowLayoutPanel38.ResumeLayout(false);
            this.flowLayoutPanel38.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.flowLayoutPanel47.ResumeLayout(false);
            this.flowLayoutPanel47.PerformLayout();
            this.flowLayoutPanel44.ResumeLayout(false);
            this.flowLayoutPanel44.PerformLayout();
            this.flowLayoutPanel42.ResumeLayout(false);
            this.flowLayoutPanel42.PerformLayout();
            this.flowLayoutPanel43.ResumeLayout(false);
            this.flowLayoutPanel43.PerformLayout();
            this.flowLayoutPanel46.ResumeLayout(false);
            this.flowLayoutPanel46.PerformLayout();
            this.flowLayoutPanel45.ResumeLayout(false);
            this.flowLayoutPanel45.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recordImageCaptureInterval)).EndInit();
            this.flowLayoutPanel41.ResumeLayout(false);
            this.flowLayoutPanel41.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

}
