/*
 * Draws one frame of the molecule view with fixed-function OpenGL. render makes the context
 * current, runs the haptic step, eases the zoom and clears the frame. It then draws either the
 * stereo pair (full or backbone) or the mono view, followed by the probe-camera inset, the
 * pixel-space overlay and recording, and finally swaps buffers. setLookAt places the camera and
 * lights, and moleculeFrame stacks translationVector, the arcball Transform, the scale and the
 * recentring on the load midpoint. toWorld and project repeat that chain on the CPU, so culling
 * tests and label positions match what OpenGL draws. The unit-sphere display list is cached and
 * rebuilt only when sphereResolution changes.
 */
using System;
using System.Collections.Generic;

namespace OpenGLForm
{
	public partial class COpenGL
	{
		/// <summary>
		/// One frame: the haptic step, the eased zoom, the molecule (mono, stereo or backbone),
		/// the overlays, recording, then the swap.
		/// </summary>
		public unsafe void render()
		{
			// Every GL call that follows targets the current context, so this must come first.
			this.MySetCurrentGLRC();
			Module1.touchMesh(this.haptics);
			this.updateZoom();
			Module1.glClearColor(this.backgroundColor->x, this.backgroundColor->y, this.backgroundColor->z, 1f);
			Module1.glClear(GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT);
			// Stereo needs both the 3D choice and a stereo-capable context; otherwise the mono
			// path draws even in 3D mode.
			if (this.render3DMode && this.stereoSupport)
			{
				if (this.renderingBackbone) this.draw3DBackbone(); else this.draw3D();
			}
			else
			{
				this.draw2D();
			}
			if (this.showProbeCamView)
			{
				this.drawProbeView();
			}
			// The overlay comes after all 3D drawing because it switches to pixel space, the full
			// viewport and no depth test.
			this.drawOverlay();
			this.record();
			this.SwapOpenGLBuffers();
		}

		/// <summary>
		/// The camera at currentCamZ (pulled back by the scale offset), then the molecule frame:
		/// translationVector, the arcball Transform, the scale, around the load midpoint.
		/// </summary>
		private unsafe void setLookAt()
		{
			this.setLookAt(0f);
		}

		/// <summary>
		/// Each eye's camera shifts sideways by eyeOffset, both through setProjection and here in
		/// the view translation. With probeInMainWindow the probe camera replaces that translation,
		/// so the modelview carries no eye shift.
		/// </summary>
		private unsafe void setLookAt(float eyeOffset)
		{
			this.setProjection(eyeOffset);
			Module1.glLoadIdentity();
			if (this.probeInMainWindow)
				this.probeCamera();
			else
				Module1.glTranslatef(-eyeOffset, 0f, -(this.currentCamZ + this.scaleOffset));
			// A w of 0 makes a directional light. It is set after only the camera translation, so
			// it stays fixed to the viewer while the molecule turns.
			float* light = stackalloc float[4] { 0.3f, 0.5f, 1f, 0f };
			Module1.glLightfv(GL_LIGHT0, GL_POSITION, light);
			if (this.hapticLight)
			{
				// A positional light 5 units in front of the probe, in the same camera-translated
				// frame where the probe sphere is drawn.
				float* probeLight = stackalloc float[4] { this.haptics->probeWorld.x, this.haptics->probeWorld.y, this.haptics->probeWorld.z + 5f, 1f };
				Module1.glLightfv(GL_LIGHT1, GL_POSITION, probeLight);
				float* white = stackalloc float[4] { 1f, 1f, 1f, 1f };
				Module1.glLightfv(GL_LIGHT1, GL_DIFFUSE, white);
			}
		}

		/// <summary>
		/// A vertex sees these in reverse order: it is recentred on midPointWhenLoaded, scaled,
		/// rotated by Transform, then shifted by translationVector. toWorld must keep the same
		/// order.
		/// </summary>
		private unsafe void moleculeFrame()
		{
			Module1.glTranslatef(Module1.translationVector.x, Module1.translationVector.y, Module1.translationVector.z);
			// fixed pins the static struct so its 16 column-major floats stay in place during the
			// call.
			fixed (float* m = &Module1.Transform.m0) Module1.glMultMatrixf(m);
			Module1.glScalef(this.scale, this.scale, this.scale);
			Module1.glTranslatef(-this.midPointWhenLoaded->x, -this.midPointWhenLoaded->y, -this.midPointWhenLoaded->z);
		}

