// The OpenGL 1.x entry points the viewer calls, declared once. "opengl32.dll" is mapped to
// Debian's Mesa (libOSMesa.so.8) by the dllmap in App.config (DORNEMEX.exe.config).
using System.Runtime.InteropServices;

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        private const string GL = "opengl32.dll";
        [DllImport(GL)] internal static extern void glBegin(uint mode);
        [DllImport(GL)] internal static extern void glEnd();
        [DllImport(GL)] internal static extern void glVertex3f(float x, float y, float z);
        [DllImport(GL)] internal static extern void glNormal3f(float x, float y, float z);
        [DllImport(GL)] internal static extern void glColor3f(float r, float g, float b);
        [DllImport(GL)] internal static extern void glColor4f(float r, float g, float b, float a);
        [DllImport(GL)] internal static extern void glLineWidth(float width);
        [DllImport(GL)] internal static extern void glPushMatrix();
        [DllImport(GL)] internal static extern void glPopMatrix();
        [DllImport(GL)] internal static extern void glTranslatef(float x, float y, float z);
        [DllImport(GL)] internal static extern void glScalef(float x, float y, float z);
        [DllImport(GL)] internal static extern void glMultMatrixf(float* m);
        [DllImport(GL)] internal static extern void glTexCoord2f(float s, float t);
        [DllImport(GL)] internal static extern void glDrawBuffer(uint mode);
        [DllImport(GL)] internal static extern void glClearColor(float r, float g, float b, float a);
        [DllImport(GL)] internal static extern void glClear(uint mask);
        [DllImport(GL)] internal static extern void glViewport(int x, int y, int w, int h);
        [DllImport(GL)] internal static extern void glScissor(int x, int y, int w, int h);
        [DllImport(GL)] internal static extern void glMatrixMode(uint mode);
        [DllImport(GL)] internal static extern void glLoadIdentity();
        [DllImport(GL)] internal static extern void glFrustum(double l, double r, double b, double t, double n, double f);
        [DllImport(GL)] internal static extern void glOrtho(double l, double r, double b, double t, double n, double f);
        [DllImport(GL)] internal static extern void glEnable(uint cap);
        [DllImport(GL)] internal static extern void glDisable(uint cap);
        [DllImport(GL)] internal static extern void glLightfv(uint light, uint pname, float* v);
        [DllImport(GL)] internal static extern void glClipPlane(uint plane, double* equation);
        [DllImport(GL)] internal static extern void glBlendFunc(uint s, uint d);
        [DllImport(GL)] internal static extern uint glGenLists(int range);
        [DllImport(GL)] internal static extern void glNewList(uint list, uint mode);
        [DllImport(GL)] internal static extern void glEndList();
        [DllImport(GL)] internal static extern void glCallList(uint list);
        [DllImport(GL)] internal static extern void glReadPixels(int x, int y, int w, int h, uint format, uint type, void* data);
        [DllImport(GL)] internal static extern void glDrawPixels(int w, int h, uint format, uint type, void* data);
        [DllImport(GL)] internal static extern void glWindowPos2i(int x, int y);
        [DllImport(GL)] internal static extern void glFinish();
    }
}
