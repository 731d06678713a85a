/*
 * Holds the state of an OpenGL view of a protein in a native window and exposes the calls that the
 * hosting form uses to change it. Most members are setters or toggles for display flags that other
 * drawing code reads. Light and clip setters also resend their state to the deferred renderer when
 * ray tracing is on. Zoom works in two steps: the scroll methods move a target distance and reset
 * zoomT, and repeated updateZoom calls ease the current camera distance toward that target. Handle
 * dragging takes three calls in order: leftMouseDown picks a handle and records its starting
 * values, motion applies the pointer offset from those values, and leftMouseUp clears every drag
 * flag.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using GLSL;
using Microsoft.VisualC;
using DORNEMEX;
using std;
using freetype;
using OpenGLForm;


namespace OpenGLForm
{
	public partial class COpenGL : NativeWindow, IDisposable
	{
		/// <summary>
		/// Key code that keyboardDown compares against; a press of this key flips wireframe
		/// rendering.
		/// </summary>
		private const int WireframeToggleKey = 167;
		/// <summary>
		/// OpenGL enum for the back colour buffer. It is restored after the per-eye passes so that
		/// later drawing and the buffer swap use it.
		/// </summary>
		private const uint GL_BACK = 1029u;

		/// <summary>
		/// Haptic device interface. Every use in this file first checks that it is non-null and
		/// that usingHaptics is set.
		/// </summary>
		public unsafe Haptics* haptics;
		private unsafe freetype.font_data* our_fontLarge;
		private unsafe freetype.font_data* our_fontSmall;
		private unsafe freetype.font_data* our_fontMedium;
		/// <summary>
		/// Points at one of the three sized fonts. The setFontSize methods switch it and record 0,
		/// 1 or 2 in FontSize.
		/// </summary>
		private unsafe freetype.font_data* our_font;
		private int FontSize;
		private bool rotateMol;
		private bool render3DMode;
		/// <summary>
		/// Device context and rendering context that MySetCurrentGLRC binds and SwapOpenGLBuffers
		/// presents.
		/// </summary>
		private unsafe HDC__* m_hDC;
		private unsafe HGLRC__* m_hglrc;
		private float rtri;
		private float rquad;
		private float clipdistance;
		private unsafe Vector3d* backgroundColor;
		private bool hapticsTransformations;
		private unsafe Protein* protein;
		private float slabAmount;
		private bool probeInMainWindow;
		private bool exportToMovie;
		private bool exportToImages;
		private unsafe std.basic_string* directoryNameForImageExport;
		private bool showCaptureArea;
		private bool fitToWindow;
		private bool showResidueBeingTouched;
		private bool showResidueLabels;
		private bool showCloseResidueLabels;
		private bool VaryTransparency;
		private bool showProbeTrajectory;
		private float percentageResiduesToLabel;
		private bool showProbeSphere;
		private float scaleFactorForClippingCube;
		/// <summary>
		/// Capture rectangle bounds. X is measured from the left of the canvas and Y from the
		/// bottom; the hit tests flip the pointer's Y with ScreenHeight - y + 32 to match. Its
		/// corners and centre act as drag handles.
		/// </summary>
		private int videoMinX;
		private int videoMinY;
		private int videoMaxX;
		private int videoMaxY;
		private float planeHeightOffset;
		private bool showForceDisabledResidues;
		private bool showBasePlane;
		private bool showProbeShadow;
		private bool showProteinShadow;
		private bool takingSnapShots;
		private bool capturingImages;
		/// <summary>
		/// imageCaptureCounter above zero, or capturingImages set, blocks all video handle hit
		/// tests; resetImageCapture sets the counter back to zero.
		/// </summary>
		private int snapShotCounter;
		private int imageCaptureCounter;
		private float imageCaptureInterval;
		private float snapShotInterval;
		private unsafe std.SnapShotBuffer* snapShotData;
		private unsafe std.ChainIdList* listOfChainIDs;
		private unsafe std.IntContainer* maxResNumbers;
		private int maxResNumber;
		private bool dLightOn;
		private bool dLightShadows;
		private bool pLightOn;
		private bool pLightShadows;
		private bool aoOn;
		private bool rayTraced;
		private bool showPartialSpheres;
		/// <summary>
		/// Deferred renderer. Lighting and clip setters push their state to it only when it exists
		/// and rayTraced is true.
		/// </summary>
		private unsafe DeferredRendererImpostor* dri;
		private unsafe FrustumR* frus;
		private unsafe Plane* clipPlane;
		private unsafe ShadowMapper* m_shadowMapper;
		private unsafe uint* m_fbo;
		private readonly DORNEMEX.SlowHapticErrorBox hapticSlowError;
		private unsafe Vector3d* midPointWhenLoaded;
		/// <summary>
		/// toggleEyeSeperation flips the sign of this value and leaves its size unchanged.
		/// </summary>
		private float eyeSeperation;
		/// <summary>
		/// Thread handle that terminateFloodFillThread passes to TerminateThread.
		/// </summary>
		private unsafe void* handleToFFThread;
		private unsafe ArcBall_t* ArcBall;
		private double nearDist;
		private double farDist;
		private double aspect;
		/// <summary>
		/// Pointer position at the start of a drag, recorded by leftMouseDown; motion measures
		/// offsets from it.
		/// </summary>
		private int mouseX;
		private int mouseY;
		/// <summary>
		/// Latest pointer position, updated on every motion call and read by the video hit tests.
		/// </summary>
		private int currentMouseX;
		private int currentMouseY;
		/// <summary>
		/// Drag flags. leftMouseDown sets them, leftMouseUp clears them all, and motion checks the
		/// probe camera flag first, then the video flags in a fixed order.
		/// </summary>
		private bool leftMouseButtonProbeCamHandle;
		private bool leftMouseButtonOnTopLeftVideoHandle;
		private bool leftMouseButtonOnTopRightVideoHandle;
		private bool leftMouseButtonOnBottomLeftVideoHandle;
		private bool leftMouseButtonOnBottomRightVideoHandle;
		private bool leftMouseButtonOnMovingVideoHandle;
		/// <summary>
		/// Probe camera view size. The prev fields hold values from the drag start; during a video
		/// corner drag, prevCamWidth and prevCamHeight hold that corner's starting X and Y instead.
		/// </summary>
		private float camViewWidth;
		private float prevCamWidth;
		private float prevVidMinX;
		private float prevVidMinY;
		private float prevVidMaxX;
		private float prevVidMaxY;
		private float camViewHeight;
		private float prevCamHeight;
		private bool firstLoad;
		private uint resizeWindowHandleTexture;
		private uint moveVideoCaptureTexture;
		private float oldMolXtrans;
		private float oldMolYtrans;
		private float oldMolZtrans;
		private int lastFrameRate;
		private bool hydrogens;
		private bool waters;
		private bool waitingForUser;
		/// <summary>
		/// Interpolation parameter in the range 0 to 1 used by updateZoom. It advances by zoomT_INC
		/// on each call.
		/// </summary>
		private float zoomT;
		private uint warningSign;
		private float zoomT_INC;
		/// <summary>
		/// currentCamZ is the camera distance in use; newCamZ is the target that updateZoom eases
		/// toward.
		/// </summary>
		private float currentCamZ;
		private float newCamZ;
		private unsafe GLSL.GLShader* shader;
		private unsafe GLSL.GLShader* perPixelOneLight;
		private unsafe GLSL.GLShader* perPixelTwoLight;
		private unsafe GLSL.GLShader* shadowsShader;
		private unsafe GLSL.GLShader* shadowsShaderWithLight;
		private unsafe GLSL.GLShader* perPixelOneLightProtein;
		private unsafe GLSL.GLShader* solidColorsProtein;
		private unsafe GLSL.GLShader* perPixelTwoLightProtein;
		private unsafe GLSL.GLShader* shaderForBasePlaneShadow;
		private readonly GLChecks glInfo;
		private bool shaderYESNO;
		private CreateParams cp;
		private ProgressBar my_pBar;
		private DORNEMEX.MoveableMessageBoxDialog movingMessageBox;
		private DORNEMEX.MoveMessageBoxWithReset movingMessageBoxWithResit;
		private int ScaleFactor;
		private int amountOfAtoms;
		private bool shadows;
		private bool showProbeCamView;
		private bool showDeviceDirection;
		private bool showGrid;
		private bool wireframe;
		private bool multiview;
		private bool loadingProtein;
		private bool finishedLoadingProtein;
		private bool slabMode;
		private bool clipBoxMode;
		private bool usingHaptics;
		private bool showWorkspace;
		private float myComponentWidth;
		private float myComponentHeight;
		private int toggleCheck;
		private float initialZoom;
		private float initialHapticRadi;
		private bool renderingBackbone;
		private bool stereoSupport;
		private int sphereResolution;
		private int VIDEO_WIDTH;
		private int VIDEO_HEIGHT;
		/// <summary>
		/// Frame buffer that resetImageCapture frees and sets to null, together with wmvFile.
		/// </summary>
		private unsafe byte* image_data;
		private unsafe CwmvFile* wmvFile;

		/// <summary>
		/// Single-view frame: setLookAt runs before drawGeom so the geometry is drawn under the
		/// current camera.
		/// </summary>
		private void draw2D()
		{
			setLookAt();
			
			drawGeom();
		}
		
		/// <summary>
		/// Stereo frame: draws each eye's view in turn, then points drawing back at the back
		/// buffer.
		/// </summary>
		private void draw3D()
		{
			drawLeft();
			
			drawRight();
			
			          
			OpenGLForm.Module1.glDrawBuffer(GL_BACK);
		}

		
		/// <summary>
		/// Presents the frame by swapping the buffers of m_hDC.
		/// </summary>
		public unsafe void SwapOpenGLBuffers()
		{
			OpenGLForm.Module1.SwapBuffers(this.m_hDC);
		}
		
 		/// <summary>
 		/// Key releases are ignored.
 		/// </summary>
 		public void keyboardUp(int key)
		{
			
		}

		/// <summary>
		/// Only the wireframe toggle key has an effect, and each press flips the mode.
		/// </summary>
		public void keyboardDown(int key)
		{
			if (key == WireframeToggleKey)
			{
				this.wireframe = !this.wireframe;
			}
		}
		
		
		/// <summary>
		/// While a haptic device is in use, it receives the mouse position. Otherwise the position
		/// is divided by 50 into the stored translation origin; for example (100, 250) gives (2,
		/// 5).
		/// </summary>
		public unsafe void mouseDownTranslate(int newX, int newY)
		{
			
			if (this.haptics != null && this.usingHaptics)
			{
				this.haptics->setMousePosition(newX, newY);
			}
			else
			{
				this.oldMolXtrans = (float)newX / 50.0f;
				this.oldMolYtrans = (float)newY / 50.0f;
			}
		}
		
		
		/// <summary>
		/// Same split as mouseDownTranslate, but applied to the release.
		/// </summary>
		public unsafe void mouseUpTranslate(int newX, int newY)
		{
			if (this.haptics != null && this.usingHaptics)
			{
				this.haptics->releaseMouse(newX, newY);
			}
			else
			{
				this.oldMolXtrans = (float)newX / 50.0f;
				this.oldMolYtrans = (float)newY / 50.0f;
			}
			
		}

		
		
		/// <summary>
		/// Moves the camera closer at once, and only while currentCamZ is above 20.1. For example,
		/// 25 with an amount of 10 becomes 15, after which further calls do nothing.
		/// </summary>
		public void scrollUpView(float amount)
		{
			if ((this.currentCamZ - 20.1) > 0)
			{
				this.currentCamZ -= amount;
			}
		}
		
		/// <summary>
		/// Animated form: steps the target down by 20.1 while it is above 20.1, then restarts
		/// easing from zoomT 0. For example, a target of 30 becomes 9.9 and stops there.
		/// </summary>
		public void scrollUpView()
		{
			if ((this.newCamZ - 20.1) > 0)
			{
				this.newCamZ -= 20.1f;
			}
			this.zoomT = 0.0f;
		}
		
		/// <summary>
		/// Moves the camera away at once, but only while currentCamZ is positive.
		/// </summary>
		public void scrollDownView(float amount)
		{
			if (this.currentCamZ > 0)
			{
				this.currentCamZ += amount;
			}
		}
		
		/// <summary>
		/// Animated form: steps the target up by 20.1 while it is positive and restarts easing.
		/// </summary>
		public void scrollDownView()
		{
			if (this.newCamZ > 0)
			{
				this.newCamZ += 20.1f;
			}
			this.zoomT = 0.0f;
		}


		/// <summary>
		/// Runs on each pointer move. It records the position and applies the active drag. It
		/// returns true when a drag handled the move and false when none did.
		/// </summary>
		public bool motion(int x, int y, bool leftButton)
		{
			this.currentMouseX = x;
			this.currentMouseY = y;
			
			// The probe view is resized only while the pointer stays inside the screen margins;
			// outside them the move falls through to the video checks. The new size is the
			// starting size plus the pointer offset, so a width of 200 dragged 30 to the right
			// becomes 230.
			if(this.leftMouseButtonProbeCamHandle && (y > 50 && (y+33) < OpenGLForm.Module1.ScreenHeight) && ((x-10) > 30 && (x-10) < OpenGLForm.Module1.ScreenWidth - 50))
			{
				this.camViewWidth = ((this.currentMouseX - this.mouseX) + this.prevCamWidth);
				this.camViewHeight = ((this.currentMouseY - this.mouseY) + this.prevCamHeight);
				
				return true;
			}
			
			
			// Corner drag. X follows the pointer offset, and Y subtracts it because screen Y grows
			// downward while the rectangle's Y grows upward. Each axis updates only while the
			// pointer keeps a gap from the opposite edge, which stops the rectangle from turning
			// inside out.
			if(this.leftMouseButtonOnBottomLeftVideoHandle)
			{
				if((x-10) > 0 && (x) < ((this.videoMaxX) - 10))
				{
					this.videoMinX = (int)((currentMouseX - this.mouseX) + this.prevCamWidth);
				}
				
				// Pointer Y in the rectangle's bottom-up space; with ScreenHeight 600 and y 432
				// this is 200.
				int temp3 = OpenGLForm.Module1.ScreenHeight - (y) + 32;
				if((temp3) > 20 && temp3 < (this.videoMaxY-20))
				{
						this.videoMinY = (int)((this.prevCamHeight) - (currentMouseY - this.mouseY));
				}
			
				return true;
			}
			else if(this.leftMouseButtonOnBottomRightVideoHandle)
			{
				// Same vertical rule as the bottom-left corner. The horizontal limit keeps the
				// right edge past the left edge and inside the screen.
				if((x-10) > ((this.videoMinX)+10) && (x) < OpenGLForm.Module1.ScreenWidth -10)
				{
					this.videoMaxX = (int)((currentMouseX - this.mouseX) + this.prevCamWidth);
				}
				
				int temp3 = OpenGLForm.Module1.ScreenHeight - (y) + 32;
				if((temp3) > 20 && temp3 < (this.videoMaxY-20))
				{
						this.videoMinY = (int)((this.prevCamHeight) - (currentMouseY - this.mouseY));
				}
			
				return true;			
			}
			else if(this.leftMouseButtonOnTopLeftVideoHandle)
			{
				// Top corners move videoMaxY instead of videoMinY. It is kept below the screen top
				// and more than 20 above the bottom edge.
				if((x) > 10 && x < (this.videoMaxX - 10))
				{
					this.videoMinX = (int)((currentMouseX - this.mouseX) + this.prevCamWidth);
				}
				
				int temp3 = OpenGLForm.Module1.ScreenHeight - (y) + 32;
				if(temp3 < OpenGLForm.Module1.ScreenHeight && (temp3) > this.videoMinY + 20)
				{
						this.videoMaxY = (int)((this.prevCamHeight) - (currentMouseY - this.mouseY));
				}
			
				return true;
			}
			else if(this.leftMouseButtonOnTopRightVideoHandle)
			{
				// Mirrors the bottom-right horizontal rule and the top-left vertical rule.
				if((x-10) > ((this.videoMinX)+10) && (x) < OpenGLForm.Module1.ScreenWidth -10)
				{
					this.videoMaxX = (int)((currentMouseX - this.mouseX) + this.prevCamWidth);
				}
				
				int temp3 = OpenGLForm.Module1.ScreenHeight - (y) + 32;
				if(temp3 < OpenGLForm.Module1.ScreenHeight && (temp3) > this.videoMinY + 20)
				{
						this.videoMaxY = (int)((this.prevCamHeight) - (currentMouseY - this.mouseY));
				}
			
				return true;				
			}
			else if(this.leftMouseButtonOnMovingVideoHandle)
			{
				
				// Moves the whole rectangle: all four bounds shift by the same offset from their
				// starting values, so its size stays the same. An axis moves only if a box of the
				// current half-size centred on the pointer stays on screen; a width of 200 gives a
				// half-width of 100, so x must lie between 110 and ScreenWidth - 110.
				int tempHalfWidth = (int)((this.videoMaxX - this.videoMinX) * 0.5f);
				int tempHalfHeight = (int)((this.videoMaxY - this.videoMinY) * 0.5f);
				
				if((x - tempHalfWidth - 10) > 0 && ((x+tempHalfWidth) < OpenGLForm.Module1.ScreenWidth - 10))
				{
					this.videoMinX = (int)((currentMouseX - this.mouseX) + this.prevVidMinX);
				}
				
				if(((OpenGLForm.Module1.ScreenHeight - tempHalfHeight - y+32) > 20) && ((OpenGLForm.Module1.ScreenHeight - y + tempHalfHeight+32) < OpenGLForm.Module1.ScreenHeight))
				{
					this.videoMinY = (int)((this.prevVidMinY) - (currentMouseY - this.mouseY));
				}
			
				
				
				// Uses the same test as the min X update above, so both X edges move together or
				// not at all; the Y edges below work the same way.
				if((x - tempHalfWidth - 10) > 0 && ((x+tempHalfWidth) < OpenGLForm.Module1.ScreenWidth - 10))
				{
					this.videoMaxX = (int)((currentMouseX - this.mouseX) + this.prevVidMaxX);
				}
				
				if((OpenGLForm.Module1.ScreenHeight - tempHalfHeight - y+32) > 20 && ((OpenGLForm.Module1.ScreenHeight - y + tempHalfHeight+32) < OpenGLForm.Module1.ScreenHeight))
				{
					this.videoMaxY = (int)((this.prevVidMaxY) - (currentMouseY - this.mouseY));
				}
				
				return true;				
			}
			else{
				// No drag is active, so the move is left to other handling.
				return false;
			}
		}
		
		/// <summary>
		/// Hit-tests the handles. On each hit it sets that handle's drag flag and records the
		/// starting extents and pointer position that motion measures from. The probe view test
		/// uses the x and y passed in, while the video tests use currentMouseX and currentMouseY
		/// from the last motion call.
		/// </summary>
		public void leftMouseDown(int x, int y)
		{
			
			if(this.showProbeCamView)
			{
				// The resize handle is the 32 by 32 square that ends at (camViewWidth,
				// camViewHeight), after the 10 and 32 pixel offsets are removed from the pointer.
				int xOffsetForHandle = x-10;
				float lastPosWidth = this.camViewWidth;
				
				if((xOffsetForHandle > (lastPosWidth - 32)) && (xOffsetForHandle < (lastPosWidth)))
				{
					int yOffsetForHandle = y-32;
					float lastPosHeight = this.camViewHeight; 
					
					if((yOffsetForHandle > (lastPosHeight - 32)) && (yOffsetForHandle < (lastPosHeight)))
					{
						this.leftMouseButtonProbeCamHandle = true;
						//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
						this.prevCamWidth = this.camViewWidth;
						this.prevCamHeight = this.camViewHeight;
						this.mouseX = x;
						this.mouseY = y;
					}
				}
			}
			
			// Video handles are ignored during capture, or while captured frames are counted, so
			// the rectangle stays fixed for a capture.
			if(!this.capturingImages && !(imageCaptureCounter > 0))
			{
				// Each corner handle is a 20-pixel square inside that corner. bsx is the right X,
				// tsx is the left X, and pointer Y is flipped to bottom-up as in motion.
				int bsx = this.videoMaxX;
				int tempX = ((this.currentMouseX-10));
				if(tempX > (bsx-20) && (tempX < bsx))
				{
					int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
					int bsy = this.videoMinY;
					if(tempY > bsy && (tempY < (bsy + 20)))
					{
						this.leftMouseButtonOnBottomRightVideoHandle = true;
								fitToWindow = false;
						
						//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
						this.prevCamWidth = bsx;
						this.prevCamHeight = bsy;
						this.mouseX = x;
						this.mouseY = y;
						
					}
				}
				
				
				tempX = ((this.currentMouseX-10));
				int tsx = this.videoMinX;
				if(tempX > tsx && (tempX < (tsx + 20)))
				{
					int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
					int tsy = this.videoMinY;
					if(tempY > tsy && (tempY < (tsy + 20)))
					{
						this.leftMouseButtonOnBottomLeftVideoHandle = true;
								fitToWindow = false;
						
						//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
						this.prevCamWidth = tsx;
						this.prevCamHeight = tsy;
						this.mouseX = x;
						this.mouseY = y;
						
					}
				}
				
				
				tempX = ((this.currentMouseX-10));
				if(tempX > tsx && (tempX < (tsx + 20)))
				{
					int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
					int tsey = this.videoMaxY;
					if(tempY > (tsey-20) && (tempY < tsey))
					{
						
						this.leftMouseButtonOnTopLeftVideoHandle = true;
								fitToWindow = false;
						
						//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
						this.prevCamWidth = tsx;
						this.prevCamHeight = tsey;
						this.mouseX = x;
						this.mouseY = y;
						
					}
				}
				
				
				tempX = ((this.currentMouseX-10));
				if(tempX > (bsx-20) && (tempX < (bsx)))
				{
					int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
					int bsey = this.videoMaxY;
					if(tempY > (bsey-20) && (tempY < bsey))
					{
						this.leftMouseButtonOnTopRightVideoHandle = true;
								fitToWindow = false;
						
						//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
						this.prevCamWidth = bsx;
						this.prevCamHeight = bsey;
						this.mouseX = x;
						this.mouseY = y;
						
					}
				}
				
				// The centre move handle is a 32-pixel square around the midpoint, offered only
				// when the rectangle is not fitted to the window. It saves all four bounds because
				// motion shifts all of them.
				if(!this.fitToWindow)
				{
					
					int midPointX = (int)((bsx + tsx) * 0.5);
					tempX = (int)((this.currentMouseX-10));
					if(tempX > (midPointX - 16) && (tempX < (midPointX + 16)))
					{
						int maxY = this.videoMaxY;
						int minY = this.videoMinY;
						
						int midPointY = (int)((maxY + minY) * 0.5f);
						
						int tempY = (int)(OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						if(tempY > (midPointY - 16) && (tempY < (midPointY + 16)))
						{
							
							this.leftMouseButtonOnMovingVideoHandle = true;
									fitToWindow = false;
							
							//store width, height and mouse position as prevWDith, prevHeight, and mouseX and mouseY
							this.prevVidMaxX = bsx;
							this.prevVidMaxY = maxY;
							this.prevVidMinX = tsx;
							this.prevVidMinY = minY;
							this.mouseX = x;
							this.mouseY = y;
							
						}
					}

					
				}
			}
			
		}
		
		/// <summary>
		/// Ends any drag by clearing every drag flag, then records the release position.
		/// </summary>
		public void leftMouseUp(int x, int y)
		{
			if (this.leftMouseButtonProbeCamHandle)
			{
				this.leftMouseButtonProbeCamHandle = false;
			}
			
			if (this.leftMouseButtonOnTopLeftVideoHandle)
			{
				this.leftMouseButtonOnTopLeftVideoHandle = false;
			}
			if(this.leftMouseButtonOnTopRightVideoHandle)
			{
				this.leftMouseButtonOnTopRightVideoHandle = false;
			}
			if(this.leftMouseButtonOnBottomLeftVideoHandle)
			{
				this.leftMouseButtonOnBottomLeftVideoHandle = false;
			}
			if(this.leftMouseButtonOnBottomRightVideoHandle)
			{
				this.leftMouseButtonOnBottomRightVideoHandle = false;
			}
			if(this.leftMouseButtonOnMovingVideoHandle)
			{
				this.leftMouseButtonOnMovingVideoHandle = false;
			}
			
			this.mouseX = x;
			this.mouseY = y;
			
		}
		
		public void setPercentageOfResiduesToLabel(float percentage)
		{
			this.percentageResiduesToLabel = percentage;
		}
		
		public void startRotate()
		{
			this.rotateMol = true;
		}
		public void SetExportToMovie(bool m)
		{
			this.exportToMovie = m;
		}
		
		public void SetExportToImages(bool m)
		{
			this.exportToImages = m;
		}


		/// <summary>
		/// Binds this window's rendering context to the calling thread. It does nothing before a
		/// device context exists.
		/// </summary>
		public virtual unsafe void MySetCurrentGLRC()
		{
			HDC__* ptr = this.m_hDC;
			if (ptr != null)
			{
				OpenGLForm.Module1.wglMakeCurrent(ptr, this.m_hglrc);
			}
		}
		
		/// <summary>
		/// Stores the value in ScaleFactor, truncated toward zero; 2.9 becomes 2.
		/// </summary>
		public void setDiffuseLight(float newValue)
		{
			this.ScaleFactor = (int)newValue;
		}

		
		public void showTrajectory(bool trajectory)
		{
			this.showProbeTrajectory = trajectory;
		}
		
		
		public void toggleWireframe()
		{
			this.wireframe = !this.wireframe;
		}
		
		public void toggleGrid()
		{
			this.showGrid = !this.showGrid;
		}
		
		public void toggleDualViewport()
		{
			this.multiview = !this.multiview;
		}

		

		/// <summary>
		/// Forwards to the module function together with the haptics pointer, which fills the three
		/// strings.
		/// </summary>
		public unsafe void getContactAtoms(std.basic_string* oneS, std.basic_string* twoS, std.basic_string* threeS)
		{
			OpenGLForm.Module1.getContactAtoms(this.haptics, oneS, twoS, threeS);
			
		}
		
		/// <summary>
		/// Integer form: the module function writes the three atom ids through the given pointers.
		/// </summary>
		public unsafe void getContactAtoms(int* atomOneId, int* atomTwoId, int* atomThreeId)
		{
			OpenGLForm.Module1.getContactAtoms(this.haptics, atomOneId, atomTwoId, atomThreeId);
		}
		
		
		public void setHatpicState(bool newState)
		{
		}
		
		
		/// <summary>
		/// Clears the shared stillActive flag, then forcibly ends the thread in handleToFFThread
		/// with exit code 0.
		/// </summary>
		public unsafe void terminateFloodFillThread()
		{
			OpenGLForm.Module1.stillActive = false;
			OpenGLForm.Module1.TerminateThread(this.handleToFFThread, 0u);
		}


		/// <summary>
		/// When disposing is true, it releases native resources, and the finally block makes sure
		/// the error box is disposed even if that release throws. When disposing is false, it does
		/// nothing.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			
			if(disposing)
			{
				try
				{
					this.releaseResources();
				}
				finally
				{
					this.hapticSlowError.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Runs the managed disposal path and suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		public void waterAction(bool newState)
		{
			this.waters = newState;
		}
		
		public void toggleWorkspace(bool newState)
		{
			this.showWorkspace = newState;
		}
		
		public void toggleWorkspace()
		{
			this.showWorkspace = !this.showWorkspace;
		}
		
		
		public void saveImageFromProbe()
		{
		}
		
		public void stopTakingSnapShots()
		{
			this.takingSnapShots = false;
		}
		
		public void stopCapturingImages()
		{
			this.capturingImages = false;
		}
		
		/// <summary>
		/// Returns capture to idle. Setting the counter to 0 re-enables video handle dragging, the
		/// movie writer is closed and freed if present, and the frame buffer is freed. Both
		/// pointers are then set to null so they no longer refer to freed memory.
		/// </summary>
		public unsafe void resetImageCapture()
		{
			this.imageCaptureCounter = 0;
			
			if (this.wmvFile != null)
			{
				this.wmvFile->closeFile();
				OpenGLForm.Module1.delete((void *)(this.wmvFile));
			}
			
			this.wmvFile = (CwmvFile *)(null);
			
			OpenGLForm.Module1.deleteArray((void *)(this.image_data));
			this.image_data = (byte *)(null);
			
		}
		
		public void testStringWriting()
		{
		}
		
		/// <summary>
		/// Returns false when no haptic device is in use; otherwise it asks the device.
		/// </summary>
		public unsafe bool pollHapticFirstEntry()
		{
			if(this.haptics != null && this.usingHaptics)
			{
				return this.haptics->firstEntryIntoStarted();
			}
			else
			{
				return false;
			}
			
		}
		public void setTranslateVariable(bool newState)
		{
			this.hapticsTransformations = newState;
		}
		
		/// <summary>
		/// Returns false when no haptic device is in use; otherwise it returns the device's toggle
		/// state.
		/// </summary>
		public unsafe bool checkToggle()
		{
			if(this.haptics != null && this.usingHaptics)
			{
				return this.haptics->getToggle();
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Called repeatedly to ease currentCamZ toward newCamZ. Each call blends by the current
		/// zoomT and then adds zoomT_INC; once zoomT reaches 1, it snaps to the target and resets.
		/// For example, 100 toward 80 at zoomT 0.5 gives 90. Because each blend starts from the
		/// already moved value, each step covers a larger share of the remaining gap.
		/// </summary>
		public void updateZoom()
		{
			float tempCamZ = this.currentCamZ;
			float tempnewCamZ = this.newCamZ;
			if(tempCamZ != tempnewCamZ)
			{
				float tempZoomT = this.zoomT;
				if(tempZoomT < 1.0f)
				{
					this.currentCamZ = (tempnewCamZ - tempCamZ) * tempZoomT + tempCamZ;
					this.zoomT = tempZoomT + this.zoomT_INC ;
				}
				else
				{
					this.currentCamZ = tempnewCamZ;
					this.zoomT = 0.0f;
				}
			}
		}
		
		/// <summary>
		/// Sets both the current and target distances to the initial zoom, so no easing follows. It
		/// also restores the shared translation and rotation globals, then moves the haptic device,
		/// if in use, to the restored translation.
		/// </summary>
		public unsafe void resetALL()
		{
			float tempInitialZoom = this.initialZoom;
			this.newCamZ = tempInitialZoom;
			this.currentCamZ = tempInitialZoom;
			OpenGLForm.Module1.translationVector = OpenGLForm.Module1.initialTransform;
			OpenGLForm.Module1.Transform = OpenGLForm.Module1.initialTransformMatrix;
			OpenGLForm.Module1.LastRot = OpenGLForm.Module1.initialLastRot;
			OpenGLForm.Module1.ThisRot = OpenGLForm.Module1.initialThisRot;
			if (this.haptics != null && this.usingHaptics)
			{
				this.haptics->setStartingPosition(OpenGLForm.Module1.translationVector);
			}
		}
		
		public void setLastFrameTime(int newTime)
		{
			this.lastFrameRate = newTime;
		}
		
		
		public void setBackbone(bool newState)
		{
			this.renderingBackbone = newState;
		}
		
		public void toggleBackbone()
		{
			this.renderingBackbone = !this.renderingBackbone;
		}
		
		/// <summary>
		/// Stores the mode. When ray tracing is active, it also resends the clip modes and the full
		/// lighting set, because setLightingOptions carries the slab and clip flags too.
		/// </summary>
		public unsafe void setClipBoxMode(bool newState)
		{
			this.clipBoxMode = newState;
			
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setClipModes(this.slabMode, newState);
				this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, this.pLightOn, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}
		
		public void setSlabAmount(float newAmount)
		{
			this.slabAmount = newAmount;
		}


		public void set3DMode(bool newState)
		{
			this.render3DMode = newState;
		}
		
		public bool getStereoSupport()
		{
			return this.stereoSupport;
		}
		
		/// <summary>
		/// Backbone counterpart of draw3D: draws both eyes, then restores the back buffer.
		/// </summary>
		public void draw3DBackbone()
		{
			this.drawLeftBackbone();
			this.drawRightBackbone();
			OpenGLForm.Module1.glDrawBuffer(GL_BACK);
		}
		
		public void toggleEyeSeperation()
		{
			this.eyeSeperation = -this.eyeSeperation;
		}


		public void setPlaneHeight(float offset)
		{        
			this.planeHeightOffset = offset;
		}
		
		public void setShowBasePlane(bool sbp)
		{
			this.showBasePlane = sbp;
		}
		
		public void setShowProbeShadow(bool sbp)
		{
			this.showProbeShadow = sbp;
		}
		
		public void setShowProteinShadow(bool sbp)
		{
			this.showProteinShadow = sbp;
		}
		
		public void setShowProbeCamView(bool pbview)
		{
			this.showProbeCamView = pbview;
		}
		public void setShowDeviceDirection(bool sdd)
		{
			this.showDeviceDirection = sdd;
		}
		
		
		/// <summary>
		/// Requires a loaded protein. It changes the colouring rule, then rebuilds the default
		/// colour vectors at the current sphereResolution.
		/// </summary>
		public unsafe void setCarbonColouring(bool c)
		{
			if (this.protein != null)
			{
				this.protein->setColourAllAtomsByType(c);
				this.protein->updateDefaultColorVectors(this.sphereResolution);
			}
		}
		
		public int getImageCaptureCounterInt()
		{
			return this.imageCaptureCounter;
		}
		
		public int getSnapShotCounterInt()
		{
			return this.snapShotCounter;
		}
		
		public void setSnapShotInterval(float interval)
		{
			this.snapShotInterval = interval;
		}
		
		public void setImageCaptureInterval(float interval)
		{
			this.imageCaptureInterval = interval;
		}
		
		/// <summary>
		/// Reports whether the pointer is over a handle dragged along the NW–SE diagonal: the probe
		/// view resize square, or the video top-left and bottom-right corners. It uses the same
		/// regions as leftMouseDown, but the video corners count only while the capture area is
		/// shown.
		/// </summary>
		public bool OverDraggableControlNWSE()
		{
			if(this.showProbeCamView)
			{
				int xOffsetForHandle = this.currentMouseX-10;
				float lastPosWidth = this.camViewWidth;
				
				if((xOffsetForHandle > (lastPosWidth - 32)) && (xOffsetForHandle < (lastPosWidth)))
				{
					int yOffsetForHandle = this.currentMouseY-32;
					float lastPosHeight = this.camViewHeight; 
					
					if((yOffsetForHandle > (lastPosHeight - 32)) && (yOffsetForHandle < (lastPosHeight)))
					{
						return true;
					}
				}
			}
			
			if(!this.capturingImages && !(imageCaptureCounter > 0))
			{
				if(this.showCaptureArea)
				{
				
				
					int tempX = ((this.currentMouseX-10));
					int tsx = this.videoMinX;
					if(tempX > tsx && (tempX < (tsx + 20)))
					{
						int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						int tsey = this.videoMaxY;
						if(tempY > (tsey-20) && (tempY < tsey))
						{
							return true;
						}
					}
				
					int bsx = this.videoMaxX;
					tempX = ((this.currentMouseX-10));
					if(tempX > (bsx-20) && (tempX < bsx))
					{
						int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						int bsy = this.videoMinY;
						if(tempY > bsy && tempY < (bsy + 20))
						{
							return true;
						}
					}
				}
				
			}
			
			return false;
			
		}
		
		/// <summary>
		/// Same test for the NE–SW diagonal: the video top-right and bottom-left corners.
		/// </summary>
		public bool OverDraggableControlNESW()
		{
			if(!this.capturingImages && !(imageCaptureCounter > 0))
			{
				if(this.showCaptureArea)
				{
				
					int bsx = this.videoMaxX;
					int tempX = ((this.currentMouseX-10));
					if(tempX > (bsx-20) && tempX < (bsx))
					{
						int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						int bsey = this.videoMaxY;
						if(tempY > (bsey-20) && (tempY < bsey))
						{
							return true;
						}
					}
				
				
					int tsx = this.videoMinX;
					tempX = ((this.currentMouseX-10));
					if(tempX > tsx && tempX < (tsx + 20))
					{
						int tempY = (OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						int tsy = this.videoMinY;
						if(tempY > tsy && (tempY < (tsy + 20)))
						{
							return true;
						}
					}
				}
				
			}
			return false;
		}
		
		/// <summary>
		/// True over the 32-pixel centre square of a shown capture area when no capture is running.
		/// It does not consult fitToWindow.
		/// </summary>
		public bool OverMoveableControl()
		{
			if(!this.capturingImages && !(imageCaptureCounter > 0))
			{
				if(this.showCaptureArea)
				{
				
					int midPointX = (int)((this.videoMaxX + this.videoMinX) * 0.5);
					int tempX = ((this.currentMouseX-10));
					if(tempX > (midPointX - 16) && (tempX < (midPointX + 16)))
					{
						int maxY = this.videoMaxY;
						int minY = this.videoMinY;
						
						int midPointY = (int)((maxY + minY) * 0.5f);
						
						int tempY = (int)(OpenGLForm.Module1.ScreenHeight - (this.currentMouseY)+32);
						if(tempY > (midPointY - 16) && (tempY < (midPointY + 16)))
						{
							return true;
						}
					}

				}
				
			}
			return false;
		}
		
		public void setShowCaptureArea(bool b)
		{
			this.showCaptureArea = b;
		}
		
		/// <summary>
		/// Stores the flag, and when it is set, calls ReSizeGLScene with the full screen size.
		/// </summary>
		public void setCaptureAreaToWindow(bool b)
		{
			this.fitToWindow = b;
			if (b)
			{
				ReSizeGLScene(OpenGLForm.Module1.ScreenWidth, OpenGLForm.Module1.ScreenHeight);
			}

		}
		
		/// <summary>
		/// True when the pointer, after removing the 10 and 32 pixel offsets, is more than 10
		/// pixels in from the left and top and below the screen size.
		/// </summary>
		public bool InCanvas()
		{
			
			
			int tempX = ((this.currentMouseX-10));
			if(tempX > (10) && tempX < (OpenGLForm.Module1.ScreenWidth))
			{
				int tempY = (this.currentMouseY - 32);
				if(tempY > (10) && tempY < (OpenGLForm.Module1.ScreenHeight))
				{
					return true;
				}
			}
			
			return false;
		}
		

		/// <summary>
		/// Destroys the window handle first, then cleans and frees the protein if one exists.
		/// </summary>
		private unsafe void releaseResources()
		{
			this.DestroyHandle();
			if (this.protein != null)
			{
				this.protein->clean();
				
				OpenGLForm.Module1.delete((void *)this.protein);
			}
		}

		
		public bool getFirstLoad()
		{
			return this.firstLoad;
		}
		
		public void setFirstLoad(bool b)
		{
			this.firstLoad = b;
		}
		
		public void setShowResidueBeingTouched(bool showResidue)
		{
			this.showResidueBeingTouched = showResidue;
		}
		
		public void setShowResidueLabels(bool s)
		{
			this.showResidueLabels = s;
		}
		
		public void setShowCloseResidueLabels(bool s)
		{
			this.showCloseResidueLabels = s;
		}
		
		public void setVaryTransparency(bool s)
		{
			this.VaryTransparency = s;
		}
		
		public bool hasProteinLoaded()
		{
			return this.finishedLoadingProtein;
		}
		
		/// <summary>
		/// Showing the probe sphere turns probe light shadows on, and hiding it turns them off.
		/// </summary>
		public void setShowProbeSphere(bool b)
		{
			this.showProbeSphere = b;
			this.setProbeLightShadows(b);
		}
		
		/// <summary>
		/// Switches to the small font and records size index 0.
		/// </summary>
		public unsafe void setFontSizeSmall()
		{
			this.our_font = this.our_fontSmall;
			this.FontSize=0;
		}

		public unsafe void setFontSizeMedium()
		{
			this.our_font = this.our_fontMedium;
			this.FontSize=1;
		}
		public unsafe void setFontSizeLarge()
		{
			this.our_font = this.our_fontLarge;
			this.FontSize=2;
		}

		/// <summary>
		/// Each lighting setter stores its flag. When ray tracing is active, it resends all
		/// lighting options with the new value in that flag's place.
		/// </summary>
		public unsafe void setDirectionalLightOn(bool value)
		{
			this.dLightOn = value;

			if (this.dri != null && this.rayTraced)
			{
				this.dri->setLightingOptions(value, this.dLightShadows, this.pLightOn, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}
		
		public unsafe void setProbeLightOn(bool value)
		{
			this.pLightOn = value;
			
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, value, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}
		
		public unsafe void setDirectionalLightShadows(bool value)
		{
			this.dLightShadows = value;
			
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setLightingOptions(this.dLightOn, value, this.pLightOn, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}
		
		public unsafe void setProbeLightShadows(bool value)
		{
			this.pLightShadows = value;
			
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, this.pLightOn, value, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}
		
		public unsafe void setAOOn(bool value)
		{
			this.aoOn = value;
			
			if (this.rayTraced && this.dri != null)
			{
				this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, this.pLightOn, this.pLightShadows, value, this.slabMode, this.clipBoxMode);
			}
		}
		
		/// <summary>
		/// Converts a percentage to a fraction for the clipping cube scale, so 75 gives 0.75. It
		/// then resends the clip and lighting state if ray tracing is active.
		/// </summary>
		public unsafe void setPercentageOfUseableWorkspace(int percent)
		{
			this.scaleFactorForClippingCube = (float)(percent/100.0);
			
			if (this.dri != null && this.rayTraced)
			{
				this.dri->setClipModes(this.slabMode, this.clipBoxMode);
				this.dri->setLightingOptions(this.dLightOn, this.dLightShadows, this.pLightOn, this.pLightShadows, this.aoOn, this.slabMode, this.clipBoxMode);
			}
		}

		public void ShowForceDisabledResidues(bool value)
		{
			this.showForceDisabledResidues = value;
		}
		
		public void setProbeViewInMainWindow(bool pView)
		{
			this.probeInMainWindow = pView;
		}

	}
}