		/// <summary>The probe camera: 10 units behind the probe, looking along -z.</summary>
		private unsafe void probeCamera()
		{
			// With no rotation the view looks down -z, so a probe at (1,2,3) puts the eye at
			// (1,2,13).
			Module1.glTranslatef(-this.haptics->probeWorld.x, -this.haptics->probeWorld.y, -(this.haptics->probeWorld.z + 10f));
		}

		/// <summary>The second view: the scene from the probe camera in the top-left corner.</summary>
		private unsafe void drawProbeView()
		{
			// Width and height are clamped to 1 so w/h never divides by zero. y pins the inset to
			// the top edge because GL window y grows upward; for example, ScreenHeight 600 and
			// camViewHeight 150 give y = 450.
			int w = Math.Max((int)this.camViewWidth, 1), h = Math.Max((int)this.camViewHeight, 1), y = Module1.ScreenHeight - h;
			// The scissor test limits this clear to the inset; without it the main view would be
			// wiped.
			Module1.glEnable(0x0C11u); // GL_SCISSOR_TEST
			Module1.glScissor(0, y, w, h);
			Module1.glClear(GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT);
			Module1.glDisable(0x0C11u);
			Module1.glViewport(0, y, w, h);
			Module1.glMatrixMode(GL_PROJECTION);
			Module1.glLoadIdentity();
			// Half the height of a 45° vertical field of view at the near plane, widened by w/h
			// for the sides.
			double top = this.nearDist * Math.Tan(Math.PI / 8.0);
			Module1.glFrustum(-top * w / h, top * w / h, -top, top, this.nearDist, this.farDist);
			Module1.glMatrixMode(GL_MODELVIEW);
			Module1.glLoadIdentity();
			this.probeCamera();
			this.drawGeom();
			// The viewport stays on the inset here; drawOverlay resets it to the full window.
			this.setProjection(0f);
		}

		/// <summary>Where a molecule-frame point lands in the camera's frame.</summary>
		private unsafe Vector3d toWorld(Vector3d p)
		{
			// Mirrors moleculeFrame using only Transform's rotation entries, with
			// translationVector added in place of its translation column. For example, with
			// midpoint (10,0,0), scale 2, an identity Transform and a zero translation, an atom at
			// (11,0,0) maps to (2,0,0).
			float x = (p.x - this.midPointWhenLoaded->x) * this.scale, y = (p.y - this.midPointWhenLoaded->y) * this.scale, z = (p.z - this.midPointWhenLoaded->z) * this.scale;
			Matrix4f_t t = Module1.Transform;
			Vector3d w;
			Module1.SetVector3d(&w, t[0] * x + t[4] * y + t[8] * z + Module1.translationVector.x, t[1] * x + t[5] * y + t[9] * z + Module1.translationVector.y, t[2] * x + t[6] * y + t[10] * z + Module1.translationVector.z);
			return w;
		}

		private unsafe void drawLeft()
		{
			Module1.glDrawBuffer(GL_BACK_LEFT);
			Module1.glClear(GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT);
			// The left eye takes a negative offset: eyeSeperation 0.6 gives -0.3 here and +0.3 for
			// the right eye.
			this.setLookAt(-this.eyeSeperation * 0.5f);
			this.drawGeom();
		}

		private unsafe void drawRight()
		{
			Module1.glDrawBuffer(GL_BACK_RIGHT);
			Module1.glClear(GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT);
			this.setLookAt(this.eyeSeperation * 0.5f);
			this.drawGeom();
		}

		private unsafe void drawLeftBackbone()
		{
			Module1.glDrawBuffer(GL_BACK_LEFT);
			this.setLookAt(-this.eyeSeperation * 0.5f);
			this.drawBackbone();
		}

		private unsafe void drawRightBackbone()
		{
			Module1.glDrawBuffer(GL_BACK_RIGHT);
			this.setLookAt(this.eyeSeperation * 0.5f);
			this.drawBackbone();
		}

