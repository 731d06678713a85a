using System;
using OpenGLForm;

/// <summary>
/// The haptic probe: a sphere at the device position (plus any mouse offset) taken into the
/// molecule's frame. Each step (HapticsStep) finds the atoms it touches, nearest first, sends their
/// repulsion to the device while forces are on, and moves the molecule when the probe pushes
/// against the workspace edge with navigation on.
/// </summary>
public unsafe struct Haptics
{
    public Protein* protein;
    public float probeRadius;
    public float workspaceHalfSize;
    public float scale;
    public Vector3d probeWorld;
    public Vector3d probe;
    public Vector3d mouseOffset;
    public Vector3d mouseOffsetAtPress;
    public Vector3d force;
    public int pressX, pressY;
    public bool mouseHeld;
    public bool forcesOn;
    public bool translate;
    public float translateAmount;
    public bool firstEntry;
    public bool touched;
    public bool toggle;
    public int lastButton;
    public int contactCount;
    public fixed int contacts[3];
    public long steps;

    public void setMousePosition(int x, int y)
    {
        pressX = x; pressY = y;
        mouseOffsetAtPress = mouseOffset;
        mouseHeld = true;
    }

    /// <summary>Moves the probe with the mouse while a press is held: 50 pixels to a unit.</summary>
    public void dragMouse(int x, int y)
    {
        if (!mouseHeld) return;
        mouseOffset.x = mouseOffsetAtPress.x + (x - pressX) / 50f;
        mouseOffset.y = mouseOffsetAtPress.y - (y - pressY) / 50f;
    }

    public void releaseMouse(int x, int y)
    {
        dragMouse(x, y);
        mouseHeld = false;
    }

    /// <summary>True once, after the probe first touches the molecule.</summary>
    public bool firstEntryIntoStarted()
    {
        bool f = firstEntry;
        firstEntry = false;
        return f;
    }

    /// <summary>True once for each press of the device button.</summary>
    public bool getToggle()
    {
        bool t = toggle;
        toggle = false;
        return t;
    }

    public void setStartingPosition(Vector3d position)
    {
        mouseOffset = default;
    }

    /// <summary>The contact atom ids, nearest first; -1 where there is none.</summary>
    public int contactId(int i) => i < contactCount ? contacts[i] : -1;
}

namespace OpenGLForm
{
    internal unsafe partial class Module1
    {
        /// <summary>
        /// One haptic step: probe position in the molecule's frame, contacts, force and
        /// navigation. The molecule frame is translationVector, then ThisRot, then the scale,
        /// around the protein's midpoint.
        /// </summary>
        internal static void HapticsStep(Haptics* h)
        {
            h->steps++;
            Vector3d device;
            GetHapticsPositionVector(h, &device);
            int button = GetHapticsButtonState(h);
            if (button != 0 && h->lastButton == 0) h->toggle = true;
            h->lastButton = button;
            Vector3d w;
            SetVector3d(&w, device.x + h->mouseOffset.x, device.y + h->mouseOffset.y, device.z + h->mouseOffset.z);
            if (h->translate)
            {
                float edge = h->workspaceHalfSize;
                float* c = &w.x;
                fixed (float* t = &translationVector.x)
                    for (int i = 0; i < 3; i++)
                    {
                        if (Math.Abs(c[i]) > edge) t[i] -= Math.Sign(c[i]) * h->translateAmount;
                    }
            }
            h->probeWorld = w;
            Protein* p = h->protein;
            h->contactCount = 0;
            h->force = default;
            if (p == null || p->atomCount == 0) return;
            float s = h->scale <= 0f ? 1f : h->scale;
            float dx = (w.x - translationVector.x) / s, dy = (w.y - translationVector.y) / s, dz = (w.z - translationVector.z) / s;
            // Inverse rotation: the transpose of ThisRot.
            Matrix3f_t r = ThisRot;
            SetVector3d(&h->probe, r[0] * dx + r[1] * dy + r[2] * dz + p->midPoint.x, r[3] * dx + r[4] * dy + r[5] * dz + p->midPoint.y, r[6] * dx + r[7] * dy + r[8] * dz + p->midPoint.z);
            float* best = stackalloc float[3];
            Vector3d f = default;
            for (int i = 0; i < p->atomCount; i++)
            {
                Atom* a = p->atoms + i;
                if (a->forcesDisabled) continue;
                float ax = h->probe.x - a->position.x, ay = h->probe.y - a->position.y, az = h->probe.z - a->position.z;
                float d = (float)Math.Sqrt(ax * ax + ay * ay + az * az);
                float reach = a->radius + h->probeRadius;
                if (d >= reach) continue;
                if (d > 1e-6f) { float k = (reach - d) / d; f.x += ax * k; f.y += ay * k; f.z += az * k; }
                int slot = h->contactCount < 3 ? h->contactCount++ : 3;
                while (slot > 0 && best[slot - 1] > d)
                {
                    if (slot < 3) { best[slot] = best[slot - 1]; h->contacts[slot] = h->contacts[slot - 1]; }
                    slot--;
                }
                if (slot < 3) { best[slot] = d; h->contacts[slot] = i; }
            }
            if (h->contactCount > 0 && !h->touched) h->firstEntry = true;
            h->touched = h->contactCount > 0;
            // Back into the device's frame: rotate by ThisRot.
            SetVector3d(&h->force, r[0] * f.x + r[3] * f.y + r[6] * f.z, r[1] * f.x + r[4] * f.y + r[7] * f.z, r[2] * f.x + r[5] * f.y + r[8] * f.z);
            if (h->forcesOn) SetHapticsForce(h, h->force.x, h->force.y, h->force.z);
        }

        /// <summary>The three nearest contacts as "RES num chain (atom)" text.</summary>
        internal static void getContactAtoms(Haptics* h, std.basic_string* one, std.basic_string* two, std.basic_string* three)
        {
            std.basic_string** texts = stackalloc std.basic_string*[3] { one, two, three };
            for (int i = 0; i < 3; i++)
            {
                int id = h == null ? -1 : h->contactId(i);
                string text = "";
                if (id >= 0)
                {
                    Atom* a = h->protein->atoms + id;
                    text = a->getResName() + " " + a->resNum + " " + (char)a->chain + " (" + a->getName() + ")";
                }
                std.basic_string.assign(texts[i], text);
            }
        }

        internal static void getContactAtoms(Haptics* h, int* one, int* two, int* three)
        {
            *one = h == null ? -1 : h->contactId(0);
            *two = h == null ? -1 : h->contactId(1);
            *three = h == null ? -1 : h->contactId(2);
        }
    }
}
