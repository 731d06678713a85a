/*
 * Drives the molecule view in a native child window. It sets up the GL context, haptic state and
 * fonts, loads and frees the protein, turns mouse input into arcball rotation and translation, and
 * samples probe positions and frames for recording. Native objects are allocated with Module1.@new
 * and freed with Module1.delete. The protein pointer is also handed to the haptics, so
 * closeMolecule clears both. The molecule's bounding box, scale and camera distance decide the far
 * clip plane through updateBasedOnCamera. record() takes a sample only when it is called after
 * that sample's interval has passed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DORNEMEX;

namespace OpenGLForm
{
	public partial class COpenGL
	{
		private const uint GL_COLOR_BUFFER_BIT = 0x4000u, GL_DEPTH_BUFFER_BIT = 0x100u;
		private const uint GL_LINES = 1u, GL_LINE_LOOP = 2u, GL_LINE_STRIP = 3u, GL_QUADS = 7u, GL_QUAD_STRIP = 8u;
		private const uint GL_DEPTH_TEST = 0x0B71u, GL_LIGHTING = 0x0B50u, GL_LIGHT0 = 0x4000u, GL_LIGHT1 = 0x4001u, GL_COLOR_MATERIAL = 0x0B57u;
		private const uint GL_NORMALIZE = 0x0BA1u, GL_BLEND = 0x0BE2u, GL_CLIP_PLANE0 = 0x3000u, GL_POSITION = 0x1203u, GL_DIFFUSE = 0x1201u;
		private const uint GL_MODELVIEW = 0x1700u, GL_PROJECTION = 0x1701u, GL_COMPILE = 0x1300u, GL_RGBA = 0x1908u, GL_UNSIGNED_BYTE = 0x1401u;
		private const uint GL_BACK_LEFT = 0x0402u, GL_BACK_RIGHT = 0x0403u;

		private float scale = 1.0f;
		private float scaleOffset;
		private bool backboneColours;
		private bool hapticLight;
		private bool hapticsMarker;
		private bool reconfigureMolecule;
		private int aoIntensity;
		private uint sphereList;
		private int sphereListResolution;
		private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
		private double lastSnapShotTime;
		private double lastImageTime;

		/// <summary>
		/// Creates the child window at (10, 32) on the form, its GL context, the haptics, fonts,
		/// the initial camera and the capture area.
		/// </summary>
		public unsafe COpenGL(Form parentForm, int iWidth, int iHeight)
		{
			// The window is created as a child of the form at (10, 32). The mouse handlers
			// subtract that same offset to reach canvas coordinates.
			this.cp = new CreateParams();
			this.cp.Caption = "OpenGL";
			this.cp.X = 10;
			this.cp.Y = 32;
			this.cp.Width = iWidth;
			this.cp.Height = iHeight;
			this.cp.Parent = parentForm.Handle;
			this.cp.Style = 0x40000000 | 0x04000000 | 0x02000000; // WS_CHILD | WS_CLIPSIBLINGS | WS_CLIPCHILDREN
			this.CreateHandle(this.cp);
			this.m_hDC = Module1.GetDC(this.Handle);
			Module1.MoveWindow(this.m_hDC, parentForm.Handle, 10, 32, iWidth, iHeight);
			this.m_hglrc = Module1.wglCreateContext(this.m_hDC);
			this.hapticSlowError = new SlowHapticErrorBox();
			this.glInfo = new GLChecks();
			this.stereoSupport = this.glInfo.stereo;

			// These native blocks are allocated by size through the module. The fields they hold
			// are filled in later, for example by loadMolecule, resetSnapShotData and
			// setDirectoryNameForImageExport.
			this.backgroundColor = (Vector3d*)Module1.@new((ulong)sizeof(Vector3d));
			this.midPointWhenLoaded = (Vector3d*)Module1.@new((ulong)sizeof(Vector3d));
			this.ArcBall = (ArcBall_t*)Module1.@new((ulong)sizeof(ArcBall_t));
			this.snapShotData = (std.SnapShotBuffer*)Module1.@new((ulong)sizeof(std.SnapShotBuffer));
			this.directoryNameForImageExport = (std.basic_string*)Module1.@new((ulong)sizeof(std.basic_string));
			this.dri = (DeferredRendererImpostor*)Module1.@new((ulong)sizeof(DeferredRendererImpostor));
			this.our_fontSmall = newFont(12f);
			this.our_fontMedium = newFont(18f);
			this.our_fontLarge = newFont(28f);
			this.our_font = this.our_fontMedium;
			this.FontSize = 1;

			this.haptics = (Haptics*)Module1.@new((ulong)sizeof(Haptics));
			// 1.52 matches the default in ProbeSizeDialog. loadMolecule copies initialHapticRadi
			// into the haptics again on every load.
			this.initialHapticRadi = 1.52f;
			this.haptics->probeRadius = this.initialHapticRadi;
			this.haptics->workspaceHalfSize = 10f;
			this.haptics->scale = 1f;
			this.haptics->translateAmount = 0.001f;
			// StartHaptics is called whether or not a device was found. usingHaptics decides
			// whether mouse translation goes to the haptics.
			this.usingHaptics = Module1.IsHapticsAvailable(this.haptics);
			Module1.StartHaptics(this.haptics);

			this.initialZoom = this.currentCamZ = this.newCamZ = 60f;
			this.zoomT_INC = 0.1f;
			this.eyeSeperation = 0.5f;
			this.nearDist = 1.0;
			this.farDist = 1000.0;
			this.sphereResolution = 10;
			this.hydrogens = false;
			this.waters = false;
			this.showProbeSphere = true;
			this.percentageResiduesToLabel = 10f;
			this.scaleFactorForClippingCube = 1f;
			this.fitToWindow = true;
			this.firstLoad = true;
			this.dLightOn = true;
			// ReSizeGLScene runs last because it reads fitToWindow, camViewWidth, nearDist,
			// farDist and currentCamZ, which are set above.
			this.ReSizeGLScene(iWidth, iHeight);
		}

		private static unsafe freetype.font_data* newFont(float height)
		{
			freetype.font_data* f = (freetype.font_data*)Module1.@new((ulong)sizeof(freetype.font_data));
			f->init(height);
			return f;
		}

		/// <summary>
		/// Sizes the window, its viewport and projection and the arcball; the capture area follows
		/// the window while it is fitted to it.
		/// </summary>
		public unsafe void ReSizeGLScene(int width, int height)
		{
			// Sizes of 0 or below are raised to 1, so the aspect ratio below never divides by
			// zero.
			if (height <= 0) height = 1;
			if (width <= 0) width = 1;
			Module1.ScreenWidth = width;
			Module1.ScreenHeight = height;
			Module1.MoveWindow(this.m_hDC, this.m_hDC->parent, 10, 32, width, height);
			this.myComponentWidth = width;
			this.myComponentHeight = height;
			this.aspect = (double)width / height;
			// This maps pixel spans to the arcball's scale: a width of 801 gives 1 / 400.
			this.ArcBall->AdjustWidth = 1.0f / ((width - 1.0f) * 0.5f);
			this.ArcBall->AdjustHeight = 1.0f / ((height - 1.0f) * 0.5f);
			// While the capture area is fitted to the window, it follows each resize. Otherwise
			// the area keeps its own bounds.
			if (this.fitToWindow)
			{
				this.videoMinX = 0;
				this.videoMinY = 0;
				this.videoMaxX = width;
				this.videoMaxY = height;
			}
			// The second view's size is set once, to a quarter of the first window size, and is
			// kept on later resizes.
			if (this.camViewWidth == 0f)
			{
				this.camViewWidth = width / 4f;
				this.camViewHeight = height / 4f;
			}
			this.MySetCurrentGLRC();
			this.setProjection(0f);
		}

		private void setProjection(float eyeOffset)
		{
			Module1.glViewport(0, 0, Module1.ScreenWidth, Module1.ScreenHeight);
			Module1.glMatrixMode(GL_PROJECTION);
			Module1.glLoadIdentity();
			// Half the vertical view angle is π/8 (a 45° field of view): with nearDist 1, top ≈
			// 0.414, and the sides are that times the aspect ratio.
			double top = this.nearDist * Math.Tan(Math.PI / 8.0);
			// eyeOffset shifts the frustum sideways for each stereo eye. For example, an offset of
			// 0.5 at camera z 60 gives shift ≈ -0.0083. The Max keeps the divisor at 1 or more.
			double shift = -eyeOffset * this.nearDist / Math.Max(this.currentCamZ, 1f);
			Module1.glFrustum(-top * this.aspect + shift, top * this.aspect + shift, -top, top, this.nearDist, this.farDist);
			Module1.glMatrixMode(GL_MODELVIEW);
		}

		/// <summary>Far plane far enough behind the molecule for the current camera distance.</summary>
		public unsafe void updateBasedOnCamera()
		{
			float extent = 0f;
			if (this.protein != null)
			{
				Vector3d d;
				Module1.SetVector3d(&d, this.protein->maximum.x - this.protein->minimum.x, this.protein->maximum.y - this.protein->minimum.y, this.protein->maximum.z - this.protein->minimum.z);
				extent = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z) * this.scale;
			}
			// The far plane sits beyond the farther of the current and target camera distances,
			// plus the box diagonal, the scale offset and a 100-unit margin. For example, a 40 ×
			// 30 × 0 box at scale 1 has a diagonal of 50, so camera z 60 gives 210.
			this.farDist = Math.Max(this.newCamZ, this.currentCamZ) + extent + this.scaleOffset + 100.0;
			this.MySetCurrentGLRC();
			this.setProjection(0f);
		}

		// ---------------- molecule ----------------

		/// <summary>
		/// Reads the chosen models of a PDB file (null: all), centres the molecule and records the
		/// load state that resetALL returns to. Returns the number of atoms; with none, nothing is
		/// kept.
		/// </summary>
		public unsafe int loadMolecule(string path, ICollection<int> models, InitialProcessingView view)
		{
			// The previous molecule is freed first, so a failed load leaves no molecule open.
			this.closeMolecule();
			this.loadingProtein = true;
			Protein* p = (Protein*)Module1.@new((ulong)sizeof(Protein));
			int count;
			try
			{
				// An exception from the reader counts as zero atoms read.
				count = p->readPDB(path, models);
			}
			catch (Exception)
			{
				count = 0;
			}
			this.loadingProtein = false;
			if (count == 0)
			{
				// A protein with no atoms is freed at once and never stored.
				Module1.DeleteProtein(p, 1u);
				return 0;
			}
			if (view != null)
			{
				Module1.ReportProteinProgress(p, view);
			}
			this.protein = p;
			this.amountOfAtoms = count;
			this.listOfChainIDs = &p->chainIds;
			*this.midPointWhenLoaded = p->midPoint;
			this.haptics->protein = p;
			// Here the radius set through setProbeRadius reaches the haptics.
			this.haptics->probeRadius = this.initialHapticRadi;
			p->updateDefaultColorVectors(this.sphereResolution);
			Vector3d d;
			Module1.SetVector3d(&d, p->maximum.x - p->minimum.x, p->maximum.y - p->minimum.y, p->maximum.z - p->minimum.z);
			// The camera distance comes from the largest side of the bounding box plus 4. For a 40
			// × 30 × 20 box, extent is 44 and the camera z is 44 × 1.5 + 20.1 = 86.1.
			float extent = Math.Max(Math.Max(d.x, d.y), d.z) + 4f;
			this.initialZoom = this.newCamZ = this.currentCamZ = extent * 1.5f + 20.1f;
			// The initial transforms are reset to identity and zero translation before resetALL,
			// so every new molecule starts from the same view.
			Module1.initialTransform = default(Vector3d);
			Module1.initialTransformMatrix = Module1.Identity4();
			Module1.initialLastRot = Module1.Identity3();
			Module1.initialThisRot = Module1.Identity3();
			this.scale = 1f;
			this.scaleOffset = 0f;
			this.haptics->scale = 1f;
			this.resetALL();
			this.updateBasedOnCamera();
			this.finishedLoadingProtein = true;
			return count;
		}

		/// <summary>Frees the protein (Protein.clean, then the module's delete).</summary>
		public unsafe void closeMolecule()
		{
			// The flag is cleared first, so getProteinState reports no molecule while the protein
			// is being freed.
			this.finishedLoadingProtein = false;
			if (this.protein != null)
			{
				this.protein->clean();
				Module1.delete((void*)this.protein);
				this.protein = null;
			}
			this.listOfChainIDs = null;
			this.amountOfAtoms = 0;
			// The haptics keep a copy of the protein pointer, so it is cleared along with the
			// contact count once the protein is gone.
			this.haptics->protein = null;
			this.haptics->contactCount = 0;
		}

		public void setProbeRadius(float radius)
		{
			this.initialHapticRadi = radius;
		}

		public unsafe string getListOfChains()
		{
			return this.protein == null ? "" : this.protein->listOfChains();
		}

		public bool getProteinState()
		{
			return this.finishedLoadingProtein;
		}

		public unsafe Protein* getProtein()
		{
			return this.protein;
		}

		/// <summary>
		/// Colours (colour not null), returns to CPK, or sets forces (1 on, 0 off, -1 unchanged)
		/// for a residue; returns the number of atoms changed.
		/// </summary>
		public unsafe int changeResidue(int resNum, char chain, Vector3d* colour, bool cpk, int forces)
		{
			// With no molecule, 0 is returned, which readResidue treats as "residue not in the
			// file".
			if (this.protein == null) return 0;
			return this.protein->changeResidue(resNum, (sbyte)chain, colour, cpk, forces);
		}

		public unsafe void removeAllResidues(bool colours, bool forces)
		{
			if (this.protein != null)
			{
				this.protein->removeAllResidues(colours, forces);
			}
		}

		public unsafe void setBackgroundColour(float r, float g, float b)
		{
			Module1.SetVector3d(this.backgroundColor, r, g, b);
		}

		// ---------------- camera and mouse ----------------

		public unsafe void mouseDownRotate(int x, int y)
		{
			// The current rotation is saved as the base, so the coming drag adds to the present
			// orientation instead of replacing it.
			Module1.LastRot = Module1.ThisRot;
			Tuple2f_t pt;
			pt.x = x - 10;
			pt.y = y - 32;
			Module1.SetArcBallPoint(this.ArcBall, &pt);
		}

		public unsafe void updateMoleculePosition(int x, int y)
		{
			Tuple2f_t pt;
			pt.x = x - 10;
			pt.y = y - 32;
			Module1.ArcBallDrag(this.ArcBall, &pt);
		}

		/// <summary>Moves the molecule by the mouse move since the last call, 50 pixels to a unit.</summary>
		public unsafe void updateMoleculeTranslation(int x, int y)
		{
			// When a haptic device is in use, translation by mouse goes through the haptics
			// instead of the shared translation vector.
			if (this.haptics != null && this.usingHaptics)
			{
				this.haptics->dragMouse(x, y);
				return;
			}
			// Fifty pixels make one unit. Screen y grows downwards, so it is subtracted: a move
			// from x 100 to x 150 adds 1 to x.
			float nx = x / 50.0f, ny = y / 50.0f;
			Module1.translationVector.x += nx - this.oldMolXtrans;
			Module1.translationVector.y -= ny - this.oldMolYtrans;
			this.oldMolXtrans = nx;
			this.oldMolYtrans = ny;
		}

		/// <summary>Moves the molecule towards the camera.</summary>
		public void scrollUp()
		{
			// The molecule moves 5 units closer only while it stays in front of the camera, 20.1
			// short of camera z. At camera z 86.1, z can grow while z + 5 < 66.
			if (Module1.translationVector.z + 5f < this.currentCamZ - 20.1f)
			{
				Module1.translationVector.z += 5f;
			}
		}

		public void scrollDown()
		{
			Module1.translationVector.z -= 5f;
		}

		/// <summary>Scales the molecule; offset pulls the camera back so the larger molecule stays in view.</summary>
		public unsafe void scaleProtein(float newScale, float offset)
		{
			this.scale = newScale;
			this.scaleOffset = offset;
			this.haptics->scale = newScale;
			this.updateBasedOnCamera();
		}

		/// <summary>
		/// The capture size is the span of the capture area in pixels, and it becomes 0 or negative
		/// when the bounds cross.
		/// </summary>
		public int getCaptureWidth()
		{
			return this.videoMaxX - this.videoMinX;
		}

		public int getCaptureHeight()
		{
			return this.videoMaxY - this.videoMinY;
		}

		// ---------------- options ----------------

		public void setHydrogens(bool h) { this.hydrogens = h; }
		public void setRayTraced(bool r) { this.rayTraced = r; this.updateShaders(); }
		public void setShowPartialSpheres(bool s) { this.showPartialSpheres = s; }
		public unsafe void setSlabMode(bool s)
		{
			this.slabMode = s;
			// The renderer's clip modes change here only while ray tracing is on.
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setClipModes(s, this.clipBoxMode);
			}
		}
		public unsafe void setAOIntensity(int i) { this.aoIntensity = i; this.dri->aoIntensity = i; }
		public void toggleBackboneColours() { this.backboneColours = !this.backboneColours; }
		public void toggleHapticLight(bool on) { this.hapticLight = on; }
		public void toggleHapticsMarker(bool on) { this.hapticsMarker = on; }

		/// <summary>Sphere resolution for F9/F10 and the complexity buttons; colours are rebuilt for it.</summary>
		public unsafe void setGraphicsQuality(int quality)
		{
			// The default colour vectors depend on the sphere resolution, so an open molecule has
			// them rebuilt.
			this.sphereResolution = quality;
			if (this.protein != null)
			{
				this.protein->updateDefaultColorVectors(quality);
			}
		}

		/// <summary>Hands the current lighting state to the renderer stand-in.</summary>
		public unsafe void updateShaders()
		{
			this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, this.pLightOn || this.hapticLight, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
		}

		// ---------------- haptics ----------------

		public unsafe void restartHaptics()
		{
			// The device is stopped and started again, then placed at the molecule's current
			// translation.
			Module1.StopHaptics(this.haptics);
			Module1.StartHaptics(this.haptics);
			this.haptics->setStartingPosition(Module1.translationVector);
		}

		public unsafe void setHapticTranslateAmount(float amount) { this.haptics->translateAmount = amount; }
		public unsafe void setHapticsTranslate(bool t) { this.haptics->translate = t; }

		/// <summary>1 lets the haptic forces act (and reach the device); 0 stops them.</summary>
		public unsafe void setReconfigureMolecule(int state)
		{
			// Any non-zero state turns the forces on.
			this.reconfigureMolecule = state != 0;
			this.haptics->forcesOn = this.reconfigureMolecule;
		}

		public unsafe long getHapticSteps()
		{
			return this.haptics->steps;
		}

		// ---------------- recording ----------------

		public void startTakingSnapShots()
		{
			this.takingSnapShots = true;
			// Starting the clock from now means the first sample comes after one full interval
			// rather than at once.
			this.lastSnapShotTime = this.clock.Elapsed.TotalSeconds;
		}

		public void startCapturingImages()
		{
			this.capturingImages = true;
			this.lastImageTime = this.clock.Elapsed.TotalSeconds;
		}

		public string getSnapShotCounter() { return this.snapShotCounter.ToString(); }
		public string getImageCaptureCounter() { return this.imageCaptureCounter.ToString(); }

		public unsafe void resetSnapShotData()
		{
			// The sample block is freed and the buffer zeroed, so record() starts again from an
			// empty array with the counter at 0.
			Module1.delete(this.snapShotData->v._Myfirst);
			*this.snapShotData = default;
			this.snapShotCounter = 0;
		}

		/// <summary>Where images (a folder) or the movie (a file) go; a movie open for another target is closed first.</summary>
		public unsafe void setDirectoryNameForImageExport(string path)
		{
			// A different target closes the open movie, so the next captured frame opens a new
			// file there. The same target keeps appending.
			if (this.wmvFile != null && this.directoryNameForImageExport->ToString() != path)
			{
				this.wmvFile->closeFile();
				Module1.delete(this.wmvFile);
				this.wmvFile = null;
			}
			std.basic_string.assign(this.directoryNameForImageExport, path);
		}

		/// <summary>Writes each sampled probe position as a PDB file, numbered from 1.</summary>
		public unsafe void saveSnapShots(string folder)
		{
			for (int i = 0; i < this.snapShotCounter; i++)
			{
				Vector3d* v = Module1.GetSnapShotAt(this.snapShotData, (ulong)i);
				// The lines are fixed-width PDB records with invariant culture, so the decimal
				// separator is always a point. The first sample gets serial 1 and the file
				// snapshot_0001.pdb.
				string line = string.Format(System.Globalization.CultureInfo.InvariantCulture, "HETATM{0,5} PRB  PRB P{1,4}    {2,8:F3}{3,8:F3}{4,8:F3}  1.00  0.00           C", i + 1, i + 1, v->x, v->y, v->z);
				File.WriteAllText(Path.Combine(folder, string.Format("snapshot_{0:D4}.pdb", i + 1)), line + Environment.NewLine + "END" + Environment.NewLine);
			}
		}

		/// <summary>Samples the probe (in the molecule's frame) and the capture area when their intervals are up.</summary>
		private unsafe void record()
		{
			double now = this.clock.Elapsed.TotalSeconds;
			// The time of a sample is stored as now, so a late frame pushes later samples back
			// rather than catching up.
			if (this.takingSnapShots && now - this.lastSnapShotTime >= this.snapShotInterval)
			{
				this.lastSnapShotTime = now;
				std.VectorBase* v = &this.snapShotData->v;
				// The pointers count bytes, so dividing by the element size gives the sample count
				// n.
				long n = (v->_Mylast - v->_Myfirst) / sizeof(Vector3d);
				// Each sample grows the array by exactly one: a new block for n + 1 entries, a
				// copy of the old n, the old block freed, and the probe written last. _Myend
				// equals _Mylast, so there is no spare capacity.
				byte* block = (byte*)Module1.@new((ulong)((n + 1) * sizeof(Vector3d)));
				if (n > 0) Module1.memmove(block, v->_Myfirst, (ulong)(n * sizeof(Vector3d)));
				Module1.delete(v->_Myfirst);
				((Vector3d*)block)[n] = this.haptics->probe;
				v->_Myfirst = block;
				v->_Mylast = v->_Myend = block + (n + 1) * sizeof(Vector3d);
				this.snapShotCounter++;
			}
			if (this.capturingImages && now - this.lastImageTime >= this.imageCaptureInterval)
			{
				this.lastImageTime = now;
				this.captureImage();
			}
		}

		private unsafe void captureImage()
		{
			int w = this.getCaptureWidth(), h = this.getCaptureHeight();
			if (w <= 0 || h <= 0) return;
			// The RGBA buffer, 4 bytes per pixel, is reused while the capture size stays the same,
			// and reallocated when it changes.
			if (this.image_data == null || this.VIDEO_WIDTH != w || this.VIDEO_HEIGHT != h)
			{
				Module1.deleteArray(this.image_data);
				this.image_data = (byte*)Module1.@new((ulong)(w * h * 4));
				this.VIDEO_WIDTH = w;
				this.VIDEO_HEIGHT = h;
			}
			// The pixels are read from the capture area's lower-left corner within the current
			// framebuffer.
			Module1.glReadPixels(this.videoMinX, this.videoMinY, w, h, GL_RGBA, GL_UNSIGNED_BYTE, this.image_data);
			string target = this.directoryNameForImageExport->ToString();
			if (this.exportToMovie)
			{
				if (this.wmvFile == null)
				{
					this.wmvFile = (CwmvFile*)Module1.@new((ulong)sizeof(CwmvFile));
					// The movie takes even sizes (801 wide becomes 800) and one frame per capture
					// interval. The interval is floored at 0.01 s: 0.04 s gives 25 frames per
					// second, capped at 100.
					this.wmvFile->openFile(target, w & ~1, h & ~1, Math.Max(1, (int)Math.Round(1.0 / Math.Max(this.imageCaptureInterval, 0.01f))));
				}
				if (this.wmvFile->width == w && this.wmvFile->height == h)
				{
					this.wmvFile->appendFrame(this.image_data);
				}
				else
				{
					// When the frame size differs from the movie's, each row is copied using the
					// source stride w × 4 but only the movie's width, cropping the odd column or
					// row.
					byte* even = (byte*)Module1.@new((ulong)(this.wmvFile->width * this.wmvFile->height * 4));
					for (int row = 0; row < this.wmvFile->height; row++)
						Module1.memmove(even + row * this.wmvFile->width * 4, this.image_data + row * w * 4, (ulong)(this.wmvFile->width * 4));
					this.wmvFile->appendFrame(even);
					Module1.delete(even);
				}
			}
			else
			{
				using (Bitmap bmp = Module1.ToBitmap(this.image_data, w, h))
				{
					// PNG names count up from the frame counter: the first image is
					// image_0001.png.
					bmp.Save(Path.Combine(target, string.Format("image_{0:D4}.png", this.imageCaptureCounter + 1)), ImageFormat.Png);
				}
			}
			// The counter grows once per captured frame in either mode, and it sets the next PNG
			// name.
			this.imageCaptureCounter++;
		}
	}
}