		/// <summary>
		/// The molecule as spheres (or its backbone), the probe, the base plane, the workspace box
		/// and the trajectory.
		/// </summary>
		private unsafe void drawGeom()
		{
			// Depth testing is turned on before the backbone early return, so both paths draw with
			// depth.
			Module1.glEnable(GL_DEPTH_TEST);
			if (this.renderingBackbone)
			{
				this.drawBackbone();
				return;
			}
			// Without a protein nothing is drawn, not even the probe or the workspace box.
			if (this.protein == null) return;
			Module1.glEnable(GL_LIGHTING);
			Module1.glEnable(GL_LIGHT0);
			if (this.hapticLight) Module1.glEnable(GL_LIGHT1); else Module1.glDisable(GL_LIGHT1);
			Module1.glEnable(GL_COLOR_MATERIAL);
			// One unit-sphere list serves every atom and the probe, scaled per use; GL_NORMALIZE
			// restores unit normals after that scaling.
			Module1.glEnable(GL_NORMALIZE);
			uint sphere = this.getSphereList();
			float slab = this.slabAmount;
			// Half-size of the clip cube in the camera-translated frame, the same frame that
			// toWorld returns.
			float box = this.haptics->workspaceHalfSize * this.scaleFactorForClippingCube;
			if (this.slabMode && this.showPartialSpheres)
			{
				// Keeps points with z <= slab in the frame current when the plane is set, which is
				// before moleculeFrame. This matches the whole-sphere test below, so both modes
				// cut at the same depth.
				double* plane = stackalloc double[4] { 0.0, 0.0, -1.0, slab };
				Module1.glClipPlane(GL_CLIP_PLANE0, plane);
				Module1.glEnable(GL_CLIP_PLANE0);
			}
			Module1.glPushMatrix();
			this.moleculeFrame();
			for (int i = 0; i < this.protein->atomCount; i++)
			{
				Atom* a = this.protein->atoms + i;
				if ((a->hydrogen && !this.hydrogens) || (a->water && !this.waters)) continue;
				// toWorld is computed only when one of the per-atom culling tests needs it.
				if ((this.slabMode && !this.showPartialSpheres) || this.clipBoxMode)
				{
					Vector3d w = this.toWorld(a->position);
					// Whole-sphere mode judges by the centre, so a sphere straddling the slab is
					// kept or dropped entirely.
					if (this.slabMode && !this.showPartialSpheres && w.z > slab) continue;
					// For example, workspaceHalfSize 10 and a factor of 1.5 give box 15, so a
					// centre at x = 16 is dropped.
					if (this.clipBoxMode && (Math.Abs(w.x) > box || Math.Abs(w.y) > box || Math.Abs(w.z) > box)) continue;
				}
				// When the option is on, atoms with forces disabled are dimmed to 35% brightness.
				float shade = a->forcesDisabled && this.showForceDisabledResidues ? 0.35f : 1f;
				Module1.glColor3f(a->colour.x * shade, a->colour.y * shade, a->colour.z * shade);
				Module1.glPushMatrix();
				Module1.glTranslatef(a->position.x, a->position.y, a->position.z);
				Module1.glScalef(a->radius, a->radius, a->radius);
				Module1.glCallList(sphere);
				Module1.glPopMatrix();
			}
			// Drawn inside the molecule frame, so snapshot points are in molecule coordinates. A
			// line strip needs at least two points.
			if (this.showProbeTrajectory && this.snapShotCounter > 1)
			{
				Module1.glDisable(GL_LIGHTING);
				Module1.glColor3f(1f, 1f, 0f);
				Module1.glBegin(GL_LINE_STRIP);
				for (int i = 0; i < this.snapShotCounter; i++)
				{
					Vector3d* v = Module1.GetSnapShotAt(this.snapShotData, (ulong)i);
					Module1.glVertex3f(v->x, v->y, v->z);
				}
				Module1.glEnd();
				Module1.glEnable(GL_LIGHTING);
			}
			Module1.glPopMatrix();
			// Turned off after the pop so the probe, base plane and box are never clipped.
			Module1.glDisable(GL_CLIP_PLANE0);
			// probeWorld is already in the camera-translated frame, so the probe is drawn without
			// moleculeFrame. Its radius is multiplied by scale to match the atoms.
			Vector3d probe = this.haptics->probeWorld;
			if (this.showProbeSphere)
			{
				float r = this.haptics->probeRadius * this.scale;
				Module1.glColor3f(1f, 0.85f, 0.2f);
				Module1.glPushMatrix();
				Module1.glTranslatef(probe.x, probe.y, probe.z);
				Module1.glScalef(r, r, r);
				Module1.glCallList(sphere);
				Module1.glPopMatrix();
			}
			Module1.glDisable(GL_LIGHTING);
			if (this.showDeviceDirection)
			{
				Module1.glColor3f(0f, 1f, 0f);
				Module1.glBegin(GL_LINES);
				Module1.glVertex3f(probe.x, probe.y, probe.z);
				Module1.glVertex3f(probe.x, probe.y, probe.z - 10f);
				Module1.glEnd();
			}
			if (this.showBasePlane)
			{
				// The plane sits 5 units below half the scaled molecule height, plus the user
				// offset. For example, a height of 40 at scale 0.5 gives y = -15. Its extent of
				// ±currentCamZ grows with the camera distance.
				float y = -(this.protein->maximum.y - this.protein->minimum.y) * 0.5f * this.scale - 5f + this.planeHeightOffset;
				float e = this.currentCamZ;
				Module1.glColor4f(0.6f, 0.6f, 0.6f, 1f);
				Module1.glBegin(GL_QUADS);
				Module1.glVertex3f(-e, y, -e); Module1.glVertex3f(-e, y, e); Module1.glVertex3f(e, y, e); Module1.glVertex3f(e, y, -e);
				Module1.glEnd();
			}
			if (this.showWorkspace || this.clipBoxMode)
			{
				Module1.glColor4f(0.2f, 0.8f, 1f, 1f);
				Module1.DrawBoundingBox(this.protein, -box, -box, -box, box, box, box);
			}
		}

		/// <summary>The CA trace of each chain, grey or coloured by chain.</summary>
		private unsafe void drawBackbone()
		{
			if (this.protein == null) return;
			Module1.glDisable(GL_LIGHTING);
			Module1.glLineWidth(3f);
			Module1.glPushMatrix();
			this.moleculeFrame();
			// A new strip starts at the first CA and whenever the chain changes, so chains are
			// never joined. A chain that reappears later in the atom order starts a separate
			// strip.
			sbyte chain = 0;
			bool open = false;
			for (int i = 0; i < this.protein->atomCount; i++)
			{
				Atom* a = this.protein->atoms + i;
				if (a->getName() != "CA") continue;
				if (!open || a->chain != chain)
				{
					if (open) Module1.glEnd();
					chain = a->chain;
					Vector3d c = this.backboneColours ? chainColour(chain) : Protein.cpkColour("C");
					Module1.glColor3f(c.x, c.y, c.z);
					Module1.glBegin(GL_LINE_STRIP);
					open = true;
				}
				Module1.glVertex3f(a->position.x, a->position.y, a->position.z);
			}
			if (open) Module1.glEnd();
			Module1.glPopMatrix();
			Module1.glLineWidth(1f);
		}

		private static unsafe Vector3d chainColour(sbyte chain)
		{
			// Hue advances 47° per chain id, wraps at 360 and is split into six 60° sectors; x is
			// the ramping channel of a full-saturation HSV colour. For chain 'A' (65): 3055 % 360
			// = 175, hue = 2.917, sector 2, x = 0.917, giving (0, 1, 0.917). Negative ids give a
			// negative hue and fall to the default sector.
			float hue = (chain * 47 % 360) / 60f;
			float x = 1f - Math.Abs(hue % 2f - 1f);
			Vector3d c;
			switch ((int)hue)
			{
				case 0: Module1.SetVector3d(&c, 1f, x, 0f); break;
				case 1: Module1.SetVector3d(&c, x, 1f, 0f); break;
				case 2: Module1.SetVector3d(&c, 0f, 1f, x); break;
				case 3: Module1.SetVector3d(&c, 0f, x, 1f); break;
				case 4: Module1.SetVector3d(&c, x, 0f, 1f); break;
				default: Module1.SetVector3d(&c, 1f, 0f, x); break;
			}
			return c;
		}

		/// <summary>A unit sphere at sphereResolution slices and stacks, compiled once per resolution.</summary>
		private uint getSphereList()
		{
			// The list name is generated once and recompiled in place whenever the resolution
			// changes.
			if (this.sphereList != 0 && this.sphereListResolution == this.sphereResolution) return this.sphereList;
			if (this.sphereList == 0) this.sphereList = Module1.glGenLists(1);
			this.sphereListResolution = this.sphereResolution;
			// At least 3 stacks and slices.
			int n = Math.Max(this.sphereResolution, 3);
			Module1.glNewList(this.sphereList, GL_COMPILE);
			for (int i = 0; i < n; i++)
			{
				// Each band between polar angles t0 and t1 is one quad strip around the azimuth. j
				// runs to n inclusive to close the seam, and the normal equals the vertex on a
				// unit sphere centred at the origin.
				double t0 = Math.PI * i / n, t1 = Math.PI * (i + 1) / n;
				Module1.glBegin(GL_QUAD_STRIP);
				for (int j = 0; j <= n; j++)
				{
					double p = 2 * Math.PI * j / n;
					for (int k = 0; k < 2; k++)
					{
						double t = k == 0 ? t0 : t1;
						float x = (float)(Math.Sin(t) * Math.Cos(p)), y = (float)(Math.Sin(t) * Math.Sin(p)), z = (float)Math.Cos(t);
						Module1.glNormal3f(x, y, z);
						Module1.glVertex3f(x, y, z);
					}
				}
				Module1.glEnd();
			}
			Module1.glEndList();
			return this.sphereList;
		}

		/// <summary>Pixel-space overlays: labels, the 2D cursor, the probe view frame and the capture area.</summary>
		private unsafe void drawOverlay()
		{
			int w = Module1.ScreenWidth, h = Module1.ScreenHeight;
			var labels = this.collectLabels();
			Module1.glDisable(GL_LIGHTING);
			// With depth testing off the overlays always land on top; the ortho projection maps
			// one unit to one pixel with the origin at the bottom left.
			Module1.glDisable(GL_DEPTH_TEST);
			Module1.glViewport(0, 0, w, h);
			Module1.glEnable(GL_BLEND);
			Module1.glBlendFunc(0x0302u, 0x0303u);
			Module1.glMatrixMode(GL_PROJECTION);
			Module1.glLoadIdentity();
			Module1.glOrtho(0, w, 0, h, -1, 1);
			Module1.glMatrixMode(GL_MODELVIEW);
			Module1.glLoadIdentity();
			foreach (var label in labels)
			{
				int length = label.Item3.Length;
				// FontSize 0 is small, 1 is medium and anything else is large.
				if (this.FontSize == 0) Module1.renderBackgroundToLabelSmall(label.Item1, label.Item2, length, label.Item4);
				else if (this.FontSize == 1) Module1.renderBackgroundToLabelMedium(label.Item1, label.Item2, length, label.Item4);
				else Module1.renderBackgroundToLabelLarge(label.Item1, label.Item2, length, label.Item4);
				// Each size's box reaches further below the anchor; the text is centred in it.
				this.our_font->print(label.Item1, label.Item2 - (this.FontSize == 0 ? 4f : this.FontSize == 1 ? 15f : 29f), label.Item3);
			}
			// A 20-pixel red cross at the probe's screen position. The probe is passed with false
			// because probeWorld is already in the camera frame.
			if (this.hapticsMarker && !this.probeInMainWindow)
			{
				Vector3d s = this.project(this.haptics->probeWorld, false);
				Module1.glColor4f(1f, 0f, 0f, 1f);
				Module1.glBegin(GL_LINES);
				Module1.glVertex3f(s.x - 10f, s.y, 0f); Module1.glVertex3f(s.x + 10f, s.y, 0f);
				Module1.glVertex3f(s.x, s.y - 10f, 0f); Module1.glVertex3f(s.x, s.y + 10f, 0f);
				Module1.glEnd();
			}
			if (this.showProbeCamView)
			{
				// An outline around the inset plus a 32-pixel filled square at its bottom-right
				// corner.
				float top = h, right = this.camViewWidth, bottom = h - this.camViewHeight;
				Module1.glColor4f(1f, 1f, 1f, 1f);
				rect(GL_LINE_LOOP, 0f, bottom, right, top);
				rect(GL_QUADS, right - 32f, bottom, right, bottom + 32f);
			}
			if (this.showCaptureArea)
			{
				Module1.glColor4f(1f, 0f, 0f, 1f);
				// The capture rectangle with 20-pixel corner squares, plus a centre square when
				// not fitting to the window.
				rect(GL_LINE_LOOP, this.videoMinX, this.videoMinY, this.videoMaxX, this.videoMaxY);
				rect(GL_QUADS, this.videoMinX, this.videoMinY, this.videoMinX + 20, this.videoMinY + 20);
				rect(GL_QUADS, this.videoMaxX - 20, this.videoMinY, this.videoMaxX, this.videoMinY + 20);
				rect(GL_QUADS, this.videoMinX, this.videoMaxY - 20, this.videoMinX + 20, this.videoMaxY);
				rect(GL_QUADS, this.videoMaxX - 20, this.videoMaxY - 20, this.videoMaxX, this.videoMaxY);
				if (!this.fitToWindow)
				{
					float mx = (this.videoMinX + this.videoMaxX) * 0.5f, my = (this.videoMinY + this.videoMaxY) * 0.5f;
					rect(GL_LINE_LOOP, mx - 16f, my - 16f, mx + 16f, my + 16f);
				}
			}
			Module1.glDisable(GL_BLEND);
		}

		private static void rect(uint mode, float x0, float y0, float x1, float y1)
		{
			Module1.glBegin(mode);
			Module1.glVertex3f(x0, y0, 0f); Module1.glVertex3f(x1, y0, 0f); Module1.glVertex3f(x1, y1, 0f); Module1.glVertex3f(x0, y1, 0f);
			Module1.glEnd();
		}

		/// <summary>Window position of a point (molecule frame when molecule is true) and its depth from the camera.</summary>
		private unsafe Vector3d project(Vector3d p, bool molecule)
		{
			Vector3d w = molecule ? this.toWorld(p) : p;
			// Depth is measured from the eye at currentCamZ + scaleOffset, the distance setLookAt
			// translates by. f is cot 22.5°; x and y go through perspective division into -1..1,
			// then into pixels. A point on the z axis lands at the screen centre.
			float depth = this.currentCamZ + this.scaleOffset - w.z;
			double f = 1.0 / Math.Tan(Math.PI / 8.0);
			Vector3d s;
			Module1.SetVector3d(&s, (float)((w.x * f / this.aspect / depth + 1.0) * 0.5 * Module1.ScreenWidth), (float)((w.y * f / depth + 1.0) * 0.5 * Module1.ScreenHeight), depth);
			return s;
		}

		/// <summary>
		/// Labels (x, y, text, alpha): the touched residues, the given percentage of residues
		/// nearest the camera, and the residues within 8 Å of the probe; fading with depth when
		/// transparency varies.
		/// </summary>
		private unsafe List<Tuple<float, float, string, float>> collectLabels()
		{
			var result = new List<Tuple<float, float, string, float>>();
			if (this.protein == null || this.renderingBackbone) return result;
			// One atom stands for each residue, keyed as "resname resnum chain". A CA atom wins;
			// otherwise the residue's first atom is used.
			var residues = new Dictionary<string, int>();
			for (int i = 0; i < this.protein->atomCount; i++)
			{
				Atom* a = this.protein->atoms + i;
				string key = a->getResName() + " " + a->resNum + " " + (char)a->chain;
				if (!residues.ContainsKey(key) || a->getName() == "CA") residues[key] = i;
			}
			var chosen = new HashSet<string>();
			if (this.showResidueBeingTouched)
			{
				// Residues of the current contact atoms. chosen is a set, so a residue picked by
				// several rules is labelled once.
				for (int i = 0; i < this.haptics->contactCount; i++)
				{
					Atom* a = this.protein->atoms + this.haptics->contacts[i];
					chosen.Add(a->getResName() + " " + a->resNum + " " + (char)a->chain);
				}
			}
			var byDepth = new List<KeyValuePair<string, float>>();
			foreach (var r in residues)
			{
				Atom* a = this.protein->atoms + r.Value;
				byDepth.Add(new KeyValuePair<string, float>(r.Key, this.project(a->position, true).z));
				if (this.showCloseResidueLabels)
				{
					// probe is in molecule coordinates; a squared distance below 64 means within 8
					// units.
					float dx = a->position.x - this.haptics->probe.x, dy = a->position.y - this.haptics->probe.y, dz = a->position.z - this.haptics->probe.z;
					if (dx * dx + dy * dy + dz * dz < 64f) chosen.Add(r.Key);
				}
			}
			// Ascending depth, nearest first.
			byDepth.Sort((x, y) => x.Value.CompareTo(y.Value));
			if (this.showResidueLabels)
			{
				// Rounded up: 150 residues at 10% label 15, and any positive percentage labels at
				// least one.
				int count = (int)Math.Ceiling(byDepth.Count * this.percentageResiduesToLabel / 100f);
				for (int i = 0; i < count && i < byDepth.Count; i++) chosen.Add(byDepth[i].Key);
			}
			float nearest = byDepth.Count > 0 ? byDepth[0].Value : 1f, farthest = byDepth.Count > 0 ? byDepth[byDepth.Count - 1].Value : 1f;
			foreach (string key in chosen)
			{
				Vector3d s = this.project(this.protein->atoms[residues[key]].position, true);
				// Alpha runs from 1 at the nearest residue to 0.2 at the farthest; it stays at 0.8
				// when transparency is fixed or every depth is equal.
				float alpha = this.VaryTransparency && farthest > nearest ? 1f - 0.8f * (s.z - nearest) / (farthest - nearest) : 0.8f;
				result.Add(Tuple.Create(s.x, s.y, key, alpha));
			}
			return result;
		}
	}
}
